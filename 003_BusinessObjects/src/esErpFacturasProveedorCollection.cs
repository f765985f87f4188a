/*
 * Abstract base for a collection of ErpFacturasProveedor entities, built on esEntityCollection.
 * HookupQuery passes each query to InitQuery, which gives it this collection's connection and a
 * load callback. When the query loads, OnQueryLoaded fills the collection from the DataTable. The
 * other members wrap base methods and cast their results to ErpFacturasProveedor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Serialization;
#region EntitySpaces Query Using Directives

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFacturasProveedorCollection : esEntityCollection
	{
		public esErpFacturasProveedorCollection()
		{  }
		
		#region Events
		
		protected override string GetCollectionName()
		{
			return "ErpFacturasProveedorCollection";
		}

		#region QueryLoaded Event
	
		protected void InitQuery(esErpFacturasProveedorQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
	
		/// <summary>
		/// Returns false for an empty result table and true once at least one row has been loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for any other query type, and InitQuery then fails with
			// NullReferenceException on its first line.
			this.InitQuery(query as esErpFacturasProveedorQuery);
		}
		
		#endregion
			

		#endregion
		
		#region IEnumerable<ErpFacturasProveedor> Members

		public virtual ErpFacturasProveedor DetachEntity(ErpFacturasProveedor entity)
		{
			return base.DetachEntity(entity) as ErpFacturasProveedor;
		}
		
		public virtual ErpFacturasProveedor AttachEntity(ErpFacturasProveedor entity)
		{
			return base.AttachEntity(entity) as ErpFacturasProveedor;
		}
		
		public virtual void Combine(ErpFacturasProveedorCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpFacturasProveedor this[int index]
		{
			get
			{
				// Yields null rather than throwing if the stored item is not an
				// ErpFacturasProveedor.
				return base[index] as ErpFacturasProveedor;
			}
        }

        public override Type GetEntityType()
        {
            return typeof(ErpFacturasProveedor);
        }
	
		#endregion
	}
}
