/*
 * Concrete diploma query; the second constructor sets the alias that names this query inside a
 * join.
 */
#region Using Directives

using System;

using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

		
namespace BusinessObjects
{
	[Serializable]
	public class ErpDiplomasQuery : esErpDiplomasQuery
	{
		public ErpDiplomasQuery()
		{
			
		}
		
		public ErpDiplomasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
