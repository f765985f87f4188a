/*
 * Base collection of ErpVistaStockAlmPrecioAccesorio entities. When a query is hooked up, the
 * collection points the query's load callback and connection at itself, and the typed helpers cast
 * results of the base collection to the entity type.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.Common;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaStockAlmPrecioAccesorioCollection : esEntityCollection
	{
		public esErpVistaStockAlmPrecioAccesorioCollection()
		{}

		/// <summary>
		/// Name the base collection uses for this collection.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "ErpVistaStockAlmPrecioAccesorioCollection";
		}

		#region Query Logic
				
		/// <summary>
		/// Dereferences query, so HookupQuery must pass an esErpVistaStockAlmPrecioAccesorioQuery;
		/// a query of any other type becomes null through the as cast and fails here.
		/// </summary>
		protected void InitQuery(esErpVistaStockAlmPrecioAccesorioQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Loads every row of the table into the collection and reports true when at least one row
		/// was loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		#endregion

		#region Query Hookup		
		
	    override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaStockAlmPrecioAccesorioQuery);
		}
		#endregion
						
		#region Casting Helpers - Inbound and Outbound
				
		public virtual ErpVistaStockAlmPrecioAccesorio DetachEntity(ErpVistaStockAlmPrecioAccesorio entity)
		{
			return base.DetachEntity(entity) as ErpVistaStockAlmPrecioAccesorio;
		}
		
		public virtual ErpVistaStockAlmPrecioAccesorio AttachEntity(ErpVistaStockAlmPrecioAccesorio entity)
		{
			return base.AttachEntity(entity) as ErpVistaStockAlmPrecioAccesorio;
		}
		
		public virtual void Combine(ErpVistaStockAlmPrecioAccesorioCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one; an element of another type comes back as null
		/// from the as cast.
		/// </summary>
		new public ErpVistaStockAlmPrecioAccesorio this[int index]
		{
			get
			{
				return base[index] as ErpVistaStockAlmPrecioAccesorio;
			}
		}
	
		/// <summary>
		/// Tells the base collection which entity type to create for its rows.
		/// </summary>
		override public Type GetEntityType()
		{
			return typeof(ErpVistaStockAlmPrecioAccesorio);
		}
		#endregion
	}
}
