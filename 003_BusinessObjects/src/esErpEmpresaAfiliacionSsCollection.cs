/*
 * Base collection of ErpEmpresaAfiliacionSs entities. A query passed to HookupQuery loads its rows
 * into the collection through OnQueryLoaded, and the attach, detach, combine and indexer members
 * narrow base results to the typed entity with as.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEmpresaAfiliacionSsCollection : esEntityCollection
	{
		public esErpEmpresaAfiliacionSsCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpEmpresaAfiliacionSsCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpEmpresaAfiliacionSsQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded; any number of rows is accepted, unlike
			// the single-row entity.
			return this.RowCount > 0 ? true : false;	
		}		
		#endregion
	
		#region Overrides
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects an esErpEmpresaAfiliacionSsQuery; for any other query type, the as cast
			// hands null to InitQuery.
			this.InitQuery(query as esErpEmpresaAfiliacionSsQuery);
		}
		#endregion
			
		#region Methods (1) 

		public virtual ErpEmpresaAfiliacionSs DetachEntity(ErpEmpresaAfiliacionSs entity)
		{
			return base.DetachEntity(entity) as ErpEmpresaAfiliacionSs;
		}
		
		public virtual ErpEmpresaAfiliacionSs AttachEntity(ErpEmpresaAfiliacionSs entity)
		{
			return base.AttachEntity(entity) as ErpEmpresaAfiliacionSs;
		}
		
		public virtual void Combine(ErpEmpresaAfiliacionSsCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpEmpresaAfiliacionSs this[int index]
		{
			get
			{
				return base[index] as ErpEmpresaAfiliacionSs;
			}
		}
		#endregion

		public override Type GetEntityType()
		{
			return typeof(ErpEmpresaAfiliacionSs);
		}
	}
}
