/*
 * Base collection of redemption movement entities. HookupQuery hands a dynamic query to InitQuery,
 * which links the query to this collection's OnQueryLoaded and connection. OnQueryLoaded fills the
 * collection and reports whether any rows arrived. The remaining members wrap base methods and
 * cast their results to CrmMovimientoCanjes.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;

	[Serializable]
	abstract public class esCrmMovimientoCanjesCollection : esEntityCollection
	{		
		public esCrmMovimientoCanjesCollection()
		{

		}
		
		/// <summary>
		/// The name under which the base collection identifies itself.
		/// </summary>
		override protected string GetCollectionName()
		{
			return "CrmMovimientoCanjesCollection";
		}
		
		protected void InitQuery(esCrmMovimientoCanjesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Unlike the single entity, many rows are allowed; the result is true when at least
			// one row loaded.
			return (this.RowCount > 0) ? true : false;
		}

		override protected void HookupQuery(esDynamicQuery query)
		{		
			// The query must be an esCrmMovimientoCanjesQuery; any other type becomes null through
			// the as cast and then fails inside InitQuery.
			this.InitQuery(query as esCrmMovimientoCanjesQuery);
		}
		
		#region typed collection/enumerator

		override public System.Type GetEntityType()
		{
			return typeof(CrmMovimientoCanjes);
		}

		#endregion

		
		virtual public new CrmMovimientoCanjes DetachEntity(CrmMovimientoCanjes entity)
		{
			// The as cast yields null if the base returns an object of another type.
			return base.DetachEntity(entity) as CrmMovimientoCanjes;
		}
		
		virtual public new CrmMovimientoCanjes AttachEntity(CrmMovimientoCanjes entity)
		{
			return base.AttachEntity(entity) as CrmMovimientoCanjes;
		}
		
		virtual public void Combine(CrmMovimientoCanjesCollection collection)
		{
			base.Combine(collection);
		}
		
		new public CrmMovimientoCanjes this[int index]
		{
			get
			{
				// The indexer casts each element; range checking is left to the base indexer.
				return base[index] as CrmMovimientoCanjes;
			}
		}
	}
}
