/*
 * Exposes typed column handles for building EntitySpaces dynamic queries over one flat column set,
 * so callers can filter, select or sort without writing column names by hand. Its columns come in
 * groups: a header group (id, numero, fecha and the document references), then a long run of
 * columns prefixed pedidoCliente_ or pedidocliente_, then columns prefixed linea_salida_ plus a
 * few unprefixed ones. The Meta override ties the query to its metadata class, and each property
 * getter builds a new esQueryItem bound to this query from a fixed column string and an
 * esSystemType. No state is kept between property reads, so the properties can be read in any
 * order and any number of times.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;

namespace BusinessObjects
{
	/// <summary>
	/// The class is abstract, so a concrete subclass has to be created before any of these items
	/// can be used. Every item passes this as its owner, so an item belongs to the query instance
	/// it was read from. [Serializable] lets a built query object be serialized along with its base
	/// esDynamicQuery state; the class adds no fields of its own.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaDocumentoEntregaImpresionQuery : esDynamicQuery
	{

		/// <summary>
		/// Hands the esDynamicQuery base the metadata object from
		/// ErpVistaDocumentoEntregaImpresionMetadata.Meta(). The column strings below are literals
		/// and are not read from that metadata, so renaming a column means editing both places.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaDocumentoEntregaImpresionMetadata.Meta(); }
		}

		/// <summary>
		/// Each getter runs new esQueryItem on every access, so two reads of Id give two separate
		/// objects. Anything set on one item, such as an alias, stays on that instance only. To
		/// reuse a configured item, keep it in a local variable.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		}

		public esQueryItem Numero
		{
			get { return new esQueryItem(this, "numero", esSystemType.Int32); }
		}

		public esQueryItem Fecha
		{
			// Fecha is typed esSystemType.DateTime, so values compared against it are treated as
			// date-times rather than strings. A date-only filter therefore matches on the full
			// date-time value.
			get { return new esQueryItem(this, "fecha", esSystemType.DateTime); }
		}

		public esQueryItem Coddep
		{
			get { return new esQueryItem(this, "coddep", esSystemType.Int32); }
		}

		public esQueryItem Nomdep
		{
			// The string argument is the column name exactly as it will be referenced, casing
			// included. Here it is lower-case "nomdep" while the property is Nomdep.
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

		/// <summary>
		/// Unlike most neighbours, this column string starts with an upper-case letter ("Docped").
		/// Docalb and Texto follow the same pattern. Keep the string as written when editing, even
		/// though it differs from the lower-case style around it.
		/// </summary>
		public esQueryItem Docped
		{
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
			get { return new esQueryItem(this, "Docalb", esSystemType.String); }
		}

		/// <summary>
		/// For this column the property name drops the underscore in the column string: IdFac maps
		/// to "id_fac" and DocFac maps to "doc_fac". Search by the column string, not the property
		/// name, when tracing a column back to the database.
		/// </summary>
		public esQueryItem IdFac
		{
			get { return new esQueryItem(this, "id_fac", esSystemType.Int32); }
		}

		public esQueryItem DocFac
		{
			get { return new esQueryItem(this, "doc_fac", esSystemType.String); }
		}

		/// <summary>
		/// From here, properties prefixed PedidoCliente read columns prefixed "pedidoCliente_". The
		/// header group above has its own Idped and Docped, so a filter on this group and one on
		/// those header columns are separate conditions.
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
			// Activo is declared Int16, not Boolean. A filter value such as 1 is compared as a
			// short integer, and true or false are not the expected input for this item.
			get { return new esQueryItem(this, "pedidoCliente_Activo", esSystemType.Int16); }
		}

		/// <summary>
		/// BaseImp, IVA and Importe all use esSystemType.Double. Values compared against them are
		/// binary floating-point, so an exact equality test on an amount such as 0.1 may not match;
		/// range comparisons avoid this.
		/// </summary>
		public esQueryItem PedidoClienteBaseImp
		{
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
			// RowVersion is typed ByteArray. Any value compared against it must be a byte[] of the
			// stored length, not a number.
			get { return new esQueryItem(this, "pedidoCliente_RowVersion", esSystemType.ByteArray); }
		}

		public esQueryItem PedidoClienteCodCliente
		{
			get { return new esQueryItem(this, "pedidoCliente_CodCliente", esSystemType.String); }
		}

		public esQueryItem PedidoClienteCligrupoFk
		{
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
			// Several columns ending in _fk or beginning with clitipo are Int32 while other client
			// fields are String. Filter values have to match the declared type, for example an int
			// for pedidoCliente_clitipoIdentificacion_fk.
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

		/// <summary>
		/// ClioLocalidadEnv and ClioLocalidadFact are separate columns from ClilocalidadEnv and
		/// ClilocalidadFact; their strings differ by the "clio" prefix. Pick the one whose string
		/// matches the column actually wanted.
		/// </summary>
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

		/// <summary>
		/// CliaplicaRE uses esSystemType.Boolean, as do AlbaranSinValorar, EnvioPorAgencia,
		/// Generaprov and Preparado. Pass bool values when comparing against these items.
		/// </summary>
		public esQueryItem PedidoClienteCliaplicaRE
		{
			get { return new esQueryItem(this, "pedidoCliente_cliaplicaRE", esSystemType.Boolean); }
		}

		public esQueryItem PedidoClienteEstadoFk
		{
			get { return new esQueryItem(this, "pedidoCliente_estado_fk", esSystemType.Int32); }
		}

		/// <summary>
		/// EstadoFk holds the Int32 key and EstadoDesc its String text. Both are plain columns of
		/// this query, so filtering on the text needs no join.
		/// </summary>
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
		/// From this point the property prefix is Pedidocliente and the column prefix is
		/// "pedidocliente_", all lower-case. This differs from the "pedidoCliente_" columns above,
		/// so copying a neighbouring property must keep the casing of the column it targets.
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
			get { return new esQueryItem(this, "pedidocliente_alb_anticipo", esSystemType.Int32); }
		}

		/// <summary>
		/// The linea_salida_ group begins here and ends with linea_salida_mov_fk. Cantidad, between
		/// them, has no prefix, so its column string is plain "cantidad".
		/// </summary>
		public esQueryItem LineaSalidaId
		{
			get { return new esQueryItem(this, "linea_salida_id", esSystemType.Int32); }
		}

		public esQueryItem LineaSalidaPedlineaFk
		{
			get { return new esQueryItem(this, "linea_salida_pedlinea_fk", esSystemType.Int32); }
		}

		public esQueryItem LineaSalidaDocFk
		{
			get { return new esQueryItem(this, "linea_salida_doc_fk", esSystemType.Int32); }
		}

		/// <summary>
		/// Cantidad is Double, so quantity comparisons follow the same floating-point rules as the
		/// amount columns above.
		/// </summary>
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, "cantidad", esSystemType.Double); }
		}

		public esQueryItem LineaSalidaMovFk
		{
			get { return new esQueryItem(this, "linea_salida_mov_fk", esSystemType.Int32); }
		}

		/// <summary>
		/// Codigo, Alm and Descripcion are all String items with lower-case column names. A
		/// numeric-looking code passed as a filter is therefore compared as text.
		/// </summary>
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, "codigo", esSystemType.String); }
		}

		public esQueryItem Alm
		{
			get { return new esQueryItem(this, "alm", esSystemType.String); }
		}

		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, "descripcion", esSystemType.String); }
		}

		/// <summary>
		/// Texto is the last item and its column string is capitalised "Texto", the same way as
		/// Docped and Docalb. Any column added later needs its own property built the same way: a
		/// fresh esQueryItem bound to this query, the column string, and the matching esSystemType.
		/// </summary>
		public esQueryItem Texto
		{
			get { return new esQueryItem(this, "Texto", esSystemType.String); }
		}

	}
}
