/*
 * Concrete query type for ErpMenuInicioCab; the second constructor stores the given alias in
 * es.JoinAlias.
 */
using System;
using System.Data.Common;
using BusinessObjects;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMenuInicioCabQuery : esErpMenuInicioCabQuery
	{
		public ErpMenuInicioCabQuery() : base() {  }
		
		public ErpMenuInicioCabQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
