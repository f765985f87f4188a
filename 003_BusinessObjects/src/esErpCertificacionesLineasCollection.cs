/*
 * Base collection for the lines entities. It binds each query to this collection's connection and
 * load callback, so loaded rows populate the collection, and it adds typed wrappers over the base
 * indexer, attach, detach and combine.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpCertificacionesLineasCollection : EntitySpaces.Core.esEntityCollection
	{	
		#region Constructor
		
		public esErpCertificacionesLineasCollection()
		{
		}
		
		#endregion
			
		#region Collection Quick Access Methods
		
		protected override string GetCollectionName()
		{
			return "ErpCertificacionesLineasCollection";
		}
		
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Sets the load callback and copies the collection's connection, so the query runs on that
		/// connection and its rows return here.
		/// </summary>
		protected void InitQuery(esErpCertificacionesLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports whether at least one row came
		/// back.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Queries attached through the base class get the same callback and connection as the ones
		/// set up by InitQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpCertificacionesLineasQuery);
		}
		#endregion
				
		#region Indexers

		/// <summary>
		/// The as cast yields null for an item that is not a lines entity.
		/// </summary>
		public ErpCertificacionesLineas this[int index]
		{
			get { return base[index] as ErpCertificacionesLineas; }
		}
		
		public virtual ErpCertificacionesLineas DetachEntity(ErpCertificacionesLineas entity)
		{
			return base.DetachEntity(entity) as ErpCertificacionesLineas;
		}
		
		public virtual ErpCertificacionesLineas AttachEntity(ErpCertificacionesLineas entity)
		{
			return base.AttachEntity(entity) as ErpCertificacionesLineas;			
		}
			
		public virtual void Combine(ErpCertificacionesLineasCollection collection)
		{
			base.Combine(collection);			
		}


        /// <summary>
        /// Tells the base collection which entity type it holds.
        /// </summary>
        public override Type GetEntityType()
        {
            return typeof(ErpCertificacionesLineas);
        }
		
		#endregion
	}
}
