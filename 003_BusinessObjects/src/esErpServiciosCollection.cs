/*
 * Typed collection of ErpServicios entities over EntitySpaces. A query handed to HookupQuery is
 * wired by InitQuery, so loaded rows fill this collection through OnQueryLoaded, which reports
 * whether any row arrived. The indexer and the attach/detach helpers cast base results to
 * ErpServicios.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	
	[Serializable]
	abstract public class esErpServiciosCollection : esEntityCollection
	{
		public esErpServiciosCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpServiciosCollection";
		}
		
        #region Query Logic
		protected void InitQuery(esErpServiciosQuery query)
        {
            query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(this.OnQueryLoaded);
            query.es.Connection = ((IEntityCollection)this).Connection;
        }
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}
        #endregion

		#region Overridden Properties
        override protected void HookupQuery(esDynamicQuery query)
        {
            // Only an esErpServiciosQuery is expected here. The cast uses as, so any other query
            // type reaches InitQuery as null.
            this.InitQuery(query as esErpServiciosQuery);
        }
        #endregion
		
		#region IEnumerable<ErpServicios> Members

		
		public new ErpServicios this[int index]
		{
			get
			{
                // as yields null rather than throwing when the stored item is not an ErpServicios.
                return base[index] as ErpServicios;
			}
		}

        #endregion
		
		#region Housekeeping methods
		virtual public ErpServicios DetachEntity(ErpServicios entity)
		{
            return base.DetachEntity(entity) as ErpServicios;
		}
		
		virtual public ErpServicios AttachEntity(ErpServicios entity)
		{
            return base.AttachEntity(entity) as ErpServicios;
		}
		
		virtual public void Combine(ErpServiciosCollection collection)
		{
            base.Combine(collection);
		}       
		        
        public override System.Type GetEntityType()
        {
            return typeof(ErpServicios);
        }
        
        #endregion
	}	
}
