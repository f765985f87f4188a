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
	/// Base collection for ErpPartesAviso rows. It is wired the same way as the ErpParteAlbaran
	/// collection.
	/// </summary>
	[Serializable]
	abstract public class esErpPartesAvisoCollection : esEntityCollection
	{
		public esErpPartesAvisoCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpPartesAvisoCollection";
		}

		#region Housekeeping methods		
		protected void InitQuery(esErpPartesAvisoQuery query)
		{
			// Query results are routed into this collection, and the query uses the collection's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            // An empty result makes Load() return false.
            return this.RowCount > 0;
        }
			
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type casts to null, and InitQuery then throws.
			this.InitQuery(query as esErpPartesAvisoQuery);
		}
		#endregion
			

		
		// -------------------------------------
		///  <summary>
		///  De-Attaches an ErpPartesAviso from the current collection when contained. 
		///  </summary>
		// -------------------------------------
		public virtual ErpPartesAviso DetachEntity(ErpPartesAviso entity)
		{
			return base.DetachEntity(entity) as ErpPartesAviso;
		}
		
		// -------------------------------------
		/// <summary>
		/// Attaches an ErpPartesAviso object to the current collection.
		/// </summary>
		// -------------------------------------
		public virtual ErpPartesAviso AttachEntity(ErpPartesAviso entity)
		{
			return base.AttachEntity(entity) as ErpPartesAviso;
		}
		
		// -------------------------------------
		/// <summary>
		/// Loads the current collection based on the existing filter from another collection.
		/// The current collection is COPIED from the existing one.
        /// Entities are SHARED between each collection.
		/// </summary>
		// -------------------------------------
		public virtual void Combine(ErpPartesAvisoCollection collection)
		{
			base.Combine(collection);
		}

		new public ErpPartesAviso this[int index]
		{
			get
			{
				// Returns null when the item at index is not an ErpPartesAviso.
				return base[index] as ErpPartesAviso;
			}
		}
		
		override public Type GetEntityType()
		{
			return typeof(ErpPartesAviso);
		}
	}
}
