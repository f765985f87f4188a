// Stand-in for EntitySpaces.Core's collection (written from the project's callers): a DataTable
// with one entity per row, loads, graph saves, and WinForms binding (IBindingList/ITypedList,
// Filter and Sort as DataView expressions).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using EntitySpaces.Interfaces;

namespace EntitySpaces.Core
{
    public interface IEntityCollection
    {
        esConnection Connection { get; }
        IMetadata Meta { get; }
        esDynamicQuery Query { get; }
    }

    [Serializable]
    public abstract class esEntityCollection : Component, IEntityCollection, IList, IBindingList, ITypedList, ICancelAddNew
    {
        private readonly esConnection connection = new esConnection();
        [NonSerialized] private DataTable table;
        private List<esEntity> entities = new List<esEntity>();
        private readonly List<esEntity> deleted = new List<esEntity>();
        private readonly esSerializableDictionary<string, object> foreignKeys = new esSerializableDictionary<string, object>();
        private string filter, sort;
        private DataViewRowState rowStateFilter = DataViewRowState.CurrentRows;
        [NonSerialized] private List<esEntity> view;

        [field: NonSerialized]
        public event ListChangedEventHandler ListChanged;

        public esEntityCollection()
        {
            AllowNew = AllowEdit = AllowDelete = true;
        }

        protected abstract IMetadata Meta { get; }
        protected abstract string GetCollectionName();
        protected abstract esDynamicQuery GetDynamicQuery();
        protected abstract void HookupQuery(esDynamicQuery query);
        protected abstract esEntity CreateEntity();
        protected abstract esEntity CreateEntityForCollection(DataRow row);
        public abstract Type GetEntityType();

        protected virtual List<esPropertyDescriptor> GetHierarchicalProperties() { return new List<esPropertyDescriptor>(); }
        protected virtual void ApplyPreSaveKeys() { }
        protected virtual void ApplyPostSaveKeys() { }
        protected virtual void ApplyPostOneSaveKeys() { }

        [Browsable(false)]
        public IEntityCollection es { get { return this; } }
        esConnection IEntityCollection.Connection { get { return connection; } }
        IMetadata IEntityCollection.Meta { get { return Meta; } }
        esDynamicQuery IEntityCollection.Query { get { return GetDynamicQuery(); } }
        protected esConnection Connection { get { return connection; } }
        internal esConnection ConnectionObject { get { return connection; } }

        /// <summary>Foreign-key values given to every entity added through this collection.</summary>
        [Browsable(false)]
        public esSerializableDictionary<string, object> fks { get { return foreignKeys; } }

        [DefaultValue(true)] public bool AllowNew { get; set; }
        [DefaultValue(true)] public bool AllowEdit { get; set; }
        [DefaultValue(true)] public bool AllowDelete { get; set; }
        [DefaultValue(false)] public bool EnableHierarchicalBinding { get; set; }

        public string Filter { get { return filter; } set { filter = value; Changed(); } }
        public string Sort { get { return sort; } set { sort = value; Changed(); } }
        public DataViewRowState RowStateFilter { get { return rowStateFilter; } set { rowStateFilter = value; Changed(); } }

        protected DataTable Table
        {
            get { return table; }
            set { Rebuild(value); }
        }

        protected int RowCount { get { return entities.Count; } }
        public int Count { get { return View().Count; } }
        public esEntity this[int index] { get { return View()[index]; } }

        [Browsable(false)]
        public bool IsDirty
        {
            get { return deleted.Count > 0 || entities.Exists(e => e.IsDirty); }
        }

        // ---- contents ----

        internal DataTable EnsureTable()
        {
            if (table == null) table = esEntity.CreateTable(Meta);
            return table;
        }

        public void CreateColumnsForBinding() { EnsureTable(); Changed(); }

        private esEntity Track(esEntity e)
        {
            e.collection = this;
            e.PropertyChanged -= EntityChanged;
            e.PropertyChanged += EntityChanged;
            return e;
        }

        private void EntityChanged(object sender, PropertyChangedEventArgs args)
        {
            if (ListChanged == null) return;
            int i = View().IndexOf((esEntity)sender);
            if (i >= 0) Raise(new ListChangedEventArgs(ListChangedType.ItemChanged, i));
        }

        private void Rebuild(DataTable newTable)
        {
            Dictionary<DataRow, esEntity> old = new Dictionary<DataRow, esEntity>();
            foreach (esEntity e in entities) if (e.InternalRow != null) old[e.InternalRow] = e;
            table = newTable;
            entities = new List<esEntity>();
            deleted.Clear();
            if (table != null)
            {
                foreach (DataRow r in table.Rows)
                {
                    if (r.RowState == DataRowState.Deleted) continue;
                    esEntity e;
                    if (!old.TryGetValue(r, out e)) e = CreateEntityForCollection(r);
                    entities.Add(Track(e));
                }
            }
            Changed();
        }

        protected void PopulateCollection(DataTable dataTable)
        {
            dataTable.AcceptChanges();
            Rebuild(dataTable);
        }

        protected esEntity AddNewEntity()
        {
            esEntity e = Track(CreateEntity());
            e.AddNew();
            foreach (KeyValuePair<string, object> fk in foreignKeys)
            {
                if (!table.Columns.Contains(fk.Key)) table.Columns.Add(fk.Key, fk.Value != null ? fk.Value.GetType() : typeof(object));
                e.InternalRow[fk.Key] = fk.Value ?? DBNull.Value;
            }
            entities.Add(e);
            Added(e);
            return e;
        }

        /// <summary>Puts an entity (new or loaded elsewhere) into this collection, keeping its row state.</summary>
        public esEntity AttachEntity(esEntity entity)
        {
            if (entity.InternalRow == null) entity.AddNew();
            DataTable t = EnsureTable();
            DataRow source = entity.InternalRow;
            if (source.Table != t)
            {
                foreach (DataColumn c in source.Table.Columns)
                    if (!t.Columns.Contains(c.ColumnName)) t.Columns.Add(c.ColumnName, c.DataType);
                t.ImportRow(source);
                entity.InternalRow = t.Rows[t.Rows.Count - 1];
            }
            if (entity.collection != null && entity.collection != this) entity.collection.Forget(entity);
            if (!entities.Contains(entity)) entities.Add(Track(entity));
            Added(entity);
            return entity;
        }

        public void Add(esEntity entity) { AttachEntity(entity); }

        public esEntity DetachEntity(esEntity entity)
        {
            Forget(entity);
            DataRow r = entity.InternalRow;
            if (r != null && table != null && r.Table == table)
            {
                DataTable alone = table.Clone();
                alone.ImportRow(r);
                table.Rows.Remove(r);
                entity.InternalRow = alone.Rows[0];
            }
            entity.collection = null;
            entity.PropertyChanged -= EntityChanged;
            entity.ConnectionObject = connection;
            return entity;
        }

        private void Forget(esEntity entity)
        {
            entities.Remove(entity);
            deleted.Remove(entity);
            Changed();
        }

        public bool Combine(esEntityCollection collection)
        {
            foreach (esEntity e in new List<esEntity>(collection.entities)) AttachEntity(e);
            return true;
        }

        internal void OnEntityDeleted(esEntity e)
        {
            entities.Remove(e);
            if (e.InternalRow != null && e.InternalRow.RowState == DataRowState.Deleted) deleted.Add(e);
            Changed();
        }

        protected esEntity FindByPrimaryKey(params object[] keys)
        {
            List<esColumnMetadata> pk = new List<esColumnMetadata>();
            foreach (esColumnMetadata c in Meta.Columns) if (c.IsInPrimaryKey) pk.Add(c);
            foreach (esEntity e in entities)
            {
                bool match = pk.Count == keys.Length && pk.Count > 0;
                for (int i = 0; match && i < pk.Count; i++)
                {
                    object v = e.GetColumn(pk[i].Name);
                    match = v != null && !(v is DBNull) && keys[i] != null && Equals(v, Convert.ChangeType(keys[i], v.GetType()));
                }
                if (match) return e;
            }
            return null;
        }

        public void MarkAllAsDeleted()
        {
            foreach (esEntity e in new List<esEntity>(entities)) e.MarkAsDeleted();
        }

        public void RejectChanges()
        {
            if (table == null) return;
            foreach (esEntity e in deleted) if (!entities.Contains(e)) entities.Add(e);
            table.RejectChanges();
            Rebuild(table);
        }

        // ---- saving ----

        /// <summary>Deletes the removed entities, then saves every other one with its graph.</summary>
        public virtual void Save()
        {
            ApplyPreSaveKeys();
            foreach (esEntity e in new List<esEntity>(deleted)) e.Save();
            deleted.Clear();
            foreach (esEntity e in new List<esEntity>(entities)) e.Save();
            ApplyPostSaveKeys();
            ApplyPostOneSaveKeys();
        }

        public void SaveAndDiscard()
        {
            Save();
            Rebuild(null);
        }

        // ---- loading ----

        public virtual bool LoadAll() { return LoadAll(esSqlAccessType.DynamicSQL); }

        /// <summary>SELECT * of the collection's table; the stored-procedure flavour runs the same SELECT.</summary>
        public virtual bool LoadAll(esSqlAccessType sqlAccessType)
        {
            string sql = "SELECT * FROM " + esSqlBuilder.Quote(esDynamicQuery.Source(Meta, connection));
            PopulateCollection(esDataAccess.Fill(connection, CommandType.Text, sql, null));
            return RowCount > 0;
        }

        protected bool Load(esQueryType queryType, string query, esParameters parms) { return LoadRaw(queryType, query, parms); }
        protected bool Load(esQueryType queryType, string query, params object[] parameters) { return LoadRaw(queryType, query, parameters); }

        private bool LoadRaw(esQueryType queryType, string query, object parameters)
        {
            PopulateCollection(RawTable(Meta, connection, queryType, query, parameters));
            return RowCount > 0;
        }

        protected int ExecuteNonQuery(esQueryType queryType, string query, params object[] parameters) { return RawNonQuery(connection, queryType, query, parameters); }
        protected int ExecuteNonQuery(esQueryType queryType, string query, esParameters parms) { return RawNonQuery(connection, queryType, query, parms); }

        internal static DataTable RawTable(IMetadata meta, esConnection connection, esQueryType queryType, string sql, object parameters)
        {
            List<SqlParameter> list;
            CommandType type = esDataAccess.Command(queryType, ref sql, parameters, out list);
            if (queryType == esQueryType.ManyToMany)
                return esDataAccess.Fill(connection, CommandType.Text, esDataAccess.ManyToMany(sql, list), list);
            if (type == CommandType.StoredProcedure)
            {
                // The generated LoadAll/LoadByPrimaryKey procedures are run as the dynamic SELECT.
                esProviderSpecificMetadata map = meta.GetProviderMetadata(connection.ProviderMetadataKey);
                string source = esSqlBuilder.Quote(map.Source);
                if (string.Equals(sql, map.spLoadAll, StringComparison.OrdinalIgnoreCase))
                    return esDataAccess.Fill(connection, CommandType.Text, "SELECT * FROM " + source, null);
                if (string.Equals(sql, map.spLoadByPrimaryKey, StringComparison.OrdinalIgnoreCase))
                {
                    List<string> conds = new List<string>();
                    int i = 0;
                    foreach (esColumnMetadata c in meta.Columns)
                        if (c.IsInPrimaryKey && i < list.Count) conds.Add(esSqlBuilder.Quote(c.Name) + " = " + list[i++].ParameterName);
                    return esDataAccess.Fill(connection, CommandType.Text, "SELECT * FROM " + source + " WHERE " + string.Join(" AND ", conds), list);
                }
            }
            return esDataAccess.Fill(connection, type, sql, list);
        }

        internal static int RawNonQuery(esConnection connection, esQueryType queryType, string sql, object parameters)
        {
            List<SqlParameter> list;
            CommandType type = esDataAccess.Command(queryType, ref sql, parameters, out list);
            return esDataAccess.NonQuery(connection, type, sql, list);
        }

        // ---- the bound view: Filter, Sort and RowStateFilter over a DataView of the table ----

        private void Changed()
        {
            view = null;
            Raise(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        private void Added(esEntity e)
        {
            view = null;
            int i = View().IndexOf(e);
            Raise(i >= 0 ? new ListChangedEventArgs(ListChangedType.ItemAdded, i) : new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        private void Raise(ListChangedEventArgs args)
        {
            ListChangedEventHandler h = ListChanged;
            if (h != null) h(this, args);
        }

        private List<esEntity> View()
        {
            if (view != null) return view;
            // None (what the designers set) means no row-state filter.
            DataViewRowState states = rowStateFilter == DataViewRowState.None ? DataViewRowState.CurrentRows : rowStateFilter;
            if (table == null || (string.IsNullOrEmpty(filter) && string.IsNullOrEmpty(sort) && states == DataViewRowState.CurrentRows))
                return view = entities;
            Dictionary<DataRow, esEntity> byRow = new Dictionary<DataRow, esEntity>();
            foreach (esEntity e in entities) if (e.InternalRow != null) byRow[e.InternalRow] = e;
            foreach (esEntity e in deleted) if (e.InternalRow != null) byRow[e.InternalRow] = e;
            DataView dv = new DataView(table, ToColumns(filter), ToColumns(sort), states);
            List<esEntity> list = new List<esEntity>();
            foreach (DataRowView r in dv)
            {
                esEntity e;
                if (byRow.TryGetValue(r.Row, out e)) list.Add(e);
            }
            return view = list;
        }

        /// <summary>Property names in a filter or sort expression are turned into their column names.</summary>
        private string ToColumns(string expression)
        {
            if (string.IsNullOrEmpty(expression)) return expression;
            string[] parts = Regex.Split(expression, "('(?:[^']|'')*')");
            for (int i = 0; i < parts.Length; i += 2)
            {
                parts[i] = Regex.Replace(parts[i], @"(?<![\[\w])([A-Za-z_]\w*)(?![\]\w])", m =>
                {
                    string word = m.Value;
                    if (table.Columns.Contains(word)) return word;
                    esColumnMetadata c = Meta.Columns.FindByPropertyName(word);
                    return c != null && c.PropertyName == word && table.Columns.Contains(c.Name) ? "[" + c.Name + "]" : word;
                });
            }
            return string.Concat(parts);
        }

        // ---- IList / IBindingList / ICancelAddNew ----

        IEnumerator IEnumerable.GetEnumerator() { return new List<esEntity>(View()).GetEnumerator(); }

        object IList.this[int index] { get { return View()[index]; } set { throw new NotSupportedException(); } }
        int IList.Add(object value) { Add((esEntity)value); return View().IndexOf((esEntity)value); }
        void IList.Clear() { Rebuild(null); }
        bool IList.Contains(object value) { return View().Contains(value as esEntity); }
        int IList.IndexOf(object value) { return View().IndexOf(value as esEntity); }
        void IList.Insert(int index, object value) { Add((esEntity)value); }
        void IList.Remove(object value) { esEntity e = value as esEntity; if (e != null) e.MarkAsDeleted(); }
        void IList.RemoveAt(int index) { View()[index].MarkAsDeleted(); }
        bool IList.IsReadOnly { get { return false; } }
        bool IList.IsFixedSize { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)View()).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }

        object IBindingList.AddNew() { return AddNewEntity(); }
        bool IBindingList.AllowRemove { get { return AllowDelete; } }
        bool IBindingList.SupportsChangeNotification { get { return true; } }
        bool IBindingList.SupportsSearching { get { return false; } }
        bool IBindingList.SupportsSorting { get { return true; } }
        bool IBindingList.IsSorted { get { return !string.IsNullOrEmpty(sort); } }
        PropertyDescriptor IBindingList.SortProperty { get { return null; } }
        ListSortDirection IBindingList.SortDirection { get { return sort != null && sort.EndsWith(" DESC", StringComparison.OrdinalIgnoreCase) ? ListSortDirection.Descending : ListSortDirection.Ascending; } }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            Sort = property.Name + (direction == ListSortDirection.Descending ? " DESC" : " ASC");
        }
        void IBindingList.RemoveSort() { Sort = null; }
        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            List<esEntity> v = View();
            for (int i = 0; i < v.Count; i++) if (Equals(property.GetValue(v[i]), key)) return i;
            return -1;
        }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }

        void ICancelAddNew.CancelNew(int itemIndex)
        {
            List<esEntity> v = View();
            if (itemIndex >= 0 && itemIndex < v.Count && v[itemIndex].es.IsAdded) v[itemIndex].MarkAsDeleted();
        }
        void ICancelAddNew.EndNew(int itemIndex) { }

        // ---- ITypedList: the entity's plain properties, extra columns of the rows, child collections ----

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors) { return GetCollectionName(); }

        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            if (listAccessors != null && listAccessors.Length > 0)
            {
                esPropertyDescriptor child = listAccessors[listAccessors.Length - 1] as esPropertyDescriptor;
                esEntity prototype = child != null ? child.ItemPrototype as esEntity : null;
                return prototype != null ? Properties(prototype, null) : new PropertyDescriptorCollection(null);
            }
            return Properties(CreateEntity(), table);
        }

        private PropertyDescriptorCollection Properties(esEntity prototype, DataTable rows)
        {
            List<PropertyDescriptor> list = new List<PropertyDescriptor>();
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(prototype.GetType()))
            {
                if (!p.IsBrowsable || !IsPlain(p.PropertyType)) continue;
                list.Add(p); names.Add(p.Name);
            }
            IMetadata meta = prototype.EntityMeta;
            foreach (esColumnMetadata c in meta.Columns) names.Add(c.Name);
            if (rows != null)
                foreach (DataColumn c in rows.Columns)
                    if (names.Add(c.ColumnName)) list.Add(new esColumnDescriptor(c.ColumnName, c.DataType, prototype.GetType()));
            if (EnableHierarchicalBinding)
                foreach (esPropertyDescriptor p in prototype.HierarchicalProperties()) list.Add(p);
            return new PropertyDescriptorCollection(list.ToArray());
        }

        private static bool IsPlain(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(Guid) || t == typeof(byte[]) || t == typeof(TimeSpan);
        }

        /// <summary>A column of the rows that no property maps (aliases, aggregates, joined columns).</summary>
        private class esColumnDescriptor : PropertyDescriptor
        {
            private readonly Type type, component;
            public esColumnDescriptor(string name, Type type, Type component) : base(name, null) { this.type = type; this.component = component; }
            public override Type ComponentType { get { return component; } }
            public override Type PropertyType { get { return type; } }
            public override bool IsReadOnly { get { return false; } }
            public override bool CanResetValue(object c) { return false; }
            public override void ResetValue(object c) { }
            public override bool ShouldSerializeValue(object c) { return false; }
            public override object GetValue(object c) { return ((esEntity)c).GetColumn(Name); }
            public override void SetValue(object c, object value) { ((esEntity)c).SetColumn(Name, value); OnValueChanged(c, EventArgs.Empty); }
        }
    }
}
