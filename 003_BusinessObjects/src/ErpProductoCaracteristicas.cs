/*
 * Concrete entity for one row of the ERP_PRODUCTO_CARACTERISTICAS table, built on
 * esErpProductoCaracteristicas, which holds the properties and the load logic. It supplies the
 * shared metadata singleton and a lazily created ErpProductoCaracteristicasQuery. InitQuery hooks
 * that query to this entity, so loading the query fills this object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoCaracteristicas : esErpProductoCaracteristicas
	{
        /// <summary>
        /// Returns an empty list, so the entity exposes no parent or child properties for
        /// hierarchical binding.
        /// </summary>
        override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

        #region Custom Event Hooks

        override protected void ApplyPreSaveKeys() {}
        override protected void ApplyPostSaveKeys() {}
        override protected void ApplyPostOneSaveKeys() {}

        #endregion

		#region Convenience Properties and Methods
		public ErpProductoCaracteristicas() 
		{
		}
		
		public ErpProductoCaracteristicas(DataRow row)
			: base(row) 
		{
		}		
		
		override protected IMetadata Meta
		{
			get { return ErpProductoCaracteristicasMetadata.Meta(); }
		}
		
		override protected esErpProductoCaracteristicasQuery GetDynamicQuery()
		{
			// The query is created once and kept in the query field. InitQuery routes its result
			// table back into this entity and gives the query the entity's connection.
			if(this.query == null)
			{
				this.query = new ErpProductoCaracteristicasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpProductoCaracteristicasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpProductoCaracteristicasQuery();
					this.InitQuery(query);
				}
			
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Swaps in a query the caller built, hooks it to this entity, then loads it. Query returns
		/// that same object because the field is no longer null.
		/// </summary>
		public bool Load(ErpProductoCaracteristicasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpProductoCaracteristicasQuery query;		
		#endregion
		
	}
}
