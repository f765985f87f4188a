/*
 * Abstract base for collections of ErpDetalleReglaParte entities. InitQuery, which HookupQuery
 * also reaches, points a query's load callback at OnQueryLoaded and gives the query the
 * collection's connection. OnQueryLoaded fills the collection and returns true only if at least
 * one row was loaded. The typed members cast base results to ErpDetalleReglaParte.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDetalleReglaParteCollection : esEntityCollection
	{
		public esErpDetalleReglaParteCollection() {  }	
	
		protected override string GetCollectionName()
		{
			return "ErpDetalleReglaParteCollection";
		}
	
		#region Query Logic

		protected void InitQuery(esErpDetalleReglaParteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);

            return (this.RowCount > 0) ? true : false;
        }

        protected override void HookupQuery(esDynamicQuery query)
        {
            // The as cast yields null for any other query type, and InitQuery then throws
            // NullReferenceException.
            this.InitQuery(query as esErpDetalleReglaParteQuery);
        }

		#endregion
		
		virtual public ErpDetalleReglaParte DetachEntity(ErpDetalleReglaParte entity)
		{
			return base.DetachEntity(entity) as ErpDetalleReglaParte;
		}
		
		virtual public ErpDetalleReglaParte AttachEntity(ErpDetalleReglaParte entity)
		{
			return base.AttachEntity(entity) as ErpDetalleReglaParte;
		}
		
		virtual public void Combine(ErpDetalleReglaParteCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpDetalleReglaParte this[int index]
		{
			get
			{
				return base[index] as ErpDetalleReglaParte;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDetalleReglaParte);
		}
	}
}
