/*
 * Typed abstract base collection of ErpOrdenProduccionMaterial entities built on
 * esEntityCollection. When a query is attached through HookupQuery, InitQuery gives it the
 * collection's connection and the OnQueryLoaded callback, which fills the collection from the
 * returned DataTable.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOrdenProduccionMaterialCollection : esEntityCollection
	{
		public esErpOrdenProduccionMaterialCollection()
		{}

		#region Array Accessors
		#region ArrayList Accessors

		/// <summary>
		///  Gets the Entity at the specified index.
		/// </summary>
		public new ErpOrdenProduccionMaterial this[int index]
		{
			// The as cast yields null instead of throwing if the stored item is of another type.
			get { return base[index] as ErpOrdenProduccionMaterial; }
		}

		#endregion
		#endregion

		#region Query Logic

		protected void InitQuery(esErpOrdenProduccionMaterialQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded; an empty table gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// If query is not an esErpOrdenProduccionMaterialQuery, the as cast passes null and
			// InitQuery throws on its first line.
			this.InitQuery(query as esErpOrdenProduccionMaterialQuery);
		}

		#endregion	

		#region IEnumerable Function

		public virtual ErpOrdenProduccionMaterial DetachEntity(ErpOrdenProduccionMaterial entity)
		{
			return base.DetachEntity(entity) as ErpOrdenProduccionMaterial;
		}

		public virtual ErpOrdenProduccionMaterial AttachEntity(ErpOrdenProduccionMaterial entity)
		{
			return base.AttachEntity(entity) as ErpOrdenProduccionMaterial;
		}

		public virtual void Combine(ErpOrdenProduccionMaterialCollection collection)
		{
			base.Combine(collection);
		}

		#endregion

		
		
		protected override string GetCollectionName()
		{
			return "ErpOrdenProduccionMaterialCollection";
		}	
		
		public override System.Type GetEntityType()
		{
			return typeof(ErpOrdenProduccionMaterial);
		}
	}
}
