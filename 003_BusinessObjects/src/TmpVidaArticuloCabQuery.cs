/*
 * Concrete query for TmpVidaArticuloCab; the second constructor stores a join alias on the query,
 * and the first leaves it unset.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class TmpVidaArticuloCabQuery : esTmpVidaArticuloCabQuery
	{
		#region Static Quick Access Methods
		#endregion

		public TmpVidaArticuloCabQuery()
		{

		}
	
		public TmpVidaArticuloCabQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
