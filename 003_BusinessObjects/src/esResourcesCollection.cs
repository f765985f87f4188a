/*
 * Base collection of Resources entities on EntitySpaces esEntityCollection. It wraps the base
 * attach, detach, combine and indexer members with typed versions, and wires queries so loaded
 * tables fill the collection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esResourcesCollection : esEntityCollection
	{
		#region Constructor
		public esResourcesCollection()
		{
		
		}
		#endregion
			
		override protected string GetCollectionName()
		{
			return "ResourcesCollection";
		}
		
		#region esQueryMaker Helper
		
        protected void InitQuery(esResourcesQuery query)
        {
           	query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;			
        }
		
        /// <summary>
        /// Fills the collection from the loaded table and returns true only if at least one row
        /// arrived; unlike the single entity, any row count is accepted.
        /// </summary>
        protected bool OnQueryLoaded(DataTable table)
        {
        	this.PopulateCollection(table);
	        return (this.RowCount > 0) ? true : false;
        }

		/// <summary>
		/// The base class calls this with a generic query; the as cast expects an esResourcesQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esResourcesQuery);
		}		
		#endregion
		
		#region IEnumerable<Resources> Members

		public virtual Resources DetachEntity(Resources entity)
		{
			return base.DetachEntity(entity) as Resources;
		}
		
		public virtual Resources AttachEntity(Resources entity)
		{
			return base.AttachEntity(entity) as Resources;
		}
		
		public virtual void Combine(ResourcesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; the as cast yields null for an item that is not a Resources.
		/// </summary>
		new public Resources this[int index]
		{
			get
			{
				return base[index] as Resources;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(Resources);
		}
		#endregion
	}
}
