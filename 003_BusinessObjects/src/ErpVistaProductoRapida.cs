/*
 * Represents one row of the ErpVistaProductoRapida view as an EntitySpaces entity, with lazy query
 * handling. The query field is built and initialized on first use by GetDynamicQuery or Query,
 * replaced by Load(query) and cleared by QueryReset, so all of them share one object.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
   [Serializable]
	public class ErpVistaProductoRapida : esErpVistaProductoRapida
	{
		public ErpVistaProductoRapida()
		{
		}

		public ErpVistaProductoRapida(DataRow row) : base(row)
		{
		}

		#region Metodos Propiedad	

		ErpVistaProductoRapidaQuery query;
        // esto es para que lo pueda serializar el JSON.NET
        protected override IMetadata Meta
        {
            get { return ErpVistaProductoRapidaMetadata.Meta(); }
        }

        
		#endregion
		
		#region Querys
		
        protected override esErpVistaProductoRapidaQuery GetDynamicQuery(){
			if (query == null) {
				query = new ErpVistaProductoRapidaQuery();
				InitQuery(query);
			}
			return query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpVistaProductoRapidaQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpVistaProductoRapidaQuery();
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
		/// Initializes the passed query before loading it, and keeps it as Query afterwards.
		/// </summary>
		public bool Load(ErpVistaProductoRapidaQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}

        #endregion

		
    }
}
