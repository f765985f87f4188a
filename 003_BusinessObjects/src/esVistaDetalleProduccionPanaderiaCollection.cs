/*
 * Base collection for the production-detail entity. It names the collection and ties queries to
 * itself so that loaded tables fill it. It also wraps the untyped attach, detach, combine and
 * indexer members of esEntityCollection with versions typed to the entity.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaDetalleProduccionPanaderiaCollection : esEntityCollection
	{
		public esVistaDetalleProduccionPanaderiaCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "VistaDetalleProduccionPanaderiaCollection";
		}

		#region Query Logic
		protected void InitQuery(esVistaDetalleProduccionPanaderiaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table; returns true only when at least one row
		/// arrived, and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}		

		/// <summary>
		/// Override through which the base class hooks up a query; it expects a query of this
		/// entity's query type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esVistaDetalleProduccionPanaderiaQuery);
		}		
		#endregion
		
		
		public virtual VistaDetalleProduccionPanaderia DetachEntity(VistaDetalleProduccionPanaderia entity)
		{
			return base.DetachEntity(entity) as VistaDetalleProduccionPanaderia;
		}
        
		public virtual VistaDetalleProduccionPanaderia AttachEntity(VistaDetalleProduccionPanaderia entity)
		{
			return base.AttachEntity(entity) as VistaDetalleProduccionPanaderia;
		}

		public virtual void Combine(VistaDetalleProduccionPanaderiaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed result; an item of another type comes back as null.
		/// </summary>
		new public VistaDetalleProduccionPanaderia this[int index]
		{
			get { return base[index] as VistaDetalleProduccionPanaderia; }
		}
		
		
		public override Type GetEntityType()
		{
			return typeof(VistaDetalleProduccionPanaderia);
		}
	}
}
