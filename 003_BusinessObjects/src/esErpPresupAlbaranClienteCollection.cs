/*
 * Typed base collection for ERP_PRESUP_ALBARAN_CLIENTE entities. A query passed to HookupQuery is
 * given this collection's connection and load callback, and each load fills the collection through
 * PopulateCollection. The other members wrap esEntityCollection calls and cast their results to
 * ErpPresupAlbaranCliente.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;



namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpPresupAlbaranClienteCollection : esEntityCollection
	{
		public esErpPresupAlbaranClienteCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpPresupAlbaranClienteCollection";
		}
	
		#region Query Logic
		
		protected void InitQuery(esErpPresupAlbaranClienteQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when the load left at least one row, and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
		    return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The as cast gives null for any other query type, and InitQuery then dereferences it.
		/// Only esErpPresupAlbaranClienteQuery instances can be hooked up.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)	
		{
			this.InitQuery(query as esErpPresupAlbaranClienteQuery);
		}
		
		#endregion
		
			
		/// <summary>
		/// Detaches the specified entity (if any) from the collection and returns it.
		/// </summary>
		/// <returns>BusinessObjects.ErpPresupAlbaranCliente</returns>
		public virtual ErpPresupAlbaranCliente DetachEntity(ErpPresupAlbaranCliente entity)
		{
			return base.DetachEntity(entity) as ErpPresupAlbaranCliente;
		}
		
		/// <summary>
		/// Attaches the specified ErpPresupAlbaranCliente to ErpPresupAlbaranClienteCollection
		/// </summary>
		/// 
		/// <returns>BusinessObjects.ErpPresupAlbaranCliente</returns>
		public virtual ErpPresupAlbaranCliente AttachEntity(ErpPresupAlbaranCliente entity)
		{
			return base.AttachEntity(entity) as ErpPresupAlbaranCliente;
		}
		
		/// <summary>
		/// Combines the specified ErpPresupAlbaranClienteCollection with this ErpPresupAlbaranClienteCollection.
		/// </summary>
		/// <param name="collection">BusinessObjects.ErpPresupAlbaranClienteCollection</param>
		public virtual void Combine(ErpPresupAlbaranClienteCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity. Because of the as cast, an element of
		/// another type comes back as null.
		/// </summary>
		new public ErpPresupAlbaranCliente this[int index]
		{
			get 
			{ 
				return base[index] as ErpPresupAlbaranCliente; 
			}
		}
		
		/// <summary>
		/// Reports ErpPresupAlbaranCliente as the entity type of this collection.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpPresupAlbaranCliente);
		}
		
		
	}
}
