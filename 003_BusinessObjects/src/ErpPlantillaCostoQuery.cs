/*
 * Query type for ErpPlantillaCosto; its second constructor records the given join alias in
 * es.JoinAlias.
 */
using System;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlantillaCostoQuery : esErpPlantillaCostoQuery
	{
		public ErpPlantillaCostoQuery() : base()
		{

		}

		public ErpPlantillaCostoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
