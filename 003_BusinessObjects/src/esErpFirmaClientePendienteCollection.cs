/*
 * Typed collection of ErpFirmaClientePendiente entities on top of the EntitySpaces base
 * collection. Queries are wired to the collection so that their loaded table fills it, and the
 * typed members cast the base results.
 */
using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFirmaClientePendienteCollection : esEntityCollection
	{
		public esErpFirmaClientePendienteCollection()
		{

		}
	
		#region Query Logic
		protected void InitQuery(esErpFirmaClientePendienteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected override string GetCollectionName()
		{
			return "ErpFirmaClientePendienteCollection";
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when at least one row was loaded.
			return (this.RowCount > 0);
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The "as" cast yields null for a query of another type, and InitQuery then fails on
			// it.
			this.InitQuery(query as esErpFirmaClientePendienteQuery);
		}
		#endregion
				
		#region Public Custom Behavior	
		
		public virtual ErpFirmaClientePendiente DetachEntity(ErpFirmaClientePendiente entity)
		{
			// The "as" cast returns null if the base hands back an entity of another type.
			return base.DetachEntity(entity) as ErpFirmaClientePendiente;
		}
		
		public virtual ErpFirmaClientePendiente AttachEntity(ErpFirmaClientePendiente entity)
		{
			return base.AttachEntity(entity) as ErpFirmaClientePendiente;
		}
		
		public virtual void Combine(ErpFirmaClientePendienteCollection collection)
		{
			base.Combine(collection);
		}
				
		new public ErpFirmaClientePendiente this[int index]
		{
			get
			{
				// Casts the base item, giving null for an element that is not an
				// ErpFirmaClientePendiente.
				return base[index] as ErpFirmaClientePendiente;
			}
		}
		
		public override Type GetEntityType()
        { 
            return typeof(ErpFirmaClientePendiente); 
        }

		#endregion
	}
}
