/*
 * Base for typed collections of ErpConfiCfg, built like the other collection bases. A query is
 * bound to the collection's connection, and its loaded table populates the collection. A load
 * counts as successful only when at least one row arrived.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Xml.Serialization;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;

	[Serializable]
	abstract public class esErpConfiCfgCollection : esEntityCollection
	{
		public esErpConfiCfgCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpConfiCfgCollection";
		}
	
		protected void InitQuery(esErpConfiCfgQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}
	
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpConfiCfgQuery);
		}
		
		public virtual ErpConfiCfg DetachEntity(ErpConfiCfg entity)
		{
			return base.DetachEntity(entity) as ErpConfiCfg;
		}
		
		public virtual ErpConfiCfg AttachEntity(ErpConfiCfg entity)
		{
			return base.AttachEntity(entity) as ErpConfiCfg;
		}
		
		public virtual void Combine(ErpConfiCfgCollection collection)
		{
			base.Combine(collection);
		}
		
		public ErpConfiCfg this[int index] 
		{
			// The as cast gives null for an item that is not an ErpConfiCfg, rather than throwing.
			get { return base[index] as ErpConfiCfg; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpConfiCfg);
		}
	}
}
