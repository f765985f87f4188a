/*
 * Typed base collection for `ErpVistaBono` entities. `HookupQuery` routes a query to `InitQuery`,
 * which gives it this collection's connection and a load callback. When the query runs,
 * `OnQueryLoaded` fills the collection from the returned table. The remaining members wrap base
 * methods so they take and return `ErpVistaBono`.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaBonoCollection : esEntityCollection
	{

		#region Convenience Methods
		
		protected override string GetCollectionName()
		{
			return "ErpVistaBonoCollection";
		}
				
		
		/// <summary>
		/// Initializes a collection of <see cref="ErpVistaBono"/> instances 
		///	from a Query.
		/// </summary>
		/// <param name="query">
		///		The ErpVistaBonoQuery from which to initialize this ErpVistaBonoCollection.
		/// </param>
		protected void InitQuery(esErpVistaBonoQuery query)
		{
			// Results of this query go straight into this collection through `OnQueryLoaded`.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
						
			// True only when the table yielded at least one row, so an empty result reports false.
			return (this.RowCount > 0);
		}

		
		#endregion
		
		#region esQueryBonus Methods

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query that is not an `esErpVistaBonoQuery` arrives as null.
			this.InitQuery(query as esErpVistaBonoQuery);
		}
		#endregion
		
		#region Overrides

		/// <summary>
		/// The `as` cast returns null if the base result is not an `ErpVistaBono`.
		/// </summary>
		public virtual new ErpVistaBono DetachEntity(ErpVistaBono entity)
		{
			return base.DetachEntity(entity) as ErpVistaBono;
		}

		public virtual new ErpVistaBono AttachEntity(ErpVistaBono entity)
		{
			return base.AttachEntity(entity) as ErpVistaBono;
		}
		
		public virtual new void Combine(ErpVistaBonoCollection collection)
		{
			base.Combine(collection);
		}
		

		public new ErpVistaBono this[int index]
		{
			get
			{
				return base[index] as ErpVistaBono;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaBono);
		}
		#endregion
		
	}
}
