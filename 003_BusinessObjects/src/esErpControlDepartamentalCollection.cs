/*
 * Abstract base for a typed collection of ErpControlDepartamental entities. Loaded DataTables are
 * routed into PopulateCollection through the delegate set in InitQuery. The index, attach, detach
 * and combine members cast base results to the entity type.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpControlDepartamentalCollection : esEntityCollection
	{
		public esErpControlDepartamentalCollection()
		{

		}

		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpControlDepartamentalCollection";
		}
		
		protected void InitQuery(esErpControlDepartamentalQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			// Returns true when at least one row was loaded and false when the result is empty.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects an esErpControlDepartamentalQuery. The as cast yields null for any other
			// query type, and InitQuery then uses that value.
			this.InitQuery(query as esErpControlDepartamentalQuery);
		}
		#endregion
				
		
		virtual public ErpControlDepartamental DetachEntity(ErpControlDepartamental entity)
		{
			return base.DetachEntity(entity) as ErpControlDepartamental;
		}
		
		virtual public ErpControlDepartamental AttachEntity(ErpControlDepartamental entity)
		{
			return base.AttachEntity(entity) as ErpControlDepartamental;
		}
		
		virtual public void Combine(ErpControlDepartamentalCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpControlDepartamental this[int index]
		{
			get
			{
				// An element that isn't an ErpControlDepartamental comes back as null from the as
				// cast, instead of throwing.
				return base[index] as ErpControlDepartamental;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpControlDepartamental);
		}
	}
}
