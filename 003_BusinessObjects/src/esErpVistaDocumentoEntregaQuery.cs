/*
 * Exposes the columns of one data source, described by ErpVistaDocumentoEntregaMetadata, as typed
 * EntitySpaces query items, so callers can build select, filter and sort clauses without typing
 * column names by hand. Each property is a read-only getter that creates a fresh esQueryItem bound
 * to this query instance, carrying a fixed column name and an esSystemType. The first thirteen
 * items name the source's own columns. The rest share a pedidoCliente_ or pedidocliente_ prefix,
 * and all are addressed through this one query. The class keeps no state beyond what
 * esDynamicQuery holds, so items can be read in any order and any number of times.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
    /// <summary>
    /// Marked Serializable so instances can go through .NET serialization along with the state the
    /// esDynamicQuery base holds. The class declares no fields of its own, so nothing here needs to
    /// be excluded. Being abstract, it can only be created through a derived class.
    /// </summary>
    [Serializable]
	abstract public class esErpVistaDocumentoEntregaQuery : esDynamicQuery
	{
		/// <summary>
		/// Supplies the metadata that esDynamicQuery works from for this source, taken from
		/// ErpVistaDocumentoEntregaMetadata rather than built here.
		/// </summary>
		override protected IMetadata Meta
		{
			// Calls Meta() on each access instead of storing the result in a field, so the query
			// holds no metadata reference of its own and serialization carries none.
			get { return ErpVistaDocumentoEntregaMetadata.Meta(); }
		}
	
		/// <summary>
		/// Every property in this class follows the same pattern. The getter builds a new item on
		/// each call, so two reads of Id give two distinct objects naming the same column. Anything
		/// set on one returned object stays on that object, so keep the reference if the same
		/// configured item must be reused in several clauses.
		/// </summary>
		public esQueryItem Id
		{
			// The string is the column name the query will use, and the type tells EntitySpaces
			// how to handle values compared against it. For example, comparing q.Id with 42 builds
			// a condition on column id, with 42 treated as Int32.
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		
		public esQueryItem Numero
		{
			get { return new esQueryItem(this, "numero", esSystemType.Int32); }
		} 
		
		public esQueryItem Fecha
		{
			// A DateTime item. A date range is expressed as two conditions on this same column,
			// one with >= and one with <, each built from a separate read of Fecha.
			get { return new esQueryItem(this, "fecha", esSystemType.DateTime); }
		} 
		
		public esQueryItem Coddep
		{
			get { return new esQueryItem(this, "coddep", esSystemType.Int32); }
		} 
		
		public esQueryItem Nomdep
		{
			get { return new esQueryItem(this, "nomdep", esSystemType.String); }
		} 
		
		public esQueryItem Observacion
		{
			get { return new esQueryItem(this, "observacion", esSystemType.String); }
		} 
		
		public esQueryItem Idped
		{
			get { return new esQueryItem(this, "idped", esSystemType.Int32); }
		} 
		
		public esQueryItem Docped
		{
			// The column name is passed with a capital D, unlike the lowercase names around it.
			// The string is used exactly as written, so any edit must keep it identical to the
			// source's column name.
			get { return new esQueryItem(this, "Docped", esSystemType.String); }
		} 
		
		public esQueryItem Razon
		{
			get { return new esQueryItem(this, "razon", esSystemType.String); }
		} 
		
		public esQueryItem Idalb
		{
			get { return new esQueryItem(this, "idalb", esSystemType.Int32); }
		} 
		
		public esQueryItem Docalb
		{
			// Same as Docped: the capitalised Docalb is passed through unchanged as the column
			// name.
			get { return new esQueryItem(this, "Docalb", esSystemType.String); }
		} 
		
		public esQueryItem IdFac
		{
			// The property name IdFac and the column id_fac differ in form. Only the string
			// argument reaches the query; the property name is just the C# handle, so renaming one
			// does not affect the other.
			get { return new esQueryItem(this, "id_fac", esSystemType.Int32); }
		} 
		
		public esQueryItem DocFac
		{
			get { return new esQueryItem(this, "doc_fac", esSystemType.String); }
		} 
		
		/// <summary>
		/// From here each column name carries the pedidoCliente_ prefix, and the property name
		/// drops the underscore. For example, column pedidoCliente_Num is exposed as
		/// PedidoClienteNum. Code that builds column names from property names would not reproduce
		/// these strings.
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
			// Typed Int16, so values compared against this item are handled as short integers. The
			// items further down that use esSystemType.Boolean compare against true or false
			// instead.
			get { return new esQueryItem(this, "pedidoCliente_Activo", esSystemType.Int16); }
		} 
		
		public esQueryItem PedidoClienteBaseImp
		{
			// Amount-style items here use esSystemType.Double, so values compared against them are
			// handled as double rather than decimal.
			get { return new esQueryItem(this, "pedidoCliente_BaseImp", esSystemType.Double); }
		} 
		
		public esQueryItem PedidoClienteIVA
		{
			get { return new esQueryItem(this, "pedidoCliente_IVA", esSystemType.Double); }
		} 
		
		public esQueryItem PedidoClienteImporte
		{
			get { return new esQueryItem(this, "pedidoCliente_Importe", esSystemType.Double); }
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
			// Typed ByteArray, so values compared against it are byte arrays rather than numbers
			// or strings. It can still be selected like any other column.
			get { return new esQueryItem(this, "pedidoCliente_RowVersion", esSystemType.ByteArray); }
		} 
		
		public esQueryItem PedidoClienteCodCliente
		{
			get { return new esQueryItem(this, "pedidoCliente_CodCliente", esSystemType.String); }
		} 
		
		public esQueryItem PedidoClienteCligrupoFk
		{
			// Names ending in _fk are typed by the column they name, not by a shared rule. This
			// one is String, while PedidoClienteClitipoIdentificacionFk and
			// PedidoClienteClicondicionPagoFk below are Int32.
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
			// One of the Boolean items. Conditions on it compare against true or false, and
			// selecting it yields a Boolean column value.
			get { return new esQueryItem(this, "pedidoCliente_cliaplicaRE", esSystemType.Boolean); }
		} 
		
		public esQueryItem PedidoClienteEstadoFk
		{
			get { return new esQueryItem(this, "pedidoCliente_estado_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoClienteEstadoDesc
		{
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
			// Same idea as Coddep near the top, but a separate column with its own prefixed name.
			// The two items are independent, and filtering on one does not touch the other.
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
			// Another Double item. A filter such as PedidoClienteDesGlobal > 0 builds a condition
			// on column pedidoCliente_desGlobal with 0 handled as a double.
			get { return new esQueryItem(this, "pedidoCliente_desGlobal", esSystemType.Double); }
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
		/// From here the prefix is spelled pedidocliente_ with a lowercase c, and the property
		/// names follow it as Pedidocliente, not PedidoCliente. Both spellings are passed through
		/// unchanged, so code searching properties by prefix must allow for each form.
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
			// Double again, handled the same way as the pedidoCliente_ amounts above.
			get { return new esQueryItem(this, "pedidocliente_impservir", esSystemType.Double); }
		} 
		
		public esQueryItem PedidoclienteIdremolque
		{
			get { return new esQueryItem(this, "pedidocliente_idremolque", esSystemType.Int32); }
		} 
		
		public esQueryItem PedidoclientePreparado
		{
			get { return new esQueryItem(this, "pedidocliente_preparado", esSystemType.Boolean); }
		} 
		
		public esQueryItem PedidoclienteAlbAnticipo
		{
			// Typed Int32. A new column added here follows the same pattern: a getter returning
			// new esQueryItem(this, columnName, type), with the name and type matching the source
			// exactly.
			get { return new esQueryItem(this, "pedidocliente_alb_anticipo", esSystemType.Int32); }
		} 
    }
}
