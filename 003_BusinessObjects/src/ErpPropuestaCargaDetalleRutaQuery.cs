/*
 * Query class for ErpPropuestaCargaDetalleRuta; its alias constructor sets es.JoinAlias so the
 * query can be referenced under that name when joined.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPropuestaCargaDetalleRutaQuery : esErpPropuestaCargaDetalleRutaQuery
	{
		public ErpPropuestaCargaDetalleRutaQuery()
		{
		}

		public ErpPropuestaCargaDetalleRutaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
