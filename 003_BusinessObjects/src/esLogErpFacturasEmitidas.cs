/*
 * Maps one database record onto an EntitySpaces entity, exposing each column as a nullable typed
 * property that reads and writes the underlying DataRow through the esEntity typed getters and
 * setters. A record is loaded by its Id key, either with a dynamic query from GetDynamicQuery or
 * with the stored procedure named by es.spLoadByPrimaryKey. A dynamic query is handed its
 * connection and its load callback by InitQuery, and the callback OnQueryLoaded copies the
 * returned table into the entity and allows at most one row. Values can also be written by name
 * through SetProperty and SetProperties. These route null and text through the nested esStrings
 * view, which converts text to the column's type, and route other values to the typed properties
 * after an exact runtime type check.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract single-record entity. Row, RowCount, AddNew, PopulateEntity and the typed Get and
	/// Set helpers come from esEntity; this class adds the property-to-column mapping, key loading
	/// and name-based assignment. [Serializable] allows binary serialization, and the cached
	/// esStrings wrapper is left out through its [NonSerialized] field.
	/// </summary>
	[Serializable]
	abstract public class esLogErpFacturasEmitidas : esEntity
	{
		/// <summary>
		/// Returns no query at this level. LoadByPrimaryKeyDynamic calls Where on whatever this
		/// returns, so the DynamicSQL load path works only in a derived class that overrides this
		/// to supply a query object. A query passed through InitQuery shares this entity's
		/// connection and hands its loaded table to OnQueryLoaded.
		/// </summary>
		virtual protected esLogErpFacturasEmitidasQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Creates an entity with no row yet. The first SetProperty call adds one through AddNew,
		/// and a successful load populates it through PopulateEntity.
		/// </summary>
		public esLogErpFacturasEmitidas()
		{
	
		}

		/// <summary>
		/// Wraps an existing DataRow by handing it to esEntity, so the typed properties read and
		/// write that row's columns instead of a newly added row.
		/// </summary>
		public esLogErpFacturasEmitidas(DataRow row)
			: base(row)
		{
	
		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Chooses the load path from the connection's configured SqlAccessType. DynamicSQL builds
		/// a query filtered on Id; any other access type falls back to the stored procedure. The
		/// result is whatever the chosen path returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same dispatch as the overload above, except that the caller's sqlAccessType decides the
		/// path for this call. The connection's own SqlAccessType is not read or changed.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 id)
		{	
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

        /// <summary>
        /// Loads by Id through the query object returned by GetDynamicQuery. Because the base
        /// returns null, this path depends on an override that supplies a real query.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
            esLogErpFacturasEmitidasQuery query = this.GetDynamicQuery();		
            // query.Id is a query column item, so the == operator builds a filter condition for
            // the query (Id equal to the argument, for example Id = 42) instead of comparing two
            // values in C#.
            query.Where(query.Id == id);

			// Load runs the filtered query and returns its flag. When the query was prepared by
			// InitQuery, the loaded table goes to OnQueryLoaded, which populates this entity and
			// throws if more than one row came back.
			return query.Load();
		}

		/// <summary>
		/// Loads by Id through the stored procedure named by es.spLoadByPrimaryKey. The key is
		/// passed as a single named parameter, and the method returns base.Load's result.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
            esParameters parms = new esParameters();
			// "Id" is the name the key is bound to in the procedure call, so it has to stay in
			// step with the parameter name that the stored procedure declares.
			parms.Add("Id", id);

			// esQueryType.StoredProcedure makes base.Load treat its second argument as a procedure
			// name rather than as query text.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Applies each dictionary entry in turn through SetProperty, in the dictionary's own key
		/// order. Nothing is rolled back: if a later key is unknown and SetProperty throws, the
		/// entries applied before it stay on the row.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException when the loop reaches it, after earlier keys have already been
			// applied.
			foreach (string propertyName in values.Keys)
			{
				// Each value is passed exactly as stored, so its runtime type picks the route
				// inside SetProperty. For example, the text "5" goes through esStrings conversion,
				// while a boxed 5 must match the column's type exactly.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Assigns a value to a column by property name and picks the route from the value's
		/// runtime type. Null and strings go through the esStrings view; other values reach the
		/// typed property only on an exact type match. A name missing from the metadata can still
		/// be written raw to a DataRow column of that name; any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// The setters need a row to write to, so one is added first. This also means a call on
			// an empty entity leaves a new row in place even when the name turns out to be unknown
			// and the call throws further down.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, such as "FechaRegistro", not by database column
			// name, such as "Fecha_Registro". Passing a column name that differs from its property
			// name misses the metadata and falls through to the raw DataRow branch.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			// A match means the name belongs to a mapped property. The switch cases below then
			// compare the name with ordinal string equality, so the spelling and letter case must
			// match exactly for any assignment to happen.
			if (col != null)
			{
				// The check compares the runtime type's full name, so only exact System.String
				// values take this branch. A null value lands here too; (string)null stays null,
				// and every esStrings setter turns null into a null column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Example: SetProperty("Id", "42") reaches str.Id, where Convert.ToInt32
						// gives 42. SetProperty("Id", "") clears Id to null, and SetProperty("Id",
						// "abc") throws FormatException from the conversion.
						case "Id": this.str.Id = (string)value; break; 							
						// Date text is parsed by Convert.ToDateTime under the current thread
						// culture. The same string can therefore yield a different date, or fail,
						// on a machine with different regional settings.
						case "FechaRegistro": this.str.FechaRegistro = (string)value; break; 							
						// For string columns such as Operacion, this switch is the only place that
						// assigns by name. A non-null value of another type for such a name goes
						// to the second switch, which has no case for it, and is ignored without
						// error.
						case "Operacion": this.str.Operacion = (string)value; break; 							
						case "IdFactura": this.str.IdFactura = (string)value; break; 							
						case "SerieFactura": this.str.SerieFactura = (string)value; break; 							
						case "NumeroFactura": this.str.NumeroFactura = (string)value; break; 							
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
						// Decimal columns convert their text with Convert.ToDecimal under the
						// current culture. For example "100" becomes 100m, while text that is not
						// a number in that culture throws FormatException.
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
						// Boolean columns accept only text that Convert.ToBoolean understands,
						// such as "true" or "False" in any letter case. Text like "1" or "yes"
						// throws FormatException.
						case "CecontaContab": this.str.CecontaContab = (string)value; break; 							
						case "Cobrado": this.str.Cobrado = (string)value; break; 							
						case "Total": this.str.Total = (string)value; break; 							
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
						case "IdObra": this.str.IdObra = (string)value; break; 							
						case "ImporAsig": this.str.ImporAsig = (string)value; break; 							
						// EnviadoSii takes its text the same way as the other Boolean columns, and
						// its date partner FechaEnvioSii is a separate case. Assigning one by name
						// never touches the other.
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
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type name equals the
					// column's CLR type exactly, with no widening or conversion. For example, an
					// Int64 5 for "Id" or an Int32 5 for "Base1" matches no condition and is
					// skipped without error, so the column keeps its old value.
					switch (name)
					{
						case "Id":
							// Only a boxed Int32 passes this test; the cast to Int32? then unboxes
							// it directly. Types such as Int16 or Int64 are not accepted, even
							// though their value would fit.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "FechaRegistro":
							// A DateTime value is stored as given. It is not formatted or parsed,
							// so unlike the text route through str.FechaRegistro, the thread
							// culture plays no part here.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaRegistro = (System.DateTime?)value;
							break;
						
						case "IdFactura":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFactura = (System.Int32?)value;
							break;
						
						case "NumeroFactura":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumeroFactura = (System.Int32?)value;
							break;
						
						case "FechaFactura":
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
							// Decimal columns need a boxed System.Decimal. A double such as 12.5
							// or an int such as 12 fails this test and the assignment is skipped.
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
							// Only a boxed Boolean is assigned here. Numeric flags such as 1 or 0
							// are skipped rather than converted to true or false.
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
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdObra = (System.Int32?)value;
							break;
						
						case "ImporAsig":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImporAsig = (System.Decimal?)value;
							break;
						
						case "EnviadoSii":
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
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Silicie = (System.Boolean?)value;
							break;
						
						case "FechaEnvSilicie":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaEnvSilicie = (System.DateTime?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Reached for a name that is not in the metadata but is a column of the row's
				// DataTable. The value is written raw through the DataRow indexer, which bypasses
				// the typed setters and the esStrings conversions and leaves the column's own
				// DataColumn type rules to apply.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name matches neither a mapped property nor a row column. A
				// plain Exception carries the name, and any row added by AddNew above stays in
				// place.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Each typed property maps one property name to one column name and reads or writes it
		/// through the esEntity helper for its CLR type. The string passed to the helper is the
		/// column name, and several differ from their property names, so these strings are the
		/// mapping to keep in step with the table.
		/// </summary>
		virtual public System.Int32? Id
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
		/// The property and column names differ here: FechaRegistro reads and writes column
		/// Fecha_Registro. SetProperty and esStrings use the property name, while raw DataRow
		/// access needs the column name.
		/// </summary>
		virtual public System.DateTime? FechaRegistro
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Registro");
			}

			set
			{
				base.SetSystemDateTime("Fecha_Registro", value);
			}
		}
		
		/// <summary>
		/// Operacion is a string column, so when it is set by name only the string switch in
		/// SetProperty can assign it.
		/// </summary>
		virtual public System.String Operacion
		{
			get
			{
				return base.GetSystemString("Operacion");
			}

			set
			{
				base.SetSystemString("Operacion", value);
			}
		}
		
		virtual public System.Int32? IdFactura
		{
			get
			{
				return base.GetSystemInt32("Id_Factura");
			}

			set
			{
				base.SetSystemInt32("Id_Factura", value);
			}
		}
		
		virtual public System.String SerieFactura
		{
			get
			{
				return base.GetSystemString("Serie_Factura");
			}

			set
			{
				base.SetSystemString("Serie_Factura", value);
			}
		}
		
		virtual public System.Int32? NumeroFactura
		{
			get
			{
				return base.GetSystemInt32("Numero_Factura");
			}

			set
			{
				base.SetSystemInt32("Numero_Factura", value);
			}
		}
		
		virtual public System.DateTime? FechaFactura
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Factura");
			}

			set
			{
				base.SetSystemDateTime("Fecha_Factura", value);
			}
		}
		
		virtual public System.Int32? EjercicioFactura
		{
			get
			{
				return base.GetSystemInt32("Ejercicio_Factura");
			}

			set
			{
				base.SetSystemInt32("Ejercicio_Factura", value);
			}
		}
		
		virtual public System.String CliNombre
		{
			get
			{
				return base.GetSystemString("Cli_Nombre");
			}

			set
			{
				base.SetSystemString("Cli_Nombre", value);
			}
		}
		
		virtual public System.String CliRazonSocial
		{
			get
			{
				return base.GetSystemString("Cli_Razon_Social");
			}

			set
			{
				base.SetSystemString("Cli_Razon_Social", value);
			}
		}
		
		virtual public System.String CliIdentificacionFiscal
		{
			get
			{
				// The column name is spelled Cli_identificacion_fiscal, with lower-case words
				// unlike its Pascal-case property. Any direct reference to the column must use
				// this exact spelling.
				return base.GetSystemString("Cli_identificacion_fiscal");
			}

			set
			{
				base.SetSystemString("Cli_identificacion_fiscal", value);
			}
		}
		
		virtual public System.String FormaPagoFk
		{
			get
			{
				return base.GetSystemString("Forma_Pago_fk");
			}

			set
			{
				base.SetSystemString("Forma_Pago_fk", value);
			}
		}
		
		virtual public System.String CliCalleFac
		{
			get
			{
				return base.GetSystemString("Cli_Calle_Fac");
			}

			set
			{
				base.SetSystemString("Cli_Calle_Fac", value);
			}
		}
		
		virtual public System.String CliLocalidadFac
		{
			get
			{
				return base.GetSystemString("Cli_Localidad_Fac");
			}

			set
			{
				base.SetSystemString("Cli_Localidad_Fac", value);
			}
		}
		
		/// <summary>
		/// Both the property and the column begin with a capital L (CLiNombreLocalidad,
		/// CLi_Nombre_Localidad). The switch cases in SetProperty compare names exactly, so the
		/// name CliNombreLocalidad would not match this case.
		/// </summary>
		virtual public System.String CLiNombreLocalidad
		{
			get
			{
				return base.GetSystemString("CLi_Nombre_Localidad");
			}

			set
			{
				base.SetSystemString("CLi_Nombre_Localidad", value);
			}
		}
		
		virtual public System.String CliProvinciaFac
		{
			get
			{
				return base.GetSystemString("Cli_Provincia_Fac");
			}

			set
			{
				base.SetSystemString("Cli_Provincia_Fac", value);
			}
		}
		
		virtual public System.String CliNombreProvincia
		{
			get
			{
				return base.GetSystemString("Cli_Nombre_Provincia");
			}

			set
			{
				base.SetSystemString("Cli_Nombre_Provincia", value);
			}
		}
		
		/// <summary>
		/// Unlike the neighbouring address fields, which are strings, this field holds an Int32.
		/// Text set by name for it therefore goes through Convert.ToInt32 in esStrings and fails on
		/// anything that is not a whole number.
		/// </summary>
		virtual public System.Int32? CliPaisFac
		{
			get
			{
				return base.GetSystemInt32("Cli_Pais_Fac");
			}

			set
			{
				base.SetSystemInt32("Cli_Pais_Fac", value);
			}
		}
		
		virtual public System.String CliNombrePais
		{
			get
			{
				return base.GetSystemString("Cli_Nombre_Pais");
			}

			set
			{
				base.SetSystemString("Cli_Nombre_Pais", value);
			}
		}
		
		virtual public System.String CliCodPostalFac
		{
			get
			{
				return base.GetSystemString("Cli_CodPostal_Fac");
			}

			set
			{
				base.SetSystemString("Cli_CodPostal_Fac", value);
			}
		}
		
		/// <summary>
		/// This street-type field is also an Int32 rather than text. SetProperty's typed branch
		/// accepts only a boxed Int32 for it, and the esStrings route needs numeric text.
		/// </summary>
		virtual public System.Int32? CliTipoCalleFac
		{
			get
			{
				return base.GetSystemInt32("Cli_Tipo_Calle_Fac");
			}

			set
			{
				base.SetSystemInt32("Cli_Tipo_Calle_Fac", value);
			}
		}
		
		virtual public System.String CliOLocalidadFac
		{
			get
			{
				return base.GetSystemString("Cli_O_Localidad_Fac");
			}

			set
			{
				base.SetSystemString("Cli_O_Localidad_Fac", value);
			}
		}
		
		virtual public System.Int32? CodCliente
		{
			get
			{
				return base.GetSystemInt32("Cod_Cliente");
			}

			set
			{
				base.SetSystemInt32("Cod_Cliente", value);
			}
		}
		
		virtual public System.Int32? Agente
		{
			get
			{
				return base.GetSystemInt32("Agente");
			}

			set
			{
				base.SetSystemInt32("Agente", value);
			}
		}
		
		/// <summary>
		/// Base1, Iva1, ImpIva1, Rec1 and ImpRec1 form the first of three groups with the same
		/// shape; the second and third groups repeat it with the suffixes 2 and 3. Each one is an
		/// independent nullable decimal column, and nothing in this class works out one from
		/// another.
		/// </summary>
		virtual public System.Decimal? Base1
		{
			get
			{
				return base.GetSystemDecimal("Base1");
			}

			set
			{
				base.SetSystemDecimal("Base1", value);
			}
		}
		
		virtual public System.Decimal? Iva1
		{
			get
			{
				return base.GetSystemDecimal("Iva1");
			}

			set
			{
				base.SetSystemDecimal("Iva1", value);
			}
		}
		
		virtual public System.Decimal? ImpIva1
		{
			get
			{
				return base.GetSystemDecimal("Imp_Iva1");
			}

			set
			{
				base.SetSystemDecimal("Imp_Iva1", value);
			}
		}
		
		virtual public System.Decimal? Rec1
		{
			get
			{
				return base.GetSystemDecimal("Rec1");
			}

			set
			{
				base.SetSystemDecimal("Rec1", value);
			}
		}
		
		virtual public System.Decimal? ImpRec1
		{
			get
			{
				// Column Imp_rec1 uses a lower-case "rec", while its matching VAT column is
				// Imp_Iva1. The same spelling pattern repeats in Imp_rec2 and Imp_rec3.
				return base.GetSystemDecimal("Imp_rec1");
			}

			set
			{
				base.SetSystemDecimal("Imp_rec1", value);
			}
		}
		
		virtual public System.Decimal? Base2
		{
			get
			{
				return base.GetSystemDecimal("Base2");
			}

			set
			{
				base.SetSystemDecimal("Base2", value);
			}
		}
		
		virtual public System.Decimal? Iva2
		{
			get
			{
				return base.GetSystemDecimal("Iva2");
			}

			set
			{
				base.SetSystemDecimal("Iva2", value);
			}
		}
		
		virtual public System.Decimal? ImpIva2
		{
			get
			{
				return base.GetSystemDecimal("Imp_Iva2");
			}

			set
			{
				base.SetSystemDecimal("Imp_Iva2", value);
			}
		}
		
		virtual public System.Decimal? Rec2
		{
			get
			{
				return base.GetSystemDecimal("Rec2");
			}

			set
			{
				base.SetSystemDecimal("Rec2", value);
			}
		}
		
		virtual public System.Decimal? ImpRec2
		{
			get
			{
				return base.GetSystemDecimal("Imp_rec2");
			}

			set
			{
				base.SetSystemDecimal("Imp_rec2", value);
			}
		}
		
		virtual public System.Decimal? Base3
		{
			get
			{
				return base.GetSystemDecimal("Base3");
			}

			set
			{
				base.SetSystemDecimal("Base3", value);
			}
		}
		
		virtual public System.Decimal? Iva3
		{
			get
			{
				return base.GetSystemDecimal("Iva3");
			}

			set
			{
				base.SetSystemDecimal("Iva3", value);
			}
		}
		
		virtual public System.Decimal? ImpIva3
		{
			get
			{
				return base.GetSystemDecimal("Imp_Iva3");
			}

			set
			{
				base.SetSystemDecimal("Imp_Iva3", value);
			}
		}
		
		virtual public System.Decimal? Rec3
		{
			get
			{
				return base.GetSystemDecimal("Rec3");
			}

			set
			{
				base.SetSystemDecimal("Rec3", value);
			}
		}
		
		virtual public System.Decimal? ImpRec3
		{
			get
			{
				return base.GetSystemDecimal("Imp_rec3");
			}

			set
			{
				base.SetSystemDecimal("Imp_rec3", value);
			}
		}
		
		/// <summary>
		/// The property is Boolean?, so besides true and false it can carry null. Through the
		/// esStrings view, null reads as an empty string rather than "False".
		/// </summary>
		virtual public System.Boolean? CecontaContab
		{
			get
			{
				return base.GetSystemBoolean("Ceconta_Contab");
			}

			set
			{
				base.SetSystemBoolean("Ceconta_Contab", value);
			}
		}
		
		virtual public System.Decimal? Cobrado
		{
			get
			{
				return base.GetSystemDecimal("Cobrado");
			}

			set
			{
				base.SetSystemDecimal("Cobrado", value);
			}
		}
		
		virtual public System.Decimal? Total
		{
			get
			{
				return base.GetSystemDecimal("Total");
			}

			set
			{
				base.SetSystemDecimal("Total", value);
			}
		}
		
		/// <summary>
		/// Here the property and column names match exactly (IdDelegacion), so the same name works
		/// both for SetProperty and for raw DataRow access.
		/// </summary>
		virtual public System.Int32? IdDelegacion
		{
			get
			{
				return base.GetSystemInt32("IdDelegacion");
			}

			set
			{
				base.SetSystemInt32("IdDelegacion", value);
			}
		}
		
		virtual public System.Decimal? BaseRetencion
		{
			get
			{
				return base.GetSystemDecimal("BaseRetencion");
			}

			set
			{
				base.SetSystemDecimal("BaseRetencion", value);
			}
		}
		
		virtual public System.Decimal? PorcentRetencion
		{
			get
			{
				return base.GetSystemDecimal("PorcentRetencion");
			}

			set
			{
				base.SetSystemDecimal("PorcentRetencion", value);
			}
		}
		
		virtual public System.Decimal? ImporteRetencion
		{
			get
			{
				return base.GetSystemDecimal("ImporteRetencion");
			}

			set
			{
				base.SetSystemDecimal("ImporteRetencion", value);
			}
		}
		
		virtual public System.Decimal? TotalCobrar
		{
			get
			{
				return base.GetSystemDecimal("Total_Cobrar");
			}

			set
			{
				base.SetSystemDecimal("Total_Cobrar", value);
			}
		}
		
		virtual public System.DateTime? FechaPago
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Pago");
			}

			set
			{
				base.SetSystemDateTime("Fecha_Pago", value);
			}
		}
		
		virtual public System.Decimal? Penalizacion
		{
			get
			{
				return base.GetSystemDecimal("Penalizacion");
			}

			set
			{
				base.SetSystemDecimal("Penalizacion", value);
			}
		}
		
		/// <summary>
		/// This column and the next few (fecha_llegada, cod_puerto, nom_puerto, observaciones) have
		/// all-lower-case names, which is the spelling used to reach them in the row.
		/// </summary>
		virtual public System.DateTime? FechaSalida
		{
			get
			{
				return base.GetSystemDateTime("fecha_salida");
			}

			set
			{
				base.SetSystemDateTime("fecha_salida", value);
			}
		}
		
		virtual public System.DateTime? FechaLlegada
		{
			get
			{
				return base.GetSystemDateTime("fecha_llegada");
			}

			set
			{
				base.SetSystemDateTime("fecha_llegada", value);
			}
		}
		
		virtual public System.Int32? CodPuerto
		{
			get
			{
				return base.GetSystemInt32("cod_puerto");
			}

			set
			{
				base.SetSystemInt32("cod_puerto", value);
			}
		}
		
		virtual public System.String NomPuerto
		{
			get
			{
				return base.GetSystemString("nom_puerto");
			}

			set
			{
				base.SetSystemString("nom_puerto", value);
			}
		}
		
		virtual public System.String Observaciones
		{
			get
			{
				return base.GetSystemString("observaciones");
			}

			set
			{
				base.SetSystemString("observaciones", value);
			}
		}
		
		virtual public System.Int32? BuquesNumPales
		{
			get
			{
				return base.GetSystemInt32("Buques_Num_Pales");
			}

			set
			{
				base.SetSystemInt32("Buques_Num_Pales", value);
			}
		}
		
		/// <summary>
		/// BuquesPesoPales is a decimal, while BuquesNumPales above is an Int32. SetProperty's
		/// typed branch needs a boxed Decimal for this one and a boxed Int32 for the other.
		/// </summary>
		virtual public System.Decimal? BuquesPesoPales
		{
			get
			{
				return base.GetSystemDecimal("Buques_peso_pales");
			}

			set
			{
				base.SetSystemDecimal("Buques_peso_pales", value);
			}
		}
		
		virtual public System.Int32? IdObra
		{
			get
			{
				return base.GetSystemInt32("IdObra");
			}

			set
			{
				base.SetSystemInt32("IdObra", value);
			}
		}
		
		virtual public System.Decimal? ImporAsig
		{
			get
			{
				return base.GetSystemDecimal("impor_asig");
			}

			set
			{
				base.SetSystemDecimal("impor_asig", value);
			}
		}
		
		/// <summary>
		/// EnviadoSii and FechaEnvioSii are separate columns. Nothing in this class sets the date
		/// when the flag changes, or the other way round.
		/// </summary>
		virtual public System.Boolean? EnviadoSii
		{
			get
			{
				return base.GetSystemBoolean("Enviado_Sii");
			}

			set
			{
				base.SetSystemBoolean("Enviado_Sii", value);
			}
		}
		
		virtual public System.DateTime? FechaEnvioSii
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Envio_Sii");
			}

			set
			{
				base.SetSystemDateTime("Fecha_Envio_Sii", value);
			}
		}
		
		virtual public System.Int32? IdDepartamento
		{
			get
			{
				return base.GetSystemInt32("id_departamento");
			}

			set
			{
				base.SetSystemInt32("id_departamento", value);
			}
		}
		
		/// <summary>
		/// The same pairing holds for EnviadoCeGes and FechaEnvioCeGes, with IdCeGes as a third,
		/// independent Int32 column. Each of the three is read and written on its own.
		/// </summary>
		virtual public System.Boolean? EnviadoCeGes
		{
			get
			{
				return base.GetSystemBoolean("Enviado_CeGes");
			}

			set
			{
				base.SetSystemBoolean("Enviado_CeGes", value);
			}
		}
		
		virtual public System.DateTime? FechaEnvioCeGes
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Envio_CeGes");
			}

			set
			{
				base.SetSystemDateTime("Fecha_Envio_CeGes", value);
			}
		}
		
		virtual public System.Int32? IdCeGes
		{
			get
			{
				return base.GetSystemInt32("Id_CeGes");
			}

			set
			{
				base.SetSystemInt32("Id_CeGes", value);
			}
		}
		
		virtual public System.Decimal? PorcGarantia
		{
			get
			{
				return base.GetSystemDecimal("porc_garantia");
			}

			set
			{
				base.SetSystemDecimal("porc_garantia", value);
			}
		}
		
		virtual public System.Decimal? TotalLiquido
		{
			get
			{
				return base.GetSystemDecimal("total_liquido");
			}

			set
			{
				base.SetSystemDecimal("total_liquido", value);
			}
		}
		
		virtual public System.String FacturaTitulo
		{
			get
			{
				return base.GetSystemString("factura_titulo");
			}

			set
			{
				base.SetSystemString("factura_titulo", value);
			}
		}
		
		virtual public System.String FacturaReferencia
		{
			get
			{
				return base.GetSystemString("factura_referencia");
			}

			set
			{
				base.SetSystemString("factura_referencia", value);
			}
		}
		
		virtual public System.String FacturaLicitacion
		{
			get
			{
				return base.GetSystemString("factura_licitacion");
			}

			set
			{
				base.SetSystemString("factura_licitacion", value);
			}
		}
		
		virtual public System.Int32? TipoOpera
		{
			get
			{
				return base.GetSystemInt32("Tipo_Opera");
			}

			set
			{
				base.SetSystemInt32("Tipo_Opera", value);
			}
		}
		
		virtual public System.Int32? IdLiquidacion
		{
			get
			{
				return base.GetSystemInt32("Id_Liquidacion");
			}

			set
			{
				base.SetSystemInt32("Id_Liquidacion", value);
			}
		}
		
		/// <summary>
		/// RangoIni and RangoFin are stored as text, and this class applies no conversion between
		/// them and no check that they form a valid range.
		/// </summary>
		virtual public System.String RangoIni
		{
			get
			{
				return base.GetSystemString("rango_ini");
			}

			set
			{
				base.SetSystemString("rango_ini", value);
			}
		}
		
		virtual public System.String RangoFin
		{
			get
			{
				return base.GetSystemString("rango_fin");
			}

			set
			{
				base.SetSystemString("rango_fin", value);
			}
		}
		
		virtual public System.String CliPrefijo
		{
			get
			{
				return base.GetSystemString("cli_prefijo");
			}

			set
			{
				base.SetSystemString("cli_prefijo", value);
			}
		}
		
		/// <summary>
		/// Boolean flag stored in column factura_acuenta. By name it accepts either a boxed Boolean
		/// or text that Convert.ToBoolean can parse.
		/// </summary>
		virtual public System.Boolean? FacturaAcuenta
		{
			get
			{
				return base.GetSystemBoolean("factura_acuenta");
			}

			set
			{
				base.SetSystemBoolean("factura_acuenta", value);
			}
		}
		
		virtual public System.DateTime? FechaEnvio
		{
			get
			{
				return base.GetSystemDateTime("fecha_envio");
			}

			set
			{
				base.SetSystemDateTime("fecha_envio", value);
			}
		}
		
		virtual public System.DateTime? FechaRecepcion
		{
			get
			{
				return base.GetSystemDateTime("fecha_recepcion");
			}

			set
			{
				base.SetSystemDateTime("fecha_recepcion", value);
			}
		}
		
		virtual public System.DateTime? FechaEnvioCliente
		{
			get
			{
				return base.GetSystemDateTime("fecha_envio_cliente");
			}

			set
			{
				base.SetSystemDateTime("fecha_envio_cliente", value);
			}
		}
		
		/// <summary>
		/// Silicie is a Boolean flag with its own date column, FechaEnvSilicie, below. The two are
		/// written independently.
		/// </summary>
		virtual public System.Boolean? Silicie
		{
			get
			{
				return base.GetSystemBoolean("silicie");
			}

			set
			{
				base.SetSystemBoolean("silicie", value);
			}
		}
		
		virtual public System.DateTime? FechaEnvSilicie
		{
			get
			{
				return base.GetSystemDateTime("fecha_env_silicie");
			}

			set
			{
				base.SetSystemDateTime("fecha_env_silicie", value);
			}
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// Exposes every column as text through one cached esStrings instance. [Browsable(false)]
		/// hides the property from property grids, so the text view does not appear next to the
		/// typed properties.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The wrapper is created on first access and then reused, so every caller shares
				// one wrapper bound to this entity. After deserialization the field is null again
				// and the wrapper is rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		#endregion
		
		/// <summary>
		/// The wrapper holds a back-reference to the entity and is left out of serialization. The
		/// str getter recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		#region Query Logic
		/// <summary>
		/// Prepares a query to work on behalf of this entity. The delegate set here is how a loaded
		/// table reaches OnQueryLoaded, and the connection assignment makes the query use the
		/// entity's connection.
		/// </summary>
		protected void InitQuery(esLogErpFacturasEmitidasQuery query)
		{
			// Binds the callback to this specific entity instance, so a query prepared here fills
			// this entity and no other one.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The connection is read through the IEntity interface, so the query runs against the
			// same connection settings the entity uses.
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// DebuggerNonUserCode makes the debugger treat this method as non-user code and step over
		/// it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills the entity from the table, and its result becomes the return
			// value. Population happens before the row-count check, so the entity already holds
			// the data when that check throws.
			bool val = this.PopulateEntity(table);

			// The entity stands for a single record. A query returning three rows throws here,
			// while zero or one row passes and returns the populate result.
			if (this.RowCount > 1)
			{
				throw new Exception("esLogErpFacturasEmitidas can only hold one record of data");
			}
			
			// Returns the populate flag unchanged to the query's Load, which hands it back as the
			// result of the load.
			return val;
		}
		#endregion		

		/// <summary>
		/// Text view over the entity. Each property reads the typed value and formats it with
		/// Convert.ToString, and writes by converting text back with the matching Convert method.
		/// Null and empty text both become null on write, and null reads back as an empty string,
		/// so this view cannot store an empty string in a string column.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Stores the owning entity. The wrapper has no state of its own, and every get or set
			/// goes straight to the entity's typed properties.
			/// </summary>
			public esStrings(esLogErpFacturasEmitidas entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Convert.ToString formats the boxed Int32 under the current culture; an Int32
					// of 42 gives "42".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Null and empty text clear the column. Otherwise Convert.ToInt32 parses the
					// text and throws FormatException for "4a" or an all-space string, and
					// OverflowException for "3000000000", which exceeds Int32.MaxValue
					// (2147483647).
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String FechaRegistro
			{
				get
				{
					System.DateTime? data = entity.FechaRegistro;
					// The DateTime is formatted with the current culture's general date-and-time
					// pattern. The text, and how the setter parses it back, therefore depend on
					// the thread culture.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Parsing uses Convert.ToDateTime under the current culture, so text with day
					// and month in one order can be read with them swapped, or rejected, under
					// another culture.
					if (value == null || value.Length == 0)
						entity.FechaRegistro = null;
					else
						entity.FechaRegistro = Convert.ToDateTime(value);
				}
			}
				
			public System.String Operacion
			{
				get
				{
					System.String data = entity.Operacion;
					// For string columns the conversion passes the value through unchanged; its
					// only effect is to turn null into an empty string.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Convert.ToString(value) returns the same text, so the value is stored as
					// given; only empty text is changed, to null.
					if (value == null || value.Length == 0)
						entity.Operacion = null;
					else
						entity.Operacion = Convert.ToString(value);
				}
			}
				
			public System.String IdFactura
			{
				get
				{
					System.Int32? data = entity.IdFactura;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.IdFactura = null;
					else
						entity.IdFactura = Convert.ToInt32(value);
				}
			}
				
			public System.String SerieFactura
			{
				get
				{
					System.String data = entity.SerieFactura;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.SerieFactura = null;
					else
						entity.SerieFactura = Convert.ToString(value);
				}
			}
				
			public System.String NumeroFactura
			{
				get
				{
					System.Int32? data = entity.NumeroFactura;
					// NumeroFactura round-trips through plain digits: 1234 reads as "1234", and
					// writing "1234" stores 1234. Text with group separators, such as "1,234", is
					// not accepted by Convert.ToInt32's integer parsing.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.NumeroFactura = null;
					else
						entity.NumeroFactura = Convert.ToInt32(value);
				}
			}
				
			public System.String FechaFactura
			{
				get
				{
					System.DateTime? data = entity.FechaFactura;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FechaFactura = null;
					else
						entity.FechaFactura = Convert.ToDateTime(value);
				}
			}
				
			public System.String EjercicioFactura
			{
				get
				{
					System.Int32? data = entity.EjercicioFactura;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.EjercicioFactura = null;
					else
						entity.EjercicioFactura = Convert.ToInt32(value);
				}
			}
				
			public System.String CliNombre
			{
				get
				{
					System.String data = entity.CliNombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.CliNombre = null;
					else
						entity.CliNombre = Convert.ToString(value);
				}
			}
				
			public System.String CliRazonSocial
			{
				get
				{
					System.String data = entity.CliRazonSocial;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.CliRazonSocial = null;
					else
						entity.CliRazonSocial = Convert.ToString(value);
				}
			}
				
			public System.String CliIdentificacionFiscal
			{
				get
				{
					System.String data = entity.CliIdentificacionFiscal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.CliIdentificacionFiscal = null;
					else
						entity.CliIdentificacionFiscal = Convert.ToString(value);
				}
			}
				
			public System.String FormaPagoFk
			{
				get
				{
					System.String data = entity.FormaPagoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FormaPagoFk = null;
					else
						entity.FormaPagoFk = Convert.ToString(value);
				}
			}
				
			public System.String CliCalleFac
			{
				get
				{
					System.String data = entity.CliCalleFac;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.CliCalleFac = null;
					else
						entity.CliCalleFac = Convert.ToString(value);
				}
			}
				
			public System.String CliLocalidadFac
			{
				get
				{
					System.String data = entity.CliLocalidadFac;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.CliLocalidadFac = null;
					else
						entity.CliLocalidadFac = Convert.ToString(value);
				}
			}
				
			public System.String CLiNombreLocalidad
			{
				get
				{
					System.String data = entity.CLiNombreLocalidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.CLiNombreLocalidad = null;
					else
						entity.CLiNombreLocalidad = Convert.ToString(value);
				}
			}
				
			public System.String CliProvinciaFac
			{
				get
				{
					System.String data = entity.CliProvinciaFac;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.CliProvinciaFac = null;
					else
						entity.CliProvinciaFac = Convert.ToString(value);
				}
			}
				
			public System.String CliNombreProvincia
			{
				get
				{
					System.String data = entity.CliNombreProvincia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.CliNombreProvincia = null;
					else
						entity.CliNombreProvincia = Convert.ToString(value);
				}
			}
				
			public System.String CliPaisFac
			{
				get
				{
					System.Int32? data = entity.CliPaisFac;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.CliPaisFac = null;
					else
						entity.CliPaisFac = Convert.ToInt32(value);
				}
			}
				
			public System.String CliNombrePais
			{
				get
				{
					System.String data = entity.CliNombrePais;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.CliNombrePais = null;
					else
						entity.CliNombrePais = Convert.ToString(value);
				}
			}
				
			public System.String CliCodPostalFac
			{
				get
				{
					System.String data = entity.CliCodPostalFac;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.CliCodPostalFac = null;
					else
						entity.CliCodPostalFac = Convert.ToString(value);
				}
			}
				
			public System.String CliTipoCalleFac
			{
				get
				{
					System.Int32? data = entity.CliTipoCalleFac;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.CliTipoCalleFac = null;
					else
						entity.CliTipoCalleFac = Convert.ToInt32(value);
				}
			}
				
			public System.String CliOLocalidadFac
			{
				get
				{
					System.String data = entity.CliOLocalidadFac;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.CliOLocalidadFac = null;
					else
						entity.CliOLocalidadFac = Convert.ToString(value);
				}
			}
				
			public System.String CodCliente
			{
				get
				{
					System.Int32? data = entity.CodCliente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.CodCliente = null;
					else
						entity.CodCliente = Convert.ToInt32(value);
				}
			}
				
			public System.String Agente
			{
				get
				{
					System.Int32? data = entity.Agente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Agente = null;
					else
						entity.Agente = Convert.ToInt32(value);
				}
			}
				
			public System.String Base1
			{
				get
				{
					System.Decimal? data = entity.Base1;
					// Decimal formatting uses the current culture's decimal separator, so 12.5m
					// reads as "12.5" or "12,5" depending on the thread culture.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Convert.ToDecimal also parses under the current culture. Text written with
					// one separator convention can fail, or yield a different number, under
					// another culture.
					if (value == null || value.Length == 0)
						entity.Base1 = null;
					else
						entity.Base1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Iva1
			{
				get
				{
					System.Decimal? data = entity.Iva1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Iva1 = null;
					else
						entity.Iva1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ImpIva1
			{
				get
				{
					System.Decimal? data = entity.ImpIva1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ImpIva1 = null;
					else
						entity.ImpIva1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Rec1
			{
				get
				{
					System.Decimal? data = entity.Rec1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Rec1 = null;
					else
						entity.Rec1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ImpRec1
			{
				get
				{
					System.Decimal? data = entity.ImpRec1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ImpRec1 = null;
					else
						entity.ImpRec1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Base2
			{
				get
				{
					System.Decimal? data = entity.Base2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Base2 = null;
					else
						entity.Base2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Iva2
			{
				get
				{
					System.Decimal? data = entity.Iva2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Iva2 = null;
					else
						entity.Iva2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ImpIva2
			{
				get
				{
					System.Decimal? data = entity.ImpIva2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ImpIva2 = null;
					else
						entity.ImpIva2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Rec2
			{
				get
				{
					System.Decimal? data = entity.Rec2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Rec2 = null;
					else
						entity.Rec2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ImpRec2
			{
				get
				{
					System.Decimal? data = entity.ImpRec2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ImpRec2 = null;
					else
						entity.ImpRec2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Base3
			{
				get
				{
					System.Decimal? data = entity.Base3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Base3 = null;
					else
						entity.Base3 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Iva3
			{
				get
				{
					System.Decimal? data = entity.Iva3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Iva3 = null;
					else
						entity.Iva3 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ImpIva3
			{
				get
				{
					System.Decimal? data = entity.ImpIva3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ImpIva3 = null;
					else
						entity.ImpIva3 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Rec3
			{
				get
				{
					System.Decimal? data = entity.Rec3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Rec3 = null;
					else
						entity.Rec3 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ImpRec3
			{
				get
				{
					System.Decimal? data = entity.ImpRec3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ImpRec3 = null;
					else
						entity.ImpRec3 = Convert.ToDecimal(value);
				}
			}
				
			public System.String CecontaContab
			{
				get
				{
					System.Boolean? data = entity.CecontaContab;
					// A Boolean formats as "True" or "False", and the setter's Convert.ToBoolean
					// accepts both back, so the text view round-trips this column.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case, with
					// surrounding spaces allowed. Text such as "1", "0" or "yes" throws
					// FormatException.
					if (value == null || value.Length == 0)
						entity.CecontaContab = null;
					else
						entity.CecontaContab = Convert.ToBoolean(value);
				}
			}
				
			public System.String Cobrado
			{
				get
				{
					System.Decimal? data = entity.Cobrado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Cobrado = null;
					else
						entity.Cobrado = Convert.ToDecimal(value);
				}
			}
				
			public System.String Total
			{
				get
				{
					System.Decimal? data = entity.Total;
					// Total goes through the same decimal formatting as the other amounts. For
					// example 150.75m gives "150.75" under a culture that uses a point as the
					// decimal separator.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Total = null;
					else
						entity.Total = Convert.ToDecimal(value);
				}
			}
				
			public System.String IdDelegacion
			{
				get
				{
					System.Int32? data = entity.IdDelegacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.IdDelegacion = null;
					else
						entity.IdDelegacion = Convert.ToInt32(value);
				}
			}
				
			public System.String BaseRetencion
			{
				get
				{
					System.Decimal? data = entity.BaseRetencion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.BaseRetencion = null;
					else
						entity.BaseRetencion = Convert.ToDecimal(value);
				}
			}
				
			public System.String PorcentRetencion
			{
				get
				{
					System.Decimal? data = entity.PorcentRetencion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PorcentRetencion = null;
					else
						entity.PorcentRetencion = Convert.ToDecimal(value);
				}
			}
				
			public System.String ImporteRetencion
			{
				get
				{
					System.Decimal? data = entity.ImporteRetencion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ImporteRetencion = null;
					else
						entity.ImporteRetencion = Convert.ToDecimal(value);
				}
			}
				
			public System.String TotalCobrar
			{
				get
				{
					System.Decimal? data = entity.TotalCobrar;
					// The string is taken from the typed TotalCobrar value as it stands; this view
					// does not compute it from other amounts, just as the typed property does not.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.TotalCobrar = null;
					else
						entity.TotalCobrar = Convert.ToDecimal(value);
				}
			}
				
			public System.String FechaPago
			{
				get
				{
					System.DateTime? data = entity.FechaPago;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FechaPago = null;
					else
						entity.FechaPago = Convert.ToDateTime(value);
				}
			}
				
			public System.String Penalizacion
			{
				get
				{
					System.Decimal? data = entity.Penalizacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Penalizacion = null;
					else
						entity.Penalizacion = Convert.ToDecimal(value);
				}
			}
				
			public System.String FechaSalida
			{
				get
				{
					System.DateTime? data = entity.FechaSalida;
					// FechaSalida is formatted independently of FechaLlegada below; no ordering
					// between the two dates is checked here.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FechaSalida = null;
					else
						entity.FechaSalida = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaLlegada
			{
				get
				{
					System.DateTime? data = entity.FechaLlegada;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FechaLlegada = null;
					else
						entity.FechaLlegada = Convert.ToDateTime(value);
				}
			}
				
			public System.String CodPuerto
			{
				get
				{
					System.Int32? data = entity.CodPuerto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.CodPuerto = null;
					else
						entity.CodPuerto = Convert.ToInt32(value);
				}
			}
				
			public System.String NomPuerto
			{
				get
				{
					System.String data = entity.NomPuerto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.NomPuerto = null;
					else
						entity.NomPuerto = Convert.ToString(value);
				}
			}
				
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Observaciones = null;
					else
						entity.Observaciones = Convert.ToString(value);
				}
			}
				
			public System.String BuquesNumPales
			{
				get
				{
					System.Int32? data = entity.BuquesNumPales;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.BuquesNumPales = null;
					else
						entity.BuquesNumPales = Convert.ToInt32(value);
				}
			}
				
			public System.String BuquesPesoPales
			{
				get
				{
					System.Decimal? data = entity.BuquesPesoPales;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.BuquesPesoPales = null;
					else
						entity.BuquesPesoPales = Convert.ToDecimal(value);
				}
			}
				
			public System.String IdObra
			{
				get
				{
					System.Int32? data = entity.IdObra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.IdObra = null;
					else
						entity.IdObra = Convert.ToInt32(value);
				}
			}
				
			public System.String ImporAsig
			{
				get
				{
					System.Decimal? data = entity.ImporAsig;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ImporAsig = null;
					else
						entity.ImporAsig = Convert.ToDecimal(value);
				}
			}
				
			public System.String EnviadoSii
			{
				get
				{
					System.Boolean? data = entity.EnviadoSii;
					// An unset flag reads as an empty string here, while a stored false reads as
					// "False", so the two states stay distinguishable in text.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.EnviadoSii = null;
					else
						entity.EnviadoSii = Convert.ToBoolean(value);
				}
			}
				
			public System.String FechaEnvioSii
			{
				get
				{
					System.DateTime? data = entity.FechaEnvioSii;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FechaEnvioSii = null;
					else
						entity.FechaEnvioSii = Convert.ToDateTime(value);
				}
			}
				
			public System.String IdDepartamento
			{
				get
				{
					System.Int32? data = entity.IdDepartamento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.IdDepartamento = null;
					else
						entity.IdDepartamento = Convert.ToInt32(value);
				}
			}
				
			public System.String EnviadoCeGes
			{
				get
				{
					System.Boolean? data = entity.EnviadoCeGes;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.EnviadoCeGes = null;
					else
						entity.EnviadoCeGes = Convert.ToBoolean(value);
				}
			}
				
			public System.String FechaEnvioCeGes
			{
				get
				{
					System.DateTime? data = entity.FechaEnvioCeGes;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FechaEnvioCeGes = null;
					else
						entity.FechaEnvioCeGes = Convert.ToDateTime(value);
				}
			}
				
			public System.String IdCeGes
			{
				get
				{
					System.Int32? data = entity.IdCeGes;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.IdCeGes = null;
					else
						entity.IdCeGes = Convert.ToInt32(value);
				}
			}
				
			public System.String PorcGarantia
			{
				get
				{
					System.Decimal? data = entity.PorcGarantia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PorcGarantia = null;
					else
						entity.PorcGarantia = Convert.ToDecimal(value);
				}
			}
				
			public System.String TotalLiquido
			{
				get
				{
					System.Decimal? data = entity.TotalLiquido;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.TotalLiquido = null;
					else
						entity.TotalLiquido = Convert.ToDecimal(value);
				}
			}
				
			public System.String FacturaTitulo
			{
				get
				{
					System.String data = entity.FacturaTitulo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FacturaTitulo = null;
					else
						entity.FacturaTitulo = Convert.ToString(value);
				}
			}
				
			public System.String FacturaReferencia
			{
				get
				{
					System.String data = entity.FacturaReferencia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FacturaReferencia = null;
					else
						entity.FacturaReferencia = Convert.ToString(value);
				}
			}
				
			public System.String FacturaLicitacion
			{
				get
				{
					System.String data = entity.FacturaLicitacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FacturaLicitacion = null;
					else
						entity.FacturaLicitacion = Convert.ToString(value);
				}
			}
				
			public System.String TipoOpera
			{
				get
				{
					System.Int32? data = entity.TipoOpera;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.TipoOpera = null;
					else
						entity.TipoOpera = Convert.ToInt32(value);
				}
			}
				
			public System.String IdLiquidacion
			{
				get
				{
					System.Int32? data = entity.IdLiquidacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.IdLiquidacion = null;
					else
						entity.IdLiquidacion = Convert.ToInt32(value);
				}
			}
				
			public System.String RangoIni
			{
				get
				{
					System.String data = entity.RangoIni;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.RangoIni = null;
					else
						entity.RangoIni = Convert.ToString(value);
				}
			}
				
			public System.String RangoFin
			{
				get
				{
					System.String data = entity.RangoFin;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.RangoFin = null;
					else
						entity.RangoFin = Convert.ToString(value);
				}
			}
				
			public System.String CliPrefijo
			{
				get
				{
					System.String data = entity.CliPrefijo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.CliPrefijo = null;
					else
						entity.CliPrefijo = Convert.ToString(value);
				}
			}
				
			public System.String FacturaAcuenta
			{
				get
				{
					System.Boolean? data = entity.FacturaAcuenta;
					// Same three-state text as the other Boolean columns: "", "True" or "False".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FacturaAcuenta = null;
					else
						entity.FacturaAcuenta = Convert.ToBoolean(value);
				}
			}
				
			public System.String FechaEnvio
			{
				get
				{
					System.DateTime? data = entity.FechaEnvio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FechaEnvio = null;
					else
						entity.FechaEnvio = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaRecepcion
			{
				get
				{
					System.DateTime? data = entity.FechaRecepcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FechaRecepcion = null;
					else
						entity.FechaRecepcion = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaEnvioCliente
			{
				get
				{
					System.DateTime? data = entity.FechaEnvioCliente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.FechaEnvioCliente = null;
					else
						entity.FechaEnvioCliente = Convert.ToDateTime(value);
				}
			}
				
			public System.String Silicie
			{
				get
				{
					System.Boolean? data = entity.Silicie;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Silicie = null;
					else
						entity.Silicie = Convert.ToBoolean(value);
				}
			}
				
			public System.String FechaEnvSilicie
			{
				get
				{
					System.DateTime? data = entity.FechaEnvSilicie;
					// The last of the date columns; like the others it formats date and time under
					// the current culture, and an empty string means the column holds null.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Clearing this date through the text view needs empty or null text; any other
					// text must parse as a date or the setter throws before the entity changes.
					if (value == null || value.Length == 0)
						entity.FechaEnvSilicie = null;
					else
						entity.FechaEnvSilicie = Convert.ToDateTime(value);
				}
			}
			

			/// <summary>
			/// Back-reference set once in the constructor. Every property in this wrapper reads and
			/// writes through it.
			/// </summary>
			private esLogErpFacturasEmitidas entity;
		}
	}
}
