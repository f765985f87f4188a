/*
 * Abstract base for the pickup-detail collection. It connects a dynamic query's load callback and
 * connection to the collection, fills the collection from the loaded table, and narrows the base
 * entity operations and indexer to ErpParteDetalleRecogida.
 */
using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpParteDetalleRecogidaCollection : esEntityCollection
	{
		public esErpParteDetalleRecogidaCollection()
		{

		}

		/// <summary>
		/// Reports the collection's name to the framework as "ErpParteDetalleRecogidaCollection".
		/// </summary>
		protected override string GetCollectionName()
		{
			return "ErpParteDetalleRecogidaCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpParteDetalleRecogidaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Unlike the entity, which rejects more than one row, this accepts any number of rows and
		/// returns true only when at least one was loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The "as" cast hands InitQuery a null when the query is not an
		/// esErpParteDetalleRecogidaQuery, and InitQuery then fails on its first member access.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpParteDetalleRecogidaQuery);
		}
		#endregion
		
		#region Entity Collection Data Binding

		public virtual ErpParteDetalleRecogida DetachEntity(ErpParteDetalleRecogida entity)
		{
			return base.DetachEntity(entity) as ErpParteDetalleRecogida;
		}
		
		public virtual ErpParteDetalleRecogida AttachEntity(ErpParteDetalleRecogida entity)
		{
			return base.AttachEntity(entity) as ErpParteDetalleRecogida;
		}
		
		public virtual void Combine(ErpParteDetalleRecogidaCollection collection)
		{
			base.Combine(collection);
		}
		
	    /// <summary>
	    /// Hides the base indexer to return the typed entity. It is get-only, and an element of
	    /// another type comes back as null.
	    /// </summary>
	    public new ErpParteDetalleRecogida this[int index]
		{
			get
			{
				return base[index] as ErpParteDetalleRecogida;
			}
		}


		public override Type GetEntityType()
		{
			return typeof(ErpParteDetalleRecogida);
		}
		
		#endregion


	}
}
