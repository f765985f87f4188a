/*
 * Base collection for the accessory entities. It names the collection, wires queries so that the
 * loaded table fills it, and narrows the base attach, detach, combine and indexer members to the
 * entity type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpProductoAccesoriosCollection : esEntityCollection
	{
		public esErpProductoAccesoriosCollection()
		{
		}

		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpProductoAccesoriosCollection";
		}

		/// <summary>
		/// Sets the load callback and gives the query this collection's connection. HookupQuery
		/// sends any esDynamicQuery through here, and the as cast yields null for a query of
		/// another type.
		/// </summary>
		protected void InitQuery(esErpProductoAccesoriosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns false for an empty result and true once at least one row was loaded.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpProductoAccesoriosQuery);
		}
		#endregion
			
		public virtual ErpProductoAccesorios DetachEntity(ErpProductoAccesorios entity)
		{
			return base.DetachEntity(entity) as ErpProductoAccesorios;
		}
		
		public virtual ErpProductoAccesorios AttachEntity(ErpProductoAccesorios entity)
		{
			return base.AttachEntity(entity) as ErpProductoAccesorios;
		}
		
		public virtual void Combine(ErpProductoAccesoriosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Read-only typed indexer that hides the base one. An item of another type comes back as
		/// null.
		/// </summary>
		new public ErpProductoAccesorios this[int index]
		{
			get
			{
				return base[index] as ErpProductoAccesorios;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpProductoAccesorios);
		}
	}
}
