/*
 * Maps one database row onto typed, nullable properties and loads it by its integer primary key,
 * through either a dynamic query or a stored procedure chosen from the connection's access type.
 * Each typed property reads and writes a named column through the esEntity base helpers. The
 * setters of foreign-key columns drop the matching cached parent object held in the _UpTo fields.
 * The nested esStrings view converts the same properties to and from strings, and SetProperty uses
 * it whenever a value arrives as a string or null. Queries wired through InitQuery deliver their
 * results back into this object, which refuses to hold more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract entity base; the dynamic load path depends on a subclass supplying a query through
	/// GetDynamicQuery. The cached string view is excluded from serialization (see esstrings).
	/// </summary>
	[Serializable]
	abstract public class esErpPeticionAlmacen : esEntity
	{		
		/// <summary>
		/// Hook for the dynamic SQL path. The base version returns null, so LoadByPrimaryKeyDynamic
		/// only works when a subclass overrides this to return a query.
		/// </summary>
		virtual protected esErpPeticionAlmacenQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Creates an entity with no row yet; SetProperty adds one through AddNew on first use.
		/// </summary>
		public esErpPeticionAlmacen()
		{

		}
		
		/// <summary>
		/// Hands an existing DataRow to the base entity, so the properties below read and write
		/// that row's columns.
		/// </summary>
		public esErpPeticionAlmacen(DataRow row)
			: base(row)
		{
		}
		
		#region LoadBy...
		
		public virtual bool LoadByPrimaryKey(System.Int32 peticionId)
		{
			// The load path follows the connection's configured access type: DynamicSQL builds a
			// filtered query, and any other value falls back to the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(peticionId);
			else
				return LoadByPrimaryKeyStoredProcedure(peticionId);
		}
		

		/// <summary>
		/// Same as the one-argument overload, except the caller picks the access type and the
		/// connection's setting is ignored.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 peticionId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(peticionId);
			else
				return LoadByPrimaryKeyStoredProcedure(peticionId);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 peticionId)
		{
			esErpPeticionAlmacenQuery query = this.GetDynamicQuery();
			// Filters on the PeticionId query column, which the stored procedure path addresses as
			// peticion_id; the bool comes from the query's own Load, whose table reaches this
			// entity through the delegate set in InitQuery.
			query.Where(query.PeticionId == peticionId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 peticionId)
		{
			esParameters parms = new esParameters();
			// The parameter name must match what the procedure named by es.spLoadByPrimaryKey
			// expects. The key is a non-nullable int here, so there is no null case to pass.
			parms.Add("peticion_id", peticionId);
			return this.Load(esQueryType.ByPrimaryKey, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region SetProperty
		
		/// <summary>
		/// Applies the keys in the dictionary's own enumeration order. An unknown name throws from
		/// SetProperty, and any keys applied before it stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one value by property name. Names known to the metadata are routed by the value's
		/// type, names present only as table columns are written raw, and anything else throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// The row must exist before the fallback branch below reads this.Row.Table; without
			// this step that branch would have no table to inspect.
			if (this.Row == null) this.AddNew();

			// The lookup uses the property name (PeticionId), not the column name (peticion_id). A
			// column name that is not also a property name falls through to the raw-row branch.
			esColumnMetadata mapping = this.Meta.Columns.FindByPropertyName(name);
			if (mapping != null)
			{
					
				// Null and strings go through the esStrings converters. For example, "42" for
				// PeticionNumDoc becomes 42, while "" or null clears the column to null, and a
				// non-numeric string makes Convert throw. A mapped name with no case here is
				// ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "PeticionId": this.str.PeticionId = (string)value; break;							
						case "PeticionTipoMovFk": this.str.PeticionTipoMovFk = (string)value; break;							
						case "PeticionAlmOrigen": this.str.PeticionAlmOrigen = (string)value; break;							
						case "PeticionAlmDestino": this.str.PeticionAlmDestino = (string)value; break;							
						case "PeticionNumDoc": this.str.PeticionNumDoc = (string)value; break;							
						case "PeticionFechaDependiente": this.str.PeticionFechaDependiente = (string)value; break;							
						case "PeticionDependienteFk": this.str.PeticionDependienteFk = (string)value; break;							
						case "PeticionFechaValida": this.str.PeticionFechaValida = (string)value; break;							
						case "PeticionDependienteValidaFk": this.str.PeticionDependienteValidaFk = (string)value; break;							
						case "PeticionFechaGenera": this.str.PeticionFechaGenera = (string)value; break;							
						case "PeticionDependienteGeneraFk": this.str.PeticionDependienteGeneraFk = (string)value; break;							
						case "PeticionEstado": this.str.PeticionEstado = (string)value; break;							
						case "PeticionDepartamentoSolicitud": this.str.PeticionDepartamentoSolicitud = (string)value; break;							
						case "PeticionObservacion": this.str.PeticionObservacion = (string)value; break;							
						case "PeticionAlmTransitorio": this.str.PeticionAlmTransitorio = (string)value; break;							
						case "PeticionFechaConfirmacion": this.str.PeticionFechaConfirmacion = (string)value; break;							
						case "PeticionDependienteConfirmaFk": this.str.PeticionDependienteConfirmaFk = (string)value; break;							
						case "PeticionObra": this.str.PeticionObra = (string)value; break;							
						case "PeticionApartado": this.str.PeticionApartado = (string)value; break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type name matches
					// exactly. A long 42 for PeticionNumDoc is dropped without error, as is any
					// non-string value for the text columns PeticionAlmOrigen, PeticionAlmDestino,
					// PeticionObservacion and PeticionAlmTransitorio, which have no case here.
					switch (name)
					{
						case "PeticionId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionId = (System.Int32?)value;
							break;						
						case "PeticionTipoMovFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionTipoMovFk = (System.Int32?)value;
							break;						
						case "PeticionNumDoc":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionNumDoc = (System.Int32?)value;
							break;						
						case "PeticionFechaDependiente":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PeticionFechaDependiente = (System.DateTime?)value;
							break;						
						case "PeticionDependienteFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionDependienteFk = (System.Int32?)value;
							break;						
						case "PeticionFechaValida":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PeticionFechaValida = (System.DateTime?)value;
							break;						
						case "PeticionDependienteValidaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionDependienteValidaFk = (System.Int32?)value;
							break;						
						case "PeticionFechaGenera":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PeticionFechaGenera = (System.DateTime?)value;
							break;						
						case "PeticionDependienteGeneraFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionDependienteGeneraFk = (System.Int32?)value;
							break;						
						case "PeticionEstado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionEstado = (System.Int32?)value;
							break;						
						case "PeticionDepartamentoSolicitud":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionDepartamentoSolicitud = (System.Int32?)value;
							break;						
						case "PeticionFechaConfirmacion":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PeticionFechaConfirmacion = (System.DateTime?)value;
							break;						
						case "PeticionDependienteConfirmaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionDependienteConfirmaFk = (System.Int32?)value;
							break;						
						case "PeticionObra":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionObra = (System.Int32?)value;
							break;						
						case "PeticionApartado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeticionApartado = (System.Int32?)value;
							break;


						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Covers columns present in the DataTable but absent from the metadata. The value
				// is stored without any type check or conversion.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a mapped property nor a table column; the
				// thrown type is plain Exception.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion

		#region Properties
	
		/// <summary>
		/// Each property reads and writes its column by the literal column name, so these strings
		/// must match the table schema exactly. Getters return null when the column holds no value.
		/// </summary>
		public virtual System.Nullable<System.Int32> PeticionId
		{
			get
			{
				return base.GetSystemInt32("peticion_id");
			}
			
			set
			{
				base.SetSystemInt32("peticion_id", value);
			}
		}
	
		public virtual System.Nullable<System.Int32> PeticionTipoMovFk
		{
			get
			{
				return base.GetSystemInt32("peticion_tipo_mov_fk");
			}
			
			set
			{
				// Clears the cached ErpTipoRegularizacion parent only when the base setter returns
				// true, so a parent held for the old key is not kept alongside the new one.
				if(base.SetSystemInt32("peticion_tipo_mov_fk", value))
					this._UpToErpTipoRegularizacionByPeticionTipoMovFk = null;
			}
		}
	
		public virtual System.String PeticionAlmOrigen
		{
			get
			{
				return base.GetSystemString("peticion_alm_origen");
			}
			
			set
			{
				base.SetSystemString("peticion_alm_origen", value);
			}
		}
	
		public virtual System.String PeticionAlmDestino
		{
			get
			{
				return base.GetSystemString("peticion_alm_destino");
			}
			
			set
			{
				base.SetSystemString("peticion_alm_destino", value);
			}
		}
	
		public virtual System.Nullable<System.Int32> PeticionNumDoc
		{
			get
			{
				return base.GetSystemInt32("peticion_num_doc");
			}
			
			set
			{
				base.SetSystemInt32("peticion_num_doc", value);
			}
		}
	
		public virtual System.Nullable<System.DateTime> PeticionFechaDependiente
		{
			get
			{
				return base.GetSystemDateTime("peticion_fecha_dependiente");
			}
			
			set
			{
				base.SetSystemDateTime("peticion_fecha_dependiente", value);
			}
		}
	
		public virtual System.Nullable<System.Int32> PeticionDependienteFk
		{
			get
			{
				return base.GetSystemInt32("peticion_dependiente_fk");
			}
			
			set
			{
				// Same cache reset as PeticionTipoMovFk, for the ErpDependientes parent tied to
				// this column.
				if(base.SetSystemInt32("peticion_dependiente_fk", value))
					this._UpToErpDependientesByPeticionDependienteFk = null;
			}
		}
	
		public virtual System.Nullable<System.DateTime> PeticionFechaValida
		{
			get
			{
				return base.GetSystemDateTime("peticion_fecha_valida");
			}
			
			set
			{
				base.SetSystemDateTime("peticion_fecha_valida", value);
			}
		}
	
		public virtual System.Nullable<System.Int32> PeticionDependienteValidaFk
		{
			get
			{
				return base.GetSystemInt32("peticion_dependiente_valida_fk");
			}
			
			set
			{
				// Resets only the ErpDependientes cache tied to this column; the other three
				// ErpDependientes caches are untouched.
				if(base.SetSystemInt32("peticion_dependiente_valida_fk", value))
					this._UpToErpDependientesByPeticionDependienteValidaFk = null;
			}
		}
	
		public virtual System.Nullable<System.DateTime> PeticionFechaGenera
		{
			get
			{
				return base.GetSystemDateTime("peticion_fecha_genera");
			}
			
			set
			{
				base.SetSystemDateTime("peticion_fecha_genera", value);
			}
		}
	
		public virtual System.Nullable<System.Int32> PeticionDependienteGeneraFk
		{
			get
			{
				return base.GetSystemInt32("peticion_dependiente_genera_fk");
			}
			
			set
			{
				// Same per-column reset, for the ErpDependientes cache tied to the genera key.
				if(base.SetSystemInt32("peticion_dependiente_genera_fk", value))
					this._UpToErpDependientesByPeticionDependienteGeneraFk = null;
			}
		}
	
		public virtual System.Nullable<System.Int32> PeticionEstado
		{
			get
			{
				return base.GetSystemInt32("peticion_estado");
			}
			
			set
			{
				base.SetSystemInt32("peticion_estado", value);
			}
		}
	
		public virtual System.Nullable<System.Int32> PeticionDepartamentoSolicitud
		{
			get
			{
				return base.GetSystemInt32("peticion_departamento_solicitud");
			}
			
			set
			{
				// Resets the cached ErpDepartamentos parent when the base setter returns true.
				if(base.SetSystemInt32("peticion_departamento_solicitud", value))
					this._UpToErpDepartamentosByPeticionDepartamentoSolicitud = null;
			}
		}
	
		public virtual System.String PeticionObservacion
		{
			get
			{
				return base.GetSystemString("peticion_observacion");
			}
			
			set
			{
				base.SetSystemString("peticion_observacion", value);
			}
		}
	
		public virtual System.String PeticionAlmTransitorio
		{
			get
			{
				return base.GetSystemString("peticion_alm_transitorio");
			}
			
			set
			{
				base.SetSystemString("peticion_alm_transitorio", value);
			}
		}
	
		public virtual System.Nullable<System.DateTime> PeticionFechaConfirmacion
		{
			get
			{
				return base.GetSystemDateTime("peticion_fecha_confirmacion");
			}
			
			set
			{
				base.SetSystemDateTime("peticion_fecha_confirmacion", value);
			}
		}
	
		public virtual System.Nullable<System.Int32> PeticionDependienteConfirmaFk
		{
			get
			{
				return base.GetSystemInt32("peticion_dependiente_confirma_fk");
			}
			
			set
			{
				// Same per-column reset, for the ErpDependientes cache tied to the confirma key.
				if(base.SetSystemInt32("peticion_dependiente_confirma_fk", value))
					this._UpToErpDependientesByPeticionDependienteConfirmaFk = null;
			}
		}
	
		public virtual System.Nullable<System.Int32> PeticionObra
		{
			get
			{
				return base.GetSystemInt32("peticion_obra");
			}
			
			set
			{
				base.SetSystemInt32("peticion_obra", value);
			}
		}
	
		public virtual System.Nullable<System.Int32> PeticionApartado
		{
			get
			{
				return base.GetSystemInt32("peticion_apartado");
			}
			
			set
			{
				base.SetSystemInt32("peticion_apartado", value);
			}
		}
	
		#endregion
		
		#region String Properties
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Creates the string view lazily. Because the backing field is NonSerialized, it is
			// null after deserialization and gets rebuilt here on the next access.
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
		/// String view over the owning entity. Getters turn null into an empty string and format
		/// other values with Convert.ToString. Setters turn null or empty into null and parse
		/// anything else with Convert, which uses the current culture.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpPeticionAlmacen entity)
			{
				this.entity = entity;
			}
			
		
	
			public System.String PeticionId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PeticionId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty means null. "12" becomes 12, while "12.5" or "abc" throws
					// FormatException and "3000000000" throws OverflowException; in both failure
					// cases the column stays unchanged because the throw happens before the
					// assignment.
					if (value == null || value.Length == 0)
						entity.PeticionId = null;
					else
						entity.PeticionId = Convert.ToInt32(value);
				}
			}
			
	
			public System.String PeticionTipoMovFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PeticionTipoMovFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PeticionTipoMovFk = null;
					else
						entity.PeticionTipoMovFk = Convert.ToInt32(value);
				}
			}
			
	
			public System.String PeticionAlmOrigen
			{
				get
				{
					System.String data = entity.PeticionAlmOrigen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// A whitespace-only string is not empty, so it is stored as is; only null or
					// "" becomes null.
					if (value == null || value.Length == 0)
						entity.PeticionAlmOrigen = null;
					else
						entity.PeticionAlmOrigen = Convert.ToString(value);
				}
			}
			
	
			public System.String PeticionAlmDestino
			{
				get
				{
					System.String data = entity.PeticionAlmDestino;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PeticionAlmDestino = null;
					else
						entity.PeticionAlmDestino = Convert.ToString(value);
				}
			}
			
	
			public System.String PeticionNumDoc
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PeticionNumDoc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PeticionNumDoc = null;
					else
						entity.PeticionNumDoc = Convert.ToInt32(value);
				}
			}
			
	
			public System.String PeticionFechaDependiente
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PeticionFechaDependiente;
					// The value is formatted with current-culture rules, so the same date yields
					// different text under different regional settings.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsed with the current culture, so text such as 03/04/2020 can give
					// different dates on machines with different regional settings.
					if (value == null || value.Length == 0)
						entity.PeticionFechaDependiente = null;
					else
						entity.PeticionFechaDependiente = Convert.ToDateTime(value);
				}
			}
			
	
			public System.String PeticionDependienteFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PeticionDependienteFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PeticionDependienteFk = null;
					else
						entity.PeticionDependienteFk = Convert.ToInt32(value);
				}
			}
			
	
			public System.String PeticionFechaValida
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PeticionFechaValida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PeticionFechaValida = null;
					else
						entity.PeticionFechaValida = Convert.ToDateTime(value);
				}
			}
			
	
			public System.String PeticionDependienteValidaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PeticionDependienteValidaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PeticionDependienteValidaFk = null;
					else
						entity.PeticionDependienteValidaFk = Convert.ToInt32(value);
				}
			}
			
	
			public System.String PeticionFechaGenera
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PeticionFechaGenera;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PeticionFechaGenera = null;
					else
						entity.PeticionFechaGenera = Convert.ToDateTime(value);
				}
			}
			
	
			public System.String PeticionDependienteGeneraFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PeticionDependienteGeneraFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PeticionDependienteGeneraFk = null;
					else
						entity.PeticionDependienteGeneraFk = Convert.ToInt32(value);
				}
			}
			
	
			public System.String PeticionEstado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PeticionEstado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PeticionEstado = null;
					else
						entity.PeticionEstado = Convert.ToInt32(value);
				}
			}
			
	
			public System.String PeticionDepartamentoSolicitud
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PeticionDepartamentoSolicitud;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PeticionDepartamentoSolicitud = null;
					else
						entity.PeticionDepartamentoSolicitud = Convert.ToInt32(value);
				}
			}
			
	
			public System.String PeticionObservacion
			{
				get
				{
					System.String data = entity.PeticionObservacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PeticionObservacion = null;
					else
						entity.PeticionObservacion = Convert.ToString(value);
				}
			}
			
	
			public System.String PeticionAlmTransitorio
			{
				get
				{
					System.String data = entity.PeticionAlmTransitorio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PeticionAlmTransitorio = null;
					else
						entity.PeticionAlmTransitorio = Convert.ToString(value);
				}
			}
			
	
			public System.String PeticionFechaConfirmacion
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PeticionFechaConfirmacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PeticionFechaConfirmacion = null;
					else
						entity.PeticionFechaConfirmacion = Convert.ToDateTime(value);
				}
			}
			
	
			public System.String PeticionDependienteConfirmaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PeticionDependienteConfirmaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PeticionDependienteConfirmaFk = null;
					else
						entity.PeticionDependienteConfirmaFk = Convert.ToInt32(value);
				}
			}
			
	
			public System.String PeticionObra
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PeticionObra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PeticionObra = null;
					else
						entity.PeticionObra = Convert.ToInt32(value);
				}
			}
			
	
			public System.String PeticionApartado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PeticionApartado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PeticionApartado = null;
					else
						entity.PeticionApartado = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Owning entity. Every converter goes through its typed properties, so the foreign-key
			/// cache resets still apply when values are set as strings.
			/// </summary>
			private esErpPeticionAlmacen entity;
		}
		#endregion
			
		#region Query Logic
		/// <summary>
		/// Makes the query hand its loaded table to OnQueryLoaded and run on this entity's
		/// connection, so the dynamic path loads into this object.
		/// </summary>
		protected void InitQuery(esErpPeticionAlmacenQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row-count check runs after PopulateEntity, so it sees the rows that were just
			// taken in. A caller catching the exception is left holding an entity with several
			// rows.
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPeticionAlmacen can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion
		

		
		#region Parent Properties
		/// <summary>
		/// Cached parent objects, one per foreign-key column, each reset to null by its property
		/// setter when the base setter returns true. Four of them hold ErpDependientes, each tied
		/// to a different key column.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpDepartamentos _UpToErpDepartamentosByPeticionDepartamentoSolicitud;
		[CLSCompliant(false)]
		internal protected ErpDependientes _UpToErpDependientesByPeticionDependienteFk;
		[CLSCompliant(false)]
		internal protected ErpDependientes _UpToErpDependientesByPeticionDependienteValidaFk;
		[CLSCompliant(false)]
		internal protected ErpDependientes _UpToErpDependientesByPeticionDependienteGeneraFk;
		[CLSCompliant(false)]
		internal protected ErpDependientes _UpToErpDependientesByPeticionDependienteConfirmaFk;
		[CLSCompliant(false)]
		internal protected ErpTipoRegularizacion _UpToErpTipoRegularizacionByPeticionTipoMovFk;
		#endregion

				
		/// <summary>
		/// Backing field for str, left out of serialization and recreated on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
