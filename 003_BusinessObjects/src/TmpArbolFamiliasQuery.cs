/*
 * Concrete query over TmpArbolFamilias columns; the string constructor records a join alias in
 * es.JoinAlias.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class TmpArbolFamiliasQuery : esTmpArbolFamiliasQuery
	{
		public TmpArbolFamiliasQuery()
		{
		}
		
		public TmpArbolFamiliasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
