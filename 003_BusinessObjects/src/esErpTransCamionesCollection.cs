/*
 * Generated base for a collection of ErpTransCamiones entities, following the same pattern as the
 * other collections. Queries are wired to the collection and its connection, loaded tables refill
 * the collection, and typed wrappers cast results of the base collection methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{




	[Serializable]
	abstract public class esErpTransCamionesCollection : esEntityCollection
	{
		public esErpTransCamionesCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpTransCamionesCollection";
		}


		#region Query Logic		
		protected void InitQuery(esErpTransCamionesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded.
			return (this.RowCount > 0) ? true : false;
		}
		#endregion
		
		
		
		override protected void HookupQuery(esDynamicQuery query)
		{
			// The as cast gives null when the query is not an esErpTransCamionesQuery.
			this.InitQuery(query as esErpTransCamionesQuery);
		}
		
		#region IEnumerable<ErpTransCamiones> Members

		#region IEnumerable<ErpTransCamiones> Members

		public virtual ErpTransCamiones DetachEntity(ErpTransCamiones entity)
		{
			return base.DetachEntity(entity) as ErpTransCamiones;
		}
		
		public virtual ErpTransCamiones AttachEntity(ErpTransCamiones entity)
		{
			return base.AttachEntity(entity) as ErpTransCamiones;
		}
		
		public virtual void Combine(ErpTransCamionesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Read-only typed indexer; the as cast yields null for an item of another type.
		/// </summary>
		new public ErpTransCamiones this[int index]
		{
			get 
			{ 
				return base[index] as ErpTransCamiones;
			}
		}
		#endregion
	
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpTransCamiones);
		}
		

	}
}
