/*
 * Typed EntitySpaces collection base for ErpFormatoProducto rows. A query passed to HookupQuery is
 * cast to esErpFormatoProductoQuery and given this collection's connection and a load callback,
 * and the callback fills the collection from the returned DataTable, reporting true only when a
 * row arrived.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFormatoProductoCollection : esEntityCollection
	{
		public esErpFormatoProductoCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpFormatoProductoCollection";
		}
	
        #region Query Logic		
		protected void InitQuery(esErpFormatoProductoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}		
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type becomes null through the cast, and InitQuery then throws a
			// NullReferenceException when it sets the callback.
			this.InitQuery(query as esErpFormatoProductoQuery);
		}
		#endregion
			
		virtual public ErpFormatoProducto DetachEntity(ErpFormatoProducto entity)
		{
			return base.DetachEntity(entity) as ErpFormatoProducto;
		}
		
		virtual public ErpFormatoProducto AttachEntity(ErpFormatoProducto entity)
		{
			return base.AttachEntity(entity) as ErpFormatoProducto;
		}
		
		virtual public void Combine(ErpFormatoProductoCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpFormatoProducto this[int index]
		{
			get
			{
				// A non-ErpFormatoProducto element comes back as null rather than throwing.
				return base[index] as ErpFormatoProducto;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpFormatoProducto);
		}
	}
}
