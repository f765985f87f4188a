/*
 * Typed query over ERP_Tarea; the string constructor sets the alias that names this query when it
 * takes part in a join.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using BusinessObjects;

/// <summary>
/// Encapsulates the 'ERP_Tarea' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	public class ErpTareaQuery : esErpTareaQuery
	{
		#region Constructors
		
		public ErpTareaQuery() : base()
		{
		}
		
		public ErpTareaQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
		#endregion	
		
	}
}
