/*
 * Abstract collection base for the ERP_ANOTACIONES_TAREAS table. It hooks queries to itself so
 * that loaded rows fill the collection. It also adds typed wrappers over the base attach, detach,
 * combine and indexer members.
 */
using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_ANOTACIONES_TAREAS' table
	/// </summary>

	[Serializable]
	public abstract class esErpAnotacionesTareasCollection : esEntityCollection
	{
		public esErpAnotacionesTareasCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpAnotacionesTareasCollection";
		}
		
		#region Housekeeping methods
		
		
		#region InitQuery

		protected void InitQuery(esErpAnotacionesTareasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		#endregion
			
		/// <summary>
		/// Fills the collection and returns true when at least one row is present. Unlike the
		/// single entity, any row count is accepted.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}
			
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The base class passes a general esDynamicQuery, which is cast to this table's query
			// type before InitQuery runs.
			this.InitQuery(query as esErpAnotacionesTareasQuery);
		}	
		#endregion

		#region DetachEntity
		
		virtual public ErpAnotacionesTareas DetachEntity(ErpAnotacionesTareas entity)
		{
			return base.DetachEntity(entity) as ErpAnotacionesTareas;
		}
		#endregion
		
		#region AttachEntity
		
		virtual public ErpAnotacionesTareas AttachEntity(ErpAnotacionesTareas entity)
		{
			return base.AttachEntity(entity) as ErpAnotacionesTareas;
		}
		#endregion
		
		#region CombineEntity
		
		virtual public void Combine(ErpAnotacionesTareasCollection collection)
		{
			base.Combine(collection);
		}
		#endregion

		/// <summary>
		/// Hides the base indexer with a typed, read-only one; the as cast gives null for an item
		/// of another type.
		/// </summary>
		new public ErpAnotacionesTareas this[int index]
		{
			get
			{
				return base[index] as ErpAnotacionesTareas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpAnotacionesTareas);
		}
	}
}
