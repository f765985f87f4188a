/*
 * Holds many ERP_TARIFAS_GRUPOS rows as ErpTarifasGrupos items. An attached query loads through
 * OnQueryLoaded, which fills the collection. Typed indexer, attach, detach and combine wrappers
 * cast the results of the base collection.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTarifasGruposCollection : esEntityCollection
	{
		public esErpTarifasGruposCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpTarifasGruposCollection";
		}
		
	#region Query Logic
		protected void InitQuery(esErpTarifasGruposQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when at least one row was loaded.
		/// </summary>
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The as cast yields null for a query of another type, and InitQuery then throws
		/// NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTarifasGruposQuery);
		}
		#endregion
		
		#region Properties
		
		virtual public ErpTarifasGrupos DetachEntity(ErpTarifasGrupos entity)
		{
			return base.DetachEntity(entity) as ErpTarifasGrupos;
		}
		
		virtual public ErpTarifasGrupos AttachEntity(ErpTarifasGrupos entity)
		{
			return base.AttachEntity(entity) as ErpTarifasGrupos;
		}
		
		virtual public void Combine(ErpTarifasGruposCollection collection)
		{
			base.Combine(collection);
		}
		
	    /// <summary>
	    /// Hides the base indexer. An item that is not an ErpTarifasGrupos comes back as null.
	    /// </summary>
	    new public ErpTarifasGrupos this[int index]
	    {
			get { return base[index] as ErpTarifasGrupos; }
	    }
	
		
		// Override for Custom Enitity Usage
		
		public override Type GetEntityType()
		{
			return typeof(ErpTarifasGrupos);
		}
		
		#endregion
	}
}
