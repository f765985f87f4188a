/*
 * Query class for CRM_VALE_FAMILIAS. Meta returns the shared metadata, and IdVale and IdFamilia
 * each yield a new Int32 query item on every access, used for conditions such as query.IdVale ==
 * idVale in the entity's key lookup.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

	
namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmValeFamiliasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return CrmValeFamiliasMetadata.Meta(); }
		}	
		
		#region Columns

		public esQueryItem IdVale
		{
			get { return new esQueryItem(this, CrmValeFamiliasMetadata.ColumnNames.IdVale, esSystemType.Int32); }
		}
		
		public esQueryItem IdFamilia
		{
			get { return new esQueryItem(this, CrmValeFamiliasMetadata.ColumnNames.IdFamilia, esSystemType.Int32); }
		}
		
		#endregion
		
		protected esCrmValeFamiliasQuery()
		{
		}
	}
}
