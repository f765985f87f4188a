using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaSeleccionPiezasCollection : esEntityCollection
	{
		public esErpVistaSeleccionPiezasCollection()
		{

		}
		
		#region Housekeeping methods
		
		/// <summary>
		/// Collection name used by the base class, for example in serialization.
		/// </summary>
		override protected string GetCollectionName()
		{
			return "ErpVistaSeleccionPiezasCollection";
		}			

		/// <summary>
		/// Wires the query so loaded rows populate this collection, and shares this collection's
		/// connection with it.
		/// </summary>
		protected void InitQuery(esErpVistaSeleccionPiezasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Returns true only when at least one row was loaded; an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);			
			return (this.RowCount > 0) ? true : false;
		}		

		/// <summary>
		/// Cast with as: a query of another type passes null, which InitQuery then dereferences.
		/// </summary>
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaSeleccionPiezasQuery);
		}
		#endregion
		
		#region IEnumerable< ErpVistaSeleccionPiezas> Members
		
		/// <summary>
		/// Detaches an entity from this collection.
	    /// </summary>
		/// <param name="entity">Entity to detach</param>
		/// <returns>The detached entity</returns>
		public virtual ErpVistaSeleccionPiezas DetachEntity(ErpVistaSeleccionPiezas entity)
		{		
			// Returns null if the base returns an entity of another type.
			return base.DetachEntity(entity) as ErpVistaSeleccionPiezas;
		}		

		/// <summary>
		/// Attaches an already loaded entity to this collection.
		/// </summary>
		/// <param name="entity">Entity to attach</param>
		public virtual ErpVistaSeleccionPiezas AttachEntity(ErpVistaSeleccionPiezas entity)
		{
			return base.AttachEntity(entity) as ErpVistaSeleccionPiezas;
		}
		
		/// <summary>
	    /// Combines this collection with another one.
	    /// </summary>
		virtual public void Combine(ErpVistaSeleccionPiezasCollection collection)
		{			
			base.Combine(collection);	
		}
	
		/// <summary>
		/// Direct access to the underlying list.
		/// </summary>
		public ErpVistaSeleccionPiezas this[int index] 
		{
			get
			{
				return base[index] as ErpVistaSeleccionPiezas;
			}
		}

        /// <summary>
        /// Returns the type of entity in this collection
        /// </summary>
        /// <returns>The type of entity in this collection</returns> 
		public override Type GetEntityType()
		{
			return typeof(ErpVistaSeleccionPiezas);
		}
				
		#endregion
	}
}
