/*
 * Typed collection of ErpAlmacen entities that ties queries to its own connection, fills itself
 * from the loaded table and casts base-collection results to ErpAlmacen.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAlmacenCollection : esEntityCollection
	{
		public esErpAlmacenCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpAlmacenCollection";
		}

		#region Protected Query Methods

		protected void InitQuery(esErpAlmacenQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports false when the query returned no rows.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpAlmacenQuery);
		}

		#endregion
		
		virtual public ErpAlmacen DetachEntity(ErpAlmacen entity)
		{
			return base.DetachEntity(entity) as ErpAlmacen;
		}
		
		virtual public ErpAlmacen AttachEntity(ErpAlmacen entity)
		{
			return base.AttachEntity(entity) as ErpAlmacen;
		}
		
		/// <summary>
		/// Merges the rows of another ErpAlmacenCollection through the base Combine.
		/// </summary>
		virtual public void Combine(ErpAlmacenCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpAlmacen this[int index]
		{
			get
			{
				// This indexer hides the base one and casts with as, so an element of another type
				// reads as null.
				return base[index] as ErpAlmacen;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpAlmacen);
		}
	}
}
