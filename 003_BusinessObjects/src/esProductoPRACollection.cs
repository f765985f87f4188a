/*
 * Base for a typed collection of ProductoPRA entities on top of esEntityCollection. When a query
 * is hooked up, InitQuery gives it this collection's connection and OnQueryLoaded as its load
 * callback, so the loaded DataTable is fed to PopulateCollection. The typed members cast base
 * results to ProductoPRA.
 */
using System;
using System.Data;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esProductoPRACollection : esEntityCollection
	{
		public esProductoPRACollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ProductoPRACollection";
		}
	
		protected void InitQuery(esProductoPRAQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
        
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded, so an empty result reports false.
			return (this.RowCount > 0) ? true : false;
		}	
			
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esProductoPRAQuery);
		}
			
		#region Explicit Methods
		
		public virtual ProductoPRA DetachEntity(ProductoPRA entity)
		{
			return base.DetachEntity(entity) as ProductoPRA;
		}
		
		public virtual ProductoPRA AttachEntity(ProductoPRA entity)
		{
			return base.AttachEntity(entity) as ProductoPRA;
		}
			
		public virtual void Combine(ProductoPRACollection collection)
		{
			base.Combine(collection);
		}
				
		#endregion
	
		#region Collection Properties
	
		public ProductoPRA this[int index]
		{
			get { return base[index] as ProductoPRA; }
		}

		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ProductoPRA);
		}
	}
}
