/*
 * Query type for the view; the string constructor stores a join alias in es.JoinAlias so this
 * query can be named by that alias when joined to others.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Query type for the VistaAllatixVentasParaCompras view.
	/// </summary>
	[Serializable]
	public class VistaAllatixVentasParaComprasQuery : esVistaAllatixVentasParaComprasQuery
	{
		public VistaAllatixVentasParaComprasQuery()
		{
		}
		
		public VistaAllatixVentasParaComprasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
