/*
 * Base collection for ErpSeries rows. It provides typed casts over the generic collection methods,
 * and query wiring so that a loaded DataTable fills this collection.
 */
using System;
using System.Data;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
					
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSeriesCollection : esEntityCollection
	{
		#region Constructors
			
		public esErpSeriesCollection()
		{
		}
		#endregion
		
		protected override string GetCollectionName()
		{
			return "ErpSeriesCollection";
		}
		
		#region Housekeeping methods
		#endregion

		#region Save & Update
		#endregion

		#region Table Specified Query Methods

		protected void InitQuery(esErpSeriesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when at least one row was loaded, so an empty result reports false.
			return (this.RowCount > 0) ? true : false;
		}
		#endregion
		
		#region Dynamic Query Hookup
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The generic query is cast to the ErpSeries query type before wiring, using this
			// collection's connection.
			this.InitQuery(query as esErpSeriesQuery);
		}
		
		#endregion
		
		#region Casting Functions
 		/// <summary>
 		/// Each wrapper calls the base method and casts with as, so a null or other-typed result
 		/// comes back as null.
 		/// </summary>
 		public virtual 	ErpSeries DetachEntity(ErpSeries entity)
		{
			return base.DetachEntity(entity) as ErpSeries;
		}

		public virtual ErpSeries AttachEntity(ErpSeries entity)
		{
			return base.AttachEntity(entity) as ErpSeries;
		}

		public virtual void Combine(ErpSeriesCollection collection)
		{
			base.Combine(collection);
		}
		#endregion
		
		#region IEnumerable<ErpSeries> Members

		public ErpSeries this[int index]
		{
			get { return base[index] as ErpSeries; }
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpSeries);
		}
	}
}
