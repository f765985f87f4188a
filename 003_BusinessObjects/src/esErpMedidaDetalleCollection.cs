/*
 * Abstract collection base for ERP_MEDIDA_DETALLE rows. InitQuery gives a query this collection's
 * load callback and connection, OnQueryLoaded fills the collection from the returned table, and
 * the typed members wrap the base methods with casts to ErpMedidaDetalle.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_medida_detalle' table
	/// </summary>

	[Serializable]
	public abstract class esErpMedidaDetalleCollection : esEntityCollection
	{
		public esErpMedidaDetalleCollection()
		{
		}
	
		protected override string GetCollectionName()
		{
			return "ErpMedidaDetalleCollection";
		}

		#region Dynamic Query Methods

		protected void InitQuery(esErpMedidaDetalleQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded; an empty table gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpMedidaDetalleQuery);
		}
		#endregion
			
		
		public virtual ErpMedidaDetalle DetachEntity(ErpMedidaDetalle entity)
		{
			return base.DetachEntity(entity) as ErpMedidaDetalle;
		}
		
		public virtual ErpMedidaDetalle AttachEntity(ErpMedidaDetalle entity)
		{
			return base.AttachEntity(entity) as ErpMedidaDetalle;
		}
		
		public virtual void Combine(ErpMedidaDetalleCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpMedidaDetalle this[int index]
		{
			get
			{
				// The as cast gives null instead of throwing when the item is not an
				// ErpMedidaDetalle.
				return base[index] as ErpMedidaDetalle;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpMedidaDetalle);
		}
	}
}
