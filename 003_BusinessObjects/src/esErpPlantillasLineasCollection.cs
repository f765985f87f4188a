/*
 * Abstract typed collection for ErpPlantillasLineas. Dynamic queries are hooked so that their
 * loaded table fills the collection, and the base indexer and the attach, detach and combine
 * members are narrowed to the line types.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlantillasLineasCollection : esEntityCollection
	{
		public esErpPlantillasLineasCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpPlantillasLineasCollection";
		}
		
		#region Protected: Query/Load Hooks
		
		protected void InitQuery(esErpPlantillasLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Loads run on the collection's own connection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports whether the result had any rows; an empty table gives false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query) 
		{
			// Casts the general query to this table's query type before wiring its load delegate.
			this.InitQuery(query as esErpPlantillasLineasQuery);
		}

		#endregion
		
		public virtual ErpPlantillasLineas DetachEntity(ErpPlantillasLineas entity)
		{
			return base.DetachEntity(entity) as ErpPlantillasLineas;
		}
		
		public virtual ErpPlantillasLineas AttachEntity(ErpPlantillasLineas entity)
		{
			return base.AttachEntity(entity) as ErpPlantillasLineas;
		}
		
		public virtual void Combine(ErpPlantillasLineasCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpPlantillasLineas this[int index]
		{
			get
			{
				// Returns null for an item that is not an ErpPlantillasLineas.
				return base[index] as ErpPlantillasLineas;
			}
		}
		
		public override Type GetEntityType()
		{
			// The entity type the base collection instantiates for each row.
			return typeof(ErpPlantillasLineas);
		}
	}
}
