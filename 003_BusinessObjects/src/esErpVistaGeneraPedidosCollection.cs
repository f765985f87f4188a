/*
 * Base collection of ErpVistaGeneraPedidos entities. HookupQuery casts a query and hands it to
 * InitQuery, which sets OnQueryLoaded as the load callback and shares the connection. The other
 * members cast base results to the entity type.
 */
using System; 
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaGeneraPedidosCollection : esEntityCollection
	{
		public esErpVistaGeneraPedidosCollection()
		{}

		#region Abstract Methods

		protected override string GetCollectionName()
		{
			return "ErpVistaGeneraPedidosCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaGeneraPedidosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection and reports whether any row arrived.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// A query of another type becomes null through as, and InitQuery then fails on it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaGeneraPedidosQuery);
		}
		#endregion
				
		public virtual ErpVistaGeneraPedidos DetachEntity(ErpVistaGeneraPedidos entity)
		{
			return base.DetachEntity(entity) as ErpVistaGeneraPedidos;
		}
		
		public virtual ErpVistaGeneraPedidos AttachEntity(ErpVistaGeneraPedidos entity)
		{
			return base.AttachEntity(entity) as ErpVistaGeneraPedidos;
		}
		
		public virtual void Combine(ErpVistaGeneraPedidosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; an item of another type comes back as null.
		/// </summary>
		new public  ErpVistaGeneraPedidos this[int index]
		{
			get { return base[index] as ErpVistaGeneraPedidos; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaGeneraPedidos);
		}
		#endregion
	}
}
