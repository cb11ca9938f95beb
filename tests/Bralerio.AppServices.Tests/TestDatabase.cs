using System;
using System.Data;
using System.IO;
using System.Linq;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.Shared.DataAccess;
using Xunit;

namespace Bralerio.AppServices.Tests
{
    /// <summary>
    /// A fresh SQLite file that VMGold.sql built, and rows filled in as a screen fills them.
    /// </summary>
    internal static class TestDatabase
    {
        internal static DataLib NewDataLib(string file = null)
        {
            // A new file per call keeps tests apart. Passing a file lets two DataLibs share one
            // database, and the argument may carry extra connection-string keywords.
            file = file ?? Path.Combine(AppContext.BaseDirectory, "vmgold-" + Guid.NewGuid().ToString("N") + ".db");
            DataLib dataLib = new DataLib("Data Source=" + file);
            dataLib.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "VMGold.sql")), null);
            return dataLib;
        }

        internal static IDEMasterDetailBridge NewBridge(Type bridgeType, DataLib dataLib)
        {
            // Each bridge type needs a public constructor taking a DataLib.
            return (IDEMasterDetailBridge)Activator.CreateInstance(bridgeType, dataLib);
        }

        /// <summary>
        /// Sets every column but the skipped ones: text to tag + column name, numbers to 7 or 2.5.
        /// </summary>
        internal static void Fill(DataRow row, string tag, params string[] skipColumns)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                if (!skipColumns.Contains(column.ColumnName))
                {
                    // For example, tag "M" with column "AMCName" gives "MAMCName". Double columns
                    // get 2.5 and all others get 7.
                    row[column] = column.DataType == typeof(string) ? tag + column.ColumnName : column.DataType == typeof(double) ? 2.5 : 7;
                }
            }
        }

        /// <summary>
        /// Adds rows to the detail table, filled in but for their key and master key.
        /// </summary>
        internal static void AddRows(DataTable detail, string tag, int count, string masterKey)
        {
            for (int i = 0; i < count; i++)
            {
                DataRow row = detail.NewRow();
                // The row's own key (the first column) and the master key are left for the save.
                // Tag "D" gives "D0", "D1", so each row's text differs.
                Fill(row, tag + i, detail.Columns[0].ColumnName, masterKey);
                detail.Rows.Add(row);
            }
        }

        /// <summary>
        /// Saves a new master row with the given number of detail rows through the bridge.
        /// </summary>
        internal static (DataRow Master, DataTable Details) SaveNew(IDEMasterDetailBridge bridge, string tag, int details)
        {
            DataRow master = bridge.GetMasterRow(null);
            string masterKey = master.Table.Columns[0].ColumnName;
            Fill(master, tag, masterKey);
            DataTable detail = bridge.GetDetailData(null).Tables[0];
            AddRows(detail, tag, details, masterKey);
            Assert.True(bridge.SaveMasterDetail(master, detail.DataSet));
            return (master, detail);
        }

        internal static object[][] Items(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(row => row.ItemArray).ToArray();
        }

        internal static object[] Values(DataTable table, string column)
        {
            return table.Rows.Cast<DataRow>().Select(row => row[column]).ToArray();
        }
    }
}
