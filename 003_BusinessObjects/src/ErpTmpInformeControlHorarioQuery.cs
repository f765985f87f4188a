/*
 * Typed query for ErpTmpInformeControlHorario collections. The string constructor also stores a
 * join alias.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTmpInformeControlHorarioQuery : esErpTmpInformeControlHorarioQuery
	{
		public ErpTmpInformeControlHorarioQuery()
            : base()
		{
		}

		public ErpTmpInformeControlHorarioQuery(string joinAlias)
		{
			base.es.JoinAlias = joinAlias;
		}
	}

}
