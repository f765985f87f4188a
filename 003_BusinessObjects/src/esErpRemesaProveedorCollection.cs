using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{

	
	/// <summary>
	/// Abstract base for supplier-remittance collections, with typed access to its
	/// ErpRemesaProveedor entities.
	/// </summary>
	[Serializable]
	abstract public class esErpRemesaProveedorCollection : esEntityCollection
	{

	
		#region Query Logic
		
		protected void InitQuery(esErpRemesaProveedorQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Replaces the collection's contents with the loaded table and reports true only if at
		/// least one row came back.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
			
		}
		
		#endregion
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// If the query is not an esErpRemesaProveedorQuery, the "as" cast gives null and
			// InitQuery throws NullReferenceException.
			this.InitQuery(query as esErpRemesaProveedorQuery);
		}
		
		public esErpRemesaProveedorCollection()
		{
		}
		
		#region ArrayList Functionality
		
		
		/// <summary>
		/// Detaches the requested entity from the collection.
		/// </summary>
		/// <param name="entity">Object of type one of the Business Objects contained in the collection.</param>
		/// <returns>A reference to the passed in entity.</returns>
		public virtual ErpRemesaProveedor DetachEntity(ErpRemesaProveedor entity)
		{
			return base.DetachEntity(entity) as ErpRemesaProveedor;
		}

		/// <summary>
		/// Attaches an entity from the collection.
		/// </summary>
		/// <param name="entity">Object of type that inherits from esEntity.</param>
		/// <returns>A reference to the passed in entity.</returns>
		public virtual ErpRemesaProveedor AttachEntity(ErpRemesaProveedor entity)
		{
			return base.AttachEntity(entity) as ErpRemesaProveedor;
		}

		/// <summary>
		/// Combines a collection into this collection. Any entities within the collection that are not in the current collection will be attached.
		/// </summary>
		/// <param name="collection">Collection containing entities to combine.</param>
		public virtual void Combine(ErpRemesaProveedorCollection collection)
		{
			// Only entities not already in this collection are attached.
			base.Combine(collection);
		}
		
		/// <returns>ErpRemesaProveedor</returns>
		public new ErpRemesaProveedor this[int index]
		{
			get
			{
				// Uses "as", so an element of another type reads as null.
				return base[index] as ErpRemesaProveedor;
			}
		}
		#endregion		
		
		public override Type GetEntityType()
		{
			return typeof(ErpRemesaProveedor);
		}

		
		override protected string GetCollectionName()
		{
			return "ErpRemesaProveedorCollection";
		}		
	}
}
