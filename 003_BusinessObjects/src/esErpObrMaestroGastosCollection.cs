/*
 * Abstract base for the ErpObrMaestroGastos collection, giving typed wrappers over the
 * esEntityCollection members. Queries handed to it through HookupQuery or InitQuery are pointed at
 * OnQueryLoaded and at this collection's connection, so their results populate this collection.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpObrMaestroGastosCollection : esEntityCollection
	{
		public esErpObrMaestroGastosCollection()
		{
		}
	
		protected override string GetCollectionName()
		{
			return "ErpObrMaestroGastosCollection";
		}

        protected void InitQuery(esErpObrMaestroGastosQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = this.Connection;
        }
        
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports true when the load produced at least one row; an empty result returns false.
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
            // A query of another type becomes null through the as cast, and InitQuery then throws
            // NullReferenceException.
            this.InitQuery(query as esErpObrMaestroGastosQuery);
		}
		
		#region Collection Properties
		
		public virtual ErpObrMaestroGastos DetachEntity(ErpObrMaestroGastos entity)
		{
			return base.DetachEntity(entity) as ErpObrMaestroGastos;
		}
		
		public virtual ErpObrMaestroGastos AttachEntity(ErpObrMaestroGastos entity)
		{
			return base.AttachEntity(entity) as ErpObrMaestroGastos;
		}
		
		public virtual void Combine(ErpObrMaestroGastosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpObrMaestroGastos this[int index]
		{
			get
			{
				return base[index] as ErpObrMaestroGastos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpObrMaestroGastos);
		}
		
		#endregion
	}
}
