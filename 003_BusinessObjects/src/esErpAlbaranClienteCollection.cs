/*
 * Abstract base for a collection of ErpAlbaranCliente entities that names the collection, wires
 * queries to it and casts base results to the entity type. InitQuery gives a query this
 * collection's load callback and connection, whether it is called directly or from HookupQuery.
 * The table the query loads then fills the collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;
	
	
/// <summary>
/// Encapsulates the 'ERP_ALBARAN_CLIENTE' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpAlbaranClienteCollection : esEntityCollection
	{
		public esErpAlbaranClienteCollection()
		{}
		
		protected override string GetCollectionName()
		{
			return "ErpAlbaranClienteCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpAlbaranClienteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{			
			this.PopulateCollection(table);
			
            // Returns true when at least one row was loaded and false for an empty result.
            return (this.RowCount > 0);
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects an esErpAlbaranClienteQuery; the as-cast yields null for any other query
			// type.
			this.InitQuery(query as esErpAlbaranClienteQuery);
		}
		#endregion
		
		public virtual ErpAlbaranCliente DetachEntity(ErpAlbaranCliente entity)
		{
			return base.DetachEntity(entity) as ErpAlbaranCliente;
		}
		
		public virtual ErpAlbaranCliente AttachEntity(ErpAlbaranCliente entity)
		{
			return base.AttachEntity(entity) as ErpAlbaranCliente;
		}
		
		public virtual void Combine(ErpAlbaranClienteCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpAlbaranCliente this[int index]
		{
			get
			{
				// Returns null when the element at index is not an ErpAlbaranCliente.
				return base[index] as ErpAlbaranCliente;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpAlbaranCliente);
		}
	}

}
