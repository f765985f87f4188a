/*
 * Provides the collection base for ERP_MULTI_DEPART_RECIBIDAS. It binds queries to this collection
 * so loaded rows become entities, and it exposes typed wrappers over the base's attach, detach,
 * combine and indexer members. HookupQuery and InitQuery make any query handed in by the base
 * class load into this collection. GetEntityType and GetCollectionName name the concrete types.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]	
	abstract public class esErpMultiDepartRecibidasCollection : esEntityCollection
	{
		public esErpMultiDepartRecibidasCollection()
		{

		}
	
		protected override string GetCollectionName()
        {
            return "ErpMultiDepartRecibidasCollection";
        }
	
		#region Query Logic
		protected void InitQuery(esErpMultiDepartRecibidasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
			// A load is reported as successful when at least one row arrived. Zero rows leaves an
			// empty collection and returns false.
			return (this.RowCount > 0) ? true : false;			
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast passes a null to InitQuery for any query that is not an
			// esErpMultiDepartRecibidasQuery.
			this.InitQuery(query as esErpMultiDepartRecibidasQuery);
		}
		#endregion
				
		public virtual ErpMultiDepartRecibidas DetachEntity(ErpMultiDepartRecibidas entity)
		{
			return base.DetachEntity(entity) as ErpMultiDepartRecibidas;
		}
		
		public virtual ErpMultiDepartRecibidas AttachEntity(ErpMultiDepartRecibidas entity)
		{
			return base.AttachEntity(entity) as ErpMultiDepartRecibidas;
		}
		
		public virtual void Combine(ErpMultiDepartRecibidasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer so callers get the typed entity. The as cast gives null for any
		/// other type.
		/// </summary>
		new public ErpMultiDepartRecibidas this[int index]
		{
			get
			{
				return base[index] as ErpMultiDepartRecibidas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpMultiDepartRecibidas);
		}
	}
}
