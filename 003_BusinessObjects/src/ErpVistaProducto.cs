/*
 * Represents one row of the ErpVistaProducto view as an EntitySpaces entity. A private query
 * object is created lazily and shared by GetDynamicQuery and Query. Load(query) swaps in a query
 * built by the caller and initializes it, and QueryReset drops the held query so the next access
 * builds a fresh one.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
    [Serializable]
	public class ErpVistaProducto : esErpVistaProducto
	{
		public ErpVistaProducto()
		{
		}

		public ErpVistaProducto(DataRow row) : base(row)
		{
		}

		#region Metodos Propiedad	

		ErpVistaProductoQuery query;
        // esto es para que lo pueda serializar el JSON.NET
        protected override IMetadata Meta
        {
            get { return ErpVistaProductoMetadata.Meta(); }
        }

        
		#endregion
		
		#region Querys
		
        protected override esErpVistaProductoQuery GetDynamicQuery(){
			if (query == null) {
				query = new ErpVistaProductoQuery();
				InitQuery(query);
			}
			return query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpVistaProductoQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpVistaProductoQuery();
					base.InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// The passed query replaces any earlier one and remains as Query afterwards.
		/// </summary>
		public bool Load(ErpVistaProductoQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}

        #endregion

		
    }
}
