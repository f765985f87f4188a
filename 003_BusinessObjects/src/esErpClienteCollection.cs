/*
 * Base collection for ErpCliente rows. InitQuery wires a query's load callback and connection to
 * this collection, and the typed members wrap base methods, casting their results to ErpCliente
 * with as.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using BusinessObjects;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpClienteCollection : esEntityCollection
	{
		public esErpClienteCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpClienteCollection";
		}
	
		#region Query Logic
		protected void InitQuery(esErpClienteQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;			
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when the query returned at least one row, so an empty result
			// gives false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpClienteQuery);
		}
		
		#endregion
		
		public virtual ErpCliente DetachEntity(ErpCliente entity)
		{
			return base.DetachEntity(entity) as ErpCliente;
		}
				
		public virtual ErpCliente AttachEntity(ErpCliente entity)
		{
			return base.AttachEntity(entity) as ErpCliente;
		}
		
		public virtual void Combine(ErpClienteCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return ErpCliente; an item of another type reads as null.
		/// </summary>
		public new ErpCliente this[int index]
		{
			get
			{
				return base[index] as ErpCliente;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpCliente);
		}
	}
}
