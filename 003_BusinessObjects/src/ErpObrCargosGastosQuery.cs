/*
 * Adds the two constructors the dynamic query needs: a plain one, and one that sets es.JoinAlias
 * so the query can take part in joins under that alias.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;


using System.Xml.Serialization;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpObrCargosGastosQuery : esErpObrCargosGastosQuery
	{
		/// <summary>
		/// Constructor sin parámetros
		/// </summary>
		public ErpObrCargosGastosQuery() 
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="joinAlias"></param>
		public ErpObrCargosGastosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
