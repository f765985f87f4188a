/*
 * Base collection whose items are cast to ErpProducto. It follows the same pattern as
 * esErpProdTactilCollection: queries are wired to fill the collection, and the attach, detach,
 * combine and index members are typed to ErpProducto.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoCollection : esEntityCollection
	{
		public esErpProductoCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpProductoCollection";
		}
		
		protected void InitQuery(esErpProductoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when at least one row was loaded; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// If the query is not an esErpProductoQuery, the as cast passes null to InitQuery,
			// which then throws.
			this.InitQuery(query as esErpProductoQuery);
		}
		
		#region Casting Methods
		public virtual ErpProducto DetachEntity(ErpProducto entity)
		{
			return base.DetachEntity(entity) as ErpProducto;	
		}
			
		public virtual ErpProducto AttachEntity(ErpProducto entity)
		{
			return base.AttachEntity(entity) as ErpProducto;
		}
		
		public virtual void Combine(ErpProductoCollection collection)
		{
			base.Combine(collection);
		}

		new public ErpProducto this[int index]
		{
			get
			{
			    return base[index] as ErpProducto;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpProducto);
		}
		#endregion
	}	
}
