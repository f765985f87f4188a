/*
 * A concrete query over the detail table; the joinAlias constructor sets the alias this query uses
 * when it takes part in a join.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlantillaCostoDetalleQuery : esErpPlantillaCostoDetalleQuery
	{
		public ErpPlantillaCostoDetalleQuery()
		{

		}		
		
		public ErpPlantillaCostoDetalleQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
