/*
 * Base for a collection of ErpVistaVidaLote entities. A query is hooked to the collection so that
 * its loaded table fills the collection. Typed wrappers over the base indexer and the attach,
 * detach and combine calls return ErpVistaVidaLote instead of the generic entity type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaVidaLoteCollection : esEntityCollection
	{
		public esErpVistaVidaLoteCollection()
		{

		}		
		
		protected override string GetCollectionName()
		{	
			return "ErpVistaVidaLoteCollection";
		}			
		
		#region Protected Query Methods
	
		protected void InitQuery(esErpVistaVidaLoteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Unlike the single entity, any number of rows is accepted. It returns true when at least
		/// one row was loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);			
			return (this.RowCount > 0) ? true : false;
		}	
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The query must be an esErpVistaVidaLoteQuery. With any other type the as-cast gives
			// null, and InitQuery fails with NullReferenceException on its first line.
			this.InitQuery(query as esErpVistaVidaLoteQuery);	
		}
		
		#endregion



		#region Detach/AttachEntity Methods

		/// <summary>
		/// Detaches the specified entity from the collection.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual ErpVistaVidaLote DetachEntity(ErpVistaVidaLote entity)
		{
			return base.DetachEntity(entity) as ErpVistaVidaLote;
		}
		
		/// <summary>
		/// Attaches the specified entity to the collection.
		/// </summary>
		/// <param name="entity">The entity.</param>	
		public virtual ErpVistaVidaLote AttachEntity(ErpVistaVidaLote entity)
		{
			return base.AttachEntity(entity) as ErpVistaVidaLote;
		}
		
		#endregion
		


		#region Combine Method
	    /// <summary>
		/// Combines the specified collection with this one.
		/// </summary>
		public virtual void Combine(ErpVistaVidaLoteCollection collection)
		{
			base.Combine(collection);
		}
		#endregion

		new public ErpVistaVidaLote this[int index]
		{
			// The as-cast returns null rather than throwing if the element is not an
			// ErpVistaVidaLote.
			get { return base[index] as ErpVistaVidaLote; }
		}
		
		public override Type GetEntityType()
		{
			// Reports ErpVistaVidaLote as the element type to the base collection.
			return typeof(ErpVistaVidaLote);
		}
	}
}
