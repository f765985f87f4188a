/*
 * Base collection for ErpRemesaNomina entities, built like the quality-rule collection. InitQuery
 * and HookupQuery bind a query to OnQueryLoaded and the collection's connection. OnQueryLoaded
 * fills the collection and returns true when at least one row loaded, and the typed members cast
 * base results to ErpRemesaNomina.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpRemesaNominaCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpRemesaNominaCollection()
		{}
	
		
		protected override string GetCollectionName()
		{
			return "ErpRemesaNominaCollection";
		}
	
		protected void InitQuery(esErpRemesaNominaQuery query)
		{
			query.OnLoadDelegate = new EntitySpaces.Interfaces.esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query)
		{
			this.InitQuery(query as esErpRemesaNominaQuery);
		}

		public virtual ErpRemesaNomina DetachEntity(ErpRemesaNomina entity)
		{
			return base.DetachEntity(entity) as ErpRemesaNomina;
		}
		
		public virtual ErpRemesaNomina AttachEntity(ErpRemesaNomina entity)
		{
			return base.AttachEntity(entity) as ErpRemesaNomina;
		}

		public virtual void Combine(ErpRemesaNominaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Read-only typed indexer; the as cast yields null for an item of another type.
		/// </summary>
		public new ErpRemesaNomina this[int index]
		{
			get
			{
				return base[index] as ErpRemesaNomina;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpRemesaNomina);
		}
	}
}
