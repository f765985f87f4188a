/*
 * Exposes the columns described by ErpPedidoClienteMetadata as esQueryItem handles, so callers can
 * build EntitySpaces dynamic queries from typed column references instead of loose strings. The
 * base esDynamicQuery reads Meta for the column layout. Each property pairs one column name with
 * its esSystemType. Nothing is cached: every property read builds a new item bound to this query
 * instance. The class is abstract with a protected constructor, so a concrete subclass has to
 * exist before any of these items can be used in a Where, Select or OrderBy.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// The attribute lets a query instance be serialized together with the conditions built from
	/// these items. Any field a subclass adds must also be serializable, or serializing the query
	/// throws at run time.
	/// </summary>
	[Serializable]
	abstract public class esErpPedidoClienteQuery : esDynamicQuery
	{
		/// <summary>
		/// The base query reads this to get the metadata for the entity. The column strings used
		/// below have to stay in step with the names that metadata describes.
		/// </summary>
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpPedidoClienteMetadata.Meta(); }
		}

		#region PedidoClienteId
		/// <summary>
		/// The getter builds a fresh item on every read and passes this query into it. Reading
		/// PedidoClienteId twice gives two distinct objects that name the same column, so use them
		/// directly in expressions such as q.Where(q.PedidoClienteId == 5) rather than keeping them
		/// as state.
		/// </summary>
		public esQueryItem PedidoClienteId
		{
			// The string argument names the column the query targets, and the property name is
			// only the C# handle for it. Renaming the property leaves the query unchanged, while
			// editing the string changes which column is referenced.
			get { return new esQueryItem(this, "pedidoCliente_Id", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClienteNum
		public esQueryItem PedidoClienteNum
		{
			get { return new esQueryItem(this, "pedidoCliente_Num", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClienteFecha
		public esQueryItem PedidoClienteFecha
		{
			// Declaring the item as DateTime tells the query how to type values compared with it.
			// Filters on this column should therefore pass DateTime values, not formatted date
			// text.
			get { return new esQueryItem(this, "pedidoCliente_Fecha", esSystemType.DateTime); }
		}
		#endregion
		
		#region PedidoClienteSerie
		public esQueryItem PedidoClienteSerie
		{
			// Serie is declared String while Num above is Int32. A filter on both mixes one text
			// parameter with one integer parameter.
			get { return new esQueryItem(this, "pedidoCliente_Serie", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteFCreacion
		public esQueryItem PedidoClienteFCreacion
		{
			get { return new esQueryItem(this, "pedidoCliente_FCreacion", esSystemType.DateTime); }
		}
		#endregion
		
		#region PedidoClienteFMod
		public esQueryItem PedidoClienteFMod
		{
			get { return new esQueryItem(this, "pedidoCliente_FMod", esSystemType.DateTime); }
		}
		#endregion
		
		#region PedidoClienteActivo
		public esQueryItem PedidoClienteActivo
		{
			// Activo is declared Int16, not Boolean like the flag columns further down. Conditions
			// on it must therefore compare against a short number rather than true or false.
			get { return new esQueryItem(this, "pedidoCliente_Activo", esSystemType.Int16); }
		}
		#endregion
		
		#region PedidoClienteBaseImp
		public esQueryItem PedidoClienteBaseImp
		{
			// BaseImp, IVA and Importe are all Decimal. Comparisons on them keep exact decimal
			// values rather than going through floating point.
			get { return new esQueryItem(this, "pedidoCliente_BaseImp", esSystemType.Decimal); }
		}
		#endregion
		
		#region PedidoClienteIVA
		public esQueryItem PedidoClienteIVA
		{
			get { return new esQueryItem(this, "pedidoCliente_IVA", esSystemType.Decimal); }
		}
		#endregion
		
		#region PedidoClienteImporte
		public esQueryItem PedidoClienteImporte
		{
			get { return new esQueryItem(this, "pedidoCliente_Importe", esSystemType.Decimal); }
		}
		#endregion
		
		#region PedidoClienteEjercicio
		public esQueryItem PedidoClienteEjercicio
		{
			// Ejercicio and Periodo are declared String, not numeric, so values compared with them
			// should be passed as text.
			get { return new esQueryItem(this, "pedidoCliente_Ejercicio", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClientePeriodo
		public esQueryItem PedidoClientePeriodo
		{
			get { return new esQueryItem(this, "pedidoCliente_Periodo", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteRowVersion
		public esQueryItem PedidoClienteRowVersion
		{
			// The row version is typed ByteArray, so any value compared with it must be a byte
			// array. Selecting it returns raw bytes rather than a number.
			get { return new esQueryItem(this, "pedidoCliente_RowVersion", esSystemType.ByteArray); }
		}
		#endregion
		
		#region PedidoClienteCodCliente
		public esQueryItem PedidoClienteCodCliente
		{
			get { return new esQueryItem(this, "pedidoCliente_CodCliente", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteCligrupoFk
		public esQueryItem PedidoClienteCligrupoFk
		{
			// This _fk column is String, while most other _fk columns here are Int32. Check each
			// item's esSystemType before writing a condition on it instead of assuming from the
			// suffix.
			get { return new esQueryItem(this, "pedidoCliente_cligrupo_fk", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteClinombre
		public esQueryItem PedidoClienteClinombre
		{
			get { return new esQueryItem(this, "pedidoCliente_clinombre", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteClirazonSocial
		public esQueryItem PedidoClienteClirazonSocial
		{
			get { return new esQueryItem(this, "pedidoCliente_clirazonSocial", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteClitipoIdentificacionFk
		public esQueryItem PedidoClienteClitipoIdentificacionFk
		{
			// Declared Int32, unlike the String-typed name and identification columns around it.
			get { return new esQueryItem(this, "pedidoCliente_clitipoIdentificacion_fk", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClienteCliidentificacionFiscal
		public esQueryItem PedidoClienteCliidentificacionFiscal
		{
			get { return new esQueryItem(this, "pedidoCliente_cliidentificacionFiscal", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteClitipoCalleEnv
		public esQueryItem PedidoClienteClitipoCalleEnv
		{
			// The street-type columns for shipping and billing are Int32, while street, locality
			// and province are String. Each part of an address needs its own value type.
			get { return new esQueryItem(this, "pedidoCliente_clitipoCalleEnv", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClienteClicalleEnv
		public esQueryItem PedidoClienteClicalleEnv
		{
			get { return new esQueryItem(this, "pedidoCliente_clicalleEnv", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteClilocalidadEnv
		public esQueryItem PedidoClienteClilocalidadEnv
		{
			get { return new esQueryItem(this, "pedidoCliente_clilocalidadEnv", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteCliprovEnvio
		public esQueryItem PedidoClienteCliprovEnvio
		{
			get { return new esQueryItem(this, "pedidoCliente_cliprovEnvio", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteClipaisEnvio
		public esQueryItem PedidoClienteClipaisEnvio
		{
			// The country columns for shipping and billing are Int32, whereas the province columns
			// are String.
			get { return new esQueryItem(this, "pedidoCliente_clipaisEnvio", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClienteClicalleFact
		public esQueryItem PedidoClienteClicalleFact
		{
			get { return new esQueryItem(this, "pedidoCliente_clicalleFact", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteClilocalidadFact
		public esQueryItem PedidoClienteClilocalidadFact
		{
			get { return new esQueryItem(this, "pedidoCliente_clilocalidadFact", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteCliprovinciaFact
		public esQueryItem PedidoClienteCliprovinciaFact
		{
			get { return new esQueryItem(this, "pedidoCliente_cliprovinciaFact", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteClipaisFact
		public esQueryItem PedidoClienteClipaisFact
		{
			get { return new esQueryItem(this, "pedidoCliente_clipaisFact", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClienteClicodPostalEnvio
		public esQueryItem PedidoClienteClicodPostalEnvio
		{
			// The postal code columns are String, so they compare as text.
			get { return new esQueryItem(this, "pedidoCliente_clicodPostalEnvio", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteClicodPostalFact
		public esQueryItem PedidoClienteClicodPostalFact
		{
			get { return new esQueryItem(this, "pedidoCliente_clicodPostalFact", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteClitelefono
		public esQueryItem PedidoClienteClitelefono
		{
			get { return new esQueryItem(this, "pedidoCliente_clitelefono", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteClitipoCalleFact
		public esQueryItem PedidoClienteClitipoCalleFact
		{
			get { return new esQueryItem(this, "pedidoCliente_clitipoCalleFact", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClienteClioLocalidadEnv
		/// <summary>
		/// clioLocalidadEnv and clilocalidadEnv differ only by one letter and name two separate
		/// columns. Both strings must stay exactly as written, and the items cannot be swapped for
		/// each other.
		/// </summary>
		public esQueryItem PedidoClienteClioLocalidadEnv
		{
			get { return new esQueryItem(this, "pedidoCliente_clioLocalidadEnv", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteClioLocalidadFact
		public esQueryItem PedidoClienteClioLocalidadFact
		{
			get { return new esQueryItem(this, "pedidoCliente_clioLocalidadFact", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteCligrupoIva
		public esQueryItem PedidoClienteCligrupoIva
		{
			get { return new esQueryItem(this, "pedidoCliente_cligrupoIva", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteClicondicionPagoFk
		public esQueryItem PedidoClienteClicondicionPagoFk
		{
			get { return new esQueryItem(this, "pedidoCliente_clicondicionPago_fk", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClienteClibancoCodigo
		public esQueryItem PedidoClienteClibancoCodigo
		{
			// The bank code, office, DC and account items are all String. Their values are passed
			// as text, not as numbers.
			get { return new esQueryItem(this, "pedidoCliente_clibancoCodigo", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteClibancoOficina
		public esQueryItem PedidoClienteClibancoOficina
		{
			get { return new esQueryItem(this, "pedidoCliente_clibancoOficina", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteClibancoDC
		public esQueryItem PedidoClienteClibancoDC
		{
			get { return new esQueryItem(this, "pedidoCliente_clibancoDC", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteClibancoCuenta
		public esQueryItem PedidoClienteClibancoCuenta
		{
			get { return new esQueryItem(this, "pedidoCliente_clibancoCuenta", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteUserAlta
		public esQueryItem PedidoClienteUserAlta
		{
			get { return new esQueryItem(this, "pedidoCliente_userAlta", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteUserMod
		public esQueryItem PedidoClienteUserMod
		{
			get { return new esQueryItem(this, "pedidoCliente_userMod", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteObservacion
		public esQueryItem PedidoClienteObservacion
		{
			get { return new esQueryItem(this, "pedidoCliente_observacion", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteNotaInterna
		public esQueryItem PedidoClienteNotaInterna
		{
			get { return new esQueryItem(this, "pedidoCliente_notaInterna", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClientePresupuestoFk
		public esQueryItem PedidoClientePresupuestoFk
		{
			// An Int32 reference column. Comparisons use integer values.
			get { return new esQueryItem(this, "pedidoCliente_presupuesto_fk", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClienteCliaplicaRE
		public esQueryItem PedidoClienteCliaplicaRE
		{
			// Boolean items such as this one take true or false in conditions, unlike the Int16
			// Activo column.
			get { return new esQueryItem(this, "pedidoCliente_cliaplicaRE", esSystemType.Boolean); }
		}
		#endregion
		
		#region PedidoClienteEstadoFk
		public esQueryItem PedidoClienteEstadoFk
		{
			get { return new esQueryItem(this, "pedidoCliente_estado_fk", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClienteEstadoDesc
		public esQueryItem PedidoClienteEstadoDesc
		{
			// estado_desc is a separate String column next to the Int32 estado_fk. Filtering on
			// one does not constrain the other.
			get { return new esQueryItem(this, "pedidoCliente_estado_desc", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteAlbaranSinValorar
		public esQueryItem PedidoClienteAlbaranSinValorar
		{
			get { return new esQueryItem(this, "pedidoCliente_albaranSinValorar", esSystemType.Boolean); }
		}
		#endregion
		
		#region PedidoClienteEnvioPorAgencia
		public esQueryItem PedidoClienteEnvioPorAgencia
		{
			get { return new esQueryItem(this, "pedidoCliente_envioPorAgencia", esSystemType.Boolean); }
		}
		#endregion
		
		#region PedidoClienteOperadorFk
		public esQueryItem PedidoClienteOperadorFk
		{
			get { return new esQueryItem(this, "pedidoCliente_operador_fk", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClienteOperadorNombre
		public esQueryItem PedidoClienteOperadorNombre
		{
			get { return new esQueryItem(this, "pedidoCliente_operador_nombre", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClientePrioridad
		public esQueryItem PedidoClientePrioridad
		{
			get { return new esQueryItem(this, "pedidoCliente_prioridad", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClienteFormaPagoWeb
		public esQueryItem PedidoClienteFormaPagoWeb
		{
			// FormaPagoWeb is String and has no matching _fk column here, so it is filtered by
			// text.
			get { return new esQueryItem(this, "pedidoCliente_FormaPagoWeb", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteCodDep
		public esQueryItem PedidoClienteCodDep
		{
			get { return new esQueryItem(this, "pedidoCliente_CodDep", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClienteNombreDep
		public esQueryItem PedidoClienteNombreDep
		{
			get { return new esQueryItem(this, "pedidoCliente_NombreDep", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteIdDelegacion
		public esQueryItem PedidoClienteIdDelegacion
		{
			get { return new esQueryItem(this, "pedidoCliente_IdDelegacion", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClienteFllegada
		public esQueryItem PedidoClienteFllegada
		{
			// Fllegada and Fsalida are independent DateTime columns. A range on one does not
			// restrict the other.
			get { return new esQueryItem(this, "pedidoCliente_Fllegada", esSystemType.DateTime); }
		}
		#endregion
		
		#region PedidoClienteFsalida
		public esQueryItem PedidoClienteFsalida
		{
			get { return new esQueryItem(this, "pedidoCliente_Fsalida", esSystemType.DateTime); }
		}
		#endregion
		
		#region PedidoClientePuertoCod
		public esQueryItem PedidoClientePuertoCod
		{
			get { return new esQueryItem(this, "pedidoCliente_PuertoCod", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClientePuertoNombre
		public esQueryItem PedidoClientePuertoNombre
		{
			get { return new esQueryItem(this, "pedidoCliente_PuertoNombre", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteObraFk
		public esQueryItem PedidoClienteObraFk
		{
			get { return new esQueryItem(this, "pedidoCliente_obra_fk", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClienteCodTarifa
		public esQueryItem PedidoClienteCodTarifa
		{
			get { return new esQueryItem(this, "pedidoCliente_codTarifa", esSystemType.String); }
		}
		#endregion
		
		#region PedidoClienteModoTarifa
		public esQueryItem PedidoClienteModoTarifa
		{
			// codTarifa is String while modoTarifa is Int32, so each takes a different kind of
			// value.
			get { return new esQueryItem(this, "pedidoCliente_modoTarifa", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoClienteDesGlobal
		public esQueryItem PedidoClienteDesGlobal
		{
			// desGlobal is Decimal like the amount columns above.
			get { return new esQueryItem(this, "pedidoCliente_desGlobal", esSystemType.Decimal); }
		}
		#endregion
		
		#region PedidoClienteFprevRecogida
		public esQueryItem PedidoClienteFprevRecogida
		{
			// The column names from here on use underscores, for example fprev_recogida, while the
			// property names drop them. Edits must keep the underscore spelling in the string.
			get { return new esQueryItem(this, "pedidoCliente_fprev_recogida", esSystemType.DateTime); }
		}
		#endregion
		
		#region PedidoClienteFprevEntrega
		public esQueryItem PedidoClienteFprevEntrega
		{
			get { return new esQueryItem(this, "pedidoCliente_fprev_entrega", esSystemType.DateTime); }
		}
		#endregion
		
		#region PedidoClienteIdDepartamento
		public esQueryItem PedidoClienteIdDepartamento
		{
			get { return new esQueryItem(this, "pedidoCliente_id_departamento", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoclienteTransportistaFk
		/// <summary>
		/// From this item on, the column prefix is lowercase pedidocliente_ instead of
		/// pedidoCliente_, matching the property names. The strings are used exactly as written, so
		/// keep each spelling when editing.
		/// </summary>
		public esQueryItem PedidoclienteTransportistaFk
		{
			get { return new esQueryItem(this, "pedidocliente_transportista_fk", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoclienteCamionFk
		public esQueryItem PedidoclienteCamionFk
		{
			get { return new esQueryItem(this, "pedidocliente_camion_fk", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoclienteConductorFk
		public esQueryItem PedidoclienteConductorFk
		{
			get { return new esQueryItem(this, "pedidocliente_conductor_fk", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoclienteGeneraprov
		public esQueryItem PedidoclienteGeneraprov
		{
			// generaprov is Boolean, so conditions take true or false.
			get { return new esQueryItem(this, "pedidocliente_generaprov", esSystemType.Boolean); }
		}
		#endregion
		
		#region PedidoclienteSeguimiento
		public esQueryItem PedidoclienteSeguimiento
		{
			get { return new esQueryItem(this, "pedidocliente_seguimiento", esSystemType.String); }
		}
		#endregion
		
		#region PedidoclientePrefijoEnv
		public esQueryItem PedidoclientePrefijoEnv
		{
			get { return new esQueryItem(this, "pedidocliente_prefijo_env", esSystemType.String); }
		}
		#endregion
		
		#region PedidoclientePrefijoFac
		public esQueryItem PedidoclientePrefijoFac
		{
			get { return new esQueryItem(this, "pedidocliente_prefijo_fac", esSystemType.String); }
		}
		#endregion
		
		#region PedidoclienteImpservir
		public esQueryItem PedidoclienteImpservir
		{
			// impservir is Decimal, so comparisons keep exact decimal values.
			get { return new esQueryItem(this, "pedidocliente_impservir", esSystemType.Decimal); }
		}
		#endregion
		
		#region PedidoclienteIdremolque
		public esQueryItem PedidoclienteIdremolque
		{
			get { return new esQueryItem(this, "pedidocliente_idremolque", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoclientePreparado
		public esQueryItem PedidoclientePreparado
		{
			get { return new esQueryItem(this, "pedidocliente_preparado", esSystemType.Boolean); }
		}
		#endregion
		
		#region PedidoclienteAlbAnticipo
		public esQueryItem PedidoclienteAlbAnticipo
		{
			// alb_anticipo is Int32, so conditions on it take whole numbers.
			get { return new esQueryItem(this, "pedidocliente_alb_anticipo", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoclientePrioridadFk
		public esQueryItem PedidoclientePrioridadFk
		{
			// prioridad_fk is a different column from pedidoCliente_prioridad above, though both
			// are Int32. Choose the string deliberately when filtering by priority.
			get { return new esQueryItem(this, "pedidocliente_prioridad_fk", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoclienteTrasporte
		public esQueryItem PedidoclienteTrasporte
		{
			// The column is spelled trasporte in the string, and the query uses that spelling
			// exactly as written.
			get { return new esQueryItem(this, "pedidocliente_trasporte", esSystemType.Boolean); }
		}
		#endregion
		
		#region PedidoclienteRutaFk
		public esQueryItem PedidoclienteRutaFk
		{
			get { return new esQueryItem(this, "pedidocliente_ruta_fk", esSystemType.Int32); }
		}
		#endregion
		
		#region PedidoclienteFechaCarga
		public esQueryItem PedidoclienteFechaCarga
		{
			// fecha_carga, freal_ent, fprv_inst and freal_inst are each separate DateTime columns
			// with their own underscore spelling.
			get { return new esQueryItem(this, "pedidocliente_fecha_carga", esSystemType.DateTime); }
		}
		#endregion
		
		#region PedidoclienteFrealEnt
		public esQueryItem PedidoclienteFrealEnt
		{
			get { return new esQueryItem(this, "pedidocliente_freal_ent", esSystemType.DateTime); }
		}
		#endregion
		
		#region PedidoclienteFprvInst
		public esQueryItem PedidoclienteFprvInst
		{
			get { return new esQueryItem(this, "pedidocliente_fprv_inst", esSystemType.DateTime); }
		}
		#endregion
		
		#region PedidoclienteFrealInst
		public esQueryItem PedidoclienteFrealInst
		{
			get { return new esQueryItem(this, "pedidocliente_freal_inst", esSystemType.DateTime); }
		}
		#endregion
		
		/// <summary>
		/// The constructor is protected and empty, so only subclasses can create a query. All setup
		/// comes from the esDynamicQuery base constructor, which runs first.
		/// </summary>
		protected esErpPedidoClienteQuery()
		{
		}
	}
}
