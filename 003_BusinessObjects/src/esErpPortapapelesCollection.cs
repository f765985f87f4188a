/*
 * Typed base for collections of ErpPortapapeles, built the same way as
 * esErpPlantillasMailCollection. It wires queries to the collection's connection and load
 * callback, and narrows indexing, attach, detach and entity-type lookups to ErpPortapapeles.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPortapapelesCollection : esEntityCollection
	{
		public esErpPortapapelesCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpPortapapelesCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpPortapapelesQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);

			// True only when the load produced at least one row.
			return (this.RowCount > 0);
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast passes null for a query that is not an esErpPortapapelesQuery.
			this.InitQuery(query as esErpPortapapelesQuery);
		}
		#endregion
		
		virtual public ErpPortapapeles DetachEntity(ErpPortapapeles entity)
		{
			return base.DetachEntity(entity) as ErpPortapapeles;
		}
		
		virtual public ErpPortapapeles AttachEntity(ErpPortapapeles entity)
		{
			return base.AttachEntity(entity) as ErpPortapapeles;
		}
		
		virtual public void Combine(ErpPortapapelesCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpPortapapeles this[int index]
		{
			get
			{
				return base[index] as ErpPortapapeles;
			}
		}
		
		override public Type GetEntityType()
		{
			return typeof(ErpPortapapeles);
		}
	}
}
