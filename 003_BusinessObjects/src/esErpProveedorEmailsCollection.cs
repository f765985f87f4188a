/*
 * Base collection for ERP_PROVEEDOR_EMAILS rows. A query wired by InitQuery fills the collection
 * through OnQueryLoaded, and the typed members cast the base collection's entities to
 * ErpProveedorEmails.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

					

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpProveedorEmailsCollection : esEntityCollection
	{
		public esErpProveedorEmailsCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpProveedorEmailsCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpProveedorEmailsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			// Unlike the single entity, any number of rows is accepted; the result is false only
			// when the query returned none.
			this.PopulateCollection(table);
			return (this.RowCount > 0);
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast gives null for a query of another type, and InitQuery then throws a
			// NullReferenceException.
			this.InitQuery(query as esErpProveedorEmailsQuery);
		}
		#endregion
		
		virtual public ErpProveedorEmails DetachEntity(ErpProveedorEmails entity)
		{
			return base.DetachEntity(entity) as ErpProveedorEmails;
		}
		
		virtual public ErpProveedorEmails AttachEntity(ErpProveedorEmails entity)
		{
			return base.AttachEntity(entity) as ErpProveedorEmails;
		}
		
		virtual public void Combine(ErpProveedorEmailsCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpProveedorEmails this[int index]
		{
			get
			{
				// Hides the base indexer; an element that is not an ErpProveedorEmails comes back
				// as null.
				return base[index] as ErpProveedorEmails;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpProveedorEmails);
		}
	}
}
