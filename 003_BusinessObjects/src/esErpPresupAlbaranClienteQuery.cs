/*
 * Dynamic query for ERP_PRESUP_ALBARAN_CLIENTE. Meta points the base query at the shared metadata
 * instance, and each key property returns a new esQueryItem bound to its database column, ready
 * for conditions such as query.AlbaranClienteFk == 5.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpPresupAlbaranClienteQuery : esDynamicQuery
	{
	
		override protected IMetadata Meta
		{
			get
			{
				return ErpPresupAlbaranClienteMetadata.Meta();
			}
		}	
		
		
		public esQueryItem AlbaranClienteFk
		{
			get
			{
				return new esQueryItem(this, ErpPresupAlbaranClienteMetadata.ColumnNames.AlbaranClienteFk, esSystemType.Int32);
			}
		}
		
		public esQueryItem PresupClienteFk
		{
			get
			{
				return new esQueryItem(this, ErpPresupAlbaranClienteMetadata.ColumnNames.PresupClienteFk, esSystemType.Int32);
			}
		}
	}

}
