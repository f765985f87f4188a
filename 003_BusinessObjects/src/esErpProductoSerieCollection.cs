/*
 * Typed base for the ErpProductoSerie collection, built the same way as the other collections. A
 * query's load callback and connection are pointed at the collection, and loaded tables are copied
 * into it. The base operations are re-exposed with ErpProductoSerie as the entity type.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoSerieCollection : esEntityCollection
	{
		public esErpProductoSerieCollection()
		{

		}	

		protected override string GetCollectionName()
		{
			return "ErpProductoSerieCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpProductoSerieQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when the load brought back at least one row.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpProductoSerieQuery);
		}
		#endregion
	
		#region Methods
		new public virtual ErpProductoSerie DetachEntity(ErpProductoSerie entity)
		{
			return base.DetachEntity(entity) as ErpProductoSerie;
		}
		
		new public virtual ErpProductoSerie AttachEntity(ErpProductoSerie entity)
		{
			return base.AttachEntity(entity) as ErpProductoSerie;
		}
		
		new public virtual void Combine(ErpProductoSerieCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer so callers get an ErpProductoSerie directly; an item of any other
		/// type comes back as null.
		/// </summary>
		new public ErpProductoSerie this[int index]
		{
			get
			{
				return base[index] as ErpProductoSerie;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpProductoSerie);
		}
		#endregion
	}
}
