/*
 * Concrete query type for ERP_VISTA_HOJA_CARGA; the string constructor sets a join alias so this
 * query can be told apart in joins.
 */
using System;
using System.Data.SqlTypes;

using System.Xml.Serialization;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpVistaHojaCargaQuery : esErpVistaHojaCargaQuery
	{
		public ErpVistaHojaCargaQuery() {}	
		public ErpVistaHojaCargaQuery(string joinAlias)		
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
