/*
 * Provides a typed EntitySpaces collection base for ErpVistaIncidenciasPartes. It hooks each query
 * up to fill this collection through a load callback and narrows the inherited indexer, attach,
 * detach and entity-type members to that entity type.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates a collection of ErpVistaIncidenciasPartes objects.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaIncidenciasPartesCollection : esEntityCollection
	{
		public esErpVistaIncidenciasPartesCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpVistaIncidenciasPartesCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaIncidenciasPartesQuery query)
		{
			// Setting the delegate makes a query load its rows into this collection. Copying the
			// connection makes the query run on the same connection as the collection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when the table produced at least one row, so an empty result
			// reports false.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// If the query is not an esErpVistaIncidenciasPartesQuery, the as-cast yields null,
			// and InitQuery then throws a NullReferenceException when it assigns OnLoadDelegate.
			this.InitQuery(query as esErpVistaIncidenciasPartesQuery);
		}
		#endregion

		#region Indexers

		public BusinessObjects.ErpVistaIncidenciasPartes this[int index]
		{
			// The as-cast returns null, not an exception, when the stored item is not an
			// ErpVistaIncidenciasPartes.
			get { return base[index] as BusinessObjects.ErpVistaIncidenciasPartes; }
		}
		#endregion
		
		#region Methods

		public virtual ErpVistaIncidenciasPartes DetachEntity(ErpVistaIncidenciasPartes entity)
		{
			return base.DetachEntity(entity) as ErpVistaIncidenciasPartes;
		}
		
		public virtual ErpVistaIncidenciasPartes AttachEntity(ErpVistaIncidenciasPartes entity)
		{
			return base.AttachEntity(entity) as ErpVistaIncidenciasPartes;
		}
		
		public virtual void Combine(ErpVistaIncidenciasPartesCollection collection)
		{
			base.Combine(collection);
		}
		
		#endregion

        #region ICollectionable Members

        public override System.Type GetEntityType()
        {
            return typeof(ErpVistaIncidenciasPartes);
        }
        #endregion
	}
}
