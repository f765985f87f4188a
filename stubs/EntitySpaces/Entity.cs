// Stand-in for EntitySpaces.Core's entity (written from the project's callers): one DataRow per
// entity, typed column access with change detection, loads, and the INSERT/UPDATE/DELETE of Save
// with the pre/post-save graph that the generated code registers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EntitySpaces.Interfaces;

namespace EntitySpaces.Core
{
    public interface IEntity
    {
        esConnection Connection { get; }
        string spLoadByPrimaryKey { get; }
        bool IsAdded { get; }
        bool IsModified { get; }
        bool IsDeleted { get; }
        bool IsDirty { get; }
        DataRowState RowState { get; }
        IMetadata Meta { get; }
    }

    /// <summary>Base of the generated XMetadata classes.</summary>
    [Serializable]
    public class esMetadata
    {
        public delegate esProviderSpecificMetadata MapToMeta(string mapName);

        protected esColumnMetadataCollection _columns;
        protected Guid _dataID = Guid.NewGuid();
        protected Dictionary<string, esProviderSpecificMetadata> _providerMetadataMaps = new Dictionary<string, esProviderSpecificMetadata>();

        public esMetadata() { }

        public esColumnMetadataCollection Columns { get { return _columns; } }

        public virtual esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            esProviderSpecificMetadata map;
            return _providerMetadataMaps.TryGetValue(mapName, out map) ? map : null;
        }
    }

    /// <summary>The fks of a child collection: column name to the parent's key value.</summary>
    [Serializable]
    public class esSerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
        public new void Add(TKey key, TValue value) { this[key] = value; }
    }

    /// <summary>A bindable child-collection property of an entity (hierarchical binding).</summary>
    public class esPropertyDescriptor : PropertyDescriptor
    {
        private readonly Type collectionType;

        public esPropertyDescriptor(object containerObject, string propertyName, Type collectionType, object itemPrototype)
            : base(propertyName, null)
        {
            ContainerType = containerObject.GetType(); this.collectionType = collectionType; ItemPrototype = itemPrototype;
        }
        public esPropertyDescriptor(object containerObject, string propertyName, Type collectionType)
            : this(containerObject, propertyName, collectionType, null) { }

        public object ItemPrototype { get; private set; }
        public Type ContainerType { get; private set; }
        public override Type ComponentType { get { return ContainerType; } }
        public override Type PropertyType { get { return collectionType; } }
        public override bool IsReadOnly { get { return true; } }
        public override bool CanResetValue(object component) { return false; }
        public override void ResetValue(object component) { }
        public override bool ShouldSerializeValue(object component) { return false; }
        public override void SetValue(object component, object value) { }
        public override object GetValue(object component)
        {
            return component.GetType().GetProperty(Name).GetValue(component, null);
        }
    }

    [Serializable]
    public abstract class esEntity : IEntity, IEditableObject, INotifyPropertyChanged
    {
        [NonSerialized] private DataRow row;
        private esConnection connection = new esConnection();
        [NonSerialized] internal esEntityCollection collection;
        private int rowCount;
        private readonly Dictionary<string, esEntity> preSaves = new Dictionary<string, esEntity>();
        private readonly Dictionary<string, object> postSaves = new Dictionary<string, object>();
        private readonly HashSet<string> modifiedColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        [NonSerialized] private object[] editSnapshot;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public esEntity() { }
        public esEntity(DataRow row) { this.row = row; }

        protected abstract IMetadata Meta { get; }
        public abstract void SetProperties(IDictionary values);
        public abstract void SetProperty(string name, object value);

        protected virtual List<esPropertyDescriptor> GetHierarchicalProperties() { return new List<esPropertyDescriptor>(); }
        protected virtual void ApplyPreSaveKeys() { }
        protected virtual void ApplyPostSaveKeys() { }
        protected virtual void ApplyPostOneSaveKeys() { }

        internal IMetadata EntityMeta { get { return Meta; } }
        internal List<esPropertyDescriptor> HierarchicalProperties() { return GetHierarchicalProperties(); }

        [Browsable(false)]
        public IEntity es { get { return this; } }

        protected DataRow Row { get { return row; } set { row = value; } }
        internal DataRow InternalRow { get { return row; } set { row = value; } }
        protected DataTable Table { get { return row != null ? row.Table : null; } }
        protected int RowCount { get { return rowCount; } }

        protected esConnection Connection { get { return collection != null ? collection.ConnectionObject : connection; } }
        internal esConnection ConnectionObject { get { return Connection; } set { connection = value; } }

        esConnection IEntity.Connection { get { return Connection; } }
        string IEntity.spLoadByPrimaryKey { get { return ProviderMap.spLoadByPrimaryKey; } }
        IMetadata IEntity.Meta { get { return Meta; } }
        DataRowState IEntity.RowState { get { return RowState; } }
        bool IEntity.IsAdded { get { return RowState == DataRowState.Added; } }
        bool IEntity.IsModified { get { return RowState == DataRowState.Modified; } }
        bool IEntity.IsDeleted { get { return RowState == DataRowState.Deleted || (row != null && row.RowState == DataRowState.Detached && deletedWhileAdded); } }
        [NonSerialized] private bool deletedWhileAdded;

        private DataRowState RowState { get { return row == null ? DataRowState.Detached : row.RowState; } }

        [Browsable(false)]
        public bool IsDirty { get { return row != null && row.RowState != DataRowState.Unchanged && row.RowState != DataRowState.Detached; } }

        private esProviderSpecificMetadata ProviderMap { get { return Meta.GetProviderMetadata(Connection.ProviderMetadataKey); } }

        // ---- rows ----

        internal static DataTable CreateTable(IMetadata meta)
        {
            DataTable table = new DataTable();
            foreach (esColumnMetadata c in meta.Columns)
                if (!table.Columns.Contains(c.Name)) table.Columns.Add(c.Name, c.Type ?? typeof(object));
            return table;
        }

        /// <summary>Starts a new row (INSERT on Save).</summary>
        public virtual void AddNew()
        {
            DataTable table = collection != null ? collection.EnsureTable() : CreateTable(Meta);
            DataRow r = table.NewRow();
            table.Rows.Add(r);
            row = r;
            rowCount = 1;
            modifiedColumns.Clear();
        }

        protected bool PopulateEntity(DataTable table)
        {
            rowCount = table.Rows.Count;
            table.AcceptChanges();
            row = rowCount > 0 ? table.Rows[0] : null;
            modifiedColumns.Clear();
            return rowCount > 0;
        }

        private object Read(string column)
        {
            if (row == null || !row.Table.Columns.Contains(column)) return null;
            object v = row.RowState == DataRowState.Deleted ? row[column, DataRowVersion.Original]
                : row.RowState == DataRowState.Detached && !row.HasVersion(DataRowVersion.Default) ? null : row[column];
            return v is DBNull ? null : v;
        }

        private bool Write(string column, object value)
        {
            if (row == null) AddNew();
            if (!row.Table.Columns.Contains(column))
                row.Table.Columns.Add(column, value != null ? value.GetType() : typeof(object));
            object old = Read(column);
            if (Equals(old, value) || (old != null && value != null && old.GetType() != value.GetType() && Same(old, value))) return false;
            row[column] = value ?? DBNull.Value;
            modifiedColumns.Add(column);
            OnPropertyChanged(column);
            return true;
        }

        // A value read back in another type (decimal as double, int as long) is compared in the stored type.
        private static bool Same(object old, object value)
        {
            try { return old is IConvertible && value is IConvertible && Equals(old, Convert.ChangeType(value, old.GetType())); }
            catch (Exception) { return false; }
        }

        private void OnPropertyChanged(string column)
        {
            PropertyChangedEventHandler h = PropertyChanged;
            if (h == null) return;
            esColumnMetadata c = Meta.Columns.FindByColumnName(column);
            h(this, new PropertyChangedEventArgs(c != null ? c.PropertyName : column));
        }

        private T? ReadAs<T>(string column) where T : struct
        {
            object v = Read(column);
            if (v == null) return null;
            if (v is T) return (T)v;
            if (typeof(T) == typeof(Guid)) return (T)(object)(v is string ? new Guid((string)v) : new Guid((byte[])v));
            return (T)Convert.ChangeType(v, typeof(T));
        }

        protected string GetSystemString(string columnName) { object v = Read(columnName); return v == null ? null : Convert.ToString(v); }
        protected short? GetSystemInt16(string columnName) { return ReadAs<short>(columnName); }
        protected int? GetSystemInt32(string columnName) { return ReadAs<int>(columnName); }
        protected long? GetSystemInt64(string columnName) { return ReadAs<long>(columnName); }
        protected decimal? GetSystemDecimal(string columnName) { return ReadAs<decimal>(columnName); }
        protected double? GetSystemDouble(string columnName) { return ReadAs<double>(columnName); }
        protected bool? GetSystemBoolean(string columnName) { return ReadAs<bool>(columnName); }
        protected DateTime? GetSystemDateTime(string columnName) { return ReadAs<DateTime>(columnName); }
        protected Guid? GetSystemGuid(string columnName) { return ReadAs<Guid>(columnName); }
        protected byte[] GetSystemByteArray(string columnName) { return Read(columnName) as byte[]; }

        // Each setter tells whether the value changed.
        protected bool SetSystemString(string columnName, string data) { return Write(columnName, data); }
        protected bool SetSystemInt16(string columnName, short? data) { return Write(columnName, data); }
        protected bool SetSystemInt32(string columnName, int? data) { return Write(columnName, data); }
        protected bool SetSystemInt64(string columnName, long? data) { return Write(columnName, data); }
        protected bool SetSystemDecimal(string columnName, decimal? data) { return Write(columnName, data); }
        protected bool SetSystemDouble(string columnName, double? data) { return Write(columnName, data); }
        protected bool SetSystemBoolean(string columnName, bool? data) { return Write(columnName, data); }
        protected bool SetSystemDateTime(string columnName, DateTime? data) { return Write(columnName, data); }
        protected bool SetSystemGuid(string columnName, Guid? data) { return Write(columnName, data); }
        protected bool SetSystemByteArray(string columnName, byte[] data)
        {
            if (row == null) AddNew();
            byte[] old = Read(columnName) as byte[];
            if (old == data || (old != null && data != null && ((IStructuralEquatable)old).Equals(data, StructuralComparisons.StructuralEqualityComparer))) return false;
            return Write(columnName, data);
        }

        /// <summary>
        /// Any column of the row, also those not in the metadata (aliases, aggregates, joins), as
        /// stored (DBNull for a null value); null when the row or the column is absent.
        /// </summary>
        public object GetColumn(string columnName)
        {
            object v = Read(columnName);
            return v == null && row != null && row.Table.Columns.Contains(columnName) ? DBNull.Value : v;
        }

        public void SetColumn(string columnName, object value)
        {
            if (row == null) AddNew();
            if (!row.Table.Columns.Contains(columnName))
                row.Table.Columns.Add(columnName, value != null && !(value is DBNull) ? value.GetType() : typeof(object));
            row[columnName] = value ?? DBNull.Value;
            modifiedColumns.Add(columnName);
        }

        public object GetOriginalColumnValue(string columnName)
        {
            if (row == null || !row.Table.Columns.Contains(columnName) || !row.HasVersion(DataRowVersion.Original)) return null;
            object v = row[columnName, DataRowVersion.Original];
            return v is DBNull ? null : v;
        }

        protected void MarkFieldAsModified(string columnName)
        {
            modifiedColumns.Add(columnName);
            if (row != null && row.RowState == DataRowState.Unchanged) row.SetModified();
        }

        /// <summary>Makes every column dirty; with DataRowState.Added the row is inserted again on Save.</summary>
        public void MarkAllColumnsAsDirty(DataRowState state)
        {
            if (row == null) return;
            foreach (DataColumn c in row.Table.Columns) modifiedColumns.Add(c.ColumnName);
            if (row.RowState == DataRowState.Modified || row.RowState == DataRowState.Added) { object[] values = row.ItemArray; row.AcceptChanges(); row.ItemArray = values; row.AcceptChanges(); }
            if (state == DataRowState.Added) row.SetAdded();
            else if (state == DataRowState.Modified) row.SetModified();
        }

        public void MarkAsDeleted()
        {
            if (row == null) return;
            if (row.RowState == DataRowState.Deleted) return;
            if (row.RowState == DataRowState.Added) deletedWhileAdded = true;
            row.Delete();
            if (collection != null) collection.OnEntityDeleted(this);
        }

        public void AcceptChanges()
        {
            if (row != null) row.AcceptChanges();
            modifiedColumns.Clear();
        }

        public void RejectChanges()
        {
            if (row != null) row.RejectChanges();
            modifiedColumns.Clear();
        }

        // IEditableObject (the grids edit an entity between BeginEdit and EndEdit/CancelEdit)
        public void BeginEdit() { if (row != null && editSnapshot == null && row.RowState != DataRowState.Deleted) editSnapshot = row.ItemArray; }
        public void EndEdit() { editSnapshot = null; }
        public void CancelEdit()
        {
            if (editSnapshot != null && row != null && row.RowState != DataRowState.Deleted) row.ItemArray = editSnapshot;
            editSnapshot = null;
        }

        // ---- the save graph ----

        public void SetPreSave(string name, esEntity entity) { preSaves[name] = entity; }
        public void RemovePreSave(string name) { preSaves.Remove(name); }
        public void SetPostSave(string name, object obj) { postSaves[name] = obj; }
        public void RemovePostSave(string name) { postSaves.Remove(name); }

        /// <summary>Saves the parents registered with SetPreSave, this row, then the registered children.</summary>
        public virtual void Save()
        {
            bool deleting = row != null && row.RowState == DataRowState.Deleted;
            foreach (esEntity parent in new List<esEntity>(preSaves.Values))
                if (parent != null && parent.IsDirty && parent.RowState != DataRowState.Deleted) parent.Save();
            ApplyPreSaveKeys();
            if (deleting) SaveChildren();
            SaveRow();
            if (!deleting)
            {
                ApplyPostSaveKeys();
                ApplyPostOneSaveKeys();
                SaveChildren();
            }
        }

        private void SaveChildren()
        {
            foreach (object child in new List<object>(postSaves.Values))
            {
                if (child is esEntityCollection) ((esEntityCollection)child).Save();
                else if (child is esEntity && ((esEntity)child).IsDirty) ((esEntity)child).Save();
            }
        }

        internal void SaveRow()
        {
            if (row == null) return;
            switch (row.RowState)
            {
                case DataRowState.Added: Insert(); break;
                case DataRowState.Modified: Update(); break;
                case DataRowState.Deleted: Delete(); break;
                default: return;
            }
        }

        private SqlParameter ColumnParameter(string name, esColumnMetadata c, object value, esProviderSpecificMetadata map)
        {
            SqlParameter p = esDataAccess.Parameter(name, value is DBNull ? null : value);
            esTypeMap t = map.GetTypeMap(c.Name);
            System.Data.SqlDbType? type = esDataAccess.NativeType(t != null ? t.NativeType : null);
            if (type.HasValue && type.Value != System.Data.SqlDbType.Timestamp) p.SqlDbType = type.Value;
            return p;
        }

        private List<esColumnMetadata> KeyColumns()
        {
            List<esColumnMetadata> keys = new List<esColumnMetadata>();
            foreach (esColumnMetadata c in Meta.Columns) if (c.IsInPrimaryKey) keys.Add(c);
            if (keys.Count == 0) throw new InvalidOperationException("EntitySpaces: " + GetType().Name + " has no primary key to save by");
            return keys;
        }

        private string KeyWhere(List<SqlParameter> parameters, esProviderSpecificMetadata map)
        {
            List<string> conds = new List<string>();
            foreach (esColumnMetadata k in KeyColumns())
            {
                object v = row.HasVersion(DataRowVersion.Original) ? row[k.Name, DataRowVersion.Original] : row[k.Name];
                string p = "@k" + parameters.Count;
                parameters.Add(ColumnParameter(p, k, v, map));
                conds.Add(esSqlBuilder.Quote(k.Name) + " = " + p);
            }
            return string.Join(" AND ", conds);
        }

        /// <summary>
        /// This stub always sends SQL Server text statements built from the metadata, and reads a
        /// new identity back with SCOPE_IDENTITY; it never consults the connection's SqlAccessType
        /// or the spInsert, spUpdate and spDelete names. EntitySpaces, by contrast, can save
        /// through those stored procedures when a connection is set to StoredProcedure access.
        /// </summary>
        private void Insert()
        {
            esProviderSpecificMetadata map = ProviderMap;
            List<string> cols = new List<string>(), values = new List<string>();
            List<SqlParameter> parameters = new List<SqlParameter>();
            esColumnMetadata identity = null;
            foreach (esColumnMetadata c in Meta.Columns)
            {
                if (c.IsAutoIncrement) { identity = c; continue; }
                if (c.IsComputed || c.IsConcurrency || !row.Table.Columns.Contains(c.Name)) continue;
                object v = row[c.Name];
                if (v is DBNull) continue;
                string p = "@p" + parameters.Count;
                parameters.Add(ColumnParameter(p, c, v, map));
                cols.Add(esSqlBuilder.Quote(c.Name)); values.Add(p);
            }
            string table = esSqlBuilder.Quote(map.Destination ?? map.Source);
            string sql = cols.Count == 0 ? "INSERT INTO " + table + " DEFAULT VALUES" : "INSERT INTO " + table + " (" + string.Join(", ", cols) + ") VALUES (" + string.Join(", ", values) + ")";
            if (identity != null)
            {
                object id = esDataAccess.Scalar(Connection, sql + "; SELECT SCOPE_IDENTITY()", parameters);
                if (id == null || id is DBNull) throw new DBConcurrencyException("EntitySpaces: the insert into " + table + " returned no identity");
                if (!row.Table.Columns.Contains(identity.Name)) row.Table.Columns.Add(identity.Name, identity.Type);
                row[identity.Name] = Convert.ChangeType(id, row.Table.Columns[identity.Name].DataType);
            }
            else
            {
                int n = esDataAccess.NonQuery(Connection, CommandType.Text, sql, parameters);
                if (n != 1) throw new DBConcurrencyException("EntitySpaces: the insert into " + table + " affected " + n + " rows");
            }
            row.AcceptChanges();
            modifiedColumns.Clear();
        }

        private void Update()
        {
            esProviderSpecificMetadata map = ProviderMap;
            List<string> sets = new List<string>();
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (esColumnMetadata c in Meta.Columns)
            {
                if (c.IsAutoIncrement || c.IsComputed || c.IsConcurrency || !row.Table.Columns.Contains(c.Name)) continue;
                object now = row[c.Name];
                bool changed = modifiedColumns.Contains(c.Name)
                    || (row.HasVersion(DataRowVersion.Original) && !Equals(row[c.Name, DataRowVersion.Original], now));
                if (!changed) continue;
                string p = "@p" + parameters.Count;
                parameters.Add(ColumnParameter(p, c, now, map));
                sets.Add(esSqlBuilder.Quote(c.Name) + " = " + p);
            }
            if (sets.Count > 0)
            {
                string table = esSqlBuilder.Quote(map.Destination ?? map.Source);
                string sql = "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + KeyWhere(parameters, map);
                int n = esDataAccess.NonQuery(Connection, CommandType.Text, sql, parameters);
                if (n != 1) throw new DBConcurrencyException("EntitySpaces: the update of " + table + " affected " + n + " rows");
            }
            row.AcceptChanges();
            modifiedColumns.Clear();
        }

        private void Delete()
        {
            esProviderSpecificMetadata map = ProviderMap;
            List<SqlParameter> parameters = new List<SqlParameter>();
            string table = esSqlBuilder.Quote(map.Destination ?? map.Source);
            string sql = "DELETE FROM " + table + " WHERE " + KeyWhere(parameters, map);
            int n = esDataAccess.NonQuery(Connection, CommandType.Text, sql, parameters);
            if (n != 1) throw new DBConcurrencyException("EntitySpaces: the delete from " + table + " affected " + n + " rows");
            row.AcceptChanges();
            modifiedColumns.Clear();
        }

        // ---- raw loads ----

        protected bool Load(esQueryType queryType, string query, esParameters parms) { return LoadRaw(queryType, query, parms); }
        protected bool Load(esQueryType queryType, string query, params object[] parameters) { return LoadRaw(queryType, query, parameters); }

        private bool LoadRaw(esQueryType queryType, string query, object parameters)
        {
            return PopulateEntity(esEntityCollection.RawTable(Meta, Connection, queryType, query, parameters));
        }

        protected int ExecuteNonQuery(esQueryType queryType, string query, params object[] parameters) { return esEntityCollection.RawNonQuery(Connection, queryType, query, parameters); }
        protected int ExecuteNonQuery(esQueryType queryType, string query, esParameters parms) { return esEntityCollection.RawNonQuery(Connection, queryType, query, parms); }
    }
}
