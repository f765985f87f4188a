/*
 * Typed query that ErpObrasFase and its collection create on demand, then pass to InitQuery.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;



namespace BusinessObjects
{
	[Serializable]
	public class ErpObrasFaseQuery : esErpObrasFaseQuery
	{
		public ErpObrasFaseQuery()
		{

		}
		
		public ErpObrasFaseQuery(string joinAlias)
		{
			// The alias stays unset when the parameterless constructor is used instead.
			this.es.JoinAlias = joinAlias;
		}
	}
}
