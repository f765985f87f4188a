/*
 * Abstract base for a collection of ErpSubtipoServicios entities, adding typed wrappers over the
 * base collection's indexer, attach, detach and combine methods. Queries handed to HookupQuery are
 * wired through InitQuery, so their results come back through OnQueryLoaded on the collection's
 * connection.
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
	public abstract class esErpSubtipoServiciosCollection : esEntityCollection
	{
		public esErpSubtipoServiciosCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpSubtipoServiciosCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpSubtipoServiciosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Fills the collection from the loaded table and reports true only if at least one row
			// arrived; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpSubtipoServiciosQuery);
		}
		#endregion
				
		virtual public ErpSubtipoServicios DetachEntity(ErpSubtipoServicios entity)
		{
			return base.DetachEntity(entity) as ErpSubtipoServicios;
		}
		
		virtual public ErpSubtipoServicios AttachEntity(ErpSubtipoServicios entity)
		{
			return base.AttachEntity(entity) as ErpSubtipoServicios;
		}
		
		virtual public void Combine(ErpSubtipoServiciosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; the as cast yields null for an
		/// element of another type.
		/// </summary>
		new public ErpSubtipoServicios this[int index]
		{
			get
			{
				return base[index] as ErpSubtipoServicios;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpSubtipoServicios);
		}
		
	}
}
