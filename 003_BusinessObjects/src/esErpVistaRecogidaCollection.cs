/*
 * Typed base collection for ErpVistaRecogida entities. It wires its queries so that loaded rows
 * fill this collection, and it narrows the inherited indexer and the attach, detach and combine
 * calls to the ErpVistaRecogida types.
 */
using System;
using BusinessObjects;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaRecogidaCollection : esEntityCollection
	{
		#region Protected Query Hookup Methods
		
		override protected string GetCollectionName()
		{
			return "ErpVistaRecogidaCollection";
		}
		
		 
		protected void InitQuery(esErpVistaRecogidaQuery query)
		{
			// Routes the query's loaded DataTable back into OnQueryLoaded and gives the query this
			// collection's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;			
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Any query that is not an esErpVistaRecogidaQuery becomes null here, and InitQuery
			// then fails when it dereferences it.
			this.InitQuery(query as esErpVistaRecogidaQuery);
		}
		
		#endregion

		#region Public Methods
		
		public virtual new ErpVistaRecogida DetachEntity(ErpVistaRecogida entity)
		{
			return base.DetachEntity(entity) as ErpVistaRecogida;
		}
		
		public virtual new ErpVistaRecogida AttachEntity(ErpVistaRecogida entity)
		{
			return base.AttachEntity(entity) as ErpVistaRecogida;
		}
		
		public virtual new void Combine(ErpVistaRecogidaCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaRecogida this[int index]
		{
			get { return base[index] as ErpVistaRecogida; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaRecogida);
		}

		#endregion
	}
}
