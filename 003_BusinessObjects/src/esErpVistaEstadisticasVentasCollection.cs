/*
 * Typed base collection for ErpVistaEstadisticasVentas entities. When the framework hands it a
 * query, HookupQuery passes it to InitQuery, which points the query's load callback at
 * OnQueryLoaded and gives it the collection's connection; OnQueryLoaded then fills the collection
 * from the returned DataTable. The other members cast base-class results to the entity type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaEstadisticasVentasCollection : esEntityCollection
	{
		public esErpVistaEstadisticasVentasCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpVistaEstadisticasVentasCollection";
		}
		
		#region esDefault
		
		protected void InitQuery(esErpVistaEstadisticasVentasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded, so an empty result reports false.
			return (this.RowCount > 0) ? true : false;	
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects an esErpVistaEstadisticasVentasQuery; any other type becomes null through
			// as.
			this.InitQuery(query as esErpVistaEstadisticasVentasQuery);
		}
		
		#endregion

		
		
		public virtual ErpVistaEstadisticasVentas DetachEntity(ErpVistaEstadisticasVentas entity)
		{
			return base.DetachEntity(entity) as ErpVistaEstadisticasVentas;
		}
		
		public virtual ErpVistaEstadisticasVentas AttachEntity(ErpVistaEstadisticasVentas entity)
		{
			return base.AttachEntity(entity) as ErpVistaEstadisticasVentas;
		}
		
		public virtual void Combine(ErpVistaEstadisticasVentasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaEstadisticasVentas this[int index]
		{
			get
			{
				return base[index] as ErpVistaEstadisticasVentas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaEstadisticasVentas);
		}
	}
}
