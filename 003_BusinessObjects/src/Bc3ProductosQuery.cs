/*
 * Query type for Bc3Productos; the alias constructor stores joinAlias in es.JoinAlias so it can be
 * joined.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class Bc3ProductosQuery : esBc3ProductosQuery
	{
		public Bc3ProductosQuery()
		{

		}		
		
		public Bc3ProductosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
