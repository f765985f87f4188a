/*
 * Abstract EntitySpaces collection base for ErpPlanificacion entities: it wires each dynamic query
 * back to itself so loaded rows fill the collection, and gives typed wrappers over the base
 * attach, detach, combine and indexer members.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlanificacionCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpPlanificacionCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpPlanificacionCollection";
        }

		#region Protected Members

		protected void InitQuery(esErpPlanificacionQuery query)
		{
			// When the query loads, its DataTable is passed to OnQueryLoaded; the query also uses
			// this collection's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((EntitySpaces.Core.IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the load produced at least one row, false on an empty table.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query)
		{
			// A query that is not an esErpPlanificacionQuery becomes null through the as cast, and
			// InitQuery then throws on its first assignment.
			this.InitQuery(query as esErpPlanificacionQuery);
        }
		
		#endregion
		
		#region IEnumerable<ErpPlanificacion> Members

		#region DetachEntity
		
		public virtual ErpPlanificacion DetachEntity(ErpPlanificacion entity)
		{
			return base.DetachEntity(entity) as ErpPlanificacion;
		}

		#endregion
		
        #region AttachEntity
        
        public virtual ErpPlanificacion AttachEntity(ErpPlanificacion entity)
		{
			return base.AttachEntity(entity) as ErpPlanificacion;
		}

		#endregion
		
		#region Combine
		
        public virtual void Combine(ErpPlanificacionCollection collection)
		{
			base.Combine(collection);
		}
		
        new public ErpPlanificacion this[int index]
        {
            get
            {
                // An element that is not an ErpPlanificacion yields null through the as cast.
                return base[index] as ErpPlanificacion;
            }
        }

        public override Type GetEntityType()
        {
            return typeof(ErpPlanificacion);
        }

		#endregion
		
		#endregion

	}
}
