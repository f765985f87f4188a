/*
 * Exposes each column as a typed query item for building conditions without writing column names
 * at the call site. Every getter builds a fresh esQueryItem bound to this query, carrying the
 * column name as the string literal and an esSystemType for its values. The class is abstract, so
 * VistaGeneraPedidosV2Query is the type actually created.
 */
using System;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;



namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaGeneraPedidosV2Query : EntitySpaces.Interfaces.esDynamicQuery
	{
		/// <summary>
		/// Points at the same metadata as the entity class, so query and entity draw their columns
		/// from one source.
		/// </summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta { get { return VistaGeneraPedidosV2Metadata.Meta(); } }

		/// <summary>
		/// Each read returns a new item bound to this query, naming the Codigo column with String
		/// values; two reads give two separate objects.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Codigo
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "Codigo", EntitySpaces.Interfaces.esSystemType.String);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem Almacen
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "Almacen", EntitySpaces.Interfaces.esSystemType.String);
			}
		}
		
		/// <summary>
		/// The stock thresholds and PuntoPedido are Double columns, so comparisons against them
		/// should use double values.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem StockMinimo
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "StockMinimo", EntitySpaces.Interfaces.esSystemType.Double);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem StockMaximo
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "StockMaximo", EntitySpaces.Interfaces.esSystemType.Double);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem PuntoPedido
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "PuntoPedido", EntitySpaces.Interfaces.esSystemType.Double);
			}
		}
		
		/// <summary>
		/// Boolean column; with Activa and ProductoBloqueadoCompra it is one of the three
		/// Boolean-typed items here.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem PedidoDirectoEnTienda
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "PedidoDirectoEnTienda", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		}
		
		/// <summary>
		/// FechaInicio, FechaFin and FechaModificacion are the only DateTime items, so date ranges
		/// are built from these three.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem FechaInicio
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "FechaInicio", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem FechaFin
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "FechaFin", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem Activa
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "Activa", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem FechaModificacion
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "FechaModificacion", EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem ModificadoPor
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "ModificadoPor", EntitySpaces.Interfaces.esSystemType.String);
			}
		}
		
		/// <summary>
		/// The property is V15 but the column string is lowercase v15, as with v30, v60 and v180;
		/// the query uses the string, not the property name, so keep it matching the column.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem V15
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "v15", EntitySpaces.Interfaces.esSystemType.Double);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem V30
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "v30", EntitySpaces.Interfaces.esSystemType.Double);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem V60
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "v60", EntitySpaces.Interfaces.esSystemType.Double);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem V180
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "v180", EntitySpaces.Interfaces.esSystemType.Double);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem Compras
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "Compras", EntitySpaces.Interfaces.esSystemType.Double);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem PrecioUC
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "PrecioUC", EntitySpaces.Interfaces.esSystemType.Double);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem PrecioPacto
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "PrecioPacto", EntitySpaces.Interfaces.esSystemType.Double);
			}
		}
		
		/// <summary>
		/// The column string starts lowercase while the property is Pascal case; renaming the
		/// property is harmless, changing the string is not.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ReferenciaProveedor
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "referenciaProveedor", EntitySpaces.Interfaces.esSystemType.String);
			}
		}
		
		/// <summary>
		/// One of four Int32 items, with Pedir, ProductoPadreId and AlmacenPra; every other numeric
		/// item here is Double.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem UnidadesCaja
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "unidadesCaja", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem Familia
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "Familia", EntitySpaces.Interfaces.esSystemType.String);
			}
		}
		
		/// <summary>
		/// StockR and StockV are Double columns whose strings match the property names exactly,
		/// unlike the lowercase and underscored ones.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem StockR
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "StockR", EntitySpaces.Interfaces.esSystemType.Double);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem StockV
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "StockV", EntitySpaces.Interfaces.esSystemType.Double);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem Pedir
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "Pedir", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		}
		
		/// <summary>
		/// Underscored column names such as producto_descripcion map to Pascal-case properties; the
		/// underscore stays in the string passed to esQueryItem.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoDescripcion
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "producto_descripcion", EntitySpaces.Interfaces.esSystemType.String);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem Observaciones
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "Observaciones", EntitySpaces.Interfaces.esSystemType.String);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem ProveedorRazonSocial
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "proveedor_razonSocial", EntitySpaces.Interfaces.esSystemType.String);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem ProveedorCodigo
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "proveedor_codigo", EntitySpaces.Interfaces.esSystemType.String);
			}
		}
		
		/// <summary>
		/// The Ficha items are String columns separate from ProveedorCodigo and
		/// ProveedorRazonSocial; their strings differ, so choosing the wrong property targets a
		/// different column.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProveedorCodigoFicha
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "proveedor_codigo_ficha", EntitySpaces.Interfaces.esSystemType.String);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem ProveedorRazonSocialFicha
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "proveedor_razonSocialFicha", EntitySpaces.Interfaces.esSystemType.String);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPadreId
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "producto_padreId", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem ProductoBloqueadoCompra
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "producto_bloqueadoCompra", EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		}
		
		/// <summary>
		/// Adding a column means adding a property in the same form, with the exact column string
		/// and its esSystemType.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem AlmacenPra
		{

			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "almacen_pra", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		}
		
	}
}
