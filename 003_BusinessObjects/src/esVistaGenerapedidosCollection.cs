/*
 * Abstract base for a collection of VistaGenerapedidos entities loaded through
 * esVistaGenerapedidosQuery. HookupQuery passes the query to InitQuery, which sets OnQueryLoaded
 * as the load callback and gives it this collection's connection. After loading, OnQueryLoaded
 * fills the collection and reports whether any rows were found. The typed members cast results
 * from the base class to VistaGenerapedidos.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaGenerapedidosCollection : esEntityCollection
	{
		public esVistaGenerapedidosCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "VistaGenerapedidosCollection";
		}
		
		protected void InitQuery(esVistaGenerapedidosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
		    this.PopulateCollection(table);
			// True when at least one row was loaded, false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as-cast passes null on for any query that is not an esVistaGenerapedidosQuery.
			this.InitQuery(query as esVistaGenerapedidosQuery);
		}
		public virtual VistaGenerapedidos DetachEntity(VistaGenerapedidos entity)
		{
			return base.DetachEntity(entity) as VistaGenerapedidos;
		}
		
		public virtual VistaGenerapedidos AttachEntity(VistaGenerapedidos entity)
		{
			return base.AttachEntity(entity) as VistaGenerapedidos;
		}

		public virtual void Combine(VistaGenerapedidosCollection collection)
		{
		    base.Combine(collection);
		}

		new public VistaGenerapedidos this[int index]
		{
			get
			{
				// The as-cast returns null, rather than throwing, for an element of another type.
				return base[index] as VistaGenerapedidos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(VistaGenerapedidos);
		}
	}
}
