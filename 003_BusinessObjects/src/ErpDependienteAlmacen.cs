/*
 * Maps the ERP_DEPENDIENTES_ALMACEN table, with columns dep_alm_id, dep_alm_res_fk and
 * dep_alm_almacen_cod, to an EntitySpaces entity, a collection and query classes. An entity loads
 * its single row either by dynamic query or by stored procedure. It exposes typed properties, plus
 * string-converting ones through str, and reaches its parent ErpDependientes record through
 * dep_alm_res_fk. The entity and its Query property share one query object, which InitQuery wires
 * to the entity's connection and to OnQueryLoaded, the callback that fills the entity from the
 * returned table. Pre-save hooks keep the parent and child keys in step when the entity is saved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntityInfo = BusinessObjects.ErpDependienteAlmacenMetadata;
using QueryInfo = BusinessObjects.ErpDependienteAlmacenQuery;


namespace BusinessObjects
{
    #region ErpDependienteAlmacenCollection
    /// <summary>
    /// Typed collection of ErpDependienteAlmacen entities. The base collection does the storage,
    /// and this class narrows the types it hands out.
    /// </summary>
    [Serializable]
    abstract public class esErpDependienteAlmacenCollection : esEntityCollection
    {
        public esErpDependienteAlmacenCollection()
        {
        }

        protected override string GetCollectionName()
        {
            return "ErpDependienteAlmacenCollection";
        }

        #region Query Logic
        protected void InitQuery(esErpDependienteAlmacenQuery query)
        {
            // Setting the load delegate is what routes query results into this collection. Copying
            // the connection makes the query run against the same connection as the collection.
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }
        
        /// <summary>
        /// Fills the collection from the result table and reports true only when at least one row
        /// arrived; an empty table gives false.
        /// </summary>
        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            return (this.RowCount > 0) ? true : false ;
        }

        /// <summary>
        /// Receives queries from the base class. The as cast yields null for a query of any other
        /// type, so this method expects an esErpDependienteAlmacenQuery.
        /// </summary>
        protected override void HookupQuery(esDynamicQuery query)
        {
            this.InitQuery(query as esErpDependienteAlmacenQuery);
        }
        #endregion
       		
	
        #region Static Quick Access Methods

        #endregion
	
        #region Casting Methods
        /// <summary>
        /// DetachEntity and AttachEntity call the base and cast its result with as, which gives
        /// null if the base returns anything other than an ErpDependienteAlmacen.
        /// </summary>
        public virtual ErpDependienteAlmacen DetachEntity(ErpDependienteAlmacen entity)
        {
            return base.DetachEntity(entity) as ErpDependienteAlmacen;
        }
        
        public virtual ErpDependienteAlmacen AttachEntity(ErpDependienteAlmacen entity)
        {
            return base.AttachEntity(entity) as ErpDependienteAlmacen;
        }
		
        public virtual void Combine(ErpDependienteAlmacenCollection collection)
        {
            base.Combine(collection);
        }
		
        /// <summary>
        /// Hides the base indexer so that it returns the typed entity instead of the base entity
        /// type.
        /// </summary>
        new public ErpDependienteAlmacen this[int index]
        {
            get
            {
                return base[index] as ErpDependienteAlmacen;
            }
        }
		
        public override Type GetEntityType()
        {
            return typeof(ErpDependienteAlmacen);
        }
        #endregion
    }
        
    #endregion
    
    #region ErpDependienteAlmacen
    /// <summary>
    /// Abstract entity that holds one row of the table; the concrete ErpDependienteAlmacen supplies
    /// the query through GetDynamicQuery.
    /// </summary>
    [Serializable]
    abstract public class esErpDependienteAlmacen : esEntity
    {
        /// <summary>
        /// Returns null here. LoadByPrimaryKeyDynamic dereferences the result, so the dynamic load
        /// path relies on the override in ErpDependienteAlmacen.
        /// </summary>
        protected virtual esErpDependienteAlmacenQuery GetDynamicQuery()
        {
            return null;
        }
        
        public esErpDependienteAlmacen()
        {

        }

        public esErpDependienteAlmacen(DataRow row)
            : base(row)
        {

        }
        
        /// <summary>
        /// Chooses the load path from the connection's SqlAccessType. DynamicSQL builds a WHERE
        /// clause on DepAlmId; any other value calls the load-by-key stored procedure.
        /// </summary>
        public virtual bool LoadByPrimaryKey(System.Int32 depAlmId)
        {
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(depAlmId);
            else
                return LoadByPrimaryKeyStoredProcedure(depAlmId);
                    
        }

        /// <summary>
        /// Same as the overload above, except that the caller picks the access type instead of
        /// reading it from the connection.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 depAlmId)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(depAlmId);
            else
                return LoadByPrimaryKeyStoredProcedure(depAlmId);
        }
        
        #region LoadByPrimaryKey - Full Load

        private bool LoadByPrimaryKeyDynamic(System.Int32 depAlmId)
        {
            esErpDependienteAlmacenQuery query = this.GetDynamicQuery();
            query.Where(query.DepAlmId == depAlmId);
            return query.Load();
        }

        /// <summary>
        /// The parameter name dep_alm_id must match the stored procedure's parameter;
        /// es.spLoadByPrimaryKey supplies the procedure name.
        /// </summary>
        private bool LoadByPrimaryKeyStoredProcedure(System.Int32 depAlmId)
        {
            esParameters parms = new esParameters();
            parms.Add("dep_alm_id", depAlmId);

            return this.Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey, parms);                   
        }
		#endregion
		
        #region SetProperty Method
        
        /// <summary>
        /// Applies each key of values as a property name through SetProperty. An unknown name
        /// throws partway through, after the earlier keys have already been applied.
        /// </summary>
        override public void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        override public void SetProperty(string name, object value)
        {
			// Creates a row first, so a fresh entity can be filled by name without an explicit
			// AddNew.
			if (this.Row == null) this.AddNew();

            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null and string values go through str, which parses text. For example,
                // SetProperty("DepAlmResFk", "42") stores 42, and SetProperty("DepAlmId", null)
                // clears the key.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        case "DepAlmId": this.str.DepAlmId = (string)value; break;
                        case "DepAlmResFk": this.str.DepAlmResFk = (string)value; break;
                        case "DepAlmAlmacenCod": this.str.DepAlmAlmacenCod = (string)value; break;
                    }
                }
                else
                {
                    // Typed values are accepted only for the two Int32 properties, and only when
                    // the runtime type is exactly Int32. For example, 42L (a long) matches the
                    // case but fails the type test and changes nothing. A non-string value for
                    // DepAlmAlmacenCod falls to default and likewise changes nothing.
                    switch (name)
                    {
						case "DepAlmId":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.DepAlmId = (System.Nullable<System.Int32>)value;
									break;
						case "DepAlmResFk":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.DepAlmResFk = (System.Nullable<System.Int32>)value;
									break;
                        default:
                            break;
                    }
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // Names that are not mapped properties but exist as columns in the row's table,
                // such as extra columns from a join, are written straight into the DataRow; any
                // other name throws.
                this.Row[name] = value;
            }
            else
            {
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }
        #endregion
		
        #region 'To' Properties

        #endregion
		
        #region 'Up' Properties

        /// <summary>
        /// Cache for the parent record. It is cleared when DepAlmResFk changes and filled lazily by
        /// UpToErpDependientesByDepAlmResFk in the concrete class.
        /// </summary>
        [CLSCompliant(false)]
        internal protected ErpDependientes _UpToErpDependientesByDepAlmResFk;

        #endregion
		
        #region 'Down' Properties

        #endregion
		
        #region Foreign Key Collections

        #region Hierarchical Related Properties

        #endregion
        #endregion

        /// <summary>
        /// Maps to ERP_DEPENDIENTES_ALMACEN.dep_alm_id
        /// </summary>
        virtual public System.Nullable<System.Int32> DepAlmId
        {
            get
            {
                return base.GetSystemInt32(ErpDependienteAlmacenMetadata.ColumnNames.DepAlmId);
            }
			
            set
            {
                base.SetSystemInt32(ErpDependienteAlmacenMetadata.ColumnNames.DepAlmId, value);
            }
        }

        /// <summary>
        /// Maps to ERP_DEPENDIENTES_ALMACEN.dep_alm_res_fk
        /// </summary>
        virtual public System.Nullable<System.Int32> DepAlmResFk
        {
            get
            {
                return base.GetSystemInt32(ErpDependienteAlmacenMetadata.ColumnNames.DepAlmResFk);
            }
			
            set
            {
                // When SetSystemInt32 returns true, the cached parent is dropped, so the next read
                // of the parent property queries again with the new key.
                if(base.SetSystemInt32(ErpDependienteAlmacenMetadata.ColumnNames.DepAlmResFk, value))
                {
					this._UpToErpDependientesByDepAlmResFk = null;
                }
            }
        }

        /// <summary>
        /// Maps to ERP_DEPENDIENTES_ALMACEN.dep_alm_almacen_cod
        /// </summary>
        virtual public System.String DepAlmAlmacenCod
        {
            get
            {
                return base.GetSystemString(ErpDependienteAlmacenMetadata.ColumnNames.DepAlmAlmacenCod);
            }
			
            set
            {
                base.SetSystemString(ErpDependienteAlmacenMetadata.ColumnNames.DepAlmAlmacenCod, value);
            }
        }

        /// <summary>
        /// Created on first access. The backing field is NonSerialized, so after deserialization it
        /// is null and gets rebuilt here.
        /// </summary>
        [BrowsableAttribute( false )]
        public esStrings str
        {
            get
            {
                if (esstrings == null)
                {
                    esstrings = new esStrings(this);
                }
                return esstrings;
            }
        }
		
        /// <summary>
        /// String views of the typed properties. Getters turn null into String.Empty, and setters
        /// turn null or empty text into null.
        /// </summary>
        [Serializable]
        public sealed class esStrings
        {
            public esStrings(esErpDependienteAlmacen entity)
            {
                this.entity = entity;
            }
            
            public System.String DepAlmId
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.DepAlmId;
                    return (data == null) ? String.Empty : data.ToString();
                }
                
                set
                {
                    // Convert.ToInt32 parses the text: "007" becomes 7, while "abc" throws
                    // FormatException and "3000000000" throws OverflowException, leaving the
                    // property unchanged.
                    if (value == null || value == String.Empty)
                        entity.DepAlmId = null;
                    else
                        entity.DepAlmId = Convert.ToInt32(value);
                }
            }
            
            public System.String DepAlmResFk
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.DepAlmResFk;
                    return (data == null) ? String.Empty : data.ToString();
                }
                
                set
                {
                    if (value == null || value == String.Empty)
                        entity.DepAlmResFk = null;
                    else
                        entity.DepAlmResFk = Convert.ToInt32(value);
                }
            }
            
            public System.String DepAlmAlmacenCod
            {
                get
                {
                    System.String data = entity.DepAlmAlmacenCod;
                    // An empty stored string and null both read as String.Empty, and writing
                    // String.Empty back stores null.
                    return (data == null) ? String.Empty : data.ToString();
                }
                
                set
                {
                    if (value == null || value == String.Empty)
                        entity.DepAlmAlmacenCod = null;
                    else
                        entity.DepAlmAlmacenCod = Convert.ToString(value);
                }
            }
			

            private esErpDependienteAlmacen entity;
        }
        
        #region Protected Routines
        /// <summary>
        /// Points the query's load callback at this entity and gives the query the entity's
        /// connection. Every query put into the query field passes through here before it loads.
        /// </summary>
        protected void InitQuery(esErpDependienteAlmacenQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;	
        }
        [System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            // PopulateEntity fills the row first. A result with more than one row then throws, so
            // a query that matches several records fails instead of keeping one of them.
            bool dataFound = this.PopulateEntity(table);

            if (this.RowCount > 1)
            {
                throw new Exception("esErpDependienteAlmacen can only hold one record of data");
            }

            return dataFound;
        }
		#endregion
		

        [NonSerialized]
        private esStrings esstrings = null;
    }


    #endregion
    

    #region ErpDependienteAlmacenQuery
    /// <summary>
    /// Query side of the table. Each property returns a new esQueryItem typed as its column, for
    /// use in Where clauses such as query.DepAlmResFk == 5.
    /// </summary>
    [Serializable]
    abstract public class esErpDependienteAlmacenQuery : esDynamicQuery
    {
        override protected IMetadata Meta
        {
            get { return ErpDependienteAlmacenMetadata.Meta(); }
        }
        
        #region DepAlmId
        public esQueryItem DepAlmId
        {
            get { return new esQueryItem(this, ErpDependienteAlmacenMetadata.ColumnNames.DepAlmId, esSystemType.Int32); }
        }
        #endregion
        
        #region DepAlmResFk
        public esQueryItem DepAlmResFk
        {
            get { return new esQueryItem(this, ErpDependienteAlmacenMetadata.ColumnNames.DepAlmResFk, esSystemType.Int32); }
        }
        #endregion
        
        #region DepAlmAlmacenCod
        public esQueryItem DepAlmAlmacenCod
        {
            get { return new esQueryItem(this, ErpDependienteAlmacenMetadata.ColumnNames.DepAlmAlmacenCod, esSystemType.String); }
        }
        #endregion
        
    }
    #endregion

    #region ErpDependienteAlmacenQuery
    [Serializable]
    public class ErpDependienteAlmacenQuery : esErpDependienteAlmacenQuery
    {
        public ErpDependienteAlmacenQuery()
        {

        }

        /// <summary>
        /// joinAlias names this table's instance within a join, so its columns can be told apart
        /// from those of another table in the same query.
        /// </summary>
        public ErpDependienteAlmacenQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }

    }
    #endregion
    
    /// <summary>
    /// Concrete entity that adds the parent relation, the pre-save key hooks and the shared query.
    /// </summary>
    [Serializable]
    public class ErpDependienteAlmacen : esErpDependienteAlmacen
    {
        [System.Xml.Serialization.XmlIgnore]
        public ErpDependientes UpToErpDependientesByDepAlmResFk
        {
            get
            {
                // Loads only when the cache is empty and the foreign key is set. With DepAlmResFk
                // null and nothing cached, the property returns null.
                if(this._UpToErpDependientesByDepAlmResFk == null && DepAlmResFk != null)
                {
                    this._UpToErpDependientesByDepAlmResFk = new ErpDependientes();
                    // The parent uses the same named connection as this entity and is registered
                    // for pre-save, so that it is saved before this row.
                    this._UpToErpDependientesByDepAlmResFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpDependientesByDepAlmResFk", this._UpToErpDependientesByDepAlmResFk);
                    this._UpToErpDependientesByDepAlmResFk.Query.Where(this._UpToErpDependientesByDepAlmResFk.Query.IdDependiente == this.DepAlmResFk);
                    // The parent is returned whether or not Load found a row, so a key with no
                    // matching ErpDependientes gives an empty object rather than null.
                    this._UpToErpDependientesByDepAlmResFk.Query.Load();
                }

                return this._UpToErpDependientesByDepAlmResFk;
            }
			
            set
            {
                // The old pre-save registration is removed first, so a replaced parent is no
                // longer saved along with this entity.
                this.RemovePreSave("UpToErpDependientesByDepAlmResFk");
				

                if(value == null)
                {
                    this.DepAlmResFk = null;
                    this._UpToErpDependientesByDepAlmResFk = null;
                }
                else
                {
                    // Order matters here. Assigning DepAlmResFk runs its setter, which may clear
                    // the cache, so the cache is set only afterward; swapping these two lines
                    // could lose the new parent.
                    this.DepAlmResFk = value.IdDependiente;
                    this._UpToErpDependientesByDepAlmResFk = value;
                    this.SetPreSave("UpToErpDependientesByDepAlmResFk", this._UpToErpDependientesByDepAlmResFk);
                }
				
            }
        }
        

        #region Let Properties. This allows the easy creation of a "<datasource>.<field> = value"
        /// <summary>
        /// No hierarchical properties are exposed, so the list is always empty.
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            return props;
        }
        #endregion

        /// <summary>
        /// Used internally for retrieving AutoIncrementing keys
        /// during hierarchical PreSave.
        /// </summary>
        protected override void ApplyPreSaveKeys()
        {
            // After the parent has been saved in the pre-save step, its IdDependiente, possibly
            // just generated, is copied into the foreign key. Deleted rows are skipped.
            if (!this.es.IsDeleted && this._UpToErpDependientesByDepAlmResFk != null)
            {
                this.DepAlmResFk = this._UpToErpDependientesByDepAlmResFk.IdDependiente;
            }
        }
        
        #region Foreign Key Collections

		#region Hierarchical Related Properties

        #endregion

        #endregion

        public ErpDependienteAlmacen()
        {
        }

        public ErpDependienteAlmacen(DataRow row)
            : base(row)
        {
        }
	

        /// <summary>
        /// Used internally for retrieving AutoIncrementing keys
        /// during hierarchical PreSave.
        /// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
        /// <summary>
        /// Used internally for retrieving AutoIncrementing keys
        /// during hierarchical PreOneToOneSave.
        /// </summary>		
        protected override void ApplyPostOneSaveKeys()
        {
        }
		
        #region Static Quick Access Methods

        #endregion

        /// <summary>
        /// Creates and wires the query once, then reuses it. It shares the query field with Query,
        /// so both return the same object until QueryReset.
        /// </summary>
        override protected esErpDependienteAlmacenQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpDependienteAlmacenQuery();
                
                this.InitQuery(this.query);
            }
            
            return this.query;
        }

        override protected IMetadata Meta
        {
            get { return ErpDependienteAlmacenMetadata.Meta(); }
        }
        
        [BrowsableAttribute( false )]
        public ErpDependienteAlmacenQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpDependienteAlmacenQuery();
                    InitQuery(this.query);
                }

                return this.query;
            }
        }
        
        /// <summary>
        /// Dropping the query makes the next access build a fresh one, discarding any Where
        /// conditions added earlier.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Adopts a query built by the caller, wires it to this entity and loads it. The Query
        /// getter then returns that same object, and the result is whatever OnQueryLoaded reports.
        /// </summary>
        public bool Load(ErpDependienteAlmacenQuery query)
        {
            this.query = query;
            InitQuery(this.query);
            return this.Query.Load();
        }
								
        private ErpDependienteAlmacenQuery query;
    }
}
