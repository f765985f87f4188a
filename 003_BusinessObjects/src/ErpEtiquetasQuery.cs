/*
 * Query type for ErpEtiquetas. The alias constructor stores the given name in es.JoinAlias.
 */
using System;
using System.Xml.Serialization;
using System.Linq.Expressions;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEtiquetasQuery : esErpEtiquetasQuery
	{
		public ErpEtiquetasQuery()
		{

		}
		
		public ErpEtiquetasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
