/*
 * Abstract base for collections of ErpVistaDetalleProcesos. It hooks a query to the collection and
 * gives the base collection's entity operations typed signatures. HookupQuery and InitQuery set
 * the query's load callback and connection, and OnQueryLoaded then fills the collection from the
 * returned table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDetalleProcesosCollection : esEntityCollection
	{
		public esErpVistaDetalleProcesosCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
		    return "ErpVistaDetalleProcesosCollection";
		}
	
		#region Query Logic
		protected void InitQuery(esErpVistaDetalleProcesosQuery query)
		{
		    query.OnLoadDelegate = this.OnQueryLoaded;
		    query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true if one or more rows were loaded and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
		    this.PopulateCollection(table);
		    return (this.RowCount > 0) ? true : false;
		}
		#endregion

        #region QueryLogic
		/// <summary>
		/// A query of another type becomes null through the as cast, and InitQuery then throws
		/// NullReferenceException on its first line.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
		    this.InitQuery(query as esErpVistaDetalleProcesosQuery);
		}
		#endregion
		
		#region IEnumerable<ErpVistaDetalleProcesos> Members

		#region IEnumerable<ErpVistaDetalleProcesos> Members

		public virtual ErpVistaDetalleProcesos DetachEntity(ErpVistaDetalleProcesos entity)
		{
			return base.DetachEntity(entity) as ErpVistaDetalleProcesos;
		}
		
		public virtual ErpVistaDetalleProcesos AttachEntity(ErpVistaDetalleProcesos entity)
		{
			return base.AttachEntity(entity) as ErpVistaDetalleProcesos;
		}
		
		public virtual void Combine(ErpVistaDetalleProcesosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one. The as cast yields null for an item of another
		/// type.
		/// </summary>
		new public ErpVistaDetalleProcesos this[int index]
		{
			get
			{
				return base[index] as ErpVistaDetalleProcesos;
			}
		}
		#endregion
		
		override public Type GetEntityType()
		{
		    return typeof(ErpVistaDetalleProcesos);
		}

		#endregion
	}
}
