/*
 * Query base for ERP_VISTA_CESTA_NO_GENERADA. Each column property returns a new esQueryItem bound
 * to this query, carrying the column's database name and system type. Its Meta property points at
 * the shared metadata singleton.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCestaNoGeneradaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaCestaNoGeneradaMetadata.Meta();
			}
		}
		
		/// <summary>
		/// A new item is made on every access rather than cached.
		/// </summary>
		public esQueryItem ProductoId
		{
			get
			{
				return new esQueryItem(this, ErpVistaCestaNoGeneradaMetadata.ColumnNames.ProductoId, esSystemType.Int32);
			}
		}
		
		public esQueryItem Cantidadcesta
		{
			get
			{
				return new esQueryItem(this, ErpVistaCestaNoGeneradaMetadata.ColumnNames.Cantidadcesta, esSystemType.Decimal);
			}
		}
		
		public esQueryItem Usuario
		{
			get
			{
				return new esQueryItem(this, ErpVistaCestaNoGeneradaMetadata.ColumnNames.Usuario, esSystemType.Int32);
			}
		}
		
		public esQueryItem Almacen
		{
			get
			{
				return new esQueryItem(this, ErpVistaCestaNoGeneradaMetadata.ColumnNames.Almacen, esSystemType.String);
			}
		}
		
	}
}
