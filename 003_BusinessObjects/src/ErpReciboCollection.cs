namespace BusinessObjects
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Xml;
    using System.Collections.Generic;
    using EntitySpaces.Interfaces;
    using EntitySpaces.Core;

    /// <summary>
    /// An Collection which represents instances of the 'ErpRecibo' object, which in turn
    /// represents records in the 'ERP_RECIBO' table.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType("ErpReciboCollection")]
    public class ErpReciboCollection : esErpReciboCollection, IEnumerable<ErpRecibo>
    {
        private ErpReciboQuery query;

        /// <summary>
        /// Usamos este método para actualzar el cod de remesa en los recibos agrupados.
        /// </summary>
        public void Actualiza_Cod_Remesa_de_Recibos(int id_remesa, int cod_remesa)
        {
            // Stamps every receipt whose recibo_id_remesa is -1, across the whole table, with the
            // given remittance id and code; receipts must be marked -1 before this call.
            string sql = "Update ERP_RECIBO set recibo_id_remesa=" + id_remesa.ToString() + ",recibo_cod_remesa=" + cod_remesa.ToString() + " where recibo_id_remesa=-1";
            this.ExecuteNonQuery(esQueryType.Text, sql);
        }
        /// <summary>
        /// Actualizamos con el numero de factura emitida los recibos del recibo pasado por parametro.
        /// </summary>
        public void Actualiza_Documento_Recibos(int id_recibo, int numero, string serie, string ejercicio)
        {
            // Actualizammos los recibos con el cod de factura emitida
            string sql = "Update ERP_RECIBO set recibo_facturaNumero=" + numero.ToString() + ",recibo_facturaSerie=@serie,recibo_facturaEjercicio=@ejercicio where recibo_id=" + id_recibo.ToString();
            // Null series or year is stored as an empty string, as the parameters are never null.
            esParameters parms = new esParameters();
            parms.Add("serie", serie ?? string.Empty);
            parms.Add("ejercicio", ejercicio ?? string.Empty);
            this.ExecuteNonQuery(esQueryType.Text, sql, parms);
        }

        public bool CustomImprimirRemesa(int cod_remesa)
        {
            // Loads the receipts of one remittance code joined to the remittance row, so each row
            // holds columns from both tables.
            string sql = "select *  From ERP_RECIBO Inner Join ERP_REMESAS_COBROS on ERP_REMESAS_COBROS.Cod_Remesa=ERP_RECIBO.recibo_cod_remesa where recibo_cod_remesa="+ cod_remesa.ToString();
            return this.Load(esQueryType.Text, sql);
        }

        public bool CustomCargarRecibos()
        {
            // Presupuesto is empty when the receipt has no budget, otherwise series-number/year;
            // Serie is the invoice series when the invoice number is above zero, else the budget
            // series.
            string sql = "select  ERP_RECIBO.*,p.fpago_descripcion as Nombrepago, (case when presupuesto_id is null then '' else presupuesto_serie+'-'+cast(presupuesto_num as nvarchar(50))+'/'+presupuesto_ejercicio end)  as Presupuesto,(case when recibo_facturanumero > 0 then recibo_facturaSerie else presupuesto_serie end)  as Serie  From ERP_RECIBO left join erp_presupuesto on presupuesto_id = recibo_presup_fk  left join ERP_COMUN.dbo.ERP_FORMA_PAGO  p on recibo_formapago_fk = p.fpago_id  ";
            return this.Load(esQueryType.Text, sql);
        }


        public bool Custom_recibos_agrupados_para_cuaderno19(int cod_remesa)
        {
            // Groups receipts of one remittance by customer and full bank account; amounts are
            // summed and the lowest id kept, so a customer paying from two accounts gives two
            // rows. The internal note joins every invoice series-number/year of that customer in
            // the remittance, separated by ", ", with the first two characters stripped.
            string sql = "select min(recibo_id) as recibo_id,sum(recibo_cantidad) as recibo_cantidad,min(recibo_codcli) as recibo_codcli, recibo_notainterna = STUFF((SELECT N', ' + Convert(nvarchar(5),recibo_facturaSerie)+'-'+Convert(nvarchar(20),recibo_facturaNumero)+'/'+Convert(nvarchar(20),recibo_facturaEjercicio) FROM ERP_RECIBO AS p2 WHERE p2.recibo_codcli = REC.recibo_codcli And recibo_id_remesa=" + cod_remesa.ToString() + " ORDER BY recibo_codcli FOR XML PATH(N'')), 1, 2, N''),min(recibo_banco_codigo) as recibo_banco_codigo,min(recibo_banco_oficina) as recibo_banco_oficina,min(recibo_banco_dc) as recibo_banco_dc,min(recibo_banco_cuenta) as recibo_banco_cuenta from ERP_RECIBO as REC where recibo_id_remesa=" + cod_remesa.ToString() + " group by recibo_codcli,Convert(nvarchar(4),recibo_banco_codigo)+Convert(nvarchar(4),recibo_banco_oficina)+Convert(nvarchar(2),recibo_banco_dc)+Convert(nvarchar(10),recibo_banco_cuenta) order by recibo_codcli";
            return this.Load(esQueryType.Text, sql);
        }
		
        public ErpReciboCollection()
        {
        }

        public static implicit operator List<ErpRecibo>(ErpReciboCollection coll)
        {
            List<ErpRecibo> list = new List<ErpRecibo>();

            foreach (ErpRecibo emp in coll)
                list.Add(emp);

            return list;
        }

        // EntitySpaces Metadata.
        protected override IMetadata Meta
        {
            get { return ErpReciboMetadata.Meta(); }
        }

        // esEntityCollection Method, must override it.
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                query = new ErpReciboQuery();
                this.InitQuery(query);
            }

            return query;
        }

        // This is a custom method provided by EntitySpaces for the code generated sub classes
        protected override esEntity CreateEntityForCollection(System.Data.DataRow row)
        {
            return new ErpRecibo(row);
        }

        // This is a custom Factory method which generates new ErpRecibo
        // Entity objects. It is used internally by the Collection class. 
        // It assumes that you will want the Entity to be attached to the 
        // same esConnection.
        protected override esEntity CreateEntity()
        {
            return new ErpRecibo();
        }

        #region Query Logic
        [System.ComponentModel.Browsable(false)]
        public ErpReciboQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    query = new ErpReciboQuery();
                    InitQuery(query);
                }

                return this.query;
            }
        }

        public void QueryReset()
        {
            query = null;
        }

        public bool Load(ErpReciboQuery query)
        {
            this.query = query;
            InitQuery(this.query);
            return this.Query.Load();
        }

        #endregion


        /// <summary>
        /// 	Creates a new ErpRecibo object and returns it.
        /// </summary>
        public new ErpRecibo AddNew()
        {
            ErpRecibo entity = base.AddNewEntity() as ErpRecibo;

            return entity;
        }

        /// <summary>
        /// The key has four parts, so all four must match a loaded receipt; otherwise null is
        /// returned.
        /// </summary>
        public ErpRecibo FindByPrimaryKey(int reciboId, int reciboFacturaNumero, string reciboFacturaSerie, string reciboFacturaEjercicio)
        {
            return base.FindByPrimaryKey(reciboId, reciboFacturaNumero, reciboFacturaSerie, reciboFacturaEjercicio) as ErpRecibo;
        }


        #region IEnumerable<ErpRecibo> Members

        IEnumerator<ErpRecibo> IEnumerable<ErpRecibo>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

            foreach (ErpRecibo entity in enumer)
                yield return entity;
        }

        #endregion
    }



	/// <summary>
	/// Encapsulates the 'ERP_RECIBO' table
	/// </summary>

	[Serializable]
	public class ErpReciboQuery : esErpReciboQuery
	{
		public ErpReciboQuery()
		{
		}
		
		public ErpReciboQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
