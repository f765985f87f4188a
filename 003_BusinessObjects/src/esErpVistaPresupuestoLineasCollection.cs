/*
 * Holds a typed collection of ErpVistaPresupuestoLineas entities on top of the EntitySpaces
 * collection base. Queries hooked to it call back into it so that their loaded rows fill it. The
 * attach, detach, combine and indexer members wrap the base versions and cast the results to the
 * entity type.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaPresupuestoLineasCollection : esEntityCollection
	{
		public esErpVistaPresupuestoLineasCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpVistaPresupuestoLineasCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaPresupuestoLineasQuery query)
		{
			// When the query loads, its DataTable is passed back here to fill this collection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query runs on the same connection as this collection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{			
            this.PopulateCollection(table);
            // The load is reported as successful only when at least one row was populated.
            return this.RowCount > 0;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The base class supplies a general query, which is cast here to this collection's
			// query type before it is wired up.
			this.InitQuery(query as esErpVistaPresupuestoLineasQuery);
		}		
		#endregion		
		
		virtual public ErpVistaPresupuestoLineas DetachEntity(ErpVistaPresupuestoLineas entity)
		{
			return base.DetachEntity(entity) as ErpVistaPresupuestoLineas;
		}
		
		virtual public ErpVistaPresupuestoLineas AttachEntity(ErpVistaPresupuestoLineas entity)
		{
			return base.AttachEntity(entity) as ErpVistaPresupuestoLineas;
		}
		
		virtual public void Combine(ErpVistaPresupuestoLineasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaPresupuestoLineas this[int index]
		{
			get
			{
				return base[index] as ErpVistaPresupuestoLineas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaPresupuestoLineas);
		}
	}
}
