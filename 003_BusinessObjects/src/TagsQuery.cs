/*
 * Query type for Tags entities; the string constructor sets es.JoinAlias for use in joins.
 */
using System;  
using System.Xml.Serialization; 
using System.Data.SqlTypes;
using EntitySpaces.Interfaces; 
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class TagsQuery : esTagsQuery
	{
		public TagsQuery()
		{
		}
		
		public TagsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
