/*
 * Concrete query for ErpPartesAvisoSesiones rows; the string constructor sets a join alias naming
 * this table within joined queries.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;
	
namespace BusinessObjects
{
	[Serializable]
	public class ErpPartesAvisoSesionesQuery : esErpPartesAvisoSesionesQuery
	{
		public ErpPartesAvisoSesionesQuery()
		{

		}		
		
		public ErpPartesAvisoSesionesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
