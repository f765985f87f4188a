/*
 * Concrete query class over esErpHojaCargaQuery. The empty constructor still runs the base
 * constructor. The string overload stores a join alias in the query's es settings.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpHojaCargaQuery : esErpHojaCargaQuery
	{
		public ErpHojaCargaQuery() {}

		public ErpHojaCargaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
