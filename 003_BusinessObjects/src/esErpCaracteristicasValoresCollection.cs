/*
 * Base collection for ERP_CARACTERISTICAS_VALORES records, joining queries to the collection and
 * giving typed wrappers over the untyped base members. HookupQuery and InitQuery attach the load
 * callback and this collection's connection to a query, and OnQueryLoaded fills the collection
 * from the table that comes back.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCaracteristicasValoresCollection : esEntityCollection
	{
		public esErpCaracteristicasValoresCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			// Matches the XmlType name declared on ErpCaracteristicasValoresCollection.
			return "ErpCaracteristicasValoresCollection";
		}		
			
		#region Query Logic
		protected void InitQuery(esErpCaracteristicasValoresQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when at least one row was loaded; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null through the as cast, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query  as esErpCaracteristicasValoresQuery);
		}
		#endregion
			
		#region Casting Methods
		public virtual ErpCaracteristicasValores DetachEntity(ErpCaracteristicasValores entity) 
		{
            return base.DetachEntity(entity) as ErpCaracteristicasValores;
        }
        
        public virtual ErpCaracteristicasValores AttachEntity(ErpCaracteristicasValores entity) 
		{
            return base.AttachEntity(entity) as ErpCaracteristicasValores;
        }
        
        public virtual void Combine(ErpCaracteristicasValoresCollection collection) 
		{
            base.Combine(collection);
        }
        
		/// <summary>
		/// Hides the base indexer with a typed, read-only version. An element of another type reads
		/// as null.
		/// </summary>
		new public ErpCaracteristicasValores this[int index]
		{
			get
			{
				return base[index] as ErpCaracteristicasValores;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpCaracteristicasValores);
		}		
		#endregion
	}
}
