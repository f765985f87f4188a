/*
 * Typed base collection for ErpVistaDependientesComisiones entities, built on EntitySpaces'
 * esEntityCollection. When the base class hooks up a query, InitQuery gives it this collection's
 * connection and routes its loaded DataTable to OnQueryLoaded. OnQueryLoaded fills the collection
 * from those rows. The remaining members narrow base results to the concrete entity type.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDependientesComisionesCollection : esEntityCollection
	{
		public esErpVistaDependientesComisionesCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpVistaDependientesComisionesCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpVistaDependientesComisionesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query runs on the same connection as the collection instead of its own default.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports whether the load produced any rows, so an empty result yields false.
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The query must be an esErpVistaDependientesComisionesQuery. With any other type the `as`
		/// cast gives null, and InitQuery then fails when it dereferences it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaDependientesComisionesQuery);
		}
		#endregion
			
		public virtual ErpVistaDependientesComisiones DetachEntity(ErpVistaDependientesComisiones entity)
		{
			return base.DetachEntity(entity) as ErpVistaDependientesComisiones;
		}
		
		public virtual ErpVistaDependientesComisiones AttachEntity(ErpVistaDependientesComisiones entity)
		{
			return base.AttachEntity(entity) as ErpVistaDependientesComisiones;
		}
		
		public virtual void Combine(ErpVistaDependientesComisionesCollection collection)
		{
			base.Combine(collection);
		}
		
		public ErpVistaDependientesComisiones this[int index]
		{
			get { return base[index] as ErpVistaDependientesComisiones; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaDependientesComisiones);
		}
	}
}
