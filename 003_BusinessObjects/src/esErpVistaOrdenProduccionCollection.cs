/*
 * Typed abstract base for a collection of ErpVistaOrdenProduccion entities. HookupQuery and
 * InitQuery connect a query to the collection's connection and set up a callback that fills the
 * collection from the loaded DataTable. The other members cast base-class results to
 * ErpVistaOrdenProduccion.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaOrdenProduccionCollection : esEntityCollection
	{
		public esErpVistaOrdenProduccionCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpVistaOrdenProduccionCollection";
		}
		
		#region Query Logic
		/// <summary>
		/// The query shares the collection's connection and reports its results back through
		/// OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esErpVistaOrdenProduccionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the table and returns true only when at least one row was
		/// loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query) 
		{
			// The as cast gives null for any query that is not an esErpVistaOrdenProduccionQuery.
			this.InitQuery(query as esErpVistaOrdenProduccionQuery);
		}
		#endregion
				
		virtual public ErpVistaOrdenProduccion DetachEntity(ErpVistaOrdenProduccion entity)
		{
			return base.DetachEntity(entity) as ErpVistaOrdenProduccion;
		}
		
		virtual public ErpVistaOrdenProduccion AttachEntity(ErpVistaOrdenProduccion entity)
		{
			return base.AttachEntity(entity) as ErpVistaOrdenProduccion;
		}
		
		virtual public void Combine(ErpVistaOrdenProduccionCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaOrdenProduccion this[int index]
		{
			get
			{
				return base[index] as ErpVistaOrdenProduccion;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaOrdenProduccion);
		}
	}
}
