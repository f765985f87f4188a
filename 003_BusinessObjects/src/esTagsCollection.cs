/*
 * Typed collection base for TAGS entities. HookupQuery and InitQuery wire an esTagsQuery so that
 * its loaded table fills this collection through OnQueryLoaded. The indexer, AttachEntity and
 * DetachEntity narrow the inherited untyped members to Tags with an as cast, which yields null for
 * any object that is not a Tags. GetEntityType reports Tags as the element type.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
    abstract public class esTagsCollection : esEntityCollection
	{
		public esTagsCollection()
		{
		}

		protected override string GetCollectionName()
		{
            return "TagsCollection";
		}

		#region Query Logic		
		protected void InitQuery(esTagsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = this.Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and returns true only when at least one row
		/// arrived; an empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
            return this.RowCount > 0;
		}
		
		/// <summary>
		/// The as cast yields null for a query of any other type, and InitQuery then fails on that
		/// null, so only esTagsQuery instances can be hooked up.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esTagsQuery);
		}
		#endregion
		
		virtual public Tags DetachEntity(Tags entity)
		{
            return base.DetachEntity(entity) as Tags;
		}
		
		virtual public Tags AttachEntity(Tags entity)
		{
            return base.AttachEntity(entity) as Tags;
		}
		
		virtual public void Combine(TagsCollection collection)
		{
			base.Combine(collection);
		}
		
        new public Tags this[int index]
		{
			get
			{
                return base[index] as Tags;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(Tags);
		}
	}
}
