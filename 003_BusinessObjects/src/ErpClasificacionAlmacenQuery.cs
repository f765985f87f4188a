/*
 * Concrete query type for the table. Its joinAlias constructor sets the alias the query uses
 * inside joins.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.SqlTypes;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_clasificacion_almacen' table
	/// </summary>
	
	[Serializable]
	public class ErpClasificacionAlmacenQuery : esErpClasificacionAlmacenQuery
	{				
		#region Constructors
		
		public ErpClasificacionAlmacenQuery()
		{
		}
		
		/// <summary>
		/// Stores the alias on the query's es settings.
		/// </summary>
		public ErpClasificacionAlmacenQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
		#endregion
	}
}
