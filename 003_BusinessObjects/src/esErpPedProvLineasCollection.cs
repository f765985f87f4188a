/*
 * A typed EntitySpaces collection base for ErpPedProvLineas entities. Queries passed in through
 * HookupQuery get this collection's connection and a load callback, so a query's result table
 * fills this collection. The casting members wrap the untyped base operations so that they return
 * ErpPedProvLineas.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPedProvLineasCollection : esEntityCollection
	{
		public esErpPedProvLineasCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpPedProvLineasCollection";
		}
		
		
		
		protected void InitQuery(esErpPedProvLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query runs on the same connection as the collection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Loading yields true only when at least one row arrived, so an empty table gives
			// false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPedProvLineasQuery);
		}
		
		#region Casting Methods
		
		public virtual ErpPedProvLineas DetachEntity(ErpPedProvLineas entity)
		{
			return base.DetachEntity(entity) as ErpPedProvLineas;
		}
		
		public virtual ErpPedProvLineas AttachEntity(ErpPedProvLineas entity)
		{
			return base.AttachEntity(entity) as ErpPedProvLineas;
		}
		
		public virtual void Combine(ErpPedProvLineasCollection collection)
		{
			base.Combine(collection);
		}

		new public ErpPedProvLineas this[int index]
		{
			get
			{
				// The as cast gives null rather than throwing when the stored item is not an
				// ErpPedProvLineas.
				return base[index] as ErpPedProvLineas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPedProvLineas);
		}
		
		
		
		#endregion
	}
}
