/*
 * Concrete query over the same metadata; the string constructor sets the alias used when joining.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaHorasEmpleadoQuery : esErpVistaHorasEmpleadoQuery
	{
		public ErpVistaHorasEmpleadoQuery() {}
		
		public ErpVistaHorasEmpleadoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}			
	}
}
