/*
 * Maps one database row to nullable typed properties and loads that row by its integer key.
 * LoadByPrimaryKey chooses between a dynamic query and a stored procedure; the dynamic route takes
 * its query from GetDynamicQuery, and InitQuery wires a query so that its rows come back through
 * OnQueryLoaded, which rejects more than one row. Each column property reads and writes the row by
 * database column name through the base class helpers, and five setters drop a cached related
 * object when the base setter returns true. The nested esStrings view, reached through str,
 * exposes every column except the byte array as text. SetProperty routes named values either
 * through that text view or through the typed properties.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base for the row entity, marked serializable; the esstrings cache is excluded from
	/// serialization, and the str getter rebuilds it on first use after a round trip.
	/// </summary>
	[Serializable]
	public abstract class esErpPedidoCliente : esEntity
	{
		/// <summary>
		/// Creates an entity with no row; the first SetProperty call adds one through AddNew.
		/// </summary>
		public esErpPedidoCliente()
		{
		}
	
		/// <summary>
		/// Wraps an existing DataRow by passing it to the esEntity base, so the column properties
		/// work on that row.
		/// </summary>
		public esErpPedidoCliente(DataRow row) : base(row)
		{
		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads the row whose pedidoCliente_Id equals the key, taking the route from the
		/// connection's SqlAccessType. DynamicSQL builds a query; any other access type calls the
		/// stored procedure named by es.spLoadByPrimaryKey. The returned bool is whatever the
		/// chosen route reports.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 pedidoClienteId)
		{						
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pedidoClienteId);
			else
				return LoadByPrimaryKeyStoredProcedure(pedidoClienteId);
		}

		/// <summary>
		/// Works like the other overload, but the caller picks the route for this one call and the
		/// connection's setting is ignored. For example, passing DynamicSQL forces the query path
		/// even when the connection is set for stored procedures.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 pedidoClienteId)
		{			
			// Only DynamicSQL selects the query path; every other enum value falls to the stored
			// procedure branch.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pedidoClienteId);				
			else
				return LoadByPrimaryKeyStoredProcedure(pedidoClienteId);				
		}

		/// <summary>
		/// Dynamic route: gets a query object from GetDynamicQuery, filters it to the single key
		/// and lets the query's Load fill this entity.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 pedidoClienteId)
		{
			// GetDynamicQuery in this class returns null, so this route only works where a derived
			// class overrides it to return a query; with the base version the next statement
			// dereferences null.
			esErpPedidoClienteQuery query = this.GetDynamicQuery();			
			// The == here does not produce a bool. The query's column item overloads it to build a
			// where condition on the key column, which Where then adds to the query.
			query.Where(query.PedidoClienteId == pedidoClienteId);			
			// If the query was prepared by InitQuery, the loaded rows reach OnQueryLoaded, which
			// throws when more than one row comes back.
			return query.Load();
		}
		
		/// <summary>
		/// Stored procedure route: passes the key as the only parameter and loads using the
		/// procedure name held in es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 pedidoClienteId)
		{
			esParameters parms = new esParameters();
			// The parameter name is the key column name, the same one the PedidoClienteId property
			// uses. A procedure with a differently named parameter would need this string changed
			// to match.
			parms.Add("pedidoCliente_Id",pedidoClienteId);

			// With esQueryType.StoredProcedure, Load treats the second argument as a procedure
			// name, not as SQL text.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
	
		#region Properties
			
		/// <summary>
		/// Applies each dictionary entry through SetProperty, in the dictionary's own enumeration
		/// order. The foreach casts every key to string, so a non-string key throws
		/// InvalidCastException. An unknown name throws from SetProperty partway through the loop,
		/// and the entries already applied stay in place.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one value by name. For a name the column metadata knows, the value's runtime type
		/// decides the route: null or a string goes through the str text view, which parses it, and
		/// any other value reaches the typed property only if its type matches exactly. A name the
		/// metadata does not know but the row's table has as a column is written straight into the
		/// row. Any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Makes sure a row exists before any write. On an entity built with the parameterless
			// constructor, the first call adds a new row instead of failing.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, such as PedidoClienteId; a database column name is
			// only accepted by the table fallback further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// The test compares full type names as text, so only an exact System.String takes
				// this branch. Null also lands here, so clearing a column with null goes through
				// the text view, whose setters turn null into a null column value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{	
						// Each case hands the string to the matching esStrings setter. That setter
						// turns null or empty text into null and otherwise parses with Convert:
						// "42" for PedidoClienteId stores 42, while "abc" throws FormatException
						// and leaves the column as it was.
						case "PedidoClienteId":			this.str.PedidoClienteId			= (string)value; break;							
						case "PedidoClienteNum":			this.str.PedidoClienteNum			= (string)value; break;							
						// Date cases parse with Convert.ToDateTime under the current culture, so
						// the same text can give different dates, or fail, on machines with
						// different culture settings.
						case "PedidoClienteFecha":			this.str.PedidoClienteFecha			= (string)value; break;							
						case "PedidoClienteSerie":			this.str.PedidoClienteSerie			= (string)value; break;							
						case "PedidoClienteFCreacion":			this.str.PedidoClienteFCreacion			= (string)value; break;							
						case "PedidoClienteFMod":			this.str.PedidoClienteFMod			= (string)value; break;							
						// PedidoClienteActivo parses through Convert.ToInt16, so text outside
						// -32768 to 32767, such as "40000", throws OverflowException.
						case "PedidoClienteActivo":			this.str.PedidoClienteActivo			= (string)value; break;							
						// Decimal cases parse with Convert.ToDecimal under the current culture.
						// "1,5" is one and a half where the comma is the decimal separator, but it
						// parses as 15 where the comma is a group separator.
						case "PedidoClienteBaseImp":			this.str.PedidoClienteBaseImp			= (string)value; break;							
						case "PedidoClienteIVA":			this.str.PedidoClienteIVA			= (string)value; break;							
						case "PedidoClienteImporte":			this.str.PedidoClienteImporte			= (string)value; break;							
						case "PedidoClienteEjercicio":			this.str.PedidoClienteEjercicio			= (string)value; break;							
						case "PedidoClientePeriodo":			this.str.PedidoClientePeriodo			= (string)value; break;							
						case "PedidoClienteCodCliente":			this.str.PedidoClienteCodCliente			= (string)value; break;							
						case "PedidoClienteCligrupoFk":			this.str.PedidoClienteCligrupoFk			= (string)value; break;							
						case "PedidoClienteClinombre":			this.str.PedidoClienteClinombre			= (string)value; break;							
						case "PedidoClienteClirazonSocial":			this.str.PedidoClienteClirazonSocial			= (string)value; break;							
						case "PedidoClienteClitipoIdentificacionFk":			this.str.PedidoClienteClitipoIdentificacionFk			= (string)value; break;							
						case "PedidoClienteCliidentificacionFiscal":			this.str.PedidoClienteCliidentificacionFiscal			= (string)value; break;							
						case "PedidoClienteClitipoCalleEnv":			this.str.PedidoClienteClitipoCalleEnv			= (string)value; break;							
						case "PedidoClienteClicalleEnv":			this.str.PedidoClienteClicalleEnv			= (string)value; break;							
						case "PedidoClienteClilocalidadEnv":			this.str.PedidoClienteClilocalidadEnv			= (string)value; break;							
						case "PedidoClienteCliprovEnvio":			this.str.PedidoClienteCliprovEnvio			= (string)value; break;							
						case "PedidoClienteClipaisEnvio":			this.str.PedidoClienteClipaisEnvio			= (string)value; break;							
						case "PedidoClienteClicalleFact":			this.str.PedidoClienteClicalleFact			= (string)value; break;							
						case "PedidoClienteClilocalidadFact":			this.str.PedidoClienteClilocalidadFact			= (string)value; break;							
						case "PedidoClienteCliprovinciaFact":			this.str.PedidoClienteCliprovinciaFact			= (string)value; break;							
						case "PedidoClienteClipaisFact":			this.str.PedidoClienteClipaisFact			= (string)value; break;							
						case "PedidoClienteClicodPostalEnvio":			this.str.PedidoClienteClicodPostalEnvio			= (string)value; break;							
						case "PedidoClienteClicodPostalFact":			this.str.PedidoClienteClicodPostalFact			= (string)value; break;							
						case "PedidoClienteClitelefono":			this.str.PedidoClienteClitelefono			= (string)value; break;							
						case "PedidoClienteClitipoCalleFact":			this.str.PedidoClienteClitipoCalleFact			= (string)value; break;							
						case "PedidoClienteClioLocalidadEnv":			this.str.PedidoClienteClioLocalidadEnv			= (string)value; break;							
						case "PedidoClienteClioLocalidadFact":			this.str.PedidoClienteClioLocalidadFact			= (string)value; break;							
						case "PedidoClienteCligrupoIva":			this.str.PedidoClienteCligrupoIva			= (string)value; break;							
						case "PedidoClienteClicondicionPagoFk":			this.str.PedidoClienteClicondicionPagoFk			= (string)value; break;							
						case "PedidoClienteClibancoCodigo":			this.str.PedidoClienteClibancoCodigo			= (string)value; break;							
						case "PedidoClienteClibancoOficina":			this.str.PedidoClienteClibancoOficina			= (string)value; break;							
						case "PedidoClienteClibancoDC":			this.str.PedidoClienteClibancoDC			= (string)value; break;							
						case "PedidoClienteClibancoCuenta":			this.str.PedidoClienteClibancoCuenta			= (string)value; break;							
						case "PedidoClienteUserAlta":			this.str.PedidoClienteUserAlta			= (string)value; break;							
						case "PedidoClienteUserMod":			this.str.PedidoClienteUserMod			= (string)value; break;							
						case "PedidoClienteObservacion":			this.str.PedidoClienteObservacion			= (string)value; break;							
						case "PedidoClienteNotaInterna":			this.str.PedidoClienteNotaInterna			= (string)value; break;							
						case "PedidoClientePresupuestoFk":			this.str.PedidoClientePresupuestoFk			= (string)value; break;							
						// Boolean cases use Convert.ToBoolean, which accepts only "True" or
						// "False" in any letter case, with surrounding spaces allowed; "1" or
						// "yes" throws FormatException.
						case "PedidoClienteCliaplicaRE":			this.str.PedidoClienteCliaplicaRE			= (string)value; break;							
						case "PedidoClienteEstadoFk":			this.str.PedidoClienteEstadoFk			= (string)value; break;							
						case "PedidoClienteEstadoDesc":			this.str.PedidoClienteEstadoDesc			= (string)value; break;							
						case "PedidoClienteAlbaranSinValorar":			this.str.PedidoClienteAlbaranSinValorar			= (string)value; break;							
						case "PedidoClienteEnvioPorAgencia":			this.str.PedidoClienteEnvioPorAgencia			= (string)value; break;							
						case "PedidoClienteOperadorFk":			this.str.PedidoClienteOperadorFk			= (string)value; break;							
						case "PedidoClienteOperadorNombre":			this.str.PedidoClienteOperadorNombre			= (string)value; break;							
						case "PedidoClientePrioridad":			this.str.PedidoClientePrioridad			= (string)value; break;							
						case "PedidoClienteFormaPagoWeb":			this.str.PedidoClienteFormaPagoWeb			= (string)value; break;							
						case "PedidoClienteCodDep":			this.str.PedidoClienteCodDep			= (string)value; break;							
						case "PedidoClienteNombreDep":			this.str.PedidoClienteNombreDep			= (string)value; break;							
						case "PedidoClienteIdDelegacion":			this.str.PedidoClienteIdDelegacion			= (string)value; break;							
						case "PedidoClienteFllegada":			this.str.PedidoClienteFllegada			= (string)value; break;							
						case "PedidoClienteFsalida":			this.str.PedidoClienteFsalida			= (string)value; break;							
						case "PedidoClientePuertoCod":			this.str.PedidoClientePuertoCod			= (string)value; break;							
						case "PedidoClientePuertoNombre":			this.str.PedidoClientePuertoNombre			= (string)value; break;							
						case "PedidoClienteObraFk":			this.str.PedidoClienteObraFk			= (string)value; break;							
						case "PedidoClienteCodTarifa":			this.str.PedidoClienteCodTarifa			= (string)value; break;							
						case "PedidoClienteModoTarifa":			this.str.PedidoClienteModoTarifa			= (string)value; break;							
						case "PedidoClienteDesGlobal":			this.str.PedidoClienteDesGlobal			= (string)value; break;							
						case "PedidoClienteFprevRecogida":			this.str.PedidoClienteFprevRecogida			= (string)value; break;							
						case "PedidoClienteFprevEntrega":			this.str.PedidoClienteFprevEntrega			= (string)value; break;							
						case "PedidoClienteIdDepartamento":			this.str.PedidoClienteIdDepartamento			= (string)value; break;							
						// From here on the names begin with Pedidocliente, with a lower-case c,
						// exactly as the properties are declared. The switch compares
						// case-sensitively, so a name that differs only in that letter matches no
						// case and its value is dropped here.
						case "PedidoclienteTransportistaFk":			this.str.PedidoclienteTransportistaFk			= (string)value; break;							
						case "PedidoclienteCamionFk":			this.str.PedidoclienteCamionFk			= (string)value; break;							
						case "PedidoclienteConductorFk":			this.str.PedidoclienteConductorFk			= (string)value; break;							
						case "PedidoclienteGeneraprov":			this.str.PedidoclienteGeneraprov			= (string)value; break;							
						case "PedidoclienteSeguimiento":			this.str.PedidoclienteSeguimiento			= (string)value; break;							
						case "PedidoclientePrefijoEnv":			this.str.PedidoclientePrefijoEnv			= (string)value; break;							
						case "PedidoclientePrefijoFac":			this.str.PedidoclientePrefijoFac			= (string)value; break;							
						case "PedidoclienteImpservir":			this.str.PedidoclienteImpservir			= (string)value; break;							
						case "PedidoclienteIdremolque":			this.str.PedidoclienteIdremolque			= (string)value; break;							
						case "PedidoclientePreparado":			this.str.PedidoclientePreparado			= (string)value; break;							
						case "PedidoclienteAlbAnticipo":			this.str.PedidoclienteAlbAnticipo			= (string)value; break;							
						case "PedidoclientePrioridadFk":			this.str.PedidoclientePrioridadFk			= (string)value; break;							
						case "PedidoclienteTrasporte":			this.str.PedidoclienteTrasporte			= (string)value; break;							
						case "PedidoclienteRutaFk":			this.str.PedidoclienteRutaFk			= (string)value; break;							
						case "PedidoclienteFechaCarga":			this.str.PedidoclienteFechaCarga			= (string)value; break;							
						case "PedidoclienteFrealEnt":			this.str.PedidoclienteFrealEnt			= (string)value; break;							
						case "PedidoclienteFprvInst":			this.str.PedidoclienteFprvInst			= (string)value; break;							
						case "PedidoclienteFrealInst":			this.str.PedidoclienteFrealInst			= (string)value; break;													
                        // No case exists for PedidoClienteRowVersion, the only byte array column,
                        // so a string or null given for it is ignored without error.
                        default: break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{
						// Each case assigns only when the runtime type name equals the property's
						// underlying type exactly, with no widening. A long 5 or a short 5 for
						// PedidoClienteId fails the check, and the column keeps its old value
						// without any error. A boxed nullable arrives as its underlying type, so
						// an int? holding 5 passes.
						case "PedidoClienteId": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClienteId = (System.Int32?)value; break;							
						case "PedidoClienteNum": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClienteNum = (System.Int32?)value; break;							
						case "PedidoClienteFecha": if (value == null || value.GetType().ToString() == "System.DateTime") this.PedidoClienteFecha = (System.DateTime?)value; break;							
						case "PedidoClienteFCreacion": if (value == null || value.GetType().ToString() == "System.DateTime") this.PedidoClienteFCreacion = (System.DateTime?)value; break;							
						case "PedidoClienteFMod": if (value == null || value.GetType().ToString() == "System.DateTime") this.PedidoClienteFMod = (System.DateTime?)value; break;							
						// PedidoClienteActivo needs an exact System.Int16. An int 1 is not
						// accepted here, although the string "1" would be accepted through the
						// text branch.
						case "PedidoClienteActivo": if (value == null || value.GetType().ToString() == "System.Int16") this.PedidoClienteActivo = (System.Int16?)value; break;							
						// Decimal cases accept only a boxed decimal, so a double such as 10.5 is
						// ignored; a decimal or its text has to be passed instead.
						case "PedidoClienteBaseImp": if (value == null || value.GetType().ToString() == "System.Decimal") this.PedidoClienteBaseImp = (System.Decimal?)value; break;							
						case "PedidoClienteIVA": if (value == null || value.GetType().ToString() == "System.Decimal") this.PedidoClienteIVA = (System.Decimal?)value; break;							
						case "PedidoClienteImporte": if (value == null || value.GetType().ToString() == "System.Decimal") this.PedidoClienteImporte = (System.Decimal?)value; break;							
						// Byte arrays report the type name System.Byte[]. This is the only route
						// by which SetProperty can set PedidoClienteRowVersion, because the text
						// branch has no case for it.
						case "PedidoClienteRowVersion": if (value == null || value.GetType().ToString() == "System.Byte[]") this.PedidoClienteRowVersion = (System.Byte[])value; break;							
						case "PedidoClienteClitipoIdentificacionFk": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClienteClitipoIdentificacionFk = (System.Int32?)value; break;							
						case "PedidoClienteClitipoCalleEnv": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClienteClitipoCalleEnv = (System.Int32?)value; break;							
						case "PedidoClienteClipaisEnvio": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClienteClipaisEnvio = (System.Int32?)value; break;							
						case "PedidoClienteClipaisFact": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClienteClipaisFact = (System.Int32?)value; break;							
						case "PedidoClienteClitipoCalleFact": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClienteClitipoCalleFact = (System.Int32?)value; break;							
						case "PedidoClienteClicondicionPagoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClienteClicondicionPagoFk = (System.Int32?)value; break;							
						case "PedidoClientePresupuestoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClientePresupuestoFk = (System.Int32?)value; break;							
						// Boolean cases accept only a boxed bool; an int 0 or 1 falls through and
						// leaves the column unchanged.
						case "PedidoClienteCliaplicaRE": if (value == null || value.GetType().ToString() == "System.Boolean") this.PedidoClienteCliaplicaRE = (System.Boolean?)value; break;							
						case "PedidoClienteEstadoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClienteEstadoFk = (System.Int32?)value; break;							
						case "PedidoClienteAlbaranSinValorar": if (value == null || value.GetType().ToString() == "System.Boolean") this.PedidoClienteAlbaranSinValorar = (System.Boolean?)value; break;							
						case "PedidoClienteEnvioPorAgencia": if (value == null || value.GetType().ToString() == "System.Boolean") this.PedidoClienteEnvioPorAgencia = (System.Boolean?)value; break;							
						case "PedidoClienteOperadorFk": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClienteOperadorFk = (System.Int32?)value; break;							
						case "PedidoClientePrioridad": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClientePrioridad = (System.Int32?)value; break;							
						case "PedidoClienteCodDep": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClienteCodDep = (System.Int32?)value; break;							
						// This goes through the typed property, so the setter's cache clearing
						// still runs. Setting a new PedidoClienteIdDelegacion here can drop the
						// cached ErpDelegaciones object, and the same holds for the obra,
						// transportista, camion and conductor cases.
						case "PedidoClienteIdDelegacion": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClienteIdDelegacion = (System.Int32?)value; break;							
						case "PedidoClienteFllegada": if (value == null || value.GetType().ToString() == "System.DateTime") this.PedidoClienteFllegada = (System.DateTime?)value; break;							
						case "PedidoClienteFsalida": if (value == null || value.GetType().ToString() == "System.DateTime") this.PedidoClienteFsalida = (System.DateTime?)value; break;							
						case "PedidoClientePuertoCod": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClientePuertoCod = (System.Int32?)value; break;							
						case "PedidoClienteObraFk": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClienteObraFk = (System.Int32?)value; break;							
						case "PedidoClienteModoTarifa": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClienteModoTarifa = (System.Int32?)value; break;							
						case "PedidoClienteDesGlobal": if (value == null || value.GetType().ToString() == "System.Decimal") this.PedidoClienteDesGlobal = (System.Decimal?)value; break;							
						case "PedidoClienteFprevRecogida": if (value == null || value.GetType().ToString() == "System.DateTime") this.PedidoClienteFprevRecogida = (System.DateTime?)value; break;							
						case "PedidoClienteFprevEntrega": if (value == null || value.GetType().ToString() == "System.DateTime") this.PedidoClienteFprevEntrega = (System.DateTime?)value; break;							
						case "PedidoClienteIdDepartamento": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoClienteIdDepartamento = (System.Int32?)value; break;							
						case "PedidoclienteTransportistaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoclienteTransportistaFk = (System.Int32?)value; break;							
						case "PedidoclienteCamionFk": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoclienteCamionFk = (System.Int32?)value; break;							
						case "PedidoclienteConductorFk": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoclienteConductorFk = (System.Int32?)value; break;							
						case "PedidoclienteGeneraprov": if (value == null || value.GetType().ToString() == "System.Boolean") this.PedidoclienteGeneraprov = (System.Boolean?)value; break;							
						case "PedidoclienteImpservir": if (value == null || value.GetType().ToString() == "System.Decimal") this.PedidoclienteImpservir = (System.Decimal?)value; break;							
						case "PedidoclienteIdremolque": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoclienteIdremolque = (System.Int32?)value; break;							
						case "PedidoclientePreparado": if (value == null || value.GetType().ToString() == "System.Boolean") this.PedidoclientePreparado = (System.Boolean?)value; break;							
						case "PedidoclienteAlbAnticipo": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoclienteAlbAnticipo = (System.Int32?)value; break;							
						case "PedidoclientePrioridadFk": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoclientePrioridadFk = (System.Int32?)value; break;							
						case "PedidoclienteTrasporte": if (value == null || value.GetType().ToString() == "System.Boolean") this.PedidoclienteTrasporte = (System.Boolean?)value; break;							
						case "PedidoclienteRutaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoclienteRutaFk = (System.Int32?)value; break;							
						case "PedidoclienteFechaCarga": if (value == null || value.GetType().ToString() == "System.DateTime") this.PedidoclienteFechaCarga = (System.DateTime?)value; break;							
						case "PedidoclienteFrealEnt": if (value == null || value.GetType().ToString() == "System.DateTime") this.PedidoclienteFrealEnt = (System.DateTime?)value; break;							
						case "PedidoclienteFprvInst": if (value == null || value.GetType().ToString() == "System.DateTime") this.PedidoclienteFprvInst = (System.DateTime?)value; break;							
						case "PedidoclienteFrealInst": if (value == null || value.GetType().ToString() == "System.DateTime") this.PedidoclienteFrealInst = (System.DateTime?)value; break;					
						// Columns stored as strings, such as PedidoClienteSerie, have no case
						// here. A non-string value for them, for example an int 7, is ignored
						// rather than converted.
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{				
				// This handles any name the metadata lookup did not find but that is a column of
				// the row's table. The value is written into the row untyped, bypassing the
				// property setters and their clearing of cached related objects.
				this.Row[name] = value;
			}
			else
			{
				// Neither the metadata nor the table knows the name, so the call fails with a
				// plain Exception that carries the name; a SetProperties loop stops at this point.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Hook for the dynamic load route. This base returns null, so a derived class has to
		/// override it for LoadByPrimaryKeyDynamic to work. Passing the returned query through
		/// InitQuery is what connects its results to OnQueryLoaded.
		/// </summary>
		protected virtual esErpPedidoClienteQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		
		#region Columns
		
		/// <summary>
		/// Key column as a nullable int. LoadByPrimaryKey filters on this column, and the stored
		/// procedure parameter uses the same name.
		/// </summary>
		public virtual System.Int32? PedidoClienteId
		{
			get
			{
				// Getters and setters address the row by database column name, so each string must
				// match the table's column exactly; the property name is only what callers and
				// SetProperty use.
				return base.GetSystemInt32("pedidoCliente_Id");
			}
			
			set
			{			
				base.SetSystemInt32("pedidoCliente_Id", value);
			}
		}
		

		/// <summary>
		/// A nullable int column separate from the key; nothing in this class ties the two together
		/// or loads by this column.
		/// </summary>
		public virtual System.Int32? PedidoClienteNum
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_Num");
			}
			
			set
			{			
				base.SetSystemInt32("pedidoCliente_Num", value);
			}
		}
		

		/// <summary>
		/// Date columns come back as nullable DateTime. The text view formats them with the current
		/// culture, so their string form differs between machines.
		/// </summary>
		public virtual System.DateTime? PedidoClienteFecha
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_Fecha");
			}
			
			set
			{			
				base.SetSystemDateTime("pedidoCliente_Fecha", value);
			}
		}
		

		/// <summary>
		/// String columns are returned as stored. A column with no value reads as null here but as
		/// an empty string through str.
		/// </summary>
		public virtual System.String PedidoClienteSerie
		{
			get
			{
				return base.GetSystemString("pedidoCliente_Serie");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_Serie", value);
			}
		}
		

		/// <summary>
		/// Another nullable date; no code in this class fills it automatically on insert, so it
		/// holds only what a caller or a load puts there.
		/// </summary>
		public virtual System.DateTime? PedidoClienteFCreacion
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_FCreacion");
			}
			
			set
			{			
				base.SetSystemDateTime("pedidoCliente_FCreacion", value);
			}
		}
		

		/// <summary>
		/// Set only by callers or loads; no setter in this class updates it when other columns
		/// change.
		/// </summary>
		public virtual System.DateTime? PedidoClienteFMod
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_FMod");
			}
			
			set
			{			
				base.SetSystemDateTime("pedidoCliente_FMod", value);
			}
		}
		

		/// <summary>
		/// The only 16-bit integer column. SetProperty accepts only a boxed short for it, and the
		/// text view parses it with Convert.ToInt16.
		/// </summary>
		public virtual System.Int16? PedidoClienteActivo
		{
			get
			{
				return base.GetSystemInt16("pedidoCliente_Activo");
			}
			
			set
			{			
				base.SetSystemInt16("pedidoCliente_Activo", value);
			}
		}
		

		/// <summary>
		/// Decimal amounts get no rounding or scale handling here; the decimal that is set is
		/// passed to the base setter unchanged.
		/// </summary>
		public virtual System.Decimal? PedidoClienteBaseImp
		{
			get
			{
				return base.GetSystemDecimal("pedidoCliente_BaseImp");
			}
			
			set
			{			
				base.SetSystemDecimal("pedidoCliente_BaseImp", value);
			}
		}
		

		/// <summary>
		/// Independent decimal column; this class never derives it from the other amounts, so
		/// keeping the amounts consistent falls to whoever sets them.
		/// </summary>
		public virtual System.Decimal? PedidoClienteIVA
		{
			get
			{
				return base.GetSystemDecimal("pedidoCliente_IVA");
			}
			
			set
			{			
				base.SetSystemDecimal("pedidoCliente_IVA", value);
			}
		}
		

		/// <summary>
		/// Like the other amounts, stored as given; no setter recalculates it when the base or tax
		/// column changes.
		/// </summary>
		public virtual System.Decimal? PedidoClienteImporte
		{
			get
			{
				return base.GetSystemDecimal("pedidoCliente_Importe");
			}
			
			set
			{			
				base.SetSystemDecimal("pedidoCliente_Importe", value);
			}
		}
		

		/// <summary>
		/// Held as text, not as a number, so "07" and "7" are different values and neither accessor
		/// does any numeric parsing.
		/// </summary>
		public virtual System.String PedidoClienteEjercicio
		{
			get
			{
				return base.GetSystemString("pedidoCliente_Ejercicio");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_Ejercicio", value);
			}
		}
		

		/// <summary>
		/// Also text; the same remarks as the neighbouring column apply.
		/// </summary>
		public virtual System.String PedidoClientePeriodo
		{
			get
			{
				return base.GetSystemString("pedidoCliente_Periodo");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_Periodo", value);
			}
		}
		

		/// <summary>
		/// The byte array column is the only one with no esStrings counterpart, so it cannot be
		/// read or written as text. SetProperty can set it only with a byte array value.
		/// </summary>
		public virtual System.Byte[] PedidoClienteRowVersion
		{
			get
			{
				return base.GetSystemByteArray("pedidoCliente_RowVersion");
			}
			
			set
			{			
				base.SetSystemByteArray("pedidoCliente_RowVersion", value);
			}
		}
		

		/// <summary>
		/// Text column; an empty string set here is kept as empty, while the same empty string set
		/// through str becomes null.
		/// </summary>
		public virtual System.String PedidoClienteCodCliente
		{
			get
			{
				return base.GetSystemString("pedidoCliente_CodCliente");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_CodCliente", value);
			}
		}
		

		/// <summary>
		/// Despite the _fk ending of its column name, this column is a string, unlike the integer
		/// columns with that ending, and its setter clears no cached object.
		/// </summary>
		public virtual System.String PedidoClienteCligrupoFk
		{
			get
			{
				return base.GetSystemString("pedidoCliente_cligrupo_fk");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_cligrupo_fk", value);
			}
		}
		

		/// <summary>
		/// Plain text column with no related cache; writes go straight to the base string setter.
		/// </summary>
		public virtual System.String PedidoClienteClinombre
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clinombre");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_clinombre", value);
			}
		}
		

		public virtual System.String PedidoClienteClirazonSocial
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clirazonSocial");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_clirazonSocial", value);
			}
		}
		

		/// <summary>
		/// Integer column whose setter has no cached related object to clear, unlike the five
		/// setters further down that do.
		/// </summary>
		public virtual System.Int32? PedidoClienteClitipoIdentificacionFk
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clitipoIdentificacion_fk");
			}
			
			set
			{			
				base.SetSystemInt32("pedidoCliente_clitipoIdentificacion_fk", value);
			}
		}
		

		/// <summary>
		/// Text column; no format checking happens in this class, so any string reaches the row.
		/// </summary>
		public virtual System.String PedidoClienteCliidentificacionFiscal
		{
			get
			{
				return base.GetSystemString("pedidoCliente_cliidentificacionFiscal");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_cliidentificacionFiscal", value);
			}
		}
		

		/// <summary>
		/// Integer column; through SetProperty it accepts a boxed int or decimal-free integer text
		/// such as "3".
		/// </summary>
		public virtual System.Int32? PedidoClienteClitipoCalleEnv
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clitipoCalleEnv");
			}
			
			set
			{			
				base.SetSystemInt32("pedidoCliente_clitipoCalleEnv", value);
			}
		}
		

		/// <summary>
		/// Text column; the matching text accessor stores an empty string as null.
		/// </summary>
		public virtual System.String PedidoClienteClicalleEnv
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clicalleEnv");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_clicalleEnv", value);
			}
		}
		

		public virtual System.String PedidoClienteClilocalidadEnv
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clilocalidadEnv");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_clilocalidadEnv", value);
			}
		}
		

		public virtual System.String PedidoClienteCliprovEnvio
		{
			get
			{
				return base.GetSystemString("pedidoCliente_cliprovEnvio");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_cliprovEnvio", value);
			}
		}
		

		/// <summary>
		/// Integer column; like the other plain integer columns, its setter returns nothing and
		/// clears no cache.
		/// </summary>
		public virtual System.Int32? PedidoClienteClipaisEnvio
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clipaisEnvio");
			}
			
			set
			{			
				base.SetSystemInt32("pedidoCliente_clipaisEnvio", value);
			}
		}
		

		public virtual System.String PedidoClienteClicalleFact
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clicalleFact");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_clicalleFact", value);
			}
		}
		

		public virtual System.String PedidoClienteClilocalidadFact
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clilocalidadFact");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_clilocalidadFact", value);
			}
		}
		

		public virtual System.String PedidoClienteCliprovinciaFact
		{
			get
			{
				return base.GetSystemString("pedidoCliente_cliprovinciaFact");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_cliprovinciaFact", value);
			}
		}
		

		/// <summary>
		/// Integer column, parsed from text with Convert.ToInt32 when set through str.
		/// </summary>
		public virtual System.Int32? PedidoClienteClipaisFact
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clipaisFact");
			}
			
			set
			{			
				base.SetSystemInt32("pedidoCliente_clipaisFact", value);
			}
		}
		

		public virtual System.String PedidoClienteClicodPostalEnvio
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clicodPostalEnvio");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_clicodPostalEnvio", value);
			}
		}
		

		public virtual System.String PedidoClienteClicodPostalFact
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clicodPostalFact");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_clicodPostalFact", value);
			}
		}
		

		public virtual System.String PedidoClienteClitelefono
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clitelefono");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_clitelefono", value);
			}
		}
		

		/// <summary>
		/// Integer column; "3.0" set through str throws FormatException, because integer parsing
		/// allows no decimal point.
		/// </summary>
		public virtual System.Int32? PedidoClienteClitipoCalleFact
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clitipoCalleFact");
			}
			
			set
			{			
				base.SetSystemInt32("pedidoCliente_clitipoCalleFact", value);
			}
		}
		

		public virtual System.String PedidoClienteClioLocalidadEnv
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clioLocalidadEnv");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_clioLocalidadEnv", value);
			}
		}
		

		public virtual System.String PedidoClienteClioLocalidadFact
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clioLocalidadFact");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_clioLocalidadFact", value);
			}
		}
		

		/// <summary>
		/// Held as text, not as a number or a boolean.
		/// </summary>
		public virtual System.String PedidoClienteCligrupoIva
		{
			get
			{
				return base.GetSystemString("pedidoCliente_cligrupoIva");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_cligrupoIva", value);
			}
		}
		

		/// <summary>
		/// Integer column with the _fk ending but no cached related object in this class.
		/// </summary>
		public virtual System.Int32? PedidoClienteClicondicionPagoFk
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clicondicionPago_fk");
			}
			
			set
			{			
				base.SetSystemInt32("pedidoCliente_clicondicionPago_fk", value);
			}
		}
		

		public virtual System.String PedidoClienteClibancoCodigo
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clibancoCodigo");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_clibancoCodigo", value);
			}
		}
		

		public virtual System.String PedidoClienteClibancoOficina
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clibancoOficina");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_clibancoOficina", value);
			}
		}
		

		public virtual System.String PedidoClienteClibancoDC
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clibancoDC");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_clibancoDC", value);
			}
		}
		

		public virtual System.String PedidoClienteClibancoCuenta
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clibancoCuenta");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_clibancoCuenta", value);
			}
		}
		

		/// <summary>
		/// Text column filled by callers; nothing in this class sets it on creation.
		/// </summary>
		public virtual System.String PedidoClienteUserAlta
		{
			get
			{
				return base.GetSystemString("pedidoCliente_userAlta");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_userAlta", value);
			}
		}
		

		/// <summary>
		/// Text column; like the one above, set only by callers or loads.
		/// </summary>
		public virtual System.String PedidoClienteUserMod
		{
			get
			{
				return base.GetSystemString("pedidoCliente_userMod");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_userMod", value);
			}
		}
		

		public virtual System.String PedidoClienteObservacion
		{
			get
			{
				return base.GetSystemString("pedidoCliente_observacion");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_observacion", value);
			}
		}
		

		public virtual System.String PedidoClienteNotaInterna
		{
			get
			{
				return base.GetSystemString("pedidoCliente_notaInterna");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_notaInterna", value);
			}
		}
		

		public virtual System.Int32? PedidoClientePresupuestoFk
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_presupuesto_fk");
			}
			
			set
			{			
				base.SetSystemInt32("pedidoCliente_presupuesto_fk", value);
			}
		}
		

		/// <summary>
		/// Boolean columns are nullable, so they have three states: true, false and no value. The
		/// text view shows no value as an empty string and writes an empty string back as null.
		/// </summary>
		public virtual System.Boolean? PedidoClienteCliaplicaRE
		{
			get
			{
				return base.GetSystemBoolean("pedidoCliente_cliaplicaRE");
			}
			
			set
			{			
				base.SetSystemBoolean("pedidoCliente_cliaplicaRE", value);
			}
		}
		

		/// <summary>
		/// Integer column; its text companion in the next column is a separate value that is not
		/// kept in step with it here.
		/// </summary>
		public virtual System.Int32? PedidoClienteEstadoFk
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_estado_fk");
			}
			
			set
			{			
				base.SetSystemInt32("pedidoCliente_estado_fk", value);
			}
		}
		

		/// <summary>
		/// Separate text column; changing the integer column above does not update it.
		/// </summary>
		public virtual System.String PedidoClienteEstadoDesc
		{
			get
			{
				return base.GetSystemString("pedidoCliente_estado_desc");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_estado_desc", value);
			}
		}
		

		public virtual System.Boolean? PedidoClienteAlbaranSinValorar
		{
			get
			{
				return base.GetSystemBoolean("pedidoCliente_albaranSinValorar");
			}
			
			set
			{			
				base.SetSystemBoolean("pedidoCliente_albaranSinValorar", value);
			}
		}
		

		public virtual System.Boolean? PedidoClienteEnvioPorAgencia
		{
			get
			{
				return base.GetSystemBoolean("pedidoCliente_envioPorAgencia");
			}
			
			set
			{			
				base.SetSystemBoolean("pedidoCliente_envioPorAgencia", value);
			}
		}
		

		/// <summary>
		/// Integer column with no cache clearing; the name column that follows is independent text.
		/// </summary>
		public virtual System.Int32? PedidoClienteOperadorFk
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_operador_fk");
			}
			
			set
			{			
				base.SetSystemInt32("pedidoCliente_operador_fk", value);
			}
		}
		

		public virtual System.String PedidoClienteOperadorNombre
		{
			get
			{
				return base.GetSystemString("pedidoCliente_operador_nombre");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_operador_nombre", value);
			}
		}
		

		public virtual System.Int32? PedidoClientePrioridad
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_prioridad");
			}
			
			set
			{			
				base.SetSystemInt32("pedidoCliente_prioridad", value);
			}
		}
		

		public virtual System.String PedidoClienteFormaPagoWeb
		{
			get
			{
				return base.GetSystemString("pedidoCliente_FormaPagoWeb");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_FormaPagoWeb", value);
			}
		}
		

		/// <summary>
		/// Integer column whose text companion is a separate column, not derived from it.
		/// </summary>
		public virtual System.Int32? PedidoClienteCodDep
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_CodDep");
			}
			
			set
			{			
				base.SetSystemInt32("pedidoCliente_CodDep", value);
			}
		}
		

		public virtual System.String PedidoClienteNombreDep
		{
			get
			{
				return base.GetSystemString("pedidoCliente_NombreDep");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_NombreDep", value);
			}
		}
		

		/// <summary>
		/// One of five integer columns whose setter also invalidates a cached related object.
		/// </summary>
		public virtual System.Int32? PedidoClienteIdDelegacion
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_IdDelegacion");
			}
			
			set
			{
				// The cached ErpDelegaciones object is dropped only when SetSystemInt32 returns
				// true, so an object fetched for the old value does not stay attached after the
				// value changes. When the setter returns false, the cache is kept.
				if(base.SetSystemInt32("pedidoCliente_IdDelegacion", value))
					this._UpToErpDelegacionesByPedidoClienteIdDelegacion = null;
			}
		}
		

		public virtual System.DateTime? PedidoClienteFllegada
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_Fllegada");
			}
			
			set
			{			
				base.SetSystemDateTime("pedidoCliente_Fllegada", value);
			}
		}
		

		public virtual System.DateTime? PedidoClienteFsalida
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_Fsalida");
			}
			
			set
			{			
				base.SetSystemDateTime("pedidoCliente_Fsalida", value);
			}
		}
		

		public virtual System.Int32? PedidoClientePuertoCod
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_PuertoCod");
			}
			
			set
			{			
				base.SetSystemInt32("pedidoCliente_PuertoCod", value);
			}
		}
		

		/// <summary>
		/// Text column independent of the integer column above; neither updates the other.
		/// </summary>
		public virtual System.String PedidoClientePuertoNombre
		{
			get
			{
				return base.GetSystemString("pedidoCliente_PuertoNombre");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_PuertoNombre", value);
			}
		}
		

		public virtual System.Int32? PedidoClienteObraFk
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_obra_fk");
			}
			
			set
			{
				// Same rule for the obra column and its cached ErpObras object. Writing the column
				// directly through the row, as the SetProperty table fallback does, skips this
				// clearing.
				if(base.SetSystemInt32("pedidoCliente_obra_fk", value))
					this._UpToErpObrasByPedidoClienteObraFk = null;
			}
		}
		

		public virtual System.String PedidoClienteCodTarifa
		{
			get
			{
				return base.GetSystemString("pedidoCliente_codTarifa");
			}
			
			set
			{			
				base.SetSystemString("pedidoCliente_codTarifa", value);
			}
		}
		

		public virtual System.Int32? PedidoClienteModoTarifa
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_modoTarifa");
			}
			
			set
			{			
				base.SetSystemInt32("pedidoCliente_modoTarifa", value);
			}
		}
		

		/// <summary>
		/// Decimal column; an empty string set through str clears it to null rather than to zero.
		/// </summary>
		public virtual System.Decimal? PedidoClienteDesGlobal
		{
			get
			{
				return base.GetSystemDecimal("pedidoCliente_desGlobal");
			}
			
			set
			{			
				base.SetSystemDecimal("pedidoCliente_desGlobal", value);
			}
		}
		

		public virtual System.DateTime? PedidoClienteFprevRecogida
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_fprev_recogida");
			}
			
			set
			{			
				base.SetSystemDateTime("pedidoCliente_fprev_recogida", value);
			}
		}
		

		public virtual System.DateTime? PedidoClienteFprevEntrega
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_fprev_entrega");
			}
			
			set
			{			
				base.SetSystemDateTime("pedidoCliente_fprev_entrega", value);
			}
		}
		

		/// <summary>
		/// Integer column; unlike the delegation column, its setter clears no cached object.
		/// </summary>
		public virtual System.Int32? PedidoClienteIdDepartamento
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_id_departamento");
			}
			
			set
			{			
				base.SetSystemInt32("pedidoCliente_id_departamento", value);
			}
		}
		

		public virtual System.Int32? PedidoclienteTransportistaFk
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_transportista_fk");
			}
			
			set
			{
				// Drops the cached ErpTransportistas object only when the base setter returns
				// true.
				if(base.SetSystemInt32("pedidocliente_transportista_fk", value))
					this._UpToErpTransportistasByPedidoclienteTransportistaFk = null;
			}
		}
		

		public virtual System.Int32? PedidoclienteCamionFk
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_camion_fk");
			}
			
			set
			{
				// Same pattern for the camion column and its cached ErpTransCamiones object.
				if(base.SetSystemInt32("pedidocliente_camion_fk", value))
					this._UpToErpTransCamionesByPedidoclienteCamionFk = null;
			}
		}
		

		public virtual System.Int32? PedidoclienteConductorFk
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_conductor_fk");
			}
			
			set
			{
				// Same pattern for the conductor column and its cached ErpTransConductores object.
				if(base.SetSystemInt32("pedidocliente_conductor_fk", value))
					this._UpToErpTransConductoresByPedidoclienteConductorFk = null;
			}
		}
		

		/// <summary>
		/// Nullable boolean column; false and no value are distinct states.
		/// </summary>
		public virtual System.Boolean? PedidoclienteGeneraprov
		{
			get
			{
				return base.GetSystemBoolean("pedidocliente_generaprov");
			}
			
			set
			{			
				base.SetSystemBoolean("pedidocliente_generaprov", value);
			}
		}
		

		public virtual System.String PedidoclienteSeguimiento
		{
			get
			{
				return base.GetSystemString("pedidocliente_seguimiento");
			}
			
			set
			{			
				base.SetSystemString("pedidocliente_seguimiento", value);
			}
		}
		

		public virtual System.String PedidoclientePrefijoEnv
		{
			get
			{
				return base.GetSystemString("pedidocliente_prefijo_env");
			}
			
			set
			{			
				base.SetSystemString("pedidocliente_prefijo_env", value);
			}
		}
		

		public virtual System.String PedidoclientePrefijoFac
		{
			get
			{
				return base.GetSystemString("pedidocliente_prefijo_fac");
			}
			
			set
			{			
				base.SetSystemString("pedidocliente_prefijo_fac", value);
			}
		}
		

		/// <summary>
		/// Decimal column, stored without rounding like the other amounts.
		/// </summary>
		public virtual System.Decimal? PedidoclienteImpservir
		{
			get
			{
				return base.GetSystemDecimal("pedidocliente_impservir");
			}
			
			set
			{			
				base.SetSystemDecimal("pedidocliente_impservir", value);
			}
		}
		

		/// <summary>
		/// Integer column with no cached related object, so unlike the transport columns above, its
		/// setter clears nothing.
		/// </summary>
		public virtual System.Int32? PedidoclienteIdremolque
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_idremolque");
			}
			
			set
			{			
				base.SetSystemInt32("pedidocliente_idremolque", value);
			}
		}
		

		/// <summary>
		/// Nullable boolean; SetProperty accepts only a boxed bool or the text "True" or "False".
		/// </summary>
		public virtual System.Boolean? PedidoclientePreparado
		{
			get
			{
				return base.GetSystemBoolean("pedidocliente_preparado");
			}
			
			set
			{			
				base.SetSystemBoolean("pedidocliente_preparado", value);
			}
		}
		

		public virtual System.Int32? PedidoclienteAlbAnticipo
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_alb_anticipo");
			}
			
			set
			{			
				base.SetSystemInt32("pedidocliente_alb_anticipo", value);
			}
		}
		

		public virtual System.Int32? PedidoclientePrioridadFk
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_prioridad_fk");
			}
			
			set
			{			
				base.SetSystemInt32("pedidocliente_prioridad_fk", value);
			}
		}
		

		/// <summary>
		/// Nullable boolean column, handled like the others: no value reads through str as an empty
		/// string.
		/// </summary>
		public virtual System.Boolean? PedidoclienteTrasporte
		{
			get
			{
				return base.GetSystemBoolean("pedidocliente_trasporte");
			}
			
			set
			{			
				base.SetSystemBoolean("pedidocliente_trasporte", value);
			}
		}
		

		/// <summary>
		/// Integer column with the _fk ending but no cached object, so its setter only writes the
		/// row.
		/// </summary>
		public virtual System.Int32? PedidoclienteRutaFk
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_ruta_fk");
			}
			
			set
			{			
				base.SetSystemInt32("pedidocliente_ruta_fk", value);
			}
		}
		

		/// <summary>
		/// Date column; its text form follows the current culture.
		/// </summary>
		public virtual System.DateTime? PedidoclienteFechaCarga
		{
			get
			{
				return base.GetSystemDateTime("pedidocliente_fecha_carga");
			}
			
			set
			{			
				base.SetSystemDateTime("pedidocliente_fecha_carga", value);
			}
		}
		

		public virtual System.DateTime? PedidoclienteFrealEnt
		{
			get
			{
				return base.GetSystemDateTime("pedidocliente_freal_ent");
			}
			
			set
			{			
				base.SetSystemDateTime("pedidocliente_freal_ent", value);
			}
		}
		

		public virtual System.DateTime? PedidoclienteFprvInst
		{
			get
			{
				return base.GetSystemDateTime("pedidocliente_fprv_inst");
			}
			
			set
			{			
				base.SetSystemDateTime("pedidocliente_fprv_inst", value);
			}
		}
		

		/// <summary>
		/// Last column. The esStrings class below mirrors every property here except the byte
		/// array, so a new column has to be added there and in both SetProperty switches.
		/// </summary>
		public virtual System.DateTime? PedidoclienteFrealInst
		{
			get
			{
				return base.GetSystemDateTime("pedidocliente_freal_inst");
			}
			
			set
			{			
				base.SetSystemDateTime("pedidocliente_freal_inst", value);
			}
		}
		
		#endregion	
		
		#region String Properties
		
		/// <summary>
		/// Text view of this entity, created on first access and reused after that, and hidden from
		/// property browsers by BrowsableAttribute(false). Because esstrings is not serialized, a
		/// deserialized entity starts without the view and builds a new one here.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					// The view holds only a reference to this entity and reads through its
					// properties on every access, so it never returns values older than the
					// entity's own.
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}		
	
		/// <summary>
		/// Converts between text and the entity's typed columns. Each getter formats the current
		/// value and returns an empty string for null; each setter turns null or empty text into a
		/// null column and otherwise parses with Convert under the current culture. Parse errors
		/// propagate as FormatException or OverflowException before the column is touched, so the
		/// column keeps its old value.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{		
			/// <summary>
			/// Holds the owning entity; every accessor goes through it, so a null entity makes each
			/// accessor throw NullReferenceException.
			/// </summary>
			public esStrings(esErpPedidoCliente entity)
			{
				this.entity = entity;
			}
			
	
			/// <summary>
			/// Example: key 125 reads as "125". Setting "" stores null, setting "125" stores 125,
			/// and setting " 125 " also stores 125, because Convert.ToInt32 allows surrounding
			/// white space.
			/// </summary>
			public System.String PedidoClienteId
			{
				get
				{
					System.Int32? data = entity.PedidoClienteId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					// Only null and zero-length text count as empty. A string of spaces goes to
					// Convert.ToInt32, which throws FormatException for it.
					if(value == null || value.Length == 0)
						entity.PedidoClienteId = null;
					else
						entity.PedidoClienteId = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoClienteNum
			{
				get
				{
					System.Int32? data = entity.PedidoClienteNum;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteNum = null;
					else
						entity.PedidoClienteNum = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Dates round-trip through current-culture text, and the default format shows whole
			/// seconds only. Reading a value and writing it back on the same culture therefore
			/// drops any fraction of a second.
			/// </summary>
			public System.String PedidoClienteFecha
			{
				get
				{
					System.DateTime? data = entity.PedidoClienteFecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteFecha = null;
					else
						entity.PedidoClienteFecha = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// For text columns, the getter maps null to an empty string and the setter maps an
			/// empty string to null. A column that held an empty string therefore becomes null
			/// after a read and write-back.
			/// </summary>
			public System.String PedidoClienteSerie
			{
				get
				{
					System.String data = entity.PedidoClienteSerie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteSerie = null;
					else
						entity.PedidoClienteSerie = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteFCreacion
			{
				get
				{
					System.DateTime? data = entity.PedidoClienteFCreacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteFCreacion = null;
					else
						entity.PedidoClienteFCreacion = Convert.ToDateTime(value);
				}
			}
				
			public System.String PedidoClienteFMod
			{
				get
				{
					System.DateTime? data = entity.PedidoClienteFMod;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteFMod = null;
					else
						entity.PedidoClienteFMod = Convert.ToDateTime(value);
				}
			}
				
			public System.String PedidoClienteActivo
			{
				get
				{
					System.Int16? data = entity.PedidoClienteActivo;
					// Text outside the short range, for example "70000", throws OverflowException
					// from Convert.ToInt16.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteActivo = null;
					else
						entity.PedidoClienteActivo = Convert.ToInt16(value);
				}
			}
				
			/// <summary>
			/// Decimal text is formatted and parsed with the current culture. 1234.5 reads as
			/// "1234.5" under a dot-separator culture and as "1234,5" under a comma-separator one,
			/// and writing that text back under the other culture can fail or give a different
			/// number.
			/// </summary>
			public System.String PedidoClienteBaseImp
			{
				get
				{
					System.Decimal? data = entity.PedidoClienteBaseImp;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteBaseImp = null;
					else
						entity.PedidoClienteBaseImp = Convert.ToDecimal(value);
				}
			}
				
			public System.String PedidoClienteIVA
			{
				get
				{
					System.Decimal? data = entity.PedidoClienteIVA;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteIVA = null;
					else
						entity.PedidoClienteIVA = Convert.ToDecimal(value);
				}
			}
				
			public System.String PedidoClienteImporte
			{
				get
				{
					System.Decimal? data = entity.PedidoClienteImporte;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteImporte = null;
					else
						entity.PedidoClienteImporte = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Text-to-text accessor; Convert.ToString on a string returns it as given, so only the
			/// null and empty mapping has any effect.
			/// </summary>
			public System.String PedidoClienteEjercicio
			{
				get
				{
					System.String data = entity.PedidoClienteEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteEjercicio = null;
					else
						entity.PedidoClienteEjercicio = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClientePeriodo
			{
				get
				{
					System.String data = entity.PedidoClientePeriodo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClientePeriodo = null;
					else
						entity.PedidoClientePeriodo = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteCodCliente
			{
				get
				{
					System.String data = entity.PedidoClienteCodCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteCodCliente = null;
					else
						entity.PedidoClienteCodCliente = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteCligrupoFk
			{
				get
				{
					System.String data = entity.PedidoClienteCligrupoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteCligrupoFk = null;
					else
						entity.PedidoClienteCligrupoFk = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteClinombre
			{
				get
				{
					System.String data = entity.PedidoClienteClinombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClinombre = null;
					else
						entity.PedidoClienteClinombre = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteClirazonSocial
			{
				get
				{
					System.String data = entity.PedidoClienteClirazonSocial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClirazonSocial = null;
					else
						entity.PedidoClienteClirazonSocial = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Integer text is parsed with Convert.ToInt32; "3.0" throws FormatException and
			/// "3000000000" throws OverflowException.
			/// </summary>
			public System.String PedidoClienteClitipoIdentificacionFk
			{
				get
				{
					System.Int32? data = entity.PedidoClienteClitipoIdentificacionFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClitipoIdentificacionFk = null;
					else
						entity.PedidoClienteClitipoIdentificacionFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoClienteCliidentificacionFiscal
			{
				get
				{
					System.String data = entity.PedidoClienteCliidentificacionFiscal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteCliidentificacionFiscal = null;
					else
						entity.PedidoClienteCliidentificacionFiscal = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteClitipoCalleEnv
			{
				get
				{
					System.Int32? data = entity.PedidoClienteClitipoCalleEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClitipoCalleEnv = null;
					else
						entity.PedidoClienteClitipoCalleEnv = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoClienteClicalleEnv
			{
				get
				{
					System.String data = entity.PedidoClienteClicalleEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClicalleEnv = null;
					else
						entity.PedidoClienteClicalleEnv = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteClilocalidadEnv
			{
				get
				{
					System.String data = entity.PedidoClienteClilocalidadEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClilocalidadEnv = null;
					else
						entity.PedidoClienteClilocalidadEnv = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteCliprovEnvio
			{
				get
				{
					System.String data = entity.PedidoClienteCliprovEnvio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteCliprovEnvio = null;
					else
						entity.PedidoClienteCliprovEnvio = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Integer text accessor; an unparsable value leaves the column as it was, because the
			/// exception is thrown before assignment.
			/// </summary>
			public System.String PedidoClienteClipaisEnvio
			{
				get
				{
					System.Int32? data = entity.PedidoClienteClipaisEnvio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClipaisEnvio = null;
					else
						entity.PedidoClienteClipaisEnvio = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoClienteClicalleFact
			{
				get
				{
					System.String data = entity.PedidoClienteClicalleFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClicalleFact = null;
					else
						entity.PedidoClienteClicalleFact = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteClilocalidadFact
			{
				get
				{
					System.String data = entity.PedidoClienteClilocalidadFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClilocalidadFact = null;
					else
						entity.PedidoClienteClilocalidadFact = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteCliprovinciaFact
			{
				get
				{
					System.String data = entity.PedidoClienteCliprovinciaFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteCliprovinciaFact = null;
					else
						entity.PedidoClienteCliprovinciaFact = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteClipaisFact
			{
				get
				{
					System.Int32? data = entity.PedidoClienteClipaisFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClipaisFact = null;
					else
						entity.PedidoClienteClipaisFact = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoClienteClicodPostalEnvio
			{
				get
				{
					System.String data = entity.PedidoClienteClicodPostalEnvio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClicodPostalEnvio = null;
					else
						entity.PedidoClienteClicodPostalEnvio = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteClicodPostalFact
			{
				get
				{
					System.String data = entity.PedidoClienteClicodPostalFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClicodPostalFact = null;
					else
						entity.PedidoClienteClicodPostalFact = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteClitelefono
			{
				get
				{
					System.String data = entity.PedidoClienteClitelefono;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClitelefono = null;
					else
						entity.PedidoClienteClitelefono = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteClitipoCalleFact
			{
				get
				{
					System.Int32? data = entity.PedidoClienteClitipoCalleFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClitipoCalleFact = null;
					else
						entity.PedidoClienteClitipoCalleFact = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoClienteClioLocalidadEnv
			{
				get
				{
					System.String data = entity.PedidoClienteClioLocalidadEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClioLocalidadEnv = null;
					else
						entity.PedidoClienteClioLocalidadEnv = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteClioLocalidadFact
			{
				get
				{
					System.String data = entity.PedidoClienteClioLocalidadFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClioLocalidadFact = null;
					else
						entity.PedidoClienteClioLocalidadFact = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteCligrupoIva
			{
				get
				{
					System.String data = entity.PedidoClienteCligrupoIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteCligrupoIva = null;
					else
						entity.PedidoClienteCligrupoIva = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteClicondicionPagoFk
			{
				get
				{
					System.Int32? data = entity.PedidoClienteClicondicionPagoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClicondicionPagoFk = null;
					else
						entity.PedidoClienteClicondicionPagoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoClienteClibancoCodigo
			{
				get
				{
					System.String data = entity.PedidoClienteClibancoCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClibancoCodigo = null;
					else
						entity.PedidoClienteClibancoCodigo = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteClibancoOficina
			{
				get
				{
					System.String data = entity.PedidoClienteClibancoOficina;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClibancoOficina = null;
					else
						entity.PedidoClienteClibancoOficina = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteClibancoDC
			{
				get
				{
					System.String data = entity.PedidoClienteClibancoDC;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClibancoDC = null;
					else
						entity.PedidoClienteClibancoDC = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteClibancoCuenta
			{
				get
				{
					System.String data = entity.PedidoClienteClibancoCuenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteClibancoCuenta = null;
					else
						entity.PedidoClienteClibancoCuenta = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text accessor; writing an empty string stores null, not an empty string.
			/// </summary>
			public System.String PedidoClienteUserAlta
			{
				get
				{
					System.String data = entity.PedidoClienteUserAlta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteUserAlta = null;
					else
						entity.PedidoClienteUserAlta = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteUserMod
			{
				get
				{
					System.String data = entity.PedidoClienteUserMod;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteUserMod = null;
					else
						entity.PedidoClienteUserMod = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteObservacion
			{
				get
				{
					System.String data = entity.PedidoClienteObservacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteObservacion = null;
					else
						entity.PedidoClienteObservacion = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteNotaInterna
			{
				get
				{
					System.String data = entity.PedidoClienteNotaInterna;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteNotaInterna = null;
					else
						entity.PedidoClienteNotaInterna = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClientePresupuestoFk
			{
				get
				{
					System.Int32? data = entity.PedidoClientePresupuestoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClientePresupuestoFk = null;
					else
						entity.PedidoClientePresupuestoFk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Booleans read as "True" or "False". Writing accepts those words in any letter case,
			/// so "true" works, while "1" or "yes" throws FormatException.
			/// </summary>
			public System.String PedidoClienteCliaplicaRE
			{
				get
				{
					System.Boolean? data = entity.PedidoClienteCliaplicaRE;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteCliaplicaRE = null;
					else
						entity.PedidoClienteCliaplicaRE = Convert.ToBoolean(value);
				}
			}
				
			public System.String PedidoClienteEstadoFk
			{
				get
				{
					System.Int32? data = entity.PedidoClienteEstadoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteEstadoFk = null;
					else
						entity.PedidoClienteEstadoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoClienteEstadoDesc
			{
				get
				{
					System.String data = entity.PedidoClienteEstadoDesc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteEstadoDesc = null;
					else
						entity.PedidoClienteEstadoDesc = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteAlbaranSinValorar
			{
				get
				{
					System.Boolean? data = entity.PedidoClienteAlbaranSinValorar;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteAlbaranSinValorar = null;
					else
						entity.PedidoClienteAlbaranSinValorar = Convert.ToBoolean(value);
				}
			}
				
			public System.String PedidoClienteEnvioPorAgencia
			{
				get
				{
					System.Boolean? data = entity.PedidoClienteEnvioPorAgencia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteEnvioPorAgencia = null;
					else
						entity.PedidoClienteEnvioPorAgencia = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Integer text accessor whose setter goes through the typed property, which here
			/// clears no cache.
			/// </summary>
			public System.String PedidoClienteOperadorFk
			{
				get
				{
					System.Int32? data = entity.PedidoClienteOperadorFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteOperadorFk = null;
					else
						entity.PedidoClienteOperadorFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoClienteOperadorNombre
			{
				get
				{
					System.String data = entity.PedidoClienteOperadorNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteOperadorNombre = null;
					else
						entity.PedidoClienteOperadorNombre = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClientePrioridad
			{
				get
				{
					System.Int32? data = entity.PedidoClientePrioridad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClientePrioridad = null;
					else
						entity.PedidoClientePrioridad = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoClienteFormaPagoWeb
			{
				get
				{
					System.String data = entity.PedidoClienteFormaPagoWeb;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteFormaPagoWeb = null;
					else
						entity.PedidoClienteFormaPagoWeb = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteCodDep
			{
				get
				{
					System.Int32? data = entity.PedidoClienteCodDep;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteCodDep = null;
					else
						entity.PedidoClienteCodDep = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoClienteNombreDep
			{
				get
				{
					System.String data = entity.PedidoClienteNombreDep;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteNombreDep = null;
					else
						entity.PedidoClienteNombreDep = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Writes go through the typed property, so setting the text also triggers the
			/// cached-object clearing in PedidoClienteIdDelegacion.
			/// </summary>
			public System.String PedidoClienteIdDelegacion
			{
				get
				{
					System.Int32? data = entity.PedidoClienteIdDelegacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteIdDelegacion = null;
					else
						entity.PedidoClienteIdDelegacion = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoClienteFllegada
			{
				get
				{
					System.DateTime? data = entity.PedidoClienteFllegada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteFllegada = null;
					else
						entity.PedidoClienteFllegada = Convert.ToDateTime(value);
				}
			}
				
			public System.String PedidoClienteFsalida
			{
				get
				{
					System.DateTime? data = entity.PedidoClienteFsalida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteFsalida = null;
					else
						entity.PedidoClienteFsalida = Convert.ToDateTime(value);
				}
			}
				
			public System.String PedidoClientePuertoCod
			{
				get
				{
					System.Int32? data = entity.PedidoClientePuertoCod;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClientePuertoCod = null;
					else
						entity.PedidoClientePuertoCod = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoClientePuertoNombre
			{
				get
				{
					System.String data = entity.PedidoClientePuertoNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClientePuertoNombre = null;
					else
						entity.PedidoClientePuertoNombre = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Likewise, a text write reaches the typed obra setter and can drop the cached
			/// ErpObras object.
			/// </summary>
			public System.String PedidoClienteObraFk
			{
				get
				{
					System.Int32? data = entity.PedidoClienteObraFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteObraFk = null;
					else
						entity.PedidoClienteObraFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoClienteCodTarifa
			{
				get
				{
					System.String data = entity.PedidoClienteCodTarifa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteCodTarifa = null;
					else
						entity.PedidoClienteCodTarifa = Convert.ToString(value);
				}
			}
				
			public System.String PedidoClienteModoTarifa
			{
				get
				{
					System.Int32? data = entity.PedidoClienteModoTarifa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteModoTarifa = null;
					else
						entity.PedidoClienteModoTarifa = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// An empty string clears the decimal to null rather than setting it to zero.
			/// </summary>
			public System.String PedidoClienteDesGlobal
			{
				get
				{
					System.Decimal? data = entity.PedidoClienteDesGlobal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteDesGlobal = null;
					else
						entity.PedidoClienteDesGlobal = Convert.ToDecimal(value);
				}
			}
				
			public System.String PedidoClienteFprevRecogida
			{
				get
				{
					System.DateTime? data = entity.PedidoClienteFprevRecogida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteFprevRecogida = null;
					else
						entity.PedidoClienteFprevRecogida = Convert.ToDateTime(value);
				}
			}
				
			public System.String PedidoClienteFprevEntrega
			{
				get
				{
					System.DateTime? data = entity.PedidoClienteFprevEntrega;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteFprevEntrega = null;
					else
						entity.PedidoClienteFprevEntrega = Convert.ToDateTime(value);
				}
			}
				
			public System.String PedidoClienteIdDepartamento
			{
				get
				{
					System.Int32? data = entity.PedidoClienteIdDepartamento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoClienteIdDepartamento = null;
					else
						entity.PedidoClienteIdDepartamento = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text writes to this and the two following transport columns reach setters that clear
			/// the cached ErpTransportistas, ErpTransCamiones and ErpTransConductores objects
			/// respectively.
			/// </summary>
			public System.String PedidoclienteTransportistaFk
			{
				get
				{
					System.Int32? data = entity.PedidoclienteTransportistaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclienteTransportistaFk = null;
					else
						entity.PedidoclienteTransportistaFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoclienteCamionFk
			{
				get
				{
					System.Int32? data = entity.PedidoclienteCamionFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclienteCamionFk = null;
					else
						entity.PedidoclienteCamionFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoclienteConductorFk
			{
				get
				{
					System.Int32? data = entity.PedidoclienteConductorFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclienteConductorFk = null;
					else
						entity.PedidoclienteConductorFk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Boolean text accessor; the getter yields "True", "False" or an empty string for no
			/// value.
			/// </summary>
			public System.String PedidoclienteGeneraprov
			{
				get
				{
					System.Boolean? data = entity.PedidoclienteGeneraprov;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclienteGeneraprov = null;
					else
						entity.PedidoclienteGeneraprov = Convert.ToBoolean(value);
				}
			}
				
			public System.String PedidoclienteSeguimiento
			{
				get
				{
					System.String data = entity.PedidoclienteSeguimiento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclienteSeguimiento = null;
					else
						entity.PedidoclienteSeguimiento = Convert.ToString(value);
				}
			}
				
			public System.String PedidoclientePrefijoEnv
			{
				get
				{
					System.String data = entity.PedidoclientePrefijoEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclientePrefijoEnv = null;
					else
						entity.PedidoclientePrefijoEnv = Convert.ToString(value);
				}
			}
				
			public System.String PedidoclientePrefijoFac
			{
				get
				{
					System.String data = entity.PedidoclientePrefijoFac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclientePrefijoFac = null;
					else
						entity.PedidoclientePrefijoFac = Convert.ToString(value);
				}
			}
				
			public System.String PedidoclienteImpservir
			{
				get
				{
					System.Decimal? data = entity.PedidoclienteImpservir;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclienteImpservir = null;
					else
						entity.PedidoclienteImpservir = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Integer text accessor with no cache clearing behind it.
			/// </summary>
			public System.String PedidoclienteIdremolque
			{
				get
				{
					System.Int32? data = entity.PedidoclienteIdremolque;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclienteIdremolque = null;
					else
						entity.PedidoclienteIdremolque = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoclientePreparado
			{
				get
				{
					System.Boolean? data = entity.PedidoclientePreparado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclientePreparado = null;
					else
						entity.PedidoclientePreparado = Convert.ToBoolean(value);
				}
			}
				
			public System.String PedidoclienteAlbAnticipo
			{
				get
				{
					System.Int32? data = entity.PedidoclienteAlbAnticipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclienteAlbAnticipo = null;
					else
						entity.PedidoclienteAlbAnticipo = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoclientePrioridadFk
			{
				get
				{
					System.Int32? data = entity.PedidoclientePrioridadFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclientePrioridadFk = null;
					else
						entity.PedidoclientePrioridadFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PedidoclienteTrasporte
			{
				get
				{
					System.Boolean? data = entity.PedidoclienteTrasporte;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclienteTrasporte = null;
					else
						entity.PedidoclienteTrasporte = Convert.ToBoolean(value);
				}
			}
				
			public System.String PedidoclienteRutaFk
			{
				get
				{
					System.Int32? data = entity.PedidoclienteRutaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclienteRutaFk = null;
					else
						entity.PedidoclienteRutaFk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Date text accessor; parsing depends on the current culture, as with the other dates.
			/// </summary>
			public System.String PedidoclienteFechaCarga
			{
				get
				{
					System.DateTime? data = entity.PedidoclienteFechaCarga;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclienteFechaCarga = null;
					else
						entity.PedidoclienteFechaCarga = Convert.ToDateTime(value);
				}
			}
				
			public System.String PedidoclienteFrealEnt
			{
				get
				{
					System.DateTime? data = entity.PedidoclienteFrealEnt;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclienteFrealEnt = null;
					else
						entity.PedidoclienteFrealEnt = Convert.ToDateTime(value);
				}
			}
				
			public System.String PedidoclienteFprvInst
			{
				get
				{
					System.DateTime? data = entity.PedidoclienteFprvInst;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclienteFprvInst = null;
					else
						entity.PedidoclienteFprvInst = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// Last text accessor; like all the others, it converts on each access and keeps no
			/// state of its own.
			/// </summary>
			public System.String PedidoclienteFrealInst
			{
				get
				{
					System.DateTime? data = entity.PedidoclienteFrealInst;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{					
					if(value == null || value.Length == 0)
						entity.PedidoclienteFrealInst = null;
					else
						entity.PedidoclienteFrealInst = Convert.ToDateTime(value);
				}
			}
			

			/// <summary>
			/// The view's only state. It is assigned once in the constructor and never replaced, so
			/// a view stays bound to the entity that created it.
			/// </summary>
			private esErpPedidoCliente entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Prepares a query to load into this entity, and is the only place in this class that sets
		/// OnLoadDelegate. It has to run before the query's Load for the rows to come back through
		/// OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esErpPedidoClienteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Taking the connection through IEntity makes the query and its entity share one
			// connection object.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this method by default while stepping
		/// through a load.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded( DataTable table )
		{
			// PopulateEntity fills the entity from the table first, and its return value becomes
			// the load result.
			bool val = this.PopulateEntity( table );
			
			
			// The check runs after populating. Example: a query returning 2 rows leaves RowCount
			// at 2 and throws, although the entity has already been filled. Zero or one row passes
			// and returns the PopulateEntity result.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpPedidoCliente can only hold one record of data");
			}
			
			return val;
		}
		
		
		#endregion
		
		
		/// <summary>
		/// Cache for the str view; NonSerialized keeps it out of the serialized form, and the str
		/// getter recreates it when it is null.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Cached related ErpDelegaciones object, set to null by the delegation column setter when
		/// the key changes. It is protected internal, so derived classes and other code in this
		/// assembly can reach it. CLSCompliant(false) stops the compiler's CLS check, which would
		/// otherwise flag a visible name that begins with an underscore.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDelegaciones _UpToErpDelegacionesByPedidoClienteIdDelegacion;
		/// <summary>
		/// Cached ErpObras object, cleared by the obra column setter under the same rule.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpObras _UpToErpObrasByPedidoClienteObraFk;
		/// <summary>
		/// Cached ErpTransCamiones object, cleared by the camion column setter.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpTransCamiones _UpToErpTransCamionesByPedidoclienteCamionFk;
		/// <summary>
		/// Cached ErpTransConductores object, cleared by the conductor column setter.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpTransConductores _UpToErpTransConductoresByPedidoclienteConductorFk;
		/// <summary>
		/// Cached ErpTransportistas object, cleared by the transportista column setter.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpTransportistas _UpToErpTransportistasByPedidoclienteTransportistaFk;
	}
}
