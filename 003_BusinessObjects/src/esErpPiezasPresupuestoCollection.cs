/*
 * Abstract base for a collection of ErpPiezasPresupuesto rows. It links a query's load callback
 * and connection to the collection and casts base results to the concrete entity type. When a
 * query loads, OnQueryLoaded fills the collection from the returned table and reports whether it
 * holds any rows. HookupQuery lets the framework attach an untyped query through the same
 * InitQuery path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPiezasPresupuestoCollection : esEntityCollection
	{
		public esErpPiezasPresupuestoCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpPiezasPresupuestoCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpPiezasPresupuestoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{

			this.PopulateCollection(table);
			
			// True when the row count after population is greater than zero; an empty result gives
			// false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for a query of another type, and InitQuery then throws
			// NullReferenceException when it sets OnLoadDelegate.
			this.InitQuery(query as esErpPiezasPresupuestoQuery);
		}		
		#endregion
				
		virtual public ErpPiezasPresupuesto DetachEntity(ErpPiezasPresupuesto entity)
		{
			return base.DetachEntity(entity) as ErpPiezasPresupuesto;
		}

		virtual public ErpPiezasPresupuesto AttachEntity(ErpPiezasPresupuesto entity)
		{
			return base.AttachEntity(entity) as ErpPiezasPresupuesto;
		}
		
		virtual public void Combine(ErpPiezasPresupuestoCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpPiezasPresupuesto this[int index]
		{
			get
			{
				return base[index] as ErpPiezasPresupuesto;
			}
		}

        public override Type GetEntityType()
        {
            return typeof(ErpPiezasPresupuesto);
        }
	}
}
