/*
 * Holds ErpPresupuestoLineas entities as an EntitySpaces collection. A query passed to HookupQuery
 * gets this collection's connection and a load callback, and the table it loads fills the
 * collection. The remaining members cast base-class results to ErpPresupuestoLineas.
 */
using System;
using BusinessObjects;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPresupuestoLineasCollection : esEntityCollection
	{
		public esErpPresupuestoLineasCollection()
		{
		}		
		override protected string GetCollectionName()
		{
			return "ErpPresupuestoLineasCollection";
        }
		
		#region Query Logic
		protected void InitQuery(esErpPresupuestoLineasQuery query)
		{
			// The query calls OnQueryLoaded with its result table, so loading that query fills
			// this collection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when the table gave at least one row, and false for an empty
			// result.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPresupuestoLineasQuery);
		}
		#endregion
		
        virtual public ErpPresupuestoLineas DetachEntity(ErpPresupuestoLineas entity)
        {
            return base.DetachEntity(entity) as ErpPresupuestoLineas;
        }
        
        virtual public ErpPresupuestoLineas AttachEntity(ErpPresupuestoLineas entity)
        {
            return base.AttachEntity(entity) as ErpPresupuestoLineas;
        }
        
		virtual public void Combine(ErpPresupuestoLineasCollection collection)
		{
			base.Combine(collection);
		}
		
        new public ErpPresupuestoLineas this[int index]
        {
            get
            {
                // The as cast returns null rather than throwing when the stored element is not an
                // ErpPresupuestoLineas.
                return base[index] as ErpPresupuestoLineas;
            }
        }
		
		public override Type GetEntityType()
		{
			return typeof(ErpPresupuestoLineas);
		}
	}
}
