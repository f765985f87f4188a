/*
 * A concrete query over the options-buttons columns. Passing a join alias names the query for use
 * in joins.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOpcionesBotonesQuery : esErpOpcionesBotonesQuery
	{
	
		public ErpOpcionesBotonesQuery()
		{

		}
		
		public ErpOpcionesBotonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
