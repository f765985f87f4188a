/*
 * Typed base for the ErpCodigoEntidad collection. InitQuery makes a query fill this collection on
 * load through OnQueryLoaded, which reports whether any row arrived. HookupQuery applies the same
 * wiring to queries that the base hands over as esDynamicQuery. The other members narrow base
 * results to ErpCodigoEntidad with as casts.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCodigoEntidadCollection : esEntityCollection
	{
		public esErpCodigoEntidadCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpCodigoEntidadCollection";
		}

		#region Dynamic Query Engine Support
		protected void InitQuery(esErpCodigoEntidadQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0);
		}

		/// <summary>
		/// The as cast gives null for any other query type, and InitQuery then dereferences it, so
		/// the query passed in must be an esErpCodigoEntidadQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpCodigoEntidadQuery);
		}

		#endregion
		
		virtual public ErpCodigoEntidad DetachEntity(ErpCodigoEntidad entity)
		{
			return base.DetachEntity(entity) as ErpCodigoEntidad;
		}
		
		virtual public ErpCodigoEntidad AttachEntity(ErpCodigoEntidad entity)
		{
			return base.AttachEntity(entity) as ErpCodigoEntidad;
		}
		
		virtual public void Combine(ErpCodigoEntidadCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpCodigoEntidad this[int index]
		{
			get
			{
				return base[index] as ErpCodigoEntidad;
			}
		}
		
		override public Type GetEntityType()
		{
			return typeof(ErpCodigoEntidad);
		}

	}
}
