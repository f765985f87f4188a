/*
 * Typed collection base for TagsProductos entities, built the same way as the other collection
 * bases. An esTagsProductosQuery is wired through HookupQuery and InitQuery so that its loaded
 * table fills this collection via OnQueryLoaded. The indexer, AttachEntity and DetachEntity cast
 * the inherited results to TagsProductos with as, which yields null for other objects.
 * GetEntityType reports TagsProductos as the element type.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
    abstract public class esTagsProductosCollection : esEntityCollection
	{
		public esTagsProductosCollection()
		{
		}

		protected override string GetCollectionName()
		{
            return "TagsProductosCollection";
		}

		#region Query Logic		
		protected void InitQuery(esTagsProductosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = this.Connection;
		}
		
		/// <summary>
		/// Populates the collection and returns true only when the load produced at least one row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
            return this.RowCount > 0;
		}
		
		/// <summary>
		/// Requires an esTagsProductosQuery; any other query type becomes null through the as cast,
		/// and InitQuery fails on it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esTagsProductosQuery);
		}
		#endregion
		
		virtual public TagsProductos DetachEntity(TagsProductos entity)
		{
            return base.DetachEntity(entity) as TagsProductos;
		}
		
		virtual public TagsProductos AttachEntity(TagsProductos entity)
		{
            return base.AttachEntity(entity) as TagsProductos;
		}
		
		/// <summary>
		/// Passes straight to the base Combine; the typed parameter only limits callers to
		/// TagsProductosCollection.
		/// </summary>
		virtual public void Combine(TagsProductosCollection collection)
		{
			base.Combine(collection);
		}
		
        new public TagsProductos this[int index]
		{
			get
			{
                return base[index] as TagsProductos;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(TagsProductos);
		}
	}
}
