/*
 * Typed collection base for ErpModuloLineas entities. A query hooked up through HookupQuery gets
 * its load callback and connection from this collection, and the loaded rows fill the collection
 * through OnQueryLoaded. The typed indexer and the attach, detach and combine members wrap the
 * base collection and cast back to ErpModuloLineas.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpModuloLineasCollection : esEntityCollection
	{
		#region Protected Methods
			
		protected override string GetCollectionName()
		{
			return "ErpModuloLineasCollection";
		}
		
		protected void InitQuery(esErpModuloLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when the query produced at least one row and false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast gives null for any other query type, and InitQuery then fails when it
			// dereferences that null.
			this.InitQuery(query as esErpModuloLineasQuery);
		}			
		#endregion			
		
		public virtual ErpModuloLineas DetachEntity(ErpModuloLineas entity)
		{
			return base.DetachEntity(entity) as ErpModuloLineas;
		}
		
		public virtual ErpModuloLineas AttachEntity(ErpModuloLineas entity)
		{
			return base.AttachEntity(entity) as ErpModuloLineas;
		}
		
		public virtual void Combine(ErpModuloLineasCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpModuloLineas this[int index]
		{
			get
			{
				return base[index] as ErpModuloLineas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpModuloLineas);
		}
	}
}
