/*
 * Typed EntitySpaces collection of ErpCertificacionDetalle rows. Queries hooked to it run on its
 * connection and load every result row through OnQueryLoaded. The remaining members narrow base
 * collection calls to the concrete entity type.
 */
#pragma warning disable 1591

using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCertificacionDetalleCollection : esEntityCollection
	{
		public esErpCertificacionDetalleCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpCertificacionDetalleCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpCertificacionDetalleQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded, so an empty result reports false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query) 
		{
			// The as cast yields null for any other query type, and InitQuery then fails on the
			// null query.
			this.InitQuery(query as esErpCertificacionDetalleQuery);
		}
		#endregion
			
		virtual public ErpCertificacionDetalle DetachEntity(ErpCertificacionDetalle entity)
		{
			return base.DetachEntity(entity) as ErpCertificacionDetalle;
		}
		
		virtual public ErpCertificacionDetalle AttachEntity(ErpCertificacionDetalle entity)
		{
			return base.AttachEntity(entity) as ErpCertificacionDetalle;
		}
		
		virtual public void Combine(ErpCertificacionDetalleCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpCertificacionDetalle this[int index]
		{
			get
			{
				// The as cast returns null for an element that is not an ErpCertificacionDetalle
				// instead of throwing.
				return base[index] as ErpCertificacionDetalle;
			}
		}
		
		public override Type GetEntityType()
		{
			// Tells the base collection which concrete entity type to create for each row.
			return typeof(ErpCertificacionDetalle);
		}
		
	}
}

#pragma warning restore 1591
