/*
 * Abstract query base for the LOG_ERP_FACTURAS_EMITIDAS_LINEAS table, built on esDynamicQuery from
 * EntitySpaces. Meta gives the framework the shared LogErpFacturasEmitidasLineasMetadata
 * singleton. Each public property builds a new esQueryItem bound to this query, carrying the
 * database column name and its esSystemType, so callers can refer to columns when composing a
 * query. The column strings repeat the values in LogErpFacturasEmitidasLineasMetadata.ColumnNames
 * as literals rather than referencing those constants.
 */
using System;
namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'LOG_ERP_FACTURAS_EMITIDAS_LINEAS' table
	/// </summary>

	[Serializable]
	public abstract class esLogErpFacturasEmitidasLineasQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		#region Protected Properties
		
		/// <summary>
		/// Every query instance shares the single metadata object, so queries see the same columns
		/// and provider map as the collection.
		/// </summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return LogErpFacturasEmitidasLineasMetadata.Meta();
			}
		}
		
		#endregion
		
		#region QueryItem Properties
		
		/// <summary>
		/// A fresh item is created on each access, so two reads of Id give distinct objects tied to
		/// the same query.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Id
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Id", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		/// <summary>
		/// The column name is lower-case id_logfk, matching the metadata, while the property is
		/// IdLogfk.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem IdLogfk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "id_logfk", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IdLinea
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Id_Linea", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Id_Cabecera_fk and Id_Linea are the integer columns whose metadata leaves IsNullable
		/// unset.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem IdCabeceraFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Id_Cabecera_fk", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		/// <summary>
		/// The metadata limits Cod_Articulo to 50 characters.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem CodArticulo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Cod_Articulo", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Descripcion
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Descripcion", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem LoteProducto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "LoteProducto", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NumSeria
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "NumSeria", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		/// <summary>
		/// Decimal items map to precision 18 and scale 6 in the metadata, so a Precio of 12.5 is
		/// held by the database as 12.500000.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Precio
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Precio", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PrecioCosto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Precio_Costo", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Cantidad
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Cantidad", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PorcDto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Porc_Dto", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PorcIva
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Porc_Iva", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem DtoCantidad
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Dto_Cantidad", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Cod_Familia is a fixed-length nchar column of 20 characters in the metadata.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem CodFamilia
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Cod_Familia", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem DescFamilia
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Desc_Familia", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Almacen
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Almacen", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AlmacenNombre
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Almacen_Nombre", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		/// <summary>
		/// Lower-case orden is the database spelling; the property is Orden.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Orden
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "orden", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CodBarras
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Cod_Barras", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PrecioIva
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Precio_Iva", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CuotaIva
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Cuota_Iva", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CuotaIvaTotal
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Cuota_Iva_Total", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Total
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Total", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem TotalLinea
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Total_Linea", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Descripcion_Larga is an ntext column. SQL Server does not allow ntext values in equality
		/// comparisons or ORDER BY, so this item suits selecting more than filtering or sorting.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem DescripcionLarga
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Descripcion_Larga", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PorcentRet
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "PorcentRet", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// ImporteRet and PorcentRet keep their database spelling unchanged as property names.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ImporteRet
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "ImporteRet", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// The last item, cant_alquiler, also uses a lower-case database name that differs from its
		/// property CantAlquiler.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem CantAlquiler
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "cant_alquiler", EntitySpaces.Interfaces.esSystemType.Decimal); }
		} 
		
		#endregion
		
	}
}
