// Stand-in for Enterprise Library's Data block (Microsoft.Practices.EnterpriseLibrary.Data), which no
// package registry serves. Written from the project's callers (006 DBHelper, 009 DataSet searches,
// 002 FrmMercanciaServir): a database bound to a connection string that builds commands and fills
// DataSets through ADO.NET.
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    /// <summary>A database reached through a provider factory and a connection string.</summary>
    public abstract class Database
    {
        private readonly string connectionString;
        private readonly DbProviderFactory dbProviderFactory;

        protected Database(string connectionString, DbProviderFactory dbProviderFactory)
        {
            this.connectionString = connectionString;
            this.dbProviderFactory = dbProviderFactory;
        }

        public DbProviderFactory DbProviderFactory => dbProviderFactory;

        public DbCommand GetSqlStringCommand(string query)
        {
            DbCommand command = dbProviderFactory.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = query;
            return command;
        }

        /// <summary>Runs the command on a new connection and returns its result sets as tables Table, Table1 …</summary>
        public DataSet ExecuteDataSet(DbCommand command)
        {
            DataSet dataSet = new DataSet();
            Fill(command, dataSet, null);
            return dataSet;
        }

        /// <summary>Runs the command on a new connection and loads its first result set into the named table.</summary>
        public void LoadDataSet(DbCommand command, DataSet dataSet, string tableName)
        {
            Fill(command, dataSet, tableName);
        }

        private void Fill(DbCommand command, DataSet dataSet, string tableName)
        {
            using (DbConnection connection = dbProviderFactory.CreateConnection())
            {
                connection.ConnectionString = connectionString;
                connection.Open();
                command.Connection = connection;
                using (DbDataAdapter adapter = dbProviderFactory.CreateDataAdapter())
                {
                    adapter.SelectCommand = command;
                    if (tableName != null)
                        adapter.TableMappings.Add("Table", tableName);
                    adapter.Fill(dataSet);
                }
                command.Connection = null;
            }
        }
    }
}
