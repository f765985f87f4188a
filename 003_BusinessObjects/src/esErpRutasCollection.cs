using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Base collection for ERP_RUTAS rows, keeping typed access in one place.
	/// </summary>
	[Serializable]
	public abstract class esErpRutasCollection : esEntityCollection
	{
		public esErpRutasCollection()
		{

		}	
		
		protected override string GetCollectionName()
		{
			return "ErpRutasCollection";
		}

		#region Query Logic
		/// <summary>
		/// Used internally by DynamicEntity for Dynamic Query support.
		/// </summary>
		/// <param name="query">A ErpRutasQuery object.</param>
		protected void InitQuery(esErpRutasQuery query)
		{
			// Loading a query fills this collection through OnQueryLoaded, using the collection's
			// connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// This method is an event that is raised by the ErpRutasQuery object.
		/// It indicates to this collection to load itself based on the criteria
		/// specified in the query that is passed in via DataTable parameter. 
		/// </summary>
		/// <param name="sender">A ErpRutasQuery object.</param>
		/// <param name="table">A data table that should be filled.</param>
		/// <returns>Returns true if the query will retrieve records; returns false if the query is dervived from a table with no rows.</returns>
		protected bool OnQueryLoaded(DataTable table)
		{
			// Returns false when the query found no rows, leaving the collection empty.
			this.PopulateCollection(table);
            return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Used internally by DynamicEntity's Dynamic Query API 
		/// Sets the ErpRutasQuery instance for the collection.
		/// </summary>
		/// <param name="query">A ErpRutasQuery object.</param>
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null here and InitQuery fails on it.
			this.InitQuery(query as esErpRutasQuery);
		}
		#endregion
		
		#region Entity Detaching/Attaching
		/// <summary>
		/// Detaches the passed in entity.
		/// </summary>
		/// <param name="entity">A ErpRutas instance.</param>
		/// <returns>Returns the detached ErpRutas.</returns>
		public virtual ErpRutas DetachEntity(ErpRutas entity)
		{
			// Returns null if the detached entity is not an ErpRutas.
			return base.DetachEntity(entity) as ErpRutas;
		}	
		
		/// <summary>
		/// Attaches the passed in entity.
		/// </summary>
		/// <param name="entity">A ErpRutas instance.</param>
		/// <returns>Returns the attached ErpRutas.</returns>
		public virtual ErpRutas AttachEntity(ErpRutas entity)
		{
			return base.AttachEntity(entity) as ErpRutas;
		}
		
		/// <summary>
		/// Merges the passed in collection.
		/// </summary>
		public virtual void Combine(ErpRutasCollection collection)
		{
			// Appends the entities of the given collection to this one.
			base.Combine(collection);
		}
   
        /// <summary>
        /// Hides the untyped base indexer; null is returned for items of another type.
        /// </summary>
        new public ErpRutas this[int index]
        {
            get
            {
                return base[index] as ErpRutas;
            }
        }
		#endregion
        
        public override Type GetEntityType()
        {
			return typeof(ErpRutas);
		}
	}
}
