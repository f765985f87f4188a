using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Base collection for ERP_PARTE_ALBARAN rows. Query loads are routed back into this collection
	/// through InitQuery.
	/// </summary>
	[Serializable]
	abstract public class esErpParteAlbaranCollection : esEntityCollection
	{
		public esErpParteAlbaranCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpParteAlbaranCollection";
		}

		#region Housekeeping methods		
		protected void InitQuery(esErpParteAlbaranQuery query)
		{
			// When a query loads, its DataTable is passed to OnQueryLoaded, which fills this
			// collection rather than the query.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query shares the collection's connection so that both hit the same database.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns false for an empty result, so Load() reports whether any rows were found.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            return this.RowCount > 0;
        }
			
		protected override void HookupQuery(esDynamicQuery query)
		{
			// If the query is not an esErpParteAlbaranQuery, the cast yields null and InitQuery
			// throws NullReferenceException.
			this.InitQuery(query as esErpParteAlbaranQuery);
		}
		#endregion
			

		
		// -------------------------------------
		///  <summary>
		///  De-Attaches an ErpParteAlbaran from the current collection when contained. 
		///  </summary>
		// -------------------------------------
		public virtual ErpParteAlbaran DetachEntity(ErpParteAlbaran entity)
		{
			return base.DetachEntity(entity) as ErpParteAlbaran;
		}
		
		// -------------------------------------
		/// <summary>
		/// Attaches an ErpParteAlbaran object to the current collection.
		/// </summary>
		// -------------------------------------
		public virtual ErpParteAlbaran AttachEntity(ErpParteAlbaran entity)
		{
			return base.AttachEntity(entity) as ErpParteAlbaran;
		}
		
		// -------------------------------------
		/// <summary>
		/// Loads the current collection based on the existing filter from another collection.
		/// The current collection is COPIED from the existing one.
        /// Entities are SHARED between each collection.
		/// </summary>
		// -------------------------------------
		public virtual void Combine(ErpParteAlbaranCollection collection)
		{
			base.Combine(collection);
		}

		new public ErpParteAlbaran this[int index]
		{
			get
			{
				// Returns null if the element at index is not an ErpParteAlbaran.
				return base[index] as ErpParteAlbaran;
			}
		}
		
		override public Type GetEntityType()
		{
			return typeof(ErpParteAlbaran);
		}
	}
}
