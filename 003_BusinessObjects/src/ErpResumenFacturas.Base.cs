/*
 * Provides the typed base collection for ErpResumenFacturas entities. It connects each query to
 * the collection's connection and fills the collection from the query's DataTable. Its wrappers
 * cast base results to ErpResumenFacturas.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpResumenFacturasCollection : esEntityCollection
	{
		public esErpResumenFacturasCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpResumenFacturasCollection";
		}
	#region Query Logic
		protected void InitQuery(esErpResumenFacturasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports true only if at least one row
		/// arrived.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			return (this.RowCount > 0) ? true : false;
		}
        
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpResumenFacturasQuery);
		}
		
	#endregion
		
		public virtual ErpResumenFacturas DetachEntity(ErpResumenFacturas entity)
		{
			return base.DetachEntity(entity) as ErpResumenFacturas;
		}
		
		public virtual ErpResumenFacturas AttachEntity(ErpResumenFacturas entity)
		{
			return base.AttachEntity(entity) as ErpResumenFacturas;
		}
		
		public virtual void Combine(ErpResumenFacturasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; because of the "as" cast, an item of another type comes back as
		/// null.
		/// </summary>
		new public ErpResumenFacturas this[int index]
		{
			get
			{
				return base[index] as ErpResumenFacturas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpResumenFacturas);
		}
	}
}
