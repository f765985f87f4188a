/*
 * Exposes one typed column handle per field of a single table for building EntitySpaces dynamic
 * queries, with the table details supplied by ErpAcumuladoMetadata. Each property getter builds a
 * new esQueryItem bound to this query instance, pairing a literal column name with an
 * esSystemType, and callers combine these handles in where, select and order clauses. Beyond what
 * the esDynamicQuery base holds, no state is kept between calls. The class is abstract with a
 * protected constructor, so only a derived concrete query can be created.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable, which the runtime requires of every class in the hierarchy of a query
	/// object that gets serialized.
	/// </summary>
	[Serializable]
	public abstract class esErpAcumuladoQuery : esDynamicQuery
	{
		/// <summary>
		/// The base query reads the table and column mapping through this override, which calls
		/// Meta() on every access instead of caching the result here.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpAcumuladoMetadata.Meta(); }
		}
		
		/// <summary>
		/// Every getter returns a new esQueryItem, so two reads of the same property give separate
		/// objects. Column names are passed verbatim, so their casing, such as
		/// acumulado_CodProducto beside acumulado_codAlmacen, is exactly what the query uses.
		/// </summary>
		public esQueryItem AcumuladoId
		{
			get { return new esQueryItem(this, "acumulado_id", esSystemType.Int32); }
		}
		
		public esQueryItem AcumuladoCodProducto
		{
			get { return new esQueryItem(this, "acumulado_CodProducto", esSystemType.String); }
		}
		
		public esQueryItem AcumuladoEjercicio
		{
			get { return new esQueryItem(this, "acumulado_ejercicio", esSystemType.String); }
		}
		
		public esQueryItem AcumuladoPeriodo
		{
			get { return new esQueryItem(this, "acumulado_periodo", esSystemType.String); }
		}
		
		public esQueryItem AcumuladoCodAlmacen
		{
			get { return new esQueryItem(this, "acumulado_codAlmacen", esSystemType.String); }
		}
		
		public esQueryItem AcumuladoAtributo1
		{
			get { return new esQueryItem(this, "acumulado_atributo1", esSystemType.String); }
		}
		
		public esQueryItem AcumuladoAtributo2
		{
			get { return new esQueryItem(this, "acumulado_atributo2", esSystemType.String); }
		}
		
		public esQueryItem AcumuladoCaracteristica1
		{
			get { return new esQueryItem(this, "acumulado_caracteristica1", esSystemType.String); }
		}
		
		public esQueryItem AcumuladoCaracteristica2
		{
			get { return new esQueryItem(this, "acumulado_caracteristica2", esSystemType.String); }
		}
		
		public esQueryItem AcumuladoLote
		{
			get { return new esQueryItem(this, "acumulado_lote", esSystemType.String); }
		}
		
		/// <summary>
		/// Quantity and amount columns are typed Double, so comparisons against them use
		/// floating-point values, not decimal ones.
		/// </summary>
		public esQueryItem AcumuladoTotalEntrada
		{
			get { return new esQueryItem(this, "acumulado_totalEntrada", esSystemType.Double); }
		}
		
		public esQueryItem AcumuladoImporteEntrada
		{
			get { return new esQueryItem(this, "acumulado_importeEntrada", esSystemType.Double); }
		}
		
		public esQueryItem AcumuladoTotalSalida
		{
			get { return new esQueryItem(this, "acumulado_totalSalida", esSystemType.Double); }
		}
		
		public esQueryItem AcumuladoImporteSalida
		{
			get { return new esQueryItem(this, "acumulado_importeSalida", esSystemType.Double); }
		}
		
		/// <summary>
		/// The last entry, last exit and expiry columns are typed DateTime, so their handles take
		/// date values in comparisons.
		/// </summary>
		public esQueryItem AcumuladoFechaUltEntrada
		{
			get { return new esQueryItem(this, "acumulado_fechaUltEntrada", esSystemType.DateTime); }
		}
		
		public esQueryItem AcumuladoFechaUltSalida
		{
			get { return new esQueryItem(this, "acumulado_fechaUltSalida", esSystemType.DateTime); }
		}
		
		public esQueryItem AcumuladoPrecioMedioEntrada
		{
			get { return new esQueryItem(this, "acumulado_precioMedioEntrada", esSystemType.Double); }
		}
		
		public esQueryItem AcumuladoPrecioUltimaEntrada
		{
			get { return new esQueryItem(this, "acumulado_precioUltimaEntrada", esSystemType.Double); }
		}
		
		public esQueryItem AcumuladoPrecioUltimaSalida
		{
			get { return new esQueryItem(this, "acumulado_precioUltimaSalida", esSystemType.Double); }
		}
		
		public esQueryItem AcumuladoFechaCaducidad
		{
			get { return new esQueryItem(this, "acumulado_fechaCaducidad", esSystemType.DateTime); }
		}
		
		/// <summary>
		/// This is the only Boolean column here, so its handle compares against true or false.
		/// </summary>
		public esQueryItem AcumuladoStatusRecalculo
		{
			get { return new esQueryItem(this, "acumulado_statusRecalculo", esSystemType.Boolean); }
		}
		
		public esQueryItem AcumuladoStockReal
		{
			get { return new esQueryItem(this, "acumulado_stockReal", esSystemType.Double); }
		}
		
		public esQueryItem AcumuladoCodProveedor
		{
			get { return new esQueryItem(this, "acumulado_CodProveedor", esSystemType.String); }
		}
		
		/// <summary>
		/// Typed Timestamp rather than DateTime, unlike the date columns above, so its values are
		/// handled as the timestamp type and not as dates.
		/// </summary>
		public esQueryItem AcumuladoRowVersion
		{
			get { return new esQueryItem(this, "acumulado_RowVersion", esSystemType.Timestamp); }
		}
		
		public esQueryItem AcumuladoStockVirtual
		{
			get { return new esQueryItem(this, "acumulado_StockVirtual", esSystemType.Double); }
		}
		
		public esQueryItem AcumuladoTotalCompras
		{
			get { return new esQueryItem(this, "acumulado_totalCompras", esSystemType.Double); }
		}
		
		public esQueryItem AcumuladoImporteCompras
		{
			get { return new esQueryItem(this, "acumulado_importeCompras", esSystemType.Double); }
		}
		
		public esQueryItem AcumuladoPmcp
		{
			get { return new esQueryItem(this, "acumulado_pmcp", esSystemType.Double); }
		}
		
		public esQueryItem AcumuladoTotalVentas
		{
			get { return new esQueryItem(this, "acumulado_totalVentas", esSystemType.Double); }
		}
		
		public esQueryItem AcumuladoImporteVentas
		{
			get { return new esQueryItem(this, "acumulado_importeVentas", esSystemType.Double); }
		}
		
		public esQueryItem AcumuladoPmvp
		{
			get { return new esQueryItem(this, "acumulado_pmvp", esSystemType.Double); }
		}
		
		/// <summary>
		/// This is the last handle; the list stops here and adds no computed or joined columns.
		/// </summary>
		public esQueryItem AcumuladoPmcstkdisp
		{
			get { return new esQueryItem(this, "acumulado_pmcstkdisp", esSystemType.Double); }
		}
		
		/// <summary>
		/// Protected and empty, so a derived class performs construction and all setup is left to
		/// the esDynamicQuery base constructor.
		/// </summary>
		protected esErpAcumuladoQuery()
		{
		}
	}
}
