/*
 * Typed query for ErpObras rows, with an optional join alias given at construction.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;



namespace BusinessObjects
{
	[Serializable]
	public class ErpObrasQuery : esErpObrasQuery
	{
		public ErpObrasQuery()
		{

		}
		
		public ErpObrasQuery(string joinAlias)
		{
			// The parameterless constructor leaves this alias unset.
			this.es.JoinAlias = joinAlias;
		}
	}
}
