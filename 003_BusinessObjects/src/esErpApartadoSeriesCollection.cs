/*
 * Base collection of ErpApartadoSeries entities. InitQuery ties a query to this collection's load
 * callback and connection, OnQueryLoaded fills the collection from the returned table, and the
 * remaining members wrap base calls with typed casts.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
					
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpApartadoSeriesCollection : esEntityCollection
	{
		public esErpApartadoSeriesCollection()
		{

		}

		#region Query Logic
		
		protected override string GetCollectionName()
		{
            return "ErpApartadoSeriesCollection";
		}	

		protected void InitQuery(esErpApartadoSeriesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded, so an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The base hands over an untyped query, which is cast here so it is wired like one
			// created through InitQuery.
			this.InitQuery(query as esErpApartadoSeriesQuery);
		}
		
		#endregion
				
		virtual public ErpApartadoSeries DetachEntity(ErpApartadoSeries entity)
		{
			return base.DetachEntity(entity) as ErpApartadoSeries;
		}
		
		virtual public ErpApartadoSeries AttachEntity(ErpApartadoSeries entity)
		{
			return base.AttachEntity(entity) as ErpApartadoSeries;
		}
		
		virtual public void Combine(ErpApartadoSeriesCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpApartadoSeries this[int index]
		{
            // The as cast yields null for an element that is not an ErpApartadoSeries instead of
            // throwing.
            get { return base[index] as ErpApartadoSeries; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpApartadoSeries);
		}

	}
}
