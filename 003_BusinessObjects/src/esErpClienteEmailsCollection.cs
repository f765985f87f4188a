/*
 * Base collection for ERP_CLIENTE_EMAILS rows. InitQuery and HookupQuery bind queries so that
 * loading fills this collection. The typed members cast the base results to ErpClienteEmails.
 */
using System;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	using BusinessObjects;


	[Serializable]
	abstract public class esErpClienteEmailsCollection : esEntityCollection
	{
		public esErpClienteEmailsCollection()
		{

		}

		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpClienteEmailsCollection";
		}

		protected void InitQuery(esErpClienteEmailsQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}		
		
		/// <summary>
		/// Returns true only when the load produced at least one row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpClienteEmailsQuery);
		}
		#endregion
		
		/// <summary>
		/// The base result is cast with as, so it comes back null when it is not an
		/// ErpClienteEmails.
		/// </summary>
		virtual public ErpClienteEmails DetachEntity(ErpClienteEmails entity)
		{
			return base.DetachEntity(entity) as ErpClienteEmails;
		}
		
		virtual public ErpClienteEmails AttachEntity(ErpClienteEmails entity)
		{
			return base.AttachEntity(entity) as ErpClienteEmails;
		}
		
		virtual public void Combine(ErpClienteEmailsCollection collection)
		{
			base.Combine(collection);
		}
		
		[BrowsableAttribute( false )]
		public ErpClienteEmails this[int index]
		{
			get
			{
				return base[index] as ErpClienteEmails;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpClienteEmails);
		}
	}
}
