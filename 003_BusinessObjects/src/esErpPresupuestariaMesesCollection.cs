/*
 * Typed base collection for ErpPresupuestariaMeses entities. A query passed to HookupQuery is
 * given this collection's connection and load callback, and each load fills the collection through
 * PopulateCollection. The other members wrap esEntityCollection calls and cast their results to
 * ErpPresupuestariaMeses.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;



namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpPresupuestariaMesesCollection : esEntityCollection
	{
		public esErpPresupuestariaMesesCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpPresupuestariaMesesCollection";
		}
	
		#region Query Logic
		
		protected void InitQuery(esErpPresupuestariaMesesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when at least one row was loaded, and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
		    return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The as cast turns any other query type into null, which InitQuery then dereferences.
		/// Only esErpPresupuestariaMesesQuery instances can be hooked up.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)	
		{
			this.InitQuery(query as esErpPresupuestariaMesesQuery);
		}
		
		#endregion
		
			
		/// <summary>
		/// Detaches the specified entity (if any) from the collection and returns it.
		/// </summary>
		/// <returns>BusinessObjects.ErpPresupuestariaMeses</returns>
		public virtual ErpPresupuestariaMeses DetachEntity(ErpPresupuestariaMeses entity)
		{
			return base.DetachEntity(entity) as ErpPresupuestariaMeses;
		}
		
		/// <summary>
		/// Attaches the specified ErpPresupuestariaMeses to ErpPresupuestariaMesesCollection
		/// </summary>
		/// 
		/// <returns>BusinessObjects.ErpPresupuestariaMeses</returns>
		public virtual ErpPresupuestariaMeses AttachEntity(ErpPresupuestariaMeses entity)
		{
			return base.AttachEntity(entity) as ErpPresupuestariaMeses;
		}
		
		/// <summary>
		/// Combines the specified ErpPresupuestariaMesesCollection with this ErpPresupuestariaMesesCollection.
		/// </summary>
		/// <param name="collection">BusinessObjects.ErpPresupuestariaMesesCollection</param>
		public virtual void Combine(ErpPresupuestariaMesesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity. An element of another type comes back
		/// as null because of the as cast.
		/// </summary>
		new public ErpPresupuestariaMeses this[int index]
		{
			get 
			{ 
				return base[index] as ErpPresupuestariaMeses; 
			}
		}
		
		/// <summary>
		/// Reports ErpPresupuestariaMeses as the entity type of this collection.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpPresupuestariaMeses);
		}
		
		
	}
}
