/*
 * Base class for ErpPeriodoCollection that ties its queries to the collection: InitQuery sets the
 * load callback and the connection, and OnQueryLoaded then fills the collection from the returned
 * table.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPeriodoCollection : esEntityCollection
	{
		public esErpPeriodoCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpPeriodoCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpPeriodoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Returns true only when at least one row was loaded, so an empty result reports false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The as cast yields null for a query of another type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPeriodoQuery);
		}
		#endregion

		#region Array-like access
		virtual public ErpPeriodo DetachEntity(ErpPeriodo entity)
		{
			return base.DetachEntity(entity) as ErpPeriodo;
		}
		virtual public ErpPeriodo AttachEntity(ErpPeriodo entity)
		{
			return base.AttachEntity(entity) as ErpPeriodo;
		}
		virtual public void Combine(ErpPeriodoCollection collection)
		{
			base.Combine(collection);
		}
		/// <summary>
		/// Typed indexer; gives null if the item at index is not an ErpPeriodo.
		/// </summary>
		new public ErpPeriodo this[int index]
		{
			get
            {
			    return base[index] as ErpPeriodo;
            }
		}
		#endregion

		override public System.Type GetEntityType()
		{
			return typeof(ErpPeriodo);
		}
	}
}
