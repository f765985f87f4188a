/*
 * Typed query for ErpVistaFamiliaDescripcioncompleta; the string constructor stores its argument
 * in es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaFamiliaDescripcioncompletaQuery : esErpVistaFamiliaDescripcioncompletaQuery
	{
		public ErpVistaFamiliaDescripcioncompletaQuery()
		{
		}
		
		public ErpVistaFamiliaDescripcioncompletaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
