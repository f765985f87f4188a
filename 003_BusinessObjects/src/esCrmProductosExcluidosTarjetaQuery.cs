/*
 * Query class for CRM_PRODUCTOS_EXCLUIDOS_TARJETA. Meta returns the shared metadata, and
 * ProductoCodigo yields a new string query item on each access, which a comparison such as
 * query.ProductoCodigo == value turns into a Where condition.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

	
namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmProductosExcluidosTarjetaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return CrmProductosExcluidosTarjetaMetadata.Meta(); }
		}	
		
		#region Columns

		public esQueryItem ProductoCodigo
		{
			get { return new esQueryItem(this, CrmProductosExcluidosTarjetaMetadata.ColumnNames.ProductoCodigo, esSystemType.String); }
		}
		
		#endregion
		
		protected esCrmProductosExcluidosTarjetaQuery()
		{
		}
	}
}
