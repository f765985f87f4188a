/*
 * Base classes for the log-send entity and its collection, mapping each property to a column of
 * ERP_PROVEEDORES_LOG_ENVIO through the framework's typed getters and setters. Both classes wire a
 * query by setting its load callback and connection. The entity's callback fills one row and
 * throws if more come back, while the collection's callback fills all rows. Primary-key loads run
 * either as a dynamic query filtered on id or as the stored procedure named in
 * es.spLoadByPrimaryKey. A nested esStrings view converts values to and from text, and SetProperty
 * routes named values to that view or to the typed properties.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpProveedoresLogEnvioCollection : esEntityCollection
	{	
		#region Protected Properties
		
		protected override string GetCollectionName()
		{
			return "ErpProveedoresLogEnvioCollection";
		}
		#endregion
		
		#region Query Logic		
		/// <summary>
		/// Gives the query this collection's callback, so loading the query fills this collection,
		/// and this collection's connection, so both use the same data source.
		/// </summary>
		protected void InitQuery(esErpProveedoresLogEnvioQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;			
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded; an empty result returns false.
			return (this.RowCount > 0) ? true : false;		
		}
		
		/// <summary>
		/// The framework passes queries as esDynamicQuery; only a query of this entity's query type
		/// survives the as cast and gets wired.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpProveedoresLogEnvioQuery);
		}
		#endregion
		
		#region Fill Collection
		public virtual ErpProveedoresLogEnvio DetachEntity(ErpProveedoresLogEnvio entity)
		{
			return base.DetachEntity(entity) as ErpProveedoresLogEnvio;
		}

		public virtual ErpProveedoresLogEnvio AttachEntity(ErpProveedoresLogEnvio entity)
		{
			return base.AttachEntity(entity) as ErpProveedoresLogEnvio;
		}
		
		public virtual void Combine(ErpProveedoresLogEnvioCollection collection)
		{
			base.Combine(collection);
		}
		#endregion
		
		#region IEnumerable<ErpProveedoresLogEnvio> Members
		/// <summary>
		/// Hides the base indexer to return the typed entity; it is read-only.
		/// </summary>
		public new ErpProveedoresLogEnvio this[int index]
		{
			get { return base[index] as ErpProveedoresLogEnvio; }
		}
		#endregion
		
		#region GetEntityType
		public override Type GetEntityType()
		{
			return typeof(ErpProveedoresLogEnvio);
		}
		#endregion
  
	}

	[Serializable]
	public abstract class esErpProveedoresLogEnvio : esEntity
	{
		
		/// <summary>
		/// Returns null here; ErpProveedoresLogEnvio overrides it with a lazily created,
		/// initialized query, and the dynamic primary-key load depends on that override.
		/// </summary>
		protected virtual esErpProveedoresLogEnvioQuery GetDynamicQuery()
		{
			return null;
		}
		#region Constructors
		
		/// <summary>
		/// Constructor ErpProveedoresLogEnvio
		/// </summary>
		public esErpProveedoresLogEnvio()
		{
		}
		
		/// <summary>
		/// Constructor for ErpProveedoresLogEnvio
		/// </summary>
		/// <param name="row"></param>
		public esErpProveedoresLogEnvio(DataRow row) : base(row)
		{
		}
		#endregion
		
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity from the database through a Primary Key filter.
		/// </summary>
		/// <param name="id"></param>
		/// <returns>bool - True if the entity is found in the database, False if the entity is not found</returns> 
		public virtual bool LoadByPrimaryKey(int id)
		{
			// The access type on the entity's connection picks the path: DynamicSQL builds a
			// filtered query, and any other value calls the stored procedure.
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Loads an entity from the database through a Primary Key filter.
		/// </summary>
		/// <param name="sqlAccessType">An instance of the esSqlAccessType enum</param>
		/// <param name="id"></param>
		/// <returns>bool - True if the entity is found in the database, False if the entity is not found</returns> 
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			// Same choice, but the caller's access type replaces the connection's setting.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
			// The filter is added to the query from GetDynamicQuery, and Load runs it through the
			// OnQueryLoaded callback that InitQuery set on it, which fills this entity.
			esErpProveedoresLogEnvioQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The key is passed as a parameter named id to the procedure named in
			// es.spLoadByPrimaryKey.
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
	
		#region ISerializable Members
		
		/// <summary>
		/// Sets each property named in the dictionary to its value.
		/// </summary>
		/// <param name="values"></param>
		public override void SetProperties(System.Collections.IDictionary values)
		{
		    // Each key is taken as a property name; the foreach casts keys to string, so a
		    // non-string key throws InvalidCastException.
		    foreach (string propertyName in values.Keys)	    
				this.SetProperty(propertyName, values[propertyName]);
		}
		
		/// <summary>
		/// Sets a property by name.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		public override void SetProperty(string name, object value)
		{
			// An entity with no row gets a new one first, so SetProperty can populate a fresh
			// entity.
			if (this.Row == null) this.AddNew();

			// Lookup is by property name such as IdProveedor, not by column name such as
			// id_proveedor.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and string values go through the esStrings view, which parses text into the
				// column's type; for example "42" for IdProveedor becomes 42 via Convert.ToInt32.
				// Names missing from this switch, such as Mensaje and MsgCompleto, are ignored on
				// this path without error.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the string property
					switch (name)
					{				
						case "Id": this.str.Id = (string)value; break;							
						case "IdProveedor": this.str.IdProveedor = (string)value; break;							
						case "NombreProveedor": this.str.NombreProveedor = (string)value; break;							
						case "FechaEnvio": this.str.FechaEnvio = (string)value; break;							
						case "DireccionEnvio": this.str.DireccionEnvio = (string)value; break;							
						case "Cc": this.str.Cc = (string)value; break;							
						case "Cco": this.str.Cco = (string)value; break;							
						case "Asunto": this.str.Asunto = (string)value; break;							
						case "Adjuntos": this.str.Adjuntos = (string)value; break;							
						case "Enviado": this.str.Enviado = (string)value; break;							
						case "Entidad": this.str.Entidad = (string)value; break;							
						case "Error": this.str.Error = (string)value; break;							
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type matches exactly:
					// a long for Id or an int for Enviado is ignored without error, as is a
					// non-string value for a text property such as Asunto, which has no case here.
					switch (name)
					{				
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "IdProveedor":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdProveedor = (System.Nullable<System.Int32>)value;
							break;
						case "FechaEnvio":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaEnvio = (System.Nullable<System.DateTime>)value;
							break;
						case "Mensaje":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Mensaje = (System.Byte[])value;
							break;
						case "Enviado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Enviado = (System.Nullable<System.Boolean>)value;
							break;
						case "MsgCompleto":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.MsgCompleto = (System.Byte[])value;
							break;
					}
				}
			}
			else if(this.Row.Table.Columns.Contains(name))
			{		
					this.Row[name] = value;
			}
			else
			{
				// Names matching neither a property nor a column throw.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		
		
		#region Properties

		
		/// <summary>
		/// Maps to ERP_PROVEEDORES_LOG_ENVIO.id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				// Columns are addressed by their database names, which the query class repeats for
				// its filter items; renaming a column means changing both places.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROVEEDORES_LOG_ENVIO.id_proveedor
		/// </summary>
		virtual public System.Nullable<System.Int32> IdProveedor
		{
			get
			{
				return base.GetSystemInt32("id_proveedor");
			}
			
			set
			{
				base.SetSystemInt32("id_proveedor", value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_PROVEEDORES_LOG_ENVIO.Nombre_Proveedor
		/// </summary>
		virtual public System.String NombreProveedor
		{
			get
			{
				return base.GetSystemString("Nombre_Proveedor");
			}
			
			set
			{
				base.SetSystemString("Nombre_Proveedor", value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_PROVEEDORES_LOG_ENVIO.Fecha_Envio
		/// </summary>
		virtual public System.Nullable<System.DateTime> FechaEnvio
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Envio");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Envio", value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_PROVEEDORES_LOG_ENVIO.Direccion_Envio
		/// </summary>
		virtual public System.String DireccionEnvio
		{
			get
			{
				return base.GetSystemString("Direccion_Envio");
			}
			
			set
			{
				base.SetSystemString("Direccion_Envio", value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_PROVEEDORES_LOG_ENVIO.CC
		/// </summary>
		virtual public System.String Cc
		{
			get
			{
				return base.GetSystemString("CC");
			}
			
			set
			{
				base.SetSystemString("CC", value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_PROVEEDORES_LOG_ENVIO.CCO
		/// </summary>
		virtual public System.String Cco
		{
			get
			{
				return base.GetSystemString("CCO");
			}
			
			set
			{
				base.SetSystemString("CCO", value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_PROVEEDORES_LOG_ENVIO.Asunto
		/// </summary>
		virtual public System.String Asunto
		{
			get
			{
				return base.GetSystemString("Asunto");
			}
			
			set
			{
				base.SetSystemString("Asunto", value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_PROVEEDORES_LOG_ENVIO.Mensaje
		/// </summary>
		virtual public System.Byte[] Mensaje
		{
			get
			{
				// Mensaje and MsgCompleto have no text form in esStrings, so through SetProperty
				// they can be set only with a byte[] value.
				return base.GetSystemByteArray("Mensaje");
			}
			
			set
			{
				base.SetSystemByteArray("Mensaje", value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_PROVEEDORES_LOG_ENVIO.adjuntos
		/// </summary>
		virtual public System.String Adjuntos
		{
			get
			{
				return base.GetSystemString("adjuntos");
			}
			
			set
			{
				base.SetSystemString("adjuntos", value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_PROVEEDORES_LOG_ENVIO.enviado
		/// </summary>
		virtual public System.Nullable<System.Boolean> Enviado
		{
			get
			{
				return base.GetSystemBoolean("enviado");
			}
			
			set
			{
				base.SetSystemBoolean("enviado", value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_PROVEEDORES_LOG_ENVIO.Entidad
		/// </summary>
		virtual public System.String Entidad
		{
			get
			{
				return base.GetSystemString("Entidad");
			}
			
			set
			{
				base.SetSystemString("Entidad", value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_PROVEEDORES_LOG_ENVIO.Msg_Completo
		/// </summary>
		virtual public System.Byte[] MsgCompleto
		{
			get
			{
				return base.GetSystemByteArray("Msg_Completo");
			}
			
			set
			{
				base.SetSystemByteArray("Msg_Completo", value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_PROVEEDORES_LOG_ENVIO.error
		/// </summary>
		virtual public System.String Error
		{
			get
			{
				return base.GetSystemString("error");
			}
			
			set
			{
				base.SetSystemString("error", value);
			}
		}
		#endregion
	
		#region String Properties

		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use and kept; the backing field is NonSerialized, so after
				// deserialization it is null and gets rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Text view of the entity: getters return String.Empty for null values, and setters turn
		/// null or empty text into null and otherwise convert with Convert. For example, setting
		/// Enviado to "True" stores true, while "abc" makes Convert.ToBoolean throw
		/// FormatException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpProveedoresLogEnvio entity)
			{
				this.entity = entity;
			}


			#region Properties
			

			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text clears the column rather than failing to parse; "abc" makes
					// Convert.ToInt32 throw FormatException, and "3000000000" throws
					// OverflowException.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
				
			public System.String IdProveedor
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdProveedor;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdProveedor = null;
					else
						entity.IdProveedor = Convert.ToInt32(value);
				}
			}
			
				
			public System.String NombreProveedor
			{
				get
				{
					System.String data = entity.NombreProveedor;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreProveedor = null;
					else
						entity.NombreProveedor = Convert.ToString(value);
				}
			}		
			
			/// <summary>
			/// Maps to ERP_PROVEEDORES_LOG_ENVIO.Fecha_Envio
			/// </summary>
			public System.String FechaEnvio
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaEnvio;
					// Convert.ToString and Convert.ToDateTime both use the current culture, so
					// text written under one culture may fail to parse, or parse to another date,
					// under a different culture.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaEnvio = null;
					else
						entity.FechaEnvio = Convert.ToDateTime(value);
				}
			}
			
				
			public System.String DireccionEnvio
			{
				get
				{
					System.String data = entity.DireccionEnvio;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DireccionEnvio = null;
					else
						entity.DireccionEnvio = Convert.ToString(value);
				}
			}
			
				
			public System.String Cc
			{
				get
				{
					System.String data = entity.Cc;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Cc = null;
					else
						entity.Cc = Convert.ToString(value);
				}
			}
			
				
			public System.String Cco
			{
				get
				{
					System.String data = entity.Cco;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Cco = null;
					else
						entity.Cco = Convert.ToString(value);
				}
			}
			
				
			public System.String Asunto
			{
				get
				{
					System.String data = entity.Asunto;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Asunto = null;
					else
						entity.Asunto = Convert.ToString(value);
				}
			}
			
				
			public System.String Adjuntos
			{
				get
				{
					System.String data = entity.Adjuntos;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Adjuntos = null;
					else
						entity.Adjuntos = Convert.ToString(value);
				}
			}
			
				
			public System.String Enviado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Enviado;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Enviado = null;
					else
						entity.Enviado = Convert.ToBoolean(value);
				}
			}
			
				
			public System.String Entidad
			{
				get
				{
					System.String data = entity.Entidad;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Entidad = null;
					else
						entity.Entidad = Convert.ToString(value);
				}
			}
			
				
			public System.String Error
			{
				get
				{
					System.String data = entity.Error;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Error = null;
					else
						entity.Error = Convert.ToString(value);
				}
			}			
			#endregion		
			
			private esErpProveedoresLogEnvio entity;
		}
		
		[NonSerialized]
		private esStrings esstrings;
		#endregion
		
	
        /// <summary>
        /// The callback fills this entity and the connection comes from the entity;
        /// ErpProveedoresLogEnvio calls this from GetDynamicQuery and Load before any load runs.
        /// </summary>
        protected void InitQuery(esErpProveedoresLogEnvioQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;			
		}
		#region Query Logic
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The result of PopulateEntity is returned unchanged once the row count check passes.
			bool retVal = base.PopulateEntity(table);

			// An entity holds one record, so a query returning two or more rows throws after the
			// entity has already been populated; queries should filter on a unique column such as
			// id.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpProveedoresLogEnvio can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion
	}
}
