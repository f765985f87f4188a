/*
 * Base collection that hooks ErpTmpHojaCargaQuery objects to itself so loaded tables fill the
 * collection, and exposes typed wrappers over the base attach, detach, combine and index
 * operations.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTmpHojaCargaCollection : esEntityCollection
	{
		public esErpTmpHojaCargaCollection() {}

		protected override string GetCollectionName()
		{
			return "ErpTmpHojaCargaCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpTmpHojaCargaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Reports success only when the loaded table produced at least one row; an empty result
		/// returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
		    return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// A query that is not an esErpTmpHojaCargaQuery becomes null through the as cast, and
		/// InitQuery then fails when it sets the delegate.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
		   this.InitQuery(query as esErpTmpHojaCargaQuery);
		}
		#endregion
		
		#region Dynamic Zero Level
		
		public virtual ErpTmpHojaCarga DetachEntity(ErpTmpHojaCarga entity)
		{
			return base.DetachEntity(entity) as ErpTmpHojaCarga;
		}
		
		public virtual ErpTmpHojaCarga AttachEntity(ErpTmpHojaCarga entity)
		{
			return base.AttachEntity(entity) as ErpTmpHojaCarga;
		}
		
		public virtual void Combine(ErpTmpHojaCargaCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpTmpHojaCarga this[int index]
		{
			get
			{
				return base[index] as ErpTmpHojaCarga;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpTmpHojaCarga);
		}
		#endregion
		
	}
}
