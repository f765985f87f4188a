/*
 * Typed collection of ErpOrdenTrabajo entities. A query hooked up through HookupQuery runs on the
 * collection's connection and loads its rows into this collection via OnQueryLoaded. The wrapper
 * members cast base results to ErpOrdenTrabajo.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOrdenTrabajoCollection : esEntityCollection
	{
		public esErpOrdenTrabajoCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpOrdenTrabajoCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpOrdenTrabajoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects an esErpOrdenTrabajoQuery; any other query type reaches InitQuery as null.
			this.InitQuery(query as esErpOrdenTrabajoQuery);
		}
		#endregion

		public virtual ErpOrdenTrabajo DetachEntity(ErpOrdenTrabajo entity)
		{
			return base.DetachEntity(entity) as ErpOrdenTrabajo;
		}

		public virtual ErpOrdenTrabajo AttachEntity(ErpOrdenTrabajo entity)
		{
			return base.AttachEntity(entity) as ErpOrdenTrabajo;
		}

		public virtual void Combine(ErpOrdenTrabajoCollection collection)
		{
			base.Combine(collection);
		}

		public ErpOrdenTrabajo this[int index]
		{
			// Returns null rather than throwing if the base item is not an ErpOrdenTrabajo.
			get { return base[index] as ErpOrdenTrabajo; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpOrdenTrabajo);
		}
	}
}
