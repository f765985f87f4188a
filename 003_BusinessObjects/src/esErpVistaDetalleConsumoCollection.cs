/*
 * Abstract base for collections of ErpVistaDetalleConsumo. It ties a query to the collection and
 * narrows the base collection's entity API to this type. HookupQuery and InitQuery attach the
 * query's load callback and this collection's connection, and OnQueryLoaded fills the collection
 * from the returned table.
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
	abstract public class esErpVistaDetalleConsumoCollection : esEntityCollection
	{
		public esErpVistaDetalleConsumoCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
		    return "ErpVistaDetalleConsumoCollection";
		}
	
		#region Query Logic
		protected void InitQuery(esErpVistaDetalleConsumoQuery query)
		{
		    query.OnLoadDelegate = this.OnQueryLoaded;
		    query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when at least one row arrived and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
		    this.PopulateCollection(table);
		    return (this.RowCount > 0) ? true : false;
		}
		#endregion

        #region QueryLogic
		/// <summary>
		/// The as cast gives null for a query of another type, and InitQuery then throws
		/// NullReferenceException on its first line.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
		    this.InitQuery(query as esErpVistaDetalleConsumoQuery);
		}
		#endregion
		
		#region IEnumerable<ErpVistaDetalleConsumo> Members

		#region IEnumerable<ErpVistaDetalleConsumo> Members

		public virtual ErpVistaDetalleConsumo DetachEntity(ErpVistaDetalleConsumo entity)
		{
			return base.DetachEntity(entity) as ErpVistaDetalleConsumo;
		}
		
		public virtual ErpVistaDetalleConsumo AttachEntity(ErpVistaDetalleConsumo entity)
		{
			return base.AttachEntity(entity) as ErpVistaDetalleConsumo;
		}
		
		public virtual void Combine(ErpVistaDetalleConsumoCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one. The as cast returns null if the slot holds
		/// another type.
		/// </summary>
		new public ErpVistaDetalleConsumo this[int index]
		{
			get
			{
				return base[index] as ErpVistaDetalleConsumo;
			}
		}
		#endregion
		
		override public Type GetEntityType()
		{
		    return typeof(ErpVistaDetalleConsumo);
		}

		#endregion
	}
}
