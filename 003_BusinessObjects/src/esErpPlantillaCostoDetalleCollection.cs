/*
 * An abstract base for the detail collection. It connects queries so that a loaded DataTable fills
 * the collection and reports whether any rows came back. It also wraps the base detach, attach,
 * combine and indexer members with casts to the detail entity type. HookupQuery relies on an
 * as-cast, so a query of another type arrives in InitQuery as null, where setting OnLoadDelegate
 * fails.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlantillaCostoDetalleCollection : esEntityCollection
	{
		public esErpPlantillaCostoDetalleCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpPlantillaCostoDetalleCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpPlantillaCostoDetalleQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}		
		
		/// <summary>
		/// Returns true only when at least one row was loaded. An empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0);
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPlantillaCostoDetalleQuery);
		}
		#endregion

		public virtual ErpPlantillaCostoDetalle DetachEntity(ErpPlantillaCostoDetalle entity)
		{
			return base.DetachEntity(entity) as ErpPlantillaCostoDetalle;
		}

		virtual public ErpPlantillaCostoDetalle AttachEntity(ErpPlantillaCostoDetalle entity)
		{
			return base.AttachEntity(entity) as ErpPlantillaCostoDetalle;
		}

		virtual public void Combine(ErpPlantillaCostoDetalleCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer and returns null when the item at the index is not a detail
		/// entity.
		/// </summary>
		new public ErpPlantillaCostoDetalle this[int index]
		{
			get
			{
				return base[index] as ErpPlantillaCostoDetalle;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpPlantillaCostoDetalle);
		}
	}
}
