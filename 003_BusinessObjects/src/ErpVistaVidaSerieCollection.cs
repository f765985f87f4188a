/*
 * Typed collection of ErpVistaVidaSerie entities. The empty partial class is the concrete type.
 * The abstract base connects queries so that loaded rows fill the collection, and it wraps detach,
 * attach, combine and the indexer so they return the entity type.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{	
	public partial class ErpVistaVidaSerieCollection : esErpVistaVidaSerieCollection
	{
	}
	
	[Serializable]
	public abstract class esErpVistaVidaSerieCollection : esEntityCollection
	{		
		public esErpVistaVidaSerieCollection()
		{
		}

		protected override string GetCollectionName()
        {
             return "ErpVistaVidaSerieCollection";
        }
        
							
		#region QueryItem
		protected void InitQuery(esErpVistaVidaSerieQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;  
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded, false on an empty result.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The "as" cast gives null for any other query type, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esErpVistaVidaSerieQuery);
		}
		#endregion
			
		public virtual ErpVistaVidaSerie DetachEntity(ErpVistaVidaSerie entity)
		{
			return base.DetachEntity(entity) as ErpVistaVidaSerie;
		}
		
		public virtual ErpVistaVidaSerie AttachEntity(ErpVistaVidaSerie entity)
		{
			return base.AttachEntity(entity) as ErpVistaVidaSerie;
		}
		
		public virtual void Combine(ErpVistaVidaSerieCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpVistaVidaSerie this[int index]
		{
			get
			{
				// Yields null when the item is not an ErpVistaVidaSerie.
				return base[index] as ErpVistaVidaSerie;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaVidaSerie);
		}
	}
}
