/*
 * Typed base collection for ErpExpedientesSaldos rows. When the framework hands it a query,
 * HookupQuery casts it and InitQuery wires in the load callback and the collection's connection.
 * OnQueryLoaded then fills the collection from the returned DataTable. The wrapper members cast
 * base results with as, so an entity that is not ErpExpedientesSaldos comes back null.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpExpedientesSaldosCollection : esEntityCollection
	{
		public esErpExpedientesSaldosCollection()
		{}

		#region Query Logic
		
		protected override string GetCollectionName()
		{
			return "ErpExpedientesSaldosCollection";
		}
		
		protected void InitQuery(esErpExpedientesSaldosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{

			this.PopulateCollection(table);
			// Reports a successful load only when at least one row arrived; an empty table yields
			// false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type becomes null here, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esErpExpedientesSaldosQuery);
		}
		#endregion
		
        virtual public ErpExpedientesSaldos DetachEntity(ErpExpedientesSaldos entity)
        {
            return base.DetachEntity(entity) as ErpExpedientesSaldos;
        }
        
        virtual public ErpExpedientesSaldos AttachEntity(ErpExpedientesSaldos entity)
        {
            return base.AttachEntity(entity) as ErpExpedientesSaldos;
        }
        
        virtual public void Combine(ErpExpedientesSaldosCollection collection)
        {
            base.Combine(collection);
        }
        
        public new ErpExpedientesSaldos this[int index]
        {
            get
            {
                return base[index] as ErpExpedientesSaldos;
            }
        }
        
        public override Type GetEntityType()
        {
            return typeof(ErpExpedientesSaldos);
        }
	}
}
