/*
 * Abstract typed EntitySpaces collection for ErpVistaFacturas. A query attached through
 * HookupQuery fills it from the loaded DataTable, and the remaining members wrap base calls with
 * casts to ErpVistaFacturas.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaFacturasCollection : esEntityCollection
	{
		public esErpVistaFacturasCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpVistaFacturasCollection";
		}
	
        #region Query Logic
		protected void InitQuery(esErpVistaFacturasQuery query)
		{
			// Loaded rows come back through OnQueryLoaded, and the query uses this collection's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}	
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
		    // True only when at least one row was loaded.
		    return (this.RowCount > 0) ? true : false;		
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type becomes null here.
			this.InitQuery(query as esErpVistaFacturasQuery);
		}
		
		#endregion
		
		
		public virtual ErpVistaFacturas DetachEntity(ErpVistaFacturas entity)
		{
			return base.DetachEntity(entity) as ErpVistaFacturas;
		}
		
		public virtual ErpVistaFacturas AttachEntity(ErpVistaFacturas entity)
		{
			return base.AttachEntity(entity) as ErpVistaFacturas;
		}
		
		public virtual void Combine(ErpVistaFacturasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaFacturas this[int index]
		{
			get
			{
				// Null when the element at index is not an ErpVistaFacturas.
				return base[index] as ErpVistaFacturas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaFacturas);
		}
	}
}
