/*
 * Abstract EntitySpaces collection of ErpRetencion entities. A query hooked up here gets this
 * collection's connection and a load callback that fills the collection. The members below retype
 * base operations to ErpRetencion.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpRetencionCollection : esEntityCollection
	{
		public esErpRetencionCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpRetencionCollection";
		}	
			
		#region Protected Methods
		
		protected void InitQuery(esErpRetencionQuery query)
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
			// Expects an esErpRetencionQuery. Any other query type becomes null through the
			// as-cast, and InitQuery then throws NullReferenceException.
			this.InitQuery(query as esErpRetencionQuery);
		}		
		#endregion
				
		#region IEnumerable Members
		
 		public virtual ErpRetencion DetachEntity(ErpRetencion entity)
		{
			return base.DetachEntity(entity) as ErpRetencion;
		}
		
		public virtual ErpRetencion AttachEntity(ErpRetencion entity)
		{
			return base.AttachEntity(entity) as ErpRetencion;
		}
				
		public virtual void Combine(ErpRetencionCollection collection)
		{
			base.Combine(collection);
		}
		#endregion
		
		#region Friendly Overridden Indexer
		new public ErpRetencion this[int index]
		{
			get { return base[index] as ErpRetencion; }
		}
		#endregion		
		
		public override Type GetEntityType()
		{
			return typeof(ErpRetencion);
		}
	}
}
