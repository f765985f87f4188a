/*
 * Defines the base collection for ERP_VISTA_ALMACEN_PIEZAS_TOTAL rows. InitQuery wires each query
 * that the base class hands over through HookupQuery to this collection's connection and to
 * OnQueryLoaded, which fills the collection from the result table. The typed members only cast
 * base results to ErpVistaAlmacenPiezasTotal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaAlmacenPiezasTotalCollection : esEntityCollection
	{
		public esErpVistaAlmacenPiezasTotalCollection()
		{}

		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpVistaAlmacenPiezasTotalCollection";
		}
        
		protected void InitQuery(esErpVistaAlmacenPiezasTotalQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Unlike the single entity, any number of rows is accepted; it returns true only when at
		/// least one row was loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
            return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaAlmacenPiezasTotalQuery);
		}
		#endregion
				
		public virtual ErpVistaAlmacenPiezasTotal DetachEntity(ErpVistaAlmacenPiezasTotal entity)
		{
			return base.DetachEntity(entity) as ErpVistaAlmacenPiezasTotal;
		}
		
		public virtual ErpVistaAlmacenPiezasTotal AttachEntity(ErpVistaAlmacenPiezasTotal entity)
		{
			return base.AttachEntity(entity) as ErpVistaAlmacenPiezasTotal;
		}
		
		public virtual void Combine(ErpVistaAlmacenPiezasTotalCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaAlmacenPiezasTotal this[int index]
		{
			get
			{
				return base[index] as ErpVistaAlmacenPiezasTotal;
			}
		}
		
		/// <summary>
		/// Tells the base collection which entity type to create for its items.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpVistaAlmacenPiezasTotal);
		}
	}
}
