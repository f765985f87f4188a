/*
 * Typed collection of product-combination view entities. A query passed to HookupQuery is wired by
 * InitQuery so that its loaded table fills the collection through OnQueryLoaded. The typed members
 * cast the base results to ErpVistaProductoCombinacion for callers.
 */
using System;
using System.Data;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaProductoCombinacionCollection : esEntityCollection
	{
		public esErpVistaProductoCombinacionCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpVistaProductoCombinacionCollection";
		}

		#region Protected Query Methods
		
		protected void InitQuery(esErpVistaProductoCombinacionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			// Any row count is accepted here, unlike the single-row entity: the result is true for
			// one or more rows and false for none.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The query must be an esErpVistaProductoCombinacionQuery. Any other type becomes null
			// through the as-cast, and InitQuery then fails on its first dereference.
			this.InitQuery(query as esErpVistaProductoCombinacionQuery);
		}
		
		#endregion
		
				
		virtual public ErpVistaProductoCombinacion DetachEntity(ErpVistaProductoCombinacion entity)
		{
			return base.DetachEntity(entity) as ErpVistaProductoCombinacion;
		}
		
		virtual public ErpVistaProductoCombinacion AttachEntity(ErpVistaProductoCombinacion entity)
		{
			return base.AttachEntity(entity) as ErpVistaProductoCombinacion;
		}
		
		virtual public void Combine(ErpVistaProductoCombinacionCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaProductoCombinacion this[int index]
		{
			get
			{
				// Yields null rather than throwing when the element at that index is not of this
				// type.
				return base[index] as ErpVistaProductoCombinacion;
			}
		}
		
		/// <summary>
		/// Tells the base which entity type the collection holds.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpVistaProductoCombinacion);
		}
	}
}
