/*
 * Abstract base for the ErpDetalleReglaCalidad collection. Its query hookup feeds each loaded
 * table into PopulateCollection. It also wraps DetachEntity, AttachEntity, Combine and the indexer
 * so they return the typed entity.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[System.Serializable]
	public abstract class esErpDetalleReglaCalidadCollection : esEntityCollection
	{
		public esErpDetalleReglaCalidadCollection() 
		{}

		protected override string GetCollectionName() 
		{
			return "ErpDetalleReglaCalidadCollection";
		}

		#region Dynamic Query Methods
		protected void InitQuery(esErpDetalleReglaCalidadQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when the load produced at least one row and false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast gives InitQuery the query in its typed form.
			this.InitQuery(query as esErpDetalleReglaCalidadQuery);
		}	
		#endregion

		#region DetachEntity / AttachEntity / Combine
		public virtual ErpDetalleReglaCalidad DetachEntity(ErpDetalleReglaCalidad entity)
		{
			return base.DetachEntity(entity) as ErpDetalleReglaCalidad;
		}

		public virtual ErpDetalleReglaCalidad AttachEntity(ErpDetalleReglaCalidad entity)
		{
			return base.AttachEntity(entity) as ErpDetalleReglaCalidad;
		}
		
		public virtual void Combine(ErpDetalleReglaCalidadCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer; the as cast yields null if the item isn't an
		/// ErpDetalleReglaCalidad.
		/// </summary>
		new public ErpDetalleReglaCalidad this[int index]
		{
			get { return base[index] as ErpDetalleReglaCalidad; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpDetalleReglaCalidad);
		}
		#endregion
	}
}
