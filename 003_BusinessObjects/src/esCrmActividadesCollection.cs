/*
 * Typed collection base for CrmActividades. A query passed to HookupQuery is bound to this
 * collection's connection with OnQueryLoaded as its callback, and loading fills the collection
 * from the returned DataTable.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmActividadesCollection : esEntityCollection
	{
		public esCrmActividadesCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "CrmActividadesCollection";
		}

		#region Query Logic
		protected void InitQuery(esCrmActividadesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection first, then reports true only if at least one row was loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esCrmActividadesQuery);
		}
		#endregion

		public virtual CrmActividades DetachEntity(CrmActividades entity)
		{
			return base.DetachEntity(entity) as CrmActividades;
		}

		public virtual CrmActividades AttachEntity(CrmActividades entity)
		{
			return base.AttachEntity(entity) as CrmActividades;
		}

		public virtual void Combine(CrmActividadesCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Returns null if the item at that index is not a CrmActividades, because of the as cast.
		/// </summary>
		public CrmActividades this[int index]
		{
			get { return base[index] as CrmActividades; }
		}

		public override Type GetEntityType()
		{
			return typeof(CrmActividades);
		}
	}
}
