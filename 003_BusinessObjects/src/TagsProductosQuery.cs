/*
 * Query type for TagsProductos entities; the string constructor sets es.JoinAlias, the alias used
 * when this query is joined.
 */
using System;  
using System.Xml.Serialization; 
using System.Data.SqlTypes;
using EntitySpaces.Interfaces; 
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class TagsProductosQuery : esTagsProductosQuery
	{
		public TagsProductosQuery()
		{
		}
		
		public TagsProductosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
