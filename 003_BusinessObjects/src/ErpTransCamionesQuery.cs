/*
 * Concrete query over the ErpTransCamiones columns. The joinAlias constructor stores the alias in
 * es.JoinAlias.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTransCamionesQuery : esErpTransCamionesQuery
	{
		public ErpTransCamionesQuery()
		{

		}		
		
		public ErpTransCamionesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;		}

	}
}
