/*
 * Abstract base collection for ErpEtiqTermi entities, giving the collection name, the query hookup
 * and typed wrappers over the EntitySpaces collection. InitQuery points a query's load callback at
 * OnQueryLoaded and shares the collection's connection, so loaded rows fill this collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEtiqTermiCollection : esEntityCollection
	{
		public esErpEtiqTermiCollection()
		{

		}

		#region Protected - ORM Plumbing
		override protected string GetCollectionName()
		{
			return "ErpEtiqTermiCollection";
		}

		protected void InitQuery(esErpEtiqTermiQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the table and reports true only when at least one row is then
		/// held; an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Called by the base class with a general query; the as cast expects an
		/// esErpEtiqTermiQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpEtiqTermiQuery);
		}
		#endregion

		virtual public ErpEtiqTermi DetachEntity(ErpEtiqTermi entity)
		{
			return base.DetachEntity(entity) as ErpEtiqTermi;
		}

		virtual public ErpEtiqTermi AttachEntity(ErpEtiqTermi entity)
		{
			return base.AttachEntity(entity) as ErpEtiqTermi;
		}

		virtual public void Combine(ErpEtiqTermiCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; an item of another type casts to
		/// null.
		/// </summary>
		new public ErpEtiqTermi this[int index]
		{
			get
			{
				return base[index] as ErpEtiqTermi;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpEtiqTermi);
		}
	}
}
