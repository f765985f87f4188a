/*
 * Base collection of ErpZonas entities. InitQuery and HookupQuery attach the collection's load
 * callback and connection to a zone query, and OnQueryLoaded fills the collection from the
 * returned table. Typed wrappers cast the base collection's results back to ErpZonas.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpZonasCollection : esEntityCollection
	{
		public esErpZonasCollection()
		{
	
		}
		
		protected override string GetCollectionName()
		{
			return "ErpZonasCollection";
		}
			
		protected void InitQuery(esErpZonasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		#region Housekeeping methods
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result returns false, while one or more rows return true.
			return (this.RowCount > 0) ? true : false;
		}
		
		override protected void HookupQuery(esDynamicQuery query)
		{
			// The argument is cast with "as", so a query of any other type reaches InitQuery as
			// null.
			this.InitQuery(query as esErpZonasQuery);
		}
		
		#endregion
				
		public virtual ErpZonas DetachEntity(ErpZonas entity)
		{
			return base.DetachEntity(entity) as ErpZonas;
		}
		
		public virtual ErpZonas AttachEntity(ErpZonas entity)
		{
			return base.AttachEntity(entity) as ErpZonas;
		}
		
		public virtual void Combine(ErpZonasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpZonas this[int index]
		{
			get
			{
				return base[index] as ErpZonas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpZonas);
		}
	}
}
