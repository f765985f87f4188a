/*
 * Describes one database table to the EntitySpaces framework. The constructor builds the column
 * list, recording for each column its ordinal, CLR type, nullability, length and precision. The
 * esDefault method builds the provider map, which pairs each column with a database type name and
 * holds the table and stored procedure names. When the class is initialized, the static field
 * _esDefault runs RegisterDelegateesDefault, which creates the single shared instance in meta,
 * registers esDefault in mapDelegates under "esDefault" and builds that map once. Callers then get
 * the instance from Meta() and the map from GetProviderMetadata("esDefault"). ColumnNames and
 * PropertyNames supply string constants for the same 97 columns.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable covers instance data only; the static fields meta, mapDelegates and _esDefault
	/// belong to the type and are not part of any serialized instance.
	/// </summary>
	[Serializable]
	public class ErpObrasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// The single shared instance. It is assigned only inside RegisterDelegateesDefault, which
		/// runs from the initializer of _esDefault during static initialization, so any code that
		/// reads it through Meta() sees it already set.
		/// </summary>
		private static ErpObrasMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds that map. This class adds only the
		/// "esDefault" key, and GetProviderMetadata looks names up here. Because the field is
		/// static and protected, every instance and every subclass shares the same dictionary.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Protected so outside code cannot create extra copies; within this class the constructor
		/// is called only from RegisterDelegateesDefault. It fills _columns with one
		/// esColumnMetadata per table column, reusing the local c for each one. Columns are added
		/// in ordinal order 0 through 96, so each ordinal equals its position in the collection. To
		/// keep that true, a new column should get ordinal 97 and be added after the last Add.
		/// </summary>
		protected ErpObrasMetadata()
		{			
			// _columns is the base-class field that the Columns property returns. It has to be
			// created here, before the first Add call below.
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
													
			// obra_id is the only column marked as primary key and auto-increment. It is also the
			// only column that never sets IsNullable, so that property keeps whatever default
			// esColumnMetadata gives it.
			c = new esColumnMetadata("obra_id", 0, typeof(System.Int32), esSystemType.Int32);
			// Each PropertyName comes from a PropertyNames constant, while the column name is the
			// literal in the constructor call. That literal must equal the matching ColumnNames
			// constant and the key used for this column in esDefault.
			c.PropertyName = PropertyNames.ObraId;
													
				c.IsInPrimaryKey = true;
				c.IsAutoIncrement = true;
																	
			// Every Int32 column here sets NumericPrecision 10, the digit count of Int32.MaxValue
			// (2147483647).
			c.NumericPrecision = 10;
																
			// Add appends to the collection. Leaving it out would drop the column from Columns
			// even though esDefault would still hold a type map for it.
			_columns.Add(c);
										
			// From this column on, every column sets IsNullable = true. A row may therefore hold
			// no value in any column except obra_id.
			c = new esColumnMetadata("obra_Codigo", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraCodigo;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// Each string column carries a CharacterMaxLength; obra_ejercicio allows up to 50
			// characters. NumericPrecision is 0 for all non-numeric columns: strings, dates and
			// booleans alike.
			c = new esColumnMetadata("obra_ejercicio", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraEjercicio;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// The bounded string lengths used in this table are 5, 50, 250 and 500; obra_nombre
			// uses 250.
			c = new esColumnMetadata("obra_nombre", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraNombre;
													
				c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// obra_descripcion has CharacterMaxLength 2147483647, which is Int32.MaxValue. It is
			// also the only column that esDefault maps to the text type rather than nvarchar.
			c = new esColumnMetadata("obra_descripcion", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraDescripcion;
													
				c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_codCliente", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraCodCliente;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// This is the first DateTime column. Like every DateTime and Boolean column here, it
			// sets only NumericPrecision 0 and IsNullable, with no length and no scale.
			c = new esColumnMetadata("obra_fechaCreacion", 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ObraFechaCreacion;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_codUsuario", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraCodUsuario;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// Columns with an _fk suffix are declared like any other column; this metadata defines
			// no link to another table. obra_cligrupo_fk and obra_clicondicionPago_fk are
			// 50-character strings, while every other _fk column is Int32.
			c = new esColumnMetadata("obra_cligrupo_fk", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraCligrupoFk;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clinombre", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClinombre;
													
				c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// obra_clirazonSocial allows 500 characters, the largest bounded length in the table.
			c = new esColumnMetadata("obra_clirazonSocial", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClirazonSocial;
													
				c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clitipoIdentificacion_fk", 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraClitipoIdentificacionFk;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_cliidentificacionFiscal", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraCliidentificacionFiscal;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// The Env and Fact columns come in pairs with matching types: obra_clitipoCalleEnv and
			// obra_clitipoCalleFact are both Int32, as are obra_clipaisEnvio and obra_clipaisFact.
			// The string columns obra_clicalleEnv and obra_clicalleFact both allow 250 characters.
			c = new esColumnMetadata("obra_clitipoCalleEnv", 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraClitipoCalleEnv;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clicalleEnv", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClicalleEnv;
													
				c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clilocalidadEnv", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClilocalidadEnv;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_cliprovEnvio", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraCliprovEnvio;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clipaisEnvio", 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraClipaisEnvio;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clicalleFact", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClicalleFact;
													
				c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clilocalidadFact", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClilocalidadFact;
													
				// obra_clilocalidadFact gets CharacterMaxLength 1073741823, half of Int32.MaxValue
				// rounded down (2147483647 / 2). Its Env counterpart obra_clilocalidadEnv stays at
				// 50. esDefault still maps this column as nvarchar, not text.
				c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_cliprovinciaFact", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraCliprovinciaFact;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clipaisFact", 21, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraClipaisFact;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clicodPostalEnvio", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClicodPostalEnvio;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clicodPostalFact", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClicodPostalFact;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clitelefono", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClitelefono;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clitipoCalleFact", 25, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraClitipoCalleFact;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// obra_clioLocalidadEnv and obra_clioLocalidadFact are separate columns from
			// obra_clilocalidadEnv and obra_clilocalidadFact. Their names differ by one letter and
			// a capital, so check the spelling when reading or writing either pair.
			c = new esColumnMetadata("obra_clioLocalidadEnv", 26, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClioLocalidadEnv;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clioLocalidadFact", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClioLocalidadFact;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_cligrupoIva", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraCligrupoIva;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clicondicionPago_fk", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClicondicionPagoFk;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clibancoCodigo", 30, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClibancoCodigo;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clibancoOficina", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClibancoOficina;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clibancoDC", 32, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClibancoDC;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clibancoCuenta", 33, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClibancoCuenta;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// This is the first Boolean column; all Boolean columns map to bit in esDefault.
			// Because they are nullable, code that reads them has to handle the no-value case as
			// well as true and false.
			c = new esColumnMetadata("obra_cliaplicaRE", 34, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ObraCliaplicaRE;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clitelefonoFact", 35, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraClitelefonoFact;
													
				c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// obra_estado and obra_estado_fk (ordinal 79) are two separate nullable Int32 columns,
			// with the separate properties ObraEstado and ObraEstadoFk.
			c = new esColumnMetadata("obra_estado", 36, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraEstado;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_fechainicio", 37, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ObraFechainicio;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_fechaprevistafin", 38, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ObraFechaprevistafin;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_fechafin", 39, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ObraFechafin;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_unidades", 40, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraUnidades;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_act_stock_paso_doc", 41, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ObraActStockPasoDoc;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_act_stock_cargo", 42, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ObraActStockCargo;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// The facturar flags cover material, maquinaria, manoObra, gasto and, at ordinal 70,
			// tercero. The tipo_precio _fac/_noFac string pairs exist for material, manoObra,
			// maquinaria and tercero, but not for gasto.
			c = new esColumnMetadata("obra_facturar_material", 43, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ObraFacturarMaterial;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_facturar_maquinaria", 44, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ObraFacturarMaquinaria;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_facturar_manoObra", 45, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ObraFacturarManoObra;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_facturar_gasto", 46, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ObraFacturarGasto;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_tipo_precio_material_fac", 47, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraTipoPrecioMaterialFac;
													
				// Every obra_tipo_precio_* and obra_tipo_acumular_* column is a string limited to
				// 5 characters, so a longer value exceeds the declared CharacterMaxLength.
				c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_tipo_precio_material_noFac", 48, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraTipoPrecioMaterialNoFac;
													
				c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_tipo_precio_manoObra_fac", 49, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraTipoPrecioManoObraFac;
													
				c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_tipo_precio_manoObra_noFac", 50, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraTipoPrecioManoObraNoFac;
													
				c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_tipo_precio_maquinaria_fac", 51, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraTipoPrecioMaquinariaFac;
													
				c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_tipo_precio_maquinaria_noFac", 52, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraTipoPrecioMaquinariaNoFac;
													
				c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_tipo_acumular_cargo", 53, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraTipoAcumularCargo;
													
				c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_tipo_acumular_precio", 54, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraTipoAcumularPrecio;
													
				c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_fecha_prevista_inicio", 55, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ObraFechaPrevistaInicio;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_fecha_adjudicacion", 56, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ObraFechaAdjudicacion;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// Every decimal column declares precision 18. obra_duracion_prevista and
			// obra_duracion_real use scale 2, which leaves 16 digits before the point and 2 after;
			// for example, 1234567890123456.78 fits.
			c = new esColumnMetadata("obra_duracion_prevista", 57, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraDuracionPrevista;
													
			c.NumericPrecision = 18;
			c.NumericScale = 2;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_duracion_real", 58, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraDuracionReal;
													
			c.NumericPrecision = 18;
			c.NumericScale = 2;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// The totals use scale 6, which leaves 12 integer digits. For example,
			// 123456789012.123456 fits, but a value with a seventh fractional digit goes beyond
			// the declared scale.
			c = new esColumnMetadata("obra_total_materiales_previsto", 59, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraTotalMaterialesPrevisto;
													
			c.NumericPrecision = 18;
			c.NumericScale = 6;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_total_materiales_realizado", 60, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraTotalMaterialesRealizado;
													
			c.NumericPrecision = 18;
			c.NumericScale = 6;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// Each cost category has a previsto/realizado pair of decimal totals at scale 6:
			// materiales, mano_obra, gasto and maquinaria here, and tercero at ordinals 73 and 74.
			c = new esColumnMetadata("obra_total_mano_obra_previsto", 61, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraTotalManoObraPrevisto;
													
			c.NumericPrecision = 18;
			c.NumericScale = 6;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_total_mano_obra_realizado", 62, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraTotalManoObraRealizado;
													
			c.NumericPrecision = 18;
			c.NumericScale = 6;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_total_gasto_previsto", 63, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraTotalGastoPrevisto;
													
			c.NumericPrecision = 18;
			c.NumericScale = 6;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_total_gasto_realizado", 64, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraTotalGastoRealizado;
													
			c.NumericPrecision = 18;
			c.NumericScale = 6;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_total_maquinaria_previsto", 65, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraTotalMaquinariaPrevisto;
													
			c.NumericPrecision = 18;
			c.NumericScale = 6;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_total_maquinaria_realizado", 66, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraTotalMaquinariaRealizado;
													
			c.NumericPrecision = 18;
			c.NumericScale = 6;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// res_tecnico_fk and res_comercial_fk are the only columns whose names do not start
			// with obra_, and their property names likewise lack the Obra prefix.
			c = new esColumnMetadata("res_tecnico_fk", 67, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ResTecnicoFk;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("res_comercial_fk", 68, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ResComercialFk;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_numero", 69, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraNumero;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_facturar_tercero", 70, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ObraFacturarTercero;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// The tercero columns follow the pattern of the other categories (a facturar flag at
			// 70, _fac/_noFac price types, previsto/realizado totals) but are added at ordinals 70
			// to 74, after obra_numero.
			c = new esColumnMetadata("obra_tipo_precio_tercero_fac", 71, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraTipoPrecioTerceroFac;
													
				c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_tipo_precio_tercero_noFac", 72, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraTipoPrecioTerceroNoFac;
													
				c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_total_tercero_previsto", 73, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraTotalTerceroPrevisto;
													
			c.NumericPrecision = 18;
			c.NumericScale = 6;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_total_tercero_realizado", 74, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraTotalTerceroRealizado;
													
			c.NumericPrecision = 18;
			c.NumericScale = 6;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_tipo_contrato_fk", 75, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraTipoContratoFk;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_crea_servicio", 76, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ObraCreaServicio;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_servicio_especial", 77, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ObraServicioEspecial;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// obra_precio_contrato uses scale 6, like the totals, rather than the scale 2 used by
			// the durations.
			c = new esColumnMetadata("obra_precio_contrato", 78, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraPrecioContrato;
													
			c.NumericPrecision = 18;
			c.NumericScale = 6;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_estado_fk", 79, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraEstadoFk;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_iddepartamento", 80, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraIddepartamento;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_tipo_desglose", 81, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ObraTipoDesglose;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_control_depar", 82, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ObraControlDepar;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_fecha_certificacion", 83, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ObraFechaCertificacion;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// obra_porc_garantia shares scale 2 with the two duration columns, so a value such as
			// 12.5 is held with two decimals as 12.50.
			c = new esColumnMetadata("obra_porc_garantia", 84, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraPorcGarantia;
													
			c.NumericPrecision = 18;
			c.NumericScale = 2;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_forma_pago_garantia", 85, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraFormaPagoGarantia;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clasifica_cargos", 86, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ObraClasificaCargos;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_clasificacion_fk", 87, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraClasificacionFk;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_prefijo_env", 88, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraPrefijoEnv;
													
				c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_prefijo_fac", 89, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ObraPrefijoFac;
													
				c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_sin_iva", 90, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ObraSinIva;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_planning_automatico", 91, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ObraPlanningAutomatico;
													
			c.NumericPrecision = 0;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_trabajadores_montaje", 92, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraTrabajadoresMontaje;
													
			c.NumericPrecision = 18;
			c.NumericScale = 6;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_tipo_obra", 93, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraTipoObra;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_negocio_fk", 94, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ObraNegocioFk;
													
			c.NumericPrecision = 10;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			// obra_precio_hora and obra_precio_desplazamiento are the last two decimal columns,
			// both at precision 18 and scale 6.
			c = new esColumnMetadata("obra_precio_hora", 95, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraPrecioHora;
													
			c.NumericPrecision = 18;
			c.NumericScale = 6;
				c.IsNullable = true;
    																
			_columns.Add(c);
										
			c = new esColumnMetadata("obra_precio_desplazamiento", 96, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ObraPrecioDesplazamiento;
													
			c.NumericPrecision = 18;
			c.NumericScale = 6;
				c.IsNullable = true;
    																
			// This is the last column, ordinal 96, giving 97 columns in all. A new column needs an
			// entry here, in ColumnNames, in PropertyNames and in esDefault's AddTypeMap list,
			// each using the same database name.
			_columns.Add(c);
					
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance built by RegisterDelegateesDefault. Reading the static field
		/// first triggers the type's static initialization, which runs the _esDefault initializer,
		/// so the result is set from the first call on.
		/// </summary>
		static public ErpObrasMetadata Meta()
		{
			return meta;
		}	
		
		
		/// <summary>
		/// Exposes the base class's _dataID. This class never assigns that field, so its value
		/// comes from esMetadata.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Returns false because this metadata offers a single provider map, the one registered
		/// under "esDefault".
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
        /// <summary>
        /// Returns the collection the constructor filled, so enumeration follows ordinals 0 through
        /// 96.
        /// </summary>
        public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		
		#region ColumnNames
		/// <summary>
		/// Holds the database column names, each identical to the first argument given to
		/// esColumnMetadata in the constructor and to the key used in esDefault. Because they are
		/// const, callers compile the values into their own code. Changing a value here therefore
		/// has no effect on already-built callers until they are rebuilt.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ObraId = "obra_id";
			/// <summary>
			/// The capital C in obra_Codigo is part of the name; it has to match the literal used
			/// in the constructor and in esDefault.
			/// </summary>
			public const string ObraCodigo = "obra_Codigo";
			public const string ObraEjercicio = "obra_ejercicio";
			public const string ObraNombre = "obra_nombre";
			public const string ObraDescripcion = "obra_descripcion";
			public const string ObraCodCliente = "obra_codCliente";
			public const string ObraFechaCreacion = "obra_fechaCreacion";
			public const string ObraCodUsuario = "obra_codUsuario";
			public const string ObraCligrupoFk = "obra_cligrupo_fk";
			public const string ObraClinombre = "obra_clinombre";
			public const string ObraClirazonSocial = "obra_clirazonSocial";
			public const string ObraClitipoIdentificacionFk = "obra_clitipoIdentificacion_fk";
			public const string ObraCliidentificacionFiscal = "obra_cliidentificacionFiscal";
			public const string ObraClitipoCalleEnv = "obra_clitipoCalleEnv";
			public const string ObraClicalleEnv = "obra_clicalleEnv";
			public const string ObraClilocalidadEnv = "obra_clilocalidadEnv";
			public const string ObraCliprovEnvio = "obra_cliprovEnvio";
			public const string ObraClipaisEnvio = "obra_clipaisEnvio";
			public const string ObraClicalleFact = "obra_clicalleFact";
			public const string ObraClilocalidadFact = "obra_clilocalidadFact";
			public const string ObraCliprovinciaFact = "obra_cliprovinciaFact";
			public const string ObraClipaisFact = "obra_clipaisFact";
			public const string ObraClicodPostalEnvio = "obra_clicodPostalEnvio";
			public const string ObraClicodPostalFact = "obra_clicodPostalFact";
			public const string ObraClitelefono = "obra_clitelefono";
			public const string ObraClitipoCalleFact = "obra_clitipoCalleFact";
			public const string ObraClioLocalidadEnv = "obra_clioLocalidadEnv";
			public const string ObraClioLocalidadFact = "obra_clioLocalidadFact";
			public const string ObraCligrupoIva = "obra_cligrupoIva";
			public const string ObraClicondicionPagoFk = "obra_clicondicionPago_fk";
			public const string ObraClibancoCodigo = "obra_clibancoCodigo";
			public const string ObraClibancoOficina = "obra_clibancoOficina";
			public const string ObraClibancoDC = "obra_clibancoDC";
			public const string ObraClibancoCuenta = "obra_clibancoCuenta";
			public const string ObraCliaplicaRE = "obra_cliaplicaRE";
			public const string ObraClitelefonoFact = "obra_clitelefonoFact";
			public const string ObraEstado = "obra_estado";
			public const string ObraFechainicio = "obra_fechainicio";
			public const string ObraFechaprevistafin = "obra_fechaprevistafin";
			public const string ObraFechafin = "obra_fechafin";
			public const string ObraUnidades = "obra_unidades";
			public const string ObraActStockPasoDoc = "obra_act_stock_paso_doc";
			public const string ObraActStockCargo = "obra_act_stock_cargo";
			public const string ObraFacturarMaterial = "obra_facturar_material";
			public const string ObraFacturarMaquinaria = "obra_facturar_maquinaria";
			public const string ObraFacturarManoObra = "obra_facturar_manoObra";
			public const string ObraFacturarGasto = "obra_facturar_gasto";
			public const string ObraTipoPrecioMaterialFac = "obra_tipo_precio_material_fac";
			public const string ObraTipoPrecioMaterialNoFac = "obra_tipo_precio_material_noFac";
			public const string ObraTipoPrecioManoObraFac = "obra_tipo_precio_manoObra_fac";
			public const string ObraTipoPrecioManoObraNoFac = "obra_tipo_precio_manoObra_noFac";
			public const string ObraTipoPrecioMaquinariaFac = "obra_tipo_precio_maquinaria_fac";
			public const string ObraTipoPrecioMaquinariaNoFac = "obra_tipo_precio_maquinaria_noFac";
			public const string ObraTipoAcumularCargo = "obra_tipo_acumular_cargo";
			public const string ObraTipoAcumularPrecio = "obra_tipo_acumular_precio";
			public const string ObraFechaPrevistaInicio = "obra_fecha_prevista_inicio";
			public const string ObraFechaAdjudicacion = "obra_fecha_adjudicacion";
			public const string ObraDuracionPrevista = "obra_duracion_prevista";
			public const string ObraDuracionReal = "obra_duracion_real";
			public const string ObraTotalMaterialesPrevisto = "obra_total_materiales_previsto";
			public const string ObraTotalMaterialesRealizado = "obra_total_materiales_realizado";
			public const string ObraTotalManoObraPrevisto = "obra_total_mano_obra_previsto";
			public const string ObraTotalManoObraRealizado = "obra_total_mano_obra_realizado";
			public const string ObraTotalGastoPrevisto = "obra_total_gasto_previsto";
			public const string ObraTotalGastoRealizado = "obra_total_gasto_realizado";
			public const string ObraTotalMaquinariaPrevisto = "obra_total_maquinaria_previsto";
			public const string ObraTotalMaquinariaRealizado = "obra_total_maquinaria_realizado";
			public const string ResTecnicoFk = "res_tecnico_fk";
			public const string ResComercialFk = "res_comercial_fk";
			public const string ObraNumero = "obra_numero";
			public const string ObraFacturarTercero = "obra_facturar_tercero";
			public const string ObraTipoPrecioTerceroFac = "obra_tipo_precio_tercero_fac";
			public const string ObraTipoPrecioTerceroNoFac = "obra_tipo_precio_tercero_noFac";
			public const string ObraTotalTerceroPrevisto = "obra_total_tercero_previsto";
			public const string ObraTotalTerceroRealizado = "obra_total_tercero_realizado";
			public const string ObraTipoContratoFk = "obra_tipo_contrato_fk";
			public const string ObraCreaServicio = "obra_crea_servicio";
			public const string ObraServicioEspecial = "obra_servicio_especial";
			public const string ObraPrecioContrato = "obra_precio_contrato";
			public const string ObraEstadoFk = "obra_estado_fk";
			public const string ObraIddepartamento = "obra_iddepartamento";
			public const string ObraTipoDesglose = "obra_tipo_desglose";
			public const string ObraControlDepar = "obra_control_depar";
			public const string ObraFechaCertificacion = "obra_fecha_certificacion";
			public const string ObraPorcGarantia = "obra_porc_garantia";
			public const string ObraFormaPagoGarantia = "obra_forma_pago_garantia";
			public const string ObraClasificaCargos = "obra_clasifica_cargos";
			public const string ObraClasificacionFk = "obra_clasificacion_fk";
			public const string ObraPrefijoEnv = "obra_prefijo_env";
			public const string ObraPrefijoFac = "obra_prefijo_fac";
			public const string ObraSinIva = "obra_sin_iva";
			public const string ObraPlanningAutomatico = "obra_planning_automatico";
			public const string ObraTrabajadoresMontaje = "obra_trabajadores_montaje";
			public const string ObraTipoObra = "obra_tipo_obra";
			public const string ObraNegocioFk = "obra_negocio_fk";
			public const string ObraPrecioHora = "obra_precio_hora";
			public const string ObraPrecioDesplazamiento = "obra_precio_desplazamiento";
		}
		#endregion
	
		#region PropertyNames
		/// <summary>
		/// Holds the values assigned to each column's PropertyName in the constructor. Each is the
		/// column name in Pascal case with the underscores removed; for example,
		/// obra_total_mano_obra_previsto becomes ObraTotalManoObraPrevisto and res_tecnico_fk
		/// becomes ResTecnicoFk.
		/// </summary>
		public class PropertyNames
		{ 
			public const string ObraId = "ObraId";
			public const string ObraCodigo = "ObraCodigo";
			public const string ObraEjercicio = "ObraEjercicio";
			public const string ObraNombre = "ObraNombre";
			public const string ObraDescripcion = "ObraDescripcion";
			public const string ObraCodCliente = "ObraCodCliente";
			public const string ObraFechaCreacion = "ObraFechaCreacion";
			public const string ObraCodUsuario = "ObraCodUsuario";
			public const string ObraCligrupoFk = "ObraCligrupoFk";
			public const string ObraClinombre = "ObraClinombre";
			public const string ObraClirazonSocial = "ObraClirazonSocial";
			public const string ObraClitipoIdentificacionFk = "ObraClitipoIdentificacionFk";
			public const string ObraCliidentificacionFiscal = "ObraCliidentificacionFiscal";
			public const string ObraClitipoCalleEnv = "ObraClitipoCalleEnv";
			public const string ObraClicalleEnv = "ObraClicalleEnv";
			public const string ObraClilocalidadEnv = "ObraClilocalidadEnv";
			public const string ObraCliprovEnvio = "ObraCliprovEnvio";
			public const string ObraClipaisEnvio = "ObraClipaisEnvio";
			public const string ObraClicalleFact = "ObraClicalleFact";
			public const string ObraClilocalidadFact = "ObraClilocalidadFact";
			public const string ObraCliprovinciaFact = "ObraCliprovinciaFact";
			public const string ObraClipaisFact = "ObraClipaisFact";
			public const string ObraClicodPostalEnvio = "ObraClicodPostalEnvio";
			public const string ObraClicodPostalFact = "ObraClicodPostalFact";
			public const string ObraClitelefono = "ObraClitelefono";
			public const string ObraClitipoCalleFact = "ObraClitipoCalleFact";
			public const string ObraClioLocalidadEnv = "ObraClioLocalidadEnv";
			public const string ObraClioLocalidadFact = "ObraClioLocalidadFact";
			public const string ObraCligrupoIva = "ObraCligrupoIva";
			public const string ObraClicondicionPagoFk = "ObraClicondicionPagoFk";
			public const string ObraClibancoCodigo = "ObraClibancoCodigo";
			public const string ObraClibancoOficina = "ObraClibancoOficina";
			public const string ObraClibancoDC = "ObraClibancoDC";
			public const string ObraClibancoCuenta = "ObraClibancoCuenta";
			public const string ObraCliaplicaRE = "ObraCliaplicaRE";
			public const string ObraClitelefonoFact = "ObraClitelefonoFact";
			public const string ObraEstado = "ObraEstado";
			public const string ObraFechainicio = "ObraFechainicio";
			public const string ObraFechaprevistafin = "ObraFechaprevistafin";
			public const string ObraFechafin = "ObraFechafin";
			public const string ObraUnidades = "ObraUnidades";
			public const string ObraActStockPasoDoc = "ObraActStockPasoDoc";
			public const string ObraActStockCargo = "ObraActStockCargo";
			public const string ObraFacturarMaterial = "ObraFacturarMaterial";
			public const string ObraFacturarMaquinaria = "ObraFacturarMaquinaria";
			public const string ObraFacturarManoObra = "ObraFacturarManoObra";
			public const string ObraFacturarGasto = "ObraFacturarGasto";
			public const string ObraTipoPrecioMaterialFac = "ObraTipoPrecioMaterialFac";
			public const string ObraTipoPrecioMaterialNoFac = "ObraTipoPrecioMaterialNoFac";
			public const string ObraTipoPrecioManoObraFac = "ObraTipoPrecioManoObraFac";
			public const string ObraTipoPrecioManoObraNoFac = "ObraTipoPrecioManoObraNoFac";
			public const string ObraTipoPrecioMaquinariaFac = "ObraTipoPrecioMaquinariaFac";
			public const string ObraTipoPrecioMaquinariaNoFac = "ObraTipoPrecioMaquinariaNoFac";
			public const string ObraTipoAcumularCargo = "ObraTipoAcumularCargo";
			public const string ObraTipoAcumularPrecio = "ObraTipoAcumularPrecio";
			public const string ObraFechaPrevistaInicio = "ObraFechaPrevistaInicio";
			public const string ObraFechaAdjudicacion = "ObraFechaAdjudicacion";
			public const string ObraDuracionPrevista = "ObraDuracionPrevista";
			public const string ObraDuracionReal = "ObraDuracionReal";
			public const string ObraTotalMaterialesPrevisto = "ObraTotalMaterialesPrevisto";
			public const string ObraTotalMaterialesRealizado = "ObraTotalMaterialesRealizado";
			public const string ObraTotalManoObraPrevisto = "ObraTotalManoObraPrevisto";
			public const string ObraTotalManoObraRealizado = "ObraTotalManoObraRealizado";
			public const string ObraTotalGastoPrevisto = "ObraTotalGastoPrevisto";
			public const string ObraTotalGastoRealizado = "ObraTotalGastoRealizado";
			public const string ObraTotalMaquinariaPrevisto = "ObraTotalMaquinariaPrevisto";
			public const string ObraTotalMaquinariaRealizado = "ObraTotalMaquinariaRealizado";
			public const string ResTecnicoFk = "ResTecnicoFk";
			public const string ResComercialFk = "ResComercialFk";
			public const string ObraNumero = "ObraNumero";
			public const string ObraFacturarTercero = "ObraFacturarTercero";
			public const string ObraTipoPrecioTerceroFac = "ObraTipoPrecioTerceroFac";
			public const string ObraTipoPrecioTerceroNoFac = "ObraTipoPrecioTerceroNoFac";
			public const string ObraTotalTerceroPrevisto = "ObraTotalTerceroPrevisto";
			public const string ObraTotalTerceroRealizado = "ObraTotalTerceroRealizado";
			public const string ObraTipoContratoFk = "ObraTipoContratoFk";
			public const string ObraCreaServicio = "ObraCreaServicio";
			public const string ObraServicioEspecial = "ObraServicioEspecial";
			public const string ObraPrecioContrato = "ObraPrecioContrato";
			public const string ObraEstadoFk = "ObraEstadoFk";
			public const string ObraIddepartamento = "ObraIddepartamento";
			public const string ObraTipoDesglose = "ObraTipoDesglose";
			public const string ObraControlDepar = "ObraControlDepar";
			public const string ObraFechaCertificacion = "ObraFechaCertificacion";
			public const string ObraPorcGarantia = "ObraPorcGarantia";
			public const string ObraFormaPagoGarantia = "ObraFormaPagoGarantia";
			public const string ObraClasificaCargos = "ObraClasificaCargos";
			public const string ObraClasificacionFk = "ObraClasificacionFk";
			public const string ObraPrefijoEnv = "ObraPrefijoEnv";
			public const string ObraPrefijoFac = "ObraPrefijoFac";
			public const string ObraSinIva = "ObraSinIva";
			public const string ObraPlanningAutomatico = "ObraPlanningAutomatico";
			public const string ObraTrabajadoresMontaje = "ObraTrabajadoresMontaje";
			public const string ObraTipoObra = "ObraTipoObra";
			public const string ObraNegocioFk = "ObraNegocioFk";
			public const string ObraPrecioHora = "ObraPrecioHora";
			public const string ObraPrecioDesplazamiento = "ObraPrecioDesplazamiento";
		}
		#endregion
		
		/// <summary>
		/// Looks up the delegate registered for mapName and runs it. Only "esDefault" is
		/// registered, and its delegate returns the map cached on the shared instance. Repeated
		/// calls therefore return the same esProviderSpecificMetadata object.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so that case never reaches the null test below. The null branch applies
			// only when a null delegate is stored under a name.
			MapToMeta mapDelegate = mapDelegates[mapName];

            if (mapDelegate != null)
                return mapDelegate(mapName);
            else
                return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs once, from the initializer of _esDefault, and returns 0 so that it can serve as
		/// that field's initializer. It creates mapDelegates and the shared instance if they are
		/// still null and binds the instance's esDefault method as the "esDefault" delegate. It
		/// then calls that delegate so the map is built during static initialization rather than on
		/// the first lookup.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpObrasMetadata))
			{
                // mapDelegates and meta have no initializers of their own, so they are still null
                // when this runs; these checks create them before use.
                if (ErpObrasMetadata.mapDelegates == null)
                {
                    ErpObrasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpObrasMetadata.meta == null)
                {
                    ErpObrasMetadata.meta = new ErpObrasMetadata();
                }

				// The delegate is bound to the shared instance meta. Calling GetProviderMetadata
				// on any instance therefore builds and reads meta's _providerMetadataMaps, not the
				// caller's own.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if the key is already present, so this
				// step relies on running only once. It does, because a static initializer runs
				// once per application domain, and the lock also serializes it.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate here builds and caches the "esDefault" map immediately; the
				// returned value is not used.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps under
		/// "esDefault"; later calls skip the build and return the cached object. The shown code
		/// calls it with "esDefault" both during registration and through GetProviderMetadata.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                // This local named meta hides the static field meta within this block; it holds
                // the new provider map, not the shared instance.
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
									
				// Each AddTypeMap pairs a column name with a database type name and a CLR type
				// name. The CLR names match the typeof types given to the same columns in the
				// constructor; for example, obra_id maps to int and System.Int32.
				meta.AddTypeMap("obra_id", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_Codigo", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_ejercicio", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_nombre", new esTypeMap("nvarchar", "System.String"));				
				// obra_descripcion is the only column mapped to text; every other string column
				// maps to nvarchar.
				meta.AddTypeMap("obra_descripcion", new esTypeMap("text", "System.String"));				
				meta.AddTypeMap("obra_codCliente", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_fechaCreacion", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("obra_codUsuario", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_cligrupo_fk", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clinombre", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clirazonSocial", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clitipoIdentificacion_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_cliidentificacionFiscal", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clitipoCalleEnv", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_clicalleEnv", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clilocalidadEnv", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_cliprovEnvio", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clipaisEnvio", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_clicalleFact", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clilocalidadFact", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_cliprovinciaFact", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clipaisFact", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_clicodPostalEnvio", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clicodPostalFact", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clitelefono", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clitipoCalleFact", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_clioLocalidadEnv", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clioLocalidadFact", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_cligrupoIva", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clicondicionPago_fk", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clibancoCodigo", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clibancoOficina", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clibancoDC", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_clibancoCuenta", new esTypeMap("nvarchar", "System.String"));				
				// Every Boolean column maps to bit, every DateTime column to datetime and every
				// Int32 column to int.
				meta.AddTypeMap("obra_cliaplicaRE", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("obra_clitelefonoFact", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_estado", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_fechainicio", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("obra_fechaprevistafin", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("obra_fechafin", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("obra_unidades", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_act_stock_paso_doc", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("obra_act_stock_cargo", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("obra_facturar_material", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("obra_facturar_maquinaria", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("obra_facturar_manoObra", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("obra_facturar_gasto", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("obra_tipo_precio_material_fac", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_tipo_precio_material_noFac", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_tipo_precio_manoObra_fac", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_tipo_precio_manoObra_noFac", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_tipo_precio_maquinaria_fac", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_tipo_precio_maquinaria_noFac", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_tipo_acumular_cargo", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_tipo_acumular_precio", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_fecha_prevista_inicio", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("obra_fecha_adjudicacion", new esTypeMap("datetime", "System.DateTime"));				
				// The decimal type maps carry no precision or scale; those values come from
				// NumericPrecision and NumericScale in the constructor.
				meta.AddTypeMap("obra_duracion_prevista", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("obra_duracion_real", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("obra_total_materiales_previsto", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("obra_total_materiales_realizado", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("obra_total_mano_obra_previsto", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("obra_total_mano_obra_realizado", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("obra_total_gasto_previsto", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("obra_total_gasto_realizado", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("obra_total_maquinaria_previsto", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("obra_total_maquinaria_realizado", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("res_tecnico_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("res_comercial_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_numero", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_facturar_tercero", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("obra_tipo_precio_tercero_fac", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_tipo_precio_tercero_noFac", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_total_tercero_previsto", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("obra_total_tercero_realizado", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("obra_tipo_contrato_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_crea_servicio", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("obra_servicio_especial", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("obra_precio_contrato", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("obra_estado_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_iddepartamento", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_tipo_desglose", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("obra_control_depar", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("obra_fecha_certificacion", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("obra_porc_garantia", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("obra_forma_pago_garantia", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_clasifica_cargos", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("obra_clasificacion_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_prefijo_env", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_prefijo_fac", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("obra_sin_iva", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("obra_planning_automatico", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("obra_trabajadores_montaje", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("obra_tipo_obra", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_negocio_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("obra_precio_hora", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("obra_precio_desplazamiento", new esTypeMap("decimal", "System.Decimal"));			
				// Source and Destination both hold the table name ERP_OBRAS.
				meta.Source = "ERP_OBRAS";
				meta.Destination = "ERP_OBRAS";
				
				// These are the stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key. They are only names stored on the map, so the procedures
				// have to exist under these exact names in the database.
				meta.spInsert = "proc_ERP_OBRASInsert";				
				meta.spUpdate = "proc_ERP_OBRASUpdate";		
				meta.spDelete = "proc_ERP_OBRASDelete";
				meta.spLoadAll = "proc_ERP_OBRASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_OBRASLoadByPrimaryKey";
				
				// The map is stored under the literal key "esDefault" and read back with that same
				// key below, so mapName only affects the ContainsKey test above.
				this._providerMetadataMaps["esDefault"] = meta;
            }

            // On a later call the ContainsKey test is true, the build is skipped and this returns
            // the object stored on the first call.
            return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// This static field initializer performs the registration when the class is initialized.
		/// It is the class's last static field, so no later initializer can reset meta or
		/// mapDelegates after RegisterDelegateesDefault sets them. The value 0 it stores is not
		/// read anywhere in this class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
