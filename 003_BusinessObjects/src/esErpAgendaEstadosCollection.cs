/*
 * Typed collection base for ErpAgendaEstados entities. InitQuery attaches a query's load callback
 * and connection to this collection, and HookupQuery routes dynamic queries supplied by the
 * framework into it. OnQueryLoaded fills the collection and reports whether any row arrived. The
 * remaining members narrow base-class results to ErpAgendaEstados.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpAgendaEstadosCollection : esEntityCollection
	{
	    public esErpAgendaEstadosCollection()
		{}
		
		protected override string GetCollectionName()
		{
			return "ErpAgendaEstadosCollection";
		}
		
        protected void InitQuery(esErpAgendaEstadosQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }

		/// <summary>
		/// Returns true only when at least one row was loaded; an empty result still runs
		/// PopulateCollection.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
		    return this.RowCount > 0;
        }
		
		/// <summary>
		/// The as-cast yields null for any other query type, and InitQuery would then dereference
		/// it, so only esErpAgendaEstadosQuery instances belong here.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)  
        {  
            this.InitQuery(query as esErpAgendaEstadosQuery);  
        } 
		
		#region IEnumerable<ErpAgendaEstados> Members

		public virtual ErpAgendaEstados  DetachEntity(ErpAgendaEstados entity)
		{
			return base.DetachEntity(entity) as ErpAgendaEstados;
		}
		
		public virtual ErpAgendaEstados  AttachEntity(ErpAgendaEstados entity)
		{
			return base.AttachEntity(entity) as ErpAgendaEstados;
		}
				
		#endregion
	
		#region Casting Helpers
	
		public virtual void Combine(ErpAgendaEstadosCollection collection)
		{
			base.Combine(collection);
		}

		new public ErpAgendaEstados this[int index]
		{
			// Yields null when the stored item is not an ErpAgendaEstados.
			get { return base[index] as ErpAgendaEstados; }
		}
		
		public override System.Type GetEntityType()
		{
			return typeof(ErpAgendaEstados);
		}		
		#endregion
	}
}
