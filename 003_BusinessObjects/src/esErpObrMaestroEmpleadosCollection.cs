/*
 * Provides the abstract, serializable base collection for ErpObrMaestroEmpleados entities. Queries
 * hooked to it load their rows straight into this collection over the collection's own connection.
 * The typed wrappers cast base results to ErpObrMaestroEmpleados.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;
using BusinessObjects;
	
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpObrMaestroEmpleadosCollection : esEntityCollection
	{
        public esErpObrMaestroEmpleadosCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpObrMaestroEmpleadosCollection";
		}


		/// <summary>
		/// Wires a query so that its loaded DataTable lands in this collection and the query runs
		/// on the same connection the collection uses.
		/// </summary>
		protected void InitQuery(esErpObrMaestroEmpleadosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when the collection holds at least one row after populating.
			return this.RowCount > 0 ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type becomes null through the as cast, and that null is what
			// InitQuery receives.
			this.InitQuery(query as esErpObrMaestroEmpleadosQuery);
		}
			
		#region Methods

		public virtual ErpObrMaestroEmpleados DetachEntity(ErpObrMaestroEmpleados entity)
		{
			return base.DetachEntity(entity) as ErpObrMaestroEmpleados;
		}
		
		public virtual ErpObrMaestroEmpleados AttachEntity(ErpObrMaestroEmpleados entity)
		{
			return base.AttachEntity(entity) as ErpObrMaestroEmpleados;
		}
		
		public virtual void Combine(ErpObrMaestroEmpleadosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpObrMaestroEmpleados this[int index]
		{
			// The as cast yields null, rather than throwing, for an item that is not an
			// ErpObrMaestroEmpleados.
			get { return base[index] as ErpObrMaestroEmpleados; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpObrMaestroEmpleados);
		}
		#endregion
	}
}
