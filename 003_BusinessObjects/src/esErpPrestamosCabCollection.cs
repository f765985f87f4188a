/*
 * Typed base for ErpPrestamosCab collections, supplying the collection name and entity type.
 * InitQuery points a query's load callback at OnQueryLoaded and passes it this collection's
 * connection, so a loaded table fills the collection. HookupQuery applies that wiring to queries
 * arriving as esDynamicQuery. Attach, detach and the indexer narrow base results with as-casts.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpPrestamosCabCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpPrestamosCabCollection()
		{

		}
		
		
		
		
		
		
		#region Nombre de la colección
		
		protected override string GetCollectionName()
		{
			return "ErpPrestamosCabCollection";
		}			
		#endregion	
		
		#region Initialize Query
		protected void InitQuery( esErpPrestamosCabQuery query )
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;	
		}
		
		protected bool OnQueryLoaded( DataTable table )
		{
			this.PopulateCollection(table);
			// True only when population produced at least one row, so an empty table gives false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPrestamosCabQuery);
		}
		#endregion
		
		#region Attach/Detach

        public virtual ErpPrestamosCab DetachEntity(ErpPrestamosCab entity)
        {
            return base.DetachEntity(entity) as ErpPrestamosCab;
        }

        public virtual ErpPrestamosCab AttachEntity(ErpPrestamosCab entity)
        {
            return base.AttachEntity(entity) as ErpPrestamosCab;
        }

        public virtual void Combine(ErpPrestamosCabCollection collection)
        {
            base.Combine(collection);
        }

		/// <summary>
		/// Hides the base indexer with a read-only typed one; an element of another type comes back
		/// as null.
		/// </summary>
		public new ErpPrestamosCab this[int index]
		{
			get { return base[index] as ErpPrestamosCab; }
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpPrestamosCab);
		}
	}
}
