/*
 * Collection base for ErpGeneraPedidos entities, following the same pattern as the other generated
 * collections. InitQuery points a query's load callback at OnQueryLoaded and copies the
 * collection's connection, so loading that query fills this collection. HookupQuery applies the
 * same binding to queries passed in by the esEntityCollection base.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


	
namespace BusinessObjects
{	
	[Serializable]
	public abstract class esErpGeneraPedidosCollection : esEntityCollection
	{
		public esErpGeneraPedidosCollection()
		{}
	
		#region Query Logic	

        protected override string GetCollectionName()
        {
            return "ErpGeneraPedidosCollection";
        }
        
		protected void InitQuery(esErpGeneraPedidosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;		
			query.es.Connection = ((IEntityCollection)this).Connection;
		}	
		
		/// <summary>
		/// Fills the collection from the table and returns true only when at least one row was
		/// loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query) 
		{
			// The as cast gives null for a query that is not an esErpGeneraPedidosQuery.
			this.InitQuery(query as esErpGeneraPedidosQuery);
		}
		#endregion
		
		virtual public ErpGeneraPedidos DetachEntity(ErpGeneraPedidos entity)
		{
			return base.DetachEntity(entity) as ErpGeneraPedidos;
		}
		
		virtual public ErpGeneraPedidos AttachEntity(ErpGeneraPedidos entity)
		{
			return base.AttachEntity(entity) as ErpGeneraPedidos;
		}
		
		virtual public void Combine(ErpGeneraPedidosCollection collection)
		{
			base.Combine(collection);
		}
		
	
		/// <summary>
		/// Typed read-only indexer; the as cast returns null for an element of another type.
		/// </summary>
		public ErpGeneraPedidos this[int index]
		{
			get { return base[index] as ErpGeneraPedidos; }
		}
		
		public override Type GetEntityType()
		{
			// Tells the base which entity type this collection creates and holds.
			return typeof(ErpGeneraPedidos);
		}
	}
}
