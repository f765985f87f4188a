/*
 * Dynamic query base for ERP_OPORTUNIDAD_CLIENTE: Meta returns the shared table metadata, and each
 * column property yields a query item for building conditions.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOportunidadClienteQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpOportunidadClienteMetadata.Meta();
			}
		}
		
		#region QueryItemFromName
		
		/// <summary>
		/// Each access builds a new item; comparing it with == forms the Where conditions used by
		/// the entity's key load.
		/// </summary>
		public esQueryItem OportunidadFk
		{
			get { return new esQueryItem(this, ErpOportunidadClienteMetadata.ColumnNames.OportunidadFk, esSystemType.Int32); }
		}
		
		public esQueryItem ClienteFk
		{
			get { return new esQueryItem(this, ErpOportunidadClienteMetadata.ColumnNames.ClienteFk, esSystemType.String); }
		}
		
		#endregion
		
	}
}
