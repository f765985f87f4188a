/*
 * Abstract base for collections of ErpAutorizacion entities. InitQuery ties an
 * esErpAutorizacionQuery's load callback and connection to this collection, and HookupQuery
 * applies the same step to queries passed to it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAutorizacionCollection : esEntityCollection
	{
		public esErpAutorizacionCollection()
		{}

		protected override string GetCollectionName()
		{
			return "ErpAutorizacionCollection";
		}		

		#region Query Logic		
		protected void InitQuery(esErpAutorizacionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
		    this.PopulateCollection(table);
			// Loading reports success only when at least one row arrived, so an empty result
			// returns false without error.
			return (this.RowCount > 0) ? true : false;
		}		

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null through the as cast before reaching InitQuery.
			this.InitQuery(query as esErpAutorizacionQuery);
		}
		#endregion		
        
		
		#region Methods F() - Detach/Attach Entity				
		public virtual ErpAutorizacion DetachEntity(ErpAutorizacion entity)
		{
			return base.DetachEntity(entity) as ErpAutorizacion;
		}
		
		public virtual ErpAutorizacion AttachEntity(ErpAutorizacion entity)
		{
			return base.AttachEntity(entity) as ErpAutorizacion;
		}
		
		public virtual void Combine(ErpAutorizacionCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpAutorizacion this[int index]
		{
			get
			{
				// Hides the base indexer with a typed one; the as cast gives null for an entity of
				// another type.
				return base[index] as ErpAutorizacion;
			}
		}


        public override Type GetEntityType()
        {
            return typeof(ErpAutorizacion);
        }
		#endregion
    }
}
