/*
 * Base collection of ERP_FACTURAPROV_RECIBO entities that binds dynamic queries to its load
 * callback and narrows base members to ErpFacturaprovRecibo.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFacturaprovReciboCollection : esEntityCollection
	{
		public esErpFacturaprovReciboCollection()
		{

		}
	
		#region Protected members
		
		protected override string GetCollectionName()
		{ 
			return "ErpFacturaprovReciboCollection";
		}
		
		protected void InitQuery(esErpFacturaprovReciboQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the load produced one or more rows, false for an empty result.
			return this.RowCount > 0 ? true : false;
		}
		
		/// <summary>
		/// Requires an esErpFacturaprovReciboQuery; any other type becomes null through the
		/// as-cast, and InitQuery then fails on it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpFacturaprovReciboQuery);
		}
		#endregion
		
		public virtual ErpFacturaprovRecibo DetachEntity(ErpFacturaprovRecibo entity)
		{
			return base.DetachEntity(entity) as ErpFacturaprovRecibo;
		}
		
		public virtual ErpFacturaprovRecibo AttachEntity(ErpFacturaprovRecibo entity)
		{
			return base.AttachEntity(entity) as ErpFacturaprovRecibo;
		}
		
		/// <summary>
		/// Typed overload that passes the collection straight to the base Combine.
		/// </summary>
		public virtual void Combine(ErpFacturaprovReciboCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpFacturaprovRecibo this[int index]
		{
			get
			{
				// Yields null when the element at index is not an ErpFacturaprovRecibo.
				return base[index] as ErpFacturaprovRecibo;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpFacturaprovRecibo);
		}
	}
}
