/*
 * Defines a single-row EntitySpaces entity over the supplier order states view, which takes its
 * metadata from ErpVistaEstadosPedidosProveedorMetadata, and the concrete query type that loads
 * it. The entity keeps one query object, and GetDynamicQuery, Query and Load all share it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;

using EntitySpaces.Interfaces; 
using EntitySpaces.Core;
namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaEstadosPedidosProveedor : esErpVistaEstadosPedidosProveedor
	{	
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load. It is null until first used and again after
		/// QueryReset.
		/// </summary>
		private ErpVistaEstadosPedidosProveedorQuery query;

		#region Protected/Private Overrides
		
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{ 
			get { return ErpVistaEstadosPedidosProveedorMetadata.Meta();	} 
		}

		protected override esErpVistaEstadosPedidosProveedorQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaEstadosPedidosProveedorQuery();
				this.InitQuery(this.query);
			}
			return this.query as esErpVistaEstadosPedidosProveedorQuery;
		}
		#endregion

		
		
		public ErpVistaEstadosPedidosProveedor()
		{
		}

		public ErpVistaEstadosPedidosProveedor(DataRow row) : base(row)
		{
		}
					
		#region Housekeeping methods
		
		#endregion
		
		
		#region Dynamic Query
		[System.ComponentModel.Browsable(false)]
		public ErpVistaEstadosPedidosProveedorQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaEstadosPedidosProveedorQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query so that the next Query or GetDynamicQuery access builds and
		/// initialises a new one, leaving earlier criteria behind.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's and initialises it against this entity
		/// before loading. Query then returns that same instance, because the field is no longer
		/// null.
		/// </summary>
		public bool Load(ErpVistaEstadosPedidosProveedorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion


	}

	[Serializable]
	public class ErpVistaEstadosPedidosProveedorQuery : esErpVistaEstadosPedidosProveedorQuery
	{
		public ErpVistaEstadosPedidosProveedorQuery()
		{
		}

		/// <summary>
		/// Sets the alias this query goes by when it is joined to other queries.
		/// </summary>
		public ErpVistaEstadosPedidosProveedorQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
