/*
 * Abstract typed collection of ErpPlantillas entities. It hooks dynamic queries so that loaded
 * rows populate the collection, and it narrows the base collection's members to the ErpPlantillas
 * type.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlantillasCollection : esEntityCollection
	{
		public esErpPlantillasCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpPlantillasCollection";
		}
		
		#region Protected: Query/Load Hooks
		
		protected void InitQuery(esErpPlantillasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query runs on the collection's own connection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded; false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query) 
		{
			// The base passes a general esDynamicQuery, which is cast to this table's query type
			// before wiring.
			this.InitQuery(query as esErpPlantillasQuery);
		}

		#endregion
		
		public virtual ErpPlantillas DetachEntity(ErpPlantillas entity)
		{
			return base.DetachEntity(entity) as ErpPlantillas;
		}
		
		public virtual ErpPlantillas AttachEntity(ErpPlantillas entity)
		{
			return base.AttachEntity(entity) as ErpPlantillas;
		}
		
		public virtual void Combine(ErpPlantillasCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpPlantillas this[int index]
		{
			get
			{
				// An item that is not an ErpPlantillas comes back as null through the as cast.
				return base[index] as ErpPlantillas;
			}
		}
		
		public override Type GetEntityType()
		{
			// Tells the base collection which entity type to create for each row.
			return typeof(ErpPlantillas);
		}
	}
}
