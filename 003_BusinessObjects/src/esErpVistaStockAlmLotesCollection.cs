/*
 * Base collection for ErpVistaStockAlmLotes entities, narrowing the general EntitySpaces
 * collection members to that type through as casts. A query passed to HookupQuery gets this
 * collection's load callback and connection, and OnQueryLoaded fills the collection and reports
 * whether any row arrived.
 */
using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaStockAlmLotesCollection : esEntityCollection
	{
		public esErpVistaStockAlmLotesCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpVistaStockAlmLotesCollection";
		}

		protected void InitQuery(esErpVistaStockAlmLotesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null through the as cast, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esErpVistaStockAlmLotesQuery);
		}
		
		#region Overridden Methods

		public virtual new ErpVistaStockAlmLotes DetachEntity(ErpVistaStockAlmLotes entity)
		{
			return base.DetachEntity(entity) as ErpVistaStockAlmLotes;
		}
		
		public virtual new ErpVistaStockAlmLotes AttachEntity(ErpVistaStockAlmLotes entity)
		{
			return base.AttachEntity(entity) as ErpVistaStockAlmLotes;
		}

		public virtual void Combine(ErpVistaStockAlmLotesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// An item that is not an ErpVistaStockAlmLotes comes back as null because of the as cast.
		/// </summary>
		new public ErpVistaStockAlmLotes this[int index]
		{
			get
			{
				return base[index] as ErpVistaStockAlmLotes;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaStockAlmLotes);
		}
		
		#endregion
		
    }
}
