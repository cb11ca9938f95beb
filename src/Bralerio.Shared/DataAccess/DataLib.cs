using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.Sqlite;

namespace Bralerio.Shared.DataAccess
{
    /// <summary>
    /// The data access of VM Gold, on a SQLite database. Each call opens its own connection,
    /// unless a transaction is open: then the call joins that transaction.
    /// Values always go as command parameters: an entry "Name" of DBParameters is @Name in the command text.
    /// </summary>
    public class DataLib
    {
        /// <summary>
        /// transConnection and transaction are both set while a transaction is open and both null
        /// otherwise. RunCommand tells the two cases apart by them.
        /// </summary>
        private string connectionString = null;
        private SqliteConnection transConnection = null;
        private SqliteTransaction transaction = null;

        #region Constructor

        /// <summary>
        /// Constructor for DataLib
        /// </summary>
        /// <param name="connString">SQLite connection string, e.g. "Data Source=vmgold.db"</param>
        public DataLib(string connString)
        {
            connectionString = connString;
        }
        #endregion

        #region Commands

        /// <summary>
        /// Fills a DataSet with the rows of the command, in a table of the given name.
        /// Its constraints are not enforced, so that new rows can be filled in before they are saved.
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet FillDataSet(string commandText, DBParameters parameters, string tableName)
        {
            DataSet dataSet = new DataSet();
            dataSet.EnforceConstraints = false;
            RunCommand(commandText, parameters, delegate(SqliteCommand command)
            {
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    // OverwriteChanges loads the rows as Unchanged, so a later save sees only the
                    // edits made after this fill.
                    dataSet.Load(reader, LoadOption.OverwriteChanges, tableName);
                }
                // The rows are already in dataSet, so the result is not used.
                return null;
            });
            return dataSet;
        }

        /// <summary>
        /// Runs a command that returns no rows.
        /// </summary>
        /// <returns>the number of rows changed</returns>
        public int ExecuteNonQuery(string commandText, DBParameters parameters)
        {
            return (int)RunCommand(commandText, parameters, delegate(SqliteCommand command) { return command.ExecuteNonQuery(); });
        }

        /// <summary>
        /// Runs a command and returns the first column of its first row.
        /// </summary>
        /// <returns>object</returns>
        public object ExecuteScalar(string commandText, DBParameters parameters)
        {
            return RunCommand(commandText, parameters, delegate(SqliteCommand command) { return command.ExecuteScalar(); });
        }
        #endregion

        #region Transaction

        /// <summary>
        /// Begins the transaction that the calls up to its commit or roll-back join.
        /// </summary>
        public void BeginTransaction()
        {
            transConnection = new SqliteConnection(connectionString);
            try
            {
                transConnection.Open();
                // Until commit or roll-back, writes from other connections to the file wait or
                // fail. The locked-database test rests on this.
                transaction = transConnection.BeginTransaction();
            }
            catch
            {
                // Without this reset, a failed Open would leave a dead connection that every later
                // call would try to join.
                transConnection.Dispose();
                transConnection = null;
                throw;
            }
        }

        /// <summary>
        /// Commits the open transaction; when the commit fails, the transaction stays open for RollbackTransaction.
        /// </summary>
        public void CommitTransaction()
        {
            // Needs an open transaction: without BeginTransaction, transaction is null and this
            // throws.
            try
            {
                transaction.Commit();
                CloseTransaction();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Rolls the open transaction back.
        /// </summary>
        public void RollbackTransaction()
        {
            try
            {
                transaction.Rollback();
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs even when the roll-back throws, so later calls go back to opening their own
                // connections.
                CloseTransaction();
            }
        }
        #endregion

        private void CloseTransaction()
        {
            transaction.Dispose();
            transConnection.Dispose();
            transaction = null;
            transConnection = null;
        }

        private object RunCommand(string commandText, DBParameters parameters, Func<SqliteCommand, object> run)
        {
            SqliteConnection connection = transConnection;
            try
            {
                if (connection == null)
                {
                    connection = new SqliteConnection(connectionString);
                    connection.Open();
                }
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = commandText;
                    // Microsoft.Data.Sqlite refuses a command on a connection with a pending
                    // transaction unless the command carries it. Outside a transaction this is
                    // null.
                    command.Transaction = transaction;
                    if (parameters != null)
                    {
                        foreach (KeyValuePair<string, object> parameter in parameters)
                        {
                            // A null value goes as DBNull, i.e. SQL NULL. For example, the entry
                            // ("AMCName", null) becomes @AMCName = NULL.
                            command.Parameters.AddWithValue("@" + parameter.Key, parameter.Value ?? DBNull.Value);
                        }
                    }
                    return run(command);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Only a connection opened above is closed. The transaction's connection lives
                // until CloseTransaction.
                if (transaction == null && connection != null)
                {
                    connection.Dispose();
                }
            }
        }
    }
}
