/*
 * Maps a table with the columns Id, IdUsuario, Nombre, TipoAcceso and FechaHora onto an
 * EntitySpaces entity, collection and query. The abstract es* classes hold the loading and
 * property logic, and the concrete classes supply metadata, the query object and new entities. To
 * load, a query is first wired by InitQuery, which sets its OnLoadDelegate and connection from the
 * owner. The DataTable it loads then comes back through OnQueryLoaded into PopulateEntity or
 * PopulateCollection. The entity and the collection each cache one query in a private field. That
 * field is built lazily, replaced by Load(query) and cleared by QueryReset, and the str accessor
 * converts between text and the typed columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics; 
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpLogAccesoCollection : esEntityCollection
	{
		public esErpLogAccesoCollection()
		{

		}

		override protected string GetCollectionName()
		{
			return "ErpLogAccesoCollection";
		}

		#region Query Logic		

		protected void InitQuery(esErpLogAccesoQuery query)
		{
            // Wires the query so the DataTable it loads is passed to OnQueryLoaded and copied into
            // this collection, running on the collection's own connection.
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}		
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
            // Returns true when at least one row was loaded, and false for an empty result rather
            // than throwing.
            return (this.RowCount > 0) ? true : false;
		}		

		protected override void HookupQuery(esDynamicQuery query)
		{
            this.InitQuery(query as esErpLogAccesoQuery);
         }
       
		#endregion
				
		virtual public ErpLogAcceso DetachEntity(ErpLogAcceso entity)
		{
			return base.DetachEntity(entity) as ErpLogAcceso;
		}
		
		virtual public ErpLogAcceso AttachEntity(ErpLogAcceso entity)
		{
			return base.AttachEntity(entity) as ErpLogAcceso;
		}
		
		virtual public void Combine(ErpLogAccesoCollection collection)
		{
			base.Combine(collection);
		}
			
		/// <summary>
		/// Hides the base indexer so callers get ErpLogAcceso items without casting.
		/// </summary>
		new public ErpLogAcceso this[int index]
		{
			get
			{
				return base[index] as ErpLogAcceso;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpLogAcceso);
		}
	}



	[Serializable]
	abstract public class esErpLogAcceso : esEntity
	{
		public esErpLogAcceso()
		{

		}
	
		public esErpLogAcceso(DataRow row)
			: base(row)
		{
	
		}
	
		#region Load Methods

		/// <summary>
		/// Picks the load path from the connection's SqlAccessType. DynamicSQL builds a WHERE Id =
		/// id query, and any other value calls the stored procedure named by es.spLoadByPrimaryKey.
		/// The result tells whether a row was found.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same as the overload above, but the caller chooses the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
            // This class's GetDynamicQuery returns null, so dynamic loading relies on the
            // ErpLogAcceso override that creates and wires a real query.
            esErpLogAccesoQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
            return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The parameter name "id" is what the stored procedure receives, so it has to match
			// the procedure's own parameter name.
			parms.Add("id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region Properties
		
        /// <summary>
        /// Applies the pairs one by one in dictionary order. An unknown key throws partway through,
        /// and keys already applied stay set.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        public override void SetProperty(string name, object value)
        {
            // Creates a row first, so setting a property on an empty entity starts a new record
            // instead of failing on a missing row.
            if (this.Row == null) this.AddNew();

            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
  
            if (col != null)
            {
                // Null and string values go through the str accessors, which parse text into the
                // column type. For example, "42" for Id becomes the int 42, and "" or null clears
                // the column.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
			            case "Id":  
							
								this.str.Id = (string)value; 
								break; 
							
			    				
			            case "IdUsuario":  
							
								this.str.IdUsuario = (string)value; 
								break; 
							
			    				
			            case "Nombre":  
							
								this.str.Nombre = (string)value; 
								break; 
							
			    				
			            case "TipoAcceso":  
							
								this.str.TipoAcceso = (string)value; 
								break; 
							
			    				
			            case "FechaHora":  
							
								this.str.FechaHora = (string)value; 
								break; 
							
			    			    }
                } 
                else
                {
                    // Non-string values are assigned only when their runtime type matches the
                    // column exactly. A long 42 for Id, or any non-string value for Nombre, falls
                    // through and is ignored without error.
                    switch (name)
                    {	
						
                        case "Id":
                    
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
						
                            break;
							
						case "IdUsuario":
                    
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdUsuario = (System.Nullable<System.Int32>)value;
						
                            break;
							
						case "FechaHora":
                    
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaHora = (System.Nullable<System.DateTime>)value;
						
                            break;
						
                        default:
                            break;
                    }
                }            
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                this.Row[name] = value;
            }
            else 
            {
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }	

		/// <summary>
		/// Reads and writes go through the base typed accessors, keyed by the column name taken
		/// from the metadata.
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpLogAccesoMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpLogAccesoMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> IdUsuario
		{
			get
			{
				return base.GetSystemInt32(ErpLogAccesoMetadata.ColumnNames.IdUsuario);
			}
			
			set
			{
				base.SetSystemInt32(ErpLogAccesoMetadata.ColumnNames.IdUsuario, value);
			}
		}
		
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpLogAccesoMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpLogAccesoMetadata.ColumnNames.Nombre, value);
			}
		}
		
		virtual public System.String TipoAcceso
		{
			get
			{
				return base.GetSystemString(ErpLogAccesoMetadata.ColumnNames.TipoAcceso);
			}
			
			set
			{
				base.SetSystemString(ErpLogAccesoMetadata.ColumnNames.TipoAcceso, value);
			}
		}
		
		virtual public System.DateTime? FechaHora
		{
			get
			{
				return base.GetSystemDateTime(ErpLogAccesoMetadata.ColumnNames.FechaHora);
			}
			
			set
			{
				base.SetSystemDateTime(ErpLogAccesoMetadata.ColumnNames.FechaHora, value);
			}
		}

		#endregion

		#region String Properties

		/// <summary>
		/// Created on first use and then reused. The backing field is NonSerialized, so after
		/// deserialization it is rebuilt on the next access.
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
			
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpLogAcceso entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// A null column reads as an empty string, so callers cannot tell null apart
					// from an empty value through str.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
			    	// Null or empty text clears the column. Any other text goes to
			    	// Convert.ToInt32, which throws on non-numeric text or values outside the int
			    	// range.
			    	if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
				
			public System.String IdUsuario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdUsuario;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
			    	if (value == null || value.Length == 0)
						entity.IdUsuario = null;
					else
						entity.IdUsuario = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
			    	if (value == null || value.Length == 0)
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}
				
			public System.String TipoAcceso
			{
				get
				{
					System.String data = entity.TipoAcceso;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
			    	if (value == null || value.Length == 0)
						entity.TipoAcceso = null;
					else
						entity.TipoAcceso = Convert.ToString(value);
				}
			}
				
			public System.String FechaHora
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaHora;
					// Both the DateTime ToString here and Convert.ToDateTime below use the current
					// culture, so a round trip through text depends on the thread's culture
					// settings.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
			    	if (value == null || value.Length == 0)
						entity.FechaHora = null;
					else
						entity.FechaHora = Convert.ToDateTime(value);
				}
			}
			

			private esErpLogAcceso entity;
		}

		#endregion
		
		#region Query Logic

		protected void InitQuery(esErpLogAccesoQuery query)
		{
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{	
		    // PopulateEntity reports whether any data arrived, and that result becomes the return
		    // value of Load.
		    bool dataFound = this.PopulateEntity(table);
            
            // An entity holds a single record. A query matching several rows throws here, after
            // the rows were already populated.
            if (this.RowCount > 1)
                throw new Exception("esErpLogAcceso can only hold one record of data");
		
		    return dataFound;
		}

		/// <summary>
		/// Base version with no query; the concrete entity overrides it to supply one.
		/// </summary>
		protected virtual esErpLogAccesoQuery GetDynamicQuery()
		{		
			return null;
		}
		
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;	
	}



	[Serializable]
	public class ErpLogAcceso : esErpLogAcceso
	{
        /// <summary>
        /// Returns an empty list, so the entity exposes no hierarchical child properties.
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            
	        return props;
        }
        
        /// <summary>
        /// Left empty: there are no related keys to copy into or out of this entity around a save.
        /// </summary>
        protected override void ApplyPreSaveKeys()
        {
		}		
		
		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpLogAcceso()
		{
		}

		public ErpLogAcceso(DataRow row)
			: base(row)
		{
		}
	
		protected override IMetadata Meta
		{
			get { return ErpLogAccesoMetadata.Meta(); }
		}
		
		protected override esErpLogAccesoQuery GetDynamicQuery()
		{
			// Builds and wires the query once, then reuses it for every later dynamic load on this
			// entity.
			if (this.query == null)
			{
				this.query = new ErpLogAccesoQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		}
				
		/// <summary>
		/// Shares the same cached field as GetDynamicQuery, so conditions added through Query also
		/// apply to LoadByPrimaryKey's dynamic path.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpLogAccesoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpLogAccesoQuery();
					InitQuery(this.query);				
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query, so the next access builds a fresh one with none of the earlier
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
	

		/// <summary>
		/// Replaces the cached query with the caller's and wires it to this entity before loading.
		/// It stays cached afterward, so Query returns it later.
		/// </summary>
		public bool Load(ErpLogAccesoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#region Table Info Accessor
		
			#endregion
		
		#region Housekeeping methods

		#endregion

		private ErpLogAccesoQuery query;		
	}



	[Serializable]
	abstract public class esErpLogAccesoQuery : esDynamicQuery
	{		
				
		override protected IMetadata Meta
		{
			get
			{
				return ErpLogAccesoMetadata.Meta();
			}
		}	
		
		
		
		public esQueryItem Id
		{
			// Each access returns a new esQueryItem bound to this query, the column name and its
			// type, for use in expressions such as query.Id == id.
			get { return new esQueryItem(this, ErpLogAccesoMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem IdUsuario
		{
			get { return new esQueryItem(this, ErpLogAccesoMetadata.ColumnNames.IdUsuario, esSystemType.Int32); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpLogAccesoMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		public esQueryItem TipoAcceso
		{
			get { return new esQueryItem(this, ErpLogAccesoMetadata.ColumnNames.TipoAcceso, esSystemType.String); }
		} 
		
		public esQueryItem FechaHora
		{
			get { return new esQueryItem(this, ErpLogAccesoMetadata.ColumnNames.FechaHora, esSystemType.DateTime); }
		} 

		protected esErpLogAccesoQuery()
		{
		}
		
	}



	[Serializable]
	[XmlType("ErpLogAccesoCollection")]
	public class ErpLogAccesoCollection : esErpLogAccesoCollection, IEnumerable<ErpLogAcceso>
	{
		public ErpLogAccesoCollection()
		{
		}
		
		/// <summary>
		/// Copies the items into a new list, so later changes to the collection do not appear in
		/// the list.
		/// </summary>
		public static implicit operator List<ErpLogAcceso>(ErpLogAccesoCollection coll)
		{
		    List<ErpLogAcceso> list = new List<ErpLogAcceso>();
		    
            foreach (ErpLogAcceso emp in coll)
            {
                list.Add(emp);
            }
        
            return list;
		}
		
		protected override IMetadata Meta
		{
			get { return ErpLogAccesoMetadata.Meta(); }
		}
		
		
		/// <summary>
		/// Same lazy, single cached query as the entity, here serving the collection's loads.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpLogAccesoQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Each row the collection loads becomes an ErpLogAcceso bound to that DataRow.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpLogAcceso(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpLogAcceso();
		}
		
			
		[BrowsableAttribute( false )]
		public ErpLogAccesoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpLogAccesoQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		public bool Load(ErpLogAccesoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

	    #region IEnumerable<ErpLogAcceso> Members

	    /// <summary>
	    /// Wraps the collection's non-generic enumerator and casts each item with as, so an item of
	    /// another type would be yielded as null.
	    /// </summary>
	    IEnumerator<ErpLogAcceso> IEnumerable<ErpLogAcceso>.GetEnumerator()
	    {
	        IEnumerable enumer = this;
	        
            IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpLogAcceso;
            }
	    }

	    #endregion
		
		private ErpLogAccesoQuery query;
		
		#region Helper functions
		
		/// <summary>
		/// Add a new <typeparamref name="ErpLogAcceso"/> instance to this collection.
		/// </summary>
		/// <returns>Returns the newly added instance.</returns>
		public ErpLogAcceso AddNew()
		{
			return this.AddNewEntity() as ErpLogAcceso;
		}

		/// <summary>
		/// Finds the first entity in this collection that has it's PrimaryKeys set to the specified values.
		/// </summary>
		/// <param name="id"></param>
		/// <returns>Returns the matching <typeparamref name="ErpLogAcceso"/> instance,
		/// otherwise <value>null</value> if it could not be Found.</returns>
		public ErpLogAcceso FindByPrimaryKey(int id)
		{
			// The id is wrapped in a one-element array because the base lookup takes key values as
			// an array. Here Id is the only key value passed.
			return this.FindByPrimaryKey(new object[] { id }) as ErpLogAcceso;
		}

		#endregion
	}



	[Serializable]
	public class ErpLogAccesoQuery : esErpLogAccesoQuery
	{
		public ErpLogAccesoQuery()
		{

		}		
		
		/// <summary>
		/// Stores the alias in es.JoinAlias so this query can be referred to by that alias when
		/// used in a join.
		/// </summary>
		public ErpLogAccesoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
