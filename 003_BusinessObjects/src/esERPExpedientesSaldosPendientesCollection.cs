/*
 * Typed collection base for ErpExpedientesSaldosPendientes entities. When the framework hooks a
 * query to it, the query gets this collection's connection and a load callback that fills the
 * collection from the returned DataTable. The other members wrap base operations with casts to the
 * entity type.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpExpedientesSaldosPendientesCollection : esEntityCollection
	{
		public esErpExpedientesSaldosPendientesCollection()
		{
		}
	
		override protected string GetCollectionName()
		{
			return "ErpExpedientesSaldosPendientesCollection";
		}
		
		#region LoadUsingQuery Methods

		protected void InitQuery(esErpExpedientesSaldosPendientesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
		    query.es.Connection = this.Connection;
		}
	
		/// <summary>
		/// Fills the collection from the loaded table and reports success only when at least one
		/// row was loaded; an empty table yields false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{		
		    this.PopulateCollection(table);
			return this.RowCount > 0;
		}	
		
		#endregion
		
		override protected void HookupQuery(esDynamicQuery query)
		{
			// The as cast gives null for any other query type, and InitQuery then throws a
			// NullReferenceException on its first line.
			this.InitQuery(query as esErpExpedientesSaldosPendientesQuery);
		}

		#region IEnumerable<ErpExpedientesSaldosPendientes> Members

		virtual public ErpExpedientesSaldosPendientes DetachEntity(ErpExpedientesSaldosPendientes entity)
		{
			return base.DetachEntity(entity) as ErpExpedientesSaldosPendientes;
		}
		
		virtual public ErpExpedientesSaldosPendientes AttachEntity(ErpExpedientesSaldosPendientes entity)
		{
			return base.AttachEntity(entity) as ErpExpedientesSaldosPendientes;
		}
		
		virtual public void Combine(ErpExpedientesSaldosPendientesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Read-only indexer that hides the base one and casts with as, so an element of another
		/// type comes back as null.
		/// </summary>
		new public ErpExpedientesSaldosPendientes this[int index]
		{
			get
			{
				return base[index] as ErpExpedientesSaldosPendientes;
			}
		}

		public override System.Type GetEntityType()
		{
			return typeof(ErpExpedientesSaldosPendientes);
		}
		#endregion
	}
}
