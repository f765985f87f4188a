/*
 * Base collection for ErpConfiSeriesVerifactu entities. Queries are bound to OnQueryLoaded and to
 * the collection's connection, and the typed members cast base results to ErpConfiSeriesVerifactu.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpConfiSeriesVerifactuCollection : esEntityCollection
	{
		public esErpConfiSeriesVerifactuCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpConfiSeriesVerifactuCollection";
		}
		
		protected void InitQuery(esErpConfiSeriesVerifactuQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			base.PopulateCollection(table);
			// Populates first, then returns false for an empty table and true when at least one
			// row was loaded.
			return (RowCount > 0?true:false);
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpConfiSeriesVerifactuQuery);
		}

		virtual public ErpConfiSeriesVerifactu DetachEntity(ErpConfiSeriesVerifactu entity)
		{
			return base.DetachEntity(entity) as ErpConfiSeriesVerifactu;
		}
		
		virtual public ErpConfiSeriesVerifactu AttachEntity(ErpConfiSeriesVerifactu entity)
		{
			return base.AttachEntity(entity) as ErpConfiSeriesVerifactu;
		}

		public virtual void Combine(ErpConfiSeriesVerifactuCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer; the as cast gives null instead of throwing for an item of
		/// another type.
		/// </summary>
		new public ErpConfiSeriesVerifactu this[int index]
		{
			get
			{
				return base[index] as ErpConfiSeriesVerifactu;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpConfiSeriesVerifactu);
		}
	}
}
