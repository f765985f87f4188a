/*
 * Typed abstract base collection for ErpVistaVales entities. It hooks each query so the query's
 * loaded DataTable populates this collection over the collection's own connection, and it casts
 * base-class results such as the indexer, DetachEntity and AttachEntity to ErpVistaVales.
 */
using System;

using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpVistaValesCollection : esEntityCollection
	{
		public esErpVistaValesCollection()
		{
		}
	
		protected override string GetCollectionName()
		{
			return "ErpVistaValesCollection";
		}
		
		#region Housekeeping methods
		/// <summary>
		/// Routes the query's load callback to OnQueryLoaded and gives the query this collection's
		/// connection, so the query must be hooked before it loads.
		/// </summary>
		protected void InitQuery(esErpVistaValesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}				
		
		/// <summary>
		/// Fills the collection from the loaded table and returns true only when at least one row
		/// arrived; an empty table yields false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaValesQuery);
		}		
		#endregion
			

		public virtual ErpVistaVales DetachEntity(ErpVistaVales entity)
		{
			return base.DetachEntity(entity) as ErpVistaVales;
		}
		
		public virtual ErpVistaVales AttachEntity(ErpVistaVales entity)
		{
			return base.AttachEntity(entity) as ErpVistaVales;
		}
		
		public virtual void Combine(ErpVistaValesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; the as cast yields null instead of throwing when the stored item
		/// is not an ErpVistaVales.
		/// </summary>
		new public ErpVistaVales this[int index]
		{
			get
			{
				return base[index] as ErpVistaVales;
			}
		}
		public override Type GetEntityType()
		{
			return typeof(ErpVistaVales);
		}
	}
}
