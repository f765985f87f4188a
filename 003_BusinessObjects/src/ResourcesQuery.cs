/*
 * Query type for Resources entities; the string constructor stores the alias this query carries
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
	public class ResourcesQuery : esResourcesQuery
	{
		public ResourcesQuery()
		{
		}
		
		public ResourcesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
