/*
 * The abstract base for a collection of ErpMaterialEpi entities. It wires loaded query results
 * into the collection and exposes typed versions of the base collection operations. InitQuery
 * points a query's load callback at OnQueryLoaded and gives it the collection's connection;
 * HookupQuery does the same for queries the base class hands in. The typed members cast base
 * results with as.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpMaterialEpiCollection : esEntityCollection
	{
		public esErpMaterialEpiCollection() {}
		
		protected override string GetCollectionName()
		{
			return "ErpMaterialEpiCollection";
		}
			
		#region Housekeeping methods
		
		protected void InitQuery(esErpMaterialEpiQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded; 
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{		
			this.PopulateCollection(table);
			// Returns true only when at least one row was loaded, so an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query) 
		{ 
			this.InitQuery(query as esErpMaterialEpiQuery); 
		}
		#endregion
		
		#region Collection Methods
		
		virtual public ErpMaterialEpi DetachEntity(ErpMaterialEpi entity)
		{
			return base.DetachEntity(entity) as ErpMaterialEpi;
		}
		
		virtual public ErpMaterialEpi AttachEntity(ErpMaterialEpi entity)
		{
			return base.AttachEntity(entity) as ErpMaterialEpi;
		}
		
		virtual public void Combine(ErpMaterialEpiCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpMaterialEpi this[int index]
		{
			get
			{
				// The as cast returns null for an item that is not an ErpMaterialEpi.
				return base[index] as ErpMaterialEpi;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpMaterialEpi);
		}
		#endregion
	}
}
