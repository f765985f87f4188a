/*
 * Abstract collection of ErpVistaTareaObraTiempo entities. HookupQuery hands an
 * esErpVistaTareaObraTiempoQuery to InitQuery, which sets the query's load callback to
 * OnQueryLoaded and copies the collection's connection, so loaded tables fill the collection.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
    [Serializable]
	abstract public class esErpVistaTareaObraTiempoCollection : esEntityCollection
	{
		public esErpVistaTareaObraTiempoCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpVistaTareaObraTiempoCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaTareaObraTiempoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

        protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
			// True only when the loaded table gave at least one row.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaTareaObraTiempoQuery);
		}
		#endregion
				
		public virtual ErpVistaTareaObraTiempo DetachEntity(ErpVistaTareaObraTiempo entity)
		{
			return base.DetachEntity(entity) as ErpVistaTareaObraTiempo;
		}
		
		public virtual ErpVistaTareaObraTiempo AttachEntity(ErpVistaTareaObraTiempo entity)
		{
			return base.AttachEntity(entity) as ErpVistaTareaObraTiempo;
		}
		
		public virtual void Combine(ErpVistaTareaObraTiempoCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a read-only typed one. The as cast yields null if the stored
		/// item is not an ErpVistaTareaObraTiempo.
		/// </summary>
		new public ErpVistaTareaObraTiempo this[int index]
		{
			get
			{
				return base[index] as ErpVistaTareaObraTiempo;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaTareaObraTiempo);
		}
	}
}
