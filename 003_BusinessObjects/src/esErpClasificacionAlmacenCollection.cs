/*
 * Abstract base collection for ErpClasificacionAlmacen entities. It wires queries to a callback
 * that fills the collection from the result table. HookupQuery lets the base class wire queries it
 * creates itself. It also offers typed wrappers over the base Detach, Attach, Combine and indexer
 * members.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates a strongly-typed collection of ErpClasificacionAlmacen objects.
	/// </summary>
	[Serializable]
	public abstract class esErpClasificacionAlmacenCollection : esEntityCollection
	{
		public esErpClasificacionAlmacenCollection()
		{}
		
		protected override string GetCollectionName()
		{
			return "ErpClasificacionAlmacenCollection";
		}
	
		#region Query Logic
		protected void InitQuery(esErpClasificacionAlmacenQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
        /// <summary>
        /// Returns true when at least one row was loaded and false for an empty result.
        /// </summary>
        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            return (this.RowCount > 0) ? true : false;
        }
		/// <summary>
		/// The as cast yields null for any other query type, and InitQuery then throws a
		/// NullReferenceException when it sets OnLoadDelegate.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)    
		{
			this.InitQuery(query as esErpClasificacionAlmacenQuery);
		}
		#endregion
		
		#region Housekeeping methods
		/// <summary>
		/// Detaches the <see cref="ErpClasificacionAlmacen"/> object 
		/// from the collection.
		/// </summary>
		public virtual ErpClasificacionAlmacen DetachEntity(ErpClasificacionAlmacen entity)
		{
			return base.DetachEntity(entity) as ErpClasificacionAlmacen;
		}
		
		/// <summary>
		/// Attaches the <see cref="ErpClasificacionAlmacen"/> object 
		/// to the collection.
		/// </summary>
		public virtual ErpClasificacionAlmacen AttachEntity(ErpClasificacionAlmacen entity)
		{
			return base.AttachEntity(entity) as ErpClasificacionAlmacen;
		}
		
		/// <summary>
		/// Combines another collection with this collection.
		/// </summary>
		public virtual void Combine(ErpClasificacionAlmacenCollection collection)
		{
			base.Combine(collection);
		}		
		#endregion
		
        /// <summary>
        /// Hides the base indexer with a read-only typed version. Code holding a base-class
        /// reference still gets the base indexer.
        /// </summary>
        new public ErpClasificacionAlmacen this[int index]
		{
			get { return base[index] as ErpClasificacionAlmacen; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpClasificacionAlmacen);
		}
	}
}
