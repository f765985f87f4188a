/*
 * Base collection for ERP_ENTIDAD_DEPARTAMENTO rows, built like esErpEnlaceRevisionCollection.
 * InitQuery points a query's load callback and connection at this collection. OnQueryLoaded fills
 * the collection from the returned table, and the remaining members cast base results to
 * ErpEntidadDepartamento.
 */
using System;
using System.Data;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_ENTIDAD_DEPARTAMENTO' table
	/// </summary>

	[Serializable]
	public abstract class esErpEntidadDepartamentoCollection : esEntityCollection
	{
		public esErpEntidadDepartamentoCollection()
		{

		}	
		
		protected override string GetCollectionName()
		{
			return "ErpEntidadDepartamentoCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpEntidadDepartamentoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Gives the query the collection's own connection, so the query runs where this
			// collection does.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
		    
		    // Returns false when the query matched no rows and true otherwise. The collection is
		    // populated either way.
		    return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{	
			// Lets the base class wire a dynamic query. The as cast gives null for a query that is
			// not an esErpEntidadDepartamentoQuery.
			this.InitQuery(query as esErpEntidadDepartamentoQuery);
		}
		#endregion

		#region Entity Events

        
        
        #endregion
	
		#region Collection Methods

		public virtual ErpEntidadDepartamento DetachEntity(ErpEntidadDepartamento entity)
		{
			return base.DetachEntity(entity) as ErpEntidadDepartamento;
		}
		
	    public virtual ErpEntidadDepartamento AttachEntity(ErpEntidadDepartamento entity)
	    {
	        return base.AttachEntity(entity) as ErpEntidadDepartamento;
	    }
		
		/// <summary>
		/// Takes the typed collection, so only ErpEntidadDepartamentoCollection instances can be
		/// passed to the base Combine through this method.
		/// </summary>
		public virtual void Combine(ErpEntidadDepartamentoCollection collection)
	    {
	        base.Combine(collection);
	    }

        new public ErpEntidadDepartamento this[int index]
        {
            get
            {
                return base[index] as ErpEntidadDepartamento;
            }
        }

        public override Type GetEntityType()
        {
            return typeof(ErpEntidadDepartamento);
        }

		#endregion
	}
}
