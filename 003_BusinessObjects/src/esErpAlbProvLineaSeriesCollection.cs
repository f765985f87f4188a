/*
 * Typed collection of ErpAlbProvLineaSeries entities. A query hooked up through HookupQuery gets
 * this collection's connection and a load delegate that fills the collection from the returned
 * table. The accessors cast results from the base collection to ErpAlbProvLineaSeries.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAlbProvLineaSeriesCollection : esEntityCollection
	{
		public esErpAlbProvLineaSeriesCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpAlbProvLineaSeriesCollection";
		}

		#region Protected Query Methods

		protected void InitQuery(esErpAlbProvLineaSeriesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result table yields false, so a load that matches nothing reports failure.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Uses an as cast, so a query of any other type reaches InitQuery as null.
			this.InitQuery(query as esErpAlbProvLineaSeriesQuery);
		}

		#endregion
		
		virtual public ErpAlbProvLineaSeries DetachEntity(ErpAlbProvLineaSeries entity)
		{
			return base.DetachEntity(entity) as ErpAlbProvLineaSeries;
		}
		
		virtual public ErpAlbProvLineaSeries AttachEntity(ErpAlbProvLineaSeries entity)
		{
			return base.AttachEntity(entity) as ErpAlbProvLineaSeries;
		}
		
		virtual public void Combine(ErpAlbProvLineaSeriesCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpAlbProvLineaSeries this[int index]
		{
			get
			{
				return base[index] as ErpAlbProvLineaSeries;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpAlbProvLineaSeries);
		}
	}
}
