/*
 * Defines the abstract base collection of route-detail entities. InitQuery and HookupQuery bind a
 * query to the collection, so loaded tables fill it through OnQueryLoaded. The typed indexer,
 * attach, detach and combine members wrap the base members with casts to the route-detail entity
 * type.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Web;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Newtonsoft.Json;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPropuestaCargaDetalleRutaCollection : esEntityCollection
	{
		public esErpPropuestaCargaDetalleRutaCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpPropuestaCargaDetalleRutaCollection";
		}

		#region Protected Query Methods
		
		protected void InitQuery(esErpPropuestaCargaDetalleRutaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Reports success only when at least one row was loaded. An empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Any query that is not a route-detail query reaches InitQuery as null through the as
		/// cast.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPropuestaCargaDetalleRutaQuery);
		}
		#endregion
			
		#region Methods Associated with Implicit Paging

		public virtual ErpPropuestaCargaDetalleRuta DetachEntity(ErpPropuestaCargaDetalleRuta entity)
		{
			return base.DetachEntity(entity) as ErpPropuestaCargaDetalleRuta;
		}
		
		public virtual ErpPropuestaCargaDetalleRuta AttachEntity(ErpPropuestaCargaDetalleRuta entity)
		{
			return base.AttachEntity(entity) as ErpPropuestaCargaDetalleRuta;
		}
		
		public virtual void Combine(ErpPropuestaCargaDetalleRutaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity. The as cast yields null for any other
		/// type.
		/// </summary>
		new public ErpPropuestaCargaDetalleRuta this[int index]
		{
			get
			{
				return base[index] as ErpPropuestaCargaDetalleRuta;
			}
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpPropuestaCargaDetalleRuta);
		}
	}
}
