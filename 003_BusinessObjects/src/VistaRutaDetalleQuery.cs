/*
 * Concrete query; the string constructor sets the join alias used when this query is joined.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class VistaRutaDetalleQuery : esVistaRutaDetalleQuery
	{
		public VistaRutaDetalleQuery()
		{

		}

		public VistaRutaDetalleQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
