/*
 * Abstract base for the ErpEstPanelAlm collection. It names the collection, wires queries to load
 * into it, and wraps the base entity operations with typed casts. HookupQuery and InitQuery give a
 * query this collection's connection and the OnQueryLoaded callback, which fills the collection
 * and reports whether any row arrived.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstPanelAlmCollection : esEntityCollection
	{
		public esErpEstPanelAlmCollection()
		{

		}

		#region Protected Methods

        protected override string GetCollectionName()
        {
            return "ErpEstPanelAlmCollection";
        }

        protected void InitQuery(esErpEstPanelAlmQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True for one or more rows, and false for an empty result.
			return (this.RowCount > 0);
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpEstPanelAlmQuery);
		}
		
		#endregion

		#region Public Methods
		virtual public ErpEstPanelAlm DetachEntity(ErpEstPanelAlm entity)
		{
			return base.DetachEntity(entity) as ErpEstPanelAlm;
		}

		virtual public ErpEstPanelAlm AttachEntity(ErpEstPanelAlm entity)
		{
			return base.AttachEntity(entity) as ErpEstPanelAlm;
		}

		virtual public void Combine(ErpEstPanelAlmCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer with a typed cast; an item of another type comes back as null.
		/// </summary>
		public new ErpEstPanelAlm this[int index]
		{
			get
			{
				return base[index] as ErpEstPanelAlm;
			}
		}
		#endregion

        public override Type GetEntityType()
        {
            return typeof(ErpEstPanelAlm);
        }
	}
}
