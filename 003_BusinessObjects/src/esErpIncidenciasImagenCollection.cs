/*
 * Abstract base for a collection of ErpIncidenciasImagen entities. HookupQuery passes a query to
 * InitQuery, which sets the collection's connection and sends the loaded table through
 * OnQueryLoaded into PopulateCollection. A load reports true only when at least one row arrives.
 * The typed members cast base results back to ErpIncidenciasImagen.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{ 
	/// <summary>
	/// Encapsulates the 'ERP_INCIDENCIAS_IMAGEN' table
	/// </summary>

	[Serializable]
	abstract public class esErpIncidenciasImagenCollection : esEntityCollection
	{
		public esErpIncidenciasImagenCollection()
		{

		}

        protected override string GetCollectionName()
        {
            return "ErpIncidenciasImagenCollection";
        }
		
		#region Query Logic
        protected void InitQuery(esErpIncidenciasImagenQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }
		
        protected bool OnQueryLoaded(DataTable table)
        {
			this.PopulateCollection(table);
			// An empty result gives false; unlike the single entity's load, there is no upper
			// limit on rows.
			return this.RowCount > 0 ? true : false;
        }
		
		protected override void HookupQuery(esDynamicQuery query)
        {
			// The as cast gives null for a query of another type, and InitQuery then fails when it
			// dereferences it.
			this.InitQuery(query as esErpIncidenciasImagenQuery);
        }
		#endregion
				
		#region Methods that return a DetachEntityCollection
		
		public virtual ErpIncidenciasImagen DetachEntity(ErpIncidenciasImagen entity)
		{
			return base.DetachEntity(entity) as ErpIncidenciasImagen;
		}
		
		public virtual ErpIncidenciasImagen AttachEntity(ErpIncidenciasImagen entity)
		{
			return base.AttachEntity(entity) as ErpIncidenciasImagen;
		}
		
		public virtual void Combine(ErpIncidenciasImagenCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpIncidenciasImagen this[int index]
		{
			get
			{
				// Hides the base indexer so it returns the typed entity; an item of another type
				// comes back as null.
				return base[index] as ErpIncidenciasImagen;
			}
		}
		#endregion
	
		#region GetEntityType
		/// <summary>
		/// Returns the EntityType to the base class for entity creation in the base class.
		/// </summary>
		/// <returns></returns>
		public override Type GetEntityType()
		{
			return typeof(ErpIncidenciasImagen);
		}
		#endregion
	}
}
