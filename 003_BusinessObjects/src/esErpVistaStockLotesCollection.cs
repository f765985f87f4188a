/*
 * Typed base collection for the stock-lot entities. It prepares queries so that their results fill
 * the collection on the collection's connection. It also wraps base members so callers receive
 * ErpVistaStockLotes instead of the general entity type.
 */
using System;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaStockLotesCollection : esEntityCollection
	{
		public esErpVistaStockLotesCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpVistaStockLotesCollection";
		}		
		
		#region Query Logic		
		protected void InitQuery(esErpVistaStockLotesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when at least one row was loaded and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Called by the base when a query is attached; it casts to the typed query and reuses
		/// InitQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaStockLotesQuery);
		}
		#endregion
				
		
		public virtual ErpVistaStockLotes DetachEntity(ErpVistaStockLotes entity)
		{
			return base.DetachEntity(entity) as ErpVistaStockLotes;
		}
		
		public virtual ErpVistaStockLotes AttachEntity(ErpVistaStockLotes entity)
		{
			return base.AttachEntity(entity) as ErpVistaStockLotes;
		}
		public virtual void Combine(ErpVistaStockLotesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; the as-cast yields null for an item that is not an
		/// ErpVistaStockLotes.
		/// </summary>
		new public ErpVistaStockLotes this[int index]
		{
			get
			{
				return base[index] as ErpVistaStockLotes;
			}
		}
		

		/// <summary>
		/// Tells the base which entity type to create for each row.
		/// </summary>
		override public Type GetEntityType()
		{
			return typeof(ErpVistaStockLotes);
		}
	}
}
