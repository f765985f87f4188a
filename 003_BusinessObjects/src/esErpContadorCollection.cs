/*
 * Base collection for ErpContador entities: InitQuery hooks a query's results into
 * PopulateCollection and shares the collection's connection, and typed wrappers cast the
 * framework's attach, detach, indexer and entity-type members to ErpContador.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpContadorCollection : esEntityCollection
	{
		public esErpContadorCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpContadorCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpContadorQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Populates the collection from the loaded rows and returns true when at least one row was
		/// loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpContadorQuery);
		}
		#endregion

		#region Detach, Attach, Combine, Indexers
		public virtual ErpContador DetachEntity(ErpContador entity)
		{
			return base.DetachEntity(entity) as ErpContador;
		}

		public virtual ErpContador AttachEntity(ErpContador entity)
		{
			return base.AttachEntity(entity) as ErpContador;
		}

		public virtual void Combine(ErpContadorCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Uses an as cast, so an element that is not an ErpContador comes back as null rather than
		/// throwing.
		/// </summary>
		new public ErpContador this[int index]
		{
			get
			{
				return base[index] as ErpContador;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpContador);
		}
		#endregion
	}
}
