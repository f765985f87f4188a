/*
 * Base collection of ErpEstadoRecibo entities. It connects dynamic queries so their rows fill the
 * collection. It also wraps the base attach, detach, combine and indexer members so they return
 * the typed entity. A query hooked up through HookupQuery loads rows into this collection through
 * OnQueryLoaded.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;



namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpEstadoReciboCollection : esEntityCollection
	{
		public esErpEstadoReciboCollection()
		{

		}	
	
		#region Housekeeping methods
		
		override protected string GetCollectionName()
		{
			return "ErpEstadoReciboCollection";
		}
		
		#region Query Logic		
		protected void InitQuery(esErpEstadoReciboQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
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
            // The as cast gives null for any other query type, and InitQuery then throws
            // NullReferenceException when it sets the callback.
            this.InitQuery(query as esErpEstadoReciboQuery);
        }
		#endregion
			
		
        #region Public Properties
		virtual public ErpEstadoRecibo DetachEntity(ErpEstadoRecibo entity)
		{
			return base.DetachEntity(entity) as ErpEstadoRecibo;
		}
		
		virtual public ErpEstadoRecibo AttachEntity(ErpEstadoRecibo entity)
		{
			return base.AttachEntity(entity) as ErpEstadoRecibo;
		}
		
		virtual public void Combine(ErpEstadoReciboCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// The as cast returns null if the stored item is not an ErpEstadoRecibo.
		/// </summary>
		new public ErpEstadoRecibo this[int index]
		{
			get
			{
				return base[index] as ErpEstadoRecibo;
			}
		}
        
        override public Type GetEntityType()
        {
            return typeof(ErpEstadoRecibo);
        }
        #endregion
		#endregion
		
	}
}
