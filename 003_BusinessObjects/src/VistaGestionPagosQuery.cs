/*
 * Concrete query for the VistaGestionPagos entity; the second constructor sets a join alias for
 * use in joined queries.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class VistaGestionPagosQuery : esVistaGestionPagosQuery
	{
		public VistaGestionPagosQuery()
		{

		}
		
		public VistaGestionPagosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
