/*
 * Represents one row of ERP_PRODUCTO_SERIE_DETALLE and adds a cached query on top of
 * esErpProductoSerieDetalle. The single query field is shared by GetDynamicQuery, the Query
 * property and Load. Each path wires the query through InitQuery, so loaded data flows back into
 * this entity over the entity's own connection. QueryReset clears the cache, and the next access
 * builds a fresh query with whatever connection is current.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoSerieDetalle : esErpProductoSerieDetalle
	{
		private ErpProductoSerieDetalleQuery query;

		#region LevelUp & LevelDown Code


		/// <summary>
		/// Returns an empty list, so this entity exposes no hierarchical child properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		/// <summary>
		/// This hook and the two below are empty, so no key values are copied to or from related
		/// objects before or after a save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion LevelUp & LevelDown Code

		#region Constructors
		public ErpProductoSerieDetalle() : base() {}
		public ErpProductoSerieDetalle(DataRow row) : base(row) {}
		#endregion Constructors

		#region Dynamic Query
		/// <summary>
		/// 	ORM Dynamic Query
		/// </summary>
		protected override esErpProductoSerieDetalleQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpProductoSerieDetalleQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion Dynamic Query

		#region Properties

		[BrowsableAttribute(false)]
		public ErpProductoSerieDetalleQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProductoSerieDetalleQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		#endregion Properties

		#region Public QueryReset - used in Connection Switching Logic
		public void QueryReset()
		{
			this.query = null;
		}
		#endregion Public QueryReset - used in Connection Switching Logic		
		
		#region Public Load() methods based on IQueryable properties
		/// <summary>
        /// This load method takes a query and sets
        /// the query accordingly.
        /// </summary>
        /// <returns>Returns true on success, false otherwise</returns>
        public bool Load(ErpProductoSerieDetalleQuery query)
        {
        	// The passed query replaces any cached one and must not be null, because InitQuery
        	// sets its load delegate. Query then returns this same instance for the load.
        	this.query = query;
			this.InitQuery(this.query);
        	return this.Query.Load();
        }
		#endregion Public Load() methods based on IQueryable properties

		#region Metadata

		protected override IMetadata Meta
		{
			get { return ErpProductoSerieDetalleMetadata.Meta(); }
		}

		#endregion Metadata

	}
}
