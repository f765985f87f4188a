/*
 * Concrete query type over esErpPartesAvisoQuery that adds only two constructors, one of which
 * records a join alias.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPartesAvisoQuery : esErpPartesAvisoQuery
	{
		public ErpPartesAvisoQuery()
		{
		}

		public ErpPartesAvisoQuery(string joinAlias)
		{
			// The alias goes into es.JoinAlias, as in the other query classes here.
			this.es.JoinAlias = joinAlias;
		}
	}

}
