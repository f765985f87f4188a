/*
 * Gives EntitySpaces dynamic queries a typed column reference for each field of one table, so
 * callers can build select lists, filters and ordering without writing column names by hand. The
 * abstract class derives from esDynamicQuery and supplies its table description through the Meta
 * override. Each column property builds a fresh esQueryItem that links this query, a literal
 * column name and an esSystemType. Nothing is cached and no fields are declared, so all query
 * state lives in the base class and reading a property again is harmless. Only a concrete subclass
 * can be instantiated.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{		
	/// <summary>
	/// Marks the query as serializable; the class declares no fields of its own, so whatever is
	/// serialized comes from the esDynamicQuery base.
	/// </summary>
	[Serializable]
	abstract public class esErpObrasQuery : esDynamicQuery
	{
		/// <summary>
		/// Hands the base query the metadata object returned by ErpObrasMetadata.Meta(); it is
		/// fetched again on every access rather than kept in a field of this class.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpObrasMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Every column property below follows one pattern: each read builds a new esQueryItem with
		/// this query as its owner, so conditions made from it belong to this query instance, and
		/// reading ObraId twice gives two separate but equivalent items.
		/// </summary>
		public esQueryItem ObraId
		{
			get
			{
				// The column name string is passed unchanged and the property name is not used, so
				// renaming the property leaves the targeted column alone, while editing the string
				// changes which column the query reads.
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_id", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public esQueryItem ObraCodigo
		{
			get
			{
				// Typed Int32 like obra_id and obra_numero, so values compared against it are
				// integers, unlike the String-typed code columns such as obra_codCliente and
				// obra_codUsuario.
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_Codigo", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public esQueryItem ObraEjercicio
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_ejercicio", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraNombre
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_nombre", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraDescripcion
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_descripcion", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraCodCliente
		{
			get
			{
				// The obra_cli columns from here on are plain columns of this same table, read
				// through this query like any other; no second query object is involved.
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_codCliente", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraFechaCreacion
		{
			get
			{
				// The DateTime columns include this one, obra_fechainicio, obra_fechaprevistafin,
				// obra_fechafin, obra_fecha_prevista_inicio, obra_fecha_adjudicacion and
				// obra_fecha_certificacion; filters on them take date values.
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_fechaCreacion", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public esQueryItem ObraCodUsuario
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_codUsuario", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		/// <summary>
		/// The value type differs among the _fk columns: obra_cligrupo_fk and
		/// obra_clicondicionPago_fk are String, while obra_clitipoIdentificacion_fk, res_tecnico_fk
		/// and the other obra_ _fk columns are Int32. Check the type before writing a filter value.
		/// </summary>
		public esQueryItem ObraCligrupoFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_cligrupo_fk", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraClinombre
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clinombre", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraClirazonSocial
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clirazonSocial", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraClitipoIdentificacionFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clitipoIdentificacion_fk", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public esQueryItem ObraCliidentificacionFiscal
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_cliidentificacionFiscal", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraClitipoCalleEnv
		{
			get
			{
				// The Env and Fact columns come in parallel sets (tipoCalle, calle, localidad,
				// prov or provincia, pais, codPostal) with matching types on both sides: tipoCalle
				// and pais are Int32 and the rest are String.
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clitipoCalleEnv", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public esQueryItem ObraClicalleEnv
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clicalleEnv", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraClilocalidadEnv
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clilocalidadEnv", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraCliprovEnvio
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_cliprovEnvio", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraClipaisEnvio
		{
			get
			{
				// The pais columns are Int32 while the matching prov and provincia columns are
				// String, so the two kinds of column take different value types.
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clipaisEnvio", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public esQueryItem ObraClicalleFact
		{
			get
			{
				// The Fact set lists its columns in a different order than the Env set, and its
				// codPostal and tipoCalle columns come later; the order of properties has no
				// effect on the query.
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clicalleFact", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraClilocalidadFact
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clilocalidadFact", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraCliprovinciaFact
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_cliprovinciaFact", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraClipaisFact
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clipaisFact", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public esQueryItem ObraClicodPostalEnvio
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clicodPostalEnvio", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraClicodPostalFact
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clicodPostalFact", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraClitelefono
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clitelefono", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraClitipoCalleFact
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clitipoCalleFact", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// obra_clioLocalidadEnv differs from obra_clilocalidadEnv by one letter and is a separate
		/// column with its own property, so choose the property by its exact string.
		/// </summary>
		public esQueryItem ObraClioLocalidadEnv
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clioLocalidadEnv", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		/// <summary>
		/// The same one-letter difference separates obra_clioLocalidadFact from
		/// obra_clilocalidadFact; both are String and both stay available.
		/// </summary>
		public esQueryItem ObraClioLocalidadFact
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clioLocalidadFact", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraCligrupoIva
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_cligrupoIva", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraClicondicionPagoFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clicondicionPago_fk", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		/// <summary>
		/// The four obra_clibanco columns are all String, so even digit-only values in them are
		/// compared as text.
		/// </summary>
		public esQueryItem ObraClibancoCodigo
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clibancoCodigo", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraClibancoOficina
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clibancoOficina", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraClibancoDC
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clibancoDC", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraClibancoCuenta
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clibancoCuenta", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraCliaplicaRE
		{
			get
			{
				// Boolean column; like the other Boolean flags in this class it is compared
				// against true or false.
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_cliaplicaRE", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ObraClitelefonoFact
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clitelefonoFact", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		/// <summary>
		/// This class has two status columns, obra_estado here and obra_estado_fk further down,
		/// both Int32; they are separate items, and a filter on one does not involve the other.
		/// </summary>
		public esQueryItem ObraEstado
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_estado", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public esQueryItem ObraFechainicio
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_fechainicio", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public esQueryItem ObraFechaprevistafin
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_fechaprevistafin", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public esQueryItem ObraFechafin
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_fechafin", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public esQueryItem ObraUnidades
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_unidades", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// The obra_act_stock and obra_facturar columns are Boolean flags, each with its own
		/// property, so a filter on several flags needs one condition per flag.
		/// </summary>
		public esQueryItem ObraActStockPasoDoc
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_act_stock_paso_doc", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ObraActStockCargo
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_act_stock_cargo", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ObraFacturarMaterial
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_facturar_material", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ObraFacturarMaquinaria
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_facturar_maquinaria", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ObraFacturarManoObra
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_facturar_manoObra", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 
		
		/// <summary>
		/// obra_facturar_gasto has a Boolean flag and Double totals but no tipo_precio pair, unlike
		/// material, manoObra, maquinaria and tercero.
		/// </summary>
		public esQueryItem ObraFacturarGasto
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_facturar_gasto", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 
		
		/// <summary>
		/// The price-type columns come in fac and noFac pairs for material, manoObra, maquinaria
		/// and, further down, tercero; all eight are String.
		/// </summary>
		public esQueryItem ObraTipoPrecioMaterialFac
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_tipo_precio_material_fac", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraTipoPrecioMaterialNoFac
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_tipo_precio_material_noFac", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraTipoPrecioManoObraFac
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_tipo_precio_manoObra_fac", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraTipoPrecioManoObraNoFac
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_tipo_precio_manoObra_noFac", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraTipoPrecioMaquinariaFac
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_tipo_precio_maquinaria_fac", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraTipoPrecioMaquinariaNoFac
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_tipo_precio_maquinaria_noFac", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		/// <summary>
		/// The two tipo_acumular columns are String, like the tipo_precio columns above them.
		/// </summary>
		public esQueryItem ObraTipoAcumularCargo
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_tipo_acumular_cargo", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraTipoAcumularPrecio
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_tipo_acumular_precio", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraFechaPrevistaInicio
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_fecha_prevista_inicio", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		public esQueryItem ObraFechaAdjudicacion
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_fecha_adjudicacion", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		/// <summary>
		/// The two duration columns and every total below are Double, so fractional values are
		/// compared without rounding to integers.
		/// </summary>
		public esQueryItem ObraDuracionPrevista
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_duracion_prevista", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
		public esQueryItem ObraDuracionReal
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_duracion_real", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
		/// <summary>
		/// The totals come in previsto and realizado pairs for materiales, mano_obra, gasto and
		/// maquinaria, plus the tercero pair further down: ten Double columns in all.
		/// </summary>
		public esQueryItem ObraTotalMaterialesPrevisto
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_total_materiales_previsto", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
		public esQueryItem ObraTotalMaterialesRealizado
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_total_materiales_realizado", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
		public esQueryItem ObraTotalManoObraPrevisto
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_total_mano_obra_previsto", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
		public esQueryItem ObraTotalManoObraRealizado
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_total_mano_obra_realizado", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
		public esQueryItem ObraTotalGastoPrevisto
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_total_gasto_previsto", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
		public esQueryItem ObraTotalGastoRealizado
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_total_gasto_realizado", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
		public esQueryItem ObraTotalMaquinariaPrevisto
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_total_maquinaria_previsto", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
		public esQueryItem ObraTotalMaquinariaRealizado
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_total_maquinaria_realizado", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
		/// <summary>
		/// These two columns start with res_ rather than obra_, and their property names follow the
		/// strings, so they carry no Obra prefix.
		/// </summary>
		public esQueryItem ResTecnicoFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "res_tecnico_fk", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public esQueryItem ResComercialFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "res_comercial_fk", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// obra_numero is a third Int32 identifier column next to obra_id and obra_Codigo, and each
		/// has its own query item.
		/// </summary>
		public esQueryItem ObraNumero
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_numero", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// The tercero flag, its fac and noFac price types and its previsto and realizado totals
		/// repeat the Boolean, String and Double pattern of the earlier groups.
		/// </summary>
		public esQueryItem ObraFacturarTercero
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_facturar_tercero", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ObraTipoPrecioTerceroFac
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_tipo_precio_tercero_fac", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraTipoPrecioTerceroNoFac
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_tipo_precio_tercero_noFac", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraTotalTerceroPrevisto
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_total_tercero_previsto", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
		public esQueryItem ObraTotalTerceroRealizado
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_total_tercero_realizado", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
		/// <summary>
		/// Int32 like the other obra_ _fk columns that follow it, obra_estado_fk and
		/// obra_clasificacion_fk and obra_negocio_fk.
		/// </summary>
		public esQueryItem ObraTipoContratoFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_tipo_contrato_fk", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public esQueryItem ObraCreaServicio
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_crea_servicio", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ObraServicioEspecial
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_servicio_especial", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 
		
		/// <summary>
		/// Double, as are obra_precio_hora and obra_precio_desplazamiento at the end of the class;
		/// all three take fractional values.
		/// </summary>
		public esQueryItem ObraPrecioContrato
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_precio_contrato", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
		public esQueryItem ObraEstadoFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_estado_fk", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public esQueryItem ObraIddepartamento
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_iddepartamento", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// obra_tipo_desglose is Boolean despite its tipo prefix, unlike the String tipo_precio
		/// columns and the Int32 obra_tipo_obra, so the prefix says nothing about the type.
		/// </summary>
		public esQueryItem ObraTipoDesglose
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_tipo_desglose", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ObraControlDepar
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_control_depar", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ObraFechaCertificacion
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_fecha_certificacion", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 
		
		/// <summary>
		/// obra_porc_garantia is Double, while obra_forma_pago_garantia next to it is Int32.
		/// </summary>
		public esQueryItem ObraPorcGarantia
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_porc_garantia", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
		public esQueryItem ObraFormaPagoGarantia
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_forma_pago_garantia", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// The Boolean obra_clasifica_cargos and the Int32 obra_clasificacion_fk are separate
		/// columns, each with its own property.
		/// </summary>
		public esQueryItem ObraClasificaCargos
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clasifica_cargos", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ObraClasificacionFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_clasificacion_fk", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// The prefijo columns form an env and fac pair, both String, alongside the cli Env and
		/// Fact address sets above.
		/// </summary>
		public esQueryItem ObraPrefijoEnv
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_prefijo_env", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		public esQueryItem ObraPrefijoFac
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_prefijo_fac", EntitySpaces.Interfaces.esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Boolean flags continue here: obra_sin_iva and obra_planning_automatico, like
		/// obra_control_depar above them.
		/// </summary>
		public esQueryItem ObraSinIva
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_sin_iva", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ObraPlanningAutomatico
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_planning_automatico", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 
		
		/// <summary>
		/// Typed Double rather than Int32, so comparisons use floating-point values for this
		/// column.
		/// </summary>
		public esQueryItem ObraTrabajadoresMontaje
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_trabajadores_montaje", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
		public esQueryItem ObraTipoObra
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_tipo_obra", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public esQueryItem ObraNegocioFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_negocio_fk", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public esQueryItem ObraPrecioHora
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_precio_hora", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
		/// <summary>
		/// The last column of the class; a new column follows the same pattern of a new esQueryItem
		/// with its exact column string and esSystemType.
		/// </summary>
		public esQueryItem ObraPrecioDesplazamiento
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "obra_precio_desplazamiento", EntitySpaces.Interfaces.esSystemType.Double);
			}
		} 
		
	}
}
