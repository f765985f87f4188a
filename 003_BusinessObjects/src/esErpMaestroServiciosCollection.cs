/*
 * Holds ERP_MAESTRO_SERVICIOS rows as a list of ErpMaestroServicios entities on top of
 * esEntityCollection. HookupQuery passes a query to InitQuery, which points the query's load
 * callback at OnQueryLoaded and gives it the collection's connection, so loaded rows populate this
 * collection. The typed members cast the base results to ErpMaestroServicios.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_MAESTRO_SERVICIOS' table
	/// </summary>

	[Serializable]
	abstract public class esErpMaestroServiciosCollection : esEntityCollection
	{
		public esErpMaestroServiciosCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpMaestroServiciosCollection";
		}

		protected void InitQuery(esErpMaestroServiciosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports true only when at least one row was loaded, so an empty result returns
			// false.
			return (this.RowCount > 0);
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for a query of any other type, and InitQuery dereferences
			// it.
			this.InitQuery(query as esErpMaestroServiciosQuery);
		}

		#region IEnumerable Members

		public new virtual ErpMaestroServicios DetachEntity(ErpMaestroServicios entity)
		{
			return base.DetachEntity(entity) as ErpMaestroServicios;
		}
		
		public new virtual ErpMaestroServicios AttachEntity(ErpMaestroServicios entity)
		{
			return base.AttachEntity(entity) as ErpMaestroServicios;
		}
		
		public new virtual void Combine(ErpMaestroServiciosCollection collection)
		{
			base.Combine(collection);
		}

		public new ErpMaestroServicios this[int index]
		{
			get
			{
				// Yields null instead of throwing when the element at index is not an
				// ErpMaestroServicios.
				return base[index] as ErpMaestroServicios;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpMaestroServicios);
		}

		#endregion
	}
}
