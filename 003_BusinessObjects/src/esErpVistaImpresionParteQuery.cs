/*
 * Exposes each column described by ErpVistaImpresionParteMetadata as a typed esQueryItem, so
 * EntitySpaces dynamic queries can name those columns in select lists, filters and sort orders
 * instead of writing raw column strings. Meta gives the base esDynamicQuery its metadata. Every
 * property pairs this query instance with a ColumnNames constant from that same metadata class and
 * with the esSystemType the column is handled as. The class holds no state of its own, and each
 * getter builds a fresh item on every read, so the properties can be used in any order and any
 * number of times. Because the class is abstract, callers work with a concrete query type derived
 * from it.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// SerializableAttribute is not inherited, so a concrete query derived from this class needs
	/// its own [Serializable] before the runtime formatter will serialize instances of it,
	/// including the members declared here.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaImpresionParteQuery : esDynamicQuery
	{
		/// <summary>
		/// The base esDynamicQuery reaches column and type information through this override. The
		/// object returned by ErpVistaImpresionParteMetadata.Meta() belongs to the same class whose
		/// ColumnNames constants every property below uses, so a column renamed in the metadata
		/// reaches both the base query and these items. A Meta pointing at another metadata class
		/// would no longer agree with those names.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaImpresionParteMetadata.Meta();	}
		}
	

		/// <summary>
		/// Passing this as the owner ties the item to this query object. Because the getter uses
		/// new, reading ParteId twice gives two distinct esQueryItem objects for the same column.
		/// In a filter such as ParteId == 42, the 42 meets an item that was built with
		/// esSystemType.Int32.
		/// </summary>
		public esQueryItem ParteId
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteId, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ParteFechaalta, ParteFechavisita and ParteFechaprevista are all typed DateTime. A filter
		/// for a single day therefore usually needs a range, for example from midnight to the next
		/// midnight, because a stored time of day makes an equality test miss.
		/// </summary>
		public esQueryItem ParteFechaalta
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteFechaalta, esSystemType.DateTime); }
		} 
		
		public esQueryItem ParteFechavisita
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteFechavisita, esSystemType.DateTime); }
		} 
		
		public esQueryItem ParteFechaprevista
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteFechaprevista, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// ParteProblema and ParteSolucion are plain String items. Matching parts of their text
		/// means using the query's text operators, since equality only hits when the whole value is
		/// identical.
		/// </summary>
		public esQueryItem ParteProblema
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteProblema, esSystemType.String); }
		} 
		
		public esQueryItem ParteSolucion
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteSolucion, esSystemType.String); }
		} 
		
		/// <summary>
		/// ParteTiempo is typed Double. An equality test on it compares floating values exactly, so
		/// a value computed as 0.1 + 0.2 will not equal 0.3. Range conditions avoid that mismatch.
		/// </summary>
		public esQueryItem ParteTiempo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteTiempo, esSystemType.Double); }
		} 
		
		/// <summary>
		/// ParteDesplazamiento and ParteMantenimiento are Boolean items. Comparisons against them
		/// take true or false, not 0 or 1.
		/// </summary>
		public esQueryItem ParteDesplazamiento
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteDesplazamiento, esSystemType.Boolean); }
		} 
		
		public esQueryItem ParteMantenimiento
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteMantenimiento, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// ParteClienteCodigo is typed Int32, while ClienteCodigo further down is typed String. A
		/// value that works in a filter on one of them has to be converted before it is used on the
		/// other.
		/// </summary>
		public esQueryItem ParteClienteCodigo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteClienteCodigo, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ParteEstadoId is an Int32 item. Estadoparte, declared later, is typed String, so the two
		/// are not interchangeable in comparisons even where both describe a state.
		/// </summary>
		public esQueryItem ParteEstadoId
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteEstadoId, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ParteAlbaran is a String item. Values that look numeric are still compared and sorted as
		/// text on this column.
		/// </summary>
		public esQueryItem ParteAlbaran
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteAlbaran, esSystemType.String); }
		} 
		
		/// <summary>
		/// ParteUsuarioCreaId and ParteUsuarioRealizaId are Int32 items. Codusuariocrea and
		/// Codusuariorealiza near the end are Int32 as well, so an integer filter value fits any of
		/// the four.
		/// </summary>
		public esQueryItem ParteUsuarioCreaId
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteUsuarioCreaId, esSystemType.Int32); }
		} 
		
		public esQueryItem ParteUsuarioRealizaId
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteUsuarioRealizaId, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ParteApartado is an Int32 item. Integer literals passed to it need no conversion.
		/// </summary>
		public esQueryItem ParteApartado
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteApartado, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// PartePersonaAvisa is a String item; the whole stored text is what equality compares.
		/// </summary>
		public esQueryItem PartePersonaAvisa
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PartePersonaAvisa, esSystemType.String); }
		} 
		
		/// <summary>
		/// ParteAtendido is a Boolean item, and so is ParteGarantia a few members down.
		/// </summary>
		public esQueryItem ParteAtendido
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteAtendido, esSystemType.Boolean); }
		} 
		
		public esQueryItem ParteLugar
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteLugar, esSystemType.String); }
		} 
		
		public esQueryItem ParteGarantia
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteGarantia, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// ParteFechaFin and ParteFechaPrevistaFin are DateTime items. Unlike ParteFechavisita and
		/// ParteFechaprevista above, their names carry Fin, and they stay separate columns in every
		/// query built from this class.
		/// </summary>
		public esQueryItem ParteFechaFin
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteFechaFin, esSystemType.DateTime); }
		} 
		
		public esQueryItem ParteFechaPrevistaFin
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteFechaPrevistaFin, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// ParteObraId is typed Int32, the same as ObraId further down. A filter value for one can
		/// be reused on the other with no conversion.
		/// </summary>
		public esQueryItem ParteObraId
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteObraId, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ParteConcepto and ParteNumserie are String items, so a value such as a serial number is
		/// matched as exact text.
		/// </summary>
		public esQueryItem ParteConcepto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteConcepto, esSystemType.String); }
		} 
		
		public esQueryItem ParteNumserie
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteNumserie, esSystemType.String); }
		} 
		
		/// <summary>
		/// PartePresupFk, ParteTipoFk, ContratoFk and PartePrioridadFk are all Int32 items.
		/// ContratoFk has no Parte prefix, so search for it by that exact name.
		/// </summary>
		public esQueryItem PartePresupFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PartePresupFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ParteTipoFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteTipoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ContratoFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ContratoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem PartePrioridadFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PartePrioridadFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ParteNotaInterna is a String item, and ParteNecesitaPresupuesto just below is a Boolean
		/// item.
		/// </summary>
		public esQueryItem ParteNotaInterna
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteNotaInterna, esSystemType.String); }
		} 
		
		public esQueryItem ParteNecesitaPresupuesto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteNecesitaPresupuesto, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// ParteDepartamentofk and ParteClasificacionfk are Int32 items with a lowercase fk suffix.
		/// Property names must be used exactly as written, for example ObraClasificacionFk later
		/// has an uppercase suffix.
		/// </summary>
		public esQueryItem ParteDepartamentofk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteDepartamentofk, esSystemType.Int32); }
		} 
		
		public esQueryItem ParteClasificacionfk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteClasificacionfk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ParteDireccion is a different column from Direccion further down, and each property
		/// resolves only to its own ColumnNames constant.
		/// </summary>
		public esQueryItem ParteDireccion
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteDireccion, esSystemType.String); }
		} 
		
		/// <summary>
		/// ParteCodprov is a String item, while PartePais just below is Int32. The address columns
		/// on this row mix text codes and integer codes.
		/// </summary>
		public esQueryItem ParteCodprov
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteCodprov, esSystemType.String); }
		} 
		
		/// <summary>
		/// PartePais is typed Int32, matching Pais and the client country columns ClientePaisEnvio
		/// and ClientePaisFact later.
		/// </summary>
		public esQueryItem PartePais
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PartePais, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ParteOtralocalidad, ParteCodlocalidad and ParteCodpostal are String items. Because
		/// postal codes are text here, leading zeros survive in a filter value such as "01001".
		/// </summary>
		public esQueryItem ParteOtralocalidad
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteOtralocalidad, esSystemType.String); }
		} 
		
		public esQueryItem ParteCodlocalidad
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteCodlocalidad, esSystemType.String); }
		} 
		
		public esQueryItem ParteCodpostal
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteCodpostal, esSystemType.String); }
		} 
		
		public esQueryItem ParteDireccionAviso
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteDireccionAviso, esSystemType.String); }
		} 
		
		/// <summary>
		/// ParteCargo1, ParteCargo2, ParteContacto1 and ParteContacto2 are numbered String pairs.
		/// Each number maps to its own column constant, so a swapped index reads a different column
		/// without any error.
		/// </summary>
		public esQueryItem ParteCargo1
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteCargo1, esSystemType.String); }
		} 
		
		public esQueryItem ParteCargo2
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteCargo2, esSystemType.String); }
		} 
		
		public esQueryItem ParteContacto1
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteContacto1, esSystemType.String); }
		} 
		
		public esQueryItem ParteContacto2
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteContacto2, esSystemType.String); }
		} 
		
		/// <summary>
		/// ParteNumeroIncidencia is a String item, so ordering by it is textual. For example "100"
		/// sorts before "20", and numeric-looking values are not ordered by magnitude.
		/// </summary>
		public esQueryItem ParteNumeroIncidencia
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteNumeroIncidencia, esSystemType.String); }
		} 
		
		/// <summary>
		/// ParteViaAviso is a String item, whereas ParteCanalEntrada further down is Int32.
		/// </summary>
		public esQueryItem ParteViaAviso
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteViaAviso, esSystemType.String); }
		} 
		
		/// <summary>
		/// ParteDelegaFk is an Int32 item, the same type as Delegacion later. An integer filter
		/// value therefore fits either column.
		/// </summary>
		public esQueryItem ParteDelegaFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteDelegaFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ParteArea and ParteSubArea are both Int32 items. Filtering by both narrows results with
		/// two independent integer conditions.
		/// </summary>
		public esQueryItem ParteArea
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteArea, esSystemType.Int32); }
		} 
		
		public esQueryItem ParteSubArea
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteSubArea, esSystemType.Int32); }
		} 
		
		public esQueryItem ParteDescripCorta
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteDescripCorta, esSystemType.String); }
		} 
		
		/// <summary>
		/// ParteEsSoporte is a Boolean item, while PartePrefijo below it is text.
		/// </summary>
		public esQueryItem ParteEsSoporte
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteEsSoporte, esSystemType.Boolean); }
		} 
		
		public esQueryItem PartePrefijo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PartePrefijo, esSystemType.String); }
		} 
		
		/// <summary>
		/// ParteClienteGrupo is typed Int32, but ClienteGrupoFk and ObraCligrupoFk further down are
		/// String. A group value therefore has to be converted when it moves between these columns.
		/// </summary>
		public esQueryItem ParteClienteGrupo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteClienteGrupo, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ParteLlamado1, ParteLlamado2 and ParteContacto are String items. ParteContacto is a
		/// separate column from ParteContacto1 and ParteContacto2 above.
		/// </summary>
		public esQueryItem ParteLlamado1
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteLlamado1, esSystemType.String); }
		} 
		
		public esQueryItem ParteLlamado2
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteLlamado2, esSystemType.String); }
		} 
		
		public esQueryItem ParteContacto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteContacto, esSystemType.String); }
		} 
		
		/// <summary>
		/// ParteTipoVia is typed Int32, like ClienteTipoCalleEnv and ClienteTipoCalleFact, while
		/// ParteSeccion below it is text.
		/// </summary>
		public esQueryItem ParteTipoVia
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteTipoVia, esSystemType.Int32); }
		} 
		
		public esQueryItem ParteSeccion
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteSeccion, esSystemType.String); }
		} 
		
		/// <summary>
		/// Kilometraje is a Double item with no Parte prefix. Exact equality on it faces the same
		/// floating-point limits as ParteTiempo.
		/// </summary>
		public esQueryItem Kilometraje
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Kilometraje, esSystemType.Double); }
		} 
		
		public esQueryItem ParteCanalEntrada
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteCanalEntrada, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ParteFacturada, ParteCalidad and ParteEncuesta are typed Int32, not Boolean. Filters on
		/// them take integer values, and a true or false literal is not what these items were built
		/// with.
		/// </summary>
		public esQueryItem ParteFacturada
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteFacturada, esSystemType.Int32); }
		} 
		
		public esQueryItem ParteCalidad
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteCalidad, esSystemType.Int32); }
		} 
		
		public esQueryItem ParteEncuesta
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteEncuesta, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// The TipoParte group starts here: TipoParteId is Int32, TipoParteNombre and
		/// TipoParteCodigo are String, and the two defecto flags that follow are Boolean.
		/// </summary>
		public esQueryItem TipoParteId
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.TipoParteId, esSystemType.Int32); }
		} 
		
		public esQueryItem TipoParteNombre
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.TipoParteNombre, esSystemType.String); }
		} 
		
		public esQueryItem TipoParteCodigo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.TipoParteCodigo, esSystemType.String); }
		} 
		
		/// <summary>
		/// TipoParteDefecto and TipoParteDefectoServicios are separate Boolean columns, so each one
		/// needs its own condition.
		/// </summary>
		public esQueryItem TipoParteDefecto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.TipoParteDefecto, esSystemType.Boolean); }
		} 
		
		public esQueryItem TipoParteDefectoServicios
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.TipoParteDefectoServicios, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// TipoPartePrioridadFk is an Int32 item, like PartePrioridadFk and PrioridadId. Filtering
		/// on one of them never reads the others.
		/// </summary>
		public esQueryItem TipoPartePrioridadFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.TipoPartePrioridadFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ObraFacturarMaterial, ObraFacturarMaquinaria, ObraFacturarManoObra and ObraFacturarGasto
		/// are Boolean items. ObraFacturarTercero, declared further down, completes the same set.
		/// </summary>
		public esQueryItem ObraFacturarMaterial
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFacturarMaterial, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraFacturarMaquinaria
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFacturarMaquinaria, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraFacturarManoObra
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFacturarManoObra, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraFacturarGasto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFacturarGasto, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// The ObraTipoPrecio members come in Fac and NoFac pairs for material, mano de obra,
		/// maquinaria and tercero. All eight are String items, so their values compare as text.
		/// </summary>
		public esQueryItem ObraTipoPrecioMaterialFac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTipoPrecioMaterialFac, esSystemType.String); }
		} 
		
		public esQueryItem ObraTipoPrecioMaterialNoFac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTipoPrecioMaterialNoFac, esSystemType.String); }
		} 
		
		public esQueryItem ObraTipoPrecioManoObraFac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTipoPrecioManoObraFac, esSystemType.String); }
		} 
		
		public esQueryItem ObraTipoPrecioManoObraNoFac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTipoPrecioManoObraNoFac, esSystemType.String); }
		} 
		
		public esQueryItem ObraTipoPrecioMaquinariaFac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTipoPrecioMaquinariaFac, esSystemType.String); }
		} 
		
		public esQueryItem ObraTipoPrecioMaquinariaNoFac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTipoPrecioMaquinariaNoFac, esSystemType.String); }
		} 
		
		public esQueryItem ObraTipoPrecioTerceroFac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTipoPrecioTerceroFac, esSystemType.String); }
		} 
		
		public esQueryItem ObraTipoPrecioTerceroNoFac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTipoPrecioTerceroNoFac, esSystemType.String); }
		} 
		
		/// <summary>
		/// ParteSerieDefecto and ParteSerieNombre are both String items.
		/// </summary>
		public esQueryItem ParteSerieDefecto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteSerieDefecto, esSystemType.String); }
		} 
		
		public esQueryItem ParteSerieNombre
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteSerieNombre, esSystemType.String); }
		} 
		
		/// <summary>
		/// ObraTipoDesglose, ObraControlDepar, ParteControlCalidad and ObraFacturarTercero are
		/// Boolean items, each tied to its own column constant.
		/// </summary>
		public esQueryItem ObraTipoDesglose
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTipoDesglose, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraControlDepar
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraControlDepar, esSystemType.Boolean); }
		} 
		
		public esQueryItem ParteControlCalidad
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ParteControlCalidad, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraFacturarTercero
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFacturarTercero, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// PlantillaAbierto and PlantillaCerrado are Int32 items, while DefectoPresupuesto below
		/// them is Boolean.
		/// </summary>
		public esQueryItem PlantillaAbierto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PlantillaAbierto, esSystemType.Int32); }
		} 
		
		public esQueryItem PlantillaCerrado
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PlantillaCerrado, esSystemType.Int32); }
		} 
		
		public esQueryItem DefectoPresupuesto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.DefectoPresupuesto, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Firma1 and Firma2 are built with esSystemType.Image, the only items in this class with
		/// that type. They carry binary column data and suit select lists rather than equality
		/// filters.
		/// </summary>
		public esQueryItem Firma1
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Firma1, esSystemType.Image); }
		} 
		
		public esQueryItem Firma2
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Firma2, esSystemType.Image); }
		} 
		
		/// <summary>
		/// Nomsec, Grupo, Coddepart and Departamento are all String items, named exactly as the
		/// metadata constants they read.
		/// </summary>
		public esQueryItem Nomsec
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Nomsec, esSystemType.String); }
		} 
		
		public esQueryItem Grupo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Grupo, esSystemType.String); }
		} 
		
		public esQueryItem Coddepart
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Coddepart, esSystemType.String); }
		} 
		
		public esQueryItem Departamento
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Departamento, esSystemType.String); }
		} 
		
		/// <summary>
		/// Representantelegal and Representantelegalaviso are separate String columns.
		/// </summary>
		public esQueryItem Representantelegal
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Representantelegal, esSystemType.String); }
		} 
		
		public esQueryItem Representantelegalaviso
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Representantelegalaviso, esSystemType.String); }
		} 
		
		/// <summary>
		/// Codclienteaviso is a String item. It has a different type from ParteClienteCodigo, which
		/// is Int32, so comparing their values needs a conversion.
		/// </summary>
		public esQueryItem Codclienteaviso
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Codclienteaviso, esSystemType.String); }
		} 
		
		public esQueryItem Nombreclienteaviso
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Nombreclienteaviso, esSystemType.String); }
		} 
		
		/// <summary>
		/// Clascod and Clasdescrip are String items, while ParteClasificacionfk above is Int32.
		/// </summary>
		public esQueryItem Clascod
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Clascod, esSystemType.String); }
		} 
		
		public esQueryItem Clasdescrip
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Clasdescrip, esSystemType.String); }
		} 
		
		/// <summary>
		/// Id is an Int32 item read through the Id column constant, and it is separate from ParteId
		/// and IdParteAviso. A filter on one of them never touches the others.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Delegacion is an Int32 item. ClienteFk below is Int32 as well, the same type as
		/// ClienteId further down.
		/// </summary>
		public esQueryItem Delegacion
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Delegacion, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// CodCentro and RolCentro are String items.
		/// </summary>
		public esQueryItem CodCentro
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.CodCentro, esSystemType.String); }
		} 
		
		public esQueryItem RolCentro
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.RolCentro, esSystemType.String); }
		} 
		
		/// <summary>
		/// NomRes, Apellido1Res and Apellido2Res are three String columns. A full-name search has
		/// to combine conditions on all three, because no single item here holds the joined text.
		/// </summary>
		public esQueryItem NomRes
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.NomRes, esSystemType.String); }
		} 
		
		public esQueryItem Apellido1Res
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Apellido1Res, esSystemType.String); }
		} 
		
		public esQueryItem Apellido2Res
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Apellido2Res, esSystemType.String); }
		} 
		
		/// <summary>
		/// Descripcion, Direccion, CodigoPostal, Poblacion and Provincia are unprefixed String
		/// items, separate from the Parte, Cliente and Obra versions of similar columns.
		/// </summary>
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Descripcion, esSystemType.String); }
		} 
		
		public esQueryItem Direccion
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Direccion, esSystemType.String); }
		} 
		
		public esQueryItem CodigoPostal
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.CodigoPostal, esSystemType.String); }
		} 
		
		public esQueryItem Poblacion
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Poblacion, esSystemType.String); }
		} 
		
		public esQueryItem Provincia
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Provincia, esSystemType.String); }
		} 
		
		/// <summary>
		/// Pais is Int32, unlike the String items for telephone, fax, web and email that follow it.
		/// </summary>
		public esQueryItem Pais
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Pais, esSystemType.Int32); }
		} 
		
		public esQueryItem Telefono
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Telefono, esSystemType.String); }
		} 
		
		public esQueryItem Fax
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Fax, esSystemType.String); }
		} 
		
		public esQueryItem Web
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Web, esSystemType.String); }
		} 
		
		public esQueryItem Email
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Email, esSystemType.String); }
		} 
		
		public esQueryItem Contactos
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Contactos, esSystemType.String); }
		} 
		
		/// <summary>
		/// CnoCnae is a String item, while ClienteCodigoCnaeFk further down is Int32. The two need
		/// different value types in filters.
		/// </summary>
		public esQueryItem CnoCnae
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.CnoCnae, esSystemType.String); }
		} 
		
		/// <summary>
		/// CodInePob, ContacAdicionales, GLNFisico and PuntoLogico are String items; GLNFisico
		/// keeps its mixed casing exactly as written.
		/// </summary>
		public esQueryItem CodInePob
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.CodInePob, esSystemType.String); }
		} 
		
		public esQueryItem ContacAdicionales
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ContacAdicionales, esSystemType.String); }
		} 
		
		public esQueryItem GLNFisico
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.GLNFisico, esSystemType.String); }
		} 
		
		public esQueryItem PuntoLogico
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PuntoLogico, esSystemType.String); }
		} 
		
		/// <summary>
		/// FacturaE is a Boolean item among text columns. Bandera, Nacionalidad and PaisIdioma
		/// below it are String.
		/// </summary>
		public esQueryItem FacturaE
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.FacturaE, esSystemType.Boolean); }
		} 
		
		public esQueryItem Bandera
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Bandera, esSystemType.String); }
		} 
		
		public esQueryItem Nacionalidad
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Nacionalidad, esSystemType.String); }
		} 
		
		public esQueryItem PaisIdioma
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PaisIdioma, esSystemType.String); }
		} 
		
		/// <summary>
		/// NumeroBarco and Nombre are String items. Because NumeroBarco is text, it is ordered
		/// textually, not numerically.
		/// </summary>
		public esQueryItem NumeroBarco
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.NumeroBarco, esSystemType.String); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		/// <summary>
		/// TipoNaveCod is Int32 and TipoNaveDescrip is String, a code and its text in two columns.
		/// </summary>
		public esQueryItem TipoNaveCod
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.TipoNaveCod, esSystemType.Int32); }
		} 
		
		public esQueryItem TipoNaveDescrip
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.TipoNaveDescrip, esSystemType.String); }
		} 
		
		/// <summary>
		/// ExentaIva is a Boolean item. CodProvincia, CodLocalidad and OtraLocalidad below it are
		/// String, separate from the Parte and Cliente address codes.
		/// </summary>
		public esQueryItem ExentaIva
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ExentaIva, esSystemType.Boolean); }
		} 
		
		public esQueryItem CodProvincia
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.CodProvincia, esSystemType.String); }
		} 
		
		public esQueryItem CodLocalidad
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.CodLocalidad, esSystemType.String); }
		} 
		
		public esQueryItem OtraLocalidad
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.OtraLocalidad, esSystemType.String); }
		} 
		
		/// <summary>
		/// Matricula, NumBastidor, Marca and Modelo are String items, so any identifier in them is
		/// matched as exact text.
		/// </summary>
		public esQueryItem Matricula
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Matricula, esSystemType.String); }
		} 
		
		public esQueryItem NumBastidor
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.NumBastidor, esSystemType.String); }
		} 
		
		public esQueryItem Marca
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Marca, esSystemType.String); }
		} 
		
		public esQueryItem Modelo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Modelo, esSystemType.String); }
		} 
		
		/// <summary>
		/// PrioridadId is Int32, and PrioridadCodigo and PrioridadNombre are String.
		/// </summary>
		public esQueryItem PrioridadId
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PrioridadId, esSystemType.Int32); }
		} 
		
		public esQueryItem PrioridadCodigo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PrioridadCodigo, esSystemType.String); }
		} 
		
		public esQueryItem PrioridadNombre
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PrioridadNombre, esSystemType.String); }
		} 
		
		/// <summary>
		/// PrioridadColor is typed Int32, so filters and sorts treat it as an integer.
		/// </summary>
		public esQueryItem PrioridadColor
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PrioridadColor, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// PrioridadValor is an Int32 item. Sorting on it orders numerically, so 2 comes before 10,
		/// unlike the text-typed code columns.
		/// </summary>
		public esQueryItem PrioridadValor
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PrioridadValor, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Estadoparte and Presu are String items. Estadoparte has a different type from
		/// ParteEstadoId, which is Int32.
		/// </summary>
		public esQueryItem Estadoparte
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Estadoparte, esSystemType.String); }
		} 
		
		public esQueryItem Presu
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Presu, esSystemType.String); }
		} 
		
		/// <summary>
		/// ClienteId is Int32 and ClienteCodigo is String. Filters have to use whichever of the two
		/// matches the value being compared.
		/// </summary>
		public esQueryItem ClienteId
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteId, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteCodigo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteCodigo, esSystemType.String); }
		} 
		
		/// <summary>
		/// ClienteUserAlta and ClienteUserMod are String items, while their ClienteFechaAlta and
		/// ClienteFechaMod partners are DateTime.
		/// </summary>
		public esQueryItem ClienteUserAlta
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteUserAlta, esSystemType.String); }
		} 
		
		public esQueryItem ClienteFechaAlta
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteFechaAlta, esSystemType.DateTime); }
		} 
		
		public esQueryItem ClienteUserMod
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteUserMod, esSystemType.String); }
		} 
		
		public esQueryItem ClienteFechaMod
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteFechaMod, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// ClienteGrupoFk is typed String despite its Fk suffix, so filter values for it must be
		/// text. An Int32 group value has to be converted first.
		/// </summary>
		public esQueryItem ClienteGrupoFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteGrupoFk, esSystemType.String); }
		} 
		
		public esQueryItem ClienteNombre
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteNombre, esSystemType.String); }
		} 
		
		public esQueryItem ClienteRazonSocial
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteRazonSocial, esSystemType.String); }
		} 
		
		/// <summary>
		/// ClienteTipoIdentificacionFk is Int32 and ClienteIdentificacionFiscal is String.
		/// </summary>
		public esQueryItem ClienteTipoIdentificacionFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteTipoIdentificacionFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteIdentificacionFiscal
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteIdentificacionFiscal, esSystemType.String); }
		} 
		
		/// <summary>
		/// The Env address set starts here: ClienteTipoCalleEnv is Int32, the street, locality and
		/// province are String, and ClientePaisEnvio is Int32. The Fact set below follows the same
		/// type pattern.
		/// </summary>
		public esQueryItem ClienteTipoCalleEnv
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteTipoCalleEnv, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteCalleEnv
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteCalleEnv, esSystemType.String); }
		} 
		
		public esQueryItem ClienteLocalidadEnv
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteLocalidadEnv, esSystemType.String); }
		} 
		
		public esQueryItem ClienteProvEnvio
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteProvEnvio, esSystemType.String); }
		} 
		
		public esQueryItem ClientePaisEnvio
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClientePaisEnvio, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteCalleFact
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteCalleFact, esSystemType.String); }
		} 
		
		public esQueryItem ClienteLocalidadFact
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteLocalidadFact, esSystemType.String); }
		} 
		
		public esQueryItem ClienteProvinciaFact
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteProvinciaFact, esSystemType.String); }
		} 
		
		public esQueryItem ClientePaisFact
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClientePaisFact, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ClienteCodPostalEnvio and ClienteCodPostalFact are String items, so leading zeros in
		/// postal codes are kept in comparisons.
		/// </summary>
		public esQueryItem ClienteCodPostalEnvio
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteCodPostalEnvio, esSystemType.String); }
		} 
		
		public esQueryItem ClienteCodPostalFact
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteCodPostalFact, esSystemType.String); }
		} 
		
		/// <summary>
		/// ClienteEmpresa, ClienteDepartamento, ClienteCargo, ClienteClienteSitioWeb and
		/// ClienteEmail are String items. ClienteClienteSitioWeb repeats Cliente in its name and
		/// must be written that way.
		/// </summary>
		public esQueryItem ClienteEmpresa
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteEmpresa, esSystemType.String); }
		} 
		
		public esQueryItem ClienteDepartamento
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteDepartamento, esSystemType.String); }
		} 
		
		public esQueryItem ClienteCargo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteCargo, esSystemType.String); }
		} 
		
		public esQueryItem ClienteClienteSitioWeb
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteClienteSitioWeb, esSystemType.String); }
		} 
		
		public esQueryItem ClienteEmail
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteEmail, esSystemType.String); }
		} 
		
		/// <summary>
		/// ClienteTelefono1, ClienteTelefono2, ClienteFax and ClienteMovil are String items, so
		/// phone numbers keep any prefixes and formatting they were stored with.
		/// </summary>
		public esQueryItem ClienteTelefono1
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteTelefono1, esSystemType.String); }
		} 
		
		public esQueryItem ClienteTelefono2
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteTelefono2, esSystemType.String); }
		} 
		
		public esQueryItem ClienteFax
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteFax, esSystemType.String); }
		} 
		
		public esQueryItem ClienteMovil
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteMovil, esSystemType.String); }
		} 
		
		public esQueryItem ClienteTipoCalleFact
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteTipoCalleFact, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ClienteOLocalidadEnv, ClienteOLocalidadFact and ClienteGrupoIva are String items.
		/// </summary>
		public esQueryItem ClienteOLocalidadEnv
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteOLocalidadEnv, esSystemType.String); }
		} 
		
		public esQueryItem ClienteOLocalidadFact
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteOLocalidadFact, esSystemType.String); }
		} 
		
		public esQueryItem ClienteGrupoIva
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteGrupoIva, esSystemType.String); }
		} 
		
		/// <summary>
		/// ClienteCondicionPagoFk is typed Int32, while ObraClicondicionPagoFk further down is
		/// String. A value moved from one filter to the other needs a conversion.
		/// </summary>
		public esQueryItem ClienteCondicionPagoFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteCondicionPagoFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ClienteBloqueoAlbaran and ClienteBloqueoPedido are independent Boolean items.
		/// </summary>
		public esQueryItem ClienteBloqueoAlbaran
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteBloqueoAlbaran, esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteBloqueoPedido
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteBloqueoPedido, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// ClienteCodigoContable and ClienteObservacion are String items.
		/// </summary>
		public esQueryItem ClienteCodigoContable
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteCodigoContable, esSystemType.String); }
		} 
		
		public esQueryItem ClienteObservacion
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteObservacion, esSystemType.String); }
		} 
		
		/// <summary>
		/// ClienteDiapago is Int32, while ClienteAplicaRe below it is Boolean.
		/// </summary>
		public esQueryItem ClienteDiapago
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteDiapago, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAplicaRe
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteAplicaRe, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// ClienteCredito is a Double item. Threshold checks against it are better written as
		/// greater-than or less-than than as exact equality.
		/// </summary>
		public esQueryItem ClienteCredito
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteCredito, esSystemType.Double); }
		} 
		
		/// <summary>
		/// ClientePersoContacto and ClientePersonacontacto further down are two distinct String
		/// columns with similar names. Each property reads only its own constant.
		/// </summary>
		public esQueryItem ClientePersoContacto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClientePersoContacto, esSystemType.String); }
		} 
		
		public esQueryItem ClienteCodAgente
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteCodAgente, esSystemType.String); }
		} 
		
		/// <summary>
		/// ClienteActivo is Boolean. ClienteSaldo below it is Double, with the same
		/// exact-comparison limits as the other Double items.
		/// </summary>
		public esQueryItem ClienteActivo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteActivo, esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteSaldo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteSaldo, esSystemType.Double); }
		} 
		
		/// <summary>
		/// ClienteTarifaFk and ClienteGrupoTarifaFk are typed String, while ClienteZonaFk below is
		/// Int32.
		/// </summary>
		public esQueryItem ClienteTarifaFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteTarifaFk, esSystemType.String); }
		} 
		
		public esQueryItem ClienteGrupoTarifaFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteGrupoTarifaFk, esSystemType.String); }
		} 
		
		public esQueryItem ClienteZonaFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteZonaFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ClienteAgente1Fk to ClienteAgente3Fk are Int32 items, and ClienteComs1 to ClienteComs3
		/// that follow are Double. They line up by their numeric suffix.
		/// </summary>
		public esQueryItem ClienteAgente1Fk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteAgente1Fk, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAgente2Fk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteAgente2Fk, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAgente3Fk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteAgente3Fk, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteComs1
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteComs1, esSystemType.Double); }
		} 
		
		public esQueryItem ClienteComs2
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteComs2, esSystemType.Double); }
		} 
		
		public esQueryItem ClienteComs3
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteComs3, esSystemType.Double); }
		} 
		
		/// <summary>
		/// ClienteEsempresa is a Boolean item.
		/// </summary>
		public esQueryItem ClienteEsempresa
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteEsempresa, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// ClienteFechafactura is typed String, not DateTime, so date-range comparisons on it work
		/// on text order. Only values whose text sorts like their dates would order by date.
		/// </summary>
		public esQueryItem ClienteFechafactura
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteFechafactura, esSystemType.String); }
		} 
		
		/// <summary>
		/// ClienteDiasaviso is Int32, while ClienteAlbaranSinValorar and ClienteEnvioPorAgencia are
		/// Boolean.
		/// </summary>
		public esQueryItem ClienteDiasaviso
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteDiasaviso, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAlbaranSinValorar
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteAlbaranSinValorar, esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteEnvioPorAgencia
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteEnvioPorAgencia, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// ClienteSaldoinicialfecha is DateTime and ClienteSaldoinicial is Double.
		/// </summary>
		public esQueryItem ClienteSaldoinicialfecha
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteSaldoinicialfecha, esSystemType.DateTime); }
		} 
		
		public esQueryItem ClienteSaldoinicial
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteSaldoinicial, esSystemType.Double); }
		} 
		
		public esQueryItem ClientePersonacontacto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClientePersonacontacto, esSystemType.String); }
		} 
		
		/// <summary>
		/// ClienteSeriepordefecto and ClientePassword are String items.
		/// </summary>
		public esQueryItem ClienteSeriepordefecto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteSeriepordefecto, esSystemType.String); }
		} 
		
		public esQueryItem ClientePassword
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClientePassword, esSystemType.String); }
		} 
		
		/// <summary>
		/// Three groups follow, for ArmaLarga, ArmaRayada and ArmaOtra. In each group the Permiso
		/// column is String, the Fecha column is DateTime and the Localidad column is String.
		/// </summary>
		public esQueryItem PermisoArmaLarga
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PermisoArmaLarga, esSystemType.String); }
		} 
		
		public esQueryItem FechaArmaLarga
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.FechaArmaLarga, esSystemType.DateTime); }
		} 
		
		public esQueryItem LocalidadArmaLarga
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.LocalidadArmaLarga, esSystemType.String); }
		} 
		
		public esQueryItem PermisoArmaRayada
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PermisoArmaRayada, esSystemType.String); }
		} 
		
		public esQueryItem FechaArmaRayada
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.FechaArmaRayada, esSystemType.DateTime); }
		} 
		
		public esQueryItem LocalidadArmaRayada
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.LocalidadArmaRayada, esSystemType.String); }
		} 
		
		public esQueryItem PermisoArmaOtra
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.PermisoArmaOtra, esSystemType.String); }
		} 
		
		public esQueryItem FechaArmaOtra
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.FechaArmaOtra, esSystemType.DateTime); }
		} 
		
		public esQueryItem LocalidadArmaOtra
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.LocalidadArmaOtra, esSystemType.String); }
		} 
		
		/// <summary>
		/// ClienteSinIva, ClienteSujetoRetencion and ClienteYoMismo are Boolean items.
		/// </summary>
		public esQueryItem ClienteSinIva
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteSinIva, esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteSujetoRetencion
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteSujetoRetencion, esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteYoMismo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteYoMismo, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// ClienteAlmacenEntrada, ClienteAlmacenSalida, ClienteAlmacenClientes and
		/// ClienteAlmacenDesposito are four Int32 items. ClienteAlmacenDesposito must be written
		/// with that exact spelling.
		/// </summary>
		public esQueryItem ClienteAlmacenEntrada
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteAlmacenEntrada, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAlmacenSalida
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteAlmacenSalida, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAlmacenClientes
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteAlmacenClientes, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAlmacenDesposito
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteAlmacenDesposito, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ClienteRespresentante is String. ClienteTipoIndentificacionRepresentante is Int32, the
		/// same type as ClienteTipoIdentificacionFk, but its name is spelled differently and must
		/// be used exactly as written.
		/// </summary>
		public esQueryItem ClienteRespresentante
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteRespresentante, esSystemType.String); }
		} 
		
		public esQueryItem ClienteTipoIndentificacionRepresentante
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteTipoIndentificacionRepresentante, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteIdentificacionFiscalRepresentante
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteIdentificacionFiscalRepresentante, esSystemType.String); }
		} 
		
		/// <summary>
		/// ClienteTipoComision is String and ClienteDistribuidor is Int32.
		/// </summary>
		public esQueryItem ClienteTipoComision
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteTipoComision, esSystemType.String); }
		} 
		
		public esQueryItem ClienteDistribuidor
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteDistribuidor, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ClienteDescuento is Double, while ClienteAviso below it is Boolean.
		/// </summary>
		public esQueryItem ClienteDescuento
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteDescuento, esSystemType.Double); }
		} 
		
		public esQueryItem ClienteAviso
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteAviso, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// ClienteCodigoCnaeFk, ClientePeriodoFk, ClientePeriodoFac and ClienteEstadoFk are Int32
		/// items.
		/// </summary>
		public esQueryItem ClienteCodigoCnaeFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteCodigoCnaeFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ClientePeriodoFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClientePeriodoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ClientePeriodoFac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClientePeriodoFac, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteEstadoFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteEstadoFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ClienteAdjuntarZip, ClienteAplicaGarantiaTotal, ClientePermisoProteccionDatos and
		/// ClienteAutorizacionSepa are Boolean items, while ClienteIdceges among them is Int32.
		/// </summary>
		public esQueryItem ClienteAdjuntarZip
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteAdjuntarZip, esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteIdceges
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteIdceges, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAplicaGarantiaTotal
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteAplicaGarantiaTotal, esSystemType.Boolean); }
		} 
		
		public esQueryItem ClientePermisoProteccionDatos
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClientePermisoProteccionDatos, esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteAutorizacionSepa
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteAutorizacionSepa, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// ClienteTipoOpera and ClienteTipoEnvio are Int32. ClienteWebB2B is Boolean, while
		/// ClientePassB2B is String.
		/// </summary>
		public esQueryItem ClienteTipoOpera
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteTipoOpera, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteTipoEnvio
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteTipoEnvio, esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteWebB2B
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteWebB2B, esSystemType.Boolean); }
		} 
		
		public esQueryItem ClientePassB2B
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClientePassB2B, esSystemType.String); }
		} 
		
		/// <summary>
		/// ClientePrefijoEnv and ClientePrefijoFac are String items. ObraPrefijoEnv and
		/// ObraPrefijoFac further down are separate columns of the same type.
		/// </summary>
		public esQueryItem ClientePrefijoEnv
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClientePrefijoEnv, esSystemType.String); }
		} 
		
		public esQueryItem ClientePrefijoFac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClientePrefijoFac, esSystemType.String); }
		} 
		
		/// <summary>
		/// ClienteAutorizado and ClienteSinDetalle are Boolean, and ClienteUserApp and
		/// ClientePwdApp are String.
		/// </summary>
		public esQueryItem ClienteAutorizado
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteAutorizado, esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteSinDetalle
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteSinDetalle, esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteUserApp
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteUserApp, esSystemType.String); }
		} 
		
		public esQueryItem ClientePwdApp
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClientePwdApp, esSystemType.String); }
		} 
		
		/// <summary>
		/// ClienteGastoFinanciero is a Double item and the last of the Cliente-prefixed members.
		/// </summary>
		public esQueryItem ClienteGastoFinanciero
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ClienteGastoFinanciero, esSystemType.Double); }
		} 
		
		/// <summary>
		/// ObraId is Int32, the same type as ParteObraId, so an integer value that filters one also
		/// fits the other.
		/// </summary>
		public esQueryItem ObraId
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraId, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ObraCodigo is Int32 while ObraEjercicio is String. A filter on both needs an integer and
		/// a text value.
		/// </summary>
		public esQueryItem ObraCodigo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraCodigo, esSystemType.Int32); }
		} 
		
		public esQueryItem ObraEjercicio
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraEjercicio, esSystemType.String); }
		} 
		
		public esQueryItem ObraNombre
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraNombre, esSystemType.String); }
		} 
		
		public esQueryItem ObraDescripcion
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraDescripcion, esSystemType.String); }
		} 
		
		/// <summary>
		/// ObraCodCliente is typed String, not Int32 like ParteClienteCodigo, so a client code
		/// passed to it must be text.
		/// </summary>
		public esQueryItem ObraCodCliente
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraCodCliente, esSystemType.String); }
		} 
		
		/// <summary>
		/// ObraFechaCreacion is DateTime, while ObraCodUsuario is String.
		/// </summary>
		public esQueryItem ObraFechaCreacion
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFechaCreacion, esSystemType.DateTime); }
		} 
		
		public esQueryItem ObraCodUsuario
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraCodUsuario, esSystemType.String); }
		} 
		
		/// <summary>
		/// The ObraCli members mirror the Cliente address, identification and tax columns with the
		/// same types. ObraClicondicionPagoFk is the exception: it is String where
		/// ClienteCondicionPagoFk is Int32.
		/// </summary>
		public esQueryItem ObraCligrupoFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraCligrupoFk, esSystemType.String); }
		} 
		
		public esQueryItem ObraClinombre
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClinombre, esSystemType.String); }
		} 
		
		public esQueryItem ObraClirazonSocial
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClirazonSocial, esSystemType.String); }
		} 
		
		public esQueryItem ObraClitipoIdentificacionFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClitipoIdentificacionFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ObraCliidentificacionFiscal
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraCliidentificacionFiscal, esSystemType.String); }
		} 
		
		/// <summary>
		/// ObraClitipoCalleEnv and ObraClitipoCalleFact are Int32, like the matching Cliente
		/// street-type items. The street, locality, province and postal code members are String.
		/// </summary>
		public esQueryItem ObraClitipoCalleEnv
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClitipoCalleEnv, esSystemType.Int32); }
		} 
		
		public esQueryItem ObraClicalleEnv
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClicalleEnv, esSystemType.String); }
		} 
		
		public esQueryItem ObraClilocalidadEnv
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClilocalidadEnv, esSystemType.String); }
		} 
		
		public esQueryItem ObraCliprovEnvio
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraCliprovEnvio, esSystemType.String); }
		} 
		
		/// <summary>
		/// ObraClipaisEnvio and ObraClipaisFact are Int32, matching ClientePaisEnvio and
		/// ClientePaisFact.
		/// </summary>
		public esQueryItem ObraClipaisEnvio
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClipaisEnvio, esSystemType.Int32); }
		} 
		
		public esQueryItem ObraClicalleFact
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClicalleFact, esSystemType.String); }
		} 
		
		public esQueryItem ObraClilocalidadFact
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClilocalidadFact, esSystemType.String); }
		} 
		
		public esQueryItem ObraCliprovinciaFact
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraCliprovinciaFact, esSystemType.String); }
		} 
		
		public esQueryItem ObraClipaisFact
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClipaisFact, esSystemType.Int32); }
		} 
		
		public esQueryItem ObraClicodPostalEnvio
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClicodPostalEnvio, esSystemType.String); }
		} 
		
		public esQueryItem ObraClicodPostalFact
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClicodPostalFact, esSystemType.String); }
		} 
		
		/// <summary>
		/// ObraClitelefono and ObraClitelefonoFact are separate String columns for phone numbers.
		/// </summary>
		public esQueryItem ObraClitelefono
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClitelefono, esSystemType.String); }
		} 
		
		public esQueryItem ObraClitipoCalleFact
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClitipoCalleFact, esSystemType.Int32); }
		} 
		
		public esQueryItem ObraClioLocalidadEnv
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClioLocalidadEnv, esSystemType.String); }
		} 
		
		public esQueryItem ObraClioLocalidadFact
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClioLocalidadFact, esSystemType.String); }
		} 
		
		public esQueryItem ObraCligrupoIva
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraCligrupoIva, esSystemType.String); }
		} 
		
		public esQueryItem ObraClicondicionPagoFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClicondicionPagoFk, esSystemType.String); }
		} 
		
		/// <summary>
		/// ObraClibancoCodigo, ObraClibancoOficina, ObraClibancoDC and ObraClibancoCuenta are four
		/// String items. Any full account text has to be assembled from all four, because no single
		/// item here holds it.
		/// </summary>
		public esQueryItem ObraClibancoCodigo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClibancoCodigo, esSystemType.String); }
		} 
		
		public esQueryItem ObraClibancoOficina
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClibancoOficina, esSystemType.String); }
		} 
		
		public esQueryItem ObraClibancoDC
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClibancoDC, esSystemType.String); }
		} 
		
		public esQueryItem ObraClibancoCuenta
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClibancoCuenta, esSystemType.String); }
		} 
		
		/// <summary>
		/// ObraCliaplicaRE is Boolean, with uppercase RE, unlike ClienteAplicaRe.
		/// </summary>
		public esQueryItem ObraCliaplicaRE
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraCliaplicaRE, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraClitelefonoFact
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClitelefonoFact, esSystemType.String); }
		} 
		
		/// <summary>
		/// ObraEstado and ObraEstadoFk further down are two separate Int32 columns. A filter on one
		/// ignores the other.
		/// </summary>
		public esQueryItem ObraEstado
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraEstado, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ObraFechainicio, ObraFechaprevistafin and ObraFechafin are DateTime items. Their
		/// lowercase suffixes differ from ParteFechaFin and must be written exactly.
		/// </summary>
		public esQueryItem ObraFechainicio
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFechainicio, esSystemType.DateTime); }
		} 
		
		public esQueryItem ObraFechaprevistafin
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFechaprevistafin, esSystemType.DateTime); }
		} 
		
		public esQueryItem ObraFechafin
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFechafin, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// ObraUnidades is Int32, while ObraActStockPasoDoc and ObraActStockCargo are Boolean.
		/// </summary>
		public esQueryItem ObraUnidades
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraUnidades, esSystemType.Int32); }
		} 
		
		public esQueryItem ObraActStockPasoDoc
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraActStockPasoDoc, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraActStockCargo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraActStockCargo, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Expr1 to Expr4 are built as Boolean items. They are used only by these names, with no
		/// other meaning shown here.
		/// </summary>
		public esQueryItem Expr1
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Expr1, esSystemType.Boolean); }
		} 
		
		public esQueryItem Expr2
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Expr2, esSystemType.Boolean); }
		} 
		
		public esQueryItem Expr3
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Expr3, esSystemType.Boolean); }
		} 
		
		public esQueryItem Expr4
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Expr4, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Expr5 to Expr10 are String items, so values compared with them must be text.
		/// </summary>
		public esQueryItem Expr5
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Expr5, esSystemType.String); }
		} 
		
		public esQueryItem Expr6
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Expr6, esSystemType.String); }
		} 
		
		public esQueryItem Expr7
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Expr7, esSystemType.String); }
		} 
		
		public esQueryItem Expr8
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Expr8, esSystemType.String); }
		} 
		
		public esQueryItem Expr9
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Expr9, esSystemType.String); }
		} 
		
		public esQueryItem Expr10
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Expr10, esSystemType.String); }
		} 
		
		/// <summary>
		/// ObraTipoAcumularCargo and ObraTipoAcumularPrecio are String, while
		/// ObraFechaPrevistaInicio and ObraFechaAdjudicacion below them are DateTime.
		/// </summary>
		public esQueryItem ObraTipoAcumularCargo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTipoAcumularCargo, esSystemType.String); }
		} 
		
		public esQueryItem ObraTipoAcumularPrecio
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTipoAcumularPrecio, esSystemType.String); }
		} 
		
		public esQueryItem ObraFechaPrevistaInicio
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFechaPrevistaInicio, esSystemType.DateTime); }
		} 
		
		public esQueryItem ObraFechaAdjudicacion
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFechaAdjudicacion, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// ObraDuracionPrevista and ObraDuracionReal are Double items.
		/// </summary>
		public esQueryItem ObraDuracionPrevista
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraDuracionPrevista, esSystemType.Double); }
		} 
		
		public esQueryItem ObraDuracionReal
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraDuracionReal, esSystemType.Double); }
		} 
		
		/// <summary>
		/// The ObraTotal Previsto and Realizado members come in pairs for materials, mano de obra,
		/// gasto and maquinaria, and the tercero pair comes later. All are Double, so any
		/// planned-against-actual comparison is done with floating values.
		/// </summary>
		public esQueryItem ObraTotalMaterialesPrevisto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTotalMaterialesPrevisto, esSystemType.Double); }
		} 
		
		public esQueryItem ObraTotalMaterialesRealizado
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTotalMaterialesRealizado, esSystemType.Double); }
		} 
		
		public esQueryItem ObraTotalManoObraPrevisto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTotalManoObraPrevisto, esSystemType.Double); }
		} 
		
		public esQueryItem ObraTotalManoObraRealizado
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTotalManoObraRealizado, esSystemType.Double); }
		} 
		
		public esQueryItem ObraTotalGastoPrevisto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTotalGastoPrevisto, esSystemType.Double); }
		} 
		
		public esQueryItem ObraTotalGastoRealizado
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTotalGastoRealizado, esSystemType.Double); }
		} 
		
		public esQueryItem ObraTotalMaquinariaPrevisto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTotalMaquinariaPrevisto, esSystemType.Double); }
		} 
		
		public esQueryItem ObraTotalMaquinariaRealizado
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTotalMaquinariaRealizado, esSystemType.Double); }
		} 
		
		/// <summary>
		/// ResTecnicoFk and ResComercialFk are Int32 items.
		/// </summary>
		public esQueryItem ResTecnicoFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ResTecnicoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ResComercialFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ResComercialFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ObraNumero is an Int32 column separate from ObraCodigo, even though both are Int32.
		/// </summary>
		public esQueryItem ObraNumero
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraNumero, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Expr11 is Boolean, while Expr12 and Expr13 are String. Like Expr1 to Expr10, each reads
		/// its own column constant.
		/// </summary>
		public esQueryItem Expr11
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Expr11, esSystemType.Boolean); }
		} 
		
		public esQueryItem Expr12
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Expr12, esSystemType.String); }
		} 
		
		public esQueryItem Expr13
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Expr13, esSystemType.String); }
		} 
		
		/// <summary>
		/// ObraTotalTerceroPrevisto and ObraTotalTerceroRealizado are Double and complete the
		/// planned and actual totals pairs.
		/// </summary>
		public esQueryItem ObraTotalTerceroPrevisto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTotalTerceroPrevisto, esSystemType.Double); }
		} 
		
		public esQueryItem ObraTotalTerceroRealizado
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTotalTerceroRealizado, esSystemType.Double); }
		} 
		
		/// <summary>
		/// ObraTipoContratoFk is Int32. ObraCreaServicio and ObraServicioEspecial are Boolean.
		/// </summary>
		public esQueryItem ObraTipoContratoFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTipoContratoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ObraCreaServicio
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraCreaServicio, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraServicioEspecial
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraServicioEspecial, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// ObraPrecioContrato is a Double item.
		/// </summary>
		public esQueryItem ObraPrecioContrato
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraPrecioContrato, esSystemType.Double); }
		} 
		
		public esQueryItem ObraEstadoFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraEstadoFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ObraIddepartamento is Int32, the same type as ParteDepartamentofk and
		/// ObraFaseDepartamento.
		/// </summary>
		public esQueryItem ObraIddepartamento
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraIddepartamento, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Expr14 and Expr15 are Boolean items, like Expr1 to Expr4 and Expr11.
		/// </summary>
		public esQueryItem Expr14
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Expr14, esSystemType.Boolean); }
		} 
		
		public esQueryItem Expr15
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Expr15, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// ObraFechaCertificacion is DateTime. ObraPorcGarantia below is Double and
		/// ObraFormaPagoGarantia is Int32.
		/// </summary>
		public esQueryItem ObraFechaCertificacion
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFechaCertificacion, esSystemType.DateTime); }
		} 
		
		public esQueryItem ObraPorcGarantia
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraPorcGarantia, esSystemType.Double); }
		} 
		
		public esQueryItem ObraFormaPagoGarantia
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFormaPagoGarantia, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ObraClasificaCargos is Boolean and ObraClasificacionFk is Int32.
		/// </summary>
		public esQueryItem ObraClasificaCargos
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClasificaCargos, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraClasificacionFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraClasificacionFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ObraPrefijoEnv
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraPrefijoEnv, esSystemType.String); }
		} 
		
		public esQueryItem ObraPrefijoFac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraPrefijoFac, esSystemType.String); }
		} 
		
		/// <summary>
		/// ObraSinIva and ObraPlanningAutomatico are Boolean items.
		/// </summary>
		public esQueryItem ObraSinIva
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraSinIva, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraPlanningAutomatico
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraPlanningAutomatico, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// ObraTrabajadoresMontaje is typed Double, not Int32, so it can hold fractional values and
		/// exact equality on it has floating-point limits.
		/// </summary>
		public esQueryItem ObraTrabajadoresMontaje
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTrabajadoresMontaje, esSystemType.Double); }
		} 
		
		/// <summary>
		/// ObraTipoObra and ObraNegocioFk are Int32 items.
		/// </summary>
		public esQueryItem ObraTipoObra
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraTipoObra, esSystemType.Int32); }
		} 
		
		public esQueryItem ObraNegocioFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraNegocioFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ObraPrecioHora and ObraPrecioDesplazamiento are Double items.
		/// </summary>
		public esQueryItem ObraPrecioHora
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraPrecioHora, esSystemType.Double); }
		} 
		
		public esQueryItem ObraPrecioDesplazamiento
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraPrecioDesplazamiento, esSystemType.Double); }
		} 
		
		/// <summary>
		/// The ObraFase members start here. ObraFaseId and ObraFaseObraFk are Int32, and
		/// ObraFaseObraFk has the same type as ObraId.
		/// </summary>
		public esQueryItem ObraFaseId
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseId, esSystemType.Int32); }
		} 
		
		public esQueryItem ObraFaseObraFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseObraFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ObraFaseDescripcion and ObraFaseRuta are String items, so any path-like text in
		/// ObraFaseRuta is compared as plain text.
		/// </summary>
		public esQueryItem ObraFaseDescripcion
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseDescripcion, esSystemType.String); }
		} 
		
		public esQueryItem ObraFaseRuta
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseRuta, esSystemType.String); }
		} 
		
		/// <summary>
		/// ObraFaseRealizada is Boolean, ObraFaseFecha is DateTime and ObraFaseCodigo is Int32.
		/// </summary>
		public esQueryItem ObraFaseRealizada
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseRealizada, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraFaseFecha
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseFecha, esSystemType.DateTime); }
		} 
		
		public esQueryItem ObraFaseCodigo
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseCodigo, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ObraFasRequiereadj is Boolean and its name has no e in Fas. ObraFaseComentario below is
		/// String.
		/// </summary>
		public esQueryItem ObraFasRequiereadj
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFasRequiereadj, esSystemType.Boolean); }
		} 
		
		public esQueryItem ObraFaseComentario
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseComentario, esSystemType.String); }
		} 
		
		/// <summary>
		/// ObraFaseDependienteFk is Int32, like ObraFaseId.
		/// </summary>
		public esQueryItem ObraFaseDependienteFk
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseDependienteFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// The ObraFaseTotal members repeat the Obra-level planned and actual pairs at the fase
		/// level, and all are Double. Summing them across fases is done outside this class, since
		/// no aggregate is defined here.
		/// </summary>
		public esQueryItem ObraFaseTotalMaterialesPrevisto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseTotalMaterialesPrevisto, esSystemType.Double); }
		} 
		
		public esQueryItem ObraFaseTotalMaterialesRealizado
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseTotalMaterialesRealizado, esSystemType.Double); }
		} 
		
		public esQueryItem ObraFaseTotalManoObraPrevisto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseTotalManoObraPrevisto, esSystemType.Double); }
		} 
		
		public esQueryItem ObraFaseTotalManoObraRealizado
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseTotalManoObraRealizado, esSystemType.Double); }
		} 
		
		public esQueryItem ObraFaseTotalGastoPrevisto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseTotalGastoPrevisto, esSystemType.Double); }
		} 
		
		public esQueryItem ObraFaseTotalGastoRealizado
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseTotalGastoRealizado, esSystemType.Double); }
		} 
		
		public esQueryItem ObraFaseTotalMaquinariaPrevisto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseTotalMaquinariaPrevisto, esSystemType.Double); }
		} 
		
		public esQueryItem ObraFaseTotalMaquinariaRealizado
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseTotalMaquinariaRealizado, esSystemType.Double); }
		} 
		
		public esQueryItem ObraFaseTotalTerceroPrevisto
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseTotalTerceroPrevisto, esSystemType.Double); }
		} 
		
		public esQueryItem ObraFaseTotalTerceroRealizado
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseTotalTerceroRealizado, esSystemType.Double); }
		} 
		
		/// <summary>
		/// ObraFaseDepartamento is Int32. ObrafasePrecioNoAplica is Boolean and is written with a
		/// lowercase f in fase.
		/// </summary>
		public esQueryItem ObraFaseDepartamento
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseDepartamento, esSystemType.Int32); }
		} 
		
		public esQueryItem ObrafasePrecioNoAplica
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObrafasePrecioNoAplica, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// ObraFaseSeguimiento is a String item.
		/// </summary>
		public esQueryItem ObraFaseSeguimiento
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ObraFaseSeguimiento, esSystemType.String); }
		} 
		
		/// <summary>
		/// IdParteAviso is an Int32 column separate from ParteId and Id.
		/// </summary>
		public esQueryItem IdParteAviso
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.IdParteAviso, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ResourceIDs is a single String item. Matching one identifier inside it needs a text
		/// condition, not an integer comparison.
		/// </summary>
		public esQueryItem ResourceIDs
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ResourceIDs, esSystemType.String); }
		} 
		
		/// <summary>
		/// Codusuariocrea and Codusuariorealiza are Int32. Their Nombre partners are String, giving
		/// a code and its name in separate columns.
		/// </summary>
		public esQueryItem Codusuariocrea
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Codusuariocrea, esSystemType.Int32); }
		} 
		
		public esQueryItem Nombreusuariocrea
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Nombreusuariocrea, esSystemType.String); }
		} 
		
		public esQueryItem Codusuariorealiza
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Codusuariorealiza, esSystemType.Int32); }
		} 
		
		public esQueryItem Nombreusuariorealiza
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Nombreusuariorealiza, esSystemType.String); }
		} 
		
		/// <summary>
		/// ProvinciaClienteNombre, ProvinciaObraNombre, LocalidadClienteNombre and
		/// LocalidadObraNombre are String items, separate from the province and locality code
		/// columns above.
		/// </summary>
		public esQueryItem ProvinciaClienteNombre
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ProvinciaClienteNombre, esSystemType.String); }
		} 
		
		public esQueryItem ProvinciaObraNombre
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.ProvinciaObraNombre, esSystemType.String); }
		} 
		
		public esQueryItem LocalidadClienteNombre
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.LocalidadClienteNombre, esSystemType.String); }
		} 
		
		public esQueryItem LocalidadObraNombre
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.LocalidadObraNombre, esSystemType.String); }
		} 
		
		/// <summary>
		/// Twelve String items follow, formed from Prov, Loc and Cp with cltfac, cltenv, obrenv and
		/// obrfac. Each reads its own column constant.
		/// </summary>
		public esQueryItem Provcltfac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Provcltfac, esSystemType.String); }
		} 
		
		public esQueryItem Loccltfac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Loccltfac, esSystemType.String); }
		} 
		
		public esQueryItem Cpcltfac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Cpcltfac, esSystemType.String); }
		} 
		
		public esQueryItem Provcltenv
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Provcltenv, esSystemType.String); }
		} 
		
		public esQueryItem Loccltenv
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Loccltenv, esSystemType.String); }
		} 
		
		public esQueryItem Cpcltenv
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Cpcltenv, esSystemType.String); }
		} 
		
		public esQueryItem Provobrenv
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Provobrenv, esSystemType.String); }
		} 
		
		public esQueryItem Locobrenv
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Locobrenv, esSystemType.String); }
		} 
		
		public esQueryItem Cpobrenv
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Cpobrenv, esSystemType.String); }
		} 
		
		public esQueryItem Provobrfac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Provobrfac, esSystemType.String); }
		} 
		
		public esQueryItem Locobrfac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Locobrfac, esSystemType.String); }
		} 
		
		/// <summary>
		/// Cpobrfac is the last String item in the twelve-member group.
		/// </summary>
		public esQueryItem Cpobrfac
		{
			get { return new esQueryItem(this, ErpVistaImpresionParteMetadata.ColumnNames.Cpobrfac, esSystemType.String); }
		} 
		
		#region Parameters
		#endregion
	}
}
