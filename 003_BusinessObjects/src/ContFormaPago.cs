/*
 * Entity for one ContFormaPago row, built by the framework from a DataRow or from a row whose
 * columns are id, name, number, payment_term, fixed and days. Queries go through a lazily built
 * ContFormaPagoQuery shared by GetDynamicQuery, Query and Load.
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
	public class ContFormaPago : esContFormaPago
	{
        private ContFormaPagoQuery query;
        #region Constructors

        public ContFormaPago() { }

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

        public ContFormaPago(DataRow row) : base(row) { }

        /// <summary>
        /// Each numeric column goes through ToString and Int32.Parse: "30" gives 30, an empty,
        /// DBNull or non-integer value throws FormatException, and a missing column throws
        /// ArgumentException.
        /// </summary>
        public ContFormaPago(DataRow dr, Object obj)
        {
            Id = Int32.Parse(dr["id"].ToString());
            // Name is copied as text, so a DBNull value becomes an empty string.
            Nombre = dr["name"].ToString();        
            Numero = Int32.Parse(dr["number"].ToString());        
            NPlazos = Int32.Parse(dr["payment_term"].ToString());            
            DiaFijo= Int32.Parse(dr["fixed"].ToString());
            NDias = Int32.Parse(dr["days"].ToString());
        }

        #endregion


        #endregion


        protected override IMetadata Meta
		{
			get { return ContFormaPagoMetadata.Meta(); }
		}	

	
	
		#region Query Logic
		
		/// <summary>
		/// Builds and initialises the query on first use and returns the same one afterwards.
		/// </summary>
		protected override esContFormaPagoQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ContFormaPagoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ContFormaPagoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ContFormaPagoQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		
		public bool Load(ContFormaPagoQuery query)
		{
			// The passed query replaces the stored one, so Query returns it and Load runs it.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		

		
	}
}
