/*
 * Abstract base collection of ErpVistaInterventores entities. HookupQuery and InitQuery give a
 * query this collection's load callback and connection. OnQueryLoaded fills the collection from
 * the result table and reports whether any row arrived. The indexer and the attach, detach and
 * combine wrappers pass through to the base collection, casting results to the entity type where
 * they return one.
 */
using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpVistaInterventoresCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpVistaInterventoresCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpVistaInterventoresCollection";
		}
		#region Query Logic
		protected void InitQuery(esErpVistaInterventoresQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result gives false, and one or more rows give true.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast gives null for a query of another type, and InitQuery then throws
			// NullReferenceException on its first statement.
			this.InitQuery(query as esErpVistaInterventoresQuery);
		}
		#endregion
		

		#region Indexer
		
		new public ErpVistaInterventores this[int index]
		{
			get
			{   
				// The as cast returns null if the stored entity is not an ErpVistaInterventores.
				return base[index] as ErpVistaInterventores;  
			}
		}
		#endregion
		
		
		
		#region DetachEntity and AttachEntity
		public virtual ErpVistaInterventores DetachEntity (ErpVistaInterventores entity)
		{
			return base.DetachEntity(entity) as ErpVistaInterventores;
		}
		
		public virtual ErpVistaInterventores AttachEntity (ErpVistaInterventores entity)
		{
			return base.AttachEntity(entity) as ErpVistaInterventores;
		}
		
		
		public virtual void Combine(ErpVistaInterventoresCollection collection)
		{
			base.Combine(collection);
		} 
		#endregion


		/// <summary>
		/// Tells the base collection which entity type to build for each row.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpVistaInterventores);
		}
	} 
}
