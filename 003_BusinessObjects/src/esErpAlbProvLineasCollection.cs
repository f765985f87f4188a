/*
 * Abstract typed collection of ErpAlbProvLineas entities: it wires queries so that a loaded table
 * fills the collection, and wraps base members with casts to the entity type.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAlbProvLineasCollection : esEntityCollection
	{	
		public esErpAlbProvLineasCollection()
		{

		}		
	
		protected override string GetCollectionName()
		{
			return "ErpAlbProvLineasCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpAlbProvLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the table and returns true only when at least one row arrived,
		/// so an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
	
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The query must be an esErpAlbProvLineasQuery; for any other type the as cast yields
		/// null, and InitQuery then dereferences it.
		/// </summary>
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpAlbProvLineasQuery);
		}
		
		#endregion
		
				
		#region IEnumerable<ErpAlbProvLineas> Members
				
		#region DetachEntity
		
		virtual public ErpAlbProvLineas DetachEntity(ErpAlbProvLineas entity)
		{
			return base.DetachEntity(entity) as ErpAlbProvLineas;
		}
		
		/// <summary>
		/// Read-only typed indexer that hides the base one; an item of another type comes back null
		/// from the as cast.
		/// </summary>
		public new ErpAlbProvLineas this[int index]
		{
			get
			{
				return base[index] as ErpAlbProvLineas;
			}
		}
		
		#endregion
		
		#region AttachEntity
		
		/// <summary>
		/// Typed wrapper whose base result is cast back with as.
		/// </summary>
		virtual public ErpAlbProvLineas AttachEntity(ErpAlbProvLineas entity)
		{
			return base.AttachEntity(entity) as ErpAlbProvLineas;
		}
		#endregion
					
		#region Combine
		
		/// <summary>
		/// Combines data from the provided collection into this collection.
		/// </summary>
		/// <param name="collection">The EntitySpaces esCollection object to Combine from, the collections must contain the same
		/// type of entity.</param>
		virtual public void Combine(ErpAlbProvLineasCollection collection)
		{
			base.Combine(collection);
		}

		
		#endregion
		#endregion
		
		/// <summary>
		/// Tells the base collection which entity type it holds.
		/// </summary>
		override public Type GetEntityType()
		{
			return typeof(ErpAlbProvLineas);
		}
		
	};
}
