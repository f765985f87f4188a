/*
 * Abstract base collection for ErpPrioridadTarea entities. It wires queries to its own load
 * callback and connection, fills itself from the loaded table, and wraps base members so they take
 * and return the typed entity.
 */
using System;
using System.Data;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPrioridadTareaCollection : esEntityCollection
	{
		public esErpPrioridadTareaCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpPrioridadTareaCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpPrioridadTareaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Returns true when at least one row was loaded and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
			
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Called by the base collection for a query handed to it; the query is cast to this
		/// table's query type before wiring.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPrioridadTareaQuery);
		}		
		#endregion
		
		virtual public ErpPrioridadTarea DetachEntity(ErpPrioridadTarea entity)
		{
			return base.DetachEntity(entity) as ErpPrioridadTarea;
		}
	
		virtual public ErpPrioridadTarea AttachEntity(ErpPrioridadTarea entity)
		{
			return base.AttachEntity(entity) as ErpPrioridadTarea;
		}
		
		virtual public void Combine(ErpPrioridadTareaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Typed indexer that hides the base one and casts the entity at index to
		/// ErpPrioridadTarea.
		/// </summary>
		new public ErpPrioridadTarea this[int index]
		{
			get
			{
				return base[index] as ErpPrioridadTarea;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPrioridadTarea);
		}
	}
}
