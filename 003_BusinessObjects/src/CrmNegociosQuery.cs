/*
 * Concrete query for CrmNegocios. The string constructor stores a join alias in es.JoinAlias, and
 * the class is partial.
 */
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	public partial class CrmNegociosQuery : esCrmNegociosQuery
	{
		public CrmNegociosQuery()
		{
			
		}
		

		public CrmNegociosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
