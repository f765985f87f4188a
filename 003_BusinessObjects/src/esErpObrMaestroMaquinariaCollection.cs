/*
 * Abstract base for the ErpObrMaestroMaquinaria collection, following the same pattern as the
 * ErpObrMaestroGastos collection base. Its typed wrappers cast base results with as. Queries are
 * wired to OnQueryLoaded and to this collection's connection, so loaded rows populate this
 * collection.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpObrMaestroMaquinariaCollection : esEntityCollection
	{
		public esErpObrMaestroMaquinariaCollection()
		{
		}
	
		protected override string GetCollectionName()
		{
			return "ErpObrMaestroMaquinariaCollection";
		}

        protected void InitQuery(esErpObrMaestroMaquinariaQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = this.Connection;
        }
        
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded, false on an empty result.
			return this.RowCount > 0 ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
            // A query of another type becomes null through the as cast, and InitQuery then throws
            // NullReferenceException.
            this.InitQuery(query as esErpObrMaestroMaquinariaQuery);
		}
		
		#region Collection Properties
		
		public virtual ErpObrMaestroMaquinaria DetachEntity(ErpObrMaestroMaquinaria entity)
		{
			return base.DetachEntity(entity) as ErpObrMaestroMaquinaria;
		}
		
		public virtual ErpObrMaestroMaquinaria AttachEntity(ErpObrMaestroMaquinaria entity)
		{
			return base.AttachEntity(entity) as ErpObrMaestroMaquinaria;
		}
		
		public virtual void Combine(ErpObrMaestroMaquinariaCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpObrMaestroMaquinaria this[int index]
		{
			get
			{
				// Returns null rather than throwing if the item at that index is not an
				// ErpObrMaestroMaquinaria.
				return base[index] as ErpObrMaestroMaquinaria;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpObrMaestroMaquinaria);
		}
		
		#endregion
	}
}
