/*
 * esErpTransConductoresCollection is the base collection for ErpTransConductores. Queries hooked
 * up through InitQuery fill the collection in OnQueryLoaded, and the casting helpers return base
 * results typed as ErpTransConductores.
 */
using System;
using System.Data.Common;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpTransConductoresCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpTransConductoresCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpTransConductoresCollection";
		}
			
		#region Dynamic Query Engine Methods

		protected void InitQuery(esErpTransConductoresQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);		
	
			// An empty result still populates the collection, but the load reports false.
			return (this.RowCount > 0) ? true : false;
		}
				
		override protected void HookupQuery(esDynamicQuery query)
		{
			// The as cast gives null for any other query type, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esErpTransConductoresQuery);
		}
		
		#endregion

		#region Casting Helper Methods
		public virtual ErpTransConductores DetachEntity(ErpTransConductores entity)
		{			
			return base.DetachEntity(entity) as ErpTransConductores;
		}

		public virtual ErpTransConductores AttachEntity(ErpTransConductores entity)
		{
			return base.AttachEntity(entity) as ErpTransConductores;
		}
		
		public virtual void Combine(ErpTransConductoresCollection collection)
		{
			base.Combine(collection);
		}

		public new ErpTransConductores this[int index]
		{
			get
			{
				// Hides the base indexer. An element of another type comes back as null.
				return base[index] as ErpTransConductores;
			}
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpTransConductores);
		}
	}
}
