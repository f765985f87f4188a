/*
 * Concrete query for BC3_TMP_IMPORTA_PRE; the string constructor sets the alias this query uses in
 * joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects 
{
	[Serializable]
	public class Bc3TmpImportaPreQuery : esBc3TmpImportaPreQuery
	{
		#region 4.3 Compatibility

		public Bc3TmpImportaPreQuery()
			: base()
		{
		}

		public Bc3TmpImportaPreQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		#endregion

	}
}
