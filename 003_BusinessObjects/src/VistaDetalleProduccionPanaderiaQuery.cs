/*
 * Concrete dynamic query for the production-detail view; the second constructor sets a join alias,
 * so the query can be referred to by that name in joins.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class VistaDetalleProduccionPanaderiaQuery : esVistaDetalleProduccionPanaderiaQuery
	{

		public VistaDetalleProduccionPanaderiaQuery()
		{

		}		
		
		public VistaDetalleProduccionPanaderiaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
		
	}
}
