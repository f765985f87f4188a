/*
 * Maps one row of the Erp_Partes_Aviso table onto a typed entity built on the EntitySpaces
 * esEntity base, with one nullable property per column that reads and writes the underlying
 * DataRow through the base Get/Set helpers. Loading by primary key goes either through a dynamic
 * query or through a stored procedure, chosen by the SQL access type. Query results return through
 * OnQueryLoaded, which rejects more than one row. SetProperty and SetProperties take loosely typed
 * values by property name: strings and nulls go through the nested esStrings converter, and other
 * values through exact runtime-type checks. Foreign-key setters clear a cached related object
 * whenever the base setter returns true.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base for the entity: it holds the column properties, the string view, the
	/// primary-key loaders and the query wiring. It is marked Serializable, so every instance field
	/// not marked NonSerialized travels with the object, including the cached related objects
	/// below.
	/// </summary>
	[Serializable]
	abstract public class esErpPartesAviso : esEntity
	{
		/// <summary>
		/// Cached related objects, one per foreign-key column that has a relation. Each field is
		/// set to null by the setter of its own key column when the base setter returns true, so an
		/// object cached for an old key value is not kept after the key changes. Columns such as
		/// ParteDepartamentofk, ParteArea or PartePais have no field here, and their setters clear
		/// nothing.
		/// </summary>
		[CLSCompliant(false)]
		internal protected CrmComoConocio _UpToCrmComoConocioByParteCanalEntrada;
		[CLSCompliant(false)]
		internal protected ErpCliente _UpToErpClienteByParteClienteGrupo;
		[CLSCompliant(false)]
		internal protected ErpDelegaciones _UpToErpDelegacionesByParteDelegaFk;
		/// <summary>
		/// This field and the next share the type ErpObrMaestroEmpleados but belong to two
		/// different key columns. ParteUsuarioRealizaId clears only this one and ParteUsuarioCreaId
		/// clears only the next, so changing one user key leaves the other cached object in place.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId;
		[CLSCompliant(false)]
		internal protected ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByParteUsuarioCreaId;
		[CLSCompliant(false)]
		internal protected ErpObras _UpToErpObrasByParteObraId;
		[CLSCompliant(false)]
		internal protected ErpObrasFase _UpToErpObrasFaseByParteApartado;
		[CLSCompliant(false)]
		internal protected ErpPresupuesto _UpToErpPresupuestoByPartePresupFk;
		[CLSCompliant(false)]
		internal protected ErpPrioridadParte _UpToErpPrioridadParteByPartePrioridadFk;
		[CLSCompliant(false)]
		internal protected ErpServicios _UpToErpServiciosByContratoFk;
		[CLSCompliant(false)]
		internal protected ErpTicketCalidad _UpToErpTicketCalidadByParteCalidad;
		[CLSCompliant(false)]
		internal protected ErpTicketEncPer _UpToErpTicketEncPerByParteEncuestaPer;
		[CLSCompliant(false)]
		internal protected ErpTicketEncTec _UpToErpTicketEncTecByParteEncuesta;
		[CLSCompliant(false)]
		internal protected ErpTipoParte _UpToErpTipoParteByParteTipoFk;
	
		/// <summary>
		/// Supplies the query used by the dynamic primary-key load. LoadByPrimaryKeyDynamic calls
		/// Where on whatever this returns, so a concrete subclass has to override it and return a
		/// query before dynamic loading can work.
		/// </summary>
		protected virtual esErpPartesAvisoQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Creates an entity with no row attached. SetProperty calls AddNew on first use when Row
		/// is still null.
		/// </summary>
		public esErpPartesAviso()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow, for example one row of a collection's table, so the typed
		/// properties read and write that row directly.
		/// </summary>
		public esErpPartesAviso(DataRow row)
			: base(row)
		{

		}
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <param name="parteId">PK: parte_id of Erp_Partes_Aviso</param>
		/// <remarks>
		///	<para>It is not recommended you call this function with esQueryType.Dynamic on a method that is exposed 
		///	to the outside world (ie, a Webservice) as this exposes the underlying architecture</para>
		/// </remarks>
		/// <returns>True on success, false on failure</returns>
		public virtual bool LoadByPrimaryKey(int parteId)
		{						
			// The choice comes from the connection configured for this entity. DynamicSQL builds a
			// WHERE query, and any other access type falls through to the stored procedure. For
			// example, a connection set to stored procedures with parteId 42 ends up in
			// LoadByPrimaryKeyStoredProcedure(42).
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(parteId);
			else
				return LoadByPrimaryKeyStoredProcedure(parteId);
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		///	<para>It is not recommended you call this function with esQueryType.Dynamic on a method that is exposed 
		///	to the outside world (ie, a Webservice) as this exposes the underlying architecture</para>
		/// </remarks>
		/// <param name="sqlAccessType">The sqlAccessType can override the globally set EntitySpaces esSqlAccessType</param>
		/// <param name="parteId">PK: parte_id of Erp_Partes_Aviso</param>
		/// <returns>True on success, false on failure</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int parteId)
		{						
			// Same dispatch as the overload above, but the caller's sqlAccessType replaces the
			// connection setting for this one call, so one entity can load dynamically even when
			// the connection is set up for stored procedures.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(parteId);
			else
				return LoadByPrimaryKeyStoredProcedure(parteId);
		}
		
		/// <summary>
		/// Builds a query filtered on the parte_id column and loads it. The result is whatever
		/// query.Load returns.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int parteId)
		{
			esErpPartesAvisoQuery query = this.GetDynamicQuery();
			// Equality on the primary key should match at most one row. If more rows ever come
			// back, OnQueryLoaded throws for a query wired through InitQuery.
			query.Where(query.ParteId == parteId);
			return query.Load();
		}
		
		/// <summary>
		/// Stored-procedure path. The procedure name is not fixed here; it is read from
		/// es.spLoadByPrimaryKey at call time.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int parteId)
		{	
			esParameters parms = new esParameters();
			// The parameter name has to match the procedure's parameter for parte_id; the base
			// Load is expected to bind it by this name.
			parms.Add("parte_id",parteId);
						
			// The bool from the base Load is passed straight back, so true or false means the same
			// here as in the dynamic path.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#region SetProperty
		/// <summary>
		/// Applies each dictionary entry through SetProperty in the dictionary's enumeration order.
		/// The foreach casts every key to string, so a non-string key throws InvalidCastException.
		/// An unknown name throws from SetProperty and stops the loop, leaving earlier entries
		/// already applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets one value by property name. A name found in the column metadata is routed by value
		/// type. A name that is only a column of the row's table is written raw. Any other name
		/// throws. Known names whose value has a mismatched runtime type are ignored without an
		/// error.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Makes sure a row exists before anything is written, because both the typed setters
			// and the raw-column fallback below write into this.Row.
			if(this.Row == null) this.AddNew();
		
			// The lookup is by property name such as ParteFechaalta, not by column name such as
			// parte_fechaalta. A column name passed here misses the metadata and can only succeed
			// through the raw DataRow fallback.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		
			if(col != null)
			{	
				// Null and string values both go through the esStrings converters. A null or empty
				// string becomes a null column, and other text is parsed to the column's type, so
				// "42" for ParteId stores 42 and "abc" throws FormatException from Convert.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// For Int32 columns the string accessor calls Convert.ToInt32.
						// "3000000000" is out of range and throws OverflowException, while ""
						// clears the column to null.
						case "ParteId": this.str.ParteId = (string)value; break;							
						case "ParteFechaalta": this.str.ParteFechaalta = (string)value; break;							
						// Date strings go through Convert.ToDateTime, which parses with the
						// current culture, so the same text can mean a different day depending on
						// the thread culture.
						case "ParteFechavisita": this.str.ParteFechavisita = (string)value; break;							
						case "ParteFechaprevista": this.str.ParteFechaprevista = (string)value; break;							
						case "ParteProblema": this.str.ParteProblema = (string)value; break;							
						case "ParteSolucion": this.str.ParteSolucion = (string)value; break;							
						// ParteTiempo and Kilometraje are Decimal columns, so their strings go
						// through Convert.ToDecimal, which also uses the current culture.
						case "ParteTiempo": this.str.ParteTiempo = (string)value; break;							
						// Boolean columns parse through Convert.ToBoolean, which accepts "True" or
						// "False" in any letter case and throws FormatException for text such as
						// "1" or "yes".
						case "ParteDesplazamiento": this.str.ParteDesplazamiento = (string)value; break;							
						case "ParteMantenimiento": this.str.ParteMantenimiento = (string)value; break;							
						case "ParteClienteCodigo": this.str.ParteClienteCodigo = (string)value; break;							
						case "ParteEstadoId": this.str.ParteEstadoId = (string)value; break;							
						case "ParteAlbaran": this.str.ParteAlbaran = (string)value; break;							
						case "ParteUsuarioCreaId": this.str.ParteUsuarioCreaId = (string)value; break;							
						case "ParteUsuarioRealizaId": this.str.ParteUsuarioRealizaId = (string)value; break;							
						case "ParteApartado": this.str.ParteApartado = (string)value; break;							
						case "PartePersonaAvisa": this.str.PartePersonaAvisa = (string)value; break;							
						case "ParteAtendido": this.str.ParteAtendido = (string)value; break;							
						case "ParteLugar": this.str.ParteLugar = (string)value; break;							
						case "ParteGarantia": this.str.ParteGarantia = (string)value; break;							
						case "ParteFechaFin": this.str.ParteFechaFin = (string)value; break;							
						case "ParteFechaPrevistaFin": this.str.ParteFechaPrevistaFin = (string)value; break;							
						case "ParteObraId": this.str.ParteObraId = (string)value; break;							
						case "ParteConcepto": this.str.ParteConcepto = (string)value; break;							
						case "ParteNumserie": this.str.ParteNumserie = (string)value; break;							
						case "PartePresupFk": this.str.PartePresupFk = (string)value; break;							
						case "ParteTipoFk": this.str.ParteTipoFk = (string)value; break;							
						case "ContratoFk": this.str.ContratoFk = (string)value; break;							
						case "PartePrioridadFk": this.str.PartePrioridadFk = (string)value; break;							
						case "ParteNotaInterna": this.str.ParteNotaInterna = (string)value; break;							
						case "ParteNecesitaPresupuesto": this.str.ParteNecesitaPresupuesto = (string)value; break;							
						case "ParteDepartamentofk": this.str.ParteDepartamentofk = (string)value; break;							
						case "ParteClasificacionfk": this.str.ParteClasificacionfk = (string)value; break;							
						case "ParteDireccion": this.str.ParteDireccion = (string)value; break;							
						case "ParteCodprov": this.str.ParteCodprov = (string)value; break;							
						case "PartePais": this.str.PartePais = (string)value; break;							
						case "ParteOtralocalidad": this.str.ParteOtralocalidad = (string)value; break;							
						case "ParteCodlocalidad": this.str.ParteCodlocalidad = (string)value; break;							
						case "ParteCodpostal": this.str.ParteCodpostal = (string)value; break;							
						case "ParteDireccionAviso": this.str.ParteDireccionAviso = (string)value; break;							
						case "ParteCargo1": this.str.ParteCargo1 = (string)value; break;							
						case "ParteCargo2": this.str.ParteCargo2 = (string)value; break;							
						case "ParteContacto1": this.str.ParteContacto1 = (string)value; break;							
						case "ParteContacto2": this.str.ParteContacto2 = (string)value; break;							
						case "ParteNumeroIncidencia": this.str.ParteNumeroIncidencia = (string)value; break;							
						case "ParteViaAviso": this.str.ParteViaAviso = (string)value; break;							
						case "ParteDelegaFk": this.str.ParteDelegaFk = (string)value; break;							
						case "ParteArea": this.str.ParteArea = (string)value; break;							
						case "ParteSubArea": this.str.ParteSubArea = (string)value; break;							
						case "ParteDescripCorta": this.str.ParteDescripCorta = (string)value; break;							
						case "ParteEsSoporte": this.str.ParteEsSoporte = (string)value; break;							
						case "PartePrefijo": this.str.PartePrefijo = (string)value; break;							
						case "ParteClienteGrupo": this.str.ParteClienteGrupo = (string)value; break;							
						case "ParteLlamado1": this.str.ParteLlamado1 = (string)value; break;							
						case "ParteLlamado2": this.str.ParteLlamado2 = (string)value; break;							
						case "ParteContacto": this.str.ParteContacto = (string)value; break;							
						case "ParteTipoVia": this.str.ParteTipoVia = (string)value; break;							
						case "ParteSeccion": this.str.ParteSeccion = (string)value; break;							
						case "Kilometraje": this.str.Kilometraje = (string)value; break;							
						case "ParteCanalEntrada": this.str.ParteCanalEntrada = (string)value; break;							
						case "ParteFacturada": this.str.ParteFacturada = (string)value; break;							
						case "ParteCalidad": this.str.ParteCalidad = (string)value; break;							
						case "ParteEncuesta": this.str.ParteEncuesta = (string)value; break;							
						case "ParteEncuestaPer": this.str.ParteEncuestaPer = (string)value; break;							
						case "ParteEncObs": this.str.ParteEncObs = (string)value; break;							
						case "ParteEncperObs": this.str.ParteEncperObs = (string)value; break;							
						// Names with no case in this switch, even when they are in the metadata,
						// leave the row unchanged without an error.
						case "ParteCalidadObs": this.str.ParteCalidadObs = (string)value; break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type name matches the
					// column type exactly; there is no widening or conversion. A boxed Int32 7
					// sets ParteId to 7, but a boxed Int64 7 or a Decimal 7 matches no branch and
					// the row is left as it was.
					switch (name)
					{
						case "ParteId":
							// A boxed int? that has a value boxes as plain System.Int32, so
							// nullable ints pass this check as well.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteId = (System.Int32?)value;
							break;
						case "ParteFechaalta":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ParteFechaalta = (System.DateTime?)value;
							break;
						case "ParteFechavisita":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ParteFechavisita = (System.DateTime?)value;
							break;
						case "ParteFechaprevista":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ParteFechaprevista = (System.DateTime?)value;
							break;
						case "ParteTiempo":
							// Only System.Decimal passes here. A double such as 1.5 is skipped, so
							// callers must pass decimal values for ParteTiempo and Kilometraje.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ParteTiempo = (System.Decimal?)value;
							break;
						case "ParteDesplazamiento":
							// Only a real System.Boolean is accepted for flag columns; an integer
							// 0 or 1 is ignored here.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ParteDesplazamiento = (System.Boolean?)value;
							break;
						case "ParteMantenimiento":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ParteMantenimiento = (System.Boolean?)value;
							break;
						case "ParteClienteCodigo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteClienteCodigo = (System.Int32?)value;
							break;
						case "ParteEstadoId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteEstadoId = (System.Int32?)value;
							break;
						case "ParteUsuarioCreaId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteUsuarioCreaId = (System.Int32?)value;
							break;
						case "ParteUsuarioRealizaId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteUsuarioRealizaId = (System.Int32?)value;
							break;
						case "ParteApartado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteApartado = (System.Int32?)value;
							break;
						case "ParteAtendido":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ParteAtendido = (System.Boolean?)value;
							break;
						case "ParteGarantia":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ParteGarantia = (System.Boolean?)value;
							break;
						case "ParteFechaFin":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ParteFechaFin = (System.DateTime?)value;
							break;
						case "ParteFechaPrevistaFin":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ParteFechaPrevistaFin = (System.DateTime?)value;
							break;
						case "ParteObraId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteObraId = (System.Int32?)value;
							break;
						case "PartePresupFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PartePresupFk = (System.Int32?)value;
							break;
						case "ParteTipoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteTipoFk = (System.Int32?)value;
							break;
						case "ContratoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoFk = (System.Int32?)value;
							break;
						case "PartePrioridadFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PartePrioridadFk = (System.Int32?)value;
							break;
						case "ParteNecesitaPresupuesto":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ParteNecesitaPresupuesto = (System.Boolean?)value;
							break;
						case "ParteDepartamentofk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteDepartamentofk = (System.Int32?)value;
							break;
						case "ParteClasificacionfk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteClasificacionfk = (System.Int32?)value;
							break;
						case "PartePais":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PartePais = (System.Int32?)value;
							break;
						case "ParteDelegaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteDelegaFk = (System.Int32?)value;
							break;
						case "ParteArea":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteArea = (System.Int32?)value;
							break;
						case "ParteSubArea":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteSubArea = (System.Int32?)value;
							break;
						case "ParteEsSoporte":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ParteEsSoporte = (System.Boolean?)value;
							break;
						case "ParteClienteGrupo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteClienteGrupo = (System.Int32?)value;
							break;
						case "ParteTipoVia":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteTipoVia = (System.Int32?)value;
							break;
						case "Kilometraje":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Kilometraje = (System.Decimal?)value;
							break;
						case "ParteCanalEntrada":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteCanalEntrada = (System.Int32?)value;
							break;
						case "ParteFacturada":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteFacturada = (System.Int32?)value;
							break;
						case "ParteCalidad":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteCalidad = (System.Int32?)value;
							break;
						case "ParteEncuesta":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteEncuesta = (System.Int32?)value;
							break;
						// The two byte-array columns are assigned only through this typed branch.
						// The type check compares against the array type name System.Byte[].
						case "Firma1":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Firma1 = (System.Byte[])value;
							break;
						case "Firma2":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Firma2 = (System.Byte[])value;
							break;
						case "ParteEncuestaPer":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteEncuestaPer = (System.Int32?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Fallback for names that are not in the column metadata but are columns of the
				// row's table, such as extra columns brought back by a custom query. The value
				// goes into the DataRow as given, with no type check.
				this.Row[name] = value;
			}
			else
			{
				// Reached only when the name is neither a property in the metadata nor a column of
				// the row's table. This is the one case in SetProperty that reports an error.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion		
		
		#region Properties
		
		/// <summary>
		/// Each typed property maps to one column by its database name. The getters return null for
		/// a null column, and the setters hand null through to the base helper.
		/// </summary>
		public virtual System.Int32? ParteId
		{
			get
			{
				// Read from the current row by column name "parte_id". The base helper supplies
				// the typed, nullable conversion.
				return base.GetSystemInt32("parte_id");
			}
			
			set
			{
				// The primary key has no related cache, so the setter ignores the bool returned by
				// the base helper.
				base.SetSystemInt32("parte_id", value);
			}
		}
		
		public virtual System.DateTime? ParteFechaalta
		{
			get
			{
				return base.GetSystemDateTime("parte_fechaalta");
			}
			
			set
			{
				base.SetSystemDateTime("parte_fechaalta", value);
			}
		}
		
		public virtual System.DateTime? ParteFechavisita
		{
			get
			{
				return base.GetSystemDateTime("parte_fechavisita");
			}
			
			set
			{
				base.SetSystemDateTime("parte_fechavisita", value);
			}
		}
		
		public virtual System.DateTime? ParteFechaprevista
		{
			get
			{
				return base.GetSystemDateTime("parte_fechaprevista");
			}
			
			set
			{
				base.SetSystemDateTime("parte_fechaprevista", value);
			}
		}
		
		/// <summary>
		/// String columns have no type conversion here. The esStrings view maps null to an empty
		/// string when reading, and an empty string back to null when writing.
		/// </summary>
		public virtual System.String ParteProblema
		{
			get
			{
				return base.GetSystemString("parte_problema");
			}
			
			set
			{
				base.SetSystemString("parte_problema", value);
			}
		}
		
		public virtual System.String ParteSolucion
		{
			get
			{
				return base.GetSystemString("parte_solucion");
			}
			
			set
			{
				base.SetSystemString("parte_solucion", value);
			}
		}
		
		/// <summary>
		/// Decimal column. The esStrings view formats it with Convert.ToString and parses it with
		/// Convert.ToDecimal.
		/// </summary>
		public virtual System.Decimal? ParteTiempo
		{
			get
			{
				return base.GetSystemDecimal("parte_tiempo");
			}
			
			set
			{
				base.SetSystemDecimal("parte_tiempo", value);
			}
		}
		
		public virtual System.Boolean? ParteDesplazamiento
		{
			get
			{
				return base.GetSystemBoolean("parte_desplazamiento");
			}
			
			set
			{
				base.SetSystemBoolean("parte_desplazamiento", value);
			}
		}
		
		public virtual System.Boolean? ParteMantenimiento
		{
			get
			{
				return base.GetSystemBoolean("parte_mantenimiento");
			}
			
			set
			{
				base.SetSystemBoolean("parte_mantenimiento", value);
			}
		}
		
		public virtual System.Int32? ParteClienteCodigo
		{
			get
			{
				return base.GetSystemInt32("parte_cliente_codigo");
			}
			
			set
			{
				base.SetSystemInt32("parte_cliente_codigo", value);
			}
		}
		
		public virtual System.Int32? ParteEstadoId
		{
			get
			{
				return base.GetSystemInt32("parte_estado_id");
			}
			
			set
			{
				base.SetSystemInt32("parte_estado_id", value);
			}
		}
		
		public virtual System.String ParteAlbaran
		{
			get
			{
				return base.GetSystemString("parte_albaran");
			}
			
			set
			{
				base.SetSystemString("parte_albaran", value);
			}
		}
		
		public virtual System.Int32? ParteUsuarioCreaId
		{
			get
			{
				return base.GetSystemInt32("parte_usuarioCrea_id");
			}
			
			set
			{
				// The base setter returns a bool. When it is true, the cached creating-user object
				// is dropped, so it cannot stay paired with a different parte_usuarioCrea_id.
				if(base.SetSystemInt32("parte_usuarioCrea_id", value))
					this._UpToErpObrMaestroEmpleadosByParteUsuarioCreaId = null;
			}
		}
		
		public virtual System.Int32? ParteUsuarioRealizaId
		{
			get
			{
				return base.GetSystemInt32("parte_usuarioRealiza_id");
			}
			
			set
			{
				// Same pattern for the performing user. It clears only its own
				// ErpObrMaestroEmpleados cache, not the one used for the creating user.
				if(base.SetSystemInt32("parte_usuarioRealiza_id", value))
					this._UpToErpObrMaestroEmpleadosByParteUsuarioRealizaId = null;
			}
		}
		
		public virtual System.Int32? ParteApartado
		{
			get
			{
				return base.GetSystemInt32("parte_apartado");
			}
			
			set
			{
				// parte_apartado links to the ErpObrasFase cache, which is dropped when the base
				// setter returns true.
				if(base.SetSystemInt32("parte_apartado", value))
					this._UpToErpObrasFaseByParteApartado = null;
			}
		}
		
		public virtual System.String PartePersonaAvisa
		{
			get
			{
				return base.GetSystemString("parte_persona_avisa");
			}
			
			set
			{
				base.SetSystemString("parte_persona_avisa", value);
			}
		}
		
		public virtual System.Boolean? ParteAtendido
		{
			get
			{
				return base.GetSystemBoolean("parte_atendido");
			}
			
			set
			{
				base.SetSystemBoolean("parte_atendido", value);
			}
		}
		
		public virtual System.String ParteLugar
		{
			get
			{
				return base.GetSystemString("parte_lugar");
			}
			
			set
			{
				base.SetSystemString("parte_lugar", value);
			}
		}
		
		public virtual System.Boolean? ParteGarantia
		{
			get
			{
				return base.GetSystemBoolean("parte_garantia");
			}
			
			set
			{
				base.SetSystemBoolean("parte_garantia", value);
			}
		}
		
		public virtual System.DateTime? ParteFechaFin
		{
			get
			{
				return base.GetSystemDateTime("parte_fecha_fin");
			}
			
			set
			{
				base.SetSystemDateTime("parte_fecha_fin", value);
			}
		}
		
		public virtual System.DateTime? ParteFechaPrevistaFin
		{
			get
			{
				return base.GetSystemDateTime("parte_fecha_prevista_fin");
			}
			
			set
			{
				base.SetSystemDateTime("parte_fecha_prevista_fin", value);
			}
		}
		
		public virtual System.Int32? ParteObraId
		{
			get
			{
				return base.GetSystemInt32("parte_obra_id");
			}
			
			set
			{
				// Changing parte_obra_id clears the cached ErpObras object under the same
				// returned-true rule.
				if(base.SetSystemInt32("parte_obra_id", value))
					this._UpToErpObrasByParteObraId = null;
			}
		}
		
		public virtual System.String ParteConcepto
		{
			get
			{
				return base.GetSystemString("parte_concepto");
			}
			
			set
			{
				base.SetSystemString("parte_concepto", value);
			}
		}
		
		public virtual System.String ParteNumserie
		{
			get
			{
				return base.GetSystemString("parte_numserie");
			}
			
			set
			{
				base.SetSystemString("parte_numserie", value);
			}
		}
		
		public virtual System.Int32? PartePresupFk
		{
			get
			{
				return base.GetSystemInt32("parte_presup_fk");
			}
			
			set
			{
				// Clears the cached ErpPresupuesto object when the base setter returns true for
				// parte_presup_fk.
				if(base.SetSystemInt32("parte_presup_fk", value))
					this._UpToErpPresupuestoByPartePresupFk = null;
			}
		}
		
		public virtual System.Int32? ParteTipoFk
		{
			get
			{
				return base.GetSystemInt32("parte_tipo_fk");
			}
			
			set
			{
				// Clears the cached ErpTipoParte object when the base setter returns true for
				// parte_tipo_fk.
				if(base.SetSystemInt32("parte_tipo_fk", value))
					this._UpToErpTipoParteByParteTipoFk = null;
			}
		}
		
		public virtual System.Int32? ContratoFk
		{
			get
			{
				return base.GetSystemInt32("contrato_fk");
			}
			
			set
			{
				// The contract key is named contrato_fk without the parte_ prefix. It clears the
				// cached ErpServicios object.
				if(base.SetSystemInt32("contrato_fk", value))
					this._UpToErpServiciosByContratoFk = null;
			}
		}
		
		public virtual System.Int32? PartePrioridadFk
		{
			get
			{
				return base.GetSystemInt32("parte_prioridad_fk");
			}
			
			set
			{
				// Clears the cached ErpPrioridadParte object when the base setter returns true for
				// parte_prioridad_fk.
				if(base.SetSystemInt32("parte_prioridad_fk", value))
					this._UpToErpPrioridadParteByPartePrioridadFk = null;
			}
		}
		
		public virtual System.String ParteNotaInterna
		{
			get
			{
				return base.GetSystemString("parte_nota_interna");
			}
			
			set
			{
				base.SetSystemString("parte_nota_interna", value);
			}
		}
		
		public virtual System.Boolean? ParteNecesitaPresupuesto
		{
			get
			{
				return base.GetSystemBoolean("parte_necesita_presupuesto");
			}
			
			set
			{
				base.SetSystemBoolean("parte_necesita_presupuesto", value);
			}
		}
		
		public virtual System.Int32? ParteDepartamentofk
		{
			get
			{
				return base.GetSystemInt32("parte_departamentofk");
			}
			
			set
			{
				// Although the name ends in fk, this column has no cache field, so its setter just
				// writes the value.
				base.SetSystemInt32("parte_departamentofk", value);
			}
		}
		
		public virtual System.Int32? ParteClasificacionfk
		{
			get
			{
				return base.GetSystemInt32("parte_clasificacionfk");
			}
			
			set
			{
				base.SetSystemInt32("parte_clasificacionfk", value);
			}
		}
		
		public virtual System.String ParteDireccion
		{
			get
			{
				return base.GetSystemString("parte_direccion");
			}
			
			set
			{
				base.SetSystemString("parte_direccion", value);
			}
		}
		
		public virtual System.String ParteCodprov
		{
			get
			{
				return base.GetSystemString("parte_codprov");
			}
			
			set
			{
				base.SetSystemString("parte_codprov", value);
			}
		}
		
		public virtual System.Int32? PartePais
		{
			get
			{
				return base.GetSystemInt32("parte_pais");
			}
			
			set
			{
				base.SetSystemInt32("parte_pais", value);
			}
		}
		
		public virtual System.String ParteOtralocalidad
		{
			get
			{
				return base.GetSystemString("parte_otralocalidad");
			}
			
			set
			{
				base.SetSystemString("parte_otralocalidad", value);
			}
		}
		
		public virtual System.String ParteCodlocalidad
		{
			get
			{
				return base.GetSystemString("parte_codlocalidad");
			}
			
			set
			{
				base.SetSystemString("parte_codlocalidad", value);
			}
		}
		
		public virtual System.String ParteCodpostal
		{
			get
			{
				return base.GetSystemString("parte_codpostal");
			}
			
			set
			{
				base.SetSystemString("parte_codpostal", value);
			}
		}
		
		public virtual System.String ParteDireccionAviso
		{
			get
			{
				return base.GetSystemString("parte_direccion_aviso");
			}
			
			set
			{
				base.SetSystemString("parte_direccion_aviso", value);
			}
		}
		
		public virtual System.String ParteCargo1
		{
			get
			{
				return base.GetSystemString("parte_cargo1");
			}
			
			set
			{
				base.SetSystemString("parte_cargo1", value);
			}
		}
		
		public virtual System.String ParteCargo2
		{
			get
			{
				return base.GetSystemString("parte_cargo2");
			}
			
			set
			{
				base.SetSystemString("parte_cargo2", value);
			}
		}
		
		public virtual System.String ParteContacto1
		{
			get
			{
				return base.GetSystemString("parte_contacto1");
			}
			
			set
			{
				base.SetSystemString("parte_contacto1", value);
			}
		}
		
		public virtual System.String ParteContacto2
		{
			get
			{
				return base.GetSystemString("parte_contacto2");
			}
			
			set
			{
				base.SetSystemString("parte_contacto2", value);
			}
		}
		
		public virtual System.String ParteNumeroIncidencia
		{
			get
			{
				return base.GetSystemString("parte_numero_incidencia");
			}
			
			set
			{
				base.SetSystemString("parte_numero_incidencia", value);
			}
		}
		
		public virtual System.String ParteViaAviso
		{
			get
			{
				return base.GetSystemString("parte_via_aviso");
			}
			
			set
			{
				base.SetSystemString("parte_via_aviso", value);
			}
		}
		
		public virtual System.Int32? ParteDelegaFk
		{
			get
			{
				return base.GetSystemInt32("parte_delega_fk");
			}
			
			set
			{
				// Clears the cached ErpDelegaciones object when the base setter returns true for
				// parte_delega_fk.
				if(base.SetSystemInt32("parte_delega_fk", value))
					this._UpToErpDelegacionesByParteDelegaFk = null;
			}
		}
		
		public virtual System.Int32? ParteArea
		{
			get
			{
				return base.GetSystemInt32("parte_area");
			}
			
			set
			{
				base.SetSystemInt32("parte_area", value);
			}
		}
		
		public virtual System.Int32? ParteSubArea
		{
			get
			{
				return base.GetSystemInt32("parte_sub_area");
			}
			
			set
			{
				base.SetSystemInt32("parte_sub_area", value);
			}
		}
		
		public virtual System.String ParteDescripCorta
		{
			get
			{
				return base.GetSystemString("parte_descrip_corta");
			}
			
			set
			{
				base.SetSystemString("parte_descrip_corta", value);
			}
		}
		
		public virtual System.Boolean? ParteEsSoporte
		{
			get
			{
				return base.GetSystemBoolean("parte_es_soporte");
			}
			
			set
			{
				base.SetSystemBoolean("parte_es_soporte", value);
			}
		}
		
		public virtual System.String PartePrefijo
		{
			get
			{
				return base.GetSystemString("parte_prefijo");
			}
			
			set
			{
				base.SetSystemString("parte_prefijo", value);
			}
		}
		
		public virtual System.Int32? ParteClienteGrupo
		{
			get
			{
				return base.GetSystemInt32("parte_cliente_grupo");
			}
			
			set
			{
				// parte_cliente_grupo is the key for the ErpCliente cache, not
				// parte_cliente_codigo, whose setter clears nothing.
				if(base.SetSystemInt32("parte_cliente_grupo", value))
					this._UpToErpClienteByParteClienteGrupo = null;
			}
		}
		
		public virtual System.String ParteLlamado1
		{
			get
			{
				return base.GetSystemString("parte_llamado1");
			}
			
			set
			{
				base.SetSystemString("parte_llamado1", value);
			}
		}
		
		public virtual System.String ParteLlamado2
		{
			get
			{
				return base.GetSystemString("parte_llamado2");
			}
			
			set
			{
				base.SetSystemString("parte_llamado2", value);
			}
		}
		
		public virtual System.String ParteContacto
		{
			get
			{
				return base.GetSystemString("parte_contacto");
			}
			
			set
			{
				base.SetSystemString("parte_contacto", value);
			}
		}
		
		public virtual System.Int32? ParteTipoVia
		{
			get
			{
				return base.GetSystemInt32("parte_tipo_via");
			}
			
			set
			{
				base.SetSystemInt32("parte_tipo_via", value);
			}
		}
		
		public virtual System.String ParteSeccion
		{
			get
			{
				return base.GetSystemString("parte_seccion");
			}
			
			set
			{
				base.SetSystemString("parte_seccion", value);
			}
		}
		
		public virtual System.Decimal? Kilometraje
		{
			get
			{
				return base.GetSystemDecimal("kilometraje");
			}
			
			set
			{
				base.SetSystemDecimal("kilometraje", value);
			}
		}
		
		public virtual System.Int32? ParteCanalEntrada
		{
			get
			{
				return base.GetSystemInt32("parte_canal_entrada");
			}
			
			set
			{
				// parte_canal_entrada is the key for the CrmComoConocio cache, which is cleared
				// under the same rule.
				if(base.SetSystemInt32("parte_canal_entrada", value))
					this._UpToCrmComoConocioByParteCanalEntrada = null;
			}
		}
		
		public virtual System.Int32? ParteFacturada
		{
			get
			{
				return base.GetSystemInt32("parte_facturada");
			}
			
			set
			{
				// No related cache is attached to parte_facturada, so the setter writes the
				// integer and does nothing else.
				base.SetSystemInt32("parte_facturada", value);
			}
		}
		
		public virtual System.Int32? ParteCalidad
		{
			get
			{
				return base.GetSystemInt32("parte_calidad");
			}
			
			set
			{
				// Clears the cached ErpTicketCalidad object when the base setter returns true for
				// parte_calidad.
				if(base.SetSystemInt32("parte_calidad", value))
					this._UpToErpTicketCalidadByParteCalidad = null;
			}
		}
		
		public virtual System.Int32? ParteEncuesta
		{
			get
			{
				return base.GetSystemInt32("parte_encuesta");
			}
			
			set
			{
				// parte_encuesta clears the ErpTicketEncTec cache, while parte_encuesta_per below
				// clears a separate ErpTicketEncPer cache.
				if(base.SetSystemInt32("parte_encuesta", value))
					this._UpToErpTicketEncTecByParteEncuesta = null;
			}
		}
		
		public virtual System.Byte[] Firma1
		{
			get
			{
				// The byte-array columns use the column names Firma1 and Firma2 as they are,
				// unlike the snake_case names of the other columns. They have no counterpart in
				// esStrings.
				return base.GetSystemByteArray("Firma1");
			}
			
			set
			{
				base.SetSystemByteArray("Firma1", value);
			}
		}
		
		public virtual System.Byte[] Firma2
		{
			get
			{
				return base.GetSystemByteArray("Firma2");
			}
			
			set
			{
				base.SetSystemByteArray("Firma2", value);
			}
		}
		
		public virtual System.Int32? ParteEncuestaPer
		{
			get
			{
				return base.GetSystemInt32("parte_encuesta_per");
			}
			
			set
			{
				// Clears the cached ErpTicketEncPer object when the base setter returns true for
				// parte_encuesta_per.
				if(base.SetSystemInt32("parte_encuesta_per", value))
					this._UpToErpTicketEncPerByParteEncuestaPer = null;
			}
		}
		
		public virtual System.String ParteEncObs
		{
			get
			{
				return base.GetSystemString("parte_enc_obs");
			}
			
			set
			{
				base.SetSystemString("parte_enc_obs", value);
			}
		}
		
		public virtual System.String ParteEncperObs
		{
			get
			{
				return base.GetSystemString("parte_encper_obs");
			}
			
			set
			{
				base.SetSystemString("parte_encper_obs", value);
			}
		}
		
		public virtual System.String ParteCalidadObs
		{
			get
			{
				return base.GetSystemString("parte_calidad_obs");
			}
			
			set
			{
				base.SetSystemString("parte_calidad_obs", value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Hidden from designer property grids. The string view is created on first access and
		/// reused. Because its backing field is NonSerialized, it comes back null after
		/// deserialization, and this getter builds a fresh one.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Lazy creation keeps entities that never use string access from allocating the
				// wrapper. A null check is all that guards the creation.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// String view of the entity. Each property reads the typed property and formats it, or
		/// parses text and writes it back through the typed setter. As a result, cache clearing and
		/// the base setter logic still run when values are set as strings.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// The wrapper keeps only a reference to its entity and copies no values, so reads
			/// always reflect the entity's current row.
			/// </summary>
			public esStrings(esErpPartesAviso entity)
			{
				this.entity = entity;
			}
			
		
			public System.String ParteId
			{
				get
				{
					System.Int32? data = entity.ParteId;
					// A null column becomes an empty string rather than null, so callers binding
					// to text controls never receive null. Convert.ToString gives "42" for 42.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// A null or zero-length string clears the column to null. Anything else must
					// parse as Int32, so whitespace-only text such as " " reaches Convert.ToInt32
					// and throws FormatException rather than clearing the value.
					if(value == null || value.Length == 0)
						entity.ParteId = null;
					else
						entity.ParteId = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteFechaalta
			{
				get
				{
					System.DateTime? data = entity.ParteFechaalta;
					// Formatted with the current culture's default date and time pattern.
					// Round-tripping through this getter and the setter depends on the same
					// culture being in effect for both calls.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string clears the date. Other text goes through Convert.ToDateTime
					// and throws FormatException if it cannot be parsed.
					if(value == null || value.Length == 0)
						entity.ParteFechaalta = null;
					else
						entity.ParteFechaalta = Convert.ToDateTime(value);
				}
			}
				
			public System.String ParteFechavisita
			{
				get
				{
					System.DateTime? data = entity.ParteFechavisita;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteFechavisita = null;
					else
						entity.ParteFechavisita = Convert.ToDateTime(value);
				}
			}
				
			public System.String ParteFechaprevista
			{
				get
				{
					System.DateTime? data = entity.ParteFechaprevista;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteFechaprevista = null;
					else
						entity.ParteFechaprevista = Convert.ToDateTime(value);
				}
			}
				
			public System.String ParteProblema
			{
				get
				{
					System.String data = entity.ParteProblema;
					// For string columns the getter and setter together make empty and null the
					// same thing, so an empty string can never be stored in parte_problema through
					// this view.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteProblema = null;
					else
						entity.ParteProblema = Convert.ToString(value);
				}
			}
				
			public System.String ParteSolucion
			{
				get
				{
					System.String data = entity.ParteSolucion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteSolucion = null;
					else
						entity.ParteSolucion = Convert.ToString(value);
				}
			}
				
			public System.String ParteTiempo
			{
				get
				{
					System.Decimal? data = entity.ParteTiempo;
					// Decimal formatting also follows the current culture, so the decimal
					// separator in the returned text can vary.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteTiempo = null;
					else
						entity.ParteTiempo = Convert.ToDecimal(value);
				}
			}
				
			public System.String ParteDesplazamiento
			{
				get
				{
					System.Boolean? data = entity.ParteDesplazamiento;
					// Convert.ToString on a Boolean yields "True" or "False", which
					// Convert.ToBoolean parses back, so values read from this view can be written
					// back unchanged.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Only the text forms of true and false parse. Other text throws
					// FormatException instead of being stored as false.
					if(value == null || value.Length == 0)
						entity.ParteDesplazamiento = null;
					else
						entity.ParteDesplazamiento = Convert.ToBoolean(value);
				}
			}
				
			public System.String ParteMantenimiento
			{
				get
				{
					System.Boolean? data = entity.ParteMantenimiento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteMantenimiento = null;
					else
						entity.ParteMantenimiento = Convert.ToBoolean(value);
				}
			}
				
			public System.String ParteClienteCodigo
			{
				get
				{
					System.Int32? data = entity.ParteClienteCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteClienteCodigo = null;
					else
						entity.ParteClienteCodigo = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteEstadoId
			{
				get
				{
					System.Int32? data = entity.ParteEstadoId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteEstadoId = null;
					else
						entity.ParteEstadoId = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteAlbaran
			{
				get
				{
					System.String data = entity.ParteAlbaran;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteAlbaran = null;
					else
						entity.ParteAlbaran = Convert.ToString(value);
				}
			}
				
			public System.String ParteUsuarioCreaId
			{
				get
				{
					System.Int32? data = entity.ParteUsuarioCreaId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Going through the entity's typed setter also runs its cache clearing for the
					// creating user.
					if(value == null || value.Length == 0)
						entity.ParteUsuarioCreaId = null;
					else
						entity.ParteUsuarioCreaId = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteUsuarioRealizaId
			{
				get
				{
					System.Int32? data = entity.ParteUsuarioRealizaId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteUsuarioRealizaId = null;
					else
						entity.ParteUsuarioRealizaId = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteApartado
			{
				get
				{
					System.Int32? data = entity.ParteApartado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteApartado = null;
					else
						entity.ParteApartado = Convert.ToInt32(value);
				}
			}
				
			public System.String PartePersonaAvisa
			{
				get
				{
					System.String data = entity.PartePersonaAvisa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PartePersonaAvisa = null;
					else
						entity.PartePersonaAvisa = Convert.ToString(value);
				}
			}
				
			public System.String ParteAtendido
			{
				get
				{
					System.Boolean? data = entity.ParteAtendido;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteAtendido = null;
					else
						entity.ParteAtendido = Convert.ToBoolean(value);
				}
			}
				
			public System.String ParteLugar
			{
				get
				{
					System.String data = entity.ParteLugar;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteLugar = null;
					else
						entity.ParteLugar = Convert.ToString(value);
				}
			}
				
			public System.String ParteGarantia
			{
				get
				{
					System.Boolean? data = entity.ParteGarantia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteGarantia = null;
					else
						entity.ParteGarantia = Convert.ToBoolean(value);
				}
			}
				
			public System.String ParteFechaFin
			{
				get
				{
					System.DateTime? data = entity.ParteFechaFin;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteFechaFin = null;
					else
						entity.ParteFechaFin = Convert.ToDateTime(value);
				}
			}
				
			public System.String ParteFechaPrevistaFin
			{
				get
				{
					System.DateTime? data = entity.ParteFechaPrevistaFin;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteFechaPrevistaFin = null;
					else
						entity.ParteFechaPrevistaFin = Convert.ToDateTime(value);
				}
			}
				
			public System.String ParteObraId
			{
				get
				{
					System.Int32? data = entity.ParteObraId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteObraId = null;
					else
						entity.ParteObraId = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteConcepto
			{
				get
				{
					System.String data = entity.ParteConcepto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteConcepto = null;
					else
						entity.ParteConcepto = Convert.ToString(value);
				}
			}
				
			public System.String ParteNumserie
			{
				get
				{
					System.String data = entity.ParteNumserie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteNumserie = null;
					else
						entity.ParteNumserie = Convert.ToString(value);
				}
			}
				
			public System.String PartePresupFk
			{
				get
				{
					System.Int32? data = entity.PartePresupFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PartePresupFk = null;
					else
						entity.PartePresupFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteTipoFk
			{
				get
				{
					System.Int32? data = entity.ParteTipoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteTipoFk = null;
					else
						entity.ParteTipoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ContratoFk
			{
				get
				{
					// Text such as "15" stores 15 in contrato_fk and, when the base setter returns
					// true, clears the cached ErpServicios object.
					System.Int32? data = entity.ContratoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ContratoFk = null;
					else
						entity.ContratoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PartePrioridadFk
			{
				get
				{
					System.Int32? data = entity.PartePrioridadFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PartePrioridadFk = null;
					else
						entity.PartePrioridadFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteNotaInterna
			{
				get
				{
					System.String data = entity.ParteNotaInterna;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteNotaInterna = null;
					else
						entity.ParteNotaInterna = Convert.ToString(value);
				}
			}
				
			public System.String ParteNecesitaPresupuesto
			{
				get
				{
					System.Boolean? data = entity.ParteNecesitaPresupuesto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteNecesitaPresupuesto = null;
					else
						entity.ParteNecesitaPresupuesto = Convert.ToBoolean(value);
				}
			}
				
			public System.String ParteDepartamentofk
			{
				get
				{
					System.Int32? data = entity.ParteDepartamentofk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteDepartamentofk = null;
					else
						entity.ParteDepartamentofk = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteClasificacionfk
			{
				get
				{
					System.Int32? data = entity.ParteClasificacionfk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteClasificacionfk = null;
					else
						entity.ParteClasificacionfk = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteDireccion
			{
				get
				{
					System.String data = entity.ParteDireccion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteDireccion = null;
					else
						entity.ParteDireccion = Convert.ToString(value);
				}
			}
				
			public System.String ParteCodprov
			{
				get
				{
					System.String data = entity.ParteCodprov;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteCodprov = null;
					else
						entity.ParteCodprov = Convert.ToString(value);
				}
			}
				
			public System.String PartePais
			{
				get
				{
					System.Int32? data = entity.PartePais;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PartePais = null;
					else
						entity.PartePais = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteOtralocalidad
			{
				get
				{
					System.String data = entity.ParteOtralocalidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteOtralocalidad = null;
					else
						entity.ParteOtralocalidad = Convert.ToString(value);
				}
			}
				
			public System.String ParteCodlocalidad
			{
				get
				{
					System.String data = entity.ParteCodlocalidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteCodlocalidad = null;
					else
						entity.ParteCodlocalidad = Convert.ToString(value);
				}
			}
				
			public System.String ParteCodpostal
			{
				get
				{
					System.String data = entity.ParteCodpostal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteCodpostal = null;
					else
						entity.ParteCodpostal = Convert.ToString(value);
				}
			}
				
			public System.String ParteDireccionAviso
			{
				get
				{
					System.String data = entity.ParteDireccionAviso;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteDireccionAviso = null;
					else
						entity.ParteDireccionAviso = Convert.ToString(value);
				}
			}
				
			public System.String ParteCargo1
			{
				get
				{
					System.String data = entity.ParteCargo1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteCargo1 = null;
					else
						entity.ParteCargo1 = Convert.ToString(value);
				}
			}
				
			public System.String ParteCargo2
			{
				get
				{
					System.String data = entity.ParteCargo2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteCargo2 = null;
					else
						entity.ParteCargo2 = Convert.ToString(value);
				}
			}
				
			public System.String ParteContacto1
			{
				get
				{
					System.String data = entity.ParteContacto1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteContacto1 = null;
					else
						entity.ParteContacto1 = Convert.ToString(value);
				}
			}
				
			public System.String ParteContacto2
			{
				get
				{
					System.String data = entity.ParteContacto2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteContacto2 = null;
					else
						entity.ParteContacto2 = Convert.ToString(value);
				}
			}
				
			public System.String ParteNumeroIncidencia
			{
				get
				{
					System.String data = entity.ParteNumeroIncidencia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteNumeroIncidencia = null;
					else
						entity.ParteNumeroIncidencia = Convert.ToString(value);
				}
			}
				
			public System.String ParteViaAviso
			{
				get
				{
					System.String data = entity.ParteViaAviso;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteViaAviso = null;
					else
						entity.ParteViaAviso = Convert.ToString(value);
				}
			}
				
			public System.String ParteDelegaFk
			{
				get
				{
					System.Int32? data = entity.ParteDelegaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteDelegaFk = null;
					else
						entity.ParteDelegaFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteArea
			{
				get
				{
					System.Int32? data = entity.ParteArea;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteArea = null;
					else
						entity.ParteArea = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteSubArea
			{
				get
				{
					System.Int32? data = entity.ParteSubArea;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteSubArea = null;
					else
						entity.ParteSubArea = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteDescripCorta
			{
				get
				{
					System.String data = entity.ParteDescripCorta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteDescripCorta = null;
					else
						entity.ParteDescripCorta = Convert.ToString(value);
				}
			}
				
			public System.String ParteEsSoporte
			{
				get
				{
					System.Boolean? data = entity.ParteEsSoporte;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteEsSoporte = null;
					else
						entity.ParteEsSoporte = Convert.ToBoolean(value);
				}
			}
				
			public System.String PartePrefijo
			{
				get
				{
					System.String data = entity.PartePrefijo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PartePrefijo = null;
					else
						entity.PartePrefijo = Convert.ToString(value);
				}
			}
				
			public System.String ParteClienteGrupo
			{
				get
				{
					System.Int32? data = entity.ParteClienteGrupo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteClienteGrupo = null;
					else
						entity.ParteClienteGrupo = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteLlamado1
			{
				get
				{
					System.String data = entity.ParteLlamado1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteLlamado1 = null;
					else
						entity.ParteLlamado1 = Convert.ToString(value);
				}
			}
				
			public System.String ParteLlamado2
			{
				get
				{
					System.String data = entity.ParteLlamado2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteLlamado2 = null;
					else
						entity.ParteLlamado2 = Convert.ToString(value);
				}
			}
				
			public System.String ParteContacto
			{
				get
				{
					System.String data = entity.ParteContacto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteContacto = null;
					else
						entity.ParteContacto = Convert.ToString(value);
				}
			}
				
			public System.String ParteTipoVia
			{
				get
				{
					System.Int32? data = entity.ParteTipoVia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteTipoVia = null;
					else
						entity.ParteTipoVia = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteSeccion
			{
				get
				{
					System.String data = entity.ParteSeccion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteSeccion = null;
					else
						entity.ParteSeccion = Convert.ToString(value);
				}
			}
				
			public System.String Kilometraje
			{
				get
				{
					System.Decimal? data = entity.Kilometraje;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Kilometraje is decimal, so fractional text is kept in full, within the
					// culture rules of Convert.ToDecimal.
					if(value == null || value.Length == 0)
						entity.Kilometraje = null;
					else
						entity.Kilometraje = Convert.ToDecimal(value);
				}
			}
				
			public System.String ParteCanalEntrada
			{
				get
				{
					System.Int32? data = entity.ParteCanalEntrada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteCanalEntrada = null;
					else
						entity.ParteCanalEntrada = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteFacturada
			{
				get
				{
					System.Int32? data = entity.ParteFacturada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteFacturada = null;
					else
						entity.ParteFacturada = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteCalidad
			{
				get
				{
					System.Int32? data = entity.ParteCalidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteCalidad = null;
					else
						entity.ParteCalidad = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteEncuesta
			{
				get
				{
					System.Int32? data = entity.ParteEncuesta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteEncuesta = null;
					else
						entity.ParteEncuesta = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteEncuestaPer
			{
				get
				{
					System.Int32? data = entity.ParteEncuestaPer;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Writes through ParteEncuestaPer, which clears the ErpTicketEncPer cache when
					// the base setter returns true.
					if(value == null || value.Length == 0)
						entity.ParteEncuestaPer = null;
					else
						entity.ParteEncuestaPer = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteEncObs
			{
				get
				{
					System.String data = entity.ParteEncObs;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteEncObs = null;
					else
						entity.ParteEncObs = Convert.ToString(value);
				}
			}
				
			public System.String ParteEncperObs
			{
				get
				{
					System.String data = entity.ParteEncperObs;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ParteEncperObs = null;
					else
						entity.ParteEncperObs = Convert.ToString(value);
				}
			}
				
			public System.String ParteCalidadObs
			{
				get
				{
					System.String data = entity.ParteCalidadObs;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// This is the last string property. The byte-array columns have no string
					// accessor.
					if(value == null || value.Length == 0)
						entity.ParteCalidadObs = null;
					else
						entity.ParteCalidadObs = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The entity is set once in the constructor and never replaced, so a wrapper always
			/// belongs to the entity that created it.
			/// </summary>
			private esErpPartesAviso entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Prepares a query so that its results populate this entity. A query used with this entity
		/// is expected to pass through this method first, so the delegate and connection are in
		/// place before it loads.
		/// </summary>
		protected void InitQuery(esErpPartesAvisoQuery query)
		{
			// Results are sent to OnQueryLoaded, which fills this entity from the returned table
			// and enforces the single-row rule.
			query.OnLoadDelegate = OnQueryLoaded;
			// Copies this entity's connection onto the query through the IEntity interface, so the
			// query runs against the same connection settings as the entity.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Callback that receives the table a query loaded. DebuggerNonUserCode makes the debugger
		/// step over it as library code.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so when the exception below
			// is thrown the entity already holds the loaded rows.
			bool retVal = base.PopulateEntity(table);
		
			// Zero rows or one row is accepted. With zero rows, the result is whatever
			// PopulateEntity returned for an empty table.
			if (this.RowCount > 1)
			{
				// Two or more rows mean the query was not narrow enough, for example a filter on a
				// non-unique column. The exception signals this to the caller instead of returning
				// a partial result.
				throw new Exception("esErpPartesAviso can only hold one record of data");
			}
			
			return retVal;
		}		
		#endregion
		
		/// <summary>
		/// Excluded from serialization; the str getter rebuilds it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
