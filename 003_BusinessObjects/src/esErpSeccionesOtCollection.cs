/*
 * Base collection of ErpSeccionesOt entities. It hooks an esErpSeccionesOtQuery so that loading
 * fills the collection, and it casts base-class results back to ErpSeccionesOt. HookupQuery passes
 * the query to InitQuery, which shares the connection and sets OnQueryLoaded as the callback that
 * populates the collection.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSeccionesOtCollection : esEntityCollection
	{
		public esErpSeccionesOtCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpSeccionesOtCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpSeccionesOtQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = this.Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when at least one row arrived; an empty table still clears
			// nothing beyond what PopulateCollection does and returns false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects an esErpSeccionesOtQuery; the as cast yields null for any other query type.
			this.InitQuery(query as esErpSeccionesOtQuery);
		}
		#endregion
				
		virtual public ErpSeccionesOt DetachEntity(ErpSeccionesOt entity)
		{
			return base.DetachEntity(entity) as ErpSeccionesOt;
		}
		
		virtual public ErpSeccionesOt AttachEntity(ErpSeccionesOt entity)
		{
			return base.AttachEntity(entity) as ErpSeccionesOt;
		}
		
		virtual public void Combine(ErpSeccionesOtCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpSeccionesOt this[int index]
		{
			get
			{
				// Yields null when the element at index is not an ErpSeccionesOt.
				return base[index] as ErpSeccionesOt;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpSeccionesOt);
		}
	}
}
