/*
 * Provides a typed collection and a single-row entity for the ERP_ESTADOS_ALQUILER table: an
 * integer key, an integer code, a description and three boolean flags. The collection recasts the
 * base class's members to ErpEstadosAlquiler and ties dynamic queries to itself through
 * HookupQuery and InitQuery, so loaded tables fill it via OnQueryLoaded. The entity loads by key
 * through dynamic SQL or a stored procedure, chosen by the connection setting or the caller.
 * SetProperty routes values by property name through typed properties or the esStrings text
 * wrapper, and each value is stored in the entity's DataRow under a column name from
 * ErpEstadosAlquilerMetadata.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadosAlquilerCollection : esEntityCollection
	{
		public esErpEstadosAlquilerCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpEstadosAlquilerCollection";
		}

		#region Query Logic							
		/// <summary>
		/// Sends the query's results to OnQueryLoaded and gives the query the collection's
		/// connection; it must run before the query loads.
		/// </summary>
		protected void InitQuery(esErpEstadosAlquilerQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}	
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result returns false rather than throwing, and no cap applies to the number
			// of rows a collection may take.
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The as cast yields null for any other query type, and InitQuery then fails on its first
		/// member access, so only an esErpEstadosAlquilerQuery may be passed here.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpEstadosAlquilerQuery);
		}		
		#endregion
				
		/// <summary>
		/// Typed wrapper over the base call; as returns null if the base result is not an
		/// ErpEstadosAlquiler.
		/// </summary>
		virtual public ErpEstadosAlquiler DetachEntity(ErpEstadosAlquiler entity)
		{
			return base.DetachEntity(entity) as ErpEstadosAlquiler;
		}
		
		virtual public ErpEstadosAlquiler AttachEntity(ErpEstadosAlquiler entity)
		{
			return base.AttachEntity(entity) as ErpEstadosAlquiler;
		}
		
		virtual public void Combine(ErpEstadosAlquilerCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// new hides the base indexer, so this typed version applies only when the collection is
		/// referenced by this type or a subclass; a base-typed reference uses the base indexer.
		/// </summary>
		new public ErpEstadosAlquiler this[int index]
		{
			get
			{
				return base[index] as ErpEstadosAlquiler;
			}
		}
		
		/// <summary>
		/// Reports ErpEstadosAlquiler as the member type of this collection.
		/// </summary>
		override public Type GetEntityType()
		{
			return typeof(ErpEstadosAlquiler);
		}
		
	}
}

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadosAlquiler : esEntity
	{

		/// <summary>
		/// Returns null at this level, and LoadByPrimaryKeyDynamic uses the result directly, so
		/// dynamic-SQL loading depends on a subclass override that supplies a query.
		/// </summary>
		protected virtual esErpEstadosAlquilerQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpEstadosAlquiler()
		{

		}

		public esErpEstadosAlquiler(DataRow row)
			: base(row)
		{

		}
		
		/// <summary>
		/// Anything other than DynamicSQL selects the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 estadoAlquilerId)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(estadoAlquilerId);
			else
				return LoadByPrimaryKeyStoredProcedure(estadoAlquilerId);
		}
		
        /// <summary>
        /// Same choice as above, but the caller's access type takes precedence over the
        /// connection's setting.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 estadoAlquilerId)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(estadoAlquilerId);
            else
                return LoadByPrimaryKeyStoredProcedure(estadoAlquilerId);
        }
        
        
		/// <summary>
		/// Loads an entity by primary key
		/// using Dynamic SQL.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 estadoAlquilerId)
		{
			esErpEstadosAlquilerQuery query = this.GetDynamicQuery();

			// Equality on the primary key; OnQueryLoaded throws if more than one row comes back.
			query.Where(query.EstadoAlquilerId == estadoAlquilerId);
			                             
            return query.Load();			
		}
		
		/// <summary>
		/// Loads an entity by primary key
		/// using the LoadByPrimaryKey stored procedure.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 estadoAlquilerId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the column estado_alquiler_id; the procedure name comes
			// from es.spLoadByPrimaryKey.
			parms.Add("estado_alquiler_id", estadoAlquilerId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		

        /// <summary>
        /// Applies keys in enumeration order; an unknown name throws partway through, and keys
        /// already applied stay set.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        /// <summary>
        /// Assigns a value to the specified property name
        /// </summary>
        /// <param name="name">The name of the property</param>
        /// <param name="value">The new value</param>
		public override void SetProperty(string name, object value)
		{
            // Adds a row first so that a fresh entity has somewhere to store the value.
            if(this.Row == null) this.AddNew();

			// Matches property names such as "EstadoAlquilerCodigo"; column names only succeed
			// through the Row.Table fallback below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Text is parsed by the esStrings setters, so "3" for EstadoAlquilerCodigo becomes
				// 3 and "" becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "EstadoAlquilerId": this.str.EstadoAlquilerId = (string)value; break;
						case "EstadoAlquilerCodigo": this.str.EstadoAlquilerCodigo = (string)value; break;
						case "EstadoAlquilerDescripcion": this.str.EstadoAlquilerDescripcion = (string)value; break;
						case "EstadoAlquilerDefecto": this.str.EstadoAlquilerDefecto = (string)value; break;
						case "EstadoAlquilerFinalizado": this.str.EstadoAlquilerFinalizado = (string)value; break;
						case "EstadoAlquilerEntregado": this.str.EstadoAlquilerEntregado = (string)value; break;
					}
				}
				else
				{
					// Only an exact runtime type match is stored; an Int64 code, for instance, is
					// skipped without error, as is any non-string value for
					// EstadoAlquilerDescripcion, which has no case here.
					switch (name)
					{
						case "EstadoAlquilerId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EstadoAlquilerId = (System.Nullable<System.Int32>)value;
							break;
						case "EstadoAlquilerCodigo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EstadoAlquilerCodigo = (System.Nullable<System.Int32>)value;
							break;
						case "EstadoAlquilerDefecto":
							if (value == null || value.GetType().ToString() == "System.Boolean") 
								this.EstadoAlquilerDefecto = (System.Nullable<System.Boolean>)value;
							break;
						case "EstadoAlquilerFinalizado":
							if (value == null || value.GetType().ToString() == "System.Boolean") 
								this.EstadoAlquilerFinalizado = (System.Nullable<System.Boolean>)value;
							break;
						case "EstadoAlquilerEntregado":
							if (value == null || value.GetType().ToString() == "System.Boolean") 
								this.EstadoAlquilerEntregado = (System.Nullable<System.Boolean>)value;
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
		/// Maps to ERP_ESTADOS_ALQUILER.estado_alquiler_id
		/// </summary> 
		public virtual System.Nullable<System.Int32> EstadoAlquilerId
		{
			get
			{
				return base.GetSystemInt32(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerId);
			}
			
			set
			{
				base.SetSystemInt32(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESTADOS_ALQUILER.estado_alquiler_codigo
		/// </summary> 
		public virtual System.Nullable<System.Int32> EstadoAlquilerCodigo
		{
			get
			{
				return base.GetSystemInt32(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerCodigo);
			}
			
			set
			{
				base.SetSystemInt32(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerCodigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESTADOS_ALQUILER.estado_alquiler_descripcion
		/// </summary> 
		public virtual System.String EstadoAlquilerDescripcion
		{
			get
			{
				return base.GetSystemString(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerDescripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESTADOS_ALQUILER.estado_alquiler_defecto
		/// </summary> 
		public virtual System.Nullable<System.Boolean> EstadoAlquilerDefecto
		{
			get
			{
				return base.GetSystemBoolean(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerDefecto);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerDefecto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESTADOS_ALQUILER.estado_alquiler_finalizado
		/// </summary> 
		public virtual System.Nullable<System.Boolean> EstadoAlquilerFinalizado
		{
			get
			{
				return base.GetSystemBoolean(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerFinalizado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerFinalizado, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESTADOS_ALQUILER.estado_alquiler_entregado
		/// </summary> 
		public virtual System.Nullable<System.Boolean> EstadoAlquilerEntregado
		{
			get
			{
				return base.GetSystemBoolean(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerEntregado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerEntregado, value);
			}
		}

        /// <summary>
        /// Built on first access and reused; hidden from designer property grids.
        /// </summary>
        [System.ComponentModel.Browsable(false)]    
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
		/// Excluded from serialization; the str getter rebuilds it after deserialization.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings = null;

		/// <summary>
		/// Converts each property to text (null reads as "") and back (null or "" stores null);
		/// unparsable text throws FormatException.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpEstadosAlquiler entity)
			{
				this.entity = entity;
			}
			
			public System.String EstadoAlquilerId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EstadoAlquilerId;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// " " counts as non-empty and makes Convert.ToInt32 throw FormatException.
					if(value == null || value.Length == 0) 
						this.entity.EstadoAlquilerId = null;
					else
						this.entity.EstadoAlquilerId = System.Convert.ToInt32(value);
				}
			}
				
			public System.String EstadoAlquilerCodigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EstadoAlquilerCodigo;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Same parsing as the key, so for example "10" stores 10.
					if(value == null || value.Length == 0) 
						this.entity.EstadoAlquilerCodigo = null;
					else
						this.entity.EstadoAlquilerCodigo = System.Convert.ToInt32(value);
				}
			}
				
			public System.String EstadoAlquilerDescripcion
			{
				get
				{
					System.String data = entity.EstadoAlquilerDescripcion;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.EstadoAlquilerDescripcion = null;
					else
						this.entity.EstadoAlquilerDescripcion = System.Convert.ToString(value);
				}
			}
				
			public System.String EstadoAlquilerDefecto
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoAlquilerDefecto;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Accepts "true" or "false" in any letter case; "1" throws FormatException.
					if(value == null || value.Length == 0) 
						this.entity.EstadoAlquilerDefecto = null;
					else
						this.entity.EstadoAlquilerDefecto = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String EstadoAlquilerFinalizado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoAlquilerFinalizado;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.EstadoAlquilerFinalizado = null;
					else
						this.entity.EstadoAlquilerFinalizado = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String EstadoAlquilerEntregado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoAlquilerEntregado;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.EstadoAlquilerEntregado = null;
					else
						this.entity.EstadoAlquilerEntregado = System.Convert.ToBoolean(value);
				}
			}
			

			private esErpEstadosAlquiler entity;
		}
		
        /// <summary>
        /// Must run on a query before it loads, so the results come back to this entity over the
        /// same connection.
        /// </summary>
        protected void InitQuery(esErpEstadosAlquilerQuery query)
        {
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }
        
		/// <returns>true if success false if failed</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity first, so with two or more rows the data is already loaded when the
			// exception below is thrown.
			bool retVal = base.PopulateEntity(table);
			
			if(this.RowCount > 1)
			{
				throw new Exception("esErpEstadosAlquiler can only hold one record of data");
			}

			return retVal;
		}
	}
	

	
}
