/*
 * Maps one record of the department configuration table to an EntitySpaces entity with an int key,
 * a nullable int link to an ErpDepartamentos record, and seven text account fields.
 * LoadByPrimaryKey goes either through a dynamic query or through a stored procedure, depending on
 * the access type. A dynamic load reports back through OnQueryLoaded, which fills the entity and
 * refuses more than one row. The str wrapper shows every column as text, and SetProperty uses it
 * to accept string input. The concrete subclass adds a lazily loaded parent department that stays
 * in step with DepartNegocio and is copied back into that key before saving.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base holding the column properties; it returns no query of its own, so the dynamic
	/// load path depends on the subclass override of GetDynamicQuery.
	/// </summary>
	[Serializable]
	abstract public class esErpConfiguracionDepartamentos : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		protected virtual esErpConfiguracionDepartamentosQuery GetDynamicQuery()
		{
			// Any subclass that loads with dynamic SQL must override this; with a null query,
			// LoadByPrimaryKeyDynamic fails with a NullReferenceException at query.Where.
			return null;
		}




		public esErpConfiguracionDepartamentos()
		{
		}
		
		public esErpConfiguracionDepartamentos(DataRow row)
			: base(row)
		{
		}			

		
		#region LoadBy...
		
		/// <summary>
		/// The path comes from the access type set on the connection; any value other than Dynamic
		/// takes the stored procedure route.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 departConfigId)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.Dynamic)
				return this.LoadByPrimaryKeyDynamic(departConfigId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(departConfigId);
		}
		
		/// <summary>
		/// Same choice as the overload above, but the caller's access type replaces the connection
		/// setting for this one call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 departConfigId)
		{
			if(sqlAccessType == esSqlAccessType.Dynamic)
				return this.LoadByPrimaryKeyDynamic(departConfigId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(departConfigId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 departConfigId)
		{
			// The query from GetDynamicQuery is already wired by InitQuery, so Load passes the
			// result table to OnQueryLoaded, and its true or false becomes the return value here.
			esErpConfiguracionDepartamentosQuery query = this.GetDynamicQuery();
			query.Where(query.DepartConfigId == departConfigId);
			return query.Load();
		}


		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 departConfigId)
		{
			 esParameters parms = new esParameters();
			 // The parameter is named after the key column depart_config_id rather than after the
			 // property.
			 parms.Add("depart_config_id",departConfigId);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
				#endregion
		
		#region SetProperties

		/// <summary>
		/// Values go through SetProperty in the dictionary's enumeration order; an unknown name
		/// throws partway through, and the values set before it stay applied.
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
			// A new entity has no row yet, so AddNew creates one before any value can be written.
			if (this.Row == null) this.AddNew();
			
			// The lookup uses property names such as "DepartNegocio", not column names such as
			// "depart_negocio"; a column name falls through to the Row.Table check further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str wrappers, which parse or blank them:
				// "42" for DepartNegocio becomes 42, and "" becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{	
					// Use the strongly typed property
					switch (name)
					{
						case "DepartConfigId":			
							this.str.DepartConfigId = (string)value;			
							break;
							
						case "DepartNegocio":			
							this.str.DepartNegocio = (string)value;			
							break;
							
						case "DepartCuentaIngreso":			
							this.str.DepartCuentaIngreso = (string)value;			
							break;
							
						case "DepartCuentaCompra":			
							this.str.DepartCuentaCompra = (string)value;			
							break;
							
						case "DepartCuentaExistencia":			
							this.str.DepartCuentaExistencia = (string)value;			
							break;
							
						case "DepartGastoRegularizacion":			
							this.str.DepartGastoRegularizacion = (string)value;			
							break;
							
						case "DepartIngresoRegularizacion":			
							this.str.DepartIngresoRegularizacion = (string)value;			
							break;
							
						case "DepartIngresoRebu":			
							this.str.DepartIngresoRebu = (string)value;			
							break;
							
						case "DepartGastoRebu":			
							this.str.DepartGastoRebu = (string)value;			
							break;
						
						default:
							break;
					}		
				}
				else
				{
					// Non-string values are handled only for the two int columns, and only when
					// the value is exactly an Int32; a long, a decimal, or a non-string for a text
					// column is silently ignored.
					switch (name)
					{
						case "DepartConfigId":			
						
							if (value==null || value.GetType().ToString() == "System.Int32")
								this.DepartConfigId = (System.Int32?)value;							
							break;
						
						case "DepartNegocio":			
						
							if (value==null || value.GetType().ToString() == "System.Int32")
								this.DepartNegocio = (System.Int32?)value;							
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
				// Any name that matches neither a property nor a table column throws here.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		#endregion
		
	#region Properties
	
		/// <summary>
		/// Reads and writes the row through the column name in the metadata; null means the column
		/// holds no value.
		/// </summary>
		public virtual System.Int32? DepartConfigId
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartConfigId);
			}
			
			set
			{
				base.SetSystemInt32(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartConfigId, value);
			}
		}

		/// <summary>
		/// Cache for the parent department; the subclass getter fills it lazily, and the
		/// DepartNegocio setter clears it.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDepartamentos _UpToErpDepartamentosByDepartNegocio;

		public virtual System.Int32? DepartNegocio
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartNegocio);
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached parent is dropped so the next read
				// loads the department for the new key.
				if(base.SetSystemInt32(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartNegocio, value))
				{
					this._UpToErpDepartamentosByDepartNegocio = null;
				}
			}
		}
		
		public virtual System.String DepartCuentaIngreso
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartCuentaIngreso);
			}
			
			set
			{
				base.SetSystemString(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartCuentaIngreso, value);
			}
		}
		
		public virtual System.String DepartCuentaCompra
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartCuentaCompra);
			}
			
			set
			{
				base.SetSystemString(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartCuentaCompra, value);
			}
		}
		
		public virtual System.String DepartCuentaExistencia
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartCuentaExistencia);
			}
			
			set
			{
				base.SetSystemString(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartCuentaExistencia, value);
			}
		}
		
		public virtual System.String DepartGastoRegularizacion
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartGastoRegularizacion);
			}
			
			set
			{
				base.SetSystemString(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartGastoRegularizacion, value);
			}
		}
		
		public virtual System.String DepartIngresoRegularizacion
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartIngresoRegularizacion);
			}
			
			set
			{
				base.SetSystemString(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartIngresoRegularizacion, value);
			}
		}
		
		public virtual System.String DepartIngresoRebu
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartIngresoRebu);
			}
			
			set
			{
				base.SetSystemString(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartIngresoRebu, value);
			}
		}
		
		public virtual System.String DepartGastoRebu
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartGastoRebu);
			}
			
			set
			{
				base.SetSystemString(ErpConfiguracionDepartamentosMetadata.ColumnNames.DepartGastoRebu, value);
			}
		}
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// One esStrings is created on first use and then reused; the field is NonSerialized, so
		/// after deserialization it is built again on the next access.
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
			public esStrings(esErpConfiguracionDepartamentos entity)
			{
				this.entity = entity;
			}
			
			public System.String DepartConfigId
			{
				get
				{
					// For example, 7 reads as "7" and a missing value reads as "".
					System.Int32? data = entity.DepartConfigId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.DepartConfigId  = (value == null || value.Length == 0) ? null : new System.Nullable<System.Int32>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String DepartNegocio
			{
				get
				{
					System.Int32? data = entity.DepartNegocio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.DepartNegocio  = (value == null || value.Length == 0) ? null : new System.Nullable<System.Int32>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String DepartCuentaIngreso
			{
				get
				{
					System.String data = entity.DepartCuentaIngreso;
					return data == null ? String.Empty : data;
				}
				set
				{
					entity.DepartCuentaIngreso  = (value == null || value.Length == 0) ? null : value;
				}
			}
			
			public System.String DepartCuentaCompra
			{
				get
				{
					System.String data = entity.DepartCuentaCompra;
					return data == null ? String.Empty : data;
				}
				set
				{
					entity.DepartCuentaCompra  = (value == null || value.Length == 0) ? null : value;
				}
			}
			
			public System.String DepartCuentaExistencia
			{
				get
				{
					System.String data = entity.DepartCuentaExistencia;
					return data == null ? String.Empty : data;
				}
				set
				{
					entity.DepartCuentaExistencia  = (value == null || value.Length == 0) ? null : value;
				}
			}
			
			public System.String DepartGastoRegularizacion
			{
				get
				{
					System.String data = entity.DepartGastoRegularizacion;
					return data == null ? String.Empty : data;
				}
				set
				{
					entity.DepartGastoRegularizacion  = (value == null || value.Length == 0) ? null : value;
				}
			}
			
			public System.String DepartIngresoRegularizacion
			{
				get
				{
					System.String data = entity.DepartIngresoRegularizacion;
					return data == null ? String.Empty : data;
				}
				set
				{
					entity.DepartIngresoRegularizacion  = (value == null || value.Length == 0) ? null : value;
				}
			}
			
			public System.String DepartIngresoRebu
			{
				get
				{
					System.String data = entity.DepartIngresoRebu;
					return data == null ? String.Empty : data;
				}
				set
				{
					entity.DepartIngresoRebu  = (value == null || value.Length == 0) ? null : value;
				}
			}
			
			public System.String DepartGastoRebu
			{
				get
				{
					System.String data = entity.DepartGastoRebu;
					return data == null ? String.Empty : data;
				}
				set
				{
					entity.DepartGastoRebu  = (value == null || value.Length == 0) ? null : value;
				}
			}
			
			private esErpConfiguracionDepartamentos entity;
		}
		#endregion
	
		#region Query Logic
		/// <summary>
		/// Connects the query to this entity: loaded tables come back through OnQueryLoaded, and
		/// the query runs on this entity's connection.
		/// </summary>
		protected void InitQuery(esErpConfiguracionDepartamentosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		#endregion
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{

			// The entity is filled before the row count is checked, so with a multi-row result the
			// exception is thrown after the rows are already loaded.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1) 
			{
				throw new Exception("esErpConfiguracionDepartamentos can only hold one record of data");
			}
			
			return dataFound;
		}
		
		#region Private Methods, Variables
		
		[NonSerialized]
		private esStrings esstrings = null;

		#endregion

	}

	/// <summary>
	/// Concrete entity that adds the navigation to the parent department and supplies metadata and
	/// a cached query.
	/// </summary>
	[Serializable]
	public class ErpConfiguracionDepartamentos : esErpConfiguracionDepartamentos
	{
		#region UpToErpDepartamentosByDepartNegocio

		/// <summary>
		/// XmlIgnore keeps XML serialization from reading this getter, which would query the
		/// database.
		/// </summary>
		[XmlIgnore]
		public ErpDepartamentos UpToErpDepartamentosByDepartNegocio
		{
			get
			{
				// Loads only when nothing is cached and DepartNegocio has a value; with a null
				// DepartNegocio this returns null.
				if(this._UpToErpDepartamentosByDepartNegocio == null
					&& DepartNegocio != null)
				{
					this._UpToErpDepartamentosByDepartNegocio = new ErpDepartamentos();
					// The parent uses the same connection name as this entity, so it is read from
					// the same database connection.
					this._UpToErpDepartamentosByDepartNegocio.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDepartamentosByDepartNegocio", this._UpToErpDepartamentosByDepartNegocio);
					this._UpToErpDepartamentosByDepartNegocio.Query.Where(this._UpToErpDepartamentosByDepartNegocio.Query.IdDepart == this.DepartNegocio);
					// The object is cached and returned even when no department matches, so a
					// missing parent comes back as an empty ErpDepartamentos, not null.
					this._UpToErpDepartamentosByDepartNegocio.Query.Load();
				}

				return this._UpToErpDepartamentosByDepartNegocio;
			}
			
			set
			{
				// Any earlier pre-save registration is removed first, so a replaced parent is not
				// kept under this name.
				this.RemovePreSave("UpToErpDepartamentosByDepartNegocio");
				
				if(value == null)
				{
					this.DepartNegocio = null;
					this._UpToErpDepartamentosByDepartNegocio = null;
				}
				else
				{
					// DepartNegocio is set before the cache is assigned, because that setter may
					// clear the cache; in the reverse order the new parent would be wiped.
					this.DepartNegocio = value.IdDepart;
					this._UpToErpDepartamentosByDepartNegocio = value;
					this.SetPreSave("UpToErpDepartamentosByDepartNegocio", this._UpToErpDepartamentosByDepartNegocio);
				}
			}
		}
		#endregion

		/// <summary>
		/// Empty list: the entity exposes no hierarchical child properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// before related entities are saved.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted entities; otherwise the parent's current IdDepart overwrites
			// DepartNegocio, even if DepartNegocio was changed directly after the parent was
			// cached.
			if(!this.es.IsDeleted && this._UpToErpDepartamentosByDepartNegocio != null)
			{
				this.DepartNegocio = this._UpToErpDepartamentosByDepartNegocio.IdDepart;
			}
		}
		
		/// <summary>
		/// No child relations exist, so there are no keys to pass on after saving.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpConfiguracionDepartamentos()
		{
		}
		
		public ErpConfiguracionDepartamentos(DataRow row)
			: base(row)
		{
		}
		
		#region Housekeeping methods
		/// <summary>
		/// Every instance returns the single shared metadata object.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpConfiguracionDepartamentosMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Builds and wires the query once and then hands back the same instance that the Query
		/// property uses.
		/// </summary>
		override protected esErpConfiguracionDepartamentosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConfiguracionDepartamentosQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		#endregion

		/// <summary>
		/// Shares its field with GetDynamicQuery; QueryReset clears it, so the next access builds a
		/// fresh query.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpConfiguracionDepartamentosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpConfiguracionDepartamentosQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Takes the caller's query in place of the cached one and wires it to this entity, so its
		/// results fill this object.
		/// </summary>
		public bool Load(ErpConfiguracionDepartamentosQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpConfiguracionDepartamentosQuery query;
	}
}
