/*
 * Base for the options-buttons collection. InitQuery links a query to OnQueryLoaded and to the
 * collection's connection, so loading the query fills the collection. It also adds typed wrappers
 * for detach, attach, combine and indexing.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOpcionesBotonesCollection : esEntityCollection
	{
		public esErpOpcionesBotonesCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpOpcionesBotonesCollection";
		}
					
		#region Query Logic
		
		protected void InitQuery(esErpOpcionesBotonesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Populates from the table and returns true only when at least one row was loaded; an
		/// empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{			
			this.PopulateCollection(table);		

			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// A query that is not an esErpOpcionesBotonesQuery becomes null through as, and InitQuery
		/// then throws NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpOpcionesBotonesQuery);
		}
		

		#endregion
		#region Convenience Methods

#region DetachEntity
		public virtual ErpOpcionesBotones DetachEntity(ErpOpcionesBotones entity)
		{
			return base.DetachEntity(entity) as ErpOpcionesBotones;
		}
#endregion
		
#region AttachEntity
		public virtual ErpOpcionesBotones AttachEntity(ErpOpcionesBotones entity)
		{
			return base.AttachEntity(entity) as ErpOpcionesBotones;
		}
#endregion
		
		
#region Combine
		public virtual void Combine(ErpOpcionesBotonesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer. The as cast returns null for an item of another type.
		/// </summary>
		new public ErpOpcionesBotones this[int index]
		{
			get
			{
				return base[index] as ErpOpcionesBotones;
			}
		}
		#endregion

		public override System.Type GetEntityType()
		{
			return typeof(ErpOpcionesBotones);
		}
		
		#endregion
	}
}
