/*
 * Typed EntitySpaces collection of ErpMovimiento entities. When a query is hooked up, it gets this
 * collection's connection and a load callback that fills the collection from the returned
 * DataTable. The overridden members cast base results to ErpMovimiento.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpMovimientoCollection : esEntityCollection
	{
		public esErpMovimientoCollection()
		{

		}
	
		#region Query Logic

		protected override string GetCollectionName()
		{
			return "ErpMovimientoCollection";
		}
		
		#region Query Hookup
		
		protected void InitQuery(esErpMovimientoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;			
		    query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
		    this.PopulateCollection(table);
		    // Returns true only when the loaded table produced at least one row.
		    return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpMovimientoQuery);
		}
		#endregion
		#endregion

		#region Entity Members

		public virtual ErpMovimiento DetachEntity(ErpMovimiento entity)
		{			
			return base.DetachEntity(entity) as ErpMovimiento;
		}
		
		public virtual ErpMovimiento AttachEntity(ErpMovimiento entity)
		{
			return base.AttachEntity(entity) as ErpMovimiento;
		}
		
		public virtual void Combine(ErpMovimientoCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// The as cast yields null for an element that is not an ErpMovimiento rather than
		/// throwing.
		/// </summary>
		new public ErpMovimiento this[int index]
		{
			get
			{
				return base[index] as ErpMovimiento;
			}
		}
		
		#endregion
		
		override public Type GetEntityType()
		{
			return typeof(ErpMovimiento);
		}
	}
}
