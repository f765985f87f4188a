// Stand-in for MyGeneration.dOOdads, which no package registry serves. Written from the project's
// callers (005 _ERP_ACUMULADO / ERP_MOVIMIENTO, 011 AlmacenClass): an entity holds the rows of one
// table in a DataTable with a current row, loads them through stored procedures or a dynamic query,
// and saves its changes through the insert/update/delete commands its generated class builds.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

namespace MyGeneration.dOOdads
{
    public abstract class BusinessEntity
    {
        private DataTable dataTable;
        private int rowIndex = -1;
        private DynamicQuery query;

        public string ConnectionString { get; set; }

        /// <summary>Table or view the dynamic query selects from.</summary>
        public string QuerySource { get; set; }

        /// <summary>Name given to the DataTable of loaded rows.</summary>
        public string MappingName { get; set; }

        /// <summary>Prefix of the stored procedure names (empty: the connection's default schema).</summary>
        public string SchemaStoredProcedure { get; set; } = "";

        public DataTable DataTable => dataTable;

        /// <summary>The current row: the first after a load, the new one after AddNew, moved by MoveNext.</summary>
        public DataRow DataRow => dataTable != null && rowIndex >= 0 && rowIndex < dataTable.Rows.Count ? dataTable.Rows[rowIndex] : null;

        public DataView DefaultView => dataTable?.DefaultView;

        public int RowCount => dataTable == null ? 0 : dataTable.Rows.Count;

        public DynamicQuery Query => query ?? (query = CreateDynamicQuery());

        protected abstract DynamicQuery CreateDynamicQuery();
        protected internal abstract IDbConnection CreateIDbConnection();
        protected abstract IDbDataAdapter CreateIDbDataAdapter();
        protected abstract IDbCommand GetInsertCommand();
        protected abstract IDbCommand GetUpdateCommand();
        protected abstract IDbCommand GetDeleteCommand();

        /// <summary>Adds an empty row and makes it current; the table's columns are read from QuerySource when nothing is loaded.</summary>
        public virtual void AddNew()
        {
            if (dataTable == null)
            {
                IDbCommand command = CreateIDbConnection().CreateCommand();
                command.CommandText = "SELECT * FROM [" + QuerySource + "] WHERE 1 = 0";
                Fill(command);
            }
            DataRow row = dataTable.NewRow();
            dataTable.Rows.Add(row);
            rowIndex = dataTable.Rows.Count - 1;
        }

        /// <summary>Drops the loaded rows and the dynamic query's filters.</summary>
        public virtual void FlushData()
        {
            dataTable = null;
            rowIndex = -1;
            query = null;
        }

        /// <summary>Runs a stored procedure or SQL text with the given parameter→value pairs and loads its rows; true when any came back.</summary>
        protected bool LoadFromSql(string sql, ref ListDictionary parameters, CommandType commandType)
        {
            IDbCommand command = CreateIDbConnection().CreateCommand();
            command.CommandText = sql;
            command.CommandType = commandType;
            if (parameters != null)
            {
                foreach (DictionaryEntry entry in parameters)
                {
                    IDataParameter parameter = (IDataParameter)entry.Key;
                    parameter.Value = entry.Value ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
            }
            return Fill(command);
        }

        /// <summary>Replaces the loaded rows with the command's result, inside the thread's transaction when one is open.</summary>
        internal bool Fill(IDbCommand command)
        {
            TransactionMgr transaction = TransactionMgr.ThreadTransactionMgr();
            IDbConnection connection = transaction.Enlist(this, command);
            try
            {
                IDbDataAdapter adapter = CreateIDbDataAdapter();
                adapter.SelectCommand = command;
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                dataTable = dataSet.Tables[0];
                dataSet.Tables.Remove(dataTable);
                if (MappingName != null)
                    dataTable.TableName = MappingName;
            }
            finally
            {
                transaction.Release(connection);
            }
            rowIndex = dataTable.Rows.Count > 0 ? 0 : -1;
            return dataTable.Rows.Count > 0;
        }

        /// <summary>Writes the added, changed and deleted rows through the generated commands.</summary>
        public virtual void Save()
        {
            if (dataTable == null)
                return;
            TransactionMgr transaction = TransactionMgr.ThreadTransactionMgr();
            IDbCommand insert = GetInsertCommand(), update = GetUpdateCommand(), delete = GetDeleteCommand();
            IDbConnection connection = transaction.Enlist(this, insert);
            try
            {
                foreach (IDbCommand command in new[] { update, delete })
                {
                    command.Connection = insert.Connection;
                    command.Transaction = insert.Transaction;
                }
                IDbDataAdapter adapter = CreateIDbDataAdapter();
                adapter.InsertCommand = insert;
                adapter.UpdateCommand = update;
                adapter.DeleteCommand = delete;
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(dataTable);
                try
                {
                    adapter.TableMappings.Add("Table", dataTable.TableName);
                    adapter.Update(dataSet);
                }
                finally
                {
                    dataSet.Tables.Remove(dataTable);
                }
            }
            finally
            {
                transaction.Release(connection);
            }
        }

        public void MarkAsDeleted()
        {
            DataRow?.Delete();
        }

        public void DeleteAll()
        {
            if (dataTable == null)
                return;
            foreach (DataRow row in dataTable.Rows)
                if (row.RowState != DataRowState.Deleted)
                    row.Delete();
        }

        public bool MoveNext()
        {
            if (dataTable == null || rowIndex + 1 >= dataTable.Rows.Count)
                return false;
            rowIndex++;
            return true;
        }

        public bool IsColumnNull(string columnName)
        {
            DataRow row = DataRow;
            return row == null || !row.Table.Columns.Contains(columnName) || row.IsNull(columnName);
        }

        public void SetColumnNull(string columnName)
        {
            DataRow[columnName] = DBNull.Value;
        }

        protected string GetString(string columnName) => (string)DataRow[columnName];
        protected decimal GetDecimal(string columnName) => Convert.ToDecimal(DataRow[columnName]);
        protected DateTime GetDateTime(string columnName) => Convert.ToDateTime(DataRow[columnName]);
        protected int GetInteger(string columnName) => Convert.ToInt32(DataRow[columnName]);
        protected bool GetBoolean(string columnName) => Convert.ToBoolean(DataRow[columnName]);
        protected byte[] GetByteArray(string columnName) => (byte[])DataRow[columnName];

        protected void SetString(string columnName, string value) => Set(columnName, value);
        protected void SetDecimal(string columnName, decimal value) => Set(columnName, value);
        protected void SetDateTime(string columnName, DateTime value) => Set(columnName, value);
        protected void SetInteger(string columnName, int value) => Set(columnName, value);
        protected void SetBoolean(string columnName, bool value) => Set(columnName, value);

        private void Set(string columnName, object value)
        {
            DataRow[columnName] = value ?? (object)DBNull.Value;
        }

        protected string GetStringAsString(string columnName) => GetString(columnName);
        protected string GetDecimalAsString(string columnName) => GetDecimal(columnName).ToString();
        protected string GetDateTimeAsString(string columnName) => GetDateTime(columnName).ToString();
        protected string GetIntegerAsString(string columnName) => GetInteger(columnName).ToString();
        protected string GetBooleanAsString(string columnName) => GetBoolean(columnName).ToString();

        // The generated s_ setters store what these return, parsed from the text.
        protected string SetStringAsString(string columnName, string value) => value;
        protected decimal SetDecimalAsString(string columnName, string value) => decimal.Parse(value);
        protected DateTime SetDateTimeAsString(string columnName, string value) => DateTime.Parse(value);
        protected int SetIntegerAsString(string columnName, string value) => int.Parse(value);
        protected bool SetBooleanAsString(string columnName, string value) => bool.Parse(value);
    }
}
