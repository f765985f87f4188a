/*
 * Base collection for TMP_AGENDA rows. It wires queries to fill the collection, reports a load as
 * successful when any row arrives, and narrows the untyped base members to TmpAgenda.
 */
using System;

using System.Data;
using System.Data.SqlClient;
using System.Data.Common;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esTmpAgendaCollection : esEntityCollection
	{
		public esTmpAgendaCollection() : base()
		{
		}

		#region Overrides

		protected override string GetCollectionName()
		{
			return "TmpAgendaCollection";
		}
		#endregion

		#region QueryBuilder methods

		protected void InitQuery(esTmpAgendaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Unlike the single entity, any number of rows is accepted: zero rows gives false, and
			// one or more gives true.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for a query of any other type, and InitQuery then fails on
			// that null when it sets the delegate.
			this.InitQuery(query as esTmpAgendaQuery);
		}

		#endregion
				
		virtual public TmpAgenda DetachEntity(TmpAgenda entity)
		{
			return base.DetachEntity(entity) as TmpAgenda;
		}
		
		virtual public TmpAgenda AttachEntity(TmpAgenda entity)
		{
			return base.AttachEntity(entity) as TmpAgenda;
		}
		
		virtual public void Combine(TmpAgendaCollection collection)
		{
			base.Combine(collection);
		}
		
		public new TmpAgenda this[int index]
		{
            get
            {
                return base[index] as TmpAgenda;
            }
		}
		
		public override Type GetEntityType()
		{
			return typeof(TmpAgenda);
		}

		#region Save related

		#endregion
	}
}
