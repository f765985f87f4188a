/*
 * Single-row EntitySpaces entity for the ErpVistaGeneraPedidos view. Its one query object is built
 * lazily and shared by GetDynamicQuery, the Query property and Load.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaGeneraPedidos : esErpVistaGeneraPedidos
	{
		private ErpVistaGeneraPedidosQuery query;

		public ErpVistaGeneraPedidos()
		{

		}

		/// <summary>
		/// Wraps an already loaded DataRow instead of starting an empty entity; the collection's
		/// CreateEntityForCollection uses this.
		/// </summary>
		public ErpVistaGeneraPedidos(System.Data.DataRow row)
			: base(row)
		{

		}

		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpVistaGeneraPedidosMetadata.Meta(); }
		}
		

		protected override esErpVistaGeneraPedidosQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaGeneraPedidosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
				
        [BrowsableAttribute( false )]
		public ErpVistaGeneraPedidosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaGeneraPedidosQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}

        /// <summary>
        /// Resetear Query (necesario para cambiar where de la consulta)
        /// </summary>
        public void QueryReset() 
        {
            this.query = null;
        }

		/// <summary>
		/// Replaces the stored query, binds it to this entity and runs it through the Query getter.
		/// </summary>
		public bool Load(ErpVistaGeneraPedidosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
	}
}
