/*
 * A concrete query for Erp_Tmp_Recordatorios. The string constructor stores a join alias in
 * es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTmpRecordatoriosQuery : esErpTmpRecordatoriosQuery
	{
		public ErpTmpRecordatoriosQuery()
			: base()
		{
		}
		
		public ErpTmpRecordatoriosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
