/*
 * Gives typed access to ERP_EXPEDIENTES_RECURSOS rows through EntitySpaces: a single-record
 * entity, a collection of entities, and a query type for each. The abstract base classes hold the
 * typed properties, the string view (str) and the load callbacks. The concrete classes create and
 * cache a query object and add the child collection of ErpExpedientesSaldos. Loading works in one
 * path: the Query property or Load(query) creates or takes a query, and InitQuery points its
 * OnLoadDelegate at OnQueryLoaded and shares this object's connection. When the query runs, the
 * returned DataTable is handed back and populates the entity or the collection. Column metadata
 * comes from ErpExpedientesRecursosMetadata.Meta().
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
 

namespace BusinessObjects
{
	/// <summary>
	/// Base collection for ERP_EXPEDIENTES_RECURSOS entities; the concrete subclass supplies the
	/// query, metadata and entity factory.
	/// </summary>
	[Serializable]
	public abstract class esErpExpedientesRecursosCollection : esEntityCollection
	{
		public esErpExpedientesRecursosCollection()
		{}

		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpExpedientesRecursosCollection";
		}

		/// <summary>
		/// Must run on a query before it loads. It routes the loaded table back into this
		/// collection and makes the query use this collection's connection.
		/// </summary>
		protected void InitQuery(esErpExpedientesRecursosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = this.Connection;
		}

		/// <summary>
		/// Fills the collection from the loaded table and reports true only when at least one row
		/// arrived, so an empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Casts the generic query to the typed query and hands it to InitQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpExpedientesRecursosQuery);
		}
		#endregion
		
		#region Housekeeping methods
		/// <summary>
		/// Typed wrapper over the base call; the as cast gives null if the base returns anything
		/// other than an ErpExpedientesRecursos.
		/// </summary>
		virtual public ErpExpedientesRecursos DetachEntity(ErpExpedientesRecursos entity)
		{
			return base.DetachEntity(entity) as ErpExpedientesRecursos;
		}
		
		virtual public ErpExpedientesRecursos AttachEntity(ErpExpedientesRecursos entity)
		{
			return base.AttachEntity(entity) as ErpExpedientesRecursos;
		}
		
		virtual public void Combine(ErpExpedientesRecursosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; an item of another type comes back as
		/// null.
		/// </summary>
		new public ErpExpedientesRecursos this[int index]
		{
			get
			{
				return base[index] as ErpExpedientesRecursos;
			}
		}
		
		override public Type GetEntityType()
		{
			return typeof(ErpExpedientesRecursos);
		}
		#endregion
	}
	


	/// <summary>
	/// Base entity holding one ERP_EXPEDIENTES_RECURSOS record, with typed column properties and a
	/// string view of them.
	/// </summary>
	[Serializable]
	abstract public class esErpExpedientesRecursos : esEntity
	{
        #region Query Logic

        /// <summary>
        /// Returns null here; LoadByPrimaryKeyDynamic depends on a subclass override, such as
        /// ErpExpedientesRecursos, to supply a real query.
        /// </summary>
        protected virtual esErpExpedientesRecursosQuery GetDynamicQuery()
        {
            return null;
        }
        #endregion

        public esErpExpedientesRecursos()
        {
        }

        public esErpExpedientesRecursos(DataRow row) : base(row)
        {
        }

        #region LoadByPrimaryKey

        /// <summary>
        /// Chooses the load path from the connection's SqlAccessType: DynamicSQL builds a WHERE id
        /// = value query, and any other setting calls the stored procedure.
        /// </summary>
        public virtual bool LoadByPrimaryKey(System.Int32 id)
        {
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
            {
                return LoadByPrimaryKeyDynamic(id);
            }
            else
            {
                return LoadByPrimaryKeyStoredProcedure(id);
            }
        }

        /// <summary>
        /// Same as above, but the caller picks the access type instead of the connection.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
            {
                return LoadByPrimaryKeyDynamic(id);
            }
            else
            {
                return LoadByPrimaryKeyStoredProcedure(id);
            }
        }
        #endregion

        #region LoadByPrimaryKeyDynamic

        /// <summary>
        /// Uses the query supplied by GetDynamicQuery. Load returns the result of OnQueryLoaded, so
        /// the value says whether a row was populated.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(System.Int32 id)
        {
            esErpExpedientesRecursosQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
            return query.Load();
        }
        #endregion

        #region LoadByPrimaryKeyStoredProcedure

        /// <summary>
        /// Passes the key as a parameter named "id" to the procedure whose name is held in
        /// es.spLoadByPrimaryKey.
        /// </summary>
        private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
        {
            esParameters parms = new esParameters();
            parms.Add("id",id);
            return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }
        #endregion


        #region SetProperties

        /// <summary>
        /// Each key is treated as a property name and sent through SetProperty in turn. An unknown
        /// key throws part way through, after earlier keys have already been applied.
        /// </summary>
        public override void SetProperties(System.Collections.IDictionary values)
        {
            // This is necessary since the base uses the column name and not the property names

            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }
        #endregion

        /// <summary>
        /// Creates a row first if none exists. Names found in the metadata as property names are
        /// routed by value kind: strings and null go through str, which parses them, while other
        /// values are set only when their runtime type matches the property exactly and are
        /// otherwise ignored. For example, ("Precio", "12.50") becomes 12.50m through
        /// Convert.ToDecimal, but ("Precio", 12) as an int is skipped because it is not a Decimal.
        /// </summary>
        public override void SetProperty(string name, object value)
        {
            if (this.Row == null) this.AddNew();

            esColumnMetadata mc = this.Meta.Columns.FindByPropertyName(name);
            if (mc != null)
            {

                // Null counts as a string here, so a null value goes through the str setters,
                // which store null.
                bool setAsString = (value is string) || (value == null);

                if (setAsString)
                {
                    switch (name)
                    {
                        case "Id": this.str.Id = (string)value; break;
                        case "Nombre": this.str.Nombre = (string)value; break;
                        case "Precio": this.str.Precio = (string)value; break;
                        case "Tipo": this.str.Tipo = (string)value; break;
                        case "Base": this.str.Base = (string)value; break;
						case "ImpIva": this.str.ImpIva = (string)value; break;
						case "Iva": this.str.Iva = (string)value; break;
                        default: break;
                    }
                }
                else
                {
                    switch (name)
                    {
                        case "Id": if (value == null || value is System.Int32) this.Id = (System.Int32?)value; break;
                        case "Precio": if (value == null || value is System.Decimal) this.Precio = (System.Decimal?)value; break;
                        case "Tipo": if (value == null || value is System.Int32) this.Tipo = (System.Int32?)value; break;
                        case "Base": if (value == null || value is System.Decimal) this.Base = (System.Decimal?)value; break;
                        case "ImpIva": if (value == null || value is System.Decimal) this.ImpIva = (System.Decimal?)value; break;
						case "Iva": if (value == null || value is System.Decimal) this.Iva = (System.Decimal?)value; break;
                        default: break;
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
        /// Each property below reads and writes the row column named in its string. These names
        /// must match the query items in esErpExpedientesRecursosQuery and the table's metadata.
        /// </summary>
        public virtual System.Int32? Id
        {
            get
            {
                return base.GetSystemInt32("id");
            }

            set
            {
                base.SetSystemInt32("id", value);
            }
        }
		
        public virtual System.String Nombre
        {
            get
            {
                return base.GetSystemString("nombre");
            }

            set
            {
                base.SetSystemString("nombre", value);
            }
        }
		
        public virtual System.Decimal? Precio
        {
            get
            {
                return base.GetSystemDecimal("precio");
            }

            set
            {
                base.SetSystemDecimal("precio", value);
            }
        }
		
        public virtual System.Int32? Tipo
        {
            get
            {
                return base.GetSystemInt32("Tipo");
            }

            set
            {
                base.SetSystemInt32("Tipo", value);
            }
        }
		
        public virtual System.Decimal? Base
        {
            get
            {
                return base.GetSystemDecimal("base");
            }

            set
            {
                base.SetSystemDecimal("base", value);
            }
        }
		
        public virtual System.Decimal? ImpIva
        {
            get
            {
                return base.GetSystemDecimal("imp_iva");
            }

            set
            {
                base.SetSystemDecimal("imp_iva", value);
            }
        }
		
        public virtual System.Decimal? Iva
        {
            get
            {
                return base.GetSystemDecimal("iva");
            }

            set
            {
                base.SetSystemDecimal("iva", value);
            }
        }

        /// <summary>
        /// Created on first access and reused afterwards. Because the backing field is not
        /// serialized, it is rebuilt lazily after deserialization.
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

        [NonSerialized]
        private esStrings esstrings;
        /// <summary>
        /// String view over the entity's typed properties. Getters turn null into an empty string.
        /// Setters turn null or empty text into null and otherwise parse with Convert, which uses
        /// the current culture and throws FormatException on text it cannot parse.
        /// </summary>
        [Serializable]
        sealed public class esStrings
		{
			public esStrings(esErpExpedientesRecursos entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Id = null;
					else
						this.entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Nombre = null;
					else
						this.entity.Nombre = Convert.ToString(value);
				}
			}
			
			public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Under a culture that uses '.' as the decimal separator, "3.75" becomes
					// 3.75m; an empty string clears the value to null.
					if(value == null || value.Length == 0) 
						this.entity.Precio = null;
					else
						this.entity.Precio = Convert.ToDecimal(value);
				}
			}
			
			public System.String Tipo
			{
				get
				{
					System.Int32? data = entity.Tipo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Tipo = null;
					else
						this.entity.Tipo = Convert.ToInt32(value);
				}
			}
			
			public System.String Base
			{
				get
				{
					System.Decimal? data = entity.Base;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Base = null;
					else
						this.entity.Base = Convert.ToDecimal(value);
				}
			}
			
			public System.String ImpIva
			{
				get
				{
					System.Decimal? data = entity.ImpIva;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ImpIva = null;
					else
						this.entity.ImpIva = Convert.ToDecimal(value);
				}
			}
			
			public System.String Iva
			{
				get
				{
					System.Decimal? data = entity.Iva;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Iva = null;
					else
						this.entity.Iva = Convert.ToDecimal(value);
				}
			}
			

			private esErpExpedientesRecursos entity;
		}

		#region Query Logic
		/// <summary>
		/// Must run on a query before it loads; it routes the result into this entity and shares
		/// its connection.
		/// </summary>
		protected void InitQuery(esErpExpedientesRecursosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = this.Connection;
		}
				
		/// <summary>
		/// Populates this entity from the loaded table, then throws if more than one row came back.
		/// Queries loaded into an entity must therefore narrow the result to a single record, for
		/// example by primary key.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal	= base.PopulateEntity(table);

			if(this.RowCount > 1)
			{
				throw new Exception("esErpExpedientesRecursos can only hold one record of data");
			}

			return retVal;
		}		
		#endregion
		
	}
	
	
	/// <summary>
	/// Encapsulates the 'ERP_EXPEDIENTES_RECURSOS' table
	/// </summary>
	
	[Serializable]
	public class ErpExpedientesRecursos : esErpExpedientesRecursos
	{
        #region ErpExpedientesSaldosCollectionByIdRecursoFk

        /// <summary>
        /// Built on first access with the parent's connection name and registered for saving after
        /// the parent. When Id is set, it loads the ErpExpedientesSaldos rows whose IdRecursoFk
        /// equals Id and records id_recurso_fk as a foreign key. For an unsaved parent with a null
        /// Id it stays empty until ApplyPostSaveKeys fills in the key.
        /// </summary>
        [XmlIgnore]
        public ErpExpedientesSaldosCollection ErpExpedientesSaldosCollectionByIdRecursoFk
        {
            get
            {
                if (this._ErpExpedientesSaldosCollectionByIdRecursoFk == null)
                {
                    this._ErpExpedientesSaldosCollectionByIdRecursoFk = new ErpExpedientesSaldosCollection();
                    this._ErpExpedientesSaldosCollectionByIdRecursoFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpExpedientesSaldosCollectionByIdRecursoFk", this._ErpExpedientesSaldosCollectionByIdRecursoFk);

                    if (this.Id != null)
                    {
                        this._ErpExpedientesSaldosCollectionByIdRecursoFk.Query.Where(this._ErpExpedientesSaldosCollectionByIdRecursoFk.Query.IdRecursoFk == this.Id);
                        this._ErpExpedientesSaldosCollectionByIdRecursoFk.Query.Load();
                        this._ErpExpedientesSaldosCollectionByIdRecursoFk.fks.Add("id_recurso_fk", this.Id);
                    }
                }


                return this._ErpExpedientesSaldosCollectionByIdRecursoFk;
            }
	
            set
            {
                // Only null is accepted. It drops the cached collection and its post-save
                // registration, so the next get reloads from the database.
                if (value != null) throw new Exception("'value' Must be null");

                if (this._ErpExpedientesSaldosCollectionByIdRecursoFk != null)
                {
                    this.RemovePostSave("ErpExpedientesSaldosCollectionByIdRecursoFk");
                    this._ErpExpedientesSaldosCollectionByIdRecursoFk = null;
                } 

            } 
        }

        private ErpExpedientesSaldosCollection _ErpExpedientesSaldosCollectionByIdRecursoFk;
        #endregion

        /// <summary>
        /// Exposes the child collection as a hierarchical property, with an empty
        /// ErpExpedientesSaldos as the item template.
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            props.Add(new esPropertyDescriptor(this, "ErpExpedientesSaldosCollectionByIdRecursoFk", typeof(ErpExpedientesSaldosCollection), new ErpExpedientesSaldos()));
            return props;
        }

        #region Housekeeping methods

        protected override void ApplyPreSaveKeys()
        {
        }


        /// <summary>
        /// Runs after this entity is saved, when Id holds its value. It copies Id into IdRecursoFk
        /// of each child still marked as added, and only when the child collection was accessed.
        /// </summary>
        protected override void ApplyPostSaveKeys()
        {
            if (this._ErpExpedientesSaldosCollectionByIdRecursoFk != null)
            {
                foreach (ErpExpedientesSaldos obj in this._ErpExpedientesSaldosCollectionByIdRecursoFk)
                {
                    if (obj.es.IsAdded)
                    {
                        obj.IdRecursoFk = this.Id;
                    }
                }
            }
        }

        protected override void ApplyPostOneSaveKeys()
        {
        }

		#endregion

		

        #region Properties

        protected override EntitySpaces.Interfaces.IMetadata Meta
        {
            get { return ErpExpedientesRecursosMetadata.Meta(); }
        }

        #endregion

        #region 'Dynamic Query'
        /// <summary>
        /// Shares the cached query field with the Query property, so primary key loads and callers
        /// work on the same query object.
        /// </summary>
        protected override esErpExpedientesRecursosQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpExpedientesRecursosQuery();
                base.InitQuery(this.query);
            }

            return this.query;
        }
        #endregion
        #region Constructors
        public ErpExpedientesRecursos()
        {
        }
        public ErpExpedientesRecursos(DataRow row) : base(row)
        {
        }
        #endregion
        #region Dynamic Query

        /// <summary>
        /// Created and wired on first access; repeated access returns the same query, with any
        /// conditions already added to it.
        /// </summary>
        [BrowsableAttribute( false )]
        public ErpExpedientesRecursosQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpExpedientesRecursosQuery();
                    base.InitQuery(this.query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// Drops the cached query so the next access builds a fresh one without earlier conditions;
        /// a query reference a caller still holds is no longer this entity's query.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Replaces the cached query with the caller's and wires it to this entity before loading.
        /// It returns whether a row was populated and throws if more than one row comes back.
        /// </summary>
        public bool Load(ErpExpedientesRecursosQuery query)
        {
            this.query = query;
            base.InitQuery(this.query);
            return this.Query.Load();
        }
        #endregion
		
		private ErpExpedientesRecursosQuery query;
	}



	/// <summary>
	/// Each property returns a new query item naming a column and its type. The column names match
	/// those used by the entity properties.
	/// </summary>
	[Serializable]
	abstract public class esErpExpedientesRecursosQuery : esDynamicQuery
	{
		#region Constructor
		protected esErpExpedientesRecursosQuery() {}
		#endregion

		#region Load Delegate
		override protected IMetadata Meta
		{
			get { return ErpExpedientesRecursosMetadata.Meta(); }
		}
		#endregion
 		
		#region Properties Collection

		public esQueryItem Id
		{
			get {return new esQueryItem(this, "id", esSystemType.Int32);}
		} 
		
		public esQueryItem Nombre
		{
			get {return new esQueryItem(this, "nombre", esSystemType.String);}
		} 
		
		public esQueryItem Precio
		{
			get {return new esQueryItem(this, "precio", esSystemType.Decimal);}
		} 
		
		public esQueryItem Tipo
		{
			get {return new esQueryItem(this, "Tipo", esSystemType.Int32);}
		} 
		
		public esQueryItem Base
		{
			get {return new esQueryItem(this, "base", esSystemType.Decimal);}
		} 
		
		public esQueryItem ImpIva
		{
			get {return new esQueryItem(this, "imp_iva", esSystemType.Decimal);}
		} 
		
		public esQueryItem Iva
		{
			get {return new esQueryItem(this, "iva", esSystemType.Decimal);}
		} 		

		#endregion
		
	}
	
	
	[Serializable]
	[XmlType("ErpExpedientesRecursosCollection")]
	public class ErpExpedientesRecursosCollection : esErpExpedientesRecursosCollection, IEnumerable<ErpExpedientesRecursos>
	{
		public ErpExpedientesRecursosCollection()
		{

		}
		
		/// <summary>
		/// Copies the current entities into a new List, so adding to or removing from the list does
		/// not change the collection.
		/// </summary>
		public static implicit operator List<ErpExpedientesRecursos>(ErpExpedientesRecursosCollection coll)
		{
			List<ErpExpedientesRecursos> list = new List<ErpExpedientesRecursos>();
			
			foreach (ErpExpedientesRecursos emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Query Logic
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpExpedientesRecursosMetadata.Meta(); }
		}

		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpExpedientesRecursosQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}
		#endregion

		/// <summary>
		/// Wraps each loaded DataRow in an entity when the collection is populated.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpExpedientesRecursos(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpExpedientesRecursos();
		}		
		
		#region Dynamic Query

		/// <summary>
		/// Created and wired on first access; later accesses return the same query with its
		/// accumulated conditions.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpExpedientesRecursosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpExpedientesRecursosQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// 	Removes the current 'dynamic query' and allows the memory to be freed up.
		/// 	Warning: If you are using a 'dynamic query' reference created by accessing this classes 'Query' property, 
		/// 	and then make a call to QueryReset(), you will invalidate that reference!
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}


		/// <summary>
		/// 	Loads this collection with the given ErpExpedientesRecursosQuery.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public bool Load(ErpExpedientesRecursosQuery query)
		{
			// Wiring the caller's query routes its loaded table into OnQueryLoaded, which fills
			// this collection.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Fluent API 
		/// <summary>
		/// Hides the base AddNew to return the typed entity created by AddNewEntity.
		/// </summary>
		public new ErpExpedientesRecursos AddNew()
		{
			ErpExpedientesRecursos entity = base.AddNewEntity() as ErpExpedientesRecursos;
			
			return entity;
		}

		public ErpExpedientesRecursos FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpExpedientesRecursos;
		}
		#endregion
		
		#region IEnumerable<ErpExpedientesRecursos> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item, so an item of another type is
		/// yielded as null.
		/// </summary>
		IEnumerator<ErpExpedientesRecursos> IEnumerable<ErpExpedientesRecursos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpExpedientesRecursos;
		}

		#endregion
		
		private ErpExpedientesRecursosQuery query;
	}


	/// <summary>
	/// Encapsulates the 'ERP_EXPEDIENTES_RECURSOS' table
	/// </summary>

	[Serializable]
	public class ErpExpedientesRecursosQuery : esErpExpedientesRecursosQuery
	{
		public ErpExpedientesRecursosQuery()
		{

		}		
		
		/// <summary>
		/// Sets the alias this query uses when it takes part in a join with other queries.
		/// </summary>
		public ErpExpedientesRecursosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
