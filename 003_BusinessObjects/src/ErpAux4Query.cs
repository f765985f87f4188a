/*
 * A concrete ErpAux4 query; the string constructor sets its join alias.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAux4Query : esErpAux4Query
	{
		public ErpAux4Query()
		{

		}
	
		public ErpAux4Query(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	
	}
}
