/*
 * Typed base collection for ErpPresupuesto entities on the EntitySpaces collection. A query bound
 * through HookupQuery gets this collection's connection and a load callback, so the rows it loads
 * fill this collection. The accessors cast the base results to ErpPresupuesto.
 */
using System;
using System.Data;

using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPresupuestoCollection : esEntityCollection
	{
		public esErpPresupuestoCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpPresupuestoCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpPresupuestoQuery query)
		{
			// Registers OnQueryLoaded so that the query hands its result table back to this
			// collection.
			query.OnLoadDelegate = this.OnQueryLoaded;			
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when the table yielded at least one row, so an empty result gives
			// false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// If the query is not an esErpPresupuestoQuery, the as cast passes null to InitQuery.
			this.InitQuery(query as esErpPresupuestoQuery);
		}
		#endregion
		
		virtual public ErpPresupuesto DetachEntity(ErpPresupuesto entity)
		{
			return base.DetachEntity(entity) as ErpPresupuesto;
		}
		
		virtual public ErpPresupuesto AttachEntity(ErpPresupuesto entity)
		{
			return base.AttachEntity(entity) as ErpPresupuesto;
		}
		
		virtual public void Combine(ErpPresupuestoCollection collection)
		{
			base.Combine(collection);
		}

        #region Modified Classs Code

		/// <summary>
		/// Gets the element at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the page collection item to get.</param>
		new public ErpPresupuesto this[int index]
		{
			get
			{
                // The as cast yields null instead of throwing when the element is not an
                // ErpPresupuesto.
                return base[index] as ErpPresupuesto;
			}
		}
		#endregion
		
		#region Entity Type

		/// <summary>
		/// Returns the type of the entities held in the collection
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpPresupuesto);
		}
		#endregion
	}
}
