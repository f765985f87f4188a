/*
 * Abstract base for collections of ErpMenuInicioDet. It binds dynamic queries so their results
 * fill the collection, and it wraps the base collection's entity-level methods in versions typed
 * for ErpMenuInicioDet.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpMenuInicioDetCollection : esEntityCollection
	{
		public esErpMenuInicioDetCollection()
		{

		}	
	
		protected override string GetCollectionName() { return "ErpMenuInicioDetCollection"; }

		#region Query Logic
		/// <summary>
		/// Sets the load callback and shares the collection's connection with the query.
		/// </summary>
		protected void InitQuery(esErpMenuInicioDetQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
	
		/// <summary>
		/// Returns false when the query produced zero rows, true for one or more.
		/// </summary>
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
	
		/// <summary>
		/// The query must be an esErpMenuInicioDetQuery; as turns any other type into null before
		/// InitQuery uses it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpMenuInicioDetQuery);
		}
		#endregion
		
		virtual public ErpMenuInicioDet DetachEntity(ErpMenuInicioDet entity)
		{
			return base.DetachEntity(entity) as ErpMenuInicioDet;
		}
		
		virtual public ErpMenuInicioDet AttachEntity(ErpMenuInicioDet entity)
		{
			return base.AttachEntity(entity) as ErpMenuInicioDet;
		}
		
		virtual public void Combine(ErpMenuInicioDetCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer. It yields null if the stored item is not an ErpMenuInicioDet.
		/// </summary>
		new public ErpMenuInicioDet this[int index]
		{
			get
			{
				return base[index] as ErpMenuInicioDet;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpMenuInicioDet);
		}
	}
}
