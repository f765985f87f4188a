/*
 * Typed collection base for ErpFabricacionDesgloseDetalle entities. It narrows the base
 * collection's methods and indexer to that entity type, and it links a query to the collection so
 * that the query's results fill it over the collection's own connection.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFabricacionDesgloseDetalleCollection : esEntityCollection
	{
		public esErpFabricacionDesgloseDetalleCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpFabricacionDesgloseDetalleCollection";
		}

		#region Query Logic
		/// <summary>
		/// Gives the query this collection's connection and makes OnQueryLoaded the callback that
		/// receives the loaded table.
		/// </summary>
		protected void InitQuery(esErpFabricacionDesgloseDetalleQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the table produced at least one row, false when it was empty.
			return (this.RowCount > 0) ? true : false;
		}
		
		override protected void HookupQuery(esDynamicQuery query)
		{
			// The query must be an esErpFabricacionDesgloseDetalleQuery, because the as cast turns
			// any other type into null.
			this.InitQuery(query as esErpFabricacionDesgloseDetalleQuery);
		}		
		#endregion
				
		virtual public ErpFabricacionDesgloseDetalle DetachEntity(ErpFabricacionDesgloseDetalle entity)
		{
			return base.DetachEntity(entity) as ErpFabricacionDesgloseDetalle;
		}
		
		virtual public ErpFabricacionDesgloseDetalle AttachEntity(ErpFabricacionDesgloseDetalle entity)
		{
			return base.AttachEntity(entity) as ErpFabricacionDesgloseDetalle;
		}
		
		virtual public void Combine(ErpFabricacionDesgloseDetalleCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpFabricacionDesgloseDetalle this[int index]
		{
			get
			{
				// Returns null if the element at index is not an ErpFabricacionDesgloseDetalle.
				return base[index] as ErpFabricacionDesgloseDetalle;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpFabricacionDesgloseDetalle);
		}

	}
}
