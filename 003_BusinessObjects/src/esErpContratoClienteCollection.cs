/*
 * Typed base collection for ErpContratoCliente entities on top of the EntitySpaces entity
 * collection. Each hooked-up query gets this collection's connection and a load callback that
 * fills the collection from the returned DataTable.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpContratoClienteCollection : esEntityCollection
	{
		public esErpContratoClienteCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpContratoClienteCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpContratoClienteQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			// The query runs on the same connection as the collection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}	
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result table yields false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The query must be an esErpContratoClienteQuery; any other type becomes null, and
			// InitQuery then fails when it sets OnLoadDelegate.
			this.InitQuery(query as esErpContratoClienteQuery);
		}
		#endregion
			
		virtual public  ErpContratoCliente DetachEntity(ErpContratoCliente entity)
		{
			return base.DetachEntity(entity) as ErpContratoCliente;
		}
		
		virtual public  ErpContratoCliente AttachEntity(ErpContratoCliente entity)
		{
			return base.AttachEntity(entity) as ErpContratoCliente;
		}
		
		virtual public  void Combine(ErpContratoClienteCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpContratoCliente this[int index]
		{
			get
			{
				// Returns null when the stored element is not an ErpContratoCliente.
				return base[index] as ErpContratoCliente;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpContratoCliente);
		}
	}
}
