/*
 * Typed base collection of ErpTarea entities. HookupQuery wires an esErpTareaQuery into
 * OnQueryLoaded, which fills the collection and returns true only when at least one row came back.
 * The indexer and the attach and detach wrappers cast base results to ErpTarea.
 */
using System;
using System.Data;

using System.Data.SqlClient;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTareaCollection : esEntityCollection
	{
		public esErpTareaCollection()
		{
		}
		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpTareaCollection";
		}
		
		protected void InitQuery(esErpTareaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The 'as' cast yields null for any other query type, and InitQuery then dereferences it.
		/// Only esErpTareaQuery instances may be passed here.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTareaQuery);
		}
		#endregion

		public virtual ErpTarea DetachEntity(ErpTarea entity)
		{
			return base.DetachEntity(entity) as ErpTarea;
		}
		
		public virtual ErpTarea AttachEntity(ErpTarea entity)
		{
			return base.AttachEntity(entity) as ErpTarea;
		}
		
		public virtual void Combine(ErpTareaCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpTarea this[int index]
		{
			get
			{
				// Yields null if the element at that index is not an ErpTarea.
				return base[index] as ErpTarea;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpTarea);
		}
	}
}
