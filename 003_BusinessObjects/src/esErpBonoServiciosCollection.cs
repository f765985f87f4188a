using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Base collection for service vouchers; it ties the query loader to the collection.
	/// </summary>
	[Serializable]
	abstract public class esErpBonoServiciosCollection : esEntityCollection
	{
		public esErpBonoServiciosCollection()
		{

		}
						
		protected override string GetCollectionName()
		{
			return "ErpBonoServiciosCollection";
		}			
			
		#region Query Logic
		protected void InitQuery(esErpBonoServiciosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
	
		/// <summary>
		/// Returns true only if the load produced at least one row, so an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
	
		/// <summary>
		/// Casts with as, so a query of another type reaches InitQuery as null and fails there.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpBonoServiciosQuery);
		}	
		#endregion
	
		#region Overridden Functions
		
		/// <summary>
		/// Detaches an 'esErpBonoServicios' object from an internal 'DataTable' object so it can be operated on outside of the collections' 'DataTable' object.
		/// </summary>
		/// <param name="entity">An instance of 'esErpBonoServicios'</param>
		public virtual ErpBonoServicios DetachEntity(ErpBonoServicios entity)
		{
			return base.DetachEntity(entity) as ErpBonoServicios;
		}
		
		/// <summary>
		/// Attaches an 'esErpBonoServicios' object to the underlying 'DataTable' object of this collection.
		/// </summary>
		/// <param name="entity">An instance of 'esErpBonoServicios'</param>
		public virtual ErpBonoServicios AttachEntity(ErpBonoServicios entity)
		{
			return base.AttachEntity(entity) as ErpBonoServicios;
		}
		
		/// <summary>
		/// Combines data from an 'ErpBonoServiciosCollection' object into the underlying 'DataTable' in this collection.
		/// </summary>
		/// <param name="collection">An instance of 'ErpBonoServiciosCollection'</param>
		public virtual void Combine(ErpBonoServiciosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; an entity of another type comes back
		/// as null.
		/// </summary>
		new public ErpBonoServicios this[int index]
		{
			get
			{
				return base[index] as ErpBonoServicios;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpBonoServicios);
		}
		#endregion
	}
}
