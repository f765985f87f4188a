/*
 * Abstract base for the ErpEstadoServicios collection. InitQuery gives a query this collection's
 * connection and routes its results into OnQueryLoaded. HookupQuery applies the same wiring to any
 * dynamic query the base hands over. The typed indexer and the attach, detach and combine methods
 * cast to ErpEstadoServicios.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects; 

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadoServiciosCollection : esEntityCollection
	{
		public esErpEstadoServiciosCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpEstadoServiciosCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpEstadoServiciosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when at least one row was loaded and false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type becomes null through as, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esErpEstadoServiciosQuery);
		}		
		#endregion
				
		virtual public ErpEstadoServicios DetachEntity(ErpEstadoServicios entity)
		{
			return base.DetachEntity(entity) as ErpEstadoServicios;
		}
		
		virtual public ErpEstadoServicios AttachEntity(ErpEstadoServicios entity)
		{
			return base.AttachEntity(entity) as ErpEstadoServicios;
		}
		
		virtual public void Combine(ErpEstadoServiciosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpEstadoServicios this[int index]
		{
			get
			{
				return base[index] as ErpEstadoServicios;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpEstadoServicios);
		}
	}
}
