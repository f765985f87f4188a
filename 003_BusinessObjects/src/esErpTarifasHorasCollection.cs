/*
 * Collects ErpTarifasHoras entities and loads them through an attached esErpTarifasHorasQuery,
 * whose callback fills the collection. The typed wrappers cast base results to ErpTarifasHoras.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTarifasHorasCollection : esEntityCollection
	{
		public esErpTarifasHorasCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpTarifasHorasCollection";
		}
		
	#region Query Logic
		protected void InitQuery(esErpTarifasHorasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports true when it holds at least one
		/// row.
		/// </summary>
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// A query that is not an esErpTarifasHorasQuery becomes null through the as cast, and
		/// InitQuery then throws.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTarifasHorasQuery);
		}
		#endregion
		
		#region Properties
		
		virtual public ErpTarifasHoras DetachEntity(ErpTarifasHoras entity)
		{
			return base.DetachEntity(entity) as ErpTarifasHoras;
		}
		
		virtual public ErpTarifasHoras AttachEntity(ErpTarifasHoras entity)
		{
			return base.AttachEntity(entity) as ErpTarifasHoras;
		}
		
		virtual public void Combine(ErpTarifasHorasCollection collection)
		{
			base.Combine(collection);
		}
		
	    /// <summary>
	    /// Replaces the base indexer with a typed one. Items of any other type are returned as
	    /// null.
	    /// </summary>
	    new public ErpTarifasHoras this[int index]
	    {
			get { return base[index] as ErpTarifasHoras; }
	    }
	
		
		// Override for Custom Enitity Usage
		
		public override Type GetEntityType()
		{
			return typeof(ErpTarifasHoras);
		}
		
		#endregion
	}
}
