/*
 * Abstract base for the ErpProductoDesglose collection. InitQuery and HookupQuery route a query's
 * loaded table to OnQueryLoaded and give the query this collection's connection, so loading such a
 * query fills this collection. The typed indexer, DetachEntity and AttachEntity cast results to
 * ErpProductoDesglose.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;

using Newtonsoft.Json;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpProductoDesgloseCollection : esEntityCollection
	{
		public esErpProductoDesgloseCollection()
		{
		}


		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpProductoDesgloseCollection";
		}

		protected void InitQuery(esErpProductoDesgloseQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
			
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);	
			// True only when the table brought at least one row.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query that is not an esErpProductoDesgloseQuery becomes null here, and InitQuery
			// then throws.
			this.InitQuery(query as esErpProductoDesgloseQuery);
		}
		#endregion
		

		public virtual ErpProductoDesglose DetachEntity(ErpProductoDesglose entity)
		{
			return base.DetachEntity(entity) as ErpProductoDesglose;
		}
		
		public virtual ErpProductoDesglose AttachEntity(ErpProductoDesglose entity)
		{
			return base.AttachEntity(entity) as ErpProductoDesglose;
		}
		
		public virtual void Combine(ErpProductoDesgloseCollection collection)
		{
			base.Combine(collection);
		}

		
		public ErpProductoDesglose this[int index]
		{
			// The as-cast gives null rather than throwing for a non-matching item.
			get { return base[index] as ErpProductoDesglose; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpProductoDesglose);
		}
	}
}
