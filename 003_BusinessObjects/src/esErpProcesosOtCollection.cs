/*
 * Base collection for ERP_PROCESOS_OT entities. InitQuery wires a query's results into
 * OnQueryLoaded on this collection, and HookupQuery lets the base class apply that wiring. The
 * casting members wrap base operations so callers get ErpProcesosOt instead of esEntity.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProcesosOtCollection : esEntityCollection
	{
		public esErpProcesosOtCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpProcesosOtCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpProcesosOtQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded.
			return this.RowCount > 0 ? true : false;
		}
		
		protected override void  HookupQuery(esDynamicQuery query)
		{			
			// A query of another type becomes null through the as-cast, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esErpProcesosOtQuery);
		}		
		#endregion
		
		#region Casting Code
		virtual public ErpProcesosOt DetachEntity(ErpProcesosOt entity)
		{
			return base.DetachEntity(entity) as ErpProcesosOt;
		}
		
		virtual public ErpProcesosOt AttachEntity(ErpProcesosOt entity)
		{
			return base.AttachEntity(entity) as ErpProcesosOt;
		}
		
		virtual public void Combine(ErpProcesosOtCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one; it returns null if the item is not an
		/// ErpProcesosOt.
		/// </summary>
		new public ErpProcesosOt this[int index]
		{
			get
			{
				return base[index] as ErpProcesosOt;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpProcesosOt);
		}
		#endregion
	}
}
