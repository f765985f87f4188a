/*
 * Concrete entity for a single row of ERP_VISTA_TAREA_OBRA_TIEMPO. It creates one query object
 * lazily, and GetDynamicQuery and Query share it through the query field. InitQuery wires that
 * query so its loaded results come back into this entity. Load swaps in a caller's query, and
 * QueryReset drops the cached one so the next access builds a fresh query.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaTareaObraTiempo : esErpVistaTareaObraTiempo
	{
		private ErpVistaTareaObraTiempoQuery query;

		public ErpVistaTareaObraTiempo()
		{

		}
	
		public ErpVistaTareaObraTiempo(DataRow row) : base(row)
		{

		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaTareaObraTiempoMetadata.Meta();
			}
		}
		
		override protected esErpVistaTareaObraTiempoQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpVistaTareaObraTiempoQuery();
				InitQuery(query);
			}
			
			return query;
		}
		
		#region Linq Support
		
		[BrowsableAttribute( false )]
		public ErpVistaTareaObraTiempoQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpVistaTareaObraTiempoQuery();
					InitQuery(query);
				}

				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}		
		
		/// <summary>
		/// The caller's query replaces the cached one and is wired by InitQuery before loading, so
		/// its rows populate this entity and later Query reads return this same object.
		/// </summary>
		public bool Load(ErpVistaTareaObraTiempoQuery query)
		{
		    this.query = query;
        	
        	InitQuery(this.query);
		        
			return Query.Load();	
		}
		#endregion
  }
}
