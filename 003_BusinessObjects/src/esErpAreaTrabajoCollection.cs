/*
 * Abstract base for ErpAreaTrabajoCollection. It names the collection and wires each query so that
 * its results populate this collection over the collection's own connection. It also supplies
 * typed wrappers for detach, attach, combine, indexing and the entity type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAreaTrabajoCollection : esEntityCollection
	{
		public esErpAreaTrabajoCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpAreaTrabajoCollection";
		}
		#region Query Logic
		protected void InitQuery(esErpAreaTrabajoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and returns true only when RowCount is above
		/// zero afterwards, so an empty result reads as false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The query must be an esErpAreaTrabajoQuery: any other type becomes null through the
			// as-cast, and InitQuery then throws when it sets OnLoadDelegate.
			this.InitQuery(query as esErpAreaTrabajoQuery);
		}
		#endregion
		
		#region Strongly-Typed Methods
		
		public virtual ErpAreaTrabajo DetachEntity(ErpAreaTrabajo entity)
		{
			return base.DetachEntity(entity) as ErpAreaTrabajo;
		}
	
		public virtual ErpAreaTrabajo AttachEntity(ErpAreaTrabajo entity)
		{
			return base.AttachEntity(entity) as ErpAreaTrabajo;
		}
		
	    public virtual void Combine(ErpAreaTrabajoCollection collection)
		{
			base.Combine(collection);
		}
		
	    new public ErpAreaTrabajo this[int index]
		{
			get
			{
				return base[index] as ErpAreaTrabajo;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpAreaTrabajo);
		}
		#endregion
	}
}
