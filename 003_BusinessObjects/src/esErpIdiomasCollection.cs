/*
 * Typed collection base for ErpIdiomas. HookupQuery routes a query to InitQuery, which gives it
 * this collection's connection and OnQueryLoaded as its callback, so a load fills the collection
 * and reports whether any row came back.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpIdiomasCollection : esEntityCollection
	{
		public esErpIdiomasCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpIdiomasCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpIdiomasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpIdiomasQuery);
		}
		#endregion

		/// <summary>
		/// Detach and attach pass through to the base and cast the result back to ErpIdiomas.
		/// </summary>
		public virtual ErpIdiomas DetachEntity(ErpIdiomas entity)
		{
			return base.DetachEntity(entity) as ErpIdiomas;
		}

		public virtual ErpIdiomas AttachEntity(ErpIdiomas entity)
		{
			return base.AttachEntity(entity) as ErpIdiomas;
		}

		public virtual void Combine(ErpIdiomasCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Yields null instead of throwing if the item is not an ErpIdiomas.
		/// </summary>
		public ErpIdiomas this[int index]
		{
			get { return base[index] as ErpIdiomas; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpIdiomas);
		}
	}
}
