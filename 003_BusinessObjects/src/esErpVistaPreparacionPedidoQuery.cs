/*
 * Describes, for query building, one column set of order-related data: each property names a
 * database column and gives its type, and the base query class uses these to compose its
 * statements. The class is abstract and has a protected constructor, so callers work through a
 * derived concrete query type. Every property getter builds a fresh esQueryItem bound to this
 * query instance. The item carries the exact column name string and an esSystemType. Column
 * descriptions come from the metadata returned by Meta. Nothing here holds state beyond what the
 * esDynamicQuery base keeps, so the properties can be read in any order and any number of times.
 */
namespace BusinessObjects
{
	using global::System;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;

	/// <summary>
	/// Marks the query for standard .NET serialization, so a built query can be serialized with its
	/// base state; any field a derived class adds must itself be serializable for that to keep
	/// working.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaPreparacionPedidoQuery : esDynamicQuery
	{
		/// <summary>
		/// Gives the base query its column metadata by delegating to the static
		/// ErpVistaPreparacionPedidoMetadata.Meta() on every read; nothing is cached in this class,
		/// so whatever that method returns at call time is what the query uses.
		/// </summary>
		override protected IMetadata Meta
		{
			get{return  ErpVistaPreparacionPedidoMetadata.Meta();}		
		}
		
		/// <summary>
		/// Each column property follows the same pattern: the getter allocates a new esQueryItem on
		/// each read, pointing back at this query, with a literal column name and type. Reading
		/// PedidoClienteId twice yields two distinct objects that both name "pedidoCliente_Id" as
		/// Int32 on the same query.
		/// </summary>
		public esQueryItem PedidoClienteId
		{
			get { return new esQueryItem(this, "pedidoCliente_Id", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteNum
		{
			get { return new esQueryItem(this, "pedidoCliente_Num", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteFecha
		{
			// DateTime columns such as this one are typed as esSystemType.DateTime, so comparisons
			// built from them use date values rather than strings.
			get { return new esQueryItem(this, "pedidoCliente_Fecha", esSystemType.DateTime); }
		} 
		
		public esQueryItem PedidoClienteSerie
		{
			get { return new esQueryItem(this, "pedidoCliente_Serie", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteFCreacion
		{
			get { return new esQueryItem(this, "pedidoCliente_FCreacion", esSystemType.DateTime); }
		} 
		
		public esQueryItem PedidoClienteFMod
		{
			get { return new esQueryItem(this, "pedidoCliente_FMod", esSystemType.DateTime); }
		} 
		
		public esQueryItem PedidoClienteActivo
		{
			// Typed Int16, unlike the other integer columns in this class, which use Int32; values
			// compared against it must fit that narrower range of -32768 to 32767.
			get { return new esQueryItem(this, "pedidoCliente_Activo", esSystemType.Int16); }
		} 
		
		public esQueryItem PedidoClienteBaseImp
		{
			// Monetary-style amounts here, and the IVA and Importe columns below, are typed
			// Decimal rather than a floating type, so comparisons keep exact decimal values.
			get { return new esQueryItem(this, "pedidoCliente_BaseImp", esSystemType.Decimal); }
		} 
		
		public esQueryItem PedidoClienteIVA
		{
			get { return new esQueryItem(this, "pedidoCliente_IVA", esSystemType.Decimal); }
		} 
		
		public esQueryItem PedidoClienteImporte
		{
			get { return new esQueryItem(this, "pedidoCliente_Importe", esSystemType.Decimal); }
		} 
		
		public esQueryItem PedidoClienteEjercicio
		{
			get { return new esQueryItem(this, "pedidoCliente_Ejercicio", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClientePeriodo
		{
			get { return new esQueryItem(this, "pedidoCliente_Periodo", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteRowVersion
		{
			// The only ByteArray column in the class; it is compared as raw bytes, not as a number
			// or string.
			get { return new esQueryItem(this, "pedidoCliente_RowVersion", esSystemType.ByteArray); }
		} 
		
		public esQueryItem PedidoClienteCodCliente
		{
			get { return new esQueryItem(this, "pedidoCliente_CodCliente", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteCligrupoFk
		{
			// Although its name ends in _fk, this column is typed String, while the other _fk
			// columns in this class are Int32, so filter values must be strings here.
			get { return new esQueryItem(this, "pedidoCliente_cligrupo_fk", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteClinombre
		{
			get { return new esQueryItem(this, "pedidoCliente_clinombre", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteClirazonSocial
		{
			get { return new esQueryItem(this, "pedidoCliente_clirazonSocial", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteClitipoIdentificacionFk
		{
			get { return new esQueryItem(this, "pedidoCliente_clitipoIdentificacion_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteCliidentificacionFiscal
		{
			get { return new esQueryItem(this, "pedidoCliente_cliidentificacionFiscal", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteClitipoCalleEnv
		{
			get { return new esQueryItem(this, "pedidoCliente_clitipoCalleEnv", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteClicalleEnv
		{
			get { return new esQueryItem(this, "pedidoCliente_clicalleEnv", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteClilocalidadEnv
		{
			get { return new esQueryItem(this, "pedidoCliente_clilocalidadEnv", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteCliprovEnvio
		{
			get { return new esQueryItem(this, "pedidoCliente_cliprovEnvio", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteClipaisEnvio
		{
			get { return new esQueryItem(this, "pedidoCliente_clipaisEnvio", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteClicalleFact
		{
			get { return new esQueryItem(this, "pedidoCliente_clicalleFact", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteClilocalidadFact
		{
			get { return new esQueryItem(this, "pedidoCliente_clilocalidadFact", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteCliprovinciaFact
		{
			get { return new esQueryItem(this, "pedidoCliente_cliprovinciaFact", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteClipaisFact
		{
			get { return new esQueryItem(this, "pedidoCliente_clipaisFact", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteClicodPostalEnvio
		{
			get { return new esQueryItem(this, "pedidoCliente_clicodPostalEnvio", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteClicodPostalFact
		{
			get { return new esQueryItem(this, "pedidoCliente_clicodPostalFact", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteClitelefono
		{
			get { return new esQueryItem(this, "pedidoCliente_clitelefono", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteClitipoCalleFact
		{
			get { return new esQueryItem(this, "pedidoCliente_clitipoCalleFact", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteClioLocalidadEnv
		{
			get { return new esQueryItem(this, "pedidoCliente_clioLocalidadEnv", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteClioLocalidadFact
		{
			get { return new esQueryItem(this, "pedidoCliente_clioLocalidadFact", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteCligrupoIva
		{
			get { return new esQueryItem(this, "pedidoCliente_cligrupoIva", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteClicondicionPagoFk
		{
			get { return new esQueryItem(this, "pedidoCliente_clicondicionPago_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteClibancoCodigo
		{
			get { return new esQueryItem(this, "pedidoCliente_clibancoCodigo", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteClibancoOficina
		{
			get { return new esQueryItem(this, "pedidoCliente_clibancoOficina", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteClibancoDC
		{
			get { return new esQueryItem(this, "pedidoCliente_clibancoDC", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteClibancoCuenta
		{
			get { return new esQueryItem(this, "pedidoCliente_clibancoCuenta", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteUserAlta
		{
			get { return new esQueryItem(this, "pedidoCliente_userAlta", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteUserMod
		{
			get { return new esQueryItem(this, "pedidoCliente_userMod", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteObservacion
		{
			get { return new esQueryItem(this, "pedidoCliente_observacion", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteNotaInterna
		{
			get { return new esQueryItem(this, "pedidoCliente_notaInterna", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClientePresupuestoFk
		{
			get { return new esQueryItem(this, "pedidoCliente_presupuesto_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteCliaplicaRE
		{
			// Boolean columns like this one take true or false in comparisons rather than numeric
			// flags.
			get { return new esQueryItem(this, "pedidoCliente_cliaplicaRE", esSystemType.Boolean); }
		} 
		
		public esQueryItem PedidoClienteEstadoFk
		{
			get { return new esQueryItem(this, "pedidoCliente_estado_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteEstadoDesc
		{
			// Sits next to pedidoCliente_estado_fk: the Int32 column holds the code and this
			// String column holds a description, so filtering by code and by text uses different
			// properties.
			get { return new esQueryItem(this, "pedidoCliente_estado_desc", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteAlbaranSinValorar
		{
			get { return new esQueryItem(this, "pedidoCliente_albaranSinValorar", esSystemType.Boolean); }
		} 
		
		public esQueryItem PedidoClienteEnvioPorAgencia
		{
			get { return new esQueryItem(this, "pedidoCliente_envioPorAgencia", esSystemType.Boolean); }
		} 
		
		public esQueryItem PedidoClienteOperadorFk
		{
			get { return new esQueryItem(this, "pedidoCliente_operador_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteOperadorNombre
		{
			get { return new esQueryItem(this, "pedidoCliente_operador_nombre", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClientePrioridad
		{
			get { return new esQueryItem(this, "pedidoCliente_prioridad", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteFormaPagoWeb
		{
			get { return new esQueryItem(this, "pedidoCliente_FormaPagoWeb", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteCodDep
		{
			get { return new esQueryItem(this, "pedidoCliente_CodDep", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteNombreDep
		{
			get { return new esQueryItem(this, "pedidoCliente_NombreDep", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteIdDelegacion
		{
			get { return new esQueryItem(this, "pedidoCliente_IdDelegacion", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteFllegada
		{
			get { return new esQueryItem(this, "pedidoCliente_Fllegada", esSystemType.DateTime); }
		} 
		
		public esQueryItem PedidoClienteFsalida
		{
			get { return new esQueryItem(this, "pedidoCliente_Fsalida", esSystemType.DateTime); }
		} 
		
		public esQueryItem PedidoClientePuertoCod
		{
			get { return new esQueryItem(this, "pedidoCliente_PuertoCod", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClientePuertoNombre
		{
			get { return new esQueryItem(this, "pedidoCliente_PuertoNombre", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteObraFk
		{
			get { return new esQueryItem(this, "pedidoCliente_obra_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteCodTarifa
		{
			get { return new esQueryItem(this, "pedidoCliente_codTarifa", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteModoTarifa
		{
			get { return new esQueryItem(this, "pedidoCliente_modoTarifa", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteDesGlobal
		{
			get { return new esQueryItem(this, "pedidoCliente_desGlobal", esSystemType.Decimal); }
		} 
		
		public esQueryItem PedidoClienteFprevRecogida
		{
			get { return new esQueryItem(this, "pedidoCliente_fprev_recogida", esSystemType.DateTime); }
		} 
		
		public esQueryItem PedidoClienteFprevEntrega
		{
			get { return new esQueryItem(this, "pedidoCliente_fprev_entrega", esSystemType.DateTime); }
		} 
		
		public esQueryItem PedidoClienteIdDepartamento
		{
			get { return new esQueryItem(this, "pedidoCliente_id_departamento", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// From here the column names use the lowercase prefix "pedidocliente_" instead of
		/// "pedidoCliente_". The literal must be kept exactly as written for each property, since
		/// the string is the column name the query emits.
		/// </summary>
		public esQueryItem PedidoclienteTransportistaFk
		{
			get { return new esQueryItem(this, "pedidocliente_transportista_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoclienteCamionFk
		{
			get { return new esQueryItem(this, "pedidocliente_camion_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoclienteConductorFk
		{
			get { return new esQueryItem(this, "pedidocliente_conductor_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoclienteGeneraprov
		{
			get { return new esQueryItem(this, "pedidocliente_generaprov", esSystemType.Boolean); }
		} 
		
		public esQueryItem PedidoclienteSeguimiento
		{
			get { return new esQueryItem(this, "pedidocliente_seguimiento", esSystemType.String); }
		} 
		
		public esQueryItem PedidoclientePrefijoEnv
		{
			get { return new esQueryItem(this, "pedidocliente_prefijo_env", esSystemType.String); }
		} 
		
		public esQueryItem PedidoclientePrefijoFac
		{
			get { return new esQueryItem(this, "pedidocliente_prefijo_fac", esSystemType.String); }
		} 
		
		public esQueryItem PedidoclienteImpservir
		{
			get { return new esQueryItem(this, "pedidocliente_impservir", esSystemType.Decimal); }
		} 
		
		public esQueryItem PedidoclienteIdremolque
		{
			get { return new esQueryItem(this, "pedidocliente_idremolque", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoclientePreparado
		{
			// Distinct from the Preparado property further down: this one names
			// "pedidocliente_preparado" and that one names "Preparado", both Boolean but separate
			// columns.
			get { return new esQueryItem(this, "pedidocliente_preparado", esSystemType.Boolean); }
		} 
		
		public esQueryItem PedidoclienteAlbAnticipo
		{
			get { return new esQueryItem(this, "pedidocliente_alb_anticipo", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoclientePrioridadFk
		{
			get { return new esQueryItem(this, "pedidocliente_prioridad_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoclienteTrasporte
		{
			// Spelled "trasporte" in the column name and kept as written. There is also an
			// unprefixed "trasporte" column exposed by the Trasporte property below, which is a
			// different item.
			get { return new esQueryItem(this, "pedidocliente_trasporte", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// From this property on, the column names carry no prefix. Anticipada is typed String even
		/// though other yes/no style columns in this class are Boolean.
		/// </summary>
		public esQueryItem Anticipada
		{
			get { return new esQueryItem(this, "Anticipada", esSystemType.String); }
		} 
		
		public esQueryItem Pedidoprov
		{
			get { return new esQueryItem(this, "Pedidoprov", esSystemType.Boolean); }
		} 
		
		public esQueryItem Nomdependiente
		{
			get { return new esQueryItem(this, "Nomdependiente", esSystemType.String); }
		} 
		
		public esQueryItem Nombre
		{
			// The column name is lowercase "nombre" while the property is Nombre; the string, not
			// the property name, is what reaches the query.
			get { return new esQueryItem(this, "nombre", esSystemType.String); }
		} 
		
		public esQueryItem Delegacion
		{
			get { return new esQueryItem(this, "delegacion", esSystemType.Int32); }
		} 
		
		public esQueryItem CodDep
		{
			// This CodDep column is String, whereas PedidoClienteCodDep names
			// "pedidoCliente_CodDep" as Int32; the two are separate columns with different types.
			get { return new esQueryItem(this, "CodDep", esSystemType.String); }
		} 
		
		public esQueryItem NomDep
		{
			get { return new esQueryItem(this, "NomDep", esSystemType.String); }
		} 
		
		public esQueryItem Codtras
		{
			get { return new esQueryItem(this, "Codtras", esSystemType.Int32); }
		} 
		
		public esQueryItem Nombretras
		{
			get { return new esQueryItem(this, "Nombretras", esSystemType.String); }
		} 
		
		public esQueryItem Direcctras
		{
			get { return new esQueryItem(this, "Direcctras", esSystemType.String); }
		} 
		
		public esQueryItem Nombrecamion
		{
			get { return new esQueryItem(this, "Nombrecamion", esSystemType.String); }
		} 
		
		public esQueryItem Camatricula
		{
			get { return new esQueryItem(this, "Camatricula", esSystemType.String); }
		} 
		
		public esQueryItem Rematricula
		{
			// Rematricula and Camatricula are separate String columns; neither depends on the
			// other here.
			get { return new esQueryItem(this, "Rematricula", esSystemType.String); }
		} 
		
		public esQueryItem Nombrecond
		{
			get { return new esQueryItem(this, "Nombrecond", esSystemType.String); }
		} 
		
		public esQueryItem Cifcond
		{
			get { return new esQueryItem(this, "Cifcond", esSystemType.String); }
		} 
		
		public esQueryItem Fecharecogida
		{
			// Fecharecogida and Fechaentrega are DateTime columns separate from
			// pedidoCliente_fprev_recogida and pedidoCliente_fprev_entrega above.
			get { return new esQueryItem(this, "Fecharecogida", esSystemType.DateTime); }
		} 
		
		public esQueryItem Fechaentrega
		{
			get { return new esQueryItem(this, "Fechaentrega", esSystemType.DateTime); }
		} 
		
		public esQueryItem Preparado
		{
			get { return new esQueryItem(this, "Preparado", esSystemType.Boolean); }
		} 
		
		public esQueryItem Fecha
		{
			// Plain "Fecha" is its own DateTime column, distinct from "pedidoCliente_Fecha"
			// exposed by PedidoClienteFecha.
			get { return new esQueryItem(this, "Fecha", esSystemType.DateTime); }
		} 
		
		public esQueryItem Preferente
		{
			get { return new esQueryItem(this, "Preferente", esSystemType.Int32); }
		} 
		
		public esQueryItem PrioridadNombre
		{
			get { return new esQueryItem(this, "prioridad_nombre", esSystemType.String); }
		} 
		
		public esQueryItem PrioridadColor
		{
			// The column is typed Int32, so any comparison or ordering on it works on integer
			// values.
			get { return new esQueryItem(this, "prioridad_color", esSystemType.Int32); }
		} 
		
		public esQueryItem PrioridadValor
		{
			// With prioridad_nombre and prioridad_color, this forms a group of three unprefixed
			// columns, separate from the Int32 pedidoCliente_prioridad and
			// pedidocliente_prioridad_fk columns above.
			get { return new esQueryItem(this, "prioridad_valor", esSystemType.Int32); }
		} 
		
		public esQueryItem Trasporte
		{
			get { return new esQueryItem(this, "trasporte", esSystemType.Boolean); }
		} 
		
		public esQueryItem Provincia
		{
			get { return new esQueryItem(this, "provincia", esSystemType.String); }
		} 
		
		public esQueryItem Localidad
		{
			get { return new esQueryItem(this, "localidad", esSystemType.String); }
		} 
		
		public esQueryItem Numeroped
		{
			// Numeroped is typed String, while pedidoCliente_Num is Int32, so matching one against
			// the other needs a conversion by the caller.
			get { return new esQueryItem(this, "Numeroped", esSystemType.String); }
		} 
		
		/// <summary>
		/// Protected and empty: the abstract class can only be created through a derived class, and
		/// all setup comes from the esDynamicQuery base constructor.
		/// </summary>
		protected esErpVistaPreparacionPedidoQuery() {
			}
	}
}
