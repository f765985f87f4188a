/*
 * Abstract base collection for ErpLiquidacionesIva entities. InitQuery, reached directly or
 * through HookupQuery, wires a query so that its load calls OnQueryLoaded on the collection's
 * connection. OnQueryLoaded fills the collection from the table and reports whether any rows came
 * back. The remaining members wrap base collection methods and cast their results to
 * ErpLiquidacionesIva.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpLiquidacionesIvaCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpLiquidacionesIvaCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpLiquidacionesIvaCollection";
		}
		
        protected void InitQuery(esErpLiquidacionesIvaQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }

        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            // True when at least one row loaded, false for an empty result.
            return (this.RowCount > 0) ? true : false;
        }

        protected override void HookupQuery(esDynamicQuery query) 
        {
            this.InitQuery(query as esErpLiquidacionesIvaQuery);
        }
			
		#region Overridden Collection Methods
		public virtual ErpLiquidacionesIva DetachEntity(ErpLiquidacionesIva entity)
		{
			return base.DetachEntity(entity) as ErpLiquidacionesIva;
		}
		
		public virtual ErpLiquidacionesIva AttachEntity(ErpLiquidacionesIva entity)
		{
			return base.AttachEntity(entity) as ErpLiquidacionesIva;
		}
		
		public virtual void Combine(ErpLiquidacionesIvaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one; the as cast yields null if the item is not an
		/// ErpLiquidacionesIva.
		/// </summary>
		new public ErpLiquidacionesIva this[int index]
		{
			get { return base[index] as ErpLiquidacionesIva; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpLiquidacionesIva);
		}
		#endregion
	}
}
