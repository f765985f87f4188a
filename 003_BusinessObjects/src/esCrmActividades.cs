/*
 * Maps one row of the 'crm_actividades' table onto typed nullable properties, on top of the
 * esEntity base, and refuses to hold more than one row. Each property reads and writes its column
 * through the base typed accessors. Setters on foreign-key columns also clear the matching cached
 * related object. LoadByPrimaryKey picks a dynamic query or a stored procedure from the access
 * type. The dynamic path needs a derived class to supply GetDynamicQuery, and its results come
 * back through OnQueryLoaded. SetProperty routes text values through the esStrings wrapper, which
 * parses them, and routes other values to the typed properties only when their runtime type
 * matches exactly.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'crm_actividades' table
	/// </summary>

	[Serializable]
	public abstract class esCrmActividades : esEntity
	{
		/// <summary>
		/// These cached related objects are keyed by this row's foreign-key columns, and the
		/// matching property setters below set them back to null. Several can share one type: four
		/// hold ErpObrMaestroEmpleados and differ only in which column (UsuarioAsigna, IdCreador,
		/// UsuarioCrea, IdRealiza) they follow.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal Appointments _UpToAppointmentsByIdAgenda;

		[System.CLSCompliant(false)]
		protected internal CrmEstados _UpToCrmEstadosByIdEstado;

		[System.CLSCompliant(false)]
		protected internal CrmGrupoCliente _UpToCrmGrupoClienteByIdSector;

		[System.CLSCompliant(false)]
		protected internal CrmTipos _UpToCrmTiposByIdTIpo;

		[System.CLSCompliant(false)]
		protected internal CrmUbicaciones _UpToCrmUbicacionesByIdUbicacion;

		[System.CLSCompliant(false)]
		protected internal ErpAreaTrabajo _UpToErpAreaTrabajoByAreaTrabajoFk;

		/// <summary>
		/// Clearing this field must stay tied to the UsuarioAsigna setter only; the other three
		/// ErpObrMaestroEmpleados fields are cleared by their own columns.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByUsuarioAsigna;

		[System.CLSCompliant(false)]
		protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByIdCreador;

		[System.CLSCompliant(false)]
		protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByUsuarioCrea;

		[System.CLSCompliant(false)]
		protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByIdRealiza;

		[System.CLSCompliant(false)]
		protected internal ErpPresupuesto _UpToErpPresupuestoByIdPresupuesto;
		#region Query Logic

		
		/// <summary>
		/// Prepares a query built for this entity so its results fill this object. It should run
		/// before the query is loaded.
		/// </summary>
		protected void InitQuery(esCrmActividadesQuery query)
		{
			// Hands loaded data to OnQueryLoaded, so this object's row is filled instead of a
			// separate result.
			query.OnLoadDelegate = OnQueryLoaded;
			// Makes the query use this entity's connection rather than its own.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row count is checked only after the entity has been populated. A query returning
			// two rows therefore fills the entity and then throws, so callers catching the
			// exception should not trust its contents.
			bool val = this.PopulateEntity(table);

			// Zero rows is allowed and just yields whatever PopulateEntity returned, normally
			// false for nothing loaded.
			if (this.RowCount > 1)
			{
				throw new Exception("esCrmActividades can only hold one record of data");
			}
				
			return val;
		}
		
		/// <summary>
		/// This base version returns null, so a derived class must override it for
		/// LoadByPrimaryKeyDynamic to work. Otherwise query.Where fails on a null reference.
		/// </summary>
		protected virtual esCrmActividadesQuery GetDynamicQuery()
		{
			return null;
		}

		
		#endregion
		
		#region Methods

		public esCrmActividades()
		{
		}	

		/// <summary>
		/// Wraps an existing DataRow instead of loading from the database; no query or connection
		/// is involved.
		/// </summary>
		public esCrmActividades(DataRow row)
			: base(row)
		{
		}	

		#endregion
		
		#region Static Quick Access Methods 

		/// <summary>
		/// Loads a single row from the database using the primary key.
		/// </summary>
		///<returns>
		///	True if a row was loaded into the object you're invoking it from.
		///</returns>
		public virtual bool LoadByPrimaryKey(int id)
		{	
			// The access type comes from the entity's current connection. The same call may
			// therefore run SQL in one setup and a stored procedure in another.
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);	
		}
		
		/// <summary>
		/// Lets the caller force dynamic SQL or a stored procedure regardless of the connection's
		/// setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{	
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
			    return LoadByPrimaryKeyDynamic(id); 
		    else
			    return LoadByPrimaryKeyStoredProcedure(id); 
		}

		#endregion
			
		#region Private Methods
		
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			// Depends on the override of GetDynamicQuery, which is expected to wire the query
			// through InitQuery so the loaded row lands in this entity.
			esCrmActividadesQuery query = this.GetDynamicQuery();
			// query.Id == id builds a filter expression rather than comparing values. For id 42 it
			// restricts the load to rows whose Id column equals 42, and Load returns whether a row
			// came back.
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The stored procedure receives the key under the parameter name "Id", and the
			// procedure name comes from es.spLoadByPrimaryKey.
			parms.Add("Id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Public Properties	
			
		public override void SetProperties(IDictionary values)
		{
			// Each key is cast to string by the foreach, so a dictionary with a non-string key
			// throws InvalidCastException. Values are applied in the dictionary's enumeration
			// order, each through SetProperty with all of its rules.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Setting a property on an empty entity starts a new row, so SetProperty also works as
			// a way to build a record from scratch.
			if (this.Row == null)
				this.AddNew();
			
			// Lookup is by property name, not column name. IdPresupuesto is found here even though
			// its column key is id_presupuesto.
			esColumnMetadata colInfo = this.Meta.Columns.FindByPropertyName(name);
			
			if (colInfo != null)
			{
				// Null and string values both take the text path. For example,
				// SetProperty("IdEstado", "7") parses to 7 through str.IdEstado, and
				// SetProperty("FechaIni", null) or "" clears FechaIni to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Every name in this switch goes through esStrings, which converts the
						// text to the column's type and throws if the text doesn't parse.
						case "Id":	this.str.Id = (string)value; break;						
						case "Actividad":	this.str.Actividad = (string)value; break;						
						case "Descripcion":	this.str.Descripcion = (string)value; break;						
						case "FechaIni":	this.str.FechaIni = (string)value; break;						
						case "FechaFin":	this.str.FechaFin = (string)value; break;						
						case "IdEstado":	this.str.IdEstado = (string)value; break;						
						case "IdTIpo":	this.str.IdTIpo = (string)value; break;						
						case "IdPadre":	this.str.IdPadre = (string)value; break;						
						case "Dependiente":	this.str.Dependiente = (string)value; break;						
						case "CodCli":	this.str.CodCli = (string)value; break;						
						case "TipoCli":	this.str.TipoCli = (string)value; break;						
						case "IdCreador":	this.str.IdCreador = (string)value; break;						
						case "UsuarioCrea":	this.str.UsuarioCrea = (string)value; break;						
						case "FechaCrea":	this.str.FechaCrea = (string)value; break;						
						case "IdUbicacion":	this.str.IdUbicacion = (string)value; break;						
						case "IdSector":	this.str.IdSector = (string)value; break;						
						case "IdRealiza":	this.str.IdRealiza = (string)value; break;						
						case "Agenda":	this.str.Agenda = (string)value; break;						
						case "IdAgenda":	this.str.IdAgenda = (string)value; break;						
						case "FPrevistaInicio":	this.str.FPrevistaInicio = (string)value; break;						
						case "FPrevistaFin":	this.str.FPrevistaFin = (string)value; break;						
						case "IdPresupuesto":	this.str.IdPresupuesto = (string)value; break;						
						case "IdNegocio":	this.str.IdNegocio = (string)value; break;						
						case "PrioridadFk":	this.str.PrioridadFk = (string)value; break;						
						case "AreaTrabajoFk":	this.str.AreaTrabajoFk = (string)value; break;						
						case "UsuarioAsigna":	this.str.UsuarioAsigna = (string)value; break;						
						case "IdLlamada":	this.str.IdLlamada = (string)value; break;					
					}
				}
				else
				{
					// Typed values are accepted only when their runtime type name matches exactly.
					// For "Id", a long 5 ("System.Int64") matches no case and is silently ignored,
					// and so is any non-string value for Actividad, Descripcion or TipoCli, which
					// have no case here.
					switch (name)
					{
						case "Id":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.Id = (System.Nullable<System.Int32>)value;
									break;
						case "FechaIni":	if (value == null || value.GetType().ToString() == "System.DateTime")
										this.FechaIni = (System.Nullable<System.DateTime>)value;
									break;
						case "FechaFin":	if (value == null || value.GetType().ToString() == "System.DateTime")
										this.FechaFin = (System.Nullable<System.DateTime>)value;
									break;
						case "IdEstado":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.IdEstado = (System.Nullable<System.Int32>)value;
									break;
						case "IdTIpo":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.IdTIpo = (System.Nullable<System.Int32>)value;
									break;
						case "IdPadre":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.IdPadre = (System.Nullable<System.Int32>)value;
									break;
						case "Dependiente":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.Dependiente = (System.Nullable<System.Int32>)value;
									break;
						case "CodCli":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.CodCli = (System.Nullable<System.Int32>)value;
									break;
						case "IdCreador":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.IdCreador = (System.Nullable<System.Int32>)value;
									break;
						case "UsuarioCrea":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.UsuarioCrea = (System.Nullable<System.Int32>)value;
									break;
						case "FechaCrea":	if (value == null || value.GetType().ToString() == "System.DateTime")
										this.FechaCrea = (System.Nullable<System.DateTime>)value;
									break;
						case "IdUbicacion":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.IdUbicacion = (System.Nullable<System.Int32>)value;
									break;
						case "IdSector":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.IdSector = (System.Nullable<System.Int32>)value;
									break;
						case "IdRealiza":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.IdRealiza = (System.Nullable<System.Int32>)value;
									break;
						// Agenda is the only Boolean column; its value must be a real bool, not 0
						// or 1.
						case "Agenda":	if (value == null || value.GetType().ToString() == "System.Boolean")
										this.Agenda = (System.Nullable<System.Boolean>)value;
									break;
						case "IdAgenda":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.IdAgenda = (System.Nullable<System.Int32>)value;
									break;
						case "FPrevistaInicio":	if (value == null || value.GetType().ToString() == "System.DateTime")
										this.FPrevistaInicio = (System.Nullable<System.DateTime>)value;
									break;
						case "FPrevistaFin":	if (value == null || value.GetType().ToString() == "System.DateTime")
										this.FPrevistaFin = (System.Nullable<System.DateTime>)value;
									break;
						case "IdPresupuesto":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.IdPresupuesto = (System.Nullable<System.Int32>)value;
									break;
						case "IdNegocio":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.IdNegocio = (System.Nullable<System.Int32>)value;
									break;
						case "PrioridadFk":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.PrioridadFk = (System.Nullable<System.Int32>)value;
									break;
						case "AreaTrabajoFk":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.AreaTrabajoFk = (System.Nullable<System.Int32>)value;
									break;
						case "UsuarioAsigna":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.UsuarioAsigna = (System.Nullable<System.Int32>)value;
									break;
						case "IdLlamada":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.IdLlamada = (System.Nullable<System.Int32>)value;
									break;
						// A name that has metadata but no case falls through here and changes
						// nothing, without raising an error.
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
				// Names found neither in the metadata nor among the row's columns are rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Like the other typed properties, this returns null when the column holds no value. It
		/// passes the column key straight to the base accessor, so a misspelt key fails only at run
		/// time.
		/// </summary>
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
		/// <summary>
		/// String columns have no related cached object, so the setter just writes through.
		/// </summary>
		public virtual System.String Actividad
		{
			get
			{
				return base.GetSystemString("Actividad");
			}
			
			set
			{
				base.SetSystemString("Actividad", value);
			}
		}
		
		public virtual System.String Descripcion
		{
			get
			{
				return base.GetSystemString("Descripcion");
			}
			
			set
			{
				base.SetSystemString("Descripcion", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> FechaIni
		{
			get
			{
				return base.GetSystemDateTime("FechaIni");
			}
			
			set
			{
				base.SetSystemDateTime("FechaIni", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> FechaFin
		{
			get
			{
				return base.GetSystemDateTime("FechaFin");
			}
			
			set
			{
				base.SetSystemDateTime("FechaFin", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdEstado
		{
			get
			{
				return base.GetSystemInt32("IdEstado");
			}
			
			set
			{
				// When the base setter returns true, the cached CrmEstados object is dropped so a
				// related object fetched for the old IdEstado is not kept. The same pattern guards
				// every foreign-key setter below.
				if(base.SetSystemInt32("IdEstado", value))
					this._UpToCrmEstadosByIdEstado = null;
			}
		}
		
		public virtual System.Nullable<System.Int32> IdTIpo
		{
			get
			{
				return base.GetSystemInt32("IdTIpo");
			}
			
			set
			{
				if(base.SetSystemInt32("IdTIpo", value))
					this._UpToCrmTiposByIdTIpo = null;
			}
		}
		
		/// <summary>
		/// IdPadre and Dependiente hold integer references but have no cached related object, so
		/// their setters only write the column.
		/// </summary>
		public virtual System.Nullable<System.Int32> IdPadre
		{
			get
			{
				return base.GetSystemInt32("IdPadre");
			}
			
			set
			{
				base.SetSystemInt32("IdPadre", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Dependiente
		{
			get
			{
				return base.GetSystemInt32("Dependiente");
			}
			
			set
			{
				base.SetSystemInt32("Dependiente", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> CodCli
		{
			get
			{
				return base.GetSystemInt32("CodCli");
			}
			
			set
			{
				base.SetSystemInt32("CodCli", value);
			}
		}
		
		public virtual System.String TipoCli
		{
			get
			{
				return base.GetSystemString("TipoCli");
			}
			
			set
			{
				base.SetSystemString("TipoCli", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdCreador
		{
			get
			{
				return base.GetSystemInt32("IdCreador");
			}
			
			set
			{
				if(base.SetSystemInt32("IdCreador", value))
					this._UpToErpObrMaestroEmpleadosByIdCreador = null;
			}
		}
		
		public virtual System.Nullable<System.Int32> UsuarioCrea
		{
			get
			{
				return base.GetSystemInt32("UsuarioCrea");
			}
			
			set
			{
				if(base.SetSystemInt32("UsuarioCrea", value))
					this._UpToErpObrMaestroEmpleadosByUsuarioCrea = null;
			}
		}
		
		public virtual System.Nullable<System.DateTime> FechaCrea
		{
			get
			{
				return base.GetSystemDateTime("FechaCrea");
			}
			
			set
			{
				base.SetSystemDateTime("FechaCrea", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdUbicacion
		{
			get
			{
				return base.GetSystemInt32("IdUbicacion");
			}
			
			set
			{
				if(base.SetSystemInt32("IdUbicacion", value))
					this._UpToCrmUbicacionesByIdUbicacion = null;
			}
		}
		
		public virtual System.Nullable<System.Int32> IdSector
		{
			get
			{
				return base.GetSystemInt32("IdSector");
			}
			
			set
			{
				if(base.SetSystemInt32("IdSector", value))
					this._UpToCrmGrupoClienteByIdSector = null;
			}
		}
		
		public virtual System.Nullable<System.Int32> IdRealiza
		{
			get
			{
				return base.GetSystemInt32("IdRealiza");
			}
			
			set
			{
				if(base.SetSystemInt32("IdRealiza", value))
					this._UpToErpObrMaestroEmpleadosByIdRealiza = null;
			}
		}
		
		public virtual System.Nullable<System.Boolean> Agenda
		{
			get
			{
				return base.GetSystemBoolean("Agenda");
			}
			
			set
			{
				base.SetSystemBoolean("Agenda", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdAgenda
		{
			get
			{
				return base.GetSystemInt32("IdAgenda");
			}
			
			set
			{
				if(base.SetSystemInt32("IdAgenda", value))
					this._UpToAppointmentsByIdAgenda = null;
			}
		}
		
		public virtual System.Nullable<System.DateTime> FPrevistaInicio
		{
			get
			{
				return base.GetSystemDateTime("FPrevistaInicio");
			}
			
			set
			{
				base.SetSystemDateTime("FPrevistaInicio", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> FPrevistaFin
		{
			get
			{
				return base.GetSystemDateTime("FPrevistaFin");
			}
			
			set
			{
				base.SetSystemDateTime("FPrevistaFin", value);
			}
		}
		
		/// <summary>
		/// From here on, several column keys differ from the property names (id_presupuesto,
		/// id_negocio, prioridad_fk, area_trabajo_fk, id_llamada). Renaming a property must not
		/// change these keys.
		/// </summary>
		public virtual System.Nullable<System.Int32> IdPresupuesto
		{
			get
			{
				return base.GetSystemInt32("id_presupuesto");
			}
			
			set
			{
				if(base.SetSystemInt32("id_presupuesto", value))
					this._UpToErpPresupuestoByIdPresupuesto = null;
			}
		}
		
		/// <summary>
		/// IdNegocio has no cached related object, so nothing is cleared when it changes.
		/// </summary>
		public virtual System.Nullable<System.Int32> IdNegocio
		{
			get
			{
				return base.GetSystemInt32("id_negocio");
			}
			
			set
			{
				base.SetSystemInt32("id_negocio", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> PrioridadFk
		{
			get
			{
				return base.GetSystemInt32("prioridad_fk");
			}
			
			set
			{
				base.SetSystemInt32("prioridad_fk", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> AreaTrabajoFk
		{
			get
			{
				return base.GetSystemInt32("area_trabajo_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("area_trabajo_fk", value))
					this._UpToErpAreaTrabajoByAreaTrabajoFk = null;
			}
		}
		
		public virtual System.Nullable<System.Int32> UsuarioAsigna
		{
			get
			{
				return base.GetSystemInt32("UsuarioAsigna");
			}
			
			set
			{
				if(base.SetSystemInt32("UsuarioAsigna", value))
					this._UpToErpObrMaestroEmpleadosByUsuarioAsigna = null;
			}
		}
		
		public virtual System.Nullable<System.Int32> IdLlamada
		{
			get
			{
				return base.GetSystemInt32("id_llamada");
			}
			
			set
			{
				base.SetSystemInt32("id_llamada", value);
			}
		}
		#endregion

		#region String Properties

		/// <summary>
		/// Hidden from property grids and designers so data-binding UIs show the typed properties,
		/// not this wrapper.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Created on first use. Because the backing field is not serialized, it is null
				// again after deserialization and is rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		#endregion
		
		#region esStrings
		
		/// <summary>
		/// Presents every column as text, for example for UI binding, and converts text back into
		/// the typed properties of the wrapped entity. All writes go through those properties, so
		/// foreign-key cache clearing still happens.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// The wrapper holds no values of its own; every get and set goes straight to this
			/// entity.
			/// </summary>
			private esCrmActividades entity;

			public esStrings(esCrmActividades entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// Null becomes an empty string, so a null Id and an unset one both read as "".
					// A value of 42 reads as "42".
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Both null and "" clear the column. Other text is parsed with
					// Convert.ToInt32, so "abc" throws FormatException and "99999999999" throws
					// OverflowException.
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			public System.String Actividad
			{
 				get
				{
					System.String data = entity.Actividad;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// An empty string cannot be stored through this wrapper: setting Actividad to
					// "" stores null, and reading it back again gives "".
					if (value == null || value.Length == 0)
						entity.Actividad = null;
					else
						entity.Actividad = Convert.ToString(value);
				}
			}
			public System.String Descripcion
			{
 				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
			public System.String FechaIni
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaIni;
					// DateTime text is produced with the current culture's format, so the string
					// read here may not parse back the same way under a different culture.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDateTime also parses with the current culture, so "03/04/2024"
					// means different dates under day-first and month-first settings.
					if (value == null || value.Length == 0)
						entity.FechaIni = null;
					else
						entity.FechaIni = Convert.ToDateTime(value);
				}
			}
			public System.String FechaFin
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaFin;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FechaFin = null;
					else
						entity.FechaFin = Convert.ToDateTime(value);
				}
			}
			public System.String IdEstado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdEstado;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdEstado = null;
					else
						entity.IdEstado = Convert.ToInt32(value);
				}
			}
			public System.String IdTIpo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdTIpo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdTIpo = null;
					else
						entity.IdTIpo = Convert.ToInt32(value);
				}
			}
			public System.String IdPadre
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdPadre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdPadre = null;
					else
						entity.IdPadre = Convert.ToInt32(value);
				}
			}
			public System.String Dependiente
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Dependiente;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Dependiente = null;
					else
						entity.Dependiente = Convert.ToInt32(value);
				}
			}
			public System.String CodCli
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CodCli;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CodCli = null;
					else
						entity.CodCli = Convert.ToInt32(value);
				}
			}
			public System.String TipoCli
			{
 				get
				{
					System.String data = entity.TipoCli;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TipoCli = null;
					else
						entity.TipoCli = Convert.ToString(value);
				}
			}
			public System.String IdCreador
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdCreador;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdCreador = null;
					else
						entity.IdCreador = Convert.ToInt32(value);
				}
			}
			public System.String UsuarioCrea
			{
				get
				{
					System.Nullable<System.Int32> data = entity.UsuarioCrea;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.UsuarioCrea = null;
					else
						entity.UsuarioCrea = Convert.ToInt32(value);
				}
			}
			public System.String FechaCrea
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaCrea;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FechaCrea = null;
					else
						entity.FechaCrea = Convert.ToDateTime(value);
				}
			}
			public System.String IdUbicacion
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdUbicacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdUbicacion = null;
					else
						entity.IdUbicacion = Convert.ToInt32(value);
				}
			}
			public System.String IdSector
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdSector;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdSector = null;
					else
						entity.IdSector = Convert.ToInt32(value);
				}
			}
			public System.String IdRealiza
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdRealiza;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdRealiza = null;
					else
						entity.IdRealiza = Convert.ToInt32(value);
				}
			}
			public System.String Agenda
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Agenda;
					// A stored true reads back as "True" and false as "False".
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case, but "1" or
					// "yes" throws FormatException.
					if (value == null || value.Length == 0)
						entity.Agenda = null;
					else
						entity.Agenda = Convert.ToBoolean(value);
				}
			}
			public System.String IdAgenda
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdAgenda;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdAgenda = null;
					else
						entity.IdAgenda = Convert.ToInt32(value);
				}
			}
			public System.String FPrevistaInicio
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FPrevistaInicio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FPrevistaInicio = null;
					else
						entity.FPrevistaInicio = Convert.ToDateTime(value);
				}
			}
			public System.String FPrevistaFin
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FPrevistaFin;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FPrevistaFin = null;
					else
						entity.FPrevistaFin = Convert.ToDateTime(value);
				}
			}
			public System.String IdPresupuesto
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdPresupuesto;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdPresupuesto = null;
					else
						entity.IdPresupuesto = Convert.ToInt32(value);
				}
			}
			public System.String IdNegocio
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdNegocio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdNegocio = null;
					else
						entity.IdNegocio = Convert.ToInt32(value);
				}
			}
			public System.String PrioridadFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PrioridadFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PrioridadFk = null;
					else
						entity.PrioridadFk = Convert.ToInt32(value);
				}
			}
			public System.String AreaTrabajoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AreaTrabajoFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.AreaTrabajoFk = null;
					else
						entity.AreaTrabajoFk = Convert.ToInt32(value);
				}
			}
			public System.String UsuarioAsigna
			{
				get
				{
					System.Nullable<System.Int32> data = entity.UsuarioAsigna;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.UsuarioAsigna = null;
					else
						entity.UsuarioAsigna = Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// This is the last column of the wrapper; it follows the same null-to-"" read and
			/// ""-to-null write rules as the other integer columns.
			/// </summary>
			public System.String IdLlamada
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdLlamada;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdLlamada = null;
					else
						entity.IdLlamada = Convert.ToInt32(value);
				}
			}
		}
		#endregion
	
		#region Private Fields		
		
		/// <summary>
		/// Marked NonSerialized because the wrapper can be recreated from the entity on demand and
		/// need not travel with it.
		/// </summary>
		[System.NonSerialized] private esStrings esstrings;

		#endregion
	
	}
}
#pragma warning restore 1591
