/*
 * Exposes the ERP_TIPOS_TERCEROS columns as query items for building conditions, such as query.Id
 * == id.
 */
using System;
using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	public abstract partial class esErpTiposTercerosQuery : esDynamicQuery
	{
	
		protected override IMetadata Meta
		{
			get
			{
				return ErpTiposTercerosMetadata.Meta();
			}
		}
	
		#region Required Fields Only

		public esQueryItem Id
		{
			// Each access returns a new item that is bound to this query.
			get { return new esQueryItem(this, ErpTiposTercerosMetadata.ColumnNames.Id, esSystemType.Int32); }
		}

		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpTiposTercerosMetadata.ColumnNames.Descripcion, esSystemType.String); }
		}

		public esQueryItem Autorizado
		{
			get { return new esQueryItem(this, ErpTiposTercerosMetadata.ColumnNames.Autorizado, esSystemType.Boolean); }
		}

		#endregion
			
	}
}
