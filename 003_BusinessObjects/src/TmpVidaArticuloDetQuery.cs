/*
 * Typed query for TmpVidaArticuloDet; the second constructor sets the alias this query uses when
 * it takes part in a join.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class TmpVidaArticuloDetQuery : esTmpVidaArticuloDetQuery
	{
		public TmpVidaArticuloDetQuery()	
		{
		}
		
		public TmpVidaArticuloDetQuery(string joinAlias)	
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
