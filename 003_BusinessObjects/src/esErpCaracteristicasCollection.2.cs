/*
 * Base collection for ERP_CARACTERISTICAS records, joining queries to the collection and giving
 * typed wrappers over the untyped base members. HookupQuery and InitQuery attach the load callback
 * and this collection's connection to a query, and OnQueryLoaded fills the collection from the
 * table that comes back.
 */
using System;
using System.Data;



using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCaracteristicasCollection : esEntityCollection
	{
		public esErpCaracteristicasCollection()
		{

		}
			
		#region Query Logic
		protected void InitQuery(esErpCaracteristicasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		private bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when at least one row was loaded; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null through the as cast, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query  as esErpCaracteristicasQuery);
		}
		#endregion
			
		#region Casting Methods
		public virtual ErpCaracteristicas DetachEntity(ErpCaracteristicas entity) 
		{
            return base.DetachEntity(entity) as ErpCaracteristicas;
        }
        
        public virtual ErpCaracteristicas AttachEntity(ErpCaracteristicas entity) 
		{
            return base.AttachEntity(entity) as ErpCaracteristicas;
        }
        
        public virtual void Combine(ErpCaracteristicasCollection collection) 
		{
            base.Combine(collection);
        }
        
		/// <summary>
		/// Hides the base indexer with a typed, read-only version. An element of another type reads
		/// as null.
		/// </summary>
		new public ErpCaracteristicas this[int index]
		{
			get
			{
				return base[index] as ErpCaracteristicas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpCaracteristicas);
		}		
		#endregion
	}
}
