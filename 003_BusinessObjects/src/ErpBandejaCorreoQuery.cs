/*
 * Concrete query over the mail-tray table; the second constructor sets a join alias for use in
 * joins.
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpBandejaCorreoQuery : esErpBandejaCorreoQuery
	{
		public ErpBandejaCorreoQuery()
		{

		}

		public ErpBandejaCorreoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
