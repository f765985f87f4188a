/*
 * Base collection for ErpSubOrdenTrabajo entities. InitQuery gives a query this collection's
 * connection and sets OnQueryLoaded as its load callback, and HookupQuery does the same for
 * queries passed in by the base class. The typed members cast the base collection's results to
 * ErpSubOrdenTrabajo.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSubOrdenTrabajoCollection : esEntityCollection
	{
		public esErpSubOrdenTrabajoCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpSubOrdenTrabajoCollection";
		}

		protected void InitQuery(esErpSubOrdenTrabajoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}		
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// A load with no rows reports false; any row count above zero reports true.
			return (this.RowCount > 0) ? true : false;
		}		

		protected override void HookupQuery(esDynamicQuery query)
		{
			// as gives null for a query of another type, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esErpSubOrdenTrabajoQuery);
		}

		virtual public ErpSubOrdenTrabajo DetachEntity(ErpSubOrdenTrabajo entity)
		{
			return base.DetachEntity(entity) as ErpSubOrdenTrabajo;
		}
		
		virtual public ErpSubOrdenTrabajo AttachEntity(ErpSubOrdenTrabajo entity)
		{
			return base.AttachEntity(entity) as ErpSubOrdenTrabajo;
		}
		
		virtual public void Combine(ErpSubOrdenTrabajoCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpSubOrdenTrabajo this[int index]
		{
			get
			{
				return base[index] as ErpSubOrdenTrabajo;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpSubOrdenTrabajo);
		}
	}
}
