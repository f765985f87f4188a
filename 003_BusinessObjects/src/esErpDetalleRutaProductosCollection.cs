/*
 * Abstract base for collections of ErpDetalleRutaProductos rows. The framework calls HookupQuery,
 * which wires a query's load callback and connection to this collection so loaded rows fill it.
 * The typed members narrow the base entity results to ErpDetalleRutaProductos.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDetalleRutaProductosCollection : esEntityCollection
	{
		public esErpDetalleRutaProductosCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpDetalleRutaProductosCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpDetalleRutaProductosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// A load counts as successful when at least one row was loaded. An empty result
			// returns false.
			return (this.RowCount > 0) ? true : false;
		}
				
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The 'as' cast passes null to InitQuery when the query is of another type, and
			// InitQuery then fails when it sets OnLoadDelegate.
			this.InitQuery(query as esErpDetalleRutaProductosQuery);
		}
		#endregion
				
		virtual public ErpDetalleRutaProductos DetachEntity(ErpDetalleRutaProductos entity)
		{
			return base.DetachEntity(entity) as ErpDetalleRutaProductos;
		}
		
		virtual public ErpDetalleRutaProductos AttachEntity(ErpDetalleRutaProductos entity)
		{
			return base.AttachEntity(entity) as ErpDetalleRutaProductos;
		}
		
		virtual public void Combine(ErpDetalleRutaProductosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity. The 'as' cast gives null for an item
		/// of another type.
		/// </summary>
		new public ErpDetalleRutaProductos this[int index]
		{
			get
			{
				return base[index] as ErpDetalleRutaProductos;
			}
		}
		
		override public Type GetEntityType()
		{
			return typeof(ErpDetalleRutaProductos);
		}
	}
}
