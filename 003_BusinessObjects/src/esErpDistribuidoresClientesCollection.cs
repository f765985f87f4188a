/*
 * Typed base collection for ErpDistribuidoresClientes entities. HookupQuery passes a query to
 * InitQuery, which sets OnQueryLoaded as its load callback and gives it this collection's
 * connection. A loaded DataTable then fills the collection, and the callback reports whether any
 * row arrived.
 */
using System;
using System.Data;			
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDistribuidoresClientesCollection : esEntityCollection
	{
		public esErpDistribuidoresClientesCollection()
		{
		
		}

		protected override string GetCollectionName()
		{
			return "ErpDistribuidoresClientesCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpDistribuidoresClientesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when the load produced at least one row and false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDistribuidoresClientesQuery);
		}
		#endregion
		
		virtual public ErpDistribuidoresClientes DetachEntity(ErpDistribuidoresClientes entity)
		{
			return base.DetachEntity(entity) as ErpDistribuidoresClientes;
		}
		
		virtual public ErpDistribuidoresClientes AttachEntity(ErpDistribuidoresClientes entity)
		{
			return base.AttachEntity(entity) as ErpDistribuidoresClientes;
		}
		
		virtual public void Combine(ErpDistribuidoresClientesCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpDistribuidoresClientes this[int index]
		{
			get
			{
				// The as cast yields null if the item at index is not an
				// ErpDistribuidoresClientes.
				return base[index] as ErpDistribuidoresClientes;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDistribuidoresClientes);
		}
	}
}
