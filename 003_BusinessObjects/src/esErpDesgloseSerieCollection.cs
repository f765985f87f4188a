/*
 * Abstract base for the ErpDesgloseSerie collection. It wires each query to this collection's
 * connection and load callback and fills the collection from the loaded table. It also casts base
 * attach, detach, combine and indexer results to ErpDesgloseSerie.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDesgloseSerieCollection : esEntityCollection
	{
		public esErpDesgloseSerieCollection() {}
	
		protected override string GetCollectionName()
		{
			return "ErpDesgloseSerieCollection";
		}

		#region Query Logic	
		protected void InitQuery(esErpDesgloseSerieQuery query)
		{
			// Sends loaded tables to OnQueryLoaded and runs the query on this collection's
			// connection. This must happen before the query loads.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when at least one row was loaded and false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The query must be an esErpDesgloseSerieQuery. Any other type casts to null before
			// InitQuery uses it.
			this.InitQuery(query as esErpDesgloseSerieQuery);
		}
		#endregion
				
		virtual public ErpDesgloseSerie DetachEntity(ErpDesgloseSerie entity)
		{
			return base.DetachEntity(entity) as ErpDesgloseSerie;
		}
		
		virtual public ErpDesgloseSerie AttachEntity(ErpDesgloseSerie entity)
		{
			return base.AttachEntity(entity) as ErpDesgloseSerie;
		}
		
		virtual public void Combine(ErpDesgloseSerieCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Read-only typed indexer that hides the base one. It yields null if the element is not an
		/// ErpDesgloseSerie.
		/// </summary>
		new public ErpDesgloseSerie this[int index]
		{
			get
			{
				return base[index] as ErpDesgloseSerie;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpDesgloseSerie);
		}
	}
}
