/*
 * Abstract collection of ContFormaPago entities. A dynamic query passed to HookupQuery is wired by
 * InitQuery, so that its loaded table fills this collection through OnQueryLoaded. Typed wrappers
 * cast the base collection's results to ContFormaPago.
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
	abstract public class esContFormaPagoCollection : esEntityCollection
	{
		public esContFormaPagoCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ContFormaPagoCollection";
		}

		#region Query Logic
		protected void InitQuery(esContFormaPagoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			// Any number of rows is accepted; the result is true when at least one row was loaded.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for a query of another type, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esContFormaPagoQuery);
		}
		#endregion
				
		virtual public ContFormaPago DetachEntity(ContFormaPago entity)
		{
			// The as cast returns null if the base returns something that is not a ContFormaPago;
			// AttachEntity and the indexer below do the same.
			return base.DetachEntity(entity) as ContFormaPago;
		}
		
		virtual public ContFormaPago AttachEntity(ContFormaPago entity)
		{
			return base.AttachEntity(entity) as ContFormaPago;
		}
		
		virtual public void Combine(ContFormaPagoCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ContFormaPago this[int index]
		{
			get
			{
				return base[index] as ContFormaPago;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ContFormaPago);
		}
	}
}
