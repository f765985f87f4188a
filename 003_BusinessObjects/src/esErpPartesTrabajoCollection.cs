/*
 * Base collection for ErpPartesTrabajo entities. InitQuery routes a query's loaded table into
 * PopulateCollection on the collection's connection, and HookupQuery lets the base class apply
 * that wiring. The remaining members cast base results to ErpPartesTrabajo.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpPartesTrabajoCollection : esEntityCollection
	{		
		public esErpPartesTrabajoCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpPartesTrabajoCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpPartesTrabajoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
	        query.es.Connection = ((IEntityCollection)this).Connection;
	        
		}
		
		/// <summary>
		/// Unlike the single entity, this accepts any number of rows; it returns true only when at
		/// least one row was loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Expects an esErpPartesTrabajoQuery; the as cast gives null for any other query type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPartesTrabajoQuery);
		}
		#endregion
				
		public virtual ErpPartesTrabajo DetachEntity(ErpPartesTrabajo entity)
		{
			return base.DetachEntity(entity) as ErpPartesTrabajo;
		}
		
		public virtual ErpPartesTrabajo AttachEntity(ErpPartesTrabajo entity)
		{
			return base.AttachEntity(entity) as ErpPartesTrabajo;
		}
		
		public virtual void Combine(ErpPartesTrabajoCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; the as cast gives null when the item
		/// is not an ErpPartesTrabajo.
		/// </summary>
		new public ErpPartesTrabajo this[int index]
		{
			get
			{
				return base[index] as ErpPartesTrabajo;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPartesTrabajo);
		}
		
		
	}
}
