/*
 * Abstract EntitySpaces collection base for LogErpFacturasProveedor entities: queries hooked to it
 * load their result table straight into this collection, and the typed members wrap the base
 * collection's operations, casting results to LogErpFacturasProveedor.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esLogErpFacturasProveedorCollection : esEntityCollection
	{
		public esLogErpFacturasProveedorCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "LogErpFacturasProveedorCollection";
		}

		#region Query Logic
		protected void InitQuery(esLogErpFacturasProveedorQuery query)
		{
			// Hooking the callback and connection here means a loaded query fills this collection
			// over the collection's own connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when the loaded table produced at least one entity.
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esLogErpFacturasProveedorQuery);
		}
		#endregion
				
		virtual public LogErpFacturasProveedor DetachEntity(LogErpFacturasProveedor entity)
		{
			return base.DetachEntity(entity) as LogErpFacturasProveedor;
		}
		
		virtual public LogErpFacturasProveedor AttachEntity(LogErpFacturasProveedor entity)
		{
			return base.AttachEntity(entity) as LogErpFacturasProveedor;
		}
		
		virtual public void Combine(LogErpFacturasProveedorCollection collection)
		{
			base.Combine(collection);
		}
		
		new public LogErpFacturasProveedor this[int index]
		{
			get
			{
				// The as-cast yields null, not an exception, for an element of another type.
				return base[index] as LogErpFacturasProveedor;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(LogErpFacturasProveedor);
		}
	}
}
