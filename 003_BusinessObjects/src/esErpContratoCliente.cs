/*
 * Maps one record of the ErpContratoCliente table onto nullable typed properties, each of which
 * reads and writes a fixed column-name literal through the base entity's typed get/set helpers.
 * LoadByPrimaryKey fills the entity either through a dynamic query, which the concrete class
 * supplies via GetDynamicQuery, or through the stored procedure named by es.spLoadByPrimaryKey.
 * The choice comes from the connection or from the caller. SetProperty and SetProperties accept
 * property names with loosely typed values: text and null go through the nested esStrings wrapper,
 * which parses with Convert, and other values are assigned only when their runtime type matches
 * the property exactly. The esStrings wrapper is created lazily on first use and is not
 * serialized. OnQueryLoaded refuses a result holding more than one record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ErpContratoCliente' table
	/// </summary>

	[Serializable]
	public abstract class esErpContratoCliente : esEntity
	{
		/// <summary>
		/// Returns the query used to load this entity; supplied by the concrete class.
		/// </summary>
		protected virtual esErpContratoClienteQuery GetDynamicQuery()
		{
			// The base returns no query, so concrete classes must override this before the dynamic
			// load path is used. LoadByPrimaryKeyDynamic calls Where and Load on the result
			// without checking for null.
			return null;
		}

		/// <summary>
		/// Leaves the entity without a row; SetProperty calls AddNew on its first write, so string-
		/// or dictionary-driven assignment works on a fresh instance.
		/// </summary>
		public esErpContratoCliente()
		{
		}

		/// <summary>
		/// Binds the entity to an already existing DataRow through the base constructor; no query
		/// is run.
		/// </summary>
		public esErpContratoCliente(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Loads an entity from the database based upon the primary key of the entity.
		/// </summary>
		/// <param name="contratoClienteId">PK: contratoCliente_Id</param>
		/// <returns>True if a record was loaded.</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 contratoClienteId)
		{
			// Uses the access type configured on the entity's connection. Only DynamicSQL goes
			// through the query API; every other value of the enum falls through to the
			// stored-procedure path.
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(contratoClienteId);
			else
				return LoadByPrimaryKeyStoredProcedure(contratoClienteId);
		}

		/// <summary>
		/// Loads an entity from the database based upon the primary key of the entity.
		/// </summary>
		/// <param name="sqlAccessType">An instance of the EntitySpaces.Interfaces.esSqlAccessType enum.</param>
		/// <param name="contratoClienteId">PK: contratoCliente_Id</param>
		/// <returns>True if a record was loaded.</returns>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 contratoClienteId)
		{
			// Dispatches the same way as the one-argument overload, but the caller's sqlAccessType
			// takes the place of the connection setting. This lets a single call use the other
			// path without changing the connection.
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(contratoClienteId);
			else
				return LoadByPrimaryKeyStoredProcedure(contratoClienteId);
		}

		/// <summary>
		/// Loads an entity from the database based upon the primary key of the entity.
		/// </summary>
		/// <remarks>Uses EntitySpaces.DynamicQuery API.</remarks>
		/// <param name="contratoClienteId">PK: contratoCliente_Id</param>
		/// <returns>True if a record was loaded.</returns>
		private bool LoadByPrimaryKeyDynamic(System.Int32 contratoClienteId)
		{
			// Obtains the query from the concrete class. When that query was prepared with
			// InitQuery, its load delegate is OnQueryLoaded, which fills this entity from the
			// returned table.
			esErpContratoClienteQuery query = this.GetDynamicQuery();
			// Filters on equality with the key column, so at most one row is expected;
			// OnQueryLoaded throws if more than one comes back.
			query.Where(query.ContratoClienteId == contratoClienteId);
			// Hands back the query's load result directly, so false is what a caller sees when the
			// key matches nothing.
			return query.Load();
		}

		/// <summary>
		/// Loads an entity from the database based upon the primary key of the entity.
		/// </summary>
		/// <remarks>Uses Stored Procedures.</remarks>
		/// <param name="contratoClienteId">PK: contratoCliente_Id</param>
		/// <returns>True if a record was loaded.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 contratoClienteId)
		{
			// Builds the parameter list for the key-lookup stored procedure.
			esParameters parms = new esParameters();
			// Names the parameter after the database column contratoCliente_Id, the same literal
			// the ContratoClienteId accessor uses, not after the property name. The procedure's
			// parameter name has to match this string.
			parms.Add("contratoCliente_Id", contratoClienteId);

			// Runs the procedure whose name comes from es.spLoadByPrimaryKey through the base Load
			// and returns its bool result unchanged.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Sets the current esErpContratoCliente object properties, by passing the
		/// appropriate key/value pairs into the method.
		/// </summary>
		/// <remarks>
		/// Object property names and values are passed in as string arguments.
		/// Data Type Conversion is handled interally. 
		/// See http://www.entityspaces.net/Portal/tabid/131/Default.aspx?topic=Setting+Properties for more information.
		/// </remarks>
		/// <param name="values">A dictionary of key value pairs to set.</param>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts each key to string, so a dictionary with non-string keys throws
			// InvalidCastException. Keys are applied in enumeration order, and an unknown name
			// stops the loop with SetProperty's exception while properties already set keep their
			// new values.
			foreach (string propertyName in values.Keys)
			{
				// Delegates each pair to SetProperty, so the same text-parsing and exact-type
				// rules apply to every entry.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Overrides the base class method and dynamically sets the appropriate
		/// property based upon the current Column list. Also, resolves
		/// Column and Property names. Throws an exception if the column
		/// or property doesn't exist.
		/// </summary>
		/// <remarks>
		/// Data Type Conversion is handled interally. 
		/// See http://www.entityspaces.net/Portal/tabid/131/Default.aspx?topic=Setting+Properties for more information.
		/// </remarks>
		/// <param name="name">The name of the property or column to set.</param>
		/// <param name="value">The value to set.</param>
		public override void SetProperty(string name, object value)
		{
			// Creates a row on first use so the setters, and the Row.Table lookup further down,
			// have a row to work with; without it a fresh entity would fail when this.Row.Table is
			// read.
			if (this.Row == null) this.AddNew();

			// Looks the name up among mapped property names such as ContratoClienteNum, not
			// database column literals such as contratoCliente_Num. A miss returns null and falls
			// through to the raw column check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings take the text branch, whose esStrings setters parse with
				// Convert: "42" for ContratoClienteNum becomes 42 through Convert.ToInt32, while
				// null or "" stores null. The test compares the full runtime type name, so only a
				// real System.String qualifies.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// ContratoClienteRowVersion has no case in this switch, so a string or
						// null for it matches nothing and the column is left unchanged without an
						// exception.
						case "ContratoClienteId":
							this.str.ContratoClienteId = (string)value;
							break;
						
						// Text such as "7" is parsed by the esStrings setter into the Int32
						// property; non-numeric text like "7a" throws FormatException from
						// Convert.ToInt32.
						case "ContratoClienteNum":
							this.str.ContratoClienteNum = (string)value;
							break;
						
						// Date text is parsed by Convert.ToDateTime under the current thread
						// culture, so the same day/month digits can yield different dates on
						// machines with different regional settings.
						case "ContratoClienteFecha":
							this.str.ContratoClienteFecha = (string)value;
							break;
						
						// String-typed columns such as ContratoClienteSerie keep the text as
						// given, except that "" becomes null; a single space has length 1 and is
						// stored as is.
						case "ContratoClienteSerie":
							this.str.ContratoClienteSerie = (string)value;
							break;
						
						// Boolean text goes through Convert.ToBoolean, which accepts "true" or
						// "false" in any letter case but throws FormatException for "1" or "0".
						case "ContratoClienteActivo":
							this.str.ContratoClienteActivo = (string)value;
							break;
						
						// Decimal text is parsed by Convert.ToDecimal with the current culture.
						// Under a culture whose decimal separator is '.', "12,50" is read with ','
						// as a group separator and becomes 1250, not twelve and a half.
						case "ContratoClienteBaseImp":
							this.str.ContratoClienteBaseImp = (string)value;
							break;
						
						case "ContratoClienteIVA":
							this.str.ContratoClienteIVA = (string)value;
							break;
						
						case "ContratoClienteRE":
							this.str.ContratoClienteRE = (string)value;
							break;
						
						case "ContratoClienteStatusFacturado":
							this.str.ContratoClienteStatusFacturado = (string)value;
							break;
						
						// This column is plain text, unlike ContratoClienteNumeroFactura below,
						// which is parsed as Int32.
						case "ContratoClienteSerieFactura":
							this.str.ContratoClienteSerieFactura = (string)value;
							break;
						
						// Text beyond Int32 range, such as "3000000000", throws OverflowException
						// from Convert.ToInt32 rather than being stored.
						case "ContratoClienteNumeroFactura":
							this.str.ContratoClienteNumeroFactura = (string)value;
							break;
						
						case "ContratoClienteFechaFactura":
							this.str.ContratoClienteFechaFactura = (string)value;
							break;
						
						case "ContratoClienteUserFactura":
							this.str.ContratoClienteUserFactura = (string)value;
							break;
						
						case "ContratoClienteFechaUserFactura":
							this.str.ContratoClienteFechaUserFactura = (string)value;
							break;
						
						case "ContratoClienteImporte":
							this.str.ContratoClienteImporte = (string)value;
							break;
						
						case "ContratoClienteEjercicio":
							this.str.ContratoClienteEjercicio = (string)value;
							break;
						
						case "ContratoClientePeriodo":
							this.str.ContratoClientePeriodo = (string)value;
							break;
						
						case "ContratoClienteCodCliente":
							this.str.ContratoClienteCodCliente = (string)value;
							break;
						
						case "ContratoClienteCligrupoFk":
							this.str.ContratoClienteCligrupoFk = (string)value;
							break;
						
						case "ContratoClienteClinombre":
							this.str.ContratoClienteClinombre = (string)value;
							break;
						
						case "ContratoClienteClirazonSocial":
							this.str.ContratoClienteClirazonSocial = (string)value;
							break;
						
						// Columns ending in Fk are not uniformly typed. This one is parsed as
						// Int32, while ContratoClienteCligrupoFk and
						// ContratoClienteClicondicionPagoFk are kept as strings.
						case "ContratoClienteClitipoIdentificacionFk":
							this.str.ContratoClienteClitipoIdentificacionFk = (string)value;
							break;
						
						case "ContratoClienteCliidentificacionFiscal":
							this.str.ContratoClienteCliidentificacionFiscal = (string)value;
							break;
						
						case "ContratoClienteClitipoCalleEnv":
							this.str.ContratoClienteClitipoCalleEnv = (string)value;
							break;
						
						case "ContratoClienteClicalleEnv":
							this.str.ContratoClienteClicalleEnv = (string)value;
							break;
						
						case "ContratoClienteClilocalidadEnv":
							this.str.ContratoClienteClilocalidadEnv = (string)value;
							break;
						
						case "ContratoClienteCliprovEnvio":
							this.str.ContratoClienteCliprovEnvio = (string)value;
							break;
						
						case "ContratoClienteClipaisEnvio":
							this.str.ContratoClienteClipaisEnvio = (string)value;
							break;
						
						case "ContratoClienteClicalleFact":
							this.str.ContratoClienteClicalleFact = (string)value;
							break;
						
						case "ContratoClienteClilocalidadFact":
							this.str.ContratoClienteClilocalidadFact = (string)value;
							break;
						
						case "ContratoClienteCliprovinciaFact":
							this.str.ContratoClienteCliprovinciaFact = (string)value;
							break;
						
						case "ContratoClienteClipaisFact":
							this.str.ContratoClienteClipaisFact = (string)value;
							break;
						
						case "ContratoClienteClicodPostalEnvio":
							this.str.ContratoClienteClicodPostalEnvio = (string)value;
							break;
						
						case "ContratoClienteClicodPostalFact":
							this.str.ContratoClienteClicodPostalFact = (string)value;
							break;
						
						case "ContratoClienteClitelefono":
							this.str.ContratoClienteClitelefono = (string)value;
							break;
						
						case "ContratoClienteClitipoCalleFact":
							this.str.ContratoClienteClitipoCalleFact = (string)value;
							break;
						
						case "ContratoClienteClioLocalidadEnv":
							this.str.ContratoClienteClioLocalidadEnv = (string)value;
							break;
						
						case "ContratoClienteClioLocalidadFact":
							this.str.ContratoClienteClioLocalidadFact = (string)value;
							break;
						
						// Kept as text; no parsing happens, so any string is accepted.
						case "ContratoClienteCligrupoIva":
							this.str.ContratoClienteCligrupoIva = (string)value;
							break;
						
						case "ContratoClienteClicondicionPagoFk":
							this.str.ContratoClienteClicondicionPagoFk = (string)value;
							break;
						
						case "ContratoClienteClibancoCodigo":
							this.str.ContratoClienteClibancoCodigo = (string)value;
							break;
						
						case "ContratoClienteClibancoOficina":
							this.str.ContratoClienteClibancoOficina = (string)value;
							break;
						
						case "ContratoClienteClibancoDC":
							this.str.ContratoClienteClibancoDC = (string)value;
							break;
						
						case "ContratoClienteClibancoCuenta":
							this.str.ContratoClienteClibancoCuenta = (string)value;
							break;
						
						// Date text for the creation-date column follows the same
						// culture-dependent Convert.ToDateTime parse as the other date cases.
						case "ContratoClienteFalta":
							this.str.ContratoClienteFalta = (string)value;
							break;
						
						case "ContratoClienteFmodifica":
							this.str.ContratoClienteFmodifica = (string)value;
							break;
						
						case "ContratoClienteUserAlta":
							this.str.ContratoClienteUserAlta = (string)value;
							break;
						
						case "ContratoClienteUserMod":
							this.str.ContratoClienteUserMod = (string)value;
							break;
						
						case "ContratoClienteObservacion":
							this.str.ContratoClienteObservacion = (string)value;
							break;
						
						case "ContratoClienteNotaInterna":
							this.str.ContratoClienteNotaInterna = (string)value;
							break;
						
						case "ContratoClienteFacturaEjercicio":
							this.str.ContratoClienteFacturaEjercicio = (string)value;
							break;
						
						case "ContratoClienteFacturaPeriodo":
							this.str.ContratoClienteFacturaPeriodo = (string)value;
							break;
						
						// Parsed as Int32; text with a decimal point such as "1.0" throws
						// FormatException instead of being truncated.
						case "ContratoClienteTipo":
							this.str.ContratoClienteTipo = (string)value;
							break;
						
						case "ContratoClienteCajeroAlta":
							this.str.ContratoClienteCajeroAlta = (string)value;
							break;
						
						case "ContratoClienteClitelefonoFact":
							this.str.ContratoClienteClitelefonoFact = (string)value;
							break;
						
						// Parsed with Convert.ToBoolean, so "True" and "false" work but "yes"
						// throws FormatException.
						case "ContratoClienteFacturaPagada":
							this.str.ContratoClienteFacturaPagada = (string)value;
							break;
						
						case "ContratoClienteAlbaranPagado":
							this.str.ContratoClienteAlbaranPagado = (string)value;
							break;
						
						case "ContratoClienteFactCondPagoFk":
							this.str.ContratoClienteFactCondPagoFk = (string)value;
							break;
						
						// ContratoClienteFacturaFk is Int32-typed, while
						// ContratoClienteFactCondPagoFk just above is text, so only this one can
						// throw a parse error here.
						case "ContratoClienteFacturaFk":
							this.str.ContratoClienteFacturaFk = (string)value;
							break;
						
						case "ContratoClienteCliaplicaRE":
							this.str.ContratoClienteCliaplicaRE = (string)value;
							break;
						
						case "ContratoClienteCaja":
							this.str.ContratoClienteCaja = (string)value;
							break;
						
						case "ContratoClienteTipoVenta":
							this.str.ContratoClienteTipoVenta = (string)value;
							break;
						
						case "ContratoClientePendiente":
							this.str.ContratoClientePendiente = (string)value;
							break;
						
						case "ContratoClienteListado":
							this.str.ContratoClienteListado = (string)value;
							break;
						
						case "ContratoClienteEnviado":
							this.str.ContratoClienteEnviado = (string)value;
							break;
						
						case "ContratoClienteAgenteFk":
							this.str.ContratoClienteAgenteFk = (string)value;
							break;
						
						case "ContratoClienteDetallecajaFk":
							this.str.ContratoClienteDetallecajaFk = (string)value;
							break;
						
						case "ContratoClienteArqueado":
							this.str.ContratoClienteArqueado = (string)value;
							break;
						
						case "ContratoClienteTraspasado":
							this.str.ContratoClienteTraspasado = (string)value;
							break;
						
						case "ContratoClienteFinicio":
							this.str.ContratoClienteFinicio = (string)value;
							break;
						
						case "ContratoClienteFfin":
							this.str.ContratoClienteFfin = (string)value;
							break;
						
						case "ContratoClientePeriodofactFk":
							this.str.ContratoClientePeriodofactFk = (string)value;
							break;
						
						case "ContratoClienteRenovarauto":
							this.str.ContratoClienteRenovarauto = (string)value;
							break;
						
						case "ContratoClientePeriodoservFk":
							this.str.ContratoClientePeriodoservFk = (string)value;
							break;
						
						case "ContratoClienteDiasaviso":
							this.str.ContratoClienteDiasaviso = (string)value;
							break;
						
						case "ContratoClienteAvisar":
							this.str.ContratoClienteAvisar = (string)value;
							break;
						
						case "ContratoClienteFormapagoFk":
							this.str.ContratoClienteFormapagoFk = (string)value;
							break;
						
						case "ContratoClienteCondicionpagoFk":
							this.str.ContratoClienteCondicionpagoFk = (string)value;
							break;
						
						// Last text case. A name that passes the metadata lookup but has no case
						// in this switch is ignored, with no error and no write.
						case "ContratoClientePrimerrecibo":
							this.str.ContratoClientePrimerrecibo = (string)value;
							break;
					}
				}
				else
				{
					// Non-null, non-string values are assigned only when their runtime type name
					// equals the property's CLR type exactly; no conversion is attempted and a
					// mismatch is dropped silently. For example, a boxed long 5 for
					// ContratoClienteNum has type System.Int64 and leaves the column unchanged.
					switch (name)
					{
						case "ContratoClienteId":
							// Only a boxed System.Int32 key is accepted; a short or long holding
							// the same number is skipped rather than widened or narrowed.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteId = (System.Int32?)value;
							break;
						
						case "ContratoClienteNum":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteNum = (System.Int32?)value;
							break;
						
						case "ContratoClienteFecha":
							// Only a boxed System.DateTime matches; a DateTimeOffset has a
							// different type name and is ignored.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ContratoClienteFecha = (System.DateTime?)value;
							break;
						
						case "ContratoClienteActivo":
							// A boxed bool is required; an integer flag such as 1 is ignored
							// rather than read as true.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ContratoClienteActivo = (System.Boolean?)value;
							break;
						
						case "ContratoClienteBaseImp":
							// A double such as 12.5 has type System.Double and is skipped; 12.5m
							// passes the System.Decimal test and is stored.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ContratoClienteBaseImp = (System.Decimal?)value;
							break;
						
						case "ContratoClienteIVA":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ContratoClienteIVA = (System.Decimal?)value;
							break;
						
						case "ContratoClienteRE":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ContratoClienteRE = (System.Decimal?)value;
							break;
						
						case "ContratoClienteStatusFacturado":
							// An enum value boxed as its own enum type has a different type name
							// and does not match, even if its underlying value is an Int32.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteStatusFacturado = (System.Int32?)value;
							break;
						
						case "ContratoClienteNumeroFactura":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteNumeroFactura = (System.Int32?)value;
							break;
						
						case "ContratoClienteFechaFactura":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ContratoClienteFechaFactura = (System.DateTime?)value;
							break;
						
						case "ContratoClienteFechaUserFactura":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ContratoClienteFechaUserFactura = (System.DateTime?)value;
							break;
						
						case "ContratoClienteImporte":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ContratoClienteImporte = (System.Decimal?)value;
							break;
						
						case "ContratoClienteRowVersion":
							// Only this branch can set the row-version column. The text branch has
							// no case for it, and the check expects the exact array type name
							// System.Byte[].
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.ContratoClienteRowVersion = (byte[])value;
							break;
						
						case "ContratoClienteClitipoIdentificacionFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteClitipoIdentificacionFk = (System.Int32?)value;
							break;
						
						case "ContratoClienteClitipoCalleEnv":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteClitipoCalleEnv = (System.Int32?)value;
							break;
						
						case "ContratoClienteClipaisEnvio":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteClipaisEnvio = (System.Int32?)value;
							break;
						
						case "ContratoClienteClipaisFact":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteClipaisFact = (System.Int32?)value;
							break;
						
						case "ContratoClienteClitipoCalleFact":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteClitipoCalleFact = (System.Int32?)value;
							break;
						
						case "ContratoClienteFalta":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ContratoClienteFalta = (System.DateTime?)value;
							break;
						
						case "ContratoClienteFmodifica":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ContratoClienteFmodifica = (System.DateTime?)value;
							break;
						
						case "ContratoClienteTipo":
							// Accepts only a boxed Int32, so a value passed as an enum member is
							// skipped.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteTipo = (System.Int32?)value;
							break;
						
						case "ContratoClienteFacturaPagada":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ContratoClienteFacturaPagada = (System.Boolean?)value;
							break;
						
						case "ContratoClienteAlbaranPagado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ContratoClienteAlbaranPagado = (System.Boolean?)value;
							break;
						
						case "ContratoClienteFacturaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteFacturaFk = (System.Int32?)value;
							break;
						
						case "ContratoClienteCliaplicaRE":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ContratoClienteCliaplicaRE = (System.Boolean?)value;
							break;
						
						case "ContratoClienteCaja":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteCaja = (System.Int32?)value;
							break;
						
						case "ContratoClienteTipoVenta":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteTipoVenta = (System.Int32?)value;
							break;
						
						case "ContratoClientePendiente":
							// An integer 0 fails the System.Decimal test; callers must pass 0m for
							// the value to be written.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ContratoClientePendiente = (System.Decimal?)value;
							break;
						
						case "ContratoClienteListado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ContratoClienteListado = (System.Boolean?)value;
							break;
						
						case "ContratoClienteEnviado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ContratoClienteEnviado = (System.Boolean?)value;
							break;
						
						case "ContratoClienteAgenteFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteAgenteFk = (System.Int32?)value;
							break;
						
						case "ContratoClienteDetallecajaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteDetallecajaFk = (System.Int32?)value;
							break;
						
						case "ContratoClienteArqueado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ContratoClienteArqueado = (System.Boolean?)value;
							break;
						
						case "ContratoClienteTraspasado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ContratoClienteTraspasado = (System.Boolean?)value;
							break;
						
						case "ContratoClienteFinicio":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ContratoClienteFinicio = (System.DateTime?)value;
							break;
						
						case "ContratoClienteFfin":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ContratoClienteFfin = (System.DateTime?)value;
							break;
						
						case "ContratoClientePeriodofactFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClientePeriodofactFk = (System.Int32?)value;
							break;
						
						case "ContratoClienteRenovarauto":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ContratoClienteRenovarauto = (System.Boolean?)value;
							break;
						
						case "ContratoClientePeriodoservFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClientePeriodoservFk = (System.Int32?)value;
							break;
						
						case "ContratoClienteDiasaviso":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteDiasaviso = (System.Int32?)value;
							break;
						
						case "ContratoClienteAvisar":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ContratoClienteAvisar = (System.Boolean?)value;
							break;
						
						case "ContratoClienteFormapagoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteFormapagoFk = (System.Int32?)value;
							break;
						
						case "ContratoClienteCondicionpagoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoClienteCondicionpagoFk = (System.Int32?)value;
							break;
						
						case "ContratoClientePrimerrecibo":
							// Last typed case. String-typed columns such as ContratoClienteSerie
							// have no case here because strings never reach this branch, so a
							// non-string value for them, like a number, is ignored.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ContratoClientePrimerrecibo = (System.DateTime?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Handles names that are not mapped properties but exist as columns of the row's
				// DataTable. The value is written raw, with no type check here, leaving conversion
				// or rejection to the DataRow itself.
				this.Row[name] = value;
			}
			else
			{
				// Neither a property nor a column matched. The plain Exception names the key that
				// was tried, and SetProperties stops at this point.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteId' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteId
		{
			get
			{
				// Reads the key column contratoCliente_Id, the same literal the stored-procedure
				// parameter uses; esStrings renders a null result as an empty string.
				return base.GetSystemInt32("contratoCliente_Id");
			}
			
			set
			{
				// SetProperty reaches this setter directly for a boxed Int32, or through esStrings
				// for text.
				base.SetSystemInt32("contratoCliente_Id", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteNum' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteNum
		{
			get
			{
				// The column literal differs from the property name in casing and the underscore;
				// the string must name the table column exactly as the base helpers look it up.
				return base.GetSystemInt32("contratoCliente_Num");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_Num", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteFecha' column.
		/// </summary>
		public virtual System.DateTime? ContratoClienteFecha
		{
			get
			{
				// Nullable DateTime read from contratoCliente_Fecha; esStrings formats it with the
				// current culture.
				return base.GetSystemDateTime("contratoCliente_Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("contratoCliente_Fecha", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteSerie' column.
		/// </summary>
		public virtual System.String ContratoClienteSerie
		{
			get
			{
				// Text column; esStrings maps an empty string assigned through it to null here.
				return base.GetSystemString("contratoCliente_Serie");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_Serie", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteActivo' column.
		/// </summary>
		public virtual System.Boolean? ContratoClienteActivo
		{
			get
			{
				// Nullable Boolean read through GetSystemBoolean; esStrings turns it into "True"
				// or "False", which parse back through Convert.ToBoolean.
				return base.GetSystemBoolean("contratoCliente_Activo");
			}
			
			set
			{
				base.SetSystemBoolean("contratoCliente_Activo", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteBaseImp' column.
		/// </summary>
		public virtual System.Decimal? ContratoClienteBaseImp
		{
			get
			{
				// Decimal column; SetProperty writes it directly only for a boxed System.Decimal.
				return base.GetSystemDecimal("contratoCliente_BaseImp");
			}
			
			set
			{
				base.SetSystemDecimal("contratoCliente_BaseImp", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteIVA' column.
		/// </summary>
		public virtual System.Decimal? ContratoClienteIVA
		{
			get
			{
				// Decimal column read from contratoCliente_IVA, with the same typing rules as
				// ContratoClienteBaseImp.
				return base.GetSystemDecimal("contratoCliente_IVA");
			}
			
			set
			{
				base.SetSystemDecimal("contratoCliente_IVA", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteRE' column.
		/// </summary>
		public virtual System.Decimal? ContratoClienteRE
		{
			get
			{
				// Decimal column read from contratoCliente_RE; the flag ContratoClienteCliaplicaRE
				// is a separate Boolean column.
				return base.GetSystemDecimal("contratoCliente_RE");
			}
			
			set
			{
				base.SetSystemDecimal("contratoCliente_RE", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteStatusFacturado' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteStatusFacturado
		{
			get
			{
				// The column literal starts its second part with a lowercase s (statusFacturado),
				// unlike the property name.
				return base.GetSystemInt32("contratoCliente_statusFacturado");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_statusFacturado", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteSerieFactura' column.
		/// </summary>
		public virtual System.String ContratoClienteSerieFactura
		{
			get
			{
				// Text column whose literal uses serieFactura in lower camel case.
				return base.GetSystemString("contratoCliente_serieFactura");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_serieFactura", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteNumeroFactura' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteNumeroFactura
		{
			get
			{
				// Int32 column; text assigned through esStrings must fit Int32 range or
				// Convert.ToInt32 throws.
				return base.GetSystemInt32("contratoCliente_numeroFactura");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_numeroFactura", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteFechaFactura' column.
		/// </summary>
		public virtual System.DateTime? ContratoClienteFechaFactura
		{
			get
			{
				// This literal keeps the capital F (FechaFactura), unlike serieFactura and
				// numeroFactura, so the casing is not uniform across these columns.
				return base.GetSystemDateTime("contratoCliente_FechaFactura");
			}
			
			set
			{
				base.SetSystemDateTime("contratoCliente_FechaFactura", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteUserFactura' column.
		/// </summary>
		public virtual System.String ContratoClienteUserFactura
		{
			get
			{
				// Text column read through GetSystemString.
				return base.GetSystemString("contratoCliente_UserFactura");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_UserFactura", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteFechaUserFactura' column.
		/// </summary>
		public virtual System.DateTime? ContratoClienteFechaUserFactura
		{
			get
			{
				// Nullable DateTime column, with culture-dependent text form through esStrings.
				return base.GetSystemDateTime("contratoCliente_FechaUserFactura");
			}
			
			set
			{
				base.SetSystemDateTime("contratoCliente_FechaUserFactura", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteImporte' column.
		/// </summary>
		public virtual System.Decimal? ContratoClienteImporte
		{
			get
			{
				// Decimal column; esStrings parses its text with the current culture's decimal
				// separator.
				return base.GetSystemDecimal("contratoCliente_Importe");
			}
			
			set
			{
				base.SetSystemDecimal("contratoCliente_Importe", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteEjercicio' column.
		/// </summary>
		public virtual System.String ContratoClienteEjercicio
		{
			get
			{
				// Stored as text, not as a number, so no numeric validation is applied on write.
				return base.GetSystemString("contratoCliente_Ejercicio");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_Ejercicio", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClientePeriodo' column.
		/// </summary>
		public virtual System.String ContratoClientePeriodo
		{
			get
			{
				// Text column like ContratoClienteEjercicio; any string is accepted.
				return base.GetSystemString("contratoCliente_Periodo");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_Periodo", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteRowVersion' column.
		/// </summary>
		public virtual System.Byte[] ContratoClienteRowVersion
		{
			get
			{
				// The only byte-array property. It is not nullable-wrapped, has no esStrings
				// counterpart, and can be set through SetProperty only with a byte[].
				return base.GetSystemByteArray("contratoCliente_RowVersion");
			}
			
			set
			{
				base.SetSystemByteArray("contratoCliente_RowVersion", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteCodCliente' column.
		/// </summary>
		public virtual System.String ContratoClienteCodCliente
		{
			get
			{
				// Text column read from contratoCliente_CodCliente.
				return base.GetSystemString("contratoCliente_CodCliente");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_CodCliente", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteCligrupoFk' column.
		/// </summary>
		public virtual System.String ContratoClienteCligrupoFk
		{
			get
			{
				// Despite the Fk suffix this column is handled as text, and the literal uses the
				// underscore form cligrupo_fk.
				return base.GetSystemString("contratoCliente_cligrupo_fk");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_cligrupo_fk", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClinombre' column.
		/// </summary>
		public virtual System.String ContratoClienteClinombre
		{
			get
			{
				// Text column read through GetSystemString.
				return base.GetSystemString("contratoCliente_clinombre");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clinombre", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClirazonSocial' column.
		/// </summary>
		public virtual System.String ContratoClienteClirazonSocial
		{
			get
			{
				// Text column; the literal keeps the camel-cased clirazonSocial.
				return base.GetSystemString("contratoCliente_clirazonSocial");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clirazonSocial", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClitipoIdentificacionFk' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteClitipoIdentificacionFk
		{
			get
			{
				// Int32 column whose literal ends in _fk; text assigned to it must be numeric.
				return base.GetSystemInt32("contratoCliente_clitipoIdentificacion_fk");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_clitipoIdentificacion_fk", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteCliidentificacionFiscal' column.
		/// </summary>
		public virtual System.String ContratoClienteCliidentificacionFiscal
		{
			get
			{
				// Text column; no format checking is done here.
				return base.GetSystemString("contratoCliente_cliidentificacionFiscal");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_cliidentificacionFiscal", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClitipoCalleEnv' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteClitipoCalleEnv
		{
			get
			{
				// Int32 column for the Env side, paired with ContratoClienteClitipoCalleFact for
				// the Fact side.
				return base.GetSystemInt32("contratoCliente_clitipoCalleEnv");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_clitipoCalleEnv", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClicalleEnv' column.
		/// </summary>
		public virtual System.String ContratoClienteClicalleEnv
		{
			get
			{
				// Text column on the Env side of the paired Env/Fact columns.
				return base.GetSystemString("contratoCliente_clicalleEnv");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clicalleEnv", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClilocalidadEnv' column.
		/// </summary>
		public virtual System.String ContratoClienteClilocalidadEnv
		{
			get
			{
				// Text column; a separate ContratoClienteClioLocalidadEnv column also exists.
				return base.GetSystemString("contratoCliente_clilocalidadEnv");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clilocalidadEnv", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteCliprovEnvio' column.
		/// </summary>
		public virtual System.String ContratoClienteCliprovEnvio
		{
			get
			{
				// The Env-side literal uses cliprovEnvio, while the Fact side uses
				// cliprovinciaFact, so the two literals do not follow one pattern.
				return base.GetSystemString("contratoCliente_cliprovEnvio");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_cliprovEnvio", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClipaisEnvio' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteClipaisEnvio
		{
			get
			{
				// Int32 column, paired with ContratoClienteClipaisFact.
				return base.GetSystemInt32("contratoCliente_clipaisEnvio");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_clipaisEnvio", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClicalleFact' column.
		/// </summary>
		public virtual System.String ContratoClienteClicalleFact
		{
			get
			{
				// Text column on the Fact side.
				return base.GetSystemString("contratoCliente_clicalleFact");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clicalleFact", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClilocalidadFact' column.
		/// </summary>
		public virtual System.String ContratoClienteClilocalidadFact
		{
			get
			{
				// Text column, the Fact-side counterpart of ContratoClienteClilocalidadEnv.
				return base.GetSystemString("contratoCliente_clilocalidadFact");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clilocalidadFact", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteCliprovinciaFact' column.
		/// </summary>
		public virtual System.String ContratoClienteCliprovinciaFact
		{
			get
			{
				// Text column whose literal spells out cliprovinciaFact.
				return base.GetSystemString("contratoCliente_cliprovinciaFact");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_cliprovinciaFact", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClipaisFact' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteClipaisFact
		{
			get
			{
				// Int32 column; SetProperty needs a boxed Int32 or numeric text.
				return base.GetSystemInt32("contratoCliente_clipaisFact");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_clipaisFact", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClicodPostalEnvio' column.
		/// </summary>
		public virtual System.String ContratoClienteClicodPostalEnvio
		{
			get
			{
				// Stored as text, so leading zeros in assigned text are preserved.
				return base.GetSystemString("contratoCliente_clicodPostalEnvio");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clicodPostalEnvio", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClicodPostalFact' column.
		/// </summary>
		public virtual System.String ContratoClienteClicodPostalFact
		{
			get
			{
				// Text column, the Fact-side counterpart of ContratoClienteClicodPostalEnvio.
				return base.GetSystemString("contratoCliente_clicodPostalFact");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clicodPostalFact", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClitelefono' column.
		/// </summary>
		public virtual System.String ContratoClienteClitelefono
		{
			get
			{
				// Text column; a Fact-side phone column exists separately as
				// ContratoClienteClitelefonoFact.
				return base.GetSystemString("contratoCliente_clitelefono");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clitelefono", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClitipoCalleFact' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteClitipoCalleFact
		{
			get
			{
				// Int32 column on the Fact side, paired with ContratoClienteClitipoCalleEnv.
				return base.GetSystemInt32("contratoCliente_clitipoCalleFact");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_clitipoCalleFact", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClioLocalidadEnv' column.
		/// </summary>
		public virtual System.String ContratoClienteClioLocalidadEnv
		{
			get
			{
				// Text column distinct from ContratoClienteClilocalidadEnv; both read their own
				// literal.
				return base.GetSystemString("contratoCliente_clioLocalidadEnv");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clioLocalidadEnv", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClioLocalidadFact' column.
		/// </summary>
		public virtual System.String ContratoClienteClioLocalidadFact
		{
			get
			{
				// Text column distinct from ContratoClienteClilocalidadFact.
				return base.GetSystemString("contratoCliente_clioLocalidadFact");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clioLocalidadFact", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteCligrupoIva' column.
		/// </summary>
		public virtual System.String ContratoClienteCligrupoIva
		{
			get
			{
				// Text column read from contratoCliente_cligrupoIva.
				return base.GetSystemString("contratoCliente_cligrupoIva");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_cligrupoIva", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClicondicionPagoFk' column.
		/// </summary>
		public virtual System.String ContratoClienteClicondicionPagoFk
		{
			get
			{
				// Text-typed despite the Fk suffix, whereas ContratoClienteCondicionpagoFk further
				// down is Int32; the two literals differ only in the underscore before fk and in
				// casing.
				return base.GetSystemString("contratoCliente_clicondicionPago_fk");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clicondicionPago_fk", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClibancoCodigo' column.
		/// </summary>
		public virtual System.String ContratoClienteClibancoCodigo
		{
			get
			{
				// Text column, so leading zeros in assigned text survive.
				return base.GetSystemString("contratoCliente_clibancoCodigo");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clibancoCodigo", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClibancoOficina' column.
		/// </summary>
		public virtual System.String ContratoClienteClibancoOficina
		{
			get
			{
				// Text column read through GetSystemString.
				return base.GetSystemString("contratoCliente_clibancoOficina");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clibancoOficina", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClibancoDC' column.
		/// </summary>
		public virtual System.String ContratoClienteClibancoDC
		{
			get
			{
				// Text column; no check-digit validation is done here.
				return base.GetSystemString("contratoCliente_clibancoDC");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clibancoDC", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClibancoCuenta' column.
		/// </summary>
		public virtual System.String ContratoClienteClibancoCuenta
		{
			get
			{
				// Text column, handled like the other clibanco columns.
				return base.GetSystemString("contratoCliente_clibancoCuenta");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clibancoCuenta", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteFalta' column.
		/// </summary>
		public virtual System.DateTime? ContratoClienteFalta
		{
			get
			{
				// DateTime column with a lowercase literal (falta).
				return base.GetSystemDateTime("contratoCliente_falta");
			}
			
			set
			{
				base.SetSystemDateTime("contratoCliente_falta", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteFmodifica' column.
		/// </summary>
		public virtual System.DateTime? ContratoClienteFmodifica
		{
			get
			{
				// DateTime column with a lowercase literal (fmodifica); nothing in this class sets
				// it automatically.
				return base.GetSystemDateTime("contratoCliente_fmodifica");
			}
			
			set
			{
				base.SetSystemDateTime("contratoCliente_fmodifica", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteUserAlta' column.
		/// </summary>
		public virtual System.String ContratoClienteUserAlta
		{
			get
			{
				// Text column read from contratoCliente_userAlta.
				return base.GetSystemString("contratoCliente_userAlta");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_userAlta", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteUserMod' column.
		/// </summary>
		public virtual System.String ContratoClienteUserMod
		{
			get
			{
				// Text column read from contratoCliente_userMod.
				return base.GetSystemString("contratoCliente_userMod");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_userMod", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteObservacion' column.
		/// </summary>
		public virtual System.String ContratoClienteObservacion
		{
			get
			{
				// Free-text column; esStrings stores "" as null.
				return base.GetSystemString("contratoCliente_observacion");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_observacion", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteNotaInterna' column.
		/// </summary>
		public virtual System.String ContratoClienteNotaInterna
		{
			get
			{
				// Free-text column read through GetSystemString.
				return base.GetSystemString("contratoCliente_notaInterna");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_notaInterna", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteFacturaEjercicio' column.
		/// </summary>
		public virtual System.String ContratoClienteFacturaEjercicio
		{
			get
			{
				// Text column, separate from ContratoClienteEjercicio.
				return base.GetSystemString("contratoCliente_facturaEjercicio");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_facturaEjercicio", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteFacturaPeriodo' column.
		/// </summary>
		public virtual System.String ContratoClienteFacturaPeriodo
		{
			get
			{
				// Text column, separate from ContratoClientePeriodo.
				return base.GetSystemString("contratoCliente_facturaPeriodo");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_facturaPeriodo", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteTipo' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteTipo
		{
			get
			{
				// Int32 column; an enum passed to SetProperty must be converted to int first.
				return base.GetSystemInt32("contratoCliente_tipo");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_tipo", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteCajeroAlta' column.
		/// </summary>
		public virtual System.String ContratoClienteCajeroAlta
		{
			get
			{
				// Text column read from contratoCliente_cajeroAlta.
				return base.GetSystemString("contratoCliente_cajeroAlta");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_cajeroAlta", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteClitelefonoFact' column.
		/// </summary>
		public virtual System.String ContratoClienteClitelefonoFact
		{
			get
			{
				// Text column, the Fact-side counterpart of ContratoClienteClitelefono.
				return base.GetSystemString("contratoCliente_clitelefonoFact");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_clitelefonoFact", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteFacturaPagada' column.
		/// </summary>
		public virtual System.Boolean? ContratoClienteFacturaPagada
		{
			get
			{
				// Nullable Boolean; SetProperty accepts only a boxed bool or "true"/"false" text.
				return base.GetSystemBoolean("contratoCliente_facturaPagada");
			}
			
			set
			{
				base.SetSystemBoolean("contratoCliente_facturaPagada", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteAlbaranPagado' column.
		/// </summary>
		public virtual System.Boolean? ContratoClienteAlbaranPagado
		{
			get
			{
				// Nullable Boolean read from contratoCliente_albaranPagado.
				return base.GetSystemBoolean("contratoCliente_albaranPagado");
			}
			
			set
			{
				base.SetSystemBoolean("contratoCliente_albaranPagado", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteFactCondPagoFk' column.
		/// </summary>
		public virtual System.String ContratoClienteFactCondPagoFk
		{
			get
			{
				// Text-typed despite the Fk suffix; the literal uses factCondPago_fk.
				return base.GetSystemString("contratoCliente_factCondPago_fk");
			}
			
			set
			{
				base.SetSystemString("contratoCliente_factCondPago_fk", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteFacturaFk' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteFacturaFk
		{
			get
			{
				// Int32 column with literal factura_fk; numeric text is parsed through esStrings.
				return base.GetSystemInt32("contratoCliente_factura_fk");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_factura_fk", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteCliaplicaRE' column.
		/// </summary>
		public virtual System.Boolean? ContratoClienteCliaplicaRE
		{
			get
			{
				// Boolean column; the decimal amount is held separately in ContratoClienteRE.
				return base.GetSystemBoolean("contratoCliente_cliaplicaRE");
			}
			
			set
			{
				base.SetSystemBoolean("contratoCliente_cliaplicaRE", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteCaja' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteCaja
		{
			get
			{
				// Int32 column whose literal keeps a capital C (Caja).
				return base.GetSystemInt32("contratoCliente_Caja");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_Caja", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteTipoVenta' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteTipoVenta
		{
			get
			{
				// Int32 column whose literal keeps capital T and V.
				return base.GetSystemInt32("contratoCliente_TipoVenta");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_TipoVenta", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClientePendiente' column.
		/// </summary>
		public virtual System.Decimal? ContratoClientePendiente
		{
			get
			{
				// Decimal column; SetProperty needs a boxed decimal such as 0m, not an int.
				return base.GetSystemDecimal("contratoCliente_Pendiente");
			}
			
			set
			{
				base.SetSystemDecimal("contratoCliente_Pendiente", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteListado' column.
		/// </summary>
		public virtual System.Boolean? ContratoClienteListado
		{
			get
			{
				// Boolean column with literal contratoCliente_Listado.
				return base.GetSystemBoolean("contratoCliente_Listado");
			}
			
			set
			{
				base.SetSystemBoolean("contratoCliente_Listado", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteEnviado' column.
		/// </summary>
		public virtual System.Boolean? ContratoClienteEnviado
		{
			get
			{
				// Boolean column with literal contratoCliente_Enviado.
				return base.GetSystemBoolean("contratoCliente_Enviado");
			}
			
			set
			{
				base.SetSystemBoolean("contratoCliente_Enviado", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteAgenteFk' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteAgenteFk
		{
			get
			{
				// Int32 column whose literal capitalizes Agente before _fk.
				return base.GetSystemInt32("contratoCliente_Agente_fk");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_Agente_fk", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteDetallecajaFk' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteDetallecajaFk
		{
			get
			{
				// Int32 column with literal detallecaja_fk.
				return base.GetSystemInt32("contratoCliente_detallecaja_fk");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_detallecaja_fk", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteArqueado' column.
		/// </summary>
		public virtual System.Boolean? ContratoClienteArqueado
		{
			get
			{
				// Boolean column with a lowercase literal.
				return base.GetSystemBoolean("contratoCliente_arqueado");
			}
			
			set
			{
				base.SetSystemBoolean("contratoCliente_arqueado", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteTraspasado' column.
		/// </summary>
		public virtual System.Boolean? ContratoClienteTraspasado
		{
			get
			{
				// Boolean column with a lowercase literal.
				return base.GetSystemBoolean("contratoCliente_traspasado");
			}
			
			set
			{
				base.SetSystemBoolean("contratoCliente_traspasado", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteFinicio' column.
		/// </summary>
		public virtual System.DateTime? ContratoClienteFinicio
		{
			get
			{
				// DateTime column; nothing in this class checks its order against
				// ContratoClienteFfin.
				return base.GetSystemDateTime("contratoCliente_finicio");
			}
			
			set
			{
				base.SetSystemDateTime("contratoCliente_finicio", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteFfin' column.
		/// </summary>
		public virtual System.DateTime? ContratoClienteFfin
		{
			get
			{
				// DateTime column read from contratoCliente_ffin.
				return base.GetSystemDateTime("contratoCliente_ffin");
			}
			
			set
			{
				base.SetSystemDateTime("contratoCliente_ffin", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClientePeriodofactFk' column.
		/// </summary>
		public virtual System.Int32? ContratoClientePeriodofactFk
		{
			get
			{
				// Int32 column with literal periodofact_fk.
				return base.GetSystemInt32("contratoCliente_periodofact_fk");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_periodofact_fk", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteRenovarauto' column.
		/// </summary>
		public virtual System.Boolean? ContratoClienteRenovarauto
		{
			get
			{
				// Boolean column read from contratoCliente_renovarauto.
				return base.GetSystemBoolean("contratoCliente_renovarauto");
			}
			
			set
			{
				base.SetSystemBoolean("contratoCliente_renovarauto", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClientePeriodoservFk' column.
		/// </summary>
		public virtual System.Int32? ContratoClientePeriodoservFk
		{
			get
			{
				// Int32 column with literal periodoserv_fk.
				return base.GetSystemInt32("contratoCliente_periodoserv_fk");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_periodoserv_fk", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteDiasaviso' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteDiasaviso
		{
			get
			{
				// Int32 column; no range check is applied, so negative values are stored as given.
				return base.GetSystemInt32("contratoCliente_diasaviso");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_diasaviso", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteAvisar' column.
		/// </summary>
		public virtual System.Boolean? ContratoClienteAvisar
		{
			get
			{
				// Boolean column read from contratoCliente_avisar.
				return base.GetSystemBoolean("contratoCliente_avisar");
			}
			
			set
			{
				base.SetSystemBoolean("contratoCliente_avisar", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteFormapagoFk' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteFormapagoFk
		{
			get
			{
				// Int32 column with literal formapago_fk.
				return base.GetSystemInt32("contratoCliente_formapago_fk");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_formapago_fk", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClienteCondicionpagoFk' column.
		/// </summary>
		public virtual System.Int32? ContratoClienteCondicionpagoFk
		{
			get
			{
				// Int32 column, unlike the text column ContratoClienteClicondicionPagoFk despite
				// the similar name.
				return base.GetSystemInt32("contratoCliente_condicionpago_fk");
			}
			
			set
			{
				base.SetSystemInt32("contratoCliente_condicionpago_fk", value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of 'ContratoClientePrimerrecibo' column.
		/// </summary>
		public virtual System.DateTime? ContratoClientePrimerrecibo
		{
			get
			{
				// Last typed property, a DateTime read from contratoCliente_primerrecibo.
				return base.GetSystemDateTime("contratoCliente_primerrecibo");
			}
			
			set
			{
				base.SetSystemDateTime("contratoCliente_primerrecibo", value);
			}
		}

		/// <summary>
		/// Provides string access to all the properties in the esErpContratoCliente object.
		/// </summary>
		[BrowsableAttribute(false)]
		public esStrings str
		{
			get
			{
				// Creates the wrapper on first access and then reuses it. The backing field is not
				// serialized, so after deserialization it is null and gets rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}

		/// <summary>
		/// Cache for the str wrapper, excluded from serialization; the wrapper holds only a
		/// reference back to this entity, which can be rebuilt.
		/// </summary>
		[NonSerialized] private esStrings esstrings;

		/// <summary>
		/// Makes the query load into this entity using the entity's connection.
		/// </summary>
		protected void InitQuery(esErpContratoClienteQuery query)
		{
			// Routes the loaded DataTable into OnQueryLoaded so this entity, not a separate
			// object, receives the result.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Gives the query the entity's own connection, so a query prepared here runs against
			// the same connection the entity uses.
			query.es.Connection = ((IEntity)this).Connection;
		}
		/// <summary>
		/// Populates the entity from the loaded table; only one record is allowed.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first and checks the count afterwards, so when several rows come back the
			// entity already holds them at the moment the exception is thrown.
			bool val = this.PopulateEntity(table);

			// A key query returns at most one row; any other query routed here must also return at
			// most one, or this throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpContratoCliente can only hold one record of data");
			}

			// Returns PopulateEntity's result, which the query's Load passes back to
			// LoadByPrimaryKeyDynamic.
			return val;
		}

		/// <summary>
		/// Text view over the entity: each property converts between a string and the entity's
		/// typed property, mapping null to "" on read and "" or null to null on write. SetProperty
		/// uses it for text and null values.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps a reference to the entity rather than a copy, so reads and writes go straight
			/// to its current row.
			/// </summary>
			public esStrings(esErpContratoCliente entity)
			{
				this.entity = entity;
			}
			
	
			/// <summary>
			/// Reads the key as decimal digits; on write, "" clears the key to null and non-numeric
			/// text throws FormatException.
			/// </summary>
			public System.String ContratoClienteId
			{
				get
				{
					System.Int32? data = entity.ContratoClienteId;
					// Boxing a non-null Int32? yields a plain int, so Convert.ToString gives
					// digits such as "42".
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					// Both null and "" map to null, so the str view cannot tell a null key apart
					// from an empty one.
					if(value == null || value.Length == 0) 
						entity.ContratoClienteId = null;
					else 
						entity.ContratoClienteId = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Round-trips through Convert.ToInt32; for example "0042" is stored as 42 and read
			/// back as "42".
			/// </summary>
			public System.String ContratoClienteNum
			{
				get
				{
					System.Int32? data = entity.ContratoClienteNum;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteNum = null;
					else 
						entity.ContratoClienteNum = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Formats and parses with the current culture, so text written on one machine may not
			/// parse back on another with different settings.
			/// </summary>
			public System.String ContratoClienteFecha
			{
				get
				{
					System.DateTime? data = entity.ContratoClienteFecha;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteFecha = null;
					else 
						entity.ContratoClienteFecha = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// Text passthrough; the only change on write is "" becoming null.
			/// </summary>
			public System.String ContratoClienteSerie
			{
				get
				{
					System.String data = entity.ContratoClienteSerie;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteSerie = null;
					else 
						entity.ContratoClienteSerie = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Reads "True" or "False", which Convert.ToBoolean accepts back, so the value
			/// round-trips.
			/// </summary>
			public System.String ContratoClienteActivo
			{
				get
				{
					System.Boolean? data = entity.ContratoClienteActivo;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteActivo = null;
					else 
						entity.ContratoClienteActivo = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Convert.ToString uses the current culture's decimal separator, so 12.5m may read as
			/// "12.5" or "12,5" depending on settings.
			/// </summary>
			public System.String ContratoClienteBaseImp
			{
				get
				{
					System.Decimal? data = entity.ContratoClienteBaseImp;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteBaseImp = null;
					else 
						entity.ContratoClienteBaseImp = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Same culture-dependent decimal formatting and parsing as ContratoClienteBaseImp.
			/// </summary>
			public System.String ContratoClienteIVA
			{
				get
				{
					System.Decimal? data = entity.ContratoClienteIVA;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteIVA = null;
					else 
						entity.ContratoClienteIVA = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Decimal text; under a culture using '.' as decimal separator, "1,5" parses as 15.
			/// </summary>
			public System.String ContratoClienteRE
			{
				get
				{
					System.Decimal? data = entity.ContratoClienteRE;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteRE = null;
					else 
						entity.ContratoClienteRE = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Integer text; surrounding whitespace is tolerated by Convert.ToInt32, but a decimal
			/// point is not.
			/// </summary>
			public System.String ContratoClienteStatusFacturado
			{
				get
				{
					System.Int32? data = entity.ContratoClienteStatusFacturado;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteStatusFacturado = null;
					else 
						entity.ContratoClienteStatusFacturado = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteSerieFactura
			{
				get
				{
					System.String data = entity.ContratoClienteSerieFactura;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteSerieFactura = null;
					else 
						entity.ContratoClienteSerieFactura = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Integer text; a value past Int32 range throws OverflowException.
			/// </summary>
			public System.String ContratoClienteNumeroFactura
			{
				get
				{
					System.Int32? data = entity.ContratoClienteNumeroFactura;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteNumeroFactura = null;
					else 
						entity.ContratoClienteNumeroFactura = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Date text written here goes through Convert.ToDateTime with the current culture.
			/// </summary>
			public System.String ContratoClienteFechaFactura
			{
				get
				{
					System.DateTime? data = entity.ContratoClienteFechaFactura;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteFechaFactura = null;
					else 
						entity.ContratoClienteFechaFactura = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// Text passthrough; null reads as "".
			/// </summary>
			public System.String ContratoClienteUserFactura
			{
				get
				{
					System.String data = entity.ContratoClienteUserFactura;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteUserFactura = null;
					else 
						entity.ContratoClienteUserFactura = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Date text; an unparsable string throws FormatException and leaves the column
			/// unchanged.
			/// </summary>
			public System.String ContratoClienteFechaUserFactura
			{
				get
				{
					System.DateTime? data = entity.ContratoClienteFechaUserFactura;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteFechaUserFactura = null;
					else 
						entity.ContratoClienteFechaUserFactura = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// Decimal text using the current culture for both formatting and parsing.
			/// </summary>
			public System.String ContratoClienteImporte
			{
				get
				{
					System.Decimal? data = entity.ContratoClienteImporte;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteImporte = null;
					else 
						entity.ContratoClienteImporte = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Text passthrough, since the column is a string rather than a number.
			/// </summary>
			public System.String ContratoClienteEjercicio
			{
				get
				{
					System.String data = entity.ContratoClienteEjercicio;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteEjercicio = null;
					else 
						entity.ContratoClienteEjercicio = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClientePeriodo
			{
				get
				{
					System.String data = entity.ContratoClientePeriodo;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClientePeriodo = null;
					else 
						entity.ContratoClientePeriodo = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough; a single space is stored as is, because only length zero counts as
			/// empty.
			/// </summary>
			public System.String ContratoClienteCodCliente
			{
				get
				{
					System.String data = entity.ContratoClienteCodCliente;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteCodCliente = null;
					else 
						entity.ContratoClienteCodCliente = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough, since this Fk column is typed as string.
			/// </summary>
			public System.String ContratoClienteCligrupoFk
			{
				get
				{
					System.String data = entity.ContratoClienteCligrupoFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteCligrupoFk = null;
					else 
						entity.ContratoClienteCligrupoFk = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough; null reads as "".
			/// </summary>
			public System.String ContratoClienteClinombre
			{
				get
				{
					System.String data = entity.ContratoClienteClinombre;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClinombre = null;
					else 
						entity.ContratoClienteClinombre = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteClirazonSocial
			{
				get
				{
					System.String data = entity.ContratoClienteClirazonSocial;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClirazonSocial = null;
					else 
						entity.ContratoClienteClirazonSocial = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Integer text for an Int32 foreign-key column; "" clears it to null.
			/// </summary>
			public System.String ContratoClienteClitipoIdentificacionFk
			{
				get
				{
					System.Int32? data = entity.ContratoClienteClitipoIdentificacionFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClitipoIdentificacionFk = null;
					else 
						entity.ContratoClienteClitipoIdentificacionFk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text passthrough; no format validation.
			/// </summary>
			public System.String ContratoClienteCliidentificacionFiscal
			{
				get
				{
					System.String data = entity.ContratoClienteCliidentificacionFiscal;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteCliidentificacionFiscal = null;
					else 
						entity.ContratoClienteCliidentificacionFiscal = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Integer text for the Env-side Int32 column.
			/// </summary>
			public System.String ContratoClienteClitipoCalleEnv
			{
				get
				{
					System.Int32? data = entity.ContratoClienteClitipoCalleEnv;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClitipoCalleEnv = null;
					else 
						entity.ContratoClienteClitipoCalleEnv = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for the Env side.
			/// </summary>
			public System.String ContratoClienteClicalleEnv
			{
				get
				{
					System.String data = entity.ContratoClienteClicalleEnv;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClicalleEnv = null;
					else 
						entity.ContratoClienteClicalleEnv = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteClilocalidadEnv
			{
				get
				{
					System.String data = entity.ContratoClienteClilocalidadEnv;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClilocalidadEnv = null;
					else 
						entity.ContratoClienteClilocalidadEnv = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteCliprovEnvio
			{
				get
				{
					System.String data = entity.ContratoClienteCliprovEnvio;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteCliprovEnvio = null;
					else 
						entity.ContratoClienteCliprovEnvio = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Integer text; non-numeric input throws FormatException.
			/// </summary>
			public System.String ContratoClienteClipaisEnvio
			{
				get
				{
					System.Int32? data = entity.ContratoClienteClipaisEnvio;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClipaisEnvio = null;
					else 
						entity.ContratoClienteClipaisEnvio = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for the Fact side.
			/// </summary>
			public System.String ContratoClienteClicalleFact
			{
				get
				{
					System.String data = entity.ContratoClienteClicalleFact;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClicalleFact = null;
					else 
						entity.ContratoClienteClicalleFact = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteClilocalidadFact
			{
				get
				{
					System.String data = entity.ContratoClienteClilocalidadFact;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClilocalidadFact = null;
					else 
						entity.ContratoClienteClilocalidadFact = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteCliprovinciaFact
			{
				get
				{
					System.String data = entity.ContratoClienteCliprovinciaFact;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteCliprovinciaFact = null;
					else 
						entity.ContratoClienteCliprovinciaFact = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Integer text for the Fact-side Int32 column.
			/// </summary>
			public System.String ContratoClienteClipaisFact
			{
				get
				{
					System.Int32? data = entity.ContratoClienteClipaisFact;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClipaisFact = null;
					else 
						entity.ContratoClienteClipaisFact = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text passthrough, so leading zeros survive.
			/// </summary>
			public System.String ContratoClienteClicodPostalEnvio
			{
				get
				{
					System.String data = entity.ContratoClienteClicodPostalEnvio;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClicodPostalEnvio = null;
					else 
						entity.ContratoClienteClicodPostalEnvio = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough, like its Env-side counterpart.
			/// </summary>
			public System.String ContratoClienteClicodPostalFact
			{
				get
				{
					System.String data = entity.ContratoClienteClicodPostalFact;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClicodPostalFact = null;
					else 
						entity.ContratoClienteClicodPostalFact = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteClitelefono
			{
				get
				{
					System.String data = entity.ContratoClienteClitelefono;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClitelefono = null;
					else 
						entity.ContratoClienteClitelefono = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Integer text for the Fact-side Int32 column.
			/// </summary>
			public System.String ContratoClienteClitipoCalleFact
			{
				get
				{
					System.Int32? data = entity.ContratoClienteClitipoCalleFact;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClitipoCalleFact = null;
					else 
						entity.ContratoClienteClitipoCalleFact = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteClioLocalidadEnv
			{
				get
				{
					System.String data = entity.ContratoClienteClioLocalidadEnv;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClioLocalidadEnv = null;
					else 
						entity.ContratoClienteClioLocalidadEnv = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteClioLocalidadFact
			{
				get
				{
					System.String data = entity.ContratoClienteClioLocalidadFact;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClioLocalidadFact = null;
					else 
						entity.ContratoClienteClioLocalidadFact = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteCligrupoIva
			{
				get
				{
					System.String data = entity.ContratoClienteCligrupoIva;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteCligrupoIva = null;
					else 
						entity.ContratoClienteCligrupoIva = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough, because this Fk column is string-typed.
			/// </summary>
			public System.String ContratoClienteClicondicionPagoFk
			{
				get
				{
					System.String data = entity.ContratoClienteClicondicionPagoFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClicondicionPagoFk = null;
					else 
						entity.ContratoClienteClicondicionPagoFk = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough, so leading zeros survive.
			/// </summary>
			public System.String ContratoClienteClibancoCodigo
			{
				get
				{
					System.String data = entity.ContratoClienteClibancoCodigo;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClibancoCodigo = null;
					else 
						entity.ContratoClienteClibancoCodigo = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteClibancoOficina
			{
				get
				{
					System.String data = entity.ContratoClienteClibancoOficina;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClibancoOficina = null;
					else 
						entity.ContratoClienteClibancoOficina = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteClibancoDC
			{
				get
				{
					System.String data = entity.ContratoClienteClibancoDC;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClibancoDC = null;
					else 
						entity.ContratoClienteClibancoDC = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteClibancoCuenta
			{
				get
				{
					System.String data = entity.ContratoClienteClibancoCuenta;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClibancoCuenta = null;
					else 
						entity.ContratoClienteClibancoCuenta = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Culture-dependent date text for the creation-date column.
			/// </summary>
			public System.String ContratoClienteFalta
			{
				get
				{
					System.DateTime? data = entity.ContratoClienteFalta;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteFalta = null;
					else 
						entity.ContratoClienteFalta = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// Culture-dependent date text, parsed with Convert.ToDateTime.
			/// </summary>
			public System.String ContratoClienteFmodifica
			{
				get
				{
					System.DateTime? data = entity.ContratoClienteFmodifica;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteFmodifica = null;
					else 
						entity.ContratoClienteFmodifica = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteUserAlta
			{
				get
				{
					System.String data = entity.ContratoClienteUserAlta;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteUserAlta = null;
					else 
						entity.ContratoClienteUserAlta = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteUserMod
			{
				get
				{
					System.String data = entity.ContratoClienteUserMod;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteUserMod = null;
					else 
						entity.ContratoClienteUserMod = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Free-text passthrough; "" is stored as null.
			/// </summary>
			public System.String ContratoClienteObservacion
			{
				get
				{
					System.String data = entity.ContratoClienteObservacion;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteObservacion = null;
					else 
						entity.ContratoClienteObservacion = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Free-text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteNotaInterna
			{
				get
				{
					System.String data = entity.ContratoClienteNotaInterna;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteNotaInterna = null;
					else 
						entity.ContratoClienteNotaInterna = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteFacturaEjercicio
			{
				get
				{
					System.String data = entity.ContratoClienteFacturaEjercicio;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteFacturaEjercicio = null;
					else 
						entity.ContratoClienteFacturaEjercicio = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteFacturaPeriodo
			{
				get
				{
					System.String data = entity.ContratoClienteFacturaPeriodo;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteFacturaPeriodo = null;
					else 
						entity.ContratoClienteFacturaPeriodo = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Integer text; an enum name such as a member label is not accepted, only digits.
			/// </summary>
			public System.String ContratoClienteTipo
			{
				get
				{
					System.Int32? data = entity.ContratoClienteTipo;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteTipo = null;
					else 
						entity.ContratoClienteTipo = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteCajeroAlta
			{
				get
				{
					System.String data = entity.ContratoClienteCajeroAlta;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteCajeroAlta = null;
					else 
						entity.ContratoClienteCajeroAlta = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text passthrough for a string column.
			/// </summary>
			public System.String ContratoClienteClitelefonoFact
			{
				get
				{
					System.String data = entity.ContratoClienteClitelefonoFact;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteClitelefonoFact = null;
					else 
						entity.ContratoClienteClitelefonoFact = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Boolean text; "True"/"False" round-trip, while "1" throws FormatException.
			/// </summary>
			public System.String ContratoClienteFacturaPagada
			{
				get
				{
					System.Boolean? data = entity.ContratoClienteFacturaPagada;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteFacturaPagada = null;
					else 
						entity.ContratoClienteFacturaPagada = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Boolean text, with the same parsing rule as ContratoClienteFacturaPagada.
			/// </summary>
			public System.String ContratoClienteAlbaranPagado
			{
				get
				{
					System.Boolean? data = entity.ContratoClienteAlbaranPagado;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteAlbaranPagado = null;
					else 
						entity.ContratoClienteAlbaranPagado = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Text passthrough, because this Fk column is string-typed.
			/// </summary>
			public System.String ContratoClienteFactCondPagoFk
			{
				get
				{
					System.String data = entity.ContratoClienteFactCondPagoFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteFactCondPagoFk = null;
					else 
						entity.ContratoClienteFactCondPagoFk = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Integer text for an Int32 foreign-key column.
			/// </summary>
			public System.String ContratoClienteFacturaFk
			{
				get
				{
					System.Int32? data = entity.ContratoClienteFacturaFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteFacturaFk = null;
					else 
						entity.ContratoClienteFacturaFk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Boolean text parsed with Convert.ToBoolean.
			/// </summary>
			public System.String ContratoClienteCliaplicaRE
			{
				get
				{
					System.Boolean? data = entity.ContratoClienteCliaplicaRE;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteCliaplicaRE = null;
					else 
						entity.ContratoClienteCliaplicaRE = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Integer text for an Int32 column.
			/// </summary>
			public System.String ContratoClienteCaja
			{
				get
				{
					System.Int32? data = entity.ContratoClienteCaja;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteCaja = null;
					else 
						entity.ContratoClienteCaja = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Integer text for an Int32 column.
			/// </summary>
			public System.String ContratoClienteTipoVenta
			{
				get
				{
					System.Int32? data = entity.ContratoClienteTipoVenta;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteTipoVenta = null;
					else 
						entity.ContratoClienteTipoVenta = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Decimal text using the current culture's separator.
			/// </summary>
			public System.String ContratoClientePendiente
			{
				get
				{
					System.Decimal? data = entity.ContratoClientePendiente;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClientePendiente = null;
					else 
						entity.ContratoClientePendiente = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Boolean text parsed with Convert.ToBoolean.
			/// </summary>
			public System.String ContratoClienteListado
			{
				get
				{
					System.Boolean? data = entity.ContratoClienteListado;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteListado = null;
					else 
						entity.ContratoClienteListado = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Boolean text parsed with Convert.ToBoolean.
			/// </summary>
			public System.String ContratoClienteEnviado
			{
				get
				{
					System.Boolean? data = entity.ContratoClienteEnviado;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteEnviado = null;
					else 
						entity.ContratoClienteEnviado = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Integer text for an Int32 foreign-key column.
			/// </summary>
			public System.String ContratoClienteAgenteFk
			{
				get
				{
					System.Int32? data = entity.ContratoClienteAgenteFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteAgenteFk = null;
					else 
						entity.ContratoClienteAgenteFk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Integer text for an Int32 foreign-key column.
			/// </summary>
			public System.String ContratoClienteDetallecajaFk
			{
				get
				{
					System.Int32? data = entity.ContratoClienteDetallecajaFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteDetallecajaFk = null;
					else 
						entity.ContratoClienteDetallecajaFk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Boolean text; surrounding whitespace is tolerated, but other words throw.
			/// </summary>
			public System.String ContratoClienteArqueado
			{
				get
				{
					System.Boolean? data = entity.ContratoClienteArqueado;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteArqueado = null;
					else 
						entity.ContratoClienteArqueado = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Boolean text parsed with Convert.ToBoolean.
			/// </summary>
			public System.String ContratoClienteTraspasado
			{
				get
				{
					System.Boolean? data = entity.ContratoClienteTraspasado;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteTraspasado = null;
					else 
						entity.ContratoClienteTraspasado = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Culture-dependent date text for the start-date column.
			/// </summary>
			public System.String ContratoClienteFinicio
			{
				get
				{
					System.DateTime? data = entity.ContratoClienteFinicio;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteFinicio = null;
					else 
						entity.ContratoClienteFinicio = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// Culture-dependent date text for a DateTime column.
			/// </summary>
			public System.String ContratoClienteFfin
			{
				get
				{
					System.DateTime? data = entity.ContratoClienteFfin;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteFfin = null;
					else 
						entity.ContratoClienteFfin = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// Integer text for an Int32 foreign-key column.
			/// </summary>
			public System.String ContratoClientePeriodofactFk
			{
				get
				{
					System.Int32? data = entity.ContratoClientePeriodofactFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClientePeriodofactFk = null;
					else 
						entity.ContratoClientePeriodofactFk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Boolean text parsed with Convert.ToBoolean.
			/// </summary>
			public System.String ContratoClienteRenovarauto
			{
				get
				{
					System.Boolean? data = entity.ContratoClienteRenovarauto;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteRenovarauto = null;
					else 
						entity.ContratoClienteRenovarauto = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Integer text for an Int32 foreign-key column.
			/// </summary>
			public System.String ContratoClientePeriodoservFk
			{
				get
				{
					System.Int32? data = entity.ContratoClientePeriodoservFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClientePeriodoservFk = null;
					else 
						entity.ContratoClientePeriodoservFk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Integer text; "-3" parses and is stored, because no range check exists here.
			/// </summary>
			public System.String ContratoClienteDiasaviso
			{
				get
				{
					System.Int32? data = entity.ContratoClienteDiasaviso;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteDiasaviso = null;
					else 
						entity.ContratoClienteDiasaviso = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Boolean text parsed with Convert.ToBoolean.
			/// </summary>
			public System.String ContratoClienteAvisar
			{
				get
				{
					System.Boolean? data = entity.ContratoClienteAvisar;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteAvisar = null;
					else 
						entity.ContratoClienteAvisar = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Integer text for an Int32 foreign-key column.
			/// </summary>
			public System.String ContratoClienteFormapagoFk
			{
				get
				{
					System.Int32? data = entity.ContratoClienteFormapagoFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteFormapagoFk = null;
					else 
						entity.ContratoClienteFormapagoFk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Integer text, unlike the string-typed ContratoClienteClicondicionPagoFk.
			/// </summary>
			public System.String ContratoClienteCondicionpagoFk
			{
				get
				{
					System.Int32? data = entity.ContratoClienteCondicionpagoFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClienteCondicionpagoFk = null;
					else 
						entity.ContratoClienteCondicionpagoFk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Last wrapper property, with culture-dependent date text like the other DateTime
			/// columns.
			/// </summary>
			public System.String ContratoClientePrimerrecibo
			{
				get
				{
					System.DateTime? data = entity.ContratoClientePrimerrecibo;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContratoClientePrimerrecibo = null;
					else 
						entity.ContratoClientePrimerrecibo = Convert.ToDateTime(value);
				}
			}
			

			/// <summary>
			/// The wrapped entity, set once in the constructor; every property above reads and
			/// writes through it.
			/// </summary>
			private esErpContratoCliente entity;
		}
	}
}
