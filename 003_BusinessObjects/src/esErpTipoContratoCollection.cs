/*
 * Base collection logic for ErpTipoContrato entities: it wires dynamic queries so that their
 * results fill this collection over its connection, and wraps base members with
 * ErpTipoContrato-typed versions.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTipoContratoCollection : esEntityCollection
	{
        public esErpTipoContratoCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpTipoContratoCollection";
		}	
		
		#region Dynamic Query Methods

		protected void InitQuery(esErpTipoContratoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when at least one row is present after populating; an empty
			// result returns false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The query has to be an esErpTipoContratoQuery; any other type becomes null through
			// the as cast and InitQuery then throws NullReferenceException.
			this.InitQuery(query as esErpTipoContratoQuery);
		}
		
		#endregion

        new public virtual ErpTipoContrato DetachEntity(ErpTipoContrato entity)
        {
            return base.DetachEntity(entity) as ErpTipoContrato;
        }
        
        new public virtual ErpTipoContrato AttachEntity(ErpTipoContrato entity)
        {
            return base.AttachEntity(entity) as ErpTipoContrato;
        }
        
        new public virtual void Combine(ErpTipoContratoCollection collection)
        {
            base.Combine(collection);
        }
        
        new public ErpTipoContrato this[int index]
        {
            // The as cast yields null when the stored item is not an ErpTipoContrato.
            get { return base[index] as ErpTipoContrato; }
        }
        
        override public Type GetEntityType()
		{
			return typeof(ErpTipoContrato);
		}
	}
}
