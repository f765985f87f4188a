/*
 * Generated base for the ErpTpvVirtualRegularizacion collection. It names the collection, tells
 * the framework the entity type, and wires queries so their results refill the collection. Typed
 * wrappers cast what the base collection methods return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{




	[Serializable]
	abstract public class esErpTpvVirtualRegularizacionCollection : esEntityCollection
	{
		public esErpTpvVirtualRegularizacionCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpTpvVirtualRegularizacionCollection";
		}


		#region Query Logic		
		/// <summary>
		/// Same wiring as the entity's InitQuery, except that the query uses the collection's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpTpvVirtualRegularizacionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the load produced at least one row, false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		#endregion
		
		
		
		override protected void HookupQuery(esDynamicQuery query)
		{
			// Queries passed in by the base collection get the same wiring; the as cast yields
			// null for a query of another type.
			this.InitQuery(query as esErpTpvVirtualRegularizacionQuery);
		}
		
		#region IEnumerable<ErpTpvVirtualRegularizacion> Members

		#region IEnumerable<ErpTpvVirtualRegularizacion> Members

		public virtual ErpTpvVirtualRegularizacion DetachEntity(ErpTpvVirtualRegularizacion entity)
		{
			return base.DetachEntity(entity) as ErpTpvVirtualRegularizacion;
		}
		
		public virtual ErpTpvVirtualRegularizacion AttachEntity(ErpTpvVirtualRegularizacion entity)
		{
			return base.AttachEntity(entity) as ErpTpvVirtualRegularizacion;
		}
		
		public virtual void Combine(ErpTpvVirtualRegularizacionCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpTpvVirtualRegularizacion this[int index]
		{
			get 
			{ 
				return base[index] as ErpTpvVirtualRegularizacion;
			}
		}
		#endregion
	
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpTpvVirtualRegularizacion);
		}
		

	}
}
