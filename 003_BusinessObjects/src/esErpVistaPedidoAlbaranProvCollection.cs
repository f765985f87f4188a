/*
 * Abstract EntitySpaces collection base for ErpVistaPedidoAlbaranProv rows, giving typed wrappers
 * over the base entity-collection calls. HookupQuery and InitQuery attach a query to this
 * collection, copying its connection and routing loaded tables to OnQueryLoaded, which fills the
 * collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpVistaPedidoAlbaranProvCollection : esEntityCollection
	{
		#region Constructor
		public esErpVistaPedidoAlbaranProvCollection()
		{

		}	
		#endregion
		
		#region Query Logic
		protected override string GetCollectionName()
		{
		    return "ErpVistaPedidoAlbaranProvCollection";
		}		
				
		protected void InitQuery(esErpVistaPedidoAlbaranProvQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and returns true only when at least one row
		/// resulted.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The as cast yields null for a query of another type, and InitQuery would then throw on
		/// its first assignment.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaPedidoAlbaranProvQuery);
		}
		#endregion
				
		public virtual ErpVistaPedidoAlbaranProv DetachEntity(ErpVistaPedidoAlbaranProv entity)
		{
			return base.DetachEntity(entity) as ErpVistaPedidoAlbaranProv;
		}
		
		public virtual ErpVistaPedidoAlbaranProv AttachEntity(ErpVistaPedidoAlbaranProv entity)
		{
			return base.AttachEntity(entity) as ErpVistaPedidoAlbaranProv;
		}
		
		public virtual void Combine(ErpVistaPedidoAlbaranProvCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaPedidoAlbaranProv this[int index]
		{
			get { return base[index] as ErpVistaPedidoAlbaranProv; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaPedidoAlbaranProv);
		}
	}
}
