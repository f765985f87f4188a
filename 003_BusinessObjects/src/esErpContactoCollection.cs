/*
 * Typed base collection for ErpContacto entities on top of esEntityCollection. When a query is
 * hooked up, InitQuery does two things: it points the query's load callback at OnQueryLoaded and
 * gives the query this collection's connection. OnQueryLoaded then fills the collection and
 * reports whether any rows came back. The other members narrow base results to ErpContacto through
 * as-casts.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpContactoCollection : esEntityCollection
	{
		public esErpContactoCollection()
		{}

		protected override string GetCollectionName()
		{
			return "ErpContactoCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpContactoQuery query)
		{
			// Sends the loaded table back into this collection through OnQueryLoaded.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the table gave at least one row; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpContactoQuery);
		}
		#endregion

		virtual public ErpContacto DetachEntity(ErpContacto entity)
		{
			return base.DetachEntity(entity) as ErpContacto;
		}
		
		virtual public ErpContacto AttachEntity(ErpContacto entity)
		{
			return base.AttachEntity(entity) as ErpContacto;
		}
		
		virtual public void Combine(ErpContactoCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpContacto this[int index]
		{
			get
			{
				// The as-cast gives null when the item at index is not an ErpContacto.
				return base[index] as ErpContacto;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpContacto);
		}
	}
}
