/*
 * Base for typed collections of ErpCombinacionProducto. A query hooked up through HookupQuery or
 * InitQuery runs on the collection's connection, and its loaded table fills the collection. The
 * other members cast base results to the entity type.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Xml.Serialization;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;

	[Serializable]
	abstract public class esErpCombinacionProductoCollection : esEntityCollection
	{
		public esErpCombinacionProductoCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpCombinacionProductoCollection";
		}
	
		protected void InitQuery(esErpCombinacionProductoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when the loaded table gave at least one row, so an empty result
			// returns false.
			return this.RowCount > 0;
		}
	
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpCombinacionProductoQuery);
		}
		
		public virtual ErpCombinacionProducto DetachEntity(ErpCombinacionProducto entity)
		{
			return base.DetachEntity(entity) as ErpCombinacionProducto;
		}
		
		public virtual ErpCombinacionProducto AttachEntity(ErpCombinacionProducto entity)
		{
			return base.AttachEntity(entity) as ErpCombinacionProducto;
		}
		
		public virtual void Combine(ErpCombinacionProductoCollection collection)
		{
			base.Combine(collection);
		}
		
		public ErpCombinacionProducto this[int index] 
		{
			// Returns null rather than throwing when the item at index is not an
			// ErpCombinacionProducto.
			get { return base[index] as ErpCombinacionProducto; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpCombinacionProducto);
		}
	}
}
