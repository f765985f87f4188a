/*
 * Abstract base for a collection of VistaFamiliasParaWeb entities loaded through
 * esVistaFamiliasParaWebQuery. HookupQuery passes the query to InitQuery, which sets OnQueryLoaded
 * as its load callback and gives it this collection's connection. When the query runs,
 * OnQueryLoaded fills the collection and reports whether any rows came back. The typed members
 * cast results from the base class to VistaFamiliasParaWeb.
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
	abstract public class esVistaFamiliasParaWebCollection : esEntityCollection
	{
		public esVistaFamiliasParaWebCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "VistaFamiliasParaWebCollection";
		}
		
		protected void InitQuery(esVistaFamiliasParaWebQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
		    this.PopulateCollection(table);
			// True for one or more rows, false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as-cast gives null for any query that is not an esVistaFamiliasParaWebQuery.
			this.InitQuery(query as esVistaFamiliasParaWebQuery);
		}
		public virtual VistaFamiliasParaWeb DetachEntity(VistaFamiliasParaWeb entity)
		{
			return base.DetachEntity(entity) as VistaFamiliasParaWeb;
		}
		
		public virtual VistaFamiliasParaWeb AttachEntity(VistaFamiliasParaWeb entity)
		{
			return base.AttachEntity(entity) as VistaFamiliasParaWeb;
		}

		public virtual void Combine(VistaFamiliasParaWebCollection collection)
		{
		    base.Combine(collection);
		}

		new public VistaFamiliasParaWeb this[int index]
		{
			get
			{
				// The as-cast returns null, rather than throwing, for an element of another type.
				return base[index] as VistaFamiliasParaWeb;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(VistaFamiliasParaWeb);
		}
	}
}
