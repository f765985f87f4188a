/*
 * Typed base for a collection of ErpVencimientosServicios entities. Queries hooked to it share the
 * collection's connection and, once loaded, fill the collection through OnQueryLoaded; its other
 * members wrap base members so they return that entity type.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVencimientosServiciosCollection : esEntityCollection
	{
		public esErpVencimientosServiciosCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpVencimientosServiciosCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpVencimientosServiciosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and returns true only when at least one row
		/// was loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{		
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVencimientosServiciosQuery);
		}
		#endregion
			
		#region DerivedCollection Methods
		
		virtual public ErpVencimientosServicios DetachEntity(ErpVencimientosServicios entity)
		{
			return base.DetachEntity(entity) as ErpVencimientosServicios;
		}
		
		virtual public ErpVencimientosServicios AttachEntity(ErpVencimientosServicios entity)
		{
			return base.AttachEntity(entity) as ErpVencimientosServicios;
		}
		
		virtual public void Combine(ErpVencimientosServiciosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; `as` yields null for an element of
		/// another type.
		/// </summary>
		new public ErpVencimientosServicios this[int index]
		{
			get
			{
				return base[index] as ErpVencimientosServicios;
			}
		}
		#endregion
		
		override public Type GetEntityType()
		{
			return typeof(ErpVencimientosServicios);
		}

	}
}
