/*
 * Abstract query base for the purchase view. It supplies the shared metadata to the dynamic query
 * engine and exposes one query item per column. Each item is bound to this query with the column's
 * database name and system type, so conditions and selections can be built against it. The
 * concrete query class adds the join alias constructor.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaUltimasComprasQuery : esDynamicQuery
	{
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaUltimasComprasMetadata.Meta();
			}
		}	
		
		#region Constructors
	
		/// <summary>
		/// Protected, so queries are created through a derived class.
		/// </summary>
		protected esErpVistaUltimasComprasQuery()
		{

		}
	
		#endregion
		
		#region Private Methods
		#endregion
		
		#region Protected Methods
		#endregion
		
		#region QueryItems

		/// <summary>
		/// Each access returns a new item, so two reads of the same property give separate objects
		/// that refer to the same column and query.
		/// </summary>
		public esQueryItem APLineaCodArticulo
		{
			get { return new esQueryItem(this, ErpVistaUltimasComprasMetadata.ColumnNames.APLineaCodArticulo, esSystemType.String); }
		}
		
		public esQueryItem APLineaPrecio
		{
			// Decimal system type, matching the column declared with precision 18 and scale 6.
			get { return new esQueryItem(this, ErpVistaUltimasComprasMetadata.ColumnNames.APLineaPrecio, esSystemType.Decimal); }
		}
		
		public esQueryItem APLineaArticuloDescripcion
		{
			get { return new esQueryItem(this, ErpVistaUltimasComprasMetadata.ColumnNames.APLineaArticuloDescripcion, esSystemType.String); }
		}
		
		public esQueryItem AlbProveedorNum
		{
			get { return new esQueryItem(this, ErpVistaUltimasComprasMetadata.ColumnNames.AlbProveedorNum, esSystemType.Int32); }
		}
		
		public esQueryItem AlbProveedorSerie
		{
			get { return new esQueryItem(this, ErpVistaUltimasComprasMetadata.ColumnNames.AlbProveedorSerie, esSystemType.String); }
		}
		
		public esQueryItem AlbProveedorFecha
		{
			get { return new esQueryItem(this, ErpVistaUltimasComprasMetadata.ColumnNames.AlbProveedorFecha, esSystemType.DateTime); }
		}
		
		public esQueryItem AlbProveedorProvrazonSocial
		{
			get { return new esQueryItem(this, ErpVistaUltimasComprasMetadata.ColumnNames.AlbProveedorProvrazonSocial, esSystemType.String); }
		}
		
		public esQueryItem APLineaCantidad
		{
			get { return new esQueryItem(this, ErpVistaUltimasComprasMetadata.ColumnNames.APLineaCantidad, esSystemType.Decimal); }
		}
		
		public esQueryItem AlbProveedorCodProveedor
		{
			get { return new esQueryItem(this, ErpVistaUltimasComprasMetadata.ColumnNames.AlbProveedorCodProveedor, esSystemType.String); }
		}
		
		public esQueryItem APLineaPorcDto
		{
			get { return new esQueryItem(this, ErpVistaUltimasComprasMetadata.ColumnNames.APLineaPorcDto, esSystemType.Decimal); }
		}
		
		#endregion
		
	}
}
