/*
 * Concrete query for the telephone rows; the second constructor only stores a join alias in
 * es.JoinAlias.
 */
using System;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;



using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClienteTelefonosQuery : esErpClienteTelefonosQuery
	{
		public ErpClienteTelefonosQuery()
		{

		}
		
		public ErpClienteTelefonosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
