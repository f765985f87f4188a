/*
 * Concrete query for quality-rule rows; the string constructor sets the alias used when joining
 * this query.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpReglasCalidadQuery : esErpReglasCalidadQuery
	{
		public ErpReglasCalidadQuery()
		{

		}		
		
		public ErpReglasCalidadQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
