/*
 * Defines the abstract, strongly typed collection for priority records. It connects an
 * esErpPrioridadParteQuery to itself so that loading the query fills the collection from the
 * returned DataTable. Its attach, detach, combine and indexer members wrap the untyped base
 * versions and cast results to ErpPrioridadParte.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpPrioridadParteCollection : esEntityCollection
	{
        #region Constructor
        /// <summary>
        /// Creates an instance of ErpPrioridadParteCollection.
        /// </summary>
        public esErpPrioridadParteCollection()
		{
            
        }
        #endregion
		
		protected override string GetCollectionName()
		{
			return "ErpPrioridadParteCollection";
		}

		#region Query Logic
		/// <summary>
		/// Sets the query's load callback to this collection and gives the query the collection's
		/// connection. After that, running the query loads rows here.
		/// </summary>
		protected void InitQuery(esErpPrioridadParteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports success only when at least one
		/// row arrived.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Base-class hook for wiring a query. The query is cast with as before InitQuery uses
			// it.
			this.InitQuery(query as esErpPrioridadParteQuery);
		}
		#endregion
		
		#region Methods
		
		public virtual ErpPrioridadParte DetachEntity(ErpPrioridadParte entity)
		{
			return base.DetachEntity(entity) as ErpPrioridadParte;
		}
		
		public virtual ErpPrioridadParte AttachEntity(ErpPrioridadParte entity)
		{
			return base.AttachEntity(entity) as ErpPrioridadParte;
		}
		
		public virtual void Combine(ErpPrioridadParteCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpPrioridadParte this[int index]
		{
			get
			{
				// The as cast returns null instead of throwing when the stored element is not an
				// ErpPrioridadParte.
				return base[index] as ErpPrioridadParte;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpPrioridadParte);
		}
		#endregion
	}
}
