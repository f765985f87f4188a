/*
 * Abstract typed collection of ErpTicketCalidad entities. It wires esErpTicketCalidadQuery queries
 * to fill the collection and narrows the base attach, detach, combine and indexer members to
 * ErpTicketCalidad.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTicketCalidadCollection : esEntityCollection
	{
		public esErpTicketCalidadCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpTicketCalidadCollection";
		}


		#region Query Logic
		protected void InitQuery(esErpTicketCalidadQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when the load produced at least one row; an empty result still fills
		/// the collection and returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}		
		#endregion
		
		/// <summary>
		/// Uses as, so a query of any other type arrives as null, and InitQuery then throws
		/// NullReferenceException when it touches it.
		/// </summary>
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTicketCalidadQuery);		
		}
		
		#region ICollectionable Members

        /// <summary>
        /// Detaches entity from the Collection.
        /// </summary>
        /// <returns>Returns Detached Entity.</returns>
          public virtual ErpTicketCalidad DetachEntity(ErpTicketCalidad entity)
          {
             return base.DetachEntity(entity) as ErpTicketCalidad;
          }
        
        /// <summary>
        /// Attaches entity to the Collection.
        /// </summary>
        /// <returns>Returns Attached Entity.</returns>
        public virtual ErpTicketCalidad AttachEntity(ErpTicketCalidad entity)
        {
            return base.AttachEntity(entity) as ErpTicketCalidad;
        }
		#endregion
		
		public virtual void Combine(ErpTicketCalidadCollection collection)
		{
			base.Combine(collection);
		}
		
        /// <summary>
        /// Hides the base indexer; the as cast yields null for an element that is not an
        /// ErpTicketCalidad.
        /// </summary>
        new public ErpTicketCalidad this[int index]
        {
            get { return base[index] as ErpTicketCalidad; }
        }

		#region Abstract Properties
	
		override public Type GetEntityType()
		{
			return typeof(ErpTicketCalidad);
		}		
		#endregion
	}
}
