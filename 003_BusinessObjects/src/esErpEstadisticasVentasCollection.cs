/*
 * Typed base for a collection of ErpEstadisticasVentas entities on EntitySpaces. When a query is
 * hooked up, InitQuery points its load callback at OnQueryLoaded and gives it this collection's
 * connection, so running the query fills the collection from the returned DataTable. The other
 * members narrow base-class results to the entity type.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadisticasVentasCollection : esEntityCollection
	{
		public esErpEstadisticasVentasCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpEstadisticasVentasCollection";
		}

		#region Query Logic
		
		protected void InitQuery(esErpEstadisticasVentasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the loaded table produced at least one row.
			return (this.RowCount > 0) ? true : false;
		}		

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast gives null for any other query type, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esErpEstadisticasVentasQuery);
		}
		
		#endregion
				
		virtual public ErpEstadisticasVentas DetachEntity(ErpEstadisticasVentas entity)
		{
			return base.DetachEntity(entity) as ErpEstadisticasVentas;
		}
		
		virtual public ErpEstadisticasVentas AttachEntity(ErpEstadisticasVentas entity)
		{
			return base.AttachEntity(entity) as ErpEstadisticasVentas;
		}
		
		virtual public void Combine(ErpEstadisticasVentasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpEstadisticasVentas this[int index]
		{
			get
			{
				// Null if the item at index is not an ErpEstadisticasVentas.
				return base[index] as ErpEstadisticasVentas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpEstadisticasVentas);
		}
	}
}
