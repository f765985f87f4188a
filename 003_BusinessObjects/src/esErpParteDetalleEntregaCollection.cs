/*
 * Abstract base for collections of ErpParteDetalleEntrega entities, wired to queries the same way
 * as the other collection bases. InitQuery points a query's load callback at OnQueryLoaded and its
 * connection at the collection's. The callback fills the collection and reports whether any rows
 * arrived. The remaining members wrap base methods with casts to the entity type, so an item of
 * another type comes back as null from the indexer.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpParteDetalleEntregaCollection : esEntityCollection
	{
		public esErpParteDetalleEntregaCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpParteDetalleEntregaCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpParteDetalleEntregaQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(this.OnQueryLoaded);
			query.es.Connection = this.Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpParteDetalleEntregaQuery);
		}
		#endregion
				
		virtual public ErpParteDetalleEntrega DetachEntity(ErpParteDetalleEntrega entity)
		{
			return base.DetachEntity(entity) as ErpParteDetalleEntrega;
		}
		
		virtual public ErpParteDetalleEntrega AttachEntity(ErpParteDetalleEntrega entity)
		{
			return base.AttachEntity(entity) as ErpParteDetalleEntrega;
		}
		
		virtual public void Combine(ErpParteDetalleEntregaCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpParteDetalleEntrega this[int index]
		{
			get
			{
				return base[index] as ErpParteDetalleEntrega;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpParteDetalleEntrega);
		}
	}
}
