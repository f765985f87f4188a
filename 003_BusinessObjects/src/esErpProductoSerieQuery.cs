/*
 * A typed query over the ERP_PRODUCTO_SERIE table. Meta points the query at the shared
 * ErpProductoSerieMetadata instance. Each property returns an esQueryItem that names one database
 * column and its system type, taking the name from ErpProductoSerieMetadata.ColumnNames.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoSerieQuery : esDynamicQuery
	{
		/// <summary>
		/// Every query of this type returns the single instance from
		/// ErpProductoSerieMetadata.Meta(), which was created during that class's static
		/// initialization.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpProductoSerieMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each getter builds a new esQueryItem on every access, bound to this query. The item's
		/// type matches the column's entry in the metadata constructor, so a type change there must
		/// be repeated here.
		/// </summary>
		public esQueryItem ProdSerieId
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieId, esSystemType.Int32); }
		}
		
		public esQueryItem ProdSerieCodProducto
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieCodProducto, esSystemType.String); }
		}
		
		public esQueryItem ProdSerieNumSerie
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieNumSerie, esSystemType.String); }
		}
		
		public esQueryItem ProdSerieEstado
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieEstado, esSystemType.Int32); }
		}
		
		public esQueryItem ProdSerieCodAlmacen
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieCodAlmacen, esSystemType.String); }
		}
		
		/// <summary>
		/// Date items use DateTime, matching the datetime entries of the esDefault type map.
		/// </summary>
		public esQueryItem ProdSerieFechaEntrada
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieFechaEntrada, esSystemType.DateTime); }
		}
		
		public esQueryItem ProdSerieFechaFabricacion
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieFechaFabricacion, esSystemType.DateTime); }
		}
		
		public esQueryItem ProdSerieAgente
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieAgente, esSystemType.Int32); }
		}
		
		public esQueryItem ProdSerieEficacia
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieEficacia, esSystemType.Int32); }
		}
		
		public esQueryItem ProdSerieFabricante
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieFabricante, esSystemType.Int32); }
		}
		
		public esQueryItem ProdSerieCapacidad
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieCapacidad, esSystemType.Int32); }
		}
		
		public esQueryItem ProdSerieSeleccionado
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieSeleccionado, esSystemType.Boolean); }
		}
		
		public esQueryItem ProdSerieBastidor
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieBastidor, esSystemType.String); }
		}
		
		/// <summary>
		/// Km, Precio, Iva and PrecioIva are Decimal items. Their precision and scale, 18,2 or 18,6
		/// for Precio, are recorded in the metadata, not here.
		/// </summary>
		public esQueryItem ProdSerieKm
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieKm, esSystemType.Decimal); }
		}
		
		public esQueryItem ProdSerieItv
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieItv, esSystemType.DateTime); }
		}
		
		public esQueryItem ProdSerieFechamatricula
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieFechamatricula, esSystemType.DateTime); }
		}
		
		public esQueryItem ProdSerieColor
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieColor, esSystemType.String); }
		}
		
		public esQueryItem ProdSerieCilindrada
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieCilindrada, esSystemType.String); }
		}
		
		public esQueryItem ProdSeriePrecio
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSeriePrecio, esSystemType.Decimal); }
		}
		
		public esQueryItem ProdSerieIva
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieIva, esSystemType.Decimal); }
		}
		
		public esQueryItem ProdSerieCv
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieCv, esSystemType.String); }
		}
		
		public esQueryItem ProdSeriePrecioIva
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSeriePrecioIva, esSystemType.Decimal); }
		}
		
		/// <summary>
		/// Boolean items correspond to the bit columns in the esDefault type map.
		/// </summary>
		public esQueryItem ProdSerieDatoscompletos
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSerieDatoscompletos, esSystemType.Boolean); }
		}
		
		public esQueryItem ProdSeriePublicarweb
		{
			get { return new esQueryItem(this, ErpProductoSerieMetadata.ColumnNames.ProdSeriePublicarweb, esSystemType.Boolean); }
		}
	}
}
