/*
 * Entity for one line of a VAT table: an order, a VAT rate and account, and a surcharge rate and
 * account. Lines are built from a DataRow, from four strings, or by copying another line;
 * ContTablaIva builds one per child row with the DataRow form. Queries go through a lazily built
 * ContLineaTablaIvaQuery shared by GetDynamicQuery, Query and Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;



namespace BusinessObjects
{
	[Serializable]
	public class ContLineaTablaIva : esContLineaTablaIva
	{
        private ContLineaTablaIvaQuery query;
        #region Constructors
        public ContLineaTablaIva(DataRow dr, object obj)
        {
            // Reading the column is inside the try as well, so a blank value, a non-integer or a
            // missing orden column all leave Orden at 0, while "3" gives 3.
            try
            {
                if (!dr["orden"].ToString().Trim().Equals(""))
                    Orden = Int32.Parse(dr["orden"].ToString());
                else
                    Orden = 0;
            }
            catch (Exception)
            {
                Orden = 0;
            }
            // NumberStyles.Currency accepts the current culture's currency symbol, group
            // separators and decimal point, so under en-US "$1,021.50" gives 1021.50; a blank or
            // DBNull value throws FormatException, since these parses have no fallback.
            PorcentajeIva = decimal.Parse(dr["vat_value"].ToString(), System.Globalization.NumberStyles.Currency);
            CuentaIva = dr["vat_account"].ToString();
            PorcentajeRecargo = decimal.Parse(dr["surcharge_value"].ToString(), System.Globalization.NumberStyles.Currency);
            CuentaRecargo = dr["surcharge_account"].ToString();
        }
        /// <summary>
        /// Parses both rates the same way as the DataRow constructor; Orden is not set here.
        /// </summary>
        public ContLineaTablaIva(String PorcentajeIva, String CuentaIva,String PorcentajeRecargo,String CuentaRecargo)
        {
            this.PorcentajeIva = decimal.Parse(PorcentajeIva, System.Globalization.NumberStyles.Currency);
            this.CuentaIva = CuentaIva;
            this.PorcentajeRecargo = decimal.Parse(PorcentajeRecargo, System.Globalization.NumberStyles.Currency);
            this.CuentaRecargo = CuentaRecargo;
        }
        /// <summary>
        /// Copies the order, both rates and both accounts into a new entity, so later changes to
        /// the copy leave the source as it was.
        /// </summary>
        public ContLineaTablaIva(ContLineaTablaIva copia)
        {
            Orden = copia.Orden;
            PorcentajeIva =copia.PorcentajeIva;
            CuentaIva = copia.CuentaIva;
            PorcentajeRecargo = copia.PorcentajeRecargo;
            CuentaRecargo = copia.CuentaRecargo;
            
        }
        public ContLineaTablaIva() { }

        #region Overrides

        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> result = new List<esPropertyDescriptor>();

            return result;
        }

        protected override void ApplyPreSaveKeys()
        {
        }

        protected override void ApplyPostSaveKeys()
        {
        }

        protected override void ApplyPostOneSaveKeys()
        {
        }

        /// <summary>
        /// The framework's row constructor, used by the collection's CreateEntityForCollection.
        /// </summary>
        public ContLineaTablaIva(DataRow row) : base(row) { }



        #endregion


        #endregion


        protected override IMetadata Meta
		{
			get { return ContLineaTablaIvaMetadata.Meta(); }
		}	

	
	
		#region Query Logic
		
		protected override esContLineaTablaIvaQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ContLineaTablaIvaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ContLineaTablaIvaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ContLineaTablaIvaQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		
		public bool Load(ContLineaTablaIvaQuery query)
		{
			// The passed query replaces the stored one, so Query returns it and Load runs it.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		

		
	}
}
