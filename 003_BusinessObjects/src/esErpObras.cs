/*
 * Keeps one record of the erp_obras table in an EntitySpaces entity and moves its column values
 * between typed properties, string form and the database. Each typed property reads or writes its
 * column through the esEntity Get/SetSystem helpers, keyed by ErpObrasMetadata column names. The
 * nested esStrings class wraps those properties with string conversion, and SetProperty routes a
 * name/value pair to one or the other by the value's runtime type. Loading by primary key goes
 * either through the query that GetDynamicQuery supplies or through the stored procedure named by
 * es.spLoadByPrimaryKey, and OnQueryLoaded rejects results of more than one row. Four foreign-key
 * setters reset a cached parent-object field whenever the base setter returns true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so instances come from derived classes, which are also where a working
	/// GetDynamicQuery must be supplied. The class is serializable, but the lazily built string
	/// wrapper is excluded and is rebuilt on first use afterwards. The four protected internal
	/// parent fields below are marked CLS-noncompliant because C# flags a visible member whose name
	/// starts with an underscore. Each field is set to null by the setter of the key it belongs to:
	/// ObraNegocioFk, ResComercialFk, ResTecnicoFk and ObraEstadoFk.
	/// </summary>
	[Serializable]
	abstract public class esErpObras : esEntity
	{
        /// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal CrmNegocios _UpToCrmNegociosByObraNegocioFk;
        /// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpDependientes _UpToErpDependientesByResComercialFk;
        /// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpDependientes _UpToErpDependientesByResTecnicoFk;
        /// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpEstadosObra _UpToErpEstadosObraByObraEstadoFk;
	
		/// <summary>
		/// Hook for the query used by LoadByPrimaryKeyDynamic. That method calls Where and Load on
		/// the result without checking it, so a derived class that loads through dynamic SQL must
		/// override this to return a real esErpObrasQuery. InitQuery, further down, is what
		/// connects such a query's load callback and connection to this entity.
		/// </summary>
		virtual protected esErpObrasQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Creates an entity with no row behind it. The first SetProperty call adds one through
		/// AddNew if Row is still null; reading the typed properties before that depends on how
		/// esEntity treats a missing row.
		/// </summary>
		public esErpObras()
		{
		 
		}

		/// <summary>
		/// Wraps an existing DataRow, which is handed unchanged to the esEntity constructor. The
		/// typed properties and the esStrings wrapper then work against whatever row the base class
		/// holds.
		/// </summary>
		public esErpObras(DataRow row)
			: base(row)
		{
		 
		}

        #region LoadByPrimaryKey
        /// <summary>
        /// Loads an entity by primary key, using dynamic SQL or a stored procedure
        /// depending on the connection's access type.
        /// You can override this method in your business entity objects.
        /// </summary>
        /// <param name="obraId"></param>
		virtual public bool LoadByPrimaryKey(Int32 obraId)
		{			
			// Picks the load path from the access type configured on the entity's connection. Only
			// DynamicSQL uses the query from GetDynamicQuery; every other esSqlAccessType value
			// falls through to the stored-procedure path. The bool from the chosen loader is
			// returned unchanged, so its meaning is the same as that of query.Load or this.Load.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(obraId); 
			else
				return LoadByPrimaryKeyStoredProcedure(obraId);
		}

        /// <summary>
		/// Loads an entity by primary key using the given access method.
        /// You can override this method in your business entity objects.
		/// </summary>
		/// <param name="sqlAccessType">An enum designating the access method to use, DynamicSQL or StoredProcedures</param>
        /// <param name="obraId"></param>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Int32 obraId)
		{
			// Same dispatch as the overload above, but the caller's sqlAccessType decides and the
			// connection's own setting is not read. A caller can therefore force dynamic SQL on a
			// connection configured for stored procedures, or the reverse, for a single load.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(obraId); 
			else
				return LoadByPrimaryKeyStoredProcedure(obraId);
		}

		
		#region LoadByPrimaryKey - DYNAMIC
        /// <summary>
		/// Loads an entity by primary key using dynamic SQL.
		/// </summary>
		/// <param name="obraId"></param>
		/// <returns></returns>
        private bool LoadByPrimaryKeyDynamic(Int32 obraId)
		{
			// The query comes from the overridable hook, so its concrete type, connection and load
			// callback are whatever the derived class set up before returning it.
			esErpObrasQuery query = this.GetDynamicQuery();
			// query.ObraId == obraId uses the query column's operator to build the condition that
			// Where receives; it is not a C# comparison of two numbers. For obraId 42, the load is
			// limited to rows whose key column equals 42, and the primary key allows at most one.
			query.Where(query.ObraId == obraId);
			// Load runs the filtered query, and its bool travels back through LoadByPrimaryKey to
			// the caller untouched.
			return query.Load();
		}
		#endregion
		
		#region LoadByPrimaryKey - STORED PROCEDURE

		/// <summary>
		/// Stored-procedure counterpart of LoadByPrimaryKeyDynamic. It does not use GetDynamicQuery
		/// at all and goes through the entity's own Load, so it works even when no query hook is
		/// overridden.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(Int32 obraId)
		{
			esParameters parms = new esParameters();
			// The parameter name obra_id is the key column named in the ObraId property's mapping,
			// and the procedure named by es.spLoadByPrimaryKey receives the key under that name.
			// Renaming the parameter without changing the procedure would break the lookup.
			parms.Add("obra_id",obraId);
			// esQueryType.StoredProcedure tells Load to treat the second argument as a procedure
			// name rather than as SQL text, and the parameter collection built above is passed to
			// it.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
        
		#endregion
		
		/// <summary>
		/// Applies each dictionary entry through SetProperty, in the dictionary's enumeration
		/// order. The foreach casts every key to string, so a non-string key ends the loop with an
		/// InvalidCastException. An entry that SetProperty rejects throws out of the loop, and the
		/// entries already applied stay applied, because nothing is rolled back.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one column by property name from an untyped value. Null and string values are
		/// converted through the esStrings wrapper. Other values reach the typed property only when
		/// their runtime type is exactly the column's CLR type. A name unknown to the metadata but
		/// present as a column of the row's table is written raw, and any other name throws.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// AddNew runs before the name is checked at all, so a new row has already been added
			// even when the method then throws for an unknown name.
			if (this.Row == null) this.AddNew();
			
			// The lookup is by property name, the same spellings used in the case labels below. A
			// name the metadata does not know skips both switches and goes to the raw-column
			// fallback or the exception.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings share one branch because the esStrings setters handle both:
				// null or "" clears the column, and any other text is parsed to the column type.
				// The test compares the exact runtime type name, so a StringBuilder or a char is
				// not treated as text and goes to the typed branch instead.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Every property, String-typed ones included, has a case in this switch.
						// For example, "ObraId" with value "42" goes to str.ObraId, whose setter
						// runs Convert.ToInt32("42") and assigns 42 to ObraId; null or "" assigns
						// null instead. Text that does not parse, such as "4x", makes Convert
						// throw a FormatException that leaves SetProperty.
						case "ObraId":				this.str.ObraId = (string)value; break;								
						case "ObraCodigo":				this.str.ObraCodigo = (string)value; break;								
						case "ObraEjercicio":				this.str.ObraEjercicio = (string)value; break;								
						// For String columns the wrapper still turns "" into null, so
						// SetProperty("ObraNombre", "") stores null rather than an empty string,
						// unlike assigning "" to the typed ObraNombre property directly.
						case "ObraNombre":				this.str.ObraNombre = (string)value; break;								
						case "ObraDescripcion":				this.str.ObraDescripcion = (string)value; break;								
						case "ObraCodCliente":				this.str.ObraCodCliente = (string)value; break;								
						// Date text is parsed by Convert.ToDateTime under the current thread
						// culture, so the same string can give different dates, or fail to parse,
						// when the culture differs between the code that wrote it and this call.
						case "ObraFechaCreacion":				this.str.ObraFechaCreacion = (string)value; break;								
						case "ObraCodUsuario":				this.str.ObraCodUsuario = (string)value; break;								
						case "ObraCligrupoFk":				this.str.ObraCligrupoFk = (string)value; break;								
						case "ObraClinombre":				this.str.ObraClinombre = (string)value; break;								
						case "ObraClirazonSocial":				this.str.ObraClirazonSocial = (string)value; break;								
						case "ObraClitipoIdentificacionFk":				this.str.ObraClitipoIdentificacionFk = (string)value; break;								
						case "ObraCliidentificacionFiscal":				this.str.ObraCliidentificacionFiscal = (string)value; break;								
						case "ObraClitipoCalleEnv":				this.str.ObraClitipoCalleEnv = (string)value; break;								
						case "ObraClicalleEnv":				this.str.ObraClicalleEnv = (string)value; break;								
						case "ObraClilocalidadEnv":				this.str.ObraClilocalidadEnv = (string)value; break;								
						case "ObraCliprovEnvio":				this.str.ObraCliprovEnvio = (string)value; break;								
						case "ObraClipaisEnvio":				this.str.ObraClipaisEnvio = (string)value; break;								
						case "ObraClicalleFact":				this.str.ObraClicalleFact = (string)value; break;								
						case "ObraClilocalidadFact":				this.str.ObraClilocalidadFact = (string)value; break;								
						case "ObraCliprovinciaFact":				this.str.ObraCliprovinciaFact = (string)value; break;								
						case "ObraClipaisFact":				this.str.ObraClipaisFact = (string)value; break;								
						case "ObraClicodPostalEnvio":				this.str.ObraClicodPostalEnvio = (string)value; break;								
						case "ObraClicodPostalFact":				this.str.ObraClicodPostalFact = (string)value; break;								
						case "ObraClitelefono":				this.str.ObraClitelefono = (string)value; break;								
						case "ObraClitipoCalleFact":				this.str.ObraClitipoCalleFact = (string)value; break;								
						case "ObraClioLocalidadEnv":				this.str.ObraClioLocalidadEnv = (string)value; break;								
						case "ObraClioLocalidadFact":				this.str.ObraClioLocalidadFact = (string)value; break;								
						case "ObraCligrupoIva":				this.str.ObraCligrupoIva = (string)value; break;								
						case "ObraClicondicionPagoFk":				this.str.ObraClicondicionPagoFk = (string)value; break;								
						case "ObraClibancoCodigo":				this.str.ObraClibancoCodigo = (string)value; break;								
						case "ObraClibancoOficina":				this.str.ObraClibancoOficina = (string)value; break;								
						case "ObraClibancoDC":				this.str.ObraClibancoDC = (string)value; break;								
						case "ObraClibancoCuenta":				this.str.ObraClibancoCuenta = (string)value; break;								
						// Boolean columns parse with Convert.ToBoolean, which accepts the words
						// true and false in any letter case and with surrounding blanks, but
						// throws a FormatException for "1" or "0".
						case "ObraCliaplicaRE":				this.str.ObraCliaplicaRE = (string)value; break;								
						case "ObraClitelefonoFact":				this.str.ObraClitelefonoFact = (string)value; break;								
						case "ObraEstado":				this.str.ObraEstado = (string)value; break;								
						case "ObraFechainicio":				this.str.ObraFechainicio = (string)value; break;								
						case "ObraFechaprevistafin":				this.str.ObraFechaprevistafin = (string)value; break;								
						case "ObraFechafin":				this.str.ObraFechafin = (string)value; break;								
						// Integer text outside the Int32 range, for example "3000000000", which is
						// above 2147483647, makes Convert.ToInt32 throw an OverflowException
						// instead of wrapping around.
						case "ObraUnidades":				this.str.ObraUnidades = (string)value; break;								
						case "ObraActStockPasoDoc":				this.str.ObraActStockPasoDoc = (string)value; break;								
						case "ObraActStockCargo":				this.str.ObraActStockCargo = (string)value; break;								
						case "ObraFacturarMaterial":				this.str.ObraFacturarMaterial = (string)value; break;								
						case "ObraFacturarMaquinaria":				this.str.ObraFacturarMaquinaria = (string)value; break;								
						case "ObraFacturarManoObra":				this.str.ObraFacturarManoObra = (string)value; break;								
						case "ObraFacturarGasto":				this.str.ObraFacturarGasto = (string)value; break;								
						case "ObraTipoPrecioMaterialFac":				this.str.ObraTipoPrecioMaterialFac = (string)value; break;								
						case "ObraTipoPrecioMaterialNoFac":				this.str.ObraTipoPrecioMaterialNoFac = (string)value; break;								
						case "ObraTipoPrecioManoObraFac":				this.str.ObraTipoPrecioManoObraFac = (string)value; break;								
						case "ObraTipoPrecioManoObraNoFac":				this.str.ObraTipoPrecioManoObraNoFac = (string)value; break;								
						case "ObraTipoPrecioMaquinariaFac":				this.str.ObraTipoPrecioMaquinariaFac = (string)value; break;								
						case "ObraTipoPrecioMaquinariaNoFac":				this.str.ObraTipoPrecioMaquinariaNoFac = (string)value; break;								
						case "ObraTipoAcumularCargo":				this.str.ObraTipoAcumularCargo = (string)value; break;								
						case "ObraTipoAcumularPrecio":				this.str.ObraTipoAcumularPrecio = (string)value; break;								
						case "ObraFechaPrevistaInicio":				this.str.ObraFechaPrevistaInicio = (string)value; break;								
						case "ObraFechaAdjudicacion":				this.str.ObraFechaAdjudicacion = (string)value; break;								
						// Decimal text goes through Convert.ToDecimal under the current culture.
						// Under a culture with a comma as decimal separator, "1,5" gives 1.5,
						// while "1.5" is read with the dot as a group separator and gives 15.
						case "ObraDuracionPrevista":				this.str.ObraDuracionPrevista = (string)value; break;								
						case "ObraDuracionReal":				this.str.ObraDuracionReal = (string)value; break;								
						case "ObraTotalMaterialesPrevisto":				this.str.ObraTotalMaterialesPrevisto = (string)value; break;								
						case "ObraTotalMaterialesRealizado":				this.str.ObraTotalMaterialesRealizado = (string)value; break;								
						case "ObraTotalManoObraPrevisto":				this.str.ObraTotalManoObraPrevisto = (string)value; break;								
						case "ObraTotalManoObraRealizado":				this.str.ObraTotalManoObraRealizado = (string)value; break;								
						case "ObraTotalGastoPrevisto":				this.str.ObraTotalGastoPrevisto = (string)value; break;								
						case "ObraTotalGastoRealizado":				this.str.ObraTotalGastoRealizado = (string)value; break;								
						case "ObraTotalMaquinariaPrevisto":				this.str.ObraTotalMaquinariaPrevisto = (string)value; break;								
						case "ObraTotalMaquinariaRealizado":				this.str.ObraTotalMaquinariaRealizado = (string)value; break;								
						// The string route still ends in the typed ResTecnicoFk setter, so the
						// cached parent reference is reset here exactly as it would be after a
						// direct assignment.
						case "ResTecnicoFk":				this.str.ResTecnicoFk = (string)value; break;								
						case "ResComercialFk":				this.str.ResComercialFk = (string)value; break;								
						case "ObraNumero":				this.str.ObraNumero = (string)value; break;								
						case "ObraFacturarTercero":				this.str.ObraFacturarTercero = (string)value; break;								
						case "ObraTipoPrecioTerceroFac":				this.str.ObraTipoPrecioTerceroFac = (string)value; break;								
						case "ObraTipoPrecioTerceroNoFac":				this.str.ObraTipoPrecioTerceroNoFac = (string)value; break;								
						case "ObraTotalTerceroPrevisto":				this.str.ObraTotalTerceroPrevisto = (string)value; break;								
						case "ObraTotalTerceroRealizado":				this.str.ObraTotalTerceroRealizado = (string)value; break;								
						case "ObraTipoContratoFk":				this.str.ObraTipoContratoFk = (string)value; break;								
						case "ObraCreaServicio":				this.str.ObraCreaServicio = (string)value; break;								
						case "ObraServicioEspecial":				this.str.ObraServicioEspecial = (string)value; break;								
						case "ObraPrecioContrato":				this.str.ObraPrecioContrato = (string)value; break;								
						case "ObraEstadoFk":				this.str.ObraEstadoFk = (string)value; break;								
						case "ObraIddepartamento":				this.str.ObraIddepartamento = (string)value; break;								
						case "ObraTipoDesglose":				this.str.ObraTipoDesglose = (string)value; break;								
						case "ObraControlDepar":				this.str.ObraControlDepar = (string)value; break;								
						case "ObraFechaCertificacion":				this.str.ObraFechaCertificacion = (string)value; break;								
						case "ObraPorcGarantia":				this.str.ObraPorcGarantia = (string)value; break;								
						case "ObraFormaPagoGarantia":				this.str.ObraFormaPagoGarantia = (string)value; break;								
						case "ObraClasificaCargos":				this.str.ObraClasificaCargos = (string)value; break;								
						case "ObraClasificacionFk":				this.str.ObraClasificacionFk = (string)value; break;								
						case "ObraPrefijoEnv":				this.str.ObraPrefijoEnv = (string)value; break;								
						case "ObraPrefijoFac":				this.str.ObraPrefijoFac = (string)value; break;								
						case "ObraSinIva":				this.str.ObraSinIva = (string)value; break;								
						case "ObraPlanningAutomatico":				this.str.ObraPlanningAutomatico = (string)value; break;								
						// ObraTrabajadoresMontaje is Decimal, and the string route is the easy way
						// to give it a whole number: "3" becomes 3m here, while a boxed int 3 in
						// the branch below is rejected.
						case "ObraTrabajadoresMontaje":				this.str.ObraTrabajadoresMontaje = (string)value; break;								
						case "ObraTipoObra":				this.str.ObraTipoObra = (string)value; break;								
						case "ObraNegocioFk":				this.str.ObraNegocioFk = (string)value; break;								
						case "ObraPrecioHora":				this.str.ObraPrecioHora = (string)value; break;								
						case "ObraPrecioDesplazamiento":				this.str.ObraPrecioDesplazamiento = (string)value; break;								
					}
				}
				else
				{
					// This branch handles non-null values that are not strings. Each case assigns
					// only when the value's runtime type name equals the column's CLR type, so a
					// boxed long 42 for ObraId (System.Int64) or a double for a Decimal column is
					// skipped without error, and the column keeps its old value. String-typed
					// properties have no case here, so an int passed for ObraEjercicio reaches
					// default and is ignored.
					switch (name)
					{
						case "ObraId":
							
							// A boxed Int32 passes and is unboxed into Int32? for the property. An
							// Int16 or an Int64 holding the same number fails the name test and is
							// not assigned.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraId = (Int32?)value;
							break;
							
						case "ObraCodigo":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraCodigo = (Int32?)value;
							break;
							
						// Date columns accept only a boxed System.DateTime. A DateTimeOffset, or a
						// SqlDateTime from System.Data.SqlTypes, has a different type name and is
						// skipped.
						case "ObraFechaCreacion":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ObraFechaCreacion = (DateTime?)value;
							break;
							
						case "ObraClitipoIdentificacionFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraClitipoIdentificacionFk = (Int32?)value;
							break;
							
						case "ObraClitipoCalleEnv":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraClitipoCalleEnv = (Int32?)value;
							break;
							
						case "ObraClipaisEnvio":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraClipaisEnvio = (Int32?)value;
							break;
							
						case "ObraClipaisFact":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraClipaisFact = (Int32?)value;
							break;
							
						case "ObraClitipoCalleFact":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraClitipoCalleFact = (Int32?)value;
							break;
							
						// Boolean columns take only System.Boolean. An int 1 is skipped silently
						// here, while the text "1" in the string branch throws instead, so the two
						// routes react differently to the same intent.
						case "ObraCliaplicaRE":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraCliaplicaRE = (Boolean?)value;
							break;
							
						case "ObraEstado":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraEstado = (Int32?)value;
							break;
							
						case "ObraFechainicio":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ObraFechainicio = (DateTime?)value;
							break;
							
						case "ObraFechaprevistafin":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ObraFechaprevistafin = (DateTime?)value;
							break;
							
						case "ObraFechafin":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ObraFechafin = (DateTime?)value;
							break;
							
						case "ObraUnidades":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraUnidades = (Int32?)value;
							break;
							
						case "ObraActStockPasoDoc":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraActStockPasoDoc = (Boolean?)value;
							break;
							
						case "ObraActStockCargo":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraActStockCargo = (Boolean?)value;
							break;
							
						case "ObraFacturarMaterial":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraFacturarMaterial = (Boolean?)value;
							break;
							
						case "ObraFacturarMaquinaria":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraFacturarMaquinaria = (Boolean?)value;
							break;
							
						case "ObraFacturarManoObra":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraFacturarManoObra = (Boolean?)value;
							break;
							
						case "ObraFacturarGasto":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraFacturarGasto = (Boolean?)value;
							break;
							
						case "ObraFechaPrevistaInicio":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ObraFechaPrevistaInicio = (DateTime?)value;
							break;
							
						case "ObraFechaAdjudicacion":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ObraFechaAdjudicacion = (DateTime?)value;
							break;
							
						// Decimal columns need a boxed System.Decimal: 2.5m is stored, but 2.5
						// written as a double literal is System.Double and is skipped.
						case "ObraDuracionPrevista":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraDuracionPrevista = (Decimal?)value;
							break;
							
						case "ObraDuracionReal":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraDuracionReal = (Decimal?)value;
							break;
							
						case "ObraTotalMaterialesPrevisto":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraTotalMaterialesPrevisto = (Decimal?)value;
							break;
							
						case "ObraTotalMaterialesRealizado":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraTotalMaterialesRealizado = (Decimal?)value;
							break;
							
						case "ObraTotalManoObraPrevisto":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraTotalManoObraPrevisto = (Decimal?)value;
							break;
							
						case "ObraTotalManoObraRealizado":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraTotalManoObraRealizado = (Decimal?)value;
							break;
							
						case "ObraTotalGastoPrevisto":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraTotalGastoPrevisto = (Decimal?)value;
							break;
							
						case "ObraTotalGastoRealizado":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraTotalGastoRealizado = (Decimal?)value;
							break;
							
						case "ObraTotalMaquinariaPrevisto":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraTotalMaquinariaPrevisto = (Decimal?)value;
							break;
							
						case "ObraTotalMaquinariaRealizado":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraTotalMaquinariaRealizado = (Decimal?)value;
							break;
							
						// Assigning through the typed property rather than writing to the row
						// keeps the setter's side effect, which drops the cached ErpDependientes
						// for the technical key when the base setter returns true.
						case "ResTecnicoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ResTecnicoFk = (Int32?)value;
							break;
							
						case "ResComercialFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ResComercialFk = (Int32?)value;
							break;
							
						case "ObraNumero":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraNumero = (Int32?)value;
							break;
							
						case "ObraFacturarTercero":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraFacturarTercero = (Boolean?)value;
							break;
							
						case "ObraTotalTerceroPrevisto":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraTotalTerceroPrevisto = (Decimal?)value;
							break;
							
						case "ObraTotalTerceroRealizado":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraTotalTerceroRealizado = (Decimal?)value;
							break;
							
						case "ObraTipoContratoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraTipoContratoFk = (Int32?)value;
							break;
							
						case "ObraCreaServicio":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraCreaServicio = (Boolean?)value;
							break;
							
						case "ObraServicioEspecial":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraServicioEspecial = (Boolean?)value;
							break;
							
						case "ObraPrecioContrato":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraPrecioContrato = (Decimal?)value;
							break;
							
						// ObraEstado, a plain Int32 column handled earlier, and ObraEstadoFk are
						// separate properties. Only this one's setter touches the cached
						// ErpEstadosObra reference.
						case "ObraEstadoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraEstadoFk = (Int32?)value;
							break;
							
						case "ObraIddepartamento":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraIddepartamento = (Int32?)value;
							break;
							
						case "ObraTipoDesglose":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraTipoDesglose = (Boolean?)value;
							break;
							
						case "ObraControlDepar":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraControlDepar = (Boolean?)value;
							break;
							
						case "ObraFechaCertificacion":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ObraFechaCertificacion = (DateTime?)value;
							break;
							
						case "ObraPorcGarantia":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraPorcGarantia = (Decimal?)value;
							break;
							
						case "ObraFormaPagoGarantia":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraFormaPagoGarantia = (Int32?)value;
							break;
							
						case "ObraClasificaCargos":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraClasificaCargos = (Boolean?)value;
							break;
							
						case "ObraClasificacionFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraClasificacionFk = (Int32?)value;
							break;
							
						case "ObraSinIva":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraSinIva = (Boolean?)value;
							break;
							
						case "ObraPlanningAutomatico":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ObraPlanningAutomatico = (Boolean?)value;
							break;
							
						case "ObraTrabajadoresMontaje":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraTrabajadoresMontaje = (Decimal?)value;
							break;
							
						case "ObraTipoObra":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraTipoObra = (Int32?)value;
							break;
							
						// This is the last of the four keys whose setter resets a cached parent,
						// in this case the CrmNegocios field.
						case "ObraNegocioFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraNegocioFk = (Int32?)value;
							break;
							
						case "ObraPrecioHora":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraPrecioHora = (Decimal?)value;
							break;
							
						case "ObraPrecioDesplazamiento":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ObraPrecioDesplazamiento = (Decimal?)value;
							break;
						// Names that the metadata recognises but that have no case above, such as
						// the String properties given a non-string value, end here with no
						// assignment and no error.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Fallback for names the metadata does not know but the row's DataTable has as a
				// column. The value is stored as given, with no type check, no string conversion
				// and no cached-parent reset.
				this.Row[name] = value;
			}
			else
			{
				// Neither the metadata nor the table knows the name, so a plain Exception carries
				// it in the message. For example, SetProperty("Foo", 1) fails with "SetProperty
				// Error: 'Foo' not found".
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		
		/// <summary>
		/// Maps to erp_obras.obra_id
		/// </summary>
		virtual public Int32? ObraId
		{
			get
			{
				// Reads the primary-key column that LoadByPrimaryKeyDynamic filters on and that
				// the stored procedure receives as obra_id. The Int32? type lets the property
				// report no value, which str.ObraId turns into an empty string.
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraId);
			}
			
			set
			{
				// The key setter has no cached parent to reset, unlike the four foreign keys
				// further down, and the bool SetSystemInt32 returns is not used here.
				base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraId, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_Codigo
		/// </summary>
		virtual public Int32? ObraCodigo
		{
			get
			{
				// ObraCodigo is a separate Int32? column from ObraId and ObraNumero. None of the
				// load methods in this class filter on it.
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraCodigo);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraCodigo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_ejercicio
		/// </summary>
		virtual public String ObraEjercicio
		{
			get
			{
				// String columns are read through GetSystemString. The esStrings getter turns a
				// null from here into "", while this property hands back exactly what the base
				// returns.
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraEjercicio);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraEjercicio, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_nombre
		/// </summary>
		virtual public String ObraNombre
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraNombre);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_descripcion
		/// </summary>
		virtual public String ObraDescripcion
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraDescripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_codCliente
		/// </summary>
		virtual public String ObraCodCliente
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraCodCliente);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraCodCliente, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_fechaCreacion
		/// </summary>
		virtual public DateTime? ObraFechaCreacion
		{
			get
			{
				// Date columns are nullable DateTime. str.ObraFechaCreacion formats them with
				// DateTime.ToString() under the current culture and parses text back with
				// Convert.ToDateTime.
				return base.GetSystemDateTime(ErpObrasMetadata.ColumnNames.ObraFechaCreacion);
			}
			
			set
			{
				base.SetSystemDateTime(ErpObrasMetadata.ColumnNames.ObraFechaCreacion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_codUsuario
		/// </summary>
		virtual public String ObraCodUsuario
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraCodUsuario);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraCodUsuario, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_cligrupo_fk
		/// </summary>
		virtual public String ObraCligrupoFk
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraCligrupoFk);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraCligrupoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clinombre
		/// </summary>
		virtual public String ObraClinombre
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClinombre);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClinombre, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clirazonSocial
		/// </summary>
		virtual public String ObraClirazonSocial
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClirazonSocial);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClirazonSocial, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clitipoIdentificacion_fk
		/// </summary>
		virtual public Int32? ObraClitipoIdentificacionFk
		{
			get
			{
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraClitipoIdentificacionFk);
			}
			
			set
			{
				// Despite the Fk suffix, this key has no cached parent field, and the same holds
				// for ObraTipoContratoFk and ObraClasificacionFk. The setter only writes the
				// column, and the bool from SetSystemInt32 is discarded.
				base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraClitipoIdentificacionFk, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_cliidentificacionFiscal
		/// </summary>
		virtual public String ObraCliidentificacionFiscal
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraCliidentificacionFiscal);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraCliidentificacionFiscal, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clitipoCalleEnv
		/// </summary>
		virtual public Int32? ObraClitipoCalleEnv
		{
			get
			{
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraClitipoCalleEnv);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraClitipoCalleEnv, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clicalleEnv
		/// </summary>
		virtual public String ObraClicalleEnv
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClicalleEnv);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClicalleEnv, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clilocalidadEnv
		/// </summary>
		virtual public String ObraClilocalidadEnv
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClilocalidadEnv);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClilocalidadEnv, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_cliprovEnvio
		/// </summary>
		virtual public String ObraCliprovEnvio
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraCliprovEnvio);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraCliprovEnvio, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clipaisEnvio
		/// </summary>
		virtual public Int32? ObraClipaisEnvio
		{
			get
			{
				// ObraClipaisEnvio and ObraClipaisFact are separate Int32? columns. Setting one
				// leaves the other unchanged, because nothing in this class copies values between
				// them.
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraClipaisEnvio);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraClipaisEnvio, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clicalleFact
		/// </summary>
		virtual public String ObraClicalleFact
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClicalleFact);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClicalleFact, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clilocalidadFact
		/// </summary>
		virtual public String ObraClilocalidadFact
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClilocalidadFact);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClilocalidadFact, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_cliprovinciaFact
		/// </summary>
		virtual public String ObraCliprovinciaFact
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraCliprovinciaFact);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraCliprovinciaFact, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clipaisFact
		/// </summary>
		virtual public Int32? ObraClipaisFact
		{
			get
			{
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraClipaisFact);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraClipaisFact, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clicodPostalEnvio
		/// </summary>
		virtual public String ObraClicodPostalEnvio
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClicodPostalEnvio);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClicodPostalEnvio, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clicodPostalFact
		/// </summary>
		virtual public String ObraClicodPostalFact
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClicodPostalFact);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClicodPostalFact, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clitelefono
		/// </summary>
		virtual public String ObraClitelefono
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClitelefono);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClitelefono, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clitipoCalleFact
		/// </summary>
		virtual public Int32? ObraClitipoCalleFact
		{
			get
			{
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraClitipoCalleFact);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraClitipoCalleFact, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clioLocalidadEnv
		/// </summary>
		virtual public String ObraClioLocalidadEnv
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClioLocalidadEnv);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClioLocalidadEnv, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clioLocalidadFact
		/// </summary>
		virtual public String ObraClioLocalidadFact
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClioLocalidadFact);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClioLocalidadFact, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_cligrupoIva
		/// </summary>
		virtual public String ObraCligrupoIva
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraCligrupoIva);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraCligrupoIva, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clicondicionPago_fk
		/// </summary>
		virtual public String ObraClicondicionPagoFk
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClicondicionPagoFk);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClicondicionPagoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clibancoCodigo
		/// </summary>
		virtual public String ObraClibancoCodigo
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClibancoCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClibancoCodigo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clibancoOficina
		/// </summary>
		virtual public String ObraClibancoOficina
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClibancoOficina);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClibancoOficina, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clibancoDC
		/// </summary>
		virtual public String ObraClibancoDC
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClibancoDC);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClibancoDC, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clibancoCuenta
		/// </summary>
		virtual public String ObraClibancoCuenta
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClibancoCuenta);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClibancoCuenta, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_cliaplicaRE
		/// </summary>
		virtual public Boolean? ObraCliaplicaRE
		{
			get
			{
				// A three-state flag: true, false or no value. str.ObraCliaplicaRE shows these as
				// "True", "False" and "".
				return base.GetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraCliaplicaRE);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraCliaplicaRE, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clitelefonoFact
		/// </summary>
		virtual public String ObraClitelefonoFact
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraClitelefonoFact);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraClitelefonoFact, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_estado
		/// </summary>
		virtual public Int32? ObraEstado
		{
			get
			{
				// ObraEstado is distinct from ObraEstadoFk. Changing this one never clears the
				// cached ErpEstadosObra reference.
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraEstado);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraEstado, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_fechainicio
		/// </summary>
		virtual public DateTime? ObraFechainicio
		{
			get
			{
				return base.GetSystemDateTime(ErpObrasMetadata.ColumnNames.ObraFechainicio);
			}
			
			set
			{
				base.SetSystemDateTime(ErpObrasMetadata.ColumnNames.ObraFechainicio, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_fechaprevistafin
		/// </summary>
		virtual public DateTime? ObraFechaprevistafin
		{
			get
			{
				return base.GetSystemDateTime(ErpObrasMetadata.ColumnNames.ObraFechaprevistafin);
			}
			
			set
			{
				base.SetSystemDateTime(ErpObrasMetadata.ColumnNames.ObraFechaprevistafin, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_fechafin
		/// </summary>
		virtual public DateTime? ObraFechafin
		{
			get
			{
				return base.GetSystemDateTime(ErpObrasMetadata.ColumnNames.ObraFechafin);
			}
			
			set
			{
				base.SetSystemDateTime(ErpObrasMetadata.ColumnNames.ObraFechafin, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_unidades
		/// </summary>
		virtual public Int32? ObraUnidades
		{
			get
			{
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraUnidades);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraUnidades, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_act_stock_paso_doc
		/// </summary>
		virtual public Boolean? ObraActStockPasoDoc
		{
			get
			{
				return base.GetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraActStockPasoDoc);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraActStockPasoDoc, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_act_stock_cargo
		/// </summary>
		virtual public Boolean? ObraActStockCargo
		{
			get
			{
				return base.GetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraActStockCargo);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraActStockCargo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_facturar_material
		/// </summary>
		virtual public Boolean? ObraFacturarMaterial
		{
			get
			{
				// ObraFacturarMaterial, ObraFacturarMaquinaria, ObraFacturarManoObra,
				// ObraFacturarGasto and ObraFacturarTercero are independent Boolean? columns.
				// Setting one changes no other, and SetProperty accepts them only as
				// System.Boolean or as text that Convert.ToBoolean can parse.
				return base.GetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraFacturarMaterial);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraFacturarMaterial, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_facturar_maquinaria
		/// </summary>
		virtual public Boolean? ObraFacturarMaquinaria
		{
			get
			{
				return base.GetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraFacturarMaquinaria);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraFacturarMaquinaria, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_facturar_manoObra
		/// </summary>
		virtual public Boolean? ObraFacturarManoObra
		{
			get
			{
				return base.GetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraFacturarManoObra);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraFacturarManoObra, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_facturar_gasto
		/// </summary>
		virtual public Boolean? ObraFacturarGasto
		{
			get
			{
				return base.GetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraFacturarGasto);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraFacturarGasto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_tipo_precio_material_fac
		/// </summary>
		virtual public String ObraTipoPrecioMaterialFac
		{
			get
			{
				// The ObraTipoPrecio and ObraTipoAcumular columns are free String values. No set
				// of allowed values is checked here; any text, including "" when assigned through
				// the typed property, is passed to SetSystemString.
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoPrecioMaterialFac);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoPrecioMaterialFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_tipo_precio_material_noFac
		/// </summary>
		virtual public String ObraTipoPrecioMaterialNoFac
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoPrecioMaterialNoFac);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoPrecioMaterialNoFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_tipo_precio_manoObra_fac
		/// </summary>
		virtual public String ObraTipoPrecioManoObraFac
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoPrecioManoObraFac);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoPrecioManoObraFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_tipo_precio_manoObra_noFac
		/// </summary>
		virtual public String ObraTipoPrecioManoObraNoFac
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoPrecioManoObraNoFac);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoPrecioManoObraNoFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_tipo_precio_maquinaria_fac
		/// </summary>
		virtual public String ObraTipoPrecioMaquinariaFac
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoPrecioMaquinariaFac);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoPrecioMaquinariaFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_tipo_precio_maquinaria_noFac
		/// </summary>
		virtual public String ObraTipoPrecioMaquinariaNoFac
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoPrecioMaquinariaNoFac);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoPrecioMaquinariaNoFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_tipo_acumular_cargo
		/// </summary>
		virtual public String ObraTipoAcumularCargo
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoAcumularCargo);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoAcumularCargo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_tipo_acumular_precio
		/// </summary>
		virtual public String ObraTipoAcumularPrecio
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoAcumularPrecio);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoAcumularPrecio, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_fecha_prevista_inicio
		/// </summary>
		virtual public DateTime? ObraFechaPrevistaInicio
		{
			get
			{
				return base.GetSystemDateTime(ErpObrasMetadata.ColumnNames.ObraFechaPrevistaInicio);
			}
			
			set
			{
				base.SetSystemDateTime(ErpObrasMetadata.ColumnNames.ObraFechaPrevistaInicio, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_fecha_adjudicacion
		/// </summary>
		virtual public DateTime? ObraFechaAdjudicacion
		{
			get
			{
				return base.GetSystemDateTime(ErpObrasMetadata.ColumnNames.ObraFechaAdjudicacion);
			}
			
			set
			{
				base.SetSystemDateTime(ErpObrasMetadata.ColumnNames.ObraFechaAdjudicacion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_duracion_prevista
		/// </summary>
		virtual public Decimal? ObraDuracionPrevista
		{
			get
			{
				// Decimal? values keep their scale, so a stored 2.50m comes back as 2.50m, and str
				// shows it as "2.50" under a dot-decimal culture rather than "2.5".
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraDuracionPrevista);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraDuracionPrevista, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_duracion_real
		/// </summary>
		virtual public Decimal? ObraDuracionReal
		{
			get
			{
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraDuracionReal);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraDuracionReal, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_total_materiales_previsto
		/// </summary>
		virtual public Decimal? ObraTotalMaterialesPrevisto
		{
			get
			{
				// The ObraTotal…Previsto and ObraTotal…Realizado pairs are plain Decimal? columns.
				// Nothing in this class derives one from another or checks one against another;
				// each is read and written as stored.
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalMaterialesPrevisto);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalMaterialesPrevisto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_total_materiales_realizado
		/// </summary>
		virtual public Decimal? ObraTotalMaterialesRealizado
		{
			get
			{
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalMaterialesRealizado);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalMaterialesRealizado, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_total_mano_obra_previsto
		/// </summary>
		virtual public Decimal? ObraTotalManoObraPrevisto
		{
			get
			{
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalManoObraPrevisto);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalManoObraPrevisto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_total_mano_obra_realizado
		/// </summary>
		virtual public Decimal? ObraTotalManoObraRealizado
		{
			get
			{
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalManoObraRealizado);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalManoObraRealizado, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_total_gasto_previsto
		/// </summary>
		virtual public Decimal? ObraTotalGastoPrevisto
		{
			get
			{
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalGastoPrevisto);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalGastoPrevisto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_total_gasto_realizado
		/// </summary>
		virtual public Decimal? ObraTotalGastoRealizado
		{
			get
			{
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalGastoRealizado);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalGastoRealizado, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_total_maquinaria_previsto
		/// </summary>
		virtual public Decimal? ObraTotalMaquinariaPrevisto
		{
			get
			{
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalMaquinariaPrevisto);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalMaquinariaPrevisto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_total_maquinaria_realizado
		/// </summary>
		virtual public Decimal? ObraTotalMaquinariaRealizado
		{
			get
			{
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalMaquinariaRealizado);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalMaquinariaRealizado, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.res_tecnico_fk
		/// </summary>
		virtual public Int32? ResTecnicoFk
		{
			get
			{
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ResTecnicoFk);
			}
			
			set
			{
				// SetSystemInt32 returns a bool, and only when it returns true is
				// _UpToErpDependientesByResTecnicoFk set to null, so the field does not keep the
				// ErpDependientes tied to the previous key. With a false result, the cached object
				// stays.
				if(base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ResTecnicoFk, value))
					this._UpToErpDependientesByResTecnicoFk = null;
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.res_comercial_fk
		/// </summary>
		virtual public Int32? ResComercialFk
		{
			get
			{
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ResComercialFk);
			}
			
			set
			{
				// This key uses the same ErpDependientes type as the technical key but has its own
				// cache field, so changing it leaves the ResTecnicoFk parent untouched, and the
				// reverse holds too.
				if(base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ResComercialFk, value))
					this._UpToErpDependientesByResComercialFk = null;
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_numero
		/// </summary>
		virtual public Int32? ObraNumero
		{
			get
			{
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraNumero);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraNumero, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_facturar_tercero
		/// </summary>
		virtual public Boolean? ObraFacturarTercero
		{
			get
			{
				return base.GetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraFacturarTercero);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraFacturarTercero, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_tipo_precio_tercero_fac
		/// </summary>
		virtual public String ObraTipoPrecioTerceroFac
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoPrecioTerceroFac);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoPrecioTerceroFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_tipo_precio_tercero_noFac
		/// </summary>
		virtual public String ObraTipoPrecioTerceroNoFac
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoPrecioTerceroNoFac);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraTipoPrecioTerceroNoFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_total_tercero_previsto
		/// </summary>
		virtual public Decimal? ObraTotalTerceroPrevisto
		{
			get
			{
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalTerceroPrevisto);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalTerceroPrevisto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_total_tercero_realizado
		/// </summary>
		virtual public Decimal? ObraTotalTerceroRealizado
		{
			get
			{
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalTerceroRealizado);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTotalTerceroRealizado, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_tipo_contrato_fk
		/// </summary>
		virtual public Int32? ObraTipoContratoFk
		{
			get
			{
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraTipoContratoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraTipoContratoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_crea_servicio
		/// </summary>
		virtual public Boolean? ObraCreaServicio
		{
			get
			{
				return base.GetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraCreaServicio);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraCreaServicio, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_servicio_especial
		/// </summary>
		virtual public Boolean? ObraServicioEspecial
		{
			get
			{
				return base.GetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraServicioEspecial);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraServicioEspecial, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_precio_contrato
		/// </summary>
		virtual public Decimal? ObraPrecioContrato
		{
			get
			{
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraPrecioContrato);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraPrecioContrato, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_estado_fk
		/// </summary>
		virtual public Int32? ObraEstadoFk
		{
			get
			{
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraEstadoFk);
			}
			
			set
			{
				// On a true result from the base setter, the cached ErpEstadosObra for the old key
				// is dropped. The object itself is not changed, only this entity's reference to
				// it.
				if(base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraEstadoFk, value))
					this._UpToErpEstadosObraByObraEstadoFk = null;
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_iddepartamento
		/// </summary>
		virtual public Int32? ObraIddepartamento
		{
			get
			{
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraIddepartamento);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraIddepartamento, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_tipo_desglose
		/// </summary>
		virtual public Boolean? ObraTipoDesglose
		{
			get
			{
				return base.GetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraTipoDesglose);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraTipoDesglose, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_control_depar
		/// </summary>
		virtual public Boolean? ObraControlDepar
		{
			get
			{
				return base.GetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraControlDepar);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraControlDepar, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_fecha_certificacion
		/// </summary>
		virtual public DateTime? ObraFechaCertificacion
		{
			get
			{
				return base.GetSystemDateTime(ErpObrasMetadata.ColumnNames.ObraFechaCertificacion);
			}
			
			set
			{
				base.SetSystemDateTime(ErpObrasMetadata.ColumnNames.ObraFechaCertificacion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_porc_garantia
		/// </summary>
		virtual public Decimal? ObraPorcGarantia
		{
			get
			{
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraPorcGarantia);
			}
			
			set
			{
				// No range check is made here; any decimal the base setter takes is stored, and
				// SetProperty accepts only a boxed Decimal or parseable text.
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraPorcGarantia, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_forma_pago_garantia
		/// </summary>
		virtual public Int32? ObraFormaPagoGarantia
		{
			get
			{
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraFormaPagoGarantia);
			}
			
			set
			{
				// ObraFormaPagoGarantia is an Int32? with no cached parent and no validation
				// against any list of values in this class.
				base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraFormaPagoGarantia, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clasifica_cargos
		/// </summary>
		virtual public Boolean? ObraClasificaCargos
		{
			get
			{
				return base.GetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraClasificaCargos);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraClasificaCargos, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_clasificacion_fk
		/// </summary>
		virtual public Int32? ObraClasificacionFk
		{
			get
			{
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraClasificacionFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraClasificacionFk, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_prefijo_env
		/// </summary>
		virtual public String ObraPrefijoEnv
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraPrefijoEnv);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraPrefijoEnv, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_prefijo_fac
		/// </summary>
		virtual public String ObraPrefijoFac
		{
			get
			{
				return base.GetSystemString(ErpObrasMetadata.ColumnNames.ObraPrefijoFac);
			}
			
			set
			{
				base.SetSystemString(ErpObrasMetadata.ColumnNames.ObraPrefijoFac, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_sin_iva
		/// </summary>
		virtual public Boolean? ObraSinIva
		{
			get
			{
				// ObraSinIva is an ordinary Boolean? column. No other property in this class reads
				// it, so setting it does not change any stored amount here.
				return base.GetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraSinIva);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraSinIva, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_planning_automatico
		/// </summary>
		virtual public Boolean? ObraPlanningAutomatico
		{
			get
			{
				return base.GetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraPlanningAutomatico);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrasMetadata.ColumnNames.ObraPlanningAutomatico, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_trabajadores_montaje
		/// </summary>
		virtual public Decimal? ObraTrabajadoresMontaje
		{
			get
			{
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTrabajadoresMontaje);
			}
			
			set
			{
				// The column is Decimal? rather than an integer type, so the typed branch of
				// SetProperty rejects an int count, and only a decimal or numeric text is stored.
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraTrabajadoresMontaje, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_tipo_obra
		/// </summary>
		virtual public Int32? ObraTipoObra
		{
			get
			{
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraTipoObra);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraTipoObra, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_negocio_fk
		/// </summary>
		virtual public Int32? ObraNegocioFk
		{
			get
			{
				return base.GetSystemInt32(ErpObrasMetadata.ColumnNames.ObraNegocioFk);
			}
			
			set
			{
				// On a true result from the base setter, the cached CrmNegocios reference is
				// cleared, so the field no longer holds the parent tied to the previous
				// ObraNegocioFk.
				if(base.SetSystemInt32(ErpObrasMetadata.ColumnNames.ObraNegocioFk, value))
					this._UpToCrmNegociosByObraNegocioFk = null;
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_precio_hora
		/// </summary>
		virtual public Decimal? ObraPrecioHora
		{
			get
			{
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraPrecioHora);
			}
			
			set
			{
				// ObraPrecioHora and ObraPrecioDesplazamiento are independent Decimal? columns.
				// Nothing here multiplies or totals them with other amounts.
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraPrecioHora, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_obras.obra_precio_desplazamiento
		/// </summary>
		virtual public Decimal? ObraPrecioDesplazamiento
		{
			get
			{
				return base.GetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraPrecioDesplazamiento);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrasMetadata.ColumnNames.ObraPrecioDesplazamiento, value);
			}
		}
		#region String Properties

		/// <summary>
		/// Hidden from component property browsing by BrowsableAttribute(false), so tools that list
		/// properties through the component model do not show this wrapper alongside the typed
		/// columns.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The wrapper is built on first access and reused afterwards. Because the backing
				// field is NonSerialized, it is null again after deserialization and is rebuilt
				// here, bound to the deserialized entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		

		/// <summary>
		/// Gives a string view of every column. Each getter turns the typed value into text, with
		/// null becoming "". Each setter turns null or "" into null and any other text into the
		/// column type through Convert. It holds only the entity reference, so reads always reflect
		/// the entity's current values and writes go straight through the typed setters.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// The entity is stored as given, and every member dereferences it. esErpObras.str
			/// always passes the owning entity.
			/// </summary>
			public esStrings(esErpObras entity)
			{
				this.entity = entity;
			}
			
	
			public System.String ObraId
			{
				get
				{
					System.Int32? data = entity.ObraId;
					// ObraId 42 reads as "42", and a missing value reads as "". The setter below
					// reverses both, so text produced here round-trips to the same key.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Null and empty both clear the key. Other text goes through Convert.ToInt32,
					// so " 42 " with surrounding blanks still gives 42, while "42.0" throws a
					// FormatException because a decimal point is not allowed.
					if( value == null || value.Length == 0 ) entity.ObraId = null;
					else entity.ObraId = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraCodigo
			{
				get
				{
					System.Int32? data = entity.ObraCodigo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraCodigo = null;
					else entity.ObraCodigo = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraEjercicio
			{
				get
				{
					System.String data = entity.ObraEjercicio;
					// For String columns, data.ToString() returns the same string, so this getter
					// differs from the typed property only in turning null into "".
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToString on a string returns it unchanged, so non-empty text is
					// stored exactly. Whitespace-only text such as " " counts as non-empty and is
					// kept rather than cleared.
					if( value == null || value.Length == 0 ) entity.ObraEjercicio = null;
					else entity.ObraEjercicio = Convert.ToString(value);
				}
			}
				
			public System.String ObraNombre
			{
				get
				{
					System.String data = entity.ObraNombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraNombre = null;
					else entity.ObraNombre = Convert.ToString(value);
				}
			}
				
			public System.String ObraDescripcion
			{
				get
				{
					System.String data = entity.ObraDescripcion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraDescripcion = null;
					else entity.ObraDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String ObraCodCliente
			{
				get
				{
					System.String data = entity.ObraCodCliente;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraCodCliente = null;
					else entity.ObraCodCliente = Convert.ToString(value);
				}
			}
				
			public System.String ObraFechaCreacion
			{
				get
				{
					System.DateTime? data = entity.ObraFechaCreacion;
					// Nullable DateTime.ToString() uses the current culture's general
					// date-and-time format, so the text includes a time part even when the stored
					// value has none.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDateTime parses under the current culture. Text produced by the
					// getter above, under the same culture, parses back to the same value down to
					// the second, because the general format drops fractions of a second.
					if( value == null || value.Length == 0 ) entity.ObraFechaCreacion = null;
					else entity.ObraFechaCreacion = Convert.ToDateTime(value);
				}
			}
				
			public System.String ObraCodUsuario
			{
				get
				{
					System.String data = entity.ObraCodUsuario;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraCodUsuario = null;
					else entity.ObraCodUsuario = Convert.ToString(value);
				}
			}
				
			public System.String ObraCligrupoFk
			{
				get
				{
					System.String data = entity.ObraCligrupoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraCligrupoFk = null;
					else entity.ObraCligrupoFk = Convert.ToString(value);
				}
			}
				
			public System.String ObraClinombre
			{
				get
				{
					System.String data = entity.ObraClinombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClinombre = null;
					else entity.ObraClinombre = Convert.ToString(value);
				}
			}
				
			public System.String ObraClirazonSocial
			{
				get
				{
					System.String data = entity.ObraClirazonSocial;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClirazonSocial = null;
					else entity.ObraClirazonSocial = Convert.ToString(value);
				}
			}
				
			public System.String ObraClitipoIdentificacionFk
			{
				get
				{
					System.Int32? data = entity.ObraClitipoIdentificacionFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// A non-numeric identifier text such as "A" throws a FormatException here, and
					// the column keeps its previous value because the assignment never happens.
					if( value == null || value.Length == 0 ) entity.ObraClitipoIdentificacionFk = null;
					else entity.ObraClitipoIdentificacionFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraCliidentificacionFiscal
			{
				get
				{
					System.String data = entity.ObraCliidentificacionFiscal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraCliidentificacionFiscal = null;
					else entity.ObraCliidentificacionFiscal = Convert.ToString(value);
				}
			}
				
			public System.String ObraClitipoCalleEnv
			{
				get
				{
					System.Int32? data = entity.ObraClitipoCalleEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClitipoCalleEnv = null;
					else entity.ObraClitipoCalleEnv = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraClicalleEnv
			{
				get
				{
					System.String data = entity.ObraClicalleEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClicalleEnv = null;
					else entity.ObraClicalleEnv = Convert.ToString(value);
				}
			}
				
			public System.String ObraClilocalidadEnv
			{
				get
				{
					System.String data = entity.ObraClilocalidadEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClilocalidadEnv = null;
					else entity.ObraClilocalidadEnv = Convert.ToString(value);
				}
			}
				
			public System.String ObraCliprovEnvio
			{
				get
				{
					System.String data = entity.ObraCliprovEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraCliprovEnvio = null;
					else entity.ObraCliprovEnvio = Convert.ToString(value);
				}
			}
				
			public System.String ObraClipaisEnvio
			{
				get
				{
					System.Int32? data = entity.ObraClipaisEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClipaisEnvio = null;
					else entity.ObraClipaisEnvio = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraClicalleFact
			{
				get
				{
					System.String data = entity.ObraClicalleFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClicalleFact = null;
					else entity.ObraClicalleFact = Convert.ToString(value);
				}
			}
				
			public System.String ObraClilocalidadFact
			{
				get
				{
					System.String data = entity.ObraClilocalidadFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClilocalidadFact = null;
					else entity.ObraClilocalidadFact = Convert.ToString(value);
				}
			}
				
			public System.String ObraCliprovinciaFact
			{
				get
				{
					System.String data = entity.ObraCliprovinciaFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraCliprovinciaFact = null;
					else entity.ObraCliprovinciaFact = Convert.ToString(value);
				}
			}
				
			public System.String ObraClipaisFact
			{
				get
				{
					System.Int32? data = entity.ObraClipaisFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClipaisFact = null;
					else entity.ObraClipaisFact = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraClicodPostalEnvio
			{
				get
				{
					System.String data = entity.ObraClicodPostalEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClicodPostalEnvio = null;
					else entity.ObraClicodPostalEnvio = Convert.ToString(value);
				}
			}
				
			public System.String ObraClicodPostalFact
			{
				get
				{
					System.String data = entity.ObraClicodPostalFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClicodPostalFact = null;
					else entity.ObraClicodPostalFact = Convert.ToString(value);
				}
			}
				
			public System.String ObraClitelefono
			{
				get
				{
					System.String data = entity.ObraClitelefono;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClitelefono = null;
					else entity.ObraClitelefono = Convert.ToString(value);
				}
			}
				
			public System.String ObraClitipoCalleFact
			{
				get
				{
					System.Int32? data = entity.ObraClitipoCalleFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClitipoCalleFact = null;
					else entity.ObraClitipoCalleFact = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraClioLocalidadEnv
			{
				get
				{
					System.String data = entity.ObraClioLocalidadEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClioLocalidadEnv = null;
					else entity.ObraClioLocalidadEnv = Convert.ToString(value);
				}
			}
				
			public System.String ObraClioLocalidadFact
			{
				get
				{
					System.String data = entity.ObraClioLocalidadFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClioLocalidadFact = null;
					else entity.ObraClioLocalidadFact = Convert.ToString(value);
				}
			}
				
			public System.String ObraCligrupoIva
			{
				get
				{
					System.String data = entity.ObraCligrupoIva;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraCligrupoIva = null;
					else entity.ObraCligrupoIva = Convert.ToString(value);
				}
			}
				
			public System.String ObraClicondicionPagoFk
			{
				get
				{
					System.String data = entity.ObraClicondicionPagoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClicondicionPagoFk = null;
					else entity.ObraClicondicionPagoFk = Convert.ToString(value);
				}
			}
				
			public System.String ObraClibancoCodigo
			{
				get
				{
					System.String data = entity.ObraClibancoCodigo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClibancoCodigo = null;
					else entity.ObraClibancoCodigo = Convert.ToString(value);
				}
			}
				
			public System.String ObraClibancoOficina
			{
				get
				{
					System.String data = entity.ObraClibancoOficina;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClibancoOficina = null;
					else entity.ObraClibancoOficina = Convert.ToString(value);
				}
			}
				
			public System.String ObraClibancoDC
			{
				get
				{
					System.String data = entity.ObraClibancoDC;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClibancoDC = null;
					else entity.ObraClibancoDC = Convert.ToString(value);
				}
			}
				
			public System.String ObraClibancoCuenta
			{
				get
				{
					System.String data = entity.ObraClibancoCuenta;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClibancoCuenta = null;
					else entity.ObraClibancoCuenta = Convert.ToString(value);
				}
			}
				
			public System.String ObraCliaplicaRE
			{
				get
				{
					System.Boolean? data = entity.ObraCliaplicaRE;
					// A nullable bool formats as "True" or "False", which Convert.ToBoolean in the
					// setter accepts back, so values round-trip through this wrapper.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean(string) accepts only the words true and false, in any
					// letter case and with surrounding blanks allowed. Text such as "1" or "yes"
					// throws a FormatException.
					if( value == null || value.Length == 0 ) entity.ObraCliaplicaRE = null;
					else entity.ObraCliaplicaRE = Convert.ToBoolean(value);
				}
			}
				
			public System.String ObraClitelefonoFact
			{
				get
				{
					System.String data = entity.ObraClitelefonoFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClitelefonoFact = null;
					else entity.ObraClitelefonoFact = Convert.ToString(value);
				}
			}
				
			public System.String ObraEstado
			{
				get
				{
					System.Int32? data = entity.ObraEstado;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraEstado = null;
					else entity.ObraEstado = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraFechainicio
			{
				get
				{
					System.DateTime? data = entity.ObraFechainicio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraFechainicio = null;
					else entity.ObraFechainicio = Convert.ToDateTime(value);
				}
			}
				
			public System.String ObraFechaprevistafin
			{
				get
				{
					System.DateTime? data = entity.ObraFechaprevistafin;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraFechaprevistafin = null;
					else entity.ObraFechaprevistafin = Convert.ToDateTime(value);
				}
			}
				
			public System.String ObraFechafin
			{
				get
				{
					System.DateTime? data = entity.ObraFechafin;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraFechafin = null;
					else entity.ObraFechafin = Convert.ToDateTime(value);
				}
			}
				
			public System.String ObraUnidades
			{
				get
				{
					System.Int32? data = entity.ObraUnidades;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraUnidades = null;
					else entity.ObraUnidades = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraActStockPasoDoc
			{
				get
				{
					System.Boolean? data = entity.ObraActStockPasoDoc;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraActStockPasoDoc = null;
					else entity.ObraActStockPasoDoc = Convert.ToBoolean(value);
				}
			}
				
			public System.String ObraActStockCargo
			{
				get
				{
					System.Boolean? data = entity.ObraActStockCargo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraActStockCargo = null;
					else entity.ObraActStockCargo = Convert.ToBoolean(value);
				}
			}
				
			public System.String ObraFacturarMaterial
			{
				get
				{
					System.Boolean? data = entity.ObraFacturarMaterial;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraFacturarMaterial = null;
					else entity.ObraFacturarMaterial = Convert.ToBoolean(value);
				}
			}
				
			public System.String ObraFacturarMaquinaria
			{
				get
				{
					System.Boolean? data = entity.ObraFacturarMaquinaria;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraFacturarMaquinaria = null;
					else entity.ObraFacturarMaquinaria = Convert.ToBoolean(value);
				}
			}
				
			public System.String ObraFacturarManoObra
			{
				get
				{
					System.Boolean? data = entity.ObraFacturarManoObra;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraFacturarManoObra = null;
					else entity.ObraFacturarManoObra = Convert.ToBoolean(value);
				}
			}
				
			public System.String ObraFacturarGasto
			{
				get
				{
					System.Boolean? data = entity.ObraFacturarGasto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraFacturarGasto = null;
					else entity.ObraFacturarGasto = Convert.ToBoolean(value);
				}
			}
				
			public System.String ObraTipoPrecioMaterialFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioMaterialFac;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTipoPrecioMaterialFac = null;
					else entity.ObraTipoPrecioMaterialFac = Convert.ToString(value);
				}
			}
				
			public System.String ObraTipoPrecioMaterialNoFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioMaterialNoFac;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTipoPrecioMaterialNoFac = null;
					else entity.ObraTipoPrecioMaterialNoFac = Convert.ToString(value);
				}
			}
				
			public System.String ObraTipoPrecioManoObraFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioManoObraFac;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTipoPrecioManoObraFac = null;
					else entity.ObraTipoPrecioManoObraFac = Convert.ToString(value);
				}
			}
				
			public System.String ObraTipoPrecioManoObraNoFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioManoObraNoFac;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTipoPrecioManoObraNoFac = null;
					else entity.ObraTipoPrecioManoObraNoFac = Convert.ToString(value);
				}
			}
				
			public System.String ObraTipoPrecioMaquinariaFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioMaquinariaFac;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTipoPrecioMaquinariaFac = null;
					else entity.ObraTipoPrecioMaquinariaFac = Convert.ToString(value);
				}
			}
				
			public System.String ObraTipoPrecioMaquinariaNoFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioMaquinariaNoFac;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTipoPrecioMaquinariaNoFac = null;
					else entity.ObraTipoPrecioMaquinariaNoFac = Convert.ToString(value);
				}
			}
				
			public System.String ObraTipoAcumularCargo
			{
				get
				{
					System.String data = entity.ObraTipoAcumularCargo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTipoAcumularCargo = null;
					else entity.ObraTipoAcumularCargo = Convert.ToString(value);
				}
			}
				
			public System.String ObraTipoAcumularPrecio
			{
				get
				{
					System.String data = entity.ObraTipoAcumularPrecio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTipoAcumularPrecio = null;
					else entity.ObraTipoAcumularPrecio = Convert.ToString(value);
				}
			}
				
			public System.String ObraFechaPrevistaInicio
			{
				get
				{
					System.DateTime? data = entity.ObraFechaPrevistaInicio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraFechaPrevistaInicio = null;
					else entity.ObraFechaPrevistaInicio = Convert.ToDateTime(value);
				}
			}
				
			public System.String ObraFechaAdjudicacion
			{
				get
				{
					System.DateTime? data = entity.ObraFechaAdjudicacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraFechaAdjudicacion = null;
					else entity.ObraFechaAdjudicacion = Convert.ToDateTime(value);
				}
			}
				
			public System.String ObraDuracionPrevista
			{
				get
				{
					System.Decimal? data = entity.ObraDuracionPrevista;
					// Decimal keeps its scale, so 2.50m reads as "2.50" under a dot-decimal
					// culture and as "2,50" under a comma-decimal one.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDecimal uses the current culture's separators and allows group
					// separators. Under a comma-decimal culture, "1.250" is therefore 1250, not
					// 1.25.
					if( value == null || value.Length == 0 ) entity.ObraDuracionPrevista = null;
					else entity.ObraDuracionPrevista = Convert.ToDecimal(value);
				}
			}
				
			public System.String ObraDuracionReal
			{
				get
				{
					System.Decimal? data = entity.ObraDuracionReal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraDuracionReal = null;
					else entity.ObraDuracionReal = Convert.ToDecimal(value);
				}
			}
				
			public System.String ObraTotalMaterialesPrevisto
			{
				get
				{
					System.Decimal? data = entity.ObraTotalMaterialesPrevisto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTotalMaterialesPrevisto = null;
					else entity.ObraTotalMaterialesPrevisto = Convert.ToDecimal(value);
				}
			}
				
			public System.String ObraTotalMaterialesRealizado
			{
				get
				{
					System.Decimal? data = entity.ObraTotalMaterialesRealizado;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTotalMaterialesRealizado = null;
					else entity.ObraTotalMaterialesRealizado = Convert.ToDecimal(value);
				}
			}
				
			public System.String ObraTotalManoObraPrevisto
			{
				get
				{
					System.Decimal? data = entity.ObraTotalManoObraPrevisto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTotalManoObraPrevisto = null;
					else entity.ObraTotalManoObraPrevisto = Convert.ToDecimal(value);
				}
			}
				
			public System.String ObraTotalManoObraRealizado
			{
				get
				{
					System.Decimal? data = entity.ObraTotalManoObraRealizado;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTotalManoObraRealizado = null;
					else entity.ObraTotalManoObraRealizado = Convert.ToDecimal(value);
				}
			}
				
			public System.String ObraTotalGastoPrevisto
			{
				get
				{
					System.Decimal? data = entity.ObraTotalGastoPrevisto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTotalGastoPrevisto = null;
					else entity.ObraTotalGastoPrevisto = Convert.ToDecimal(value);
				}
			}
				
			public System.String ObraTotalGastoRealizado
			{
				get
				{
					System.Decimal? data = entity.ObraTotalGastoRealizado;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTotalGastoRealizado = null;
					else entity.ObraTotalGastoRealizado = Convert.ToDecimal(value);
				}
			}
				
			public System.String ObraTotalMaquinariaPrevisto
			{
				get
				{
					System.Decimal? data = entity.ObraTotalMaquinariaPrevisto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTotalMaquinariaPrevisto = null;
					else entity.ObraTotalMaquinariaPrevisto = Convert.ToDecimal(value);
				}
			}
				
			public System.String ObraTotalMaquinariaRealizado
			{
				get
				{
					System.Decimal? data = entity.ObraTotalMaquinariaRealizado;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTotalMaquinariaRealizado = null;
					else entity.ObraTotalMaquinariaRealizado = Convert.ToDecimal(value);
				}
			}
				
			public System.String ResTecnicoFk
			{
				get
				{
					System.Int32? data = entity.ResTecnicoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Writes go through entity.ResTecnicoFk, so clearing the key with "" also
					// resets the cached ErpDependientes whenever the base setter returns true.
					if( value == null || value.Length == 0 ) entity.ResTecnicoFk = null;
					else entity.ResTecnicoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ResComercialFk
			{
				get
				{
					System.Int32? data = entity.ResComercialFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ResComercialFk = null;
					else entity.ResComercialFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraNumero
			{
				get
				{
					System.Int32? data = entity.ObraNumero;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraNumero = null;
					else entity.ObraNumero = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraFacturarTercero
			{
				get
				{
					System.Boolean? data = entity.ObraFacturarTercero;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraFacturarTercero = null;
					else entity.ObraFacturarTercero = Convert.ToBoolean(value);
				}
			}
				
			public System.String ObraTipoPrecioTerceroFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioTerceroFac;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTipoPrecioTerceroFac = null;
					else entity.ObraTipoPrecioTerceroFac = Convert.ToString(value);
				}
			}
				
			public System.String ObraTipoPrecioTerceroNoFac
			{
				get
				{
					System.String data = entity.ObraTipoPrecioTerceroNoFac;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTipoPrecioTerceroNoFac = null;
					else entity.ObraTipoPrecioTerceroNoFac = Convert.ToString(value);
				}
			}
				
			public System.String ObraTotalTerceroPrevisto
			{
				get
				{
					System.Decimal? data = entity.ObraTotalTerceroPrevisto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTotalTerceroPrevisto = null;
					else entity.ObraTotalTerceroPrevisto = Convert.ToDecimal(value);
				}
			}
				
			public System.String ObraTotalTerceroRealizado
			{
				get
				{
					System.Decimal? data = entity.ObraTotalTerceroRealizado;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTotalTerceroRealizado = null;
					else entity.ObraTotalTerceroRealizado = Convert.ToDecimal(value);
				}
			}
				
			public System.String ObraTipoContratoFk
			{
				get
				{
					System.Int32? data = entity.ObraTipoContratoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTipoContratoFk = null;
					else entity.ObraTipoContratoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraCreaServicio
			{
				get
				{
					System.Boolean? data = entity.ObraCreaServicio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraCreaServicio = null;
					else entity.ObraCreaServicio = Convert.ToBoolean(value);
				}
			}
				
			public System.String ObraServicioEspecial
			{
				get
				{
					System.Boolean? data = entity.ObraServicioEspecial;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraServicioEspecial = null;
					else entity.ObraServicioEspecial = Convert.ToBoolean(value);
				}
			}
				
			public System.String ObraPrecioContrato
			{
				get
				{
					System.Decimal? data = entity.ObraPrecioContrato;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraPrecioContrato = null;
					else entity.ObraPrecioContrato = Convert.ToDecimal(value);
				}
			}
				
			public System.String ObraEstadoFk
			{
				get
				{
					System.Int32? data = entity.ObraEstadoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Like the typed setter it calls, clearing or changing ObraEstadoFk here can
					// drop the cached ErpEstadosObra; ObraEstado above never does.
					if( value == null || value.Length == 0 ) entity.ObraEstadoFk = null;
					else entity.ObraEstadoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraIddepartamento
			{
				get
				{
					System.Int32? data = entity.ObraIddepartamento;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraIddepartamento = null;
					else entity.ObraIddepartamento = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraTipoDesglose
			{
				get
				{
					System.Boolean? data = entity.ObraTipoDesglose;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTipoDesglose = null;
					else entity.ObraTipoDesglose = Convert.ToBoolean(value);
				}
			}
				
			public System.String ObraControlDepar
			{
				get
				{
					System.Boolean? data = entity.ObraControlDepar;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraControlDepar = null;
					else entity.ObraControlDepar = Convert.ToBoolean(value);
				}
			}
				
			public System.String ObraFechaCertificacion
			{
				get
				{
					System.DateTime? data = entity.ObraFechaCertificacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraFechaCertificacion = null;
					else entity.ObraFechaCertificacion = Convert.ToDateTime(value);
				}
			}
				
			public System.String ObraPorcGarantia
			{
				get
				{
					System.Decimal? data = entity.ObraPorcGarantia;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraPorcGarantia = null;
					else entity.ObraPorcGarantia = Convert.ToDecimal(value);
				}
			}
				
			public System.String ObraFormaPagoGarantia
			{
				get
				{
					System.Int32? data = entity.ObraFormaPagoGarantia;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraFormaPagoGarantia = null;
					else entity.ObraFormaPagoGarantia = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraClasificaCargos
			{
				get
				{
					System.Boolean? data = entity.ObraClasificaCargos;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClasificaCargos = null;
					else entity.ObraClasificaCargos = Convert.ToBoolean(value);
				}
			}
				
			public System.String ObraClasificacionFk
			{
				get
				{
					System.Int32? data = entity.ObraClasificacionFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraClasificacionFk = null;
					else entity.ObraClasificacionFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraPrefijoEnv
			{
				get
				{
					System.String data = entity.ObraPrefijoEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraPrefijoEnv = null;
					else entity.ObraPrefijoEnv = Convert.ToString(value);
				}
			}
				
			public System.String ObraPrefijoFac
			{
				get
				{
					System.String data = entity.ObraPrefijoFac;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraPrefijoFac = null;
					else entity.ObraPrefijoFac = Convert.ToString(value);
				}
			}
				
			public System.String ObraSinIva
			{
				get
				{
					System.Boolean? data = entity.ObraSinIva;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraSinIva = null;
					else entity.ObraSinIva = Convert.ToBoolean(value);
				}
			}
				
			public System.String ObraPlanningAutomatico
			{
				get
				{
					System.Boolean? data = entity.ObraPlanningAutomatico;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraPlanningAutomatico = null;
					else entity.ObraPlanningAutomatico = Convert.ToBoolean(value);
				}
			}
				
			public System.String ObraTrabajadoresMontaje
			{
				get
				{
					System.Decimal? data = entity.ObraTrabajadoresMontaje;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Whole-number text such as "4" becomes 4m here. This is the route that
					// accepts an integer-looking count for this Decimal column, because
					// SetProperty's typed branch skips a boxed int.
					if( value == null || value.Length == 0 ) entity.ObraTrabajadoresMontaje = null;
					else entity.ObraTrabajadoresMontaje = Convert.ToDecimal(value);
				}
			}
				
			public System.String ObraTipoObra
			{
				get
				{
					System.Int32? data = entity.ObraTipoObra;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraTipoObra = null;
					else entity.ObraTipoObra = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraNegocioFk
			{
				get
				{
					System.Int32? data = entity.ObraNegocioFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraNegocioFk = null;
					else entity.ObraNegocioFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ObraPrecioHora
			{
				get
				{
					System.Decimal? data = entity.ObraPrecioHora;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraPrecioHora = null;
					else entity.ObraPrecioHora = Convert.ToDecimal(value);
				}
			}
				
			public System.String ObraPrecioDesplazamiento
			{
				get
				{
					System.Decimal? data = entity.ObraPrecioDesplazamiento;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if( value == null || value.Length == 0 ) entity.ObraPrecioDesplazamiento = null;
					else entity.ObraPrecioDesplazamiento = Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// Back-reference to the owning entity. The wrapper keeps no copy of any value, so
			/// there is nothing to keep in step when the entity changes.
			/// </summary>
			private esErpObras entity;
		}
		#endregion

		/// <summary>
		/// Connects a query to this entity: when the query loads, its table is handed to
		/// OnQueryLoaded, and the query uses the same connection object as the entity. Nothing in
		/// this class calls it, so whatever code builds the query is what must invoke it.
		/// </summary>
		protected void InitQuery(esErpObrasQuery query)
        {
            query.OnLoadDelegate = OnQueryLoaded;
            // The cast reads Connection through the IEntity interface, so the query shares this
            // entity's connection settings, including the SqlAccessType that LoadByPrimaryKey
            // checks.
            query.es.Connection = ((IEntity)this).Connection;
        }		
	
		#region Query Logic
		/// <summary>
		/// DebuggerNonUserCode makes the debugger treat this method as non-user code, so stepping
		/// with Just My Code enabled passes over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity copies the loaded table into this entity. Its bool is kept and
			// returned only if the row-count check below passes.
			bool retVal = this.PopulateEntity(table);
			// The count is checked after populating, so with two or more rows the entity already
			// holds them when the exception is raised, and a caller that catches it cannot rely on
			// the entity's contents. One row passes; zero rows also pass, with whatever
			// PopulateEntity returned.
			if(this.RowCount > 1)
			{
				// The type is a plain Exception, so callers cannot catch this case by a narrower
				// exception type, only by inspecting the message.
				throw new Exception( "esErpObras can only hold one record of data");
			}
			return retVal;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization. str rebuilds it lazily, so a deserialized entity gets a
		/// fresh wrapper bound to itself rather than one pointing at the object it was copied from.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;	
	}



}
