/*
 * A typed base for a collection of ErpProductoSerieDetalle entities. It wires each query to fill
 * this collection when the query loads, and it narrows the framework's untyped members to that
 * entity type.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoSerieDetalleCollection : esEntityCollection
	{
		public esErpProductoSerieDetalleCollection()
		{			
		}
		
		protected override string GetCollectionName()
		{
			return "ErpProductoSerieDetalleCollection";
		}
			
		#region Query Logic
		/// <summary>
		/// The query's loaded callback fills this collection, and the query shares the collection's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpProductoSerieDetalleQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{		
			this.PopulateCollection(table);
			// Returns true when the load produced at least one row; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for a query of another type, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esErpProductoSerieDetalleQuery);
		}		
		#endregion
			
		
		public virtual ErpProductoSerieDetalle DetachEntity(ErpProductoSerieDetalle entity)
		{
			return base.DetachEntity(entity) as ErpProductoSerieDetalle;
		}
		
		public virtual ErpProductoSerieDetalle AttachEntity(ErpProductoSerieDetalle entity)
		{
			return base.AttachEntity(entity) as ErpProductoSerieDetalle;
		}
		
		public virtual void Combine(ErpProductoSerieDetalleCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpProductoSerieDetalle this[int index]
		{
			get
			{
				return base[index] as ErpProductoSerieDetalle;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpProductoSerieDetalle);
		}		
	}
}
