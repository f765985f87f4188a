/*
 * Abstract base for the ErpProductoColor collection that wires dynamic queries to itself.
 * HookupQuery and InitQuery point a query's load callback at OnQueryLoaded and share this
 * collection's connection, and OnQueryLoaded fills the collection from the returned table.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;

using Newtonsoft.Json;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpProductoColorCollection : esEntityCollection
	{
		public esErpProductoColorCollection()
		{
		}


		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpProductoColorCollection";
		}

		protected void InitQuery(esErpProductoColorQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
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
			// The as-cast yields null for any other query type, which makes InitQuery fail on its
			// first line.
			this.InitQuery(query as esErpProductoColorQuery);
		}
		#endregion
		

		public virtual ErpProductoColor DetachEntity(ErpProductoColor entity)
		{
			return base.DetachEntity(entity) as ErpProductoColor;
		}
		
		public virtual ErpProductoColor AttachEntity(ErpProductoColor entity)
		{
			return base.AttachEntity(entity) as ErpProductoColor;
		}
		
		public virtual void Combine(ErpProductoColorCollection collection)
		{
			base.Combine(collection);
		}

		
		public ErpProductoColor this[int index]
		{
			// Returns null if the item at that index is not an ErpProductoColor.
			get { return base[index] as ErpProductoColor; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpProductoColor);
		}
	}
}
