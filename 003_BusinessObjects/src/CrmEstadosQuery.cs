/*
 * Concrete query for CrmEstados. The string constructor stores a join alias in es.JoinAlias.
 */
using System;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class CrmEstadosQuery : esCrmEstadosQuery
	{
		public CrmEstadosQuery()
		{
			
		}
		

		public CrmEstadosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
