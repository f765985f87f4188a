/*
 * Abstract collection base that connects ErpPresupuestaria queries to itself: InitQuery sets
 * OnQueryLoaded as the load callback and shares the collection's connection, and loaded tables
 * then populate the collection. It also gives typed wrappers over the base indexer, attach, detach
 * and combine members.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPresupuestariaCollection : esEntityCollection
	{
		public esErpPresupuestariaCollection()
		{}
		
		override protected string GetCollectionName()
		{
			return "ErpPresupuestariaCollection";
		}
		
		#region Query Logic		
		protected void InitQuery(esErpPresupuestariaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;			
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded( DataTable table )
		{
			this.PopulateCollection(table);
			// An empty result gives false, and one or more rows gives true.
			return (this.RowCount > 0) ? true : false;
		}
		
		override protected void HookupQuery(esDynamicQuery query)
		{
			// The as cast turns a query of any other type into null, which InitQuery then
			// dereferences, so only an esErpPresupuestariaQuery can be hooked up.
			InitQuery(query as esErpPresupuestariaQuery);	
		}		
		#endregion



		#region Overrides for Derived Collection Support
		
		public virtual ErpPresupuestaria DetachEntity(ErpPresupuestaria entity)
		{
			return base.DetachEntity(entity) as ErpPresupuestaria;
		}
			
		public virtual ErpPresupuestaria AttachEntity(ErpPresupuestaria entity)
		{	
			return base.AttachEntity(entity) as ErpPresupuestaria;
		}
		
		public virtual void Combine(ErpPresupuestariaCollection collection)
		{
			base.Combine(collection);
		}
		#endregion
		
		public ErpPresupuestaria this[int index]
		{
			get { return base[index] as ErpPresupuestaria; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPresupuestaria);
		}
	}
}
