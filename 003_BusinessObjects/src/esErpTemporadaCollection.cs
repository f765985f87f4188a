/*
 * Base collection for ERP_TEMPORADA rows. HookupQuery hands an attached query to InitQuery, which
 * gives it the collection's connection and installs OnQueryLoaded, and that callback fills the
 * collection from the loaded table. The indexer and the attach and detach members cast items back
 * to ErpTemporada.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTemporadaCollection : esEntityCollection
	{
		public esErpTemporadaCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpTemporadaCollection";
		}

		#region Query Logic
		
		protected void InitQuery(esErpTemporadaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when the load produced at least one row.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null through the as cast.
			this.InitQuery(query as esErpTemporadaQuery);
		}
		#endregion
		
		#region Detach and attach
		public virtual ErpTemporada DetachEntity(ErpTemporada entity)
		{
			return base.DetachEntity(entity) as ErpTemporada;
		}
		
		public virtual ErpTemporada AttachEntity(ErpTemporada entity)
		{
			return base.AttachEntity(entity) as ErpTemporada;
		}
		
		public virtual void Combine(ErpTemporadaCollection collection)
		{
			base.Combine(collection);
		}
		#endregion


		public ErpTemporada this[int index]
		{
			// Yields null for an item that is not an ErpTemporada.
			get { return base[index] as ErpTemporada; }
		}
		
	
		override public System.Type GetEntityType() { return typeof(ErpTemporada); } 
	}

}
