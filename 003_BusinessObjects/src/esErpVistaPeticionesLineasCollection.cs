/*
 * Typed base collection for ErpVistaPeticionesLineas entities on top of esEntityCollection. When a
 * query is hooked up, the collection gives it its connection and a load callback, and that
 * callback fills the collection from the returned DataTable. Typed wrappers cast base results to
 * the entity type.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaPeticionesLineasCollection : esEntityCollection
	{
		public esErpVistaPeticionesLineasCollection()
		{
		}
	
		protected override string GetCollectionName()
		{
			return "ErpVistaPeticionesLineasCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpVistaPeticionesLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when the populated collection holds at least one row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0);
		}
				
		/// <summary>
		/// The as-cast yields null for any other query type, and InitQuery would then throw
		/// NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaPeticionesLineasQuery);
		}
		#endregion
			
		
		
		public virtual ErpVistaPeticionesLineas DetachEntity(ErpVistaPeticionesLineas entity)
		{
			return base.DetachEntity(entity) as ErpVistaPeticionesLineas;
		}
				
		public virtual ErpVistaPeticionesLineas AttachEntity(ErpVistaPeticionesLineas entity)
		{
			return base.AttachEntity(entity) as ErpVistaPeticionesLineas;
		}
		
		public virtual void Combine(ErpVistaPeticionesLineasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer. It returns null for an item that is not an
		/// ErpVistaPeticionesLineas.
		/// </summary>
		new public ErpVistaPeticionesLineas this[int index]
		{
			get
			{
				return base[index] as ErpVistaPeticionesLineas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaPeticionesLineas);
		}
		
	}
}
