/*
 * Query type for the product chart view; the alias constructor sets es.JoinAlias for use in joins.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class VistaGraficoProductoQuery : esVistaGraficoProductoQuery
	{
		public VistaGraficoProductoQuery()
		{
		}
		
		public VistaGraficoProductoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
