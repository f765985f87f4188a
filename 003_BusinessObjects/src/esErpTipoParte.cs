/*
 * Gives one row of erp_tipo_parte typed access, loading it by primary key and reading or writing
 * its columns by name. LoadByPrimaryKey takes the dynamic-query path or the stored-procedure path,
 * chosen either by the connection's SqlAccessType or by an explicit argument. Each typed property
 * reads or writes one named column through the base class getters and setters. The nested
 * esStrings class shows the same columns as strings. SetProperty sends each value to the string
 * view or the typed property, depending on its runtime type. InitQuery and OnQueryLoaded link a
 * query back to this entity and refuse more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using BusinessObjects;

/// <summary>
/// Encapsulates the 'erp_tipo_parte' table
/// </summary>

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so a derived class must supply the working pieces. In particular, the dynamic load
	/// path needs GetDynamicQuery to return a real query object.
	/// </summary>
	[Serializable]
	abstract public class esErpTipoParte : EntitySpaces.Core.esEntity
	{
		#region Protected Internal Members
		/// <summary>
		/// Cached parent object for the tipo_parte_prioridad_fk column. The TipoPartePrioridadFk
		/// setter drops it so that a changed key does not keep pointing at the old parent.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpPrioridadParte _UpToErpPrioridadParteByTipoPartePrioridadFk = null;
		#endregion // Protected Internal Members

		/// <summary>
		/// Left out of serialization. After deserialization it is null, and the str getter rebuilds
		/// it on first use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on the result straight away, so
		/// the dynamic path works only when an override returns a query.
		/// </summary>
		protected virtual esErpTipoParteQuery GetDynamicQuery() {
			return null;
		}

		public esErpTipoParte() {}
		

		

		public esErpTipoParte(DataRow row) : base(row) {}

		/// <summary>
		/// Picks the load path from the connection's setting. Only DynamicSQL gives a dynamic
		/// query; every other access type goes to the stored procedure. Returns whatever that
		/// path's load returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int tipoParteId) 
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tipoParteId); 
			else
				return LoadByPrimaryKeyStoredProcedure(tipoParteId);
		}
		
		/// <summary>
		/// Same choice as the overload above, but the caller's sqlAccessType replaces the
		/// connection setting. This lets one call use a different path without changing the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int tipoParteId)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tipoParteId); 
			else
				return LoadByPrimaryKeyStoredProcedure(tipoParteId);
		}	

		private bool LoadByPrimaryKeyDynamic(int tipoParteId) 
		{
			// The query comes from the overridable factory, so this path depends on a derived
			// class wiring it up. InitQuery is where a query gets its load callback and
			// connection.
			esErpTipoParteQuery query = this.GetDynamicQuery();
			// Filters on the primary key column alone. Given a unique key, this matches at most
			// one row, and OnQueryLoaded rejects any result with more than one.
			query.Where(query.TipoParteId == tipoParteId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int tipoParteId) 
		{
			// The parameter name must match the stored procedure's parameter for the key. The
			// procedure name itself comes from es.spLoadByPrimaryKey.
			EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			parms.Add("tipo_parte_id", tipoParteId);
			
			return base.Load(EntitySpaces.Interfaces.esQueryType.StoredProcedure, 
							 this.es.spLoadByPrimaryKey, parms);
		}

		#region SetProperties

		/// <summary>
		/// Applies each entry in the order the dictionary enumerates its keys. Every key must be a
		/// string, or the foreach cast throws. If one SetProperty call throws, the entries already
		/// applied stay on the row.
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
			// Creates a row first so that the typed setters and the raw Row assignment below have
			// a row to write to.
			if (this.Row == null) this.AddNew();

			// Looks the name up as a property name such as "TipoParteId", not a column name such
			// as "tipo_parte_id". A column name falls through to the raw-table branch below.
			EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings setters, which parse text and
				// turn null or "" into null. For example, SetProperty("TipoParteId", "42") stores
				// 42, and SetProperty("TipoParteDefecto", "yes") throws a FormatException from
				// Convert.ToBoolean.
				if (value == null || value is System.String)
				{
					// Use the strongly typed string setters
					switch (name)
					{
						case "TipoParteId": this.str.TipoParteId = (string)value; break;
						case "TipoParteNombre": this.str.TipoParteNombre = (string)value; break;
						case "TipoParteCodigo": this.str.TipoParteCodigo = (string)value; break;
						case "TipoParteDefecto": this.str.TipoParteDefecto = (string)value; break;
						case "TipoParteDefectoServicios": this.str.TipoParteDefectoServicios = (string)value; break;
						case "TipoPartePrioridadFk": this.str.TipoPartePrioridadFk = (string)value; break;
						case "ObraFacturarMaterial": this.str.ObraFacturarMaterial = (string)value; break;
						case "ObraFacturarMaquinaria": this.str.ObraFacturarMaquinaria = (string)value; break;
						case "ObraFacturarManoObra": this.str.ObraFacturarManoObra = (string)value; break;
						case "ObraFacturarGasto": this.str.ObraFacturarGasto = (string)value; break;
						case "ObraTipoPrecioMaterialFac": this.str.ObraTipoPrecioMaterialFac = (string)value; break;
						case "ObraTipoPrecioMaterialNoFac": this.str.ObraTipoPrecioMaterialNoFac = (string)value; break;
						case "ObraTipoPrecioManoObraFac": this.str.ObraTipoPrecioManoObraFac = (string)value; break;
						case "ObraTipoPrecioManoObraNoFac": this.str.ObraTipoPrecioManoObraNoFac = (string)value; break;
						case "ObraTipoPrecioMaquinariaFac": this.str.ObraTipoPrecioMaquinariaFac = (string)value; break;
						case "ObraTipoPrecioMaquinariaNoFac": this.str.ObraTipoPrecioMaquinariaNoFac = (string)value; break;
						case "ObraTipoPrecioTerceroFac": this.str.ObraTipoPrecioTerceroFac = (string)value; break;
						case "ObraTipoPrecioTerceroNoFac": this.str.ObraTipoPrecioTerceroNoFac = (string)value; break;
						case "ParteSerieDefecto": this.str.ParteSerieDefecto = (string)value; break;
						case "ParteSerieNombre": this.str.ParteSerieNombre = (string)value; break;
						case "ObraTipoDesglose": this.str.ObraTipoDesglose = (string)value; break;
						case "ObraControlDepar": this.str.ObraControlDepar = (string)value; break;
						case "ParteControlCalidad": this.str.ParteControlCalidad = (string)value; break;
						case "ObraFacturarTercero": this.str.ObraFacturarTercero = (string)value; break;
						case "PlantillaAbierto": this.str.PlantillaAbierto = (string)value; break;
						case "PlantillaCerrado": this.str.PlantillaCerrado = (string)value; break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type matches exactly;
					// otherwise the switch does nothing and no error is raised. For example, a
					// long 42 for TipoParteId is dropped because it is not Int32. A non-string
					// value for a string property such as TipoParteNombre is also dropped, because
					// no case lists it.
					switch (name)
					{
						case "TipoParteId":
							if (value is System.Int32)
								this.TipoParteId = (System.Nullable<System.Int32>)value;
							break;
						case "TipoParteDefecto":
							if (value is System.Boolean)
								this.TipoParteDefecto = (System.Nullable<System.Boolean>)value;
							break;
						case "TipoParteDefectoServicios":
							if (value is System.Boolean)
								this.TipoParteDefectoServicios = (System.Nullable<System.Boolean>)value;
							break;
						case "TipoPartePrioridadFk":
							if (value is System.Int32)
								this.TipoPartePrioridadFk = (System.Nullable<System.Int32>)value;
							break;
						case "ObraFacturarMaterial":
							if (value is System.Boolean)
								this.ObraFacturarMaterial = (System.Nullable<System.Boolean>)value;
							break;
						case "ObraFacturarMaquinaria":
							if (value is System.Boolean)
								this.ObraFacturarMaquinaria = (System.Nullable<System.Boolean>)value;
							break;
						case "ObraFacturarManoObra":
							if (value is System.Boolean)
								this.ObraFacturarManoObra = (System.Nullable<System.Boolean>)value;
							break;
						case "ObraFacturarGasto":
							if (value is System.Boolean)
								this.ObraFacturarGasto = (System.Nullable<System.Boolean>)value;
							break;
						case "ObraTipoDesglose":
							if (value is System.Boolean)
								this.ObraTipoDesglose = (System.Nullable<System.Boolean>)value;
							break;
						case "ObraControlDepar":
							if (value is System.Boolean)
								this.ObraControlDepar = (System.Nullable<System.Boolean>)value;
							break;
						case "ParteControlCalidad":
							if (value is System.Boolean)
								this.ParteControlCalidad = (System.Nullable<System.Boolean>)value;
							break;
						case "ObraFacturarTercero":
							if (value is System.Boolean)
								this.ObraFacturarTercero = (System.Nullable<System.Boolean>)value;
							break;
						case "PlantillaAbierto":
							if (value is System.Int32)
								this.PlantillaAbierto = (System.Nullable<System.Int32>)value;
							break;
						case "PlantillaCerrado":
							if (value is System.Int32)
								this.PlantillaCerrado = (System.Nullable<System.Int32>)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// For a column that exists in the DataTable but has no property metadata, the
				// value is stored as-is, with no type check or conversion.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a known property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion

		#region Properties
	
		/// <summary>
		/// Each property reads and writes one column, named by its exact string, through the base
		/// typed accessors. A null column value comes back as a null Nullable.
		/// </summary>
		public virtual System.Nullable<System.Int32> TipoParteId
		{
			get
			{
				return base.GetSystemInt32("tipo_parte_id");
			}
			
			set
			{
				base.SetSystemInt32("tipo_parte_id", value);
			}
		}
		
		public virtual System.String TipoParteNombre
		{
			get
			{
				return base.GetSystemString("tipo_parte_nombre");
			}
			
			set
			{
				base.SetSystemString("tipo_parte_nombre", value);
			}
		}
		
		public virtual System.String TipoParteCodigo
		{
			get
			{
				return base.GetSystemString("tipo_parte_codigo");
			}
			
			set
			{
				base.SetSystemString("tipo_parte_codigo", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> TipoParteDefecto
		{
			get
			{
				return base.GetSystemBoolean("tipo_parte_defecto");
			}
			
			set
			{
				base.SetSystemBoolean("tipo_parte_defecto", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> TipoParteDefectoServicios
		{
			get
			{
				return base.GetSystemBoolean("tipo_parte_defecto_servicios");
			}
			
			set
			{
				base.SetSystemBoolean("tipo_parte_defecto_servicios", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> TipoPartePrioridadFk
		{
			get
			{
				return base.GetSystemInt32("tipo_parte_prioridad_fk");
			}
			
			set
			{
				// Clears the cached parent only when SetSystemInt32 returns true. When it returns
				// false, the cached ErpPrioridadParte is kept.
				if(base.SetSystemInt32("tipo_parte_prioridad_fk", value))
					this._UpToErpPrioridadParteByTipoPartePrioridadFk = null;
			}
		}
		
		public virtual System.Nullable<System.Boolean> ObraFacturarMaterial
		{
			get
			{
				return base.GetSystemBoolean("obra_facturar_material");
			}
			
			set
			{
				base.SetSystemBoolean("obra_facturar_material", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> ObraFacturarMaquinaria
		{
			get
			{
				return base.GetSystemBoolean("obra_facturar_maquinaria");
			}
			
			set
			{
				base.SetSystemBoolean("obra_facturar_maquinaria", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> ObraFacturarManoObra
		{
			get
			{
				// The column name is written in mixed case as it stands, and this string must
				// match the DataTable column exactly.
				return base.GetSystemBoolean("obra_facturar_manoObra");
			}
			
			set
			{
				base.SetSystemBoolean("obra_facturar_manoObra", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> ObraFacturarGasto
		{
			get
			{
				return base.GetSystemBoolean("obra_facturar_gasto");
			}
			
			set
			{
				base.SetSystemBoolean("obra_facturar_gasto", value);
			}
		}
		
		public virtual System.String ObraTipoPrecioMaterialFac
		{
			get
			{
				return base.GetSystemString("obra_tipo_precio_material_fac");
			}
			
			set
			{
				base.SetSystemString("obra_tipo_precio_material_fac", value);
			}
		}
		
		public virtual System.String ObraTipoPrecioMaterialNoFac
		{
			get
			{
				return base.GetSystemString("obra_tipo_precio_material_noFac");
			}
			
			set
			{
				base.SetSystemString("obra_tipo_precio_material_noFac", value);
			}
		}
		
		public virtual System.String ObraTipoPrecioManoObraFac
		{
			get
			{
				return base.GetSystemString("obra_tipo_precio_manoObra_fac");
			}
			
			set
			{
				base.SetSystemString("obra_tipo_precio_manoObra_fac", value);
			}
		}
		
		public virtual System.String ObraTipoPrecioManoObraNoFac
		{
			get
			{
				return base.GetSystemString("obra_tipo_precio_manoObra_noFac");
			}
			
			set
			{
				base.SetSystemString("obra_tipo_precio_manoObra_noFac", value);
			}
		}
		
		public virtual System.String ObraTipoPrecioMaquinariaFac
		{
			get
			{
				return base.GetSystemString("obra_tipo_precio_maquinaria_fac");
			}
			
			set
			{
				base.SetSystemString("obra_tipo_precio_maquinaria_fac", value);
			}
		}
		
		public virtual System.String ObraTipoPrecioMaquinariaNoFac
		{
			get
			{
				return base.GetSystemString("obra_tipo_precio_maquinaria_noFac");
			}
			
			set
			{
				base.SetSystemString("obra_tipo_precio_maquinaria_noFac", value);
			}
		}
		
		public virtual System.String ObraTipoPrecioTerceroFac
		{
			get
			{
				return base.GetSystemString("obra_tipo_precio_tercero_fac");
			}
			
			set
			{
				base.SetSystemString("obra_tipo_precio_tercero_fac", value);
			}
		}
		
		public virtual System.String ObraTipoPrecioTerceroNoFac
		{
			get
			{
				return base.GetSystemString("obra_tipo_precio_tercero_noFac");
			}
			
			set
			{
				base.SetSystemString("obra_tipo_precio_tercero_noFac", value);
			}
		}
		
		public virtual System.String ParteSerieDefecto
		{
			get
			{
				return base.GetSystemString("parte_serie_defecto");
			}
			
			set
			{
				base.SetSystemString("parte_serie_defecto", value);
			}
		}
		
		public virtual System.String ParteSerieNombre
		{
			get
			{
				return base.GetSystemString("parte_serie_nombre");
			}
			
			set
			{
				base.SetSystemString("parte_serie_nombre", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> ObraTipoDesglose
		{
			get
			{
				return base.GetSystemBoolean("obra_tipo_desglose");
			}
			
			set
			{
				base.SetSystemBoolean("obra_tipo_desglose", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> ObraControlDepar
		{
			get
			{
				return base.GetSystemBoolean("obra_control_depar");
			}
			
			set
			{
				base.SetSystemBoolean("obra_control_depar", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> ParteControlCalidad
		{
			get
			{
				return base.GetSystemBoolean("parte_control_calidad");
			}
			
			set
			{
				base.SetSystemBoolean("parte_control_calidad", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> ObraFacturarTercero
		{
			get
			{
				return base.GetSystemBoolean("obra_facturar_tercero");
			}
			
			set
			{
				base.SetSystemBoolean("obra_facturar_tercero", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> PlantillaAbierto
		{
			get
			{
				return base.GetSystemInt32("plantilla_abierto");
			}
			
			set
			{
				base.SetSystemInt32("plantilla_abierto", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> PlantillaCerrado
		{
			get
			{
				return base.GetSystemInt32("plantilla_cerrado");
			}
			
			set
			{
				base.SetSystemInt32("plantilla_cerrado", value);
			}
		}
		

		/// <summary>
		/// Hidden from property browsers. Built once, on first access, and reused after that, so
		/// every call returns the same wrapper for this entity.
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
		#endregion

		#region esDefault

		/// <summary>
		/// Must run on a query before it loads, so that the loaded rows flow back into this entity
		/// through OnQueryLoaded and the query uses this entity's connection.
		/// </summary>
		protected void InitQuery(esErpTipoParteQuery query)
		{
			// Without this delegate, the query would load its rows without filling this entity.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((EntitySpaces.Core.IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the loaded table. The return value says whether any data was
			// found, and it becomes the query's load result.
			bool dataFound = this.PopulateEntity(table);
			
			// The check runs after the entity is filled, so a multi-row result throws only once
			// the rows have been taken in.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTipoParte can only hold one record of data");
			}
			    
			return dataFound;
		}
		#endregion
			
		#region esStrings
			
		/// <summary>
		/// A string view over the parent entity's typed properties. Getters format the value and
		/// setters parse text, so every read and write goes straight through to the entity's row.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpTipoParte entity)
			{
				this.entity = entity;
			}
			
			public System.String TipoParteId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TipoParteId;
					// A null value gives "" rather than null, so callers never get null from this
					// view. For example, 7 gives "7".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or "" clears the column. Any other text goes through Convert.ToInt32,
					// so "15" stores 15 and "abc" throws a FormatException.
					entity.TipoParteId = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}

			public System.String TipoParteNombre
			{
				get
				{
					System.String data = entity.TipoParteNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.TipoParteNombre = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}

			public System.String TipoParteCodigo
			{
				get
				{
					System.String data = entity.TipoParteCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.TipoParteCodigo = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}

			public System.String TipoParteDefecto
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.TipoParteDefecto;
					// Convert.ToString on a bool gives "True" or "False", the same text
					// Convert.ToBoolean accepts back in the setter.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "true" or "false" in any case, with
					// surrounding spaces allowed. Text such as "1" or "si" throws a
					// FormatException, and "" stores null.
					entity.TipoParteDefecto = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}

			public System.String TipoParteDefectoServicios
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.TipoParteDefectoServicios;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.TipoParteDefectoServicios = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}

			public System.String TipoPartePrioridadFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TipoPartePrioridadFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.TipoPartePrioridadFk = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}

			public System.String ObraFacturarMaterial
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ObraFacturarMaterial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ObraFacturarMaterial = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}

			public System.String ObraFacturarMaquinaria
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ObraFacturarMaquinaria;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ObraFacturarMaquinaria = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}

			public System.String ObraFacturarManoObra
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ObraFacturarManoObra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ObraFacturarManoObra = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}

			public System.String ObraFacturarGasto
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ObraFacturarGasto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ObraFacturarGasto = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}

			public System.String ObraTipoPrecioMaterialFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioMaterialFac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ObraTipoPrecioMaterialFac = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}

			public System.String ObraTipoPrecioMaterialNoFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioMaterialNoFac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ObraTipoPrecioMaterialNoFac = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}

			public System.String ObraTipoPrecioManoObraFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioManoObraFac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ObraTipoPrecioManoObraFac = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}

			public System.String ObraTipoPrecioManoObraNoFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioManoObraNoFac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ObraTipoPrecioManoObraNoFac = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}

			public System.String ObraTipoPrecioMaquinariaFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioMaquinariaFac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ObraTipoPrecioMaquinariaFac = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}

			public System.String ObraTipoPrecioMaquinariaNoFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioMaquinariaNoFac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ObraTipoPrecioMaquinariaNoFac = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}

			public System.String ObraTipoPrecioTerceroFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioTerceroFac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ObraTipoPrecioTerceroFac = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}

			public System.String ObraTipoPrecioTerceroNoFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioTerceroNoFac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ObraTipoPrecioTerceroNoFac = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}

			public System.String ParteSerieDefecto
			{
				get
				{
					System.String data = entity.ParteSerieDefecto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteSerieDefecto = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}

			public System.String ParteSerieNombre
			{
				get
				{
					System.String data = entity.ParteSerieNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteSerieNombre = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}

			public System.String ObraTipoDesglose
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ObraTipoDesglose;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ObraTipoDesglose = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}

			public System.String ObraControlDepar
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ObraControlDepar;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ObraControlDepar = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}

			public System.String ParteControlCalidad
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ParteControlCalidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteControlCalidad = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}

			public System.String ObraFacturarTercero
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ObraFacturarTercero;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ObraFacturarTercero = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}

			public System.String PlantillaAbierto
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PlantillaAbierto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PlantillaAbierto = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}

			public System.String PlantillaCerrado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PlantillaCerrado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PlantillaCerrado = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// The entity whose columns this view reads and writes. The constructor sets it, and
			/// every property dereferences it.
			/// </summary>
			private esErpTipoParte entity;
		}
		#endregion
	}
}
