/*
 * A concrete query for ERP_VACIONES_TIPOS. The second constructor stores the given alias in
 * es.JoinAlias.
 */
namespace BusinessObjects
{
	using System;

	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	
	[Serializable]
	public class ErpVacionesTiposQuery : esErpVacionesTiposQuery
	{
		public ErpVacionesTiposQuery()
		{

		}		
		
		public ErpVacionesTiposQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
