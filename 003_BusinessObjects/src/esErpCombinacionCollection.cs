/*
 * Base collection of combination entities. Queries wired by InitQuery, directly or through
 * HookupQuery, fill it through PopulateCollection on the collection's connection. The typed
 * members cast base results to ErpCombinacion.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;
	
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCombinacionCollection : esEntityCollection
	{
		public esErpCombinacionCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpCombinacionCollection";
		}
		
		#region Query Logic
				
		protected void InitQuery(esErpCombinacionQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result returns false, so a load that matched nothing reports failure.
			return this.RowCount > 0;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type becomes null here, and InitQuery then throws.
			this.InitQuery(query as esErpCombinacionQuery);
		}
		
		#endregion
				
		virtual public ErpCombinacion DetachEntity(ErpCombinacion entity)
		{
			return base.DetachEntity(entity) as ErpCombinacion;
		}
		
		virtual public ErpCombinacion AttachEntity(ErpCombinacion entity)
		{
			return base.AttachEntity(entity) as ErpCombinacion;
		}
		
		virtual public void Combine(ErpCombinacionCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpCombinacion this[int index]
		{
			get
			{
				// Hides the base indexer; the as cast yields null rather than throwing if the item
				// is not an ErpCombinacion.
				return base[index] as ErpCombinacion;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpCombinacion);
		}
	}
}
