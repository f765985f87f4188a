/*
 * Abstract typed base collection over EntitySpaces' esEntityCollection for
 * ErpVistaPreparacionPedido entities. When a query is hooked up, InitQuery routes its load
 * callback to OnQueryLoaded and gives it the collection's connection, so running the query fills
 * this collection. The attach, detach, combine and indexer members delegate to the base class and
 * cast results to ErpVistaPreparacionPedido.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;



namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaPreparacionPedidoCollection : esEntityCollection
	{
		public esErpVistaPreparacionPedidoCollection()
		{}
		
		protected override string GetCollectionName() 
		{ 
			return "ErpVistaPreparacionPedidoCollection"; 
		}

		#region Query Logic
		protected void InitQuery(esErpVistaPreparacionPedidoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query runs on this collection's own connection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports true only when the loaded table yielded at least one row.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)	
		{
			this.InitQuery(query as esErpVistaPreparacionPedidoQuery);
		}
		#endregion
		
		virtual public ErpVistaPreparacionPedido DetachEntity(ErpVistaPreparacionPedido entity)
		{
			return base.DetachEntity(entity) as ErpVistaPreparacionPedido;
		}
		
		virtual public ErpVistaPreparacionPedido AttachEntity(ErpVistaPreparacionPedido entity)
		{
			return base.AttachEntity(entity) as ErpVistaPreparacionPedido;
		}
		
		virtual public void Combine(ErpVistaPreparacionPedidoCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaPreparacionPedido this[int index]
		{
			get
			{
				// The as cast yields null for an element of another type.
				return base[index] as ErpVistaPreparacionPedido;
			}
		}
		
		public override System.Type GetEntityType()
		{
			return typeof(ErpVistaPreparacionPedido);
		}
	}
}
