/*
 * Typed query for VistaFamiliasParaWeb; the string constructor sets the alias used when this query
 * is joined into another.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class VistaFamiliasParaWebQuery : esVistaFamiliasParaWebQuery
	{
		public VistaFamiliasParaWebQuery()
		{
		}

		public VistaFamiliasParaWebQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
