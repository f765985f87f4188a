/*
 * Base for the package collection. It wires queries to fill the collection through OnQueryLoaded
 * and reports the collection name and entity type. It also wraps the base detach, attach, combine
 * and indexer with ErpPaquete-typed signatures.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpPaqueteCollection : esEntityCollection
	{
		public esErpPaqueteCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpPaqueteCollection";
		}
		
		#region LoadQuery Methods	
		
		protected void InitQuery(esErpPaqueteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and returns false when no rows were loaded,
		/// so a load that matches nothing reports false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);			
			return (this.RowCount == 0 ? false : true);
		}
		
		#endregion
		
		#region QueryAccessors
		
		/// <summary>
		/// Gives a query passed in here the same load callback and connection that the collection's
		/// own query gets.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPaqueteQuery);
		}
		#endregion
		
		#region Single DetachEntity/AttachEntity
		
		public virtual ErpPaquete DetachEntity(ErpPaquete entity)
		{
			return base.DetachEntity(entity) as ErpPaquete;
		}
		
		public virtual ErpPaquete AttachEntity(ErpPaquete entity)
		{
			return base.AttachEntity(entity) as ErpPaquete;
		}
		
		#endregion		
		
		#region Aray Like Functionality
		
		public virtual void Combine(ErpPaqueteCollection collection)
		{
			base.Combine(collection);
		}	
		
		/// <summary>
		/// Hides the base indexer to return ErpPaquete; an item of another type comes back as null.
		/// </summary>
		new public ErpPaquete this[int index]
		{
			get
			{
				return base[index] as ErpPaquete;
			}
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpPaquete);
		}
	}
}
