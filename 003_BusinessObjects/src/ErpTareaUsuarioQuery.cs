/*
 * Typed query over ERP_Tarea_Usuario. The string constructor stores a join alias so this table can
 * be told apart when it appears in a join.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using BusinessObjects;

/// <summary>
/// Encapsulates the 'ERP_Tarea_Usuario' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	public class ErpTareaUsuarioQuery : esErpTareaUsuarioQuery
	{
		#region Constructors
		
		public ErpTareaUsuarioQuery() : base()
		{
		}
		
		public ErpTareaUsuarioQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
		#endregion	
		
	}
}
