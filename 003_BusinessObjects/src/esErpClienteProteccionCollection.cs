/*
 * Abstract base for collections of ErpClienteProteccion entities. HookupQuery forwards a query to
 * InitQuery, which sets the load callback and copies the collection's connection. OnQueryLoaded
 * then fills the collection from the returned table. The casting members wrap base versions and
 * convert results with `as`.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpClienteProteccionCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpClienteProteccionCollection()
		{
		}
		
		#region Housekeeping methods
		protected override string GetCollectionName()
		{
			return "ErpClienteProteccionCollection";
		}
		#endregion

		#region Query Logic
		protected void InitQuery(esErpClienteProteccionQuery query)
		{
			((esDynamicQuery)query).OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);

			// True only when at least one row was loaded.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
 		    // A query of another type becomes null here, and InitQuery then throws
 		    // NullReferenceException when it assigns the callback.
 		    this.InitQuery(query as esErpClienteProteccionQuery);
		}
		#endregion
		
		#region Casting
		
		public virtual ErpClienteProteccion DetachEntity(ErpClienteProteccion entity)
		{
		    return base.DetachEntity(entity) as ErpClienteProteccion;
		}
		
		public virtual ErpClienteProteccion AttachEntity(ErpClienteProteccion entity)
		{
		    return base.AttachEntity(entity) as ErpClienteProteccion;
		}

		public virtual void Combine(ErpClienteProteccionCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpClienteProteccion this[int index]
		{
			get
			{
				// Returns null if the element at index is not an ErpClienteProteccion.
				return base[index] as ErpClienteProteccion;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpClienteProteccion);
		}	
		#endregion
	}
}
