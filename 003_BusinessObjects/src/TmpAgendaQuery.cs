/*
 * Concrete TmpAgenda query; the string constructor sets the alias used when joining.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class TmpAgendaQuery : esTmpAgendaQuery
	{
		public TmpAgendaQuery()
		{
		}
		
		public TmpAgendaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
