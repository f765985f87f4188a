/*
 * Base EntitySpaces collection of ErpTareaObraTiempo entities, with typed wrappers over the base
 * detach, attach, combine and indexer. HookupQuery passes a query to InitQuery. InitQuery routes
 * the query's loaded DataTable into OnQueryLoaded and shares the collection's connection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTareaObraTiempoCollection : esEntityCollection
	{
		public esErpTareaObraTiempoCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpTareaObraTiempoCollection";
		}

		protected void InitQuery(esErpTareaObraTiempoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when the load produced at least one row; an empty result gives
			// false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast turns any query of another type into null before it reaches InitQuery.
			this.InitQuery(query as esErpTareaObraTiempoQuery);
		}
		
		
		#region Array Like Functionality
		virtual public ErpTareaObraTiempo DetachEntity(ErpTareaObraTiempo entity)
		{
			return base.DetachEntity(entity) as ErpTareaObraTiempo;
		}
		
		virtual public ErpTareaObraTiempo AttachEntity(ErpTareaObraTiempo entity)
		{
			return base.AttachEntity(entity) as ErpTareaObraTiempo;
		}
		
		virtual public void Combine(ErpTareaObraTiempoCollection collection)
		{
			base.Combine(collection);
		}		
		
		/// <summary>
		/// Indexer property that allows getting Entity objects from the collection.
		/// </summary>
		public new ErpTareaObraTiempo this[int index]
		{
			get
			{
				// The as cast yields null instead of throwing if an element is not an
				// ErpTareaObraTiempo.
				return base[index] as ErpTareaObraTiempo;
			}
		}
		#endregion
		
		public override Type GetEntityType()
		{
			// Tells the base collection which entity type its elements have.
			return typeof(ErpTareaObraTiempo);
		}
	}
}
