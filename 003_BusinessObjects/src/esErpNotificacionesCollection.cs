/*
 * Abstract base for a collection of ErpNotificaciones entities. Queries are wired by InitQuery to
 * the collection's connection, and loaded rows come back to OnQueryLoaded. Unlike the single
 * entity, it accepts any number of rows and reports true when at least one arrives. The remaining
 * members narrow base collection methods to the ErpNotificaciones type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;
	
namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpNotificacionesCollection : esEntityCollection
	{
		public esErpNotificacionesCollection()
		{
		}

		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpNotificacionesCollection";
		}
		
        protected void InitQuery(esErpNotificacionesQuery query)
        {
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }	
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The as-cast means a query of any other type reaches InitQuery as null.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpNotificacionesQuery);
		}
		#endregion
				 
		public virtual ErpNotificaciones DetachEntity(ErpNotificaciones entity)
		{
			return base.DetachEntity(entity) as ErpNotificaciones;
		}
		
		public virtual ErpNotificaciones AttachEntity(ErpNotificaciones entity)
		{
			return base.AttachEntity(entity) as ErpNotificaciones;
		}
		
		public virtual void Combine(ErpNotificacionesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer. An element that is not an ErpNotificaciones comes back as null
		/// because of the as-cast.
		/// </summary>
		new public ErpNotificaciones this[int index]
		{
			get
			{
				return base[index] as ErpNotificaciones;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpNotificaciones);
		}
	}
}
