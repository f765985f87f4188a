/*
 * Concrete single-row entity for the route-products view: it points the base class at
 * ErpVistaDetalleRutaProductosMetadata and keeps one lazily created query, wired through InitQuery
 * so that loading the query fills this entity.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDetalleRutaProductos : esErpVistaDetalleRutaProductos
	{
		public ErpVistaDetalleRutaProductos()
		{

		}
		
		/// <summary>
		/// Wraps an existing DataRow, as the collection does when it populates itself.
		/// </summary>
		public ErpVistaDetalleRutaProductos(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return ErpVistaDetalleRutaProductosMetadata.Meta(); }
		}

		/// <summary>
		/// Same lazy creation as Query, so base-class code and callers share one query object.
		/// </summary>
		override protected esErpVistaDetalleRutaProductosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaDetalleRutaProductosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region LINQ to DynamicQuery
		[BrowsableAttribute( false )]
		public ErpVistaDetalleRutaProductosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaDetalleRutaProductosQuery();
					this.InitQuery(query);
				}
		
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query; the next Query access builds and wires a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		/// <summary>
		/// Loads a ErpVistaDetalleRutaProductos object from a ErpVistaDetalleRutaProductosQuery.
		/// </summary>
		/// <returns>Returns true on success, false on failure or if no rows loaded.</returns>
		public bool Load(ErpVistaDetalleRutaProductosQuery query)
		{
			// The caller's query replaces the cached one and is rewired to this entity's load
			// callback and connection before loading.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		private ErpVistaDetalleRutaProductosQuery query;
		
	}
}
