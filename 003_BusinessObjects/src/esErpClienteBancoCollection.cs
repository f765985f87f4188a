using System;
using System.Data;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{	
	/// <summary>
	/// Base collection for ErpClienteBanco records; the concrete collection supplies the query type
	/// and the typed indexer relies on every item being an ErpClienteBanco.
	/// </summary>
	[Serializable]
	abstract public class esErpClienteBancoCollection : esEntityCollection
	{
		public esErpClienteBancoCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpClienteBancoCollection";
		}
        
		#region Query Logic
		/// <summary>
		/// Routes a query's loaded rows back into this collection and makes it run on the
		/// collection's own connection.
		/// </summary>
		protected void InitQuery(esErpClienteBancoQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Replaces the collection's contents with the loaded rows; returns true only when at least
		/// one row came back.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The cast yields null for a query of another type, so only esErpClienteBancoQuery
		/// instances should be hooked up here.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpClienteBancoQuery);
		}
		#endregion
		
				
		/// <summary>
		/// Detaches the specified entity from this collection.
		/// </summary>
		/// <param name="entity">the entity to detach</param>
		/// <returns>the detached ErpClienteBanco object</returns>	
		virtual public ErpClienteBanco DetachEntity(ErpClienteBanco entity)
		{
			return base.DetachEntity(entity) as ErpClienteBanco;
		}
		
		/// <summary>
		/// Attaches an existing entity to the current collection.
		/// </summary>
		/// <param name="entity">the entity to attach</param>
		/// <returns>the ErpClienteBanco object attached</returns>
		virtual public ErpClienteBanco AttachEntity(ErpClienteBanco entity)
		{
			return base.AttachEntity(entity) as ErpClienteBanco;
		}
		
		/// <summary>
		/// Combines the specified one collection into the current collection.
		/// </summary>
		/// <param name="collection">the collection to combine.</param>
		virtual public void Combine(ErpClienteBancoCollection collection)
		{
			base.Combine(collection);
		}

		#region ICollectionOfNew Members
		/// <summary>
		/// Returns null rather than throwing if the stored item is not an ErpClienteBanco.
		/// </summary>
		public ErpClienteBanco this[int index]
		{
			get { return base[index] as ErpClienteBanco; }
		}
		
		#region GetEntityType
		public override Type GetEntityType()
		{
			return typeof(ErpClienteBanco);
		}
		#endregion
				
		#endregion
	}
}
