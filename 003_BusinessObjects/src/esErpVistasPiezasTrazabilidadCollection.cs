using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;


namespace BusinessObjects
{
	/// <summary>
	/// Base collection for piece traceability rows; the typed members below narrow the base members
	/// to that entity.
	/// </summary>
	[Serializable]
	abstract public class esErpVistasPiezasTrazabilidadCollection : esEntityCollection
	{
		public esErpVistasPiezasTrazabilidadCollection()
		{

		}
		
		#region Housekeeping methods
		
		override protected string GetCollectionName()
		{
			return "ErpVistasPiezasTrazabilidadCollection";
		}			

		/// <summary>
		/// Loaded rows populate this collection, and the query uses this collection's connection.
		/// </summary>
		protected void InitQuery(esErpVistasPiezasTrazabilidadQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Returns true only if the load produced at least one row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);			
			return (this.RowCount > 0) ? true : false;
		}		

		/// <summary>
		/// A query of another type becomes null through the as cast and fails inside InitQuery.
		/// </summary>
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistasPiezasTrazabilidadQuery);
		}
		#endregion
		
		#region IEnumerable< ErpVistasPiezasTrazabilidad> Members
		
		/// <summary>
		/// Detaches an entity from this collection.
	    /// </summary>
		/// <param name="entity">The entity to detach</param>
		/// <returns>The detached entity</returns>
		public virtual ErpVistasPiezasTrazabilidad DetachEntity(ErpVistasPiezasTrazabilidad entity)
		{		
			// Returns null if the base returns an entity of another type.
			return base.DetachEntity(entity) as ErpVistasPiezasTrazabilidad;
		}		

		/// <summary>
		/// Used to attach an entity that has already been loaded to this collection.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>The attached entity</returns>
		public virtual ErpVistasPiezasTrazabilidad AttachEntity(ErpVistasPiezasTrazabilidad entity)
		{
			return base.AttachEntity(entity) as ErpVistasPiezasTrazabilidad;
		}
		
		/// <summary>
	    /// Combines this collection with the one passed in
	    /// </summary>
		virtual public void Combine(ErpVistasPiezasTrazabilidadCollection collection)
		{			
			base.Combine(collection);	
		}
	
		/// <summary>
		/// Direct access to the underlying list.
		/// </summary>
		public ErpVistasPiezasTrazabilidad this[int index] 
		{
			get
			{
				return base[index] as ErpVistasPiezasTrazabilidad;
			}
		}
		
		/// <summary>
	    /// This returns the type of entity in this collection
	    /// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpVistasPiezasTrazabilidad);
		}
				
		#endregion
	}
}
