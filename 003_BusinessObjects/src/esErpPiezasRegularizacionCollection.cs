/*
 * Provides the typed base for ErpPiezasRegularizacion collections. It casts the results of the
 * base collection members to that entity type and wires queries so that loaded tables populate
 * this collection.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpPiezasRegularizacionCollection : esEntityCollection
	{
		public esErpPiezasRegularizacionCollection()
		{
		}

		#region Overridden Properties	
		protected override string GetCollectionName()
		{
			return "ErpPiezasRegularizacionCollection";
		}			
		
		#endregion	
	
		#region Query Logic
		protected void InitQuery(esErpPiezasRegularizacionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// The collection is filled from the table, and the method reports true only when at least
		/// one row arrived.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The `as` cast yields null for a query of another type, which InitQuery then
		/// dereferences.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPiezasRegularizacionQuery);
		}
		#endregion
				
		#region Casting Methods
			
		new public virtual ErpPiezasRegularizacion DetachEntity(ErpPiezasRegularizacion entity)
		{
			return base.DetachEntity(entity) as ErpPiezasRegularizacion;
		}
		
		new public virtual ErpPiezasRegularizacion AttachEntity(ErpPiezasRegularizacion entity)
		{
			return base.AttachEntity(entity) as ErpPiezasRegularizacion;
		}
		
		public virtual void Combine(ErpPiezasRegularizacionCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// An element of another type comes back as null through the `as` cast.
		/// </summary>
		new public ErpPiezasRegularizacion this[int index]
		{
			get
			{
				return base[index] as ErpPiezasRegularizacion;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPiezasRegularizacion);
		}
		#endregion
	}
}
