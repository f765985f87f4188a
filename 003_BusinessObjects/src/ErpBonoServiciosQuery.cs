using System;
using EntitySpaces.Interfaces;

		


namespace BusinessObjects
{
	[Serializable]
	public class ErpBonoServiciosQuery : esErpBonoServiciosQuery
	{
		public ErpBonoServiciosQuery()
		: base()
		{
		}
		
		/// <summary>
		/// The alias names this query when it is used in a join.
		/// </summary>
		public ErpBonoServiciosQuery(string joinAlias)
		: base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
