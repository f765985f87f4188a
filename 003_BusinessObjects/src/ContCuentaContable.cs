/*
 * Entity for ContCuentaContable, an account record with address, amortization, provision, bank and
 * VAT settings. It is filled either by the framework or from a row with lower-case column names.
 * The hand-written constructor also follows the row's root_vat_accounts child relation and
 * collects the number of each linked account into cuentasContrapartida, a List<string> of the same
 * shape that ContCuentaContrapartidaCollection.cargarObjetos accepts. Modificado compares two
 * instances column by column through the metadata. As in the other entities, one cached query is
 * shared by GetDynamicQuery, Query and Load.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using System.Xml.Serialization;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
    [Serializable]
	public class ContCuentaContable : esContCuentaContable
	{
        /// <summary>
        /// Only the DataRow/object constructor fills this list. With any other constructor it stays
        /// null.
        /// </summary>
        public List<string> cuentasContrapartida;
        private ContCuentaContableQuery query;
        /// <summary>
        /// Text columns are copied with ToString, so a DBNull becomes an empty string. Optional
        /// numeric columns fall back to 0 when blank after trimming, operation_type falls back to
        /// "0", and amortization_start_date falls back to null. For example, amortization_percent "
        /// " gives 0 and "15" gives 15. Non-blank text that is not a whole number, such as "12.5",
        /// still makes int.Parse throw.
        /// </summary>
        public ContCuentaContable(DataRow dr, object obj)
        {
            cuentasContrapartida = new List<string>();
            this.Id = new Int32?(int.Parse(dr["ID"].ToString()));
            this.Nombre = dr["name"].ToString();
            this.Numero = dr["number"].ToString();
            this.Documento = dr["document"].ToString();
            this.Descripcion = dr["description"].ToString();
            this.Pais = dr["country"].ToString();
            this.Provincia = dr["region"].ToString();
            this.Ciudad = dr["city"].ToString();
            this.CodigoPostal = dr["postal_code"].ToString();
            this.Direccion = dr["street"].ToString();
            if (!dr["operation_type"].ToString().Trim().Equals(""))
                this.TipoOperacion = dr["operation_type"].ToString();
            else
                this.TipoOperacion = "0";
            this.CuentaAmortizacion = dr["amortization_account"].ToString();
            this.CuentaBaseExenta = dr["no_taxes_account"].ToString();
            if (!dr["amortization_percent"].ToString().Trim().Equals(""))
                this.PorcentajeAmortizacion = new Int32?(int.Parse(dr["amortization_percent"].ToString()));
            else
                this.PorcentajeAmortizacion = 0;
            if (!dr["amortization_account_balance"].ToString().Trim().Equals(""))
                this.SaldoCuentaAmortizacion = new Int32?(int.Parse(dr["amortization_account_balance"].ToString()));
            else
                this.SaldoCuentaAmortizacion = 0;
            if (!dr["amortization_period"].ToString().Trim().Equals(""))
                this.PeriodoAmortizacion = new Int32?(int.Parse(dr["amortization_period"].ToString()));
            else
                this.PeriodoAmortizacion = 0;
            // Convert.ToDateTime parses with the current culture, so the same date text can give
            // different dates under different regional settings.
            if (!dr["amortization_start_date"].ToString().Trim().Equals(""))
                this.FechaAdquisicion= new DateTime?(Convert.ToDateTime(dr["amortization_start_date"].ToString()));
            else
                this.FechaAdquisicion = null;
            this.CuentaDotacion = dr["provision_account"].ToString();
            if (!dr["provision_account_balance"].ToString().Trim().Equals(""))
                this.SaldoCuentaDotacion = new Int32?(int.Parse(dr["provision_account_balance"].ToString()));
            else
                this.SaldoCuentaDotacion = 0;
            this.CuentaVencimientos = dr["accounts_payable_aging"].ToString();
            this.CuentaBanco = dr["bank_account"].ToString();
            this.CuentaCorrienteBanco = dr["bank_account_number"].ToString();
            this.Bic = dr["bic"].ToString();
            this.IbanPais = dr["iban_country_code"].ToString();
            // These five flags have no blank fallback. bool.Parse accepts only True or False, in
            // any case and with surrounding spaces, so an empty or DBNull value throws here.
            this.EnlaceIva = new Boolean?(bool.Parse(dr["manage_taxes"].ToString()));
            this.IvaDeducible = new Boolean?(bool.Parse(dr["tax_deductible"].ToString()));
            this.VentasContado = new Boolean?(bool.Parse(dr["cash_sales"].ToString()));
            this.CriterioCaja = new Boolean?(bool.Parse(dr["cash_criteria"].ToString()));
            this.OperacionesTerceros = new Boolean?(bool.Parse(dr["third_parties_operations"].ToString()));
            if (!dr["payment_method_id"].ToString().Trim().Equals(""))
                this.FormaPagoFk = new Int32?(int.Parse(dr["payment_method_id"].ToString()));
            else
                this.FormaPagoFk = 0;
            if (!dr["vat_table_id"].ToString().Trim().Equals(""))
                this.TablaIvaFk = new Int32?(int.Parse(dr["vat_table_id"].ToString()));
            else
                this.TablaIvaFk = 0;
            // Child rows are read only when a VAT table is set, and a blank vat_table_id also
            // gives 0 and skips this. GetChildRows requires the row's DataSet to contain a
            // relation named root_vat_accounts, otherwise it throws. Numbers are added in the
            // order GetChildRows returns the child rows.
            if (this.TablaIvaFk != 0)
            {
                DataRow[] dr_contrapartidas = dr.GetChildRows("root_vat_accounts");
                foreach (DataRow r in dr_contrapartidas)
                {
                    cuentasContrapartida.Add(r["number"].ToString());
                }
            }
            
        }
        /// <summary>
        /// Walks every column in the metadata and returns true at the first alias whose value, read
        /// with GetColumn, differs from the original's under object.Equals. Boxed values of
        /// different types, such as Int32 5 against Int64 5, count as different. False means every
        /// column matched. cuentasContrapartida is not compared.
        /// </summary>
        public Boolean Modificado(ContCuentaContable original)
        {
            foreach (esColumnMetadata col in this.Meta.Columns)
            {
                string s = col.Alias;

                object o_valor = this.GetColumn(s);
                object original_valor = original.GetColumn(s);
                if (!original_valor.Equals(o_valor))
                    return true;
            }
            return false;
        }


		/// <summary>
		/// Returns a new empty list, so no child collections are exposed as hierarchical
		/// properties.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
						
			return props;	
		}	
	
		#region Methods Protected, Applies Foreign and Composite Keys
		protected override void ApplyPreSaveKeys()
		{
	
		}

		protected override void ApplyPostSaveKeys()
		{
	
		}

		#region Cascading Save Related
		protected override void ApplyPostOneSaveKeys()
		{
		
		}
		#endregion		
		#endregion

		public ContCuentaContable()
        {

        }

        public ContCuentaContable(System.Data.DataRow row) : base(row) { }
		
        protected override EntitySpaces.Interfaces.IMetadata Meta {
            get { return ContCuentaContableMetadata.Meta(); }
        }
		
		#region Dynamic Query
        /// <summary>
        /// Creates and initialises the query only when none is cached, then returns the cached
        /// instance.
        /// </summary>
        protected override esContCuentaContableQuery GetDynamicQuery() {
            if (this.query == null) {
				this.query = new ContCuentaContableQuery();
                this.InitQuery(query);
			}
			return this.query;
		}
        #endregion		
				
				
        [BrowsableAttribute(false)]
        public ContCuentaContableQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ContCuentaContableQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// Dropping the cached query makes the next access build and initialise a new one.
        /// </summary>
        public void QueryReset() {
            this.query = null;
        }
		

        /// <summary>
        /// Caches and initialises the caller's query, then loads it through Query, which now
        /// returns that instance.
        /// </summary>
        public bool Load(ContCuentaContableQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }		

	
	

    }
}
