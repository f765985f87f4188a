/*
 * Abstract base for a collection of ErpParteNotificacion entities. Queries are hooked to the
 * collection so that their results fill it through OnQueryLoaded. Typed wrappers cast the results
 * of the base collection's attach, detach, combine and index members to ErpParteNotificacion.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpParteNotificacionCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpParteNotificacionCollection()
		{

		}
		
		#region Housekeeping

		override protected string GetCollectionName()
		{
			return "ErpParteNotificacionCollection";
		}
		

		#region QueryLoaded
		
		protected void InitQuery(esErpParteNotificacionQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when the loaded table produced at least one entity; an empty result gives
		/// false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Expects an esErpParteNotificacionQuery, which receives this collection's callback and
		/// connection.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpParteNotificacionQuery);
		}
		
		#endregion
		#endregion
		
		
		#region Array Like Element Access

        public virtual ErpParteNotificacion DetachEntity(ErpParteNotificacion entity)
        {
            return base.DetachEntity(entity) as ErpParteNotificacion;
        }

        public virtual ErpParteNotificacion AttachEntity(ErpParteNotificacion entity)
        {
            return base.AttachEntity(entity) as ErpParteNotificacion;
        }

        public virtual void Combine(ErpParteNotificacionCollection collection)
        {
            base.Combine(collection);
        }

        /// <summary>
        /// Hides the base indexer so it returns the typed entity; the as cast gives null for an
        /// element of another type.
        /// </summary>
        new public ErpParteNotificacion this[int index]
        {
            get
            {
                return base[index] as ErpParteNotificacion;
            }
        }
		#endregion
		
		#region Housekeeping methods
		public override Type GetEntityType()
		{
			return typeof(ErpParteNotificacion);
		}
		#endregion		
	}
}
