/*
 * Typed base for a collection of ErpVacaciciones entities on the EntitySpaces esEntityCollection.
 * Every query hooked up to the collection gets the collection's connection and load callback, so
 * the DataTable the query loads fills this collection. The remaining members only cast the base
 * results to ErpVacaciciones.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVacacicionesCollection : esEntityCollection
	{
		public esErpVacacicionesCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpVacacicionesCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVacacicionesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when the load left at least one row in the collection.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type becomes null here, and InitQuery then throws when it sets
			// OnLoadDelegate.
			this.InitQuery(query as esErpVacacicionesQuery);
		}
		#endregion

		public virtual ErpVacaciciones DetachEntity(ErpVacaciciones entity)
		{
			return base.DetachEntity(entity) as ErpVacaciciones;
		}

		public virtual ErpVacaciciones AttachEntity(ErpVacaciciones entity)
		{
			return base.AttachEntity(entity) as ErpVacaciciones;
		}

		public virtual void Combine(ErpVacacicionesCollection collection)
		{
			base.Combine(collection);
		}

		public ErpVacaciciones this[int index]
		{
			get { return base[index] as ErpVacaciciones; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpVacaciciones);
		}
	}
}
