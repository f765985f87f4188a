/*
 * Provides the abstract typed collection base for ErpTransformaciones. InitQuery binds a query so
 * its loaded table fills this collection through OnQueryLoaded. The typed Detach, Attach, Combine
 * and indexer members wrap the base calls and cast the results with 'as'.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpTransformacionesCollection : esEntityCollection
	{
		public esErpTransformacionesCollection()
		{

		}

		#region Convenience Properties
		
		protected override string GetCollectionName()
		{
			return "ErpTransformacionesCollection";
		}	
	
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpTransformacionesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;	
			query.es.Connection = ((IEntityCollection)this).Connection;
		}		
		
	
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);		
			// Returns true when at least one row was loaded and false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		
		/// <summary>
		/// The base passes a query here to bind it to this collection. It must be an
		/// esErpTransformacionesQuery, because the cast is handed straight to InitQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTransformacionesQuery);
		}
		#endregion
				
		virtual public ErpTransformaciones DetachEntity(ErpTransformaciones entity)
		{
			return base.DetachEntity(entity) as ErpTransformaciones;
		}
		
		virtual public ErpTransformaciones AttachEntity(ErpTransformaciones entity)
		{
			return base.AttachEntity(entity) as ErpTransformaciones;
		}
		
		virtual public void Combine(ErpTransformacionesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity. The 'as' cast gives null for an item
		/// of another type.
		/// </summary>
		new public ErpTransformaciones this[int index]
		{
			get
			{
				return base[index] as ErpTransformaciones;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpTransformaciones);
		}	
	}

}
