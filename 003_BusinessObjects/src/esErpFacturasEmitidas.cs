/*
 * Maps a single row of the erp_facturas_emitidas table onto an EntitySpaces entity, with one
 * nullable typed property per column that reads and writes through the esEntity base using names
 * from ErpFacturasEmitidasMetadata.ColumnNames. LoadByPrimaryKey fetches the row in one of two
 * ways: a dynamic query, which a subclass supplies through GetDynamicQuery and wires with
 * InitQuery so that loaded tables come back through OnQueryLoaded, or the stored procedure named
 * in es.spLoadByPrimaryKey. SetProperty and SetProperties take loosely typed values by property
 * name. Strings and nulls go through the nested esStrings wrapper, which parses text with Convert,
 * while other objects are stored only when their runtime type matches the column type exactly.
 * Changing IdDelegacion or IdObra drops the matching cached related object.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base for an entity that holds at most one erp_facturas_emitidas row, since
	/// OnQueryLoaded rejects any load that yields more. It is marked Serializable, but the
	/// esstrings helper is excluded from serialization and is rebuilt lazily when next used.
	/// </summary>
	[Serializable]
	public abstract class esErpFacturasEmitidas : esEntity
	{
		/// <summary>
		/// Cached ErpDelegaciones object for the current IdDelegacion value. The IdDelegacion
		/// setter resets it to null whenever the base setter returns true, so an object fetched for
		/// the old key is not handed out for the new one.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDelegaciones _UpToErpDelegacionesByIdDelegacion;
		/// <summary>
		/// Cached ErpObras object tied to IdObra. It is cleared by the IdObra setter under the same
		/// condition as the delegation cache above, so a changed IdObra never keeps the ErpObras of
		/// the previous value.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpObras _UpToErpObrasByIdObra;

		#region Protected GetDynamicQuery

		/// <summary>
		/// Hook that the dynamic load path relies on. LoadByPrimaryKeyDynamic calls Where on
		/// whatever this returns, so a concrete subclass has to override it with a query wired
		/// through InitQuery before DynamicSQL loads can run.
		/// </summary>
		virtual protected esErpFacturasEmitidasQuery GetDynamicQuery()
		{
			// The base answer is null, which leaves the dynamic path with no query object until an
			// override supplies one.
			return null;
		}

		#endregion

		/// <summary>
		/// Creates an entity with no row behind it. The first SetProperty call adds one through
		/// AddNew, and a load fills one through PopulateEntity.
		/// </summary>
		public esErpFacturasEmitidas()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow, so every typed property and the esStrings wrapper read and
		/// write that row directly instead of a newly added one.
		/// </summary>
		public esErpFacturasEmitidas(DataRow row)
			: base(row)
		{
		}

		#region Protected LoadBy primary key

		/// <summary>
		/// Loads the invoice whose key equals idFactura and returns the loader's result. The
		/// strategy follows the connection's configured SqlAccessType: DynamicSQL builds a filtered
		/// query, and every other value calls the load-by-key stored procedure.
		/// </summary>
		virtual public bool LoadByPrimaryKey(int idFactura)
		{
			// Only DynamicSQL selects the query path. Any other access type, including ones added
			// to the enum later, falls to the stored procedure branch.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idFactura);  
			else
				return LoadByPrimaryKeyStoredProcedure(idFactura);
		}

		/// <summary>
		/// Same load as the overload above, except that the caller picks the access type explicitly
		/// and the connection's own SqlAccessType is not consulted.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idFactura)
		{
			// As in the other overload, any value other than DynamicSQL goes to the stored
			// procedure.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idFactura);  
			else
				return LoadByPrimaryKeyStoredProcedure(idFactura);
		}

		/// <summary>
		/// Builds and runs a single-key query. Loaded rows reach this entity only through the
		/// delegate that InitQuery installs on the query, so the override of GetDynamicQuery is
		/// expected to have called it.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int idFactura)
		{
			// Comes from the overridable hook. If that hook returns null here, the Where call on
			// the next line fails, so this path needs a subclass override.
			esErpFacturasEmitidasQuery query = this.GetDynamicQuery();
			// Filters on the IdFactura column only. For example, idFactura 17 produces a condition
			// equivalent to IdFactura equal to 17, with no other criteria.
			query.Where(query.IdFactura == idFactura);
			// Returns what Load reports. With the InitQuery wiring in place, that value comes from
			// OnQueryLoaded, which also throws if the key matches more than one row.
			return query.Load();
		}

		/// <summary>
		/// Calls the load-by-key stored procedure with a single parameter. The base Load then
		/// populates this entity from whatever the procedure returns.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int idFactura)
		{
			// A fresh parameter collection is built on every call, so nothing carries over from an
			// earlier load.
			esParameters parms = new esParameters();
			// The parameter is named after the column, Id_Factura, not after the property
			// IdFactura, and it has to match the name the procedure declares.
			parms.Add("Id_Factura",idFactura);

			// The procedure name is read from es.spLoadByPrimaryKey. Pointing the entity at a
			// different procedure therefore means changing that setting, not this call.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Applies every entry of values by calling SetProperty once per key. The first entry adds
		/// a row if none exists. An unknown name throws partway through, and entries applied before
		/// it stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException. Entries are applied in the dictionary's enumeration order.
			foreach (string propertyName in values.Keys)
			{
				// Each entry is handled independently. If two keys name the same property, the one
				// enumerated later overwrites the earlier value.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets one value by property name with loose typing. Strings and null are parsed through
		/// esStrings, and other objects are stored only when their runtime type matches the column
		/// exactly. Names unknown to the metadata but present as DataTable columns are written raw,
		/// and any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Guarantees a row exists before any column is written, so SetProperty also works on
			// an entity built with the parameterless constructor.
			if (this.Row == null) this.AddNew();
			
			// The lookup is by property name. For example, "IdFactura" is found here, while the
			// column spelling "Id_Factura" is not and can only be handled by the raw DataTable
			// branch further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			// A found column means the name is one of this entity's mapped properties, so one of
			// the two switches below decides how the value is applied.
			if (col != null)
			{
				// A null value or a string goes to the text branch. DBNull.Value is neither, so it
				// reaches the typed branch, where no case accepts System.DBNull and the column is
				// left unchanged.
				if ((value == null || value.GetType().ToString() == "System.String") &&
									 value != System.DBNull.Value)
				{
					// Each case hands the text to the matching esStrings property, which stores
					// null for null or empty text and otherwise parses with Convert. A mapped
					// property with no case here leaves the row untouched without an error.
					switch (name)
					{
						// Example: "42" becomes IdFactura 42, while "" or null clears it. "4.2"
						// throws FormatException from Convert.ToInt32, and that exception
						// propagates out of SetProperty.
						case "IdFactura": this.str.IdFactura = (string)value; break;
						// For string columns the text is stored as given, except that "" is stored
						// as null. An empty input therefore never ends up as an empty string in
						// the row.
						case "SerieFactura": this.str.SerieFactura = (string)value; break;
						case "NumeroFactura": this.str.NumeroFactura = (string)value; break;
						// Date text is parsed with Convert.ToDateTime under the current culture.
						// The same text can therefore yield different dates, or fail, on machines
						// with different regional settings.
						case "FechaFactura": this.str.FechaFactura = (string)value; break;
						case "EjercicioFactura": this.str.EjercicioFactura = (string)value; break;
						case "CliNombre": this.str.CliNombre = (string)value; break;
						case "CliRazonSocial": this.str.CliRazonSocial = (string)value; break;
						case "CliIdentificacionFiscal": this.str.CliIdentificacionFiscal = (string)value; break;
						case "FormaPagoFk": this.str.FormaPagoFk = (string)value; break;
						case "CliCalleFac": this.str.CliCalleFac = (string)value; break;
						case "CliLocalidadFac": this.str.CliLocalidadFac = (string)value; break;
						case "CLiNombreLocalidad": this.str.CLiNombreLocalidad = (string)value; break;
						case "CliProvinciaFac": this.str.CliProvinciaFac = (string)value; break;
						case "CliNombreProvincia": this.str.CliNombreProvincia = (string)value; break;
						case "CliPaisFac": this.str.CliPaisFac = (string)value; break;
						case "CliNombrePais": this.str.CliNombrePais = (string)value; break;
						case "CliCodPostalFac": this.str.CliCodPostalFac = (string)value; break;
						case "CliTipoCalleFac": this.str.CliTipoCalleFac = (string)value; break;
						case "CliOLocalidadFac": this.str.CliOLocalidadFac = (string)value; break;
						case "CodCliente": this.str.CodCliente = (string)value; break;
						case "Agente": this.str.Agente = (string)value; break;
						// Decimal text also follows the current culture. "1234.56" parses as
						// 1234.56 where the decimal separator is a point, but it is read
						// differently, or rejected, where the separator is a comma.
						case "Base1": this.str.Base1 = (string)value; break;
						case "Iva1": this.str.Iva1 = (string)value; break;
						case "ImpIva1": this.str.ImpIva1 = (string)value; break;
						case "Rec1": this.str.Rec1 = (string)value; break;
						case "ImpRec1": this.str.ImpRec1 = (string)value; break;
						case "Base2": this.str.Base2 = (string)value; break;
						case "Iva2": this.str.Iva2 = (string)value; break;
						case "ImpIva2": this.str.ImpIva2 = (string)value; break;
						case "Rec2": this.str.Rec2 = (string)value; break;
						case "ImpRec2": this.str.ImpRec2 = (string)value; break;
						case "Base3": this.str.Base3 = (string)value; break;
						case "Iva3": this.str.Iva3 = (string)value; break;
						case "ImpIva3": this.str.ImpIva3 = (string)value; break;
						case "Rec3": this.str.Rec3 = (string)value; break;
						case "ImpRec3": this.str.ImpRec3 = (string)value; break;
						// Boolean text is parsed by Convert.ToBoolean, which accepts "True" or
						// "false" in any letter case with surrounding spaces. Text such as "1" or
						// "yes" throws FormatException.
						case "CecontaContab": this.str.CecontaContab = (string)value; break;
						case "Cobrado": this.str.Cobrado = (string)value; break;
						case "Total": this.str.Total = (string)value; break;
						// Routed through str so that the entity's own IdDelegacion setter runs in
						// the end, keeping the cache reset for ErpDelegaciones on this path too.
						case "IdDelegacion": this.str.IdDelegacion = (string)value; break;
						case "BaseRetencion": this.str.BaseRetencion = (string)value; break;
						case "PorcentRetencion": this.str.PorcentRetencion = (string)value; break;
						case "ImporteRetencion": this.str.ImporteRetencion = (string)value; break;
						case "TotalCobrar": this.str.TotalCobrar = (string)value; break;
						case "FechaPago": this.str.FechaPago = (string)value; break;
						case "Penalizacion": this.str.Penalizacion = (string)value; break;
						case "FechaSalida": this.str.FechaSalida = (string)value; break;
						case "FechaLlegada": this.str.FechaLlegada = (string)value; break;
						case "CodPuerto": this.str.CodPuerto = (string)value; break;
						case "NomPuerto": this.str.NomPuerto = (string)value; break;
						case "Observaciones": this.str.Observaciones = (string)value; break;
						case "BuquesNumPales": this.str.BuquesNumPales = (string)value; break;
						case "BuquesPesoPales": this.str.BuquesPesoPales = (string)value; break;
						// As with IdDelegacion, the text ends up in the IdObra property setter,
						// which discards the cached ErpObras when the value changes.
						case "IdObra": this.str.IdObra = (string)value; break;
						case "ImporAsig": this.str.ImporAsig = (string)value; break;
						case "EnviadoSii": this.str.EnviadoSii = (string)value; break;
						case "FechaEnvioSii": this.str.FechaEnvioSii = (string)value; break;
						case "IdDepartamento": this.str.IdDepartamento = (string)value; break;
						case "EnviadoCeGes": this.str.EnviadoCeGes = (string)value; break;
						case "FechaEnvioCeGes": this.str.FechaEnvioCeGes = (string)value; break;
						case "IdCeGes": this.str.IdCeGes = (string)value; break;
						case "PorcGarantia": this.str.PorcGarantia = (string)value; break;
						case "TotalLiquido": this.str.TotalLiquido = (string)value; break;
						case "FacturaTitulo": this.str.FacturaTitulo = (string)value; break;
						case "FacturaReferencia": this.str.FacturaReferencia = (string)value; break;
						case "FacturaLicitacion": this.str.FacturaLicitacion = (string)value; break;
						case "TipoOpera": this.str.TipoOpera = (string)value; break;
						case "IdLiquidacion": this.str.IdLiquidacion = (string)value; break;
						case "RangoIni": this.str.RangoIni = (string)value; break;
						case "RangoFin": this.str.RangoFin = (string)value; break;
						case "CliPrefijo": this.str.CliPrefijo = (string)value; break;
						case "FacturaAcuenta": this.str.FacturaAcuenta = (string)value; break;
						case "FechaEnvio": this.str.FechaEnvio = (string)value; break;
						case "FechaRecepcion": this.str.FechaRecepcion = (string)value; break;
						case "FechaEnvioCliente": this.str.FechaEnvioCliente = (string)value; break;
						case "Silicie": this.str.Silicie = (string)value; break;
						case "FechaEnvSilicie": this.str.FechaEnvSilicie = (string)value; break;
						case "RectificaFk": this.str.RectificaFk = (string)value; break;
						case "IdResumenFac": this.str.IdResumenFac = (string)value; break;
						case "Base4": this.str.Base4 = (string)value; break;
						case "Iva4": this.str.Iva4 = (string)value; break;
						case "ImpIva4": this.str.ImpIva4 = (string)value; break;
						case "Rec4": this.str.Rec4 = (string)value; break;
						case "ImpRec4": this.str.ImpRec4 = (string)value; break;
						case "Base5": this.str.Base5 = (string)value; break;
						case "Iva5": this.str.Iva5 = (string)value; break;
						case "ImpIva5": this.str.ImpIva5 = (string)value; break;
						case "Rec5": this.str.Rec5 = (string)value; break;
						case "ImpRec5": this.str.ImpRec5 = (string)value; break;
						case "RazonLegal": this.str.RazonLegal = (string)value; break;
						case "ImpFinanciero": this.str.ImpFinanciero = (string)value; break;
						case "PorcFinanciero": this.str.PorcFinanciero = (string)value; break;
						case "BaseExenta": this.str.BaseExenta = (string)value; break;
						case "BrutoExento": this.str.BrutoExento = (string)value; break;
						case "Bruto1": this.str.Bruto1 = (string)value; break;
						case "Bruto2": this.str.Bruto2 = (string)value; break;
						case "Bruto3": this.str.Bruto3 = (string)value; break;
						case "Bruto4": this.str.Bruto4 = (string)value; break;
						case "Bruto5": this.str.Bruto5 = (string)value; break;
						case "Garan0": this.str.Garan0 = (string)value; break;
						case "Garan1": this.str.Garan1 = (string)value; break;
						case "Garan2": this.str.Garan2 = (string)value; break;
						case "Garan3": this.str.Garan3 = (string)value; break;
						case "Garan4": this.str.Garan4 = (string)value; break;
						case "Garan5": this.str.Garan5 = (string)value; break;
						// Text dates for this column are parsed here. A DateTime object for the
						// same property skips this branch and is handled by the typed switch
						// below.
						case "VerifactuFechaPresenta": this.str.VerifactuFechaPresenta = (string)value; break;
						case "VerifactuEstadoPresenta": this.str.VerifactuEstadoPresenta = (string)value; break;
						case "VerifactuCsv": this.str.VerifactuCsv = (string)value; break;
						case "VerifactuHuella": this.str.VerifactuHuella = (string)value; break;
						case "VerifactuError": this.str.VerifactuError = (string)value; break;
						case "TipoRectifica": this.str.TipoRectifica = (string)value; break;
						case "RectificaTotal": this.str.RectificaTotal = (string)value; break;
						// Last text case. A new column needs a case here and one in the typed
						// switch below; otherwise values passed by name for it are silently
						// ignored.
						case "VerifactuPlataforma": this.str.VerifactuPlataforma = (string)value; break;
					}
				}
				else
				{
					// Typed branch: each case compares the runtime type's full name with the
					// column's CLR type and assigns only on an exact match. Mismatched values are
					// dropped without an exception.
					switch (name)
					{
						case "IdFactura":
						
							// Only a boxed Int32 passes. Values such as 5L, (short)5 or 5.0 are
							// ignored even though they would fit, so callers must box the exact
							// type.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFactura = (System.Int32?)value;
							break;
						
						case "NumeroFactura":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumeroFactura = (System.Int32?)value;
							break;
						
						case "FechaFactura":
						
							// Only System.DateTime passes the name check. A DateTimeOffset, or a
							// date carried in any other object type, leaves FechaFactura
							// unchanged.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaFactura = (System.DateTime?)value;
							break;
						
						case "EjercicioFactura":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EjercicioFactura = (System.Int32?)value;
							break;
						
						case "CliPaisFac":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CliPaisFac = (System.Int32?)value;
							break;
						
						case "CliTipoCalleFac":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CliTipoCalleFac = (System.Int32?)value;
							break;
						
						case "CodCliente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodCliente = (System.Int32?)value;
							break;
						
						case "Agente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Agente = (System.Int32?)value;
							break;
						
						case "Base1":
						
							// Decimal columns need a boxed decimal. The value 12.5m is stored,
							// while the double 12.5 fails the name check and leaves Base1 as it
							// was.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Base1 = (System.Decimal?)value;
							break;
						
						case "Iva1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva1 = (System.Decimal?)value;
							break;
						
						case "ImpIva1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpIva1 = (System.Decimal?)value;
							break;
						
						case "Rec1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Rec1 = (System.Decimal?)value;
							break;
						
						case "ImpRec1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpRec1 = (System.Decimal?)value;
							break;
						
						case "Base2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Base2 = (System.Decimal?)value;
							break;
						
						case "Iva2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva2 = (System.Decimal?)value;
							break;
						
						case "ImpIva2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpIva2 = (System.Decimal?)value;
							break;
						
						case "Rec2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Rec2 = (System.Decimal?)value;
							break;
						
						case "ImpRec2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpRec2 = (System.Decimal?)value;
							break;
						
						case "Base3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Base3 = (System.Decimal?)value;
							break;
						
						case "Iva3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva3 = (System.Decimal?)value;
							break;
						
						case "ImpIva3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpIva3 = (System.Decimal?)value;
							break;
						
						case "Rec3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Rec3 = (System.Decimal?)value;
							break;
						
						case "ImpRec3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpRec3 = (System.Decimal?)value;
							break;
						
						case "CecontaContab":
						
							// Only a boxed bool is accepted. The integer 1 or 0 is ignored here
							// rather than being read as true or false.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CecontaContab = (System.Boolean?)value;
							break;
						
						case "Cobrado":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cobrado = (System.Decimal?)value;
							break;
						
						case "Total":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Total = (System.Decimal?)value;
							break;
						
						case "IdDelegacion":
						
							// Assigning through the property rather than writing the row directly
							// keeps the delegation cache invalidation in the IdDelegacion setter.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDelegacion = (System.Int32?)value;
							break;
						
						case "BaseRetencion":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.BaseRetencion = (System.Decimal?)value;
							break;
						
						case "PorcentRetencion":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcentRetencion = (System.Decimal?)value;
							break;
						
						case "ImporteRetencion":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImporteRetencion = (System.Decimal?)value;
							break;
						
						case "TotalCobrar":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalCobrar = (System.Decimal?)value;
							break;
						
						case "FechaPago":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaPago = (System.DateTime?)value;
							break;
						
						case "Penalizacion":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Penalizacion = (System.Decimal?)value;
							break;
						
						case "FechaSalida":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaSalida = (System.DateTime?)value;
							break;
						
						case "FechaLlegada":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaLlegada = (System.DateTime?)value;
							break;
						
						case "CodPuerto":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodPuerto = (System.Int32?)value;
							break;
						
						case "BuquesNumPales":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.BuquesNumPales = (System.Int32?)value;
							break;
						
						case "BuquesPesoPales":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.BuquesPesoPales = (System.Decimal?)value;
							break;
						
						case "IdObra":
						
							// Same reason as for IdDelegacion: going through the property lets its
							// setter clear the cached ErpObras when the key changes.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdObra = (System.Int32?)value;
							break;
						
						case "ImporAsig":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImporAsig = (System.Decimal?)value;
							break;
						
						case "EnviadoSii":
						
							// A string such as "true" never arrives here, because it already took
							// the text branch and was parsed by str.EnviadoSii.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EnviadoSii = (System.Boolean?)value;
							break;
						
						case "FechaEnvioSii":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaEnvioSii = (System.DateTime?)value;
							break;
						
						case "IdDepartamento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDepartamento = (System.Int32?)value;
							break;
						
						case "EnviadoCeGes":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EnviadoCeGes = (System.Boolean?)value;
							break;
						
						case "FechaEnvioCeGes":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaEnvioCeGes = (System.DateTime?)value;
							break;
						
						case "IdCeGes":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCeGes = (System.Int32?)value;
							break;
						
						case "PorcGarantia":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcGarantia = (System.Decimal?)value;
							break;
						
						case "TotalLiquido":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalLiquido = (System.Decimal?)value;
							break;
						
						case "TipoOpera":
						
							// An enum value boxed as object reports its enum type name, not
							// System.Int32, so it is dropped. It must be cast to int before being
							// passed in.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoOpera = (System.Int32?)value;
							break;
						
						case "IdLiquidacion":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLiquidacion = (System.Int32?)value;
							break;
						
						case "FacturaAcuenta":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.FacturaAcuenta = (System.Boolean?)value;
							break;
						
						case "FechaEnvio":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaEnvio = (System.DateTime?)value;
							break;
						
						case "FechaRecepcion":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaRecepcion = (System.DateTime?)value;
							break;
						
						case "FechaEnvioCliente":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaEnvioCliente = (System.DateTime?)value;
							break;
						
						case "Silicie":
						
							// A bool? holding a value boxes as System.Boolean and passes this
							// check. A bool? without a value boxes to null and takes the text
							// branch, which clears the column.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Silicie = (System.Boolean?)value;
							break;
						
						case "FechaEnvSilicie":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaEnvSilicie = (System.DateTime?)value;
							break;
						
						case "RectificaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.RectificaFk = (System.Int32?)value;
							break;
						
						case "IdResumenFac":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdResumenFac = (System.Int32?)value;
							break;
						
						case "Base4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Base4 = (System.Decimal?)value;
							break;
						
						case "Iva4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva4 = (System.Decimal?)value;
							break;
						
						case "ImpIva4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpIva4 = (System.Decimal?)value;
							break;
						
						case "Rec4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Rec4 = (System.Decimal?)value;
							break;
						
						case "ImpRec4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpRec4 = (System.Decimal?)value;
							break;
						
						case "Base5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Base5 = (System.Decimal?)value;
							break;
						
						case "Iva5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva5 = (System.Decimal?)value;
							break;
						
						case "ImpIva5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpIva5 = (System.Decimal?)value;
							break;
						
						case "Rec5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Rec5 = (System.Decimal?)value;
							break;
						
						case "ImpRec5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpRec5 = (System.Decimal?)value;
							break;
						
						case "ImpFinanciero":
						
							// Nullable decimals behave the same way: a decimal? holding 3.5m boxes
							// as System.Decimal and is stored, while an empty one clears
							// ImpFinanciero through str.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImpFinanciero = (System.Decimal?)value;
							break;
						
						case "PorcFinanciero":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcFinanciero = (System.Decimal?)value;
							break;
						
						case "BaseExenta":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.BaseExenta = (System.Decimal?)value;
							break;
						
						case "BrutoExento":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.BrutoExento = (System.Decimal?)value;
							break;
						
						case "Bruto1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Bruto1 = (System.Decimal?)value;
							break;
						
						case "Bruto2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Bruto2 = (System.Decimal?)value;
							break;
						
						case "Bruto3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Bruto3 = (System.Decimal?)value;
							break;
						
						case "Bruto4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Bruto4 = (System.Decimal?)value;
							break;
						
						case "Bruto5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Bruto5 = (System.Decimal?)value;
							break;
						
						case "Garan0":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Garan0 = (System.Decimal?)value;
							break;
						
						case "Garan1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Garan1 = (System.Decimal?)value;
							break;
						
						case "Garan2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Garan2 = (System.Decimal?)value;
							break;
						
						case "Garan3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Garan3 = (System.Decimal?)value;
							break;
						
						case "Garan4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Garan4 = (System.Decimal?)value;
							break;
						
						case "Garan5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Garan5 = (System.Decimal?)value;
							break;
						
						case "VerifactuFechaPresenta":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.VerifactuFechaPresenta = (System.DateTime?)value;
							break;
						
						case "TipoRectifica":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoRectifica = (System.Int32?)value;
							break;
						
						case "RectificaTotal":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.RectificaTotal = (System.Boolean?)value;
							break;
						
						case "VerifactuPlataforma":
						
							// Last typed case. As in the text switch, a column missing from this
							// list silently ignores non-string values passed by name.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.VerifactuPlataforma = (System.Int32?)value;
							break;
						
						// Reached by mapped string columns such as SerieFactura or CliNombre when
						// the value is not a string. For example, the number 5 for CliNombre is
						// ignored, and no ToString conversion is attempted.
						default:
							break;
					}
				}					
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is not a mapped property but is a column of the row's table. The value
				// is written to the DataRow as is, with no type check in this class, and any
				// conversion is left to the DataRow.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a mapped property nor a table column. The plain Exception
				// carries the name, for example "SetProperty Error: 'Foo' not found".
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Id_Factura
		/// </summary> 
		virtual public System.Int32? IdFactura
		{
			get
			{
				// Read through the base accessor keyed by the metadata constant, not by the
				// property name. The esStrings IdFactura getter calls this and turns a null result
				// into an empty string.
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.IdFactura);
			}
			
			set
			{
				// Both SetProperty paths end here for the key: the typed branch assigns directly,
				// and the text branch reaches it through str.IdFactura after Convert.ToInt32.
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.IdFactura, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Serie_Factura
		/// </summary> 
		virtual public System.String SerieFactura
		{
			get
			{
				// Text columns come back as null or as text. Because esStrings maps null to "",
				// str.SerieFactura never returns null even when this property does.
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.SerieFactura);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.SerieFactura, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Numero_Factura
		/// </summary> 
		virtual public System.Int32? NumeroFactura
		{
			get
			{
				// Read as a nullable int. SetProperty accepts it either as an Int32 object or as
				// text parsed through str.NumeroFactura.
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.NumeroFactura);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.NumeroFactura, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Fecha_Factura
		/// </summary> 
		virtual public System.DateTime? FechaFactura
		{
			get
			{
				// Nullable DateTime. str renders it with the current culture's general format, so
				// its text round-trips only on machines with the same culture.
				return base.GetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaFactura);
			}
			
			set
			{
				base.SetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaFactura, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Ejercicio_Factura
		/// </summary> 
		virtual public System.Int32? EjercicioFactura
		{
			get
			{
				// Virtual like every mapped property. SetProperty calls this.EjercicioFactura and
				// esStrings calls entity.EjercicioFactura, so a subclass override intercepts both
				// paths.
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.EjercicioFactura);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.EjercicioFactura, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Cli_Nombre
		/// </summary> 
		virtual public System.String CliNombre
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliNombre);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Cli_Razon_Social
		/// </summary> 
		virtual public System.String CliRazonSocial
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliRazonSocial);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliRazonSocial, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Cli_identificacion_fiscal
		/// </summary> 
		virtual public System.String CliIdentificacionFiscal
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliIdentificacionFiscal);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliIdentificacionFiscal, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Forma_Pago_fk
		/// </summary> 
		virtual public System.String FormaPagoFk
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.FormaPagoFk);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.FormaPagoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Cli_Calle_Fac
		/// </summary> 
		virtual public System.String CliCalleFac
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliCalleFac);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliCalleFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Cli_Localidad_Fac
		/// </summary> 
		virtual public System.String CliLocalidadFac
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliLocalidadFac);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliLocalidadFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.CLi_Nombre_Localidad
		/// </summary> 
		virtual public System.String CLiNombreLocalidad
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CLiNombreLocalidad);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CLiNombreLocalidad, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Cli_Provincia_Fac
		/// </summary> 
		virtual public System.String CliProvinciaFac
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliProvinciaFac);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliProvinciaFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Cli_Nombre_Provincia
		/// </summary> 
		virtual public System.String CliNombreProvincia
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliNombreProvincia);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliNombreProvincia, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Cli_Pais_Fac
		/// </summary> 
		virtual public System.Int32? CliPaisFac
		{
			get
			{
				// An int column even though the neighbouring address fields are strings.
				// SetProperty therefore parses text for it with Convert.ToInt32 and drops objects
				// that are not Int32.
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.CliPaisFac);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.CliPaisFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Cli_Nombre_Pais
		/// </summary> 
		virtual public System.String CliNombrePais
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliNombrePais);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliNombrePais, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Cli_CodPostal_Fac
		/// </summary> 
		virtual public System.String CliCodPostalFac
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliCodPostalFac);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliCodPostalFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Cli_Tipo_Calle_Fac
		/// </summary> 
		virtual public System.Int32? CliTipoCalleFac
		{
			get
			{
				// Also an int column among text address fields, so "3" is accepted through str
				// while "3a" throws FormatException.
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.CliTipoCalleFac);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.CliTipoCalleFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Cli_O_Localidad_Fac
		/// </summary> 
		virtual public System.String CliOLocalidadFac
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliOLocalidadFac);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliOLocalidadFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Cod_Cliente
		/// </summary> 
		virtual public System.Int32? CodCliente
		{
			get
			{
				// Nullable int read. Text such as "00125" parses to 125 through str, so leading
				// zeros typed by a user are not kept.
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.CodCliente);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.CodCliente, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Agente
		/// </summary> 
		virtual public System.Int32? Agente
		{
			get
			{
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.Agente);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.Agente, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Base1
		/// </summary> 
		virtual public System.Decimal? Base1
		{
			get
			{
				// Nullable decimal. A decimal keeps its scale, so 12.50m reads back as 12.50, and
				// str shows "12.50" under a culture that uses a point separator.
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Base1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Base1, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Iva1
		/// </summary> 
		virtual public System.Decimal? Iva1
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Iva1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Iva1, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Imp_Iva1
		/// </summary> 
		virtual public System.Decimal? ImpIva1
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpIva1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpIva1, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Rec1
		/// </summary> 
		virtual public System.Decimal? Rec1
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Rec1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Rec1, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Imp_rec1
		/// </summary> 
		virtual public System.Decimal? ImpRec1
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpRec1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpRec1, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Base2
		/// </summary> 
		virtual public System.Decimal? Base2
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Base2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Base2, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Iva2
		/// </summary> 
		virtual public System.Decimal? Iva2
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Iva2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Iva2, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Imp_Iva2
		/// </summary> 
		virtual public System.Decimal? ImpIva2
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpIva2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpIva2, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Rec2
		/// </summary> 
		virtual public System.Decimal? Rec2
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Rec2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Rec2, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Imp_rec2
		/// </summary> 
		virtual public System.Decimal? ImpRec2
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpRec2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpRec2, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Base3
		/// </summary> 
		virtual public System.Decimal? Base3
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Base3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Base3, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Iva3
		/// </summary> 
		virtual public System.Decimal? Iva3
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Iva3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Iva3, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Imp_Iva3
		/// </summary> 
		virtual public System.Decimal? ImpIva3
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpIva3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpIva3, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Rec3
		/// </summary> 
		virtual public System.Decimal? Rec3
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Rec3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Rec3, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Imp_rec3
		/// </summary> 
		virtual public System.Decimal? ImpRec3
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpRec3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpRec3, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Ceconta_Contab
		/// </summary> 
		virtual public System.Boolean? CecontaContab
		{
			get
			{
				// Three states are possible: true, false, or null for no value. str shows them as
				// "True", "False" and "".
				return base.GetSystemBoolean(ErpFacturasEmitidasMetadata.ColumnNames.CecontaContab);
			}
			
			set
			{
				base.SetSystemBoolean(ErpFacturasEmitidasMetadata.ColumnNames.CecontaContab, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Cobrado
		/// </summary> 
		virtual public System.Decimal? Cobrado
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Cobrado);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Cobrado, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Total
		/// </summary> 
		virtual public System.Decimal? Total
		{
			get
			{
				// Stored as given. Nothing in this class computes Total or checks it against the
				// Base, Iva or Rec columns.
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Total);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Total, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.IdDelegacion
		/// </summary> 
		virtual public System.Int32? IdDelegacion
		{
			get
			{
				// Reads the delegation key. The related ErpDelegaciones object is cached
				// separately in _UpToErpDelegacionesByIdDelegacion.
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.IdDelegacion);
			}
			
			set
			{
				// The base setter's boolean result gates the cache reset. Writing 4 over 3 drops
				// the cached ErpDelegaciones if SetSystemInt32 returns true; if it returns false,
				// the cached object stays.
				if(base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.IdDelegacion, value))
					this._UpToErpDelegacionesByIdDelegacion = null;
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.BaseRetencion
		/// </summary> 
		virtual public System.Decimal? BaseRetencion
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.BaseRetencion);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.BaseRetencion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.PorcentRetencion
		/// </summary> 
		virtual public System.Decimal? PorcentRetencion
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.PorcentRetencion);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.PorcentRetencion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.ImporteRetencion
		/// </summary> 
		virtual public System.Decimal? ImporteRetencion
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImporteRetencion);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImporteRetencion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Total_Cobrar
		/// </summary> 
		virtual public System.Decimal? TotalCobrar
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.TotalCobrar);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.TotalCobrar, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Fecha_Pago
		/// </summary> 
		virtual public System.DateTime? FechaPago
		{
			get
			{
				// Nullable DateTime read. A null here is what str.FechaPago turns into an empty
				// string.
				return base.GetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaPago);
			}
			
			set
			{
				base.SetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaPago, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Penalizacion
		/// </summary> 
		virtual public System.Decimal? Penalizacion
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Penalizacion);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Penalizacion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.fecha_salida
		/// </summary> 
		virtual public System.DateTime? FechaSalida
		{
			get
			{
				return base.GetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaSalida);
			}
			
			set
			{
				base.SetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaSalida, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.fecha_llegada
		/// </summary> 
		virtual public System.DateTime? FechaLlegada
		{
			get
			{
				return base.GetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaLlegada);
			}
			
			set
			{
				base.SetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaLlegada, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.cod_puerto
		/// </summary> 
		virtual public System.Int32? CodPuerto
		{
			get
			{
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.CodPuerto);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.CodPuerto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.nom_puerto
		/// </summary> 
		virtual public System.String NomPuerto
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.NomPuerto);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.NomPuerto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.observaciones
		/// </summary> 
		virtual public System.String Observaciones
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.Observaciones);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.Observaciones, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Buques_Num_Pales
		/// </summary> 
		virtual public System.Int32? BuquesNumPales
		{
			get
			{
				// The count is an int while the paired weight in BuquesPesoPales is a decimal.
				// Through str, "2.5" is accepted for the weight but throws FormatException for
				// this count.
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.BuquesNumPales);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.BuquesNumPales, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Buques_peso_pales
		/// </summary> 
		virtual public System.Decimal? BuquesPesoPales
		{
			get
			{
				// Decimal weight. Any value within decimal range is accepted, and this class
				// enforces no bounds or units.
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.BuquesPesoPales);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.BuquesPesoPales, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.IdObra
		/// </summary> 
		virtual public System.Int32? IdObra
		{
			get
			{
				// Key for the related ErpObras object, which is cached in _UpToErpObrasByIdObra
				// alongside this column.
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.IdObra);
			}
			
			set
			{
				// Same guard as IdDelegacion: the ErpObras cache is cleared only when
				// SetSystemInt32 returns true. That includes setting null over a value whenever
				// the base reports that as a change.
				if(base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.IdObra, value))
					this._UpToErpObrasByIdObra = null;
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.impor_asig
		/// </summary> 
		virtual public System.Decimal? ImporAsig
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImporAsig);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImporAsig, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Enviado_Sii
		/// </summary> 
		virtual public System.Boolean? EnviadoSii
		{
			get
			{
				// SetProperty accepts only a bool object or text such as "true" for this flag. An
				// integer flag such as 1 leaves it unchanged.
				return base.GetSystemBoolean(ErpFacturasEmitidasMetadata.ColumnNames.EnviadoSii);
			}
			
			set
			{
				base.SetSystemBoolean(ErpFacturasEmitidasMetadata.ColumnNames.EnviadoSii, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Fecha_Envio_Sii
		/// </summary> 
		virtual public System.DateTime? FechaEnvioSii
		{
			get
			{
				return base.GetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaEnvioSii);
			}
			
			set
			{
				base.SetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaEnvioSii, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.id_departamento
		/// </summary> 
		virtual public System.Int32? IdDepartamento
		{
			get
			{
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.IdDepartamento);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.IdDepartamento, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Enviado_CeGes
		/// </summary> 
		virtual public System.Boolean? EnviadoCeGes
		{
			get
			{
				return base.GetSystemBoolean(ErpFacturasEmitidasMetadata.ColumnNames.EnviadoCeGes);
			}
			
			set
			{
				base.SetSystemBoolean(ErpFacturasEmitidasMetadata.ColumnNames.EnviadoCeGes, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Fecha_Envio_CeGes
		/// </summary> 
		virtual public System.DateTime? FechaEnvioCeGes
		{
			get
			{
				return base.GetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaEnvioCeGes);
			}
			
			set
			{
				base.SetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaEnvioCeGes, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Id_CeGes
		/// </summary> 
		virtual public System.Int32? IdCeGes
		{
			get
			{
				// Plain nullable int with no related-object cache. Changing it affects nothing
				// else in this class.
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.IdCeGes);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.IdCeGes, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.porc_garantia
		/// </summary> 
		virtual public System.Decimal? PorcGarantia
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.PorcGarantia);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.PorcGarantia, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.total_liquido
		/// </summary> 
		virtual public System.Decimal? TotalLiquido
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.TotalLiquido);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.TotalLiquido, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.factura_titulo
		/// </summary> 
		virtual public System.String FacturaTitulo
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.FacturaTitulo);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.FacturaTitulo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.factura_referencia
		/// </summary> 
		virtual public System.String FacturaReferencia
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.FacturaReferencia);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.FacturaReferencia, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.factura_licitacion
		/// </summary> 
		virtual public System.String FacturaLicitacion
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.FacturaLicitacion);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.FacturaLicitacion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Tipo_Opera
		/// </summary> 
		virtual public System.Int32? TipoOpera
		{
			get
			{
				// Stored as a plain int with no range check here. Any Int32 is accepted, including
				// negative values such as -1.
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.TipoOpera);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.TipoOpera, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Id_Liquidacion
		/// </summary> 
		virtual public System.Int32? IdLiquidacion
		{
			get
			{
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.IdLiquidacion);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.IdLiquidacion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.rango_ini
		/// </summary> 
		virtual public System.String RangoIni
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.RangoIni);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.RangoIni, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.rango_fin
		/// </summary> 
		virtual public System.String RangoFin
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.RangoFin);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.RangoFin, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.cli_prefijo
		/// </summary> 
		virtual public System.String CliPrefijo
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliPrefijo);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.CliPrefijo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.factura_acuenta
		/// </summary> 
		virtual public System.Boolean? FacturaAcuenta
		{
			get
			{
				// Nullable bool. Writing null through str.FacturaAcuenta with "" clears it instead
				// of setting it to false.
				return base.GetSystemBoolean(ErpFacturasEmitidasMetadata.ColumnNames.FacturaAcuenta);
			}
			
			set
			{
				base.SetSystemBoolean(ErpFacturasEmitidasMetadata.ColumnNames.FacturaAcuenta, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.fecha_envio
		/// </summary> 
		virtual public System.DateTime? FechaEnvio
		{
			get
			{
				return base.GetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaEnvio);
			}
			
			set
			{
				base.SetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaEnvio, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.fecha_recepcion
		/// </summary> 
		virtual public System.DateTime? FechaRecepcion
		{
			get
			{
				return base.GetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaRecepcion);
			}
			
			set
			{
				base.SetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaRecepcion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.fecha_envio_cliente
		/// </summary> 
		virtual public System.DateTime? FechaEnvioCliente
		{
			get
			{
				return base.GetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaEnvioCliente);
			}
			
			set
			{
				base.SetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaEnvioCliente, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.silicie
		/// </summary> 
		virtual public System.Boolean? Silicie
		{
			get
			{
				return base.GetSystemBoolean(ErpFacturasEmitidasMetadata.ColumnNames.Silicie);
			}
			
			set
			{
				base.SetSystemBoolean(ErpFacturasEmitidasMetadata.ColumnNames.Silicie, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.fecha_env_silicie
		/// </summary> 
		virtual public System.DateTime? FechaEnvSilicie
		{
			get
			{
				return base.GetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaEnvSilicie);
			}
			
			set
			{
				base.SetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.FechaEnvSilicie, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.rectifica_fk
		/// </summary> 
		virtual public System.Int32? RectificaFk
		{
			get
			{
				// Int column. Nothing in this class checks that the value refers to an existing
				// invoice row.
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.RectificaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.RectificaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.id_resumen_fac
		/// </summary> 
		virtual public System.Int32? IdResumenFac
		{
			get
			{
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.IdResumenFac);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.IdResumenFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Base4
		/// </summary> 
		virtual public System.Decimal? Base4
		{
			get
			{
				// The fourth and fifth groups of Base, Iva and Rec columns follow the same
				// nullable decimal pattern as the first three.
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Base4);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Base4, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Iva4
		/// </summary> 
		virtual public System.Decimal? Iva4
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Iva4);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Iva4, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Imp_Iva4
		/// </summary> 
		virtual public System.Decimal? ImpIva4
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpIva4);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpIva4, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Rec4
		/// </summary> 
		virtual public System.Decimal? Rec4
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Rec4);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Rec4, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Imp_rec4
		/// </summary> 
		virtual public System.Decimal? ImpRec4
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpRec4);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpRec4, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Base5
		/// </summary> 
		virtual public System.Decimal? Base5
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Base5);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Base5, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Iva5
		/// </summary> 
		virtual public System.Decimal? Iva5
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Iva5);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Iva5, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Imp_Iva5
		/// </summary> 
		virtual public System.Decimal? ImpIva5
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpIva5);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpIva5, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Rec5
		/// </summary> 
		virtual public System.Decimal? Rec5
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Rec5);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Rec5, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.Imp_rec5
		/// </summary> 
		virtual public System.Decimal? ImpRec5
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpRec5);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpRec5, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.razon_legal
		/// </summary> 
		virtual public System.String RazonLegal
		{
			get
			{
				// Nullable text. SetProperty stores "" for it as null, so an empty input clears
				// the column rather than storing an empty string.
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.RazonLegal);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.RazonLegal, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.imp_financiero
		/// </summary> 
		virtual public System.Decimal? ImpFinanciero
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpFinanciero);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.ImpFinanciero, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.porc_financiero
		/// </summary> 
		virtual public System.Decimal? PorcFinanciero
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.PorcFinanciero);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.PorcFinanciero, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.base_exenta
		/// </summary> 
		virtual public System.Decimal? BaseExenta
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.BaseExenta);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.BaseExenta, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.bruto_exento
		/// </summary> 
		virtual public System.Decimal? BrutoExento
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.BrutoExento);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.BrutoExento, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.bruto1
		/// </summary> 
		virtual public System.Decimal? Bruto1
		{
			get
			{
				// Nullable decimal read. This class keeps Bruto1 independent of Base1 and performs
				// no calculation between them.
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Bruto1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Bruto1, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.bruto2
		/// </summary> 
		virtual public System.Decimal? Bruto2
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Bruto2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Bruto2, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.bruto3
		/// </summary> 
		virtual public System.Decimal? Bruto3
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Bruto3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Bruto3, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.bruto4
		/// </summary> 
		virtual public System.Decimal? Bruto4
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Bruto4);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Bruto4, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.bruto5
		/// </summary> 
		virtual public System.Decimal? Bruto5
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Bruto5);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Bruto5, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.garan0
		/// </summary> 
		virtual public System.Decimal? Garan0
		{
			get
			{
				// Garan columns are numbered from 0 while Bruto columns start at 1. Each one is
				// simply a separate nullable decimal column here.
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Garan0);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Garan0, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.garan1
		/// </summary> 
		virtual public System.Decimal? Garan1
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Garan1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Garan1, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.garan2
		/// </summary> 
		virtual public System.Decimal? Garan2
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Garan2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Garan2, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.garan3
		/// </summary> 
		virtual public System.Decimal? Garan3
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Garan3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Garan3, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.garan4
		/// </summary> 
		virtual public System.Decimal? Garan4
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Garan4);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Garan4, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.garan5
		/// </summary> 
		virtual public System.Decimal? Garan5
		{
			get
			{
				return base.GetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Garan5);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacturasEmitidasMetadata.ColumnNames.Garan5, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.verifactu_fecha_presenta
		/// </summary> 
		virtual public System.DateTime? VerifactuFechaPresenta
		{
			get
			{
				// Nullable DateTime. A DateTime object passed by name is stored through the typed
				// branch, while text goes through str.VerifactuFechaPresenta.
				return base.GetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.VerifactuFechaPresenta);
			}
			
			set
			{
				base.SetSystemDateTime(ErpFacturasEmitidasMetadata.ColumnNames.VerifactuFechaPresenta, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.verifactu_estado_presenta
		/// </summary> 
		virtual public System.String VerifactuEstadoPresenta
		{
			get
			{
				// Held as free text. No set of allowed values is enforced in this class.
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.VerifactuEstadoPresenta);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.VerifactuEstadoPresenta, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.verifactu_csv
		/// </summary> 
		virtual public System.String VerifactuCsv
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.VerifactuCsv);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.VerifactuCsv, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.verifactu_huella
		/// </summary> 
		virtual public System.String VerifactuHuella
		{
			get
			{
				// Text column read as is. Its content is not checked or transformed here.
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.VerifactuHuella);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.VerifactuHuella, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.verifactu_error
		/// </summary> 
		virtual public System.String VerifactuError
		{
			get
			{
				return base.GetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.VerifactuError);
			}
			
			set
			{
				base.SetSystemString(ErpFacturasEmitidasMetadata.ColumnNames.VerifactuError, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.tipo_rectifica
		/// </summary> 
		virtual public System.Int32? TipoRectifica
		{
			get
			{
				// Nullable int, accepted through SetProperty only as an Int32 object or as text
				// that Convert.ToInt32 can parse.
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.TipoRectifica);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.TipoRectifica, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.rectifica_total
		/// </summary> 
		virtual public System.Boolean? RectificaTotal
		{
			get
			{
				// Nullable bool with the same three-state rule as the other flags; an unset value
				// reads as null, not false.
				return base.GetSystemBoolean(ErpFacturasEmitidasMetadata.ColumnNames.RectificaTotal);
			}
			
			set
			{
				base.SetSystemBoolean(ErpFacturasEmitidasMetadata.ColumnNames.RectificaTotal, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_facturas_emitidas.verifactu_plataforma
		/// </summary> 
		virtual public System.Int32? VerifactuPlataforma
		{
			get
			{
				// Last mapped column, a nullable int. Any new column follows the same getter
				// pattern with its own metadata constant.
				return base.GetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.VerifactuPlataforma);
			}
			
			set
			{
				// Plain write with no related-object cache attached to this column.
				base.SetSystemInt32(ErpFacturasEmitidasMetadata.ColumnNames.VerifactuPlataforma, value);
			}
		}
		
		/// <summary>
		/// Browsable(false) hides this helper from property grids and designers that honour the
		/// attribute, so only the typed properties show up there.
		/// </summary>
		[Browsable(false)]
		public esStrings str
		{
			get 
			{ 
				// The wrapper is built on first use and then reused, so every call to str on the
				// same entity returns one shared instance.
				if (esstrings == null)
				{
					// The wrapper holds a back reference to this entity and reads live values. It
					// therefore never goes stale when the typed properties change.
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		/// <summary>
		/// Excluded from serialization. After an entity is deserialized, this field is null and the
		/// str getter above creates a new wrapper.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		#endregion	
		
		#region Query Logic
		/// <summary>
		/// Prepares a query to load into this entity: loaded tables go to OnQueryLoaded, and the
		/// query uses this entity's connection. The dynamic load path depends on this having been
		/// done to the query that GetDynamicQuery returns.
		/// </summary>
		protected void InitQuery(esErpFacturasEmitidasQuery query)
		{
			// Hands each loaded DataTable to OnQueryLoaded, which copies it into this entity and
			// enforces the single-row rule.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Gives the query this entity's connection, so the load runs against the same database
			// settings the entity uses.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this method by default.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{	
			// PopulateEntity fills this entity from the table and reports whether any data was
			// found. That flag becomes the result of the load.
			bool dataFound = this.PopulateEntity(table);
			
			// Checked after populating. With two matching rows, the entity already holds the data
			// when the exception is thrown.
			if(this.RowCount > 1)	
			{
				// For example, a query whose filter matches 2 rows ends here instead of returning
				// true.
				throw new Exception("esErpFacturasEmitidas can only hold one record of data");
			}

			// An empty result gives false and leaves RowCount below 2, so a missing invoice is
			// reported without an exception.
			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// Text view over the entity: each column appears as a string property that formats on read
		/// and parses on write. SetProperty uses it for string and null input.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Stores only the entity reference. Every read and write goes straight through to the
			/// entity's typed properties.
			/// </summary>
			public esStrings(esErpFacturasEmitidas entity)
			{
				this.entity = entity;
			}
			
	
			public System.String IdFactura
			{
				get
				{
					// Reads through the entity's virtual property, so subclass overrides also
					// apply to the text view.
					System.Int32? data = entity.IdFactura;
	 				// Null becomes "" and any other value goes through Convert.ToString, so an
	 				// IdFactura of 42 reads as "42".
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null and "" both clear the column. Text containing only spaces is not empty,
					// so it goes on to the parse.
					if(value == null || value.Length == 0) 
						entity.IdFactura = null;
		 			else
		 			{
	 					// Convert.ToInt32 accepts surrounding spaces and a sign, so " 42 " gives
	 					// 42 and "-7" gives -7. "4.2" and " " throw FormatException, and
	 					// "2147483648" throws OverflowException.
	 					entity.IdFactura = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String SerieFactura
			{
				get
				{
					System.String data = entity.SerieFactura;
	 				// For text columns the conversion returns the same text, so a null column
	 				// reads as "" and anything else reads unchanged.
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.SerieFactura = null;
		 			else
		 			{
	 					// The conversion keeps the text as given, spaces and letter case included.
	 					// Only the empty string is replaced by null.
	 					entity.SerieFactura = Convert.ToString(value);
					}
				}
			}
				
			public System.String NumeroFactura
			{
				get
				{
					System.Int32? data = entity.NumeroFactura;
	 				// Int values render without group separators, so 1500 reads as "1500" and
	 				// parses back exactly through the setter.
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NumeroFactura = null;
		 			else
		 			{
	 					entity.NumeroFactura = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String FechaFactura
			{
				get
				{
					System.DateTime? data = entity.FechaFactura;
	 				// Convert.ToString uses the current culture's general date format, which
	 				// carries no fractional seconds. Reading this text and writing it back drops
	 				// any milliseconds from the stored value.
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaFactura = null;
		 			else
		 			{
	 					// Convert.ToDateTime parses with the current culture, so the order of a
	 					// numeric day and month depends on the machine's settings. Unparsable text
	 					// throws FormatException.
	 					entity.FechaFactura = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String EjercicioFactura
			{
				get
				{
					System.Int32? data = entity.EjercicioFactura;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EjercicioFactura = null;
		 			else
		 			{
	 					// Parses like IdFactura, so "+12" is accepted as 12 while "12 345" with an
	 					// inner space throws FormatException.
	 					entity.EjercicioFactura = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String CliNombre
			{
				get
				{
					System.String data = entity.CliNombre;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CliNombre = null;
		 			else
		 			{
	 					// Any non-empty text is stored as is. Only the emptiness check turns ""
	 					// into null.
	 					entity.CliNombre = Convert.ToString(value);
					}
				}
			}
				
			public System.String CliRazonSocial
			{
				get
				{
					System.String data = entity.CliRazonSocial;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CliRazonSocial = null;
		 			else
		 			{
	 					entity.CliRazonSocial = Convert.ToString(value);
					}
				}
			}
				
			public System.String CliIdentificacionFiscal
			{
				get
				{
					System.String data = entity.CliIdentificacionFiscal;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CliIdentificacionFiscal = null;
		 			else
		 			{
	 					entity.CliIdentificacionFiscal = Convert.ToString(value);
					}
				}
			}
				
			public System.String FormaPagoFk
			{
				get
				{
					System.String data = entity.FormaPagoFk;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FormaPagoFk = null;
		 			else
		 			{
	 					entity.FormaPagoFk = Convert.ToString(value);
					}
				}
			}
				
			public System.String CliCalleFac
			{
				get
				{
					System.String data = entity.CliCalleFac;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CliCalleFac = null;
		 			else
		 			{
	 					entity.CliCalleFac = Convert.ToString(value);
					}
				}
			}
				
			public System.String CliLocalidadFac
			{
				get
				{
					System.String data = entity.CliLocalidadFac;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CliLocalidadFac = null;
		 			else
		 			{
	 					entity.CliLocalidadFac = Convert.ToString(value);
					}
				}
			}
				
			public System.String CLiNombreLocalidad
			{
				get
				{
					System.String data = entity.CLiNombreLocalidad;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CLiNombreLocalidad = null;
		 			else
		 			{
	 					entity.CLiNombreLocalidad = Convert.ToString(value);
					}
				}
			}
				
			public System.String CliProvinciaFac
			{
				get
				{
					System.String data = entity.CliProvinciaFac;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CliProvinciaFac = null;
		 			else
		 			{
	 					entity.CliProvinciaFac = Convert.ToString(value);
					}
				}
			}
				
			public System.String CliNombreProvincia
			{
				get
				{
					System.String data = entity.CliNombreProvincia;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CliNombreProvincia = null;
		 			else
		 			{
	 					entity.CliNombreProvincia = Convert.ToString(value);
					}
				}
			}
				
			public System.String CliPaisFac
			{
				get
				{
					System.Int32? data = entity.CliPaisFac;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CliPaisFac = null;
		 			else
		 			{
	 					// An int column behind a text property: "34" stores 34, and reading it
	 					// back gives "34" with no leading zeros preserved.
	 					entity.CliPaisFac = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String CliNombrePais
			{
				get
				{
					System.String data = entity.CliNombrePais;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CliNombrePais = null;
		 			else
		 			{
	 					entity.CliNombrePais = Convert.ToString(value);
					}
				}
			}
				
			public System.String CliCodPostalFac
			{
				get
				{
					System.String data = entity.CliCodPostalFac;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CliCodPostalFac = null;
		 			else
		 			{
	 					entity.CliCodPostalFac = Convert.ToString(value);
					}
				}
			}
				
			public System.String CliTipoCalleFac
			{
				get
				{
					System.Int32? data = entity.CliTipoCalleFac;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CliTipoCalleFac = null;
		 			else
		 			{
	 					// Same int parse; a value such as "1e2" throws FormatException because
	 					// exponent notation is not accepted for integers.
	 					entity.CliTipoCalleFac = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String CliOLocalidadFac
			{
				get
				{
					System.String data = entity.CliOLocalidadFac;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CliOLocalidadFac = null;
		 			else
		 			{
	 					entity.CliOLocalidadFac = Convert.ToString(value);
					}
				}
			}
				
			public System.String CodCliente
			{
				get
				{
					System.Int32? data = entity.CodCliente;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodCliente = null;
		 			else
		 			{
	 					entity.CodCliente = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Agente
			{
				get
				{
					System.Int32? data = entity.Agente;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Agente = null;
		 			else
		 			{
	 					// Parsed as an int. "0" is a real value and stays distinct from the null
	 					// that "" produces.
	 					entity.Agente = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Base1
			{
				get
				{
					System.Decimal? data = entity.Base1;
	 				// Decimal text keeps the stored scale and uses the culture's separator, so
	 				// 1234.50m reads as "1234.50" where the point is the separator. No group
	 				// separators are added.
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Base1 = null;
		 			else
		 			{
	 					// Convert.ToDecimal accepts surrounding spaces and group separators under
	 					// the current culture, so "1,234.5" gives 1234.5 where the comma groups
	 					// thousands. Exponent text such as "1E3" throws FormatException.
	 					entity.Base1 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Iva1
			{
				get
				{
					System.Decimal? data = entity.Iva1;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Iva1 = null;
		 			else
		 			{
	 					// Round trip is exact under one culture: 21.00m reads as "21.00" and
	 					// parses back to 21.00 with the same scale.
	 					entity.Iva1 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String ImpIva1
			{
				get
				{
					System.Decimal? data = entity.ImpIva1;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpIva1 = null;
		 			else
		 			{
	 					entity.ImpIva1 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Rec1
			{
				get
				{
					System.Decimal? data = entity.Rec1;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Rec1 = null;
		 			else
		 			{
	 					entity.Rec1 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String ImpRec1
			{
				get
				{
					System.Decimal? data = entity.ImpRec1;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpRec1 = null;
		 			else
		 			{
	 					entity.ImpRec1 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Base2
			{
				get
				{
					System.Decimal? data = entity.Base2;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Base2 = null;
		 			else
		 			{
	 					entity.Base2 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Iva2
			{
				get
				{
					System.Decimal? data = entity.Iva2;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Iva2 = null;
		 			else
		 			{
	 					entity.Iva2 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String ImpIva2
			{
				get
				{
					System.Decimal? data = entity.ImpIva2;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpIva2 = null;
		 			else
		 			{
	 					entity.ImpIva2 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Rec2
			{
				get
				{
					System.Decimal? data = entity.Rec2;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Rec2 = null;
		 			else
		 			{
	 					entity.Rec2 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String ImpRec2
			{
				get
				{
					System.Decimal? data = entity.ImpRec2;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpRec2 = null;
		 			else
		 			{
	 					entity.ImpRec2 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Base3
			{
				get
				{
					System.Decimal? data = entity.Base3;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Base3 = null;
		 			else
		 			{
	 					entity.Base3 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Iva3
			{
				get
				{
					System.Decimal? data = entity.Iva3;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Iva3 = null;
		 			else
		 			{
	 					entity.Iva3 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String ImpIva3
			{
				get
				{
					System.Decimal? data = entity.ImpIva3;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpIva3 = null;
		 			else
		 			{
	 					entity.ImpIva3 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Rec3
			{
				get
				{
					System.Decimal? data = entity.Rec3;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Rec3 = null;
		 			else
		 			{
	 					entity.Rec3 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String ImpRec3
			{
				get
				{
					System.Decimal? data = entity.ImpRec3;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpRec3 = null;
		 			else
		 			{
	 					entity.ImpRec3 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String CecontaContab
			{
				get
				{
					System.Boolean? data = entity.CecontaContab;
	 				// Boolean values render as "True" or "False", which the setter can parse back
	 				// with Convert.ToBoolean.
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CecontaContab = null;
		 			else
		 			{
	 					// Accepts "true" or "FALSE" in any case with surrounding spaces. "0", "1"
	 					// and "yes" throw FormatException.
	 					entity.CecontaContab = Convert.ToBoolean(value);
					}
				}
			}
				
			public System.String Cobrado
			{
				get
				{
					System.Decimal? data = entity.Cobrado;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Cobrado = null;
		 			else
		 			{
	 					entity.Cobrado = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Total
			{
				get
				{
					System.Decimal? data = entity.Total;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Total = null;
		 			else
		 			{
	 					entity.Total = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String IdDelegacion
			{
				get
				{
					System.Int32? data = entity.IdDelegacion;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdDelegacion = null;
		 			else
		 			{
	 					// Goes through the entity's IdDelegacion setter, so a text change such as
	 					// from "7" to "8" also discards the cached ErpDelegaciones.
	 					entity.IdDelegacion = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String BaseRetencion
			{
				get
				{
					System.Decimal? data = entity.BaseRetencion;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BaseRetencion = null;
		 			else
		 			{
	 					entity.BaseRetencion = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String PorcentRetencion
			{
				get
				{
					System.Decimal? data = entity.PorcentRetencion;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PorcentRetencion = null;
		 			else
		 			{
	 					entity.PorcentRetencion = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String ImporteRetencion
			{
				get
				{
					System.Decimal? data = entity.ImporteRetencion;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImporteRetencion = null;
		 			else
		 			{
	 					entity.ImporteRetencion = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String TotalCobrar
			{
				get
				{
					System.Decimal? data = entity.TotalCobrar;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TotalCobrar = null;
		 			else
		 			{
	 					// An amount beyond the decimal range, such as a 30-digit integer, throws
	 					// OverflowException instead of being clipped.
	 					entity.TotalCobrar = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String FechaPago
			{
				get
				{
					System.DateTime? data = entity.FechaPago;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaPago = null;
		 			else
		 			{
	 					// Same culture-dependent parse as the other dates. Empty text clears the
	 					// column instead of storing a default date.
	 					entity.FechaPago = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String Penalizacion
			{
				get
				{
					System.Decimal? data = entity.Penalizacion;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Penalizacion = null;
		 			else
		 			{
	 					entity.Penalizacion = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String FechaSalida
			{
				get
				{
					System.DateTime? data = entity.FechaSalida;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaSalida = null;
		 			else
		 			{
	 					// Writing back the text this property returned keeps the value to the
	 					// second, since the general format omits fractions.
	 					entity.FechaSalida = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String FechaLlegada
			{
				get
				{
					System.DateTime? data = entity.FechaLlegada;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaLlegada = null;
		 			else
		 			{
	 					entity.FechaLlegada = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String CodPuerto
			{
				get
				{
					System.Int32? data = entity.CodPuerto;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodPuerto = null;
		 			else
		 			{
	 					// An int port code. Text such as "08" parses to 8, so the leading zero is
	 					// lost when it is read back.
	 					entity.CodPuerto = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String NomPuerto
			{
				get
				{
					System.String data = entity.NomPuerto;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NomPuerto = null;
		 			else
		 			{
	 					// Stored as given. Only "" becomes null, and spaces-only text is kept as
	 					// spaces.
	 					entity.NomPuerto = Convert.ToString(value);
					}
				}
			}
				
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Observaciones = null;
		 			else
		 			{
	 					// Long text is passed through unchanged. This wrapper applies no length
	 					// limit.
	 					entity.Observaciones = Convert.ToString(value);
					}
				}
			}
				
			public System.String BuquesNumPales
			{
				get
				{
					System.Int32? data = entity.BuquesNumPales;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BuquesNumPales = null;
		 			else
		 			{
	 					// A count like "2.5" throws FormatException because integer parsing
	 					// rejects a fractional part.
	 					entity.BuquesNumPales = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String BuquesPesoPales
			{
				get
				{
					System.Decimal? data = entity.BuquesPesoPales;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BuquesPesoPales = null;
		 			else
		 			{
	 					// The weight accepts fractions, so "2.5" stores 2.5 where the point is the
	 					// decimal separator.
	 					entity.BuquesPesoPales = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String IdObra
			{
				get
				{
					System.Int32? data = entity.IdObra;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdObra = null;
		 			else
		 			{
	 					// Goes through the entity's IdObra setter, so a changed value also clears
	 					// the cached ErpObras object.
	 					entity.IdObra = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String ImporAsig
			{
				get
				{
					System.Decimal? data = entity.ImporAsig;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImporAsig = null;
		 			else
		 			{
	 					entity.ImporAsig = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String EnviadoSii
			{
				get
				{
					System.Boolean? data = entity.EnviadoSii;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EnviadoSii = null;
		 			else
		 			{
	 					// Flag text follows the same rule as the other booleans: "True" stores
	 					// true, while "" clears the column instead of storing false.
	 					entity.EnviadoSii = Convert.ToBoolean(value);
					}
				}
			}
				
			public System.String FechaEnvioSii
			{
				get
				{
					System.DateTime? data = entity.FechaEnvioSii;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaEnvioSii = null;
		 			else
		 			{
	 					// An unparsable date throws FormatException, and the column keeps its
	 					// previous value because the assignment never happens.
	 					entity.FechaEnvioSii = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String IdDepartamento
			{
				get
				{
					System.Int32? data = entity.IdDepartamento;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdDepartamento = null;
		 			else
		 			{
	 					entity.IdDepartamento = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String EnviadoCeGes
			{
				get
				{
					System.Boolean? data = entity.EnviadoCeGes;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EnviadoCeGes = null;
		 			else
		 			{
	 					entity.EnviadoCeGes = Convert.ToBoolean(value);
					}
				}
			}
				
			public System.String FechaEnvioCeGes
			{
				get
				{
					System.DateTime? data = entity.FechaEnvioCeGes;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaEnvioCeGes = null;
		 			else
		 			{
	 					entity.FechaEnvioCeGes = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String IdCeGes
			{
				get
				{
					System.Int32? data = entity.IdCeGes;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdCeGes = null;
		 			else
		 			{
	 					// Int parse. Whitespace around the digits is tolerated, so " 9" stores 9.
	 					entity.IdCeGes = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String PorcGarantia
			{
				get
				{
					System.Decimal? data = entity.PorcGarantia;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PorcGarantia = null;
		 			else
		 			{
	 					entity.PorcGarantia = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String TotalLiquido
			{
				get
				{
					System.Decimal? data = entity.TotalLiquido;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TotalLiquido = null;
		 			else
		 			{
	 					// Parsed with the current culture. A negative amount such as "-15.75" is
	 					// accepted as is.
	 					entity.TotalLiquido = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String FacturaTitulo
			{
				get
				{
					System.String data = entity.FacturaTitulo;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FacturaTitulo = null;
		 			else
		 			{
	 					entity.FacturaTitulo = Convert.ToString(value);
					}
				}
			}
				
			public System.String FacturaReferencia
			{
				get
				{
					System.String data = entity.FacturaReferencia;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FacturaReferencia = null;
		 			else
		 			{
	 					entity.FacturaReferencia = Convert.ToString(value);
					}
				}
			}
				
			public System.String FacturaLicitacion
			{
				get
				{
					System.String data = entity.FacturaLicitacion;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FacturaLicitacion = null;
		 			else
		 			{
	 					entity.FacturaLicitacion = Convert.ToString(value);
					}
				}
			}
				
			public System.String TipoOpera
			{
				get
				{
					System.Int32? data = entity.TipoOpera;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoOpera = null;
		 			else
		 			{
	 					// Any integer text in Int32 range is accepted. This wrapper does not limit
	 					// the column to particular codes.
	 					entity.TipoOpera = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String IdLiquidacion
			{
				get
				{
					System.Int32? data = entity.IdLiquidacion;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdLiquidacion = null;
		 			else
		 			{
	 					entity.IdLiquidacion = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String RangoIni
			{
				get
				{
					System.String data = entity.RangoIni;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.RangoIni = null;
		 			else
		 			{
	 					entity.RangoIni = Convert.ToString(value);
					}
				}
			}
				
			public System.String RangoFin
			{
				get
				{
					System.String data = entity.RangoFin;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.RangoFin = null;
		 			else
		 			{
	 					entity.RangoFin = Convert.ToString(value);
					}
				}
			}
				
			public System.String CliPrefijo
			{
				get
				{
					System.String data = entity.CliPrefijo;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CliPrefijo = null;
		 			else
		 			{
	 					entity.CliPrefijo = Convert.ToString(value);
					}
				}
			}
				
			public System.String FacturaAcuenta
			{
				get
				{
					System.Boolean? data = entity.FacturaAcuenta;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FacturaAcuenta = null;
		 			else
		 			{
	 					// Only the words true and false parse. A checkbox value such as "on"
	 					// throws FormatException.
	 					entity.FacturaAcuenta = Convert.ToBoolean(value);
					}
				}
			}
				
			public System.String FechaEnvio
			{
				get
				{
					System.DateTime? data = entity.FechaEnvio;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaEnvio = null;
		 			else
		 			{
	 					entity.FechaEnvio = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String FechaRecepcion
			{
				get
				{
					System.DateTime? data = entity.FechaRecepcion;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaRecepcion = null;
		 			else
		 			{
	 					entity.FechaRecepcion = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String FechaEnvioCliente
			{
				get
				{
					System.DateTime? data = entity.FechaEnvioCliente;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaEnvioCliente = null;
		 			else
		 			{
	 					entity.FechaEnvioCliente = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String Silicie
			{
				get
				{
					System.Boolean? data = entity.Silicie;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Silicie = null;
		 			else
		 			{
	 					// Reading gives "True", "False" or "", and each of these can be written
	 					// back: the first two restore the flag, and the last clears it.
	 					entity.Silicie = Convert.ToBoolean(value);
					}
				}
			}
				
			public System.String FechaEnvSilicie
			{
				get
				{
					System.DateTime? data = entity.FechaEnvSilicie;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaEnvSilicie = null;
		 			else
		 			{
	 					entity.FechaEnvSilicie = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String RectificaFk
			{
				get
				{
					System.Int32? data = entity.RectificaFk;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.RectificaFk = null;
		 			else
		 			{
	 					// Int parse. A reference such as "-1" is stored as -1 because no range
	 					// check is applied here.
	 					entity.RectificaFk = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String IdResumenFac
			{
				get
				{
					System.Int32? data = entity.IdResumenFac;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdResumenFac = null;
		 			else
		 			{
	 					entity.IdResumenFac = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Base4
			{
				get
				{
					System.Decimal? data = entity.Base4;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Base4 = null;
		 			else
		 			{
	 					// Decimal parse under the current culture, the same as the first three
	 					// Base columns.
	 					entity.Base4 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Iva4
			{
				get
				{
					System.Decimal? data = entity.Iva4;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Iva4 = null;
		 			else
		 			{
	 					entity.Iva4 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String ImpIva4
			{
				get
				{
					System.Decimal? data = entity.ImpIva4;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpIva4 = null;
		 			else
		 			{
	 					entity.ImpIva4 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Rec4
			{
				get
				{
					System.Decimal? data = entity.Rec4;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Rec4 = null;
		 			else
		 			{
	 					entity.Rec4 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String ImpRec4
			{
				get
				{
					System.Decimal? data = entity.ImpRec4;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpRec4 = null;
		 			else
		 			{
	 					entity.ImpRec4 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Base5
			{
				get
				{
					System.Decimal? data = entity.Base5;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Base5 = null;
		 			else
		 			{
	 					// Text such as "0.00" stores zero with a scale of two, which reads back as
	 					// "0.00" rather than "0".
	 					entity.Base5 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Iva5
			{
				get
				{
					System.Decimal? data = entity.Iva5;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Iva5 = null;
		 			else
		 			{
	 					entity.Iva5 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String ImpIva5
			{
				get
				{
					System.Decimal? data = entity.ImpIva5;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpIva5 = null;
		 			else
		 			{
	 					entity.ImpIva5 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Rec5
			{
				get
				{
					System.Decimal? data = entity.Rec5;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Rec5 = null;
		 			else
		 			{
	 					entity.Rec5 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String ImpRec5
			{
				get
				{
					System.Decimal? data = entity.ImpRec5;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpRec5 = null;
		 			else
		 			{
	 					entity.ImpRec5 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String RazonLegal
			{
				get
				{
					System.String data = entity.RazonLegal;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.RazonLegal = null;
		 			else
		 			{
	 					// Text stored unchanged except that "" becomes null.
	 					entity.RazonLegal = Convert.ToString(value);
					}
				}
			}
				
			public System.String ImpFinanciero
			{
				get
				{
					System.Decimal? data = entity.ImpFinanciero;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImpFinanciero = null;
		 			else
		 			{
	 					entity.ImpFinanciero = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String PorcFinanciero
			{
				get
				{
					System.Decimal? data = entity.PorcFinanciero;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PorcFinanciero = null;
		 			else
		 			{
	 					entity.PorcFinanciero = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String BaseExenta
			{
				get
				{
					System.Decimal? data = entity.BaseExenta;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BaseExenta = null;
		 			else
		 			{
	 					entity.BaseExenta = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String BrutoExento
			{
				get
				{
					System.Decimal? data = entity.BrutoExento;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BrutoExento = null;
		 			else
		 			{
	 					// Overflow and format failures propagate as exceptions, and the column
	 					// keeps its previous value in that case.
	 					entity.BrutoExento = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Bruto1
			{
				get
				{
					System.Decimal? data = entity.Bruto1;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Bruto1 = null;
		 			else
		 			{
	 					entity.Bruto1 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Bruto2
			{
				get
				{
					System.Decimal? data = entity.Bruto2;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Bruto2 = null;
		 			else
		 			{
	 					entity.Bruto2 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Bruto3
			{
				get
				{
					System.Decimal? data = entity.Bruto3;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Bruto3 = null;
		 			else
		 			{
	 					entity.Bruto3 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Bruto4
			{
				get
				{
					System.Decimal? data = entity.Bruto4;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Bruto4 = null;
		 			else
		 			{
	 					entity.Bruto4 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Bruto5
			{
				get
				{
					System.Decimal? data = entity.Bruto5;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Bruto5 = null;
		 			else
		 			{
	 					entity.Bruto5 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Garan0
			{
				get
				{
					System.Decimal? data = entity.Garan0;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Garan0 = null;
		 			else
		 			{
	 					// Garan0 parses like every other decimal column. A value such as "5" reads
	 					// back as "5" because no scale is added.
	 					entity.Garan0 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Garan1
			{
				get
				{
					System.Decimal? data = entity.Garan1;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Garan1 = null;
		 			else
		 			{
	 					entity.Garan1 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Garan2
			{
				get
				{
					System.Decimal? data = entity.Garan2;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Garan2 = null;
		 			else
		 			{
	 					entity.Garan2 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Garan3
			{
				get
				{
					System.Decimal? data = entity.Garan3;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Garan3 = null;
		 			else
		 			{
	 					// Leading and trailing spaces are allowed, so " 3.25 " stores 3.25 where
	 					// the point is the separator.
	 					entity.Garan3 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Garan4
			{
				get
				{
					System.Decimal? data = entity.Garan4;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Garan4 = null;
		 			else
		 			{
	 					entity.Garan4 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Garan5
			{
				get
				{
					System.Decimal? data = entity.Garan5;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Garan5 = null;
		 			else
		 			{
	 					// Last of the Garan group. A parse failure here leaves the earlier Garan
	 					// values as they were.
	 					entity.Garan5 = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String VerifactuFechaPresenta
			{
				get
				{
					System.DateTime? data = entity.VerifactuFechaPresenta;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.VerifactuFechaPresenta = null;
		 			else
		 			{
	 					// Date text from a different culture can fail or be read as a different
	 					// date, since Convert.ToDateTime uses the current one.
	 					entity.VerifactuFechaPresenta = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String VerifactuEstadoPresenta
			{
				get
				{
					System.String data = entity.VerifactuEstadoPresenta;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.VerifactuEstadoPresenta = null;
		 			else
		 			{
	 					// Free text with no validation. Any non-empty value is stored verbatim.
	 					entity.VerifactuEstadoPresenta = Convert.ToString(value);
					}
				}
			}
				
			public System.String VerifactuCsv
			{
				get
				{
					System.String data = entity.VerifactuCsv;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.VerifactuCsv = null;
		 			else
		 			{
	 					// Stored as given, spaces included. Trimming, if wanted, has to happen
	 					// before this setter.
	 					entity.VerifactuCsv = Convert.ToString(value);
					}
				}
			}
				
			public System.String VerifactuHuella
			{
				get
				{
					System.String data = entity.VerifactuHuella;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.VerifactuHuella = null;
		 			else
		 			{
	 					// Text is not altered, so a value read from here and written back is
	 					// identical.
	 					entity.VerifactuHuella = Convert.ToString(value);
					}
				}
			}
				
			public System.String VerifactuError
			{
				get
				{
					System.String data = entity.VerifactuError;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.VerifactuError = null;
		 			else
		 			{
	 					// Empty text clears the column, so writing "" is how this wrapper removes
	 					// a stored error message.
	 					entity.VerifactuError = Convert.ToString(value);
					}
				}
			}
				
			public System.String TipoRectifica
			{
				get
				{
					System.Int32? data = entity.TipoRectifica;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoRectifica = null;
		 			else
		 			{
	 					// Int parse. "2" stores 2, while "B" throws FormatException.
	 					entity.TipoRectifica = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String RectificaTotal
			{
				get
				{
					System.Boolean? data = entity.RectificaTotal;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.RectificaTotal = null;
		 			else
		 			{
	 					// Boolean parse. "false" stores false, which is distinct from the null
	 					// that "" stores.
	 					entity.RectificaTotal = Convert.ToBoolean(value);
					}
				}
			}
				
			public System.String VerifactuPlataforma
			{
				get
				{
					System.Int32? data = entity.VerifactuPlataforma;
	 				return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.VerifactuPlataforma = null;
		 			else
		 			{
	 					// Last text mapping. A new column needs a property like this one, a case
	 					// in both SetProperty switches and a typed entity property.
	 					entity.VerifactuPlataforma = Convert.ToInt32(value);
					}
				}
			}
			

			/// <summary>
			/// Back reference set once in the constructor. Every property of the wrapper reads and
			/// writes through it, so the wrapper has no state of its own.
			/// </summary>
			private esErpFacturasEmitidas entity;
		}
		
	}
}
