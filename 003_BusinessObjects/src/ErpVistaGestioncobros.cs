/*
 * Single-row EntitySpaces entity for the ErpVistaGestioncobros view. GetDynamicQuery or Query
 * creates its one query field on first use; Load replaces it and QueryReset clears it.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaGestioncobros : esErpVistaGestioncobros
	{
		private ErpVistaGestioncobrosQuery query;

		public ErpVistaGestioncobros()
		{

		}

		/// <summary>
		/// Builds the entity over an existing DataRow rather than an empty one.
		/// </summary>
		public ErpVistaGestioncobros(System.Data.DataRow row)
			: base(row)
		{

		}

		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpVistaGestioncobrosMetadata.Meta(); }
		}
		

		protected override esErpVistaGestioncobrosQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaGestioncobrosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
				
        [BrowsableAttribute( false )]
		public ErpVistaGestioncobrosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaGestioncobrosQuery();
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
		/// Swaps in the given query, binds it with InitQuery and loads through the Query getter,
		/// which now returns that query.
		/// </summary>
		public bool Load(ErpVistaGestioncobrosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
	}
}
