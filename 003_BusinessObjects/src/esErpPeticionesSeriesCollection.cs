/*
 * Abstract base for ErpPeticionesSeries collections. InitQuery attaches a query to the collection,
 * and OnQueryLoaded fills the collection from the loaded table, reporting true when any row came
 * back. The remaining members wrap base operations with ErpPeticionesSeries-typed signatures.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPeticionesSeriesCollection : esEntityCollection
	{
		public esErpPeticionesSeriesCollection()
		{
		}

		#region Convenience Methods
		
		protected override string GetCollectionName()
		{
			return "ErpPeticionesSeriesCollection";
		}

		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpPeticionesSeriesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Sets the load callback and the collection's connection; this must happen before the
			// query loads.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The 'as' cast gives null for any other query type, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esErpPeticionesSeriesQuery);
		}
		#endregion
			
		virtual public ErpPeticionesSeries DetachEntity(ErpPeticionesSeries entity)
		{
			return base.DetachEntity(entity) as ErpPeticionesSeries;
		}
		
		virtual public ErpPeticionesSeries AttachEntity(ErpPeticionesSeries entity)
		{
			return base.AttachEntity(entity) as ErpPeticionesSeries;
		}
		
		virtual public void Combine(ErpPeticionesSeriesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; an item of another type comes back as null.
		/// </summary>
		new public ErpPeticionesSeries this[int index]
		{
			get
			{
				return base[index] as ErpPeticionesSeries;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPeticionesSeries);
		}
	}
}
