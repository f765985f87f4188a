/*
 * Query type for productos_etiquetas_agrupadas. Each property returns a new esQueryItem bound to
 * this query, a column name from ColumnNames and a system type, which callers use to build
 * conditions. Metadata comes from the shared ProductosEtiquetasAgrupadasMetadata instance.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esProductosEtiquetasAgrupadasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ProductosEtiquetasAgrupadasMetadata.Meta();
			}
		}

		#region QueryItemFunctions

		public esQueryItem IdProducto
		{
			get
			{
				return new esQueryItem(this, ProductosEtiquetasAgrupadasMetadata.ColumnNames.IdProducto, esSystemType.Int32);
			}
		}

		public esQueryItem Etiquetas
		{
			get
			{
				return new esQueryItem(this, ProductosEtiquetasAgrupadasMetadata.ColumnNames.Etiquetas, esSystemType.String);
			}
		}

		#endregion

		protected esProductosEtiquetasAgrupadasQuery()
		{

		}
	}

	[Serializable]
	public class ProductosEtiquetasAgrupadasQuery : esProductosEtiquetasAgrupadasQuery
	{
		public ProductosEtiquetasAgrupadasQuery()
			: base()
		{

		}
		
		/// <summary>
		/// Sets the alias this query uses when it takes part in a join.
		/// </summary>
		public ProductosEtiquetasAgrupadasQuery(string joinAlias)
		{
			base.es.JoinAlias = joinAlias;
		}
		
	}
}
