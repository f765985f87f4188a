/*
 * Query type for Recuento entities; the string constructor stores the alias this query carries
 * when joined.
 */
using System;  
using System.Xml.Serialization; 
using System.Data.SqlTypes;
using EntitySpaces.Interfaces; 
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class RecuentoQuery : esRecuentoQuery
	{
		public RecuentoQuery()
		{
		}
		
		public RecuentoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
