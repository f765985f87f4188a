/*
 * Holds many ErpPedidosInternos rows loaded through esErpPedidosInternosQuery. It wires each query
 * to this collection so the loaded rows fill it, and offers typed versions of the base
 * collection's attach, detach, combine and index operations.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPedidosInternosCollection : esEntityCollection
	{
		public esErpPedidosInternosCollection()
		{
		}
		
		#region Protected Methods
		
		protected override string GetCollectionName()
		{
			return "ErpPedidosInternosCollection";
		}
        #endregion
		
		#region Protected Internal
				
		protected void InitQuery(esErpPedidosInternosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded; unlike the single entity, any number of rows
			// is accepted.
			return (this.RowCount > 0) ? true : false;
		}                                          
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast uses as, so a query of another type arrives as null and InitQuery fails on
			// its first assignment.
			InitQuery(query as esErpPedidosInternosQuery);
		}		
 		#endregion
		
		#region IEnumerable<ErpPedidosInternos> Members
		
		public virtual ErpPedidosInternos DetachEntity(ErpPedidosInternos entity)
		{
			return base.DetachEntity(entity) as ErpPedidosInternos;
		}
		
		public virtual ErpPedidosInternos AttachEntity(ErpPedidosInternos entity)
		{
			return base.AttachEntity(entity) as ErpPedidosInternos;
		}	
		
		public virtual void Combine(ErpPedidosInternosCollection collection)
		{
			base.Combine(collection);
		}
		
	    new public ErpPedidosInternos this[int index]
		{
			get
			{
				return base[index] as ErpPedidosInternos;
			}
		}
		#endregion
	    
        public override Type GetEntityType()
		{
			return typeof(ErpPedidosInternos);
		}
	}
}
