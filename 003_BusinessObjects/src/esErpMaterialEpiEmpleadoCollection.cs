using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Base collection for assignment rows; the loader marks success only when at least one row
	/// comes back.
	/// </summary>
	[Serializable]
	abstract public class esErpMaterialEpiEmpleadoCollection : esEntityCollection
	{
		public esErpMaterialEpiEmpleadoCollection() {}
	
		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpMaterialEpiEmpleadoCollection";
		}
	
		protected void InitQuery(esErpMaterialEpiEmpleadoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			// Empty results return false, so callers can treat false as "no rows" rather than as
			// an error.
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Lets queries attached elsewhere, as in the foreign-key load, route their results into
		/// this collection.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
{
			InitQuery(query as esErpMaterialEpiEmpleadoQuery);
}
		#endregion
		
		#region Casting Methods
		
	   
    	
		
		/// <summary>
		/// Detaches the entity object (if it exists) from the collection
		/// </summary>
		/// <returns>Returns null if no match was found</returns>
		public virtual ErpMaterialEpiEmpleado DetachEntity(ErpMaterialEpiEmpleado entity)
		{
			// Null when the entity is not in this collection.
			return base.DetachEntity(entity) as ErpMaterialEpiEmpleado;
		}
		
		/// <summary>
		/// Attaches the entity object to the collection
		/// </summary>
		public virtual ErpMaterialEpiEmpleado AttachEntity(ErpMaterialEpiEmpleado entity)
		{
			return base.AttachEntity(entity) as ErpMaterialEpiEmpleado;
		}
		
		/// <summary>
		/// Combines data from the source ErpMaterialEpiEmpleadoCollection into the current collection object
		/// </summary>
		public virtual void Combine(ErpMaterialEpiEmpleadoCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpMaterialEpiEmpleado this[int index]
		{
			get
			{
				return base[index] as ErpMaterialEpiEmpleado;
			}
		}
		#endregion

		
		
		#region GetEntityType
		
		public override Type GetEntityType()
		{
			return typeof(ErpMaterialEpiEmpleado);
		}
		
		#endregion
	}
}
