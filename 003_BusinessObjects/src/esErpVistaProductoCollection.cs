/*
 * Typed base collection for ErpVistaProducto entities built on the EntitySpaces
 * esEntityCollection. A query hooked to it is set up to load through this collection's own
 * connection and, once run, to fill the collection from the returned DataTable. The remaining
 * members wrap the base entity operations and cast their results to ErpVistaProducto.
 */
#region Using directives

using System;

using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


using BusinessObjects;
#endregion

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpVistaProductoCollection : esEntityCollection
	{
		public esErpVistaProductoCollection()
		{
	
		}
	
		#region Query Logic		
		protected override string GetCollectionName()
		{
			return "ErpVistaProductoCollection";
		}

		protected void InitQuery(esErpVistaProductoQuery query)
		{
			// When the query loads, its result table is routed back into this collection through
			// OnQueryLoaded.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{            
			this.PopulateCollection(table);
			// Returns true only if at least one row was loaded, so an empty table gives false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects an esErpVistaProductoQuery, because the as cast yields null for any other
			// type and InitQuery then reads that query's members.
			this.InitQuery(query as esErpVistaProductoQuery);
		}
		#endregion
		
		#region IEnumerable<ErpVistaProducto> Members

		#region IEnumerable<ErpVistaProducto> Members

		public virtual ErpVistaProducto DetachEntity(ErpVistaProducto entity)
		{
			return base.DetachEntity(entity) as ErpVistaProducto;
		}
		
		public virtual ErpVistaProducto AttachEntity(ErpVistaProducto entity)
		{
			return base.AttachEntity(entity) as ErpVistaProducto;
		}
		
		public virtual void Combine(ErpVistaProductoCollection collection)
		{
			base.Combine(collection);
		}
		
	    new public ErpVistaProducto this[int index]
		{
			get 
			{ 
				// The as cast returns null instead of throwing if the stored item is not an
				// ErpVistaProducto.
				return base[index] as ErpVistaProducto;
			}
		}
		#endregion
		
		#endregion
	
		
		
		override public Type GetEntityType()
		{
			return typeof(ErpVistaProducto);
		}		
	}
}
