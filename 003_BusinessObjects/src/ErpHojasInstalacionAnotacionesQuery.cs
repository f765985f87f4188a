/*
 * Concrete query class over esErpHojasInstalacionAnotacionesQuery. The parameterless constructor
 * defers to the base constructor, and the string overload records a join alias in the query's es
 * settings.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpHojasInstalacionAnotacionesQuery : esErpHojasInstalacionAnotacionesQuery
	{
		public ErpHojasInstalacionAnotacionesQuery() : base() { }
		public ErpHojasInstalacionAnotacionesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
