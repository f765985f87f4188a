/*
 * Base collection of ErpSecciones entities. It wires an esErpSeccionesQuery to fill it and casts
 * results from the base class back to ErpSecciones. HookupQuery passes the query to InitQuery,
 * which sets the load callback and the connection; OnQueryLoaded then fills the collection from
 * the returned table.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSeccionesCollection : esEntityCollection
	{
		public esErpSeccionesCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpSeccionesCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpSeccionesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = this.Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the load produced at least one row, false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects an esErpSeccionesQuery; the as cast yields null for any other query type.
			this.InitQuery(query as esErpSeccionesQuery);
		}
		#endregion
				
		virtual public ErpSecciones DetachEntity(ErpSecciones entity)
		{
			return base.DetachEntity(entity) as ErpSecciones;
		}
		
		virtual public ErpSecciones AttachEntity(ErpSecciones entity)
		{
			return base.AttachEntity(entity) as ErpSecciones;
		}
		
		virtual public void Combine(ErpSeccionesCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpSecciones this[int index]
		{
			get
			{
				// Yields null when the element at index is not an ErpSecciones.
				return base[index] as ErpSecciones;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpSecciones);
		}
	}
}
