/*
 * Entity for one VAT table: its id, name, retention rate and retention account, plus an optional
 * list of ContLineaTablaIva lines read from related child rows. Queries go through a lazily built
 * ContTablaIvaQuery shared by GetDynamicQuery, Query and Load.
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
	public class ContTablaIva : esContTablaIva
	{
        private ContTablaIvaQuery query;
        /// <summary>
        /// Filled only by the constructor that takes a DataRow and a flag; the other constructors
        /// leave it null.
        /// </summary>
        public List<ContLineaTablaIva> listaIva { get; set; }
        #region Constructors
        /// <summary>
        /// Parses ID and the retention rate (Currency style, so a blank value throws) and copies
        /// name and account. With lineas true, each child row reached through the relation
        /// root_vat_table_lines becomes a line, so the DataSet must define that relation; with
        /// lineas false the list stays empty.
        /// </summary>
        public ContTablaIva(DataRow dr,bool lineas)
        {
            listaIva = new List<ContLineaTablaIva>();
            Id = Int32.Parse(dr["ID"].ToString());
            Nombre = dr["name"].ToString();
            PorcentajeRetenciones = decimal.Parse(dr["retention_value"].ToString(), System.Globalization.NumberStyles.Currency);
            CuentaRetenciones = dr["retention_account"].ToString();

            if (lineas)
            {
                foreach (DataRow line in dr.GetChildRows("root_vat_table_lines"))
                {
                    // Each line goes through the column-parsing ContLineaTablaIva constructor, so
                    // a bad rate in any line stops the whole table.
                    listaIva.Add(new ContLineaTablaIva(line, null));
                }

            }
        }
        public ContTablaIva() { }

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

        public ContTablaIva(DataRow row) : base(row) { }


        #endregion


        #endregion


        protected override IMetadata Meta
		{
			get { return ContTablaIvaMetadata.Meta(); }
		}	

	
	
		#region Query Logic
		
		/// <summary>
		/// Built and initialised once, then reused until QueryReset.
		/// </summary>
		protected override esContTablaIvaQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ContTablaIvaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ContTablaIvaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ContTablaIvaQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		
		public bool Load(ContTablaIvaQuery query)
		{
			// Storing the passed query makes Query return it for the load.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		

		
	}
}
