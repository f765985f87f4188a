/*
 * Abstract base for a typed collection of ERPVistaExpedientesSaldos entities. InitQuery links a
 * query to this collection by setting its load callback and passing on the collection's
 * connection. When the query loads, OnQueryLoaded fills the collection from the resulting table
 * and reports whether any rows arrived. The remaining members narrow the base collection's attach,
 * detach, combine and indexer members to the Saldos type.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esERPVistaExpedientesSaldosCollection : esEntityCollection
	{
		public esERPVistaExpedientesSaldosCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ERPVistaExpedientesSaldosCollection";
		}
			
		#region Query Logic
		protected void InitQuery(esERPVistaExpedientesSaldosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// A query that matches no rows returns false, even though the table was still passed
			// to PopulateCollection.
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The base hands over an esDynamicQuery, and the as cast yields null if it is not an
		/// esERPVistaExpedientesSaldosQuery. InitQuery would then fail on the null.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esERPVistaExpedientesSaldosQuery);
		}
		#endregion
		
		#region Append methods
		public virtual ERPVistaExpedientesSaldos DetachEntity(ERPVistaExpedientesSaldos entity)
		{
			return base.DetachEntity(entity) as ERPVistaExpedientesSaldos;
		}

		public virtual ERPVistaExpedientesSaldos AttachEntity(ERPVistaExpedientesSaldos entity)
		{
			return base.AttachEntity(entity) as ERPVistaExpedientesSaldos;
		}

		public virtual void Combine(ERPVistaExpedientesSaldosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ERPVistaExpedientesSaldos this[int index]
		{
			get
			{
				return base[index] as ERPVistaExpedientesSaldos;
			}
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ERPVistaExpedientesSaldos);
		}
	}
}
