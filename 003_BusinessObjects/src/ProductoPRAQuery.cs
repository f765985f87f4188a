/*
 * Concrete ProductoPRA query; the string constructor stores a join alias for joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ProductoPRAQuery : esProductoPRAQuery
	{
		public ProductoPRAQuery() : base() { }
		public ProductoPRAQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
