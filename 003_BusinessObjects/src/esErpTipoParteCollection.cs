/*
 * Abstract base for a collection of ErpTipoParte entities. It wires each query's load delegate and
 * connection to the collection, marks the load successful when rows arrive, and wraps the untyped
 * base members with ErpTipoParte-typed ones.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTipoParteCollection : esEntityCollection
	{
		public esErpTipoParteCollection()
		{

		}	
	
		#region Query Logic
		protected void InitQuery(esErpTipoParteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;	
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result returns false; any loaded row returns true.
			return (this.RowCount > 0) ? true : false;
		}		

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast turns a query of another type into null before InitQuery.
			this.InitQuery(query as esErpTipoParteQuery);
		}
		#endregion

        #region GetEntityType
        override public Type GetEntityType()
        {
            return typeof(ErpTipoParte);
        }
        #endregion
		
		virtual public ErpTipoParte DetachEntity(ErpTipoParte entity)
		{
			return base.DetachEntity(entity) as ErpTipoParte;
		}
		
		virtual public ErpTipoParte AttachEntity(ErpTipoParte entity)
		{
			return base.AttachEntity(entity) as ErpTipoParte;
		}
		
		virtual public void Combine(ErpTipoParteCollection collection)
		{
			base.Combine(collection);
		}

        new public ErpTipoParte this[int index]
        {
            get { return base[index] as ErpTipoParte; }
        }

		override protected string GetCollectionName()
		{	
			return "ErpTipoParteCollection";		
		}
	}
}
