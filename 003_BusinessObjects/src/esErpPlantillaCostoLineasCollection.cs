/*
 * Typed EntitySpaces collection base for ErpPlantillaCostoLineas entities. A query hooked up to it
 * runs on the collection's connection and, once loaded, fills the collection from the returned
 * DataTable. Attach, detach and the indexer cast base results with `as`, so they return null for
 * items of another type.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlantillaCostoLineasCollection : esEntityCollection
	{
		public esErpPlantillaCostoLineasCollection() {}

		protected override string GetCollectionName()
		{
		    return "ErpPlantillaCostoLineasCollection";
		}

		#region Query Logic		
		protected void InitQuery(esErpPlantillaCostoLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Copying the connection makes the query run on the same connection as the collection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		#endregion
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only if loading produced at least one row, so an empty table gives
			// false.
			return (this.RowCount > 0);
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null here, and InitQuery would then throw when it
			// sets the delegate.
			this.InitQuery(query as esErpPlantillaCostoLineasQuery);
		}

		#region IEnumerable<ErpPlantillaCostoLineas> Members

		public virtual new ErpPlantillaCostoLineas DetachEntity(ErpPlantillaCostoLineas entity)
		{
			return base.DetachEntity(entity) as ErpPlantillaCostoLineas;
		}
		
		public virtual new ErpPlantillaCostoLineas AttachEntity(ErpPlantillaCostoLineas entity)
		{
			return base.AttachEntity(entity) as ErpPlantillaCostoLineas;
		}
		
		public virtual void Combine(ErpPlantillaCostoLineasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpPlantillaCostoLineas this[int index]
		{
			get
			{
				return base[index] as ErpPlantillaCostoLineas;
			}
		}		

		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpPlantillaCostoLineas);
		}
	}
}
