/*
 * Typed base for the productos escandallos collection. It wires each query to this collection
 * through InitQuery, so the DataTable a query loads flows into OnQueryLoaded and fills the
 * collection. It also wraps base members with typed versions.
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
	abstract public class esErpVistaProductosEscandallosCollection : esEntityCollection
	{
		public esErpVistaProductosEscandallosCollection()
		{
		}

		#region LoadQuery

		protected override string GetCollectionName()
		{ 
		    return "ErpVistaProductosEscandallosCollection";
		}

		/// <summary>
		/// Inits the QueryObject and SqlAccessType properties
		/// </summary>
		protected void InitQuery(esErpVistaProductosEscandallosQuery query)
		{
			// Loaded rows come back through OnQueryLoaded, and the query reuses the collection's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		// Called from DynamicQuery Engine and the Store Procedure Loader
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when at least one row was loaded, so an empty result yields false.
			return (this.RowCount > 0);
		}
		
		#endregion

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast means a query of any other type reaches InitQuery as null.
			this.InitQuery(query as esErpVistaProductosEscandallosQuery);
		}
 
		#region IEnumerable<ErpVistaProductosEscandallos> Members

		public virtual ErpVistaProductosEscandallos DetachEntity(ErpVistaProductosEscandallos entity)
		{
			return base.DetachEntity(entity) as ErpVistaProductosEscandallos;
		}
		
		public virtual ErpVistaProductosEscandallos AttachEntity(ErpVistaProductosEscandallos entity)
		{
			return base.AttachEntity(entity) as ErpVistaProductosEscandallos;
		}
		
		public virtual void Combine(ErpVistaProductosEscandallosCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer and returns the typed item, or null if the item has another type.
		/// </summary>
		public new ErpVistaProductosEscandallos this[int index]
		{
			get
			{
				return base[index] as ErpVistaProductosEscandallos;
			}
		}
		
		#endregion
		
		
		/// <summary>
		/// Reports the concrete entity type the collection holds.
		/// </summary>
		public override System.Type GetEntityType()
		{
			return typeof(ErpVistaProductosEscandallos);
		}
	}
}
