using System.Collections.Generic;
using System.Data;
using Bralerio.Shared;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// The master-detail work of a data-entry screen on one master table and one detail table.
    /// A key is a key value, or DBParameters whose entries a row must all match.
    /// With no master table, the BL works on its detail table alone, by the named key column.
    /// </summary>
    public class DEMasterDetailBL
    {
        private DataLib dataLib = null;
        private string masterTable = null;
        private string masterKey = null;
        private string detailTable = null;
        private string detailKey = null;

        #region Constructor

        /// <summary>
        /// Constructor for DEMasterDetailBL
        /// </summary>
        /// <param name="dataLibrary"></param>
        /// <param name="masterTableName">master table, or null when there is none</param>
        /// <param name="masterKeyColumn">master key, also the detail's master-key column; with no master, the detail's key column</param>
        /// <param name="detailTableName">detail table</param>
        /// <param name="detailKeyColumn">the detail table's own key</param>
        public DEMasterDetailBL(DataLib dataLibrary, string masterTableName, string masterKeyColumn, string detailTableName, string detailKeyColumn)
        {
            dataLib = dataLibrary;
            masterTable = masterTableName;
            masterKey = masterKeyColumn;
            detailTable = detailTableName;
            detailKey = detailKeyColumn;
        }
        #endregion

        #region Master Detail

        /// <summary>
        /// Returns a new blank master row, not yet in the database.
        /// </summary>
        /// <returns>DataRow</returns>
        public DataRow GetMasterRow()
        {
            return GetMasterRow(null);
        }

        /// <summary>
        /// Returns the master row of the key, or a new blank one for a null key.
        /// </summary>
        /// <returns>DataRow, null when none matches</returns>
        public DataRow GetMasterRow(object masterID)
        {
            DataTable masterData = Select(masterTable, KeyFilter(masterID)).Tables[masterTable];
            if (masterID == null)
            {
                return masterData.NewRow();
            }
            return masterData.Rows.Count > 0 ? masterData.Rows[0] : null;
        }

        /// <summary>
        /// Returns the empty detail table, ready for new rows.
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData()
        {
            return GetDetailData(null);
        }

        /// <summary>
        /// Returns the detail rows of the key (empty for a null key).
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetDetailData(object masterID)
        {
            return Select(detailTable, KeyFilter(masterID));
        }

        /// <summary>
        /// Saves the master row and the changed rows of the detail table in one transaction.
        /// </summary>
        /// <returns>true when saved; a failure is rolled back and thrown</returns>
        public bool SaveMasterDetail(DataRow masterRow, DataSet detailData)
        {
            DataTable detailRows = detailData == null ? null : detailData.Tables[detailTable];
            bool withMaster = masterRow != null && masterTable != null;
            dataLib.BeginTransaction();
            try
            {
                if (withMaster)
                {
                    SaveRow(masterTable, masterKey, masterRow);
                }
                if (detailRows != null)
                {
                    foreach (DataRow detailRow in detailRows.Rows)
                    {
                        if (withMaster && detailRow.RowState == DataRowState.Added)
                        {
                            detailRow[masterKey] = masterRow[masterKey];
                        }
                        SaveRow(detailTable, detailKey, detailRow);
                    }
                }
                dataLib.CommitTransaction();
            }
            catch
            {
                dataLib.RollbackTransaction();
                throw;
            }
            if (withMaster)
            {
                masterRow.AcceptChanges();
            }
            if (detailRows != null)
            {
                detailRows.AcceptChanges();
            }
            return true;
        }

        /// <summary>
        /// Returns the master rows sorted by the column (empty: by the key).
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            DataView masterView = Select(masterTable, null).Tables[masterTable].DefaultView;
            masterView.Sort = string.IsNullOrEmpty(sortColumn) ? masterKey : sortColumn;
            return masterView.ToTable();
        }

        /// <summary>
        /// Deletes the master rows of the key and their detail rows in one transaction;
        /// with no master table, the rows that GetDetailData gives for the key.
        /// </summary>
        /// <returns>true when a row was deleted</returns>
        public bool DeleteMasterDetail(object masterID)
        {
            DBParameters filter = KeyFilter(masterID);
            int deleted = 0;
            dataLib.BeginTransaction();
            try
            {
                if (masterTable == null)
                {
                    deleted = dataLib.ExecuteNonQuery("DELETE FROM [" + detailTable + "]" + WhereClause(filter), filter);
                }
                else
                {
                    dataLib.ExecuteNonQuery("DELETE FROM [" + detailTable + "] WHERE [" + masterKey + "] IN (SELECT [" + masterKey + "] FROM [" + masterTable + "]" + WhereClause(filter) + ")", filter);
                    deleted = dataLib.ExecuteNonQuery("DELETE FROM [" + masterTable + "]" + WhereClause(filter), filter);
                }
                dataLib.CommitTransaction();
            }
            catch
            {
                dataLib.RollbackTransaction();
                throw;
            }
            return deleted > 0;
        }

        /// <summary>
        /// Returns the master rows that match the parameters (null: all of them).
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            return Select(masterTable, parameters);
        }
        #endregion

        private DBParameters KeyFilter(object keyValue)
        {
            DBParameters filter = keyValue as DBParameters;
            if (filter == null)
            {
                filter = new DBParameters();
                filter.Add(masterKey, keyValue);
            }
            return filter;
        }

        private static List<string> Equalities(IEnumerable<string> columns)
        {
            List<string> terms = new List<string>();
            foreach (string column in columns)
            {
                terms.Add("[" + column + "] = @" + column);
            }
            return terms;
        }

        private static string WhereClause(DBParameters filter)
        {
            return filter == null || filter.Count == 0 ? "" : " WHERE " + string.Join(" AND ", Equalities(filter.Keys));
        }

        private DataSet Select(string tableName, DBParameters filter)
        {
            return dataLib.FillDataSet("SELECT * FROM [" + tableName + "]" + WhereClause(filter), filter, tableName);
        }

        /// <summary>
        /// Inserts, updates or deletes the row by its RowState; a new row's empty key is assigned by the database.
        /// </summary>
        private void SaveRow(string tableName, string keyColumn, DataRow row)
        {
            DBParameters values = new DBParameters();
            if (row.RowState == DataRowState.Detached)
            {
                row.Table.Rows.Add(row);
            }
            if (row.RowState == DataRowState.Deleted)
            {
                values.Add(keyColumn, row[keyColumn, DataRowVersion.Original]);
                dataLib.ExecuteNonQuery("DELETE FROM [" + tableName + "]" + WhereClause(values), values);
                return;
            }
            foreach (DataColumn column in row.Table.Columns)
            {
                if (column.ColumnName != keyColumn)
                {
                    values.Add(column.ColumnName, row[column]);
                }
            }
            List<string> columns = new List<string>(values.Keys);
            if (row.RowState == DataRowState.Added)
            {
                if (!row.IsNull(keyColumn))
                {
                    columns.Add(keyColumn);
                    values.Add(keyColumn, row[keyColumn]);
                }
                row[keyColumn] = dataLib.ExecuteScalar("INSERT INTO [" + tableName + "] ([" + string.Join("], [", columns) + "]) VALUES (@"
                    + string.Join(", @", columns) + ") RETURNING [" + keyColumn + "]", values);
            }
            else if (row.RowState == DataRowState.Modified)
            {
                values.Add(keyColumn, row[keyColumn, DataRowVersion.Original]);
                dataLib.ExecuteNonQuery("UPDATE [" + tableName + "] SET " + string.Join(", ", Equalities(columns))
                    + " WHERE [" + keyColumn + "] = @" + keyColumn, values);
            }
        }
    }
}
