/*
 * Typed query that ErpOfertas and its collection create on demand, then pass to InitQuery.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;



namespace BusinessObjects
{
	[Serializable]
	public class ErpOfertasQuery : esErpOfertasQuery
	{
		public ErpOfertasQuery()
		{

		}
		
		public ErpOfertasQuery(string joinAlias)
		{
			// The alias stays unset when the parameterless constructor is used instead.
			this.es.JoinAlias = joinAlias;
		}
	}
}
