/*
 * Abstract base for the postal-code collection. It names the collection, wires queries so loaded
 * tables fill it, and narrows attach, detach, combine and indexing to ErpVistaCodpostal.
 */
using System;
using System.Data.SqlTypes;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCodpostalCollection : esEntityCollection
	{
		public esErpVistaCodpostalCollection()
		{
		}
		
			
		protected override string GetCollectionName()
		{
			return "ErpVistaCodpostalCollection";
		}	
    
		#region Query Logic
		protected void InitQuery(esErpVistaCodpostalQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Reports true when at least one row was loaded and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
				
		/// <summary>
		/// The as cast yields null for a query of another type, and InitQuery then throws
		/// NullReferenceException when it sets the callback.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaCodpostalQuery);
		}
		#endregion
				
		virtual public ErpVistaCodpostal DetachEntity(ErpVistaCodpostal entity)
		{
			return base.DetachEntity(entity) as ErpVistaCodpostal;
		}
		
		virtual public ErpVistaCodpostal AttachEntity(ErpVistaCodpostal entity)
		{
			return base.AttachEntity(entity) as ErpVistaCodpostal;
		}
		
		virtual public void Combine(ErpVistaCodpostalCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; an element of another type comes back
		/// as null.
		/// </summary>
		new public ErpVistaCodpostal this[int index]
		{
			get
			{
				return base[index] as ErpVistaCodpostal;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaCodpostal);
		}
	}
}
