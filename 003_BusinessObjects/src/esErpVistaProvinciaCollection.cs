/*
 * Typed base for the provincia collection. InitQuery hooks each query's load callback to
 * OnQueryLoaded, which fills this collection from the loaded DataTable. It also hides base members
 * with typed equivalents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaProvinciaCollection : esEntityCollection
	{
		public esErpVistaProvinciaCollection()
		{
		}

		#region LoadQuery

		protected override string GetCollectionName()
		{ 
		    return "ErpVistaProvinciaCollection";
		}

		/// <summary>
		/// Inits the QueryObject and SqlAccessType properties
		/// </summary>
		protected void InitQuery(esErpVistaProvinciaQuery query)
		{
			// Rows loaded by the query are routed to this collection, which shares its connection
			// with the query.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		// Called from DynamicQuery Engine and the Store Procedure Loader
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// False when the load returned no rows.
			return (this.RowCount > 0);
		}
		
		#endregion

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast means a query of any other type is passed on as null.
			this.InitQuery(query as esErpVistaProvinciaQuery);
		}
 
		#region IEnumerable<ErpVistaProvincia> Members

		public virtual ErpVistaProvincia DetachEntity(ErpVistaProvincia entity)
		{
			return base.DetachEntity(entity) as ErpVistaProvincia;
		}
		
		public virtual ErpVistaProvincia AttachEntity(ErpVistaProvincia entity)
		{
			return base.AttachEntity(entity) as ErpVistaProvincia;
		}
		
		public virtual void Combine(ErpVistaProvinciaCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer and casts with as, giving null for an item of another type.
		/// </summary>
		public new ErpVistaProvincia this[int index]
		{
			get
			{
				return base[index] as ErpVistaProvincia;
			}
		}
		
		#endregion
		
		
		public override System.Type GetEntityType()
		{
			return typeof(ErpVistaProvincia);
		}
	}
}
