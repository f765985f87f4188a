/*
 * Concrete query for TmpSolicitudesMaterial; the second constructor sets the alias the query
 * carries when it is joined to other queries.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class TmpSolicitudesMaterialQuery : esTmpSolicitudesMaterialQuery
	{
		public TmpSolicitudesMaterialQuery()
		{

		}		
		
		public TmpSolicitudesMaterialQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;

		}		
	}
}
