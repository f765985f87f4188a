/*
 * Query type for VencimientoEmitidas entities; the string constructor sets es.JoinAlias, naming
 * this query inside joins.
 */
using System;  
using System.Xml.Serialization; 
using System.Data.SqlTypes;
using EntitySpaces.Interfaces; 
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class VencimientoEmitidasQuery : esVencimientoEmitidasQuery
	{
		public VencimientoEmitidasQuery()
		{
		}
		
		public VencimientoEmitidasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
