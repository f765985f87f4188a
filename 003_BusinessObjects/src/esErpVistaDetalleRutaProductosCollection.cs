/*
 * Base collection for route-product rows: it names the collection, hooks typed queries to its own
 * load callback and connection, and returns elements, attached or detached entities cast to the
 * concrete entity type. OnQueryLoaded reports whether any row came back.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDetalleRutaProductosCollection : esEntityCollection
	{
		public esErpVistaDetalleRutaProductosCollection()
		{

		}
	
		#region Protected 

		protected override string GetCollectionName()
		{
			return "ErpVistaDetalleRutaProductosCollection";
		}

		protected void InitQuery(esErpVistaDetalleRutaProductosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Returns true only when at least one row was loaded; an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{			
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The query must be an esErpVistaDetalleRutaProductosQuery; otherwise the as cast yields
		/// null and InitQuery fails on dereferencing it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaDetalleRutaProductosQuery);
		}
		#endregion
		
		virtual public ErpVistaDetalleRutaProductos DetachEntity(ErpVistaDetalleRutaProductos entity)
		{
			return base.DetachEntity(entity) as ErpVistaDetalleRutaProductos;
		}
		
		virtual public ErpVistaDetalleRutaProductos AttachEntity(ErpVistaDetalleRutaProductos entity)
		{
			return base.AttachEntity(entity) as ErpVistaDetalleRutaProductos;
		}
		
		virtual public void Combine(ErpVistaDetalleRutaProductosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer and casts with as, so an element of another type reads as null.
		/// </summary>
		new public ErpVistaDetalleRutaProductos this[int index]
		{
			get
			{
				return base[index] as ErpVistaDetalleRutaProductos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaDetalleRutaProductos);
		}
	}
}
