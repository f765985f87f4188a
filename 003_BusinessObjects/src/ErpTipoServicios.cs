/*
 * Maps one row of the ERP_TIPO_SERVICIOS table onto an EntitySpaces entity. esErpTipoServicios
 * holds the typed column properties, a string-conversion view and the single-row load logic.
 * ErpTipoServicios adds the metadata, a cached dynamic query and two lazily loaded child
 * collections. A primary-key load goes either through a stored procedure or through the cached
 * query, whose load delegate passes the rows to PopulateEntity and rejects more than one row.
 * Values set by name go through SetProperty, which sends strings to the str converters and typed
 * values to the typed properties; after a save, ApplyPostSaveKeys copies the new Id into the added
 * child rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Base entity with all column logic; it cannot build its own query, so the load paths that
	/// need one depend on a subclass overriding GetDynamicQuery.
	/// </summary>
	[Serializable]
	abstract public class esErpTipoServicios : esEntity
	{
		#region Derived Property Extensions

		/// <summary>
		/// Returns null here; ErpTipoServicios overrides it with a lazily created query wired
		/// through InitQuery, which LoadByPrimaryKeyDynamic needs.
		/// </summary>
		virtual protected esErpTipoServiciosQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		#region Default Constructor
		public esErpTipoServicios()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow, as the collection does when it builds one entity per loaded
		/// row.
		/// </summary>
		public esErpTipoServicios(DataRow row)
			: base(row)
		{
		}
		#endregion

		#region Overridden Functions
		/// <summary>
		/// Picks the load path from the connection's configured access type: DynamicSQL builds a
		/// filtered query, and any other value calls the stored procedure.
		/// </summary>
		public virtual System.Boolean LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same choice as above, but the caller names the access type and the connection's setting
		/// is not consulted.
		/// </summary>
		public virtual System.Boolean LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads an entity from the database utilizing the
		/// LoadByPrimaryKey stored procedure.
		/// </summary>
		/// <param name="id"></param> 
		/// <returns>Returns true on success, false on failure.</returns>
		private System.Boolean LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// Parameters go to the procedure named by es.spLoadByPrimaryKey, under the key id.
			esParameters parms = new esParameters();
			parms.Add("id", id);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);

		}

		/// <summary>
		/// Loads an entity from the database utilizing dynamic SQL.
		/// </summary>
		/// <param name="id"></param> 
		/// <returns>Returns true on success, false on failure.</returns>
		private System.Boolean LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// The query comes from the subclass override, already wired so that its Load hands the
			// result table to OnQueryLoaded.
			esErpTipoServiciosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			// Returns the load result; OnQueryLoaded throws if more than one row comes back.
			return query.Load();
		}
		#endregion

		#region IEntity Override Methods

		/// <summary>
		/// Applies each key through SetProperty in the dictionary's enumeration order; an unknown
		/// key throws after the earlier keys have already been applied.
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
			// Creates a row first, so the setters and the Row.Table lookup below have something to
			// write into.
			if (this.Row == null) this.AddNew();

			// Looks the name up among metadata property names such as TipoServicioSerie, not among
			// database column names such as tipo_servicio_serie.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str converters, so "12" for Codigo becomes
				// 12, while "" or null becomes null. Text such as "abc" makes Convert.ToInt32
				// throw FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (System.String)value; break;
						case "Codigo": this.str.Codigo = (System.String)value; break;
						case "Nombre": this.str.Nombre = (System.String)value; break;
						case "Tipo": this.str.Tipo = (System.String)value; break;
						case "TipoServicioSerie": this.str.TipoServicioSerie = (System.String)value; break;
						case "Caducidad": this.str.Caducidad = (System.String)value; break;
						case "Retimbrado": this.str.Retimbrado = (System.String)value; break;
						case "Imprimir": this.str.Imprimir = (System.String)value; break;
						case "Defecto": this.str.Defecto = (System.String)value; break;
						case "AgrupaApp": this.str.AgrupaApp = (System.String)value; break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{
						// Typed values are assigned only when the runtime type matches exactly, so
						// a long 5 for Id or an int for Imprimir is ignored. Nombre and
						// TipoServicioSerie have no case here, so non-string values for them are
						// dropped.
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "Codigo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Int32?)value;
							break;
						case "Tipo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Int32?)value;
							break;
						case "Caducidad":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Caducidad = (System.Int32?)value;
							break;
						case "Retimbrado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Retimbrado = (System.Int32?)value;
							break;
						case "Imprimir":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Imprimir = (System.Boolean?)value;
							break;
						case "Defecto":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Defecto = (System.Boolean?)value;
							break;
						case "AgrupaApp":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AgrupaApp = (System.Boolean?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column present in the row's table but unknown to the metadata is written to
				// the row directly, without any type check.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion

		#region esMetadataProvider Members

		/// <summary>
		/// Each typed property reads and writes the current row through the base class, keyed by
		/// the database column name from ErpTipoServiciosMetadata.ColumnNames; the nullable type
		/// lets an absent value come back as null.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpTipoServiciosMetadata.ColumnNames.Id);
			}

			set
			{
				base.SetSystemInt32(ErpTipoServiciosMetadata.ColumnNames.Id, value);
			}
		}

		public virtual System.Int32? Codigo
		{
			get
			{
				return base.GetSystemInt32(ErpTipoServiciosMetadata.ColumnNames.Codigo);
			}

			set
			{
				base.SetSystemInt32(ErpTipoServiciosMetadata.ColumnNames.Codigo, value);
			}
		}

		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpTipoServiciosMetadata.ColumnNames.Nombre);
			}

			set
			{
				base.SetSystemString(ErpTipoServiciosMetadata.ColumnNames.Nombre, value);
			}
		}

		public virtual System.Int32? Tipo
		{
			get
			{
				return base.GetSystemInt32(ErpTipoServiciosMetadata.ColumnNames.Tipo);
			}

			set
			{
				base.SetSystemInt32(ErpTipoServiciosMetadata.ColumnNames.Tipo, value);
			}
		}

		public virtual System.String TipoServicioSerie
		{
			get
			{
				return base.GetSystemString(ErpTipoServiciosMetadata.ColumnNames.TipoServicioSerie);
			}

			set
			{
				base.SetSystemString(ErpTipoServiciosMetadata.ColumnNames.TipoServicioSerie, value);
			}
		}

		public virtual System.Int32? Caducidad
		{
			get
			{
				return base.GetSystemInt32(ErpTipoServiciosMetadata.ColumnNames.Caducidad);
			}

			set
			{
				base.SetSystemInt32(ErpTipoServiciosMetadata.ColumnNames.Caducidad, value);
			}
		}

		public virtual System.Int32? Retimbrado
		{
			get
			{
				return base.GetSystemInt32(ErpTipoServiciosMetadata.ColumnNames.Retimbrado);
			}

			set
			{
				base.SetSystemInt32(ErpTipoServiciosMetadata.ColumnNames.Retimbrado, value);
			}
		}

		/// <summary>
		/// The boolean columns map to the SQL bit type in the default provider map.
		/// </summary>
		public virtual System.Boolean? Imprimir
		{
			get
			{
				return base.GetSystemBoolean(ErpTipoServiciosMetadata.ColumnNames.Imprimir);
			}

			set
			{
				base.SetSystemBoolean(ErpTipoServiciosMetadata.ColumnNames.Imprimir, value);
			}
		}

		public virtual System.Boolean? Defecto
		{
			get
			{
				return base.GetSystemBoolean(ErpTipoServiciosMetadata.ColumnNames.Defecto);
			}

			set
			{
				base.SetSystemBoolean(ErpTipoServiciosMetadata.ColumnNames.Defecto, value);
			}
		}

		public virtual System.Boolean? AgrupaApp
		{
			get
			{
				return base.GetSystemBoolean(ErpTipoServiciosMetadata.ColumnNames.AgrupaApp);
			}

			set
			{
				base.SetSystemBoolean(ErpTipoServiciosMetadata.ColumnNames.AgrupaApp, value);
			}
		}

		/// <summary>
		/// Created on first access and cached. The backing field is NonSerialized, so after
		/// deserialization it starts null and is rebuilt here on the next read.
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
		#endregion
	
		#region String Properties
	
		#region esStrings
		/// <summary>
		/// String view of the entity: getters return an empty string for null and otherwise use
		/// Convert.ToString, and setters treat null or empty as null and otherwise parse the text
		/// into the typed property.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
		
			#region Constructor
			public esStrings(esErpTipoServicios entity)
			{
				this.entity = entity;
			}
			#endregion
		
	
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// For example, Id 42 reads as "42", and a null Id reads as "".
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{			
					// Setting "" clears the value rather than throwing; setting "x1" throws
					// FormatException from Convert.ToInt32.
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Codigo
			{
				get
				{
					System.Int32? data = entity.Codigo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{			
					if(value == null || value.Length == 0)
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToInt32(value);
				}
			}
				
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{			
					if(value == null || value.Length == 0)
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}
				
			public System.String Tipo
			{
				get
				{
					System.Int32? data = entity.Tipo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{			
					if(value == null || value.Length == 0)
						entity.Tipo = null;
					else
						entity.Tipo = Convert.ToInt32(value);
				}
			}
				
			public System.String TipoServicioSerie
			{
				get
				{
					System.String data = entity.TipoServicioSerie;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{			
					if(value == null || value.Length == 0)
						entity.TipoServicioSerie = null;
					else
						entity.TipoServicioSerie = Convert.ToString(value);
				}
			}
				
			public System.String Caducidad
			{
				get
				{
					System.Int32? data = entity.Caducidad;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{			
					if(value == null || value.Length == 0)
						entity.Caducidad = null;
					else
						entity.Caducidad = Convert.ToInt32(value);
				}
			}
				
			public System.String Retimbrado
			{
				get
				{
					System.Int32? data = entity.Retimbrado;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{			
					if(value == null || value.Length == 0)
						entity.Retimbrado = null;
					else
						entity.Retimbrado = Convert.ToInt32(value);
				}
			}
				
			public System.String Imprimir
			{
				get
				{
					System.Boolean? data = entity.Imprimir;
					// Convert.ToString gives "True" or "False" for a boolean.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{			
					// Convert.ToBoolean accepts "true" or "False" in any letter case and ignores
					// surrounding whitespace; "1" or "yes" throws FormatException.
					if(value == null || value.Length == 0)
						entity.Imprimir = null;
					else
						entity.Imprimir = Convert.ToBoolean(value);
				}
			}
				
			public System.String Defecto
			{
				get
				{
					System.Boolean? data = entity.Defecto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{			
					if(value == null || value.Length == 0)
						entity.Defecto = null;
					else
						entity.Defecto = Convert.ToBoolean(value);
				}
			}
				
			public System.String AgrupaApp
			{
				get
				{
					System.Boolean? data = entity.AgrupaApp;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				set
				{			
					if(value == null || value.Length == 0)
						entity.AgrupaApp = null;
					else
						entity.AgrupaApp = Convert.ToBoolean(value);
				}
			}			


			/// <summary>
			/// Entity that every string property reads and writes through; it is set once, in the
			/// constructor.
			/// </summary>
			private esErpTipoServicios entity;
		}
		#endregion

		[NonSerialized]
		private esStrings esstrings = null;

		#endregion

		#region Query Logic
		/// <summary>
		/// Wires a query to this entity: its load callback becomes OnQueryLoaded and it shares the
		/// entity's connection, so both must be set before the query is loaded.
		/// </summary>
		protected void InitQuery(esErpTipoServiciosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}


		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the table first and then checks the single-record rule, so on
			// a multi-row result the rows are already loaded when the exception is thrown.
			bool retVal = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTipoServicios can only hold one record of data");
			}
			return retVal;
		}
		#endregion
		
	}

	/// <summary>
	/// Concrete entity that adds the metadata, query caching and the two child collections linked
	/// by tipo_servicio_fk.
	/// </summary>
	[Serializable]
	public class ErpTipoServicios : esErpTipoServicios
	{
		public ErpTipoServicios()
		{
		}

		public ErpTipoServicios(DataRow row)
			: base(row)
		{
		}

		#region Housekeeping methods

		/// <summary>
		/// Every instance returns the same shared metadata object, built once in
		/// ErpTipoServiciosMetadata.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpTipoServiciosMetadata.Meta();
			}
		}

		/// <summary>
		/// Shares the query field with the Query property, so LoadByPrimaryKey and callers building
		/// on Query use one query object until QueryReset.
		/// </summary>
		protected override esErpTipoServiciosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTipoServiciosQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		#endregion

		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpTipoServiciosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTipoServiciosQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query; the next access to Query or GetDynamicQuery creates and wires a
		/// fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's and wires it before loading; Query then
		/// returns this same object, because the field is no longer null.
		/// </summary>
		public bool Load(ErpTipoServiciosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		#region Hierarchical

		/// <summary>
		/// Child rows whose tipo_servicio_fk equals this Id, loaded on first access and registered
		/// to be saved after this entity.
		/// </summary>
		[XmlIgnore]
		public ErpMaestroServiciosCollection ErpMaestroServiciosCollectionByTipoServicioFk
		{
			get
			{
				if (this._ErpMaestroServiciosCollectionByTipoServicioFk == null)
				{
					this._ErpMaestroServiciosCollectionByTipoServicioFk = new ErpMaestroServiciosCollection();
					// The child collection uses the same named connection as this entity.
					this._ErpMaestroServiciosCollectionByTipoServicioFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpMaestroServiciosCollectionByTipoServicioFk", this._ErpMaestroServiciosCollectionByTipoServicioFk);

					// A new entity without an Id gets an empty collection; its added children
					// receive the key in ApplyPostSaveKeys once the save has produced one.
					if (this.Id.HasValue)
					{
						this._ErpMaestroServiciosCollectionByTipoServicioFk.Query.Where(this._ErpMaestroServiciosCollectionByTipoServicioFk.Query.TipoServicioFk == this.Id);
						this._ErpMaestroServiciosCollectionByTipoServicioFk.Query.Load();
						this._ErpMaestroServiciosCollectionByTipoServicioFk.fks.Add("tipo_servicio_fk", this.Id);
					}
				}
				return this._ErpMaestroServiciosCollectionByTipoServicioFk;
			}

			// Only null is accepted. It discards the cached collection and its post-save
			// registration, so the next read reloads from the database.
			set
			{
				if (value != null) throw new Exception("'value' Must be null");

				if (this._ErpMaestroServiciosCollectionByTipoServicioFk != null)
				{
					this.RemovePostSave("ErpMaestroServiciosCollectionByTipoServicioFk");
					this._ErpMaestroServiciosCollectionByTipoServicioFk = null;
				}
			}
		}

		private ErpMaestroServiciosCollection _ErpMaestroServiciosCollectionByTipoServicioFk;

		/// <summary>
		/// Same lazy pattern as the collection above, for subtype rows linked by tipo_servicio_fk.
		/// </summary>
		[XmlIgnore]
		public ErpSubtipoServiciosCollection ErpSubtipoServiciosCollectionByTipoServicioFk
		{
			get
			{
				if (this._ErpSubtipoServiciosCollectionByTipoServicioFk == null)
				{
					this._ErpSubtipoServiciosCollectionByTipoServicioFk = new ErpSubtipoServiciosCollection();
					this._ErpSubtipoServiciosCollectionByTipoServicioFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpSubtipoServiciosCollectionByTipoServicioFk", this._ErpSubtipoServiciosCollectionByTipoServicioFk);

					if (this.Id.HasValue)
					{
						this._ErpSubtipoServiciosCollectionByTipoServicioFk.Query.Where(this._ErpSubtipoServiciosCollectionByTipoServicioFk.Query.TipoServicioFk == this.Id);
						this._ErpSubtipoServiciosCollectionByTipoServicioFk.Query.Load();
						this._ErpSubtipoServiciosCollectionByTipoServicioFk.fks.Add("tipo_servicio_fk", this.Id);
					}
				}
				return this._ErpSubtipoServiciosCollectionByTipoServicioFk;
			}

			set
			{
				if (value != null) throw new Exception("'value' Must be null");

				if (this._ErpSubtipoServiciosCollectionByTipoServicioFk != null)
				{
					this.RemovePostSave("ErpSubtipoServiciosCollectionByTipoServicioFk");
					this._ErpSubtipoServiciosCollectionByTipoServicioFk = null;
				}
			}
		}

		private ErpSubtipoServiciosCollection _ErpSubtipoServiciosCollectionByTipoServicioFk;

		/// <summary>
		/// Describes the two child collections, each with a sample child entity, for the base
		/// class's hierarchical property handling.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			props.Add(new esPropertyDescriptor(this, "ErpMaestroServiciosCollectionByTipoServicioFk", typeof(ErpMaestroServiciosCollection), new ErpMaestroServicios()));
			props.Add(new esPropertyDescriptor(this, "ErpSubtipoServiciosCollectionByTipoServicioFk", typeof(ErpSubtipoServiciosCollection), new ErpSubtipoServicios()));

			return props;
		}

		/// <summary>
		/// Nothing needs copying into this entity before it is saved.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// Runs after this entity is saved, when Id (auto-increment in the metadata) has its value.
		/// Every child still marked as added gets that Id as TipoServicioFk; children that were
		/// already saved keep the key they have.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if (this._ErpMaestroServiciosCollectionByTipoServicioFk != null)
			{
				foreach (ErpMaestroServicios obj in (IEnumerable<ErpMaestroServicios>)this._ErpMaestroServiciosCollectionByTipoServicioFk)
				{
					if (obj.es.IsAdded)
					{
						obj.TipoServicioFk = this.Id;
					}
				}
			}
			if (this._ErpSubtipoServiciosCollectionByTipoServicioFk != null)
			{
				foreach (ErpSubtipoServicios obj in (IEnumerable<ErpSubtipoServicios>)this._ErpSubtipoServiciosCollectionByTipoServicioFk)
				{
					if (obj.es.IsAdded)
					{
						obj.TipoServicioFk = this.Id;
					}
				}
			}
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		#endregion

		/// <summary>
		/// Cached query shared by GetDynamicQuery, Query and Load; it stays null until first use or
		/// after QueryReset.
		/// </summary>
		private ErpTipoServiciosQuery query;
	}
}
