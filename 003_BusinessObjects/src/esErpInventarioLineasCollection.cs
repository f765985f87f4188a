using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;

using BusinessObjects;



namespace BusinessObjects
{
	/// <summary>
	/// Typed base for collections of ErpInventarioLineas; the concrete
	/// ErpInventarioLineasCollection derives from it.
	/// </summary>
	[Serializable]
	abstract public class esErpInventarioLineasCollection : esEntityCollection
	{
		public esErpInventarioLineasCollection()
		{
		}	
		
		protected override string GetCollectionName()
		{
			return "ErpInventarioLineasCollection";
		}
		
		/// <summary>
		/// Routes query results back into this collection and makes the query share this
		/// collection's connection, which lets it join the same transaction.
		/// </summary>
		protected void InitQuery(esErpInventarioLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Reports true only when at least one row was loaded, so an empty result makes the load
		/// report false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}
		
		// Override. If you've defined QUERY objects you can dynamically change
		// which query executes when a LoadAll, or Load (without Where clause)
		// gets called.
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as-cast yields null for a query of another type, and InitQuery then throws a
			// NullReferenceException on its first line.
			this.InitQuery(query as esErpInventarioLineasQuery);
		}
			
		#region Detach Entity

		/// <summary>
		///  Overrides the EntityCollection method.
		///
		/// 	Put any code that must be performed after the entity is detached in this function.
		/// </summary>
		public virtual ErpInventarioLineas DetachEntity(ErpInventarioLineas entity)
		{
			// Returns null when the base hands back something that is not an ErpInventarioLineas.
			return base.DetachEntity(entity) as ErpInventarioLineas;
		}
		
		#endregion
		
		#region AttachEntity

		/// <summary>
		///  Overrides the EntityCollection method.
		///
		/// 	Put any code that must be performed after the entity is attached in this function.
		/// 	If you are a subclassed EntityCollection you can always assume that the collection
		///		has already been setup and is ready to accept new entities.
		/// </summary>
		public virtual ErpInventarioLineas AttachEntity(ErpInventarioLineas entity)
		{
			return base.AttachEntity(entity) as ErpInventarioLineas;
		}
		
		#endregion
		
		#region Combine

		/// <summary>
		///  Overrides the EntityCollection method, you'll want to ensure you've set the
		///  the collection up properly to handle the entities.
		///
		/// 	Put any code that must be performed after the collections is combined in
		///		this function.
		/// </summary>
		public virtual void Combine(ErpInventarioLineasCollection collection)
		{
			base.Combine(collection);
		}
		
		#endregion
		
        /// <summary>
        /// Read-only typed indexer; an out-of-range index fails in the base indexer, and an element
        /// of another type yields null.
        /// </summary>
        public ErpInventarioLineas this[int index]
        {
            get
            {
                return base[index] as ErpInventarioLineas;
            }
        }

        #region esGetEntityType Members

        override public Type GetEntityType()
        {
            return typeof(ErpInventarioLineas);
        }

        #endregion
	}
}
