/*
 * Loads ErpClienteProteccion entities through the framework's query objects or through
 * CustomCargarClientesConSaldo, which builds one SQL text over the customer table and loads its
 * rows directly. That text adds computed columns for delegations, send type, balance and risk, the
 * latest processed signature, last payment and invoice, the current year's total and the default
 * bank account. LoadAll uses stored-procedure access, and the lazily built query is shared by
 * GetDynamicQuery, Query and Load.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpClienteProteccionCollection")]
	public class ErpClienteProteccionCollection : esErpClienteProteccionCollection, IEnumerable<ErpClienteProteccion>
	{
        private ErpClienteProteccionQuery query;

        /// <summary>
        /// The list must hold at least one id: with none, the else branch runs an empty loop and
        /// then reads ids[0], which throws ArgumentOutOfRangeException.
        /// </summary>
        public bool CustomCargarClientesConSaldo(List<Int32> ids)
        {

            // This year from the local clock feeds Toltalejercicio: the sum of Total_Cobrar over
            // the customer's invoices of that year plus albaranCliente_totalCobrar over its
            // delivery notes of that year not yet invoiced (status 0 or null), each sum defaulting
            // to 0.
            String ano = DateTime.Now.Year.ToString();
            String Cli;
            // The integer ids are joined into the text: [5] gives " where CLIENTE_ID = 5 ", and
            // for [3, 7, 9] the loop writes 3 and 7 each followed by or, leaving i at 2 so 9
            // closes the clause.
            if (ids.Count == 1)
            {
            Cli = " where CLIENTE_ID = " + ids[0] + " ";
            }
            else
            {
                Int32 i = 0;
                Cli = " where ";
                for (i = 0; i < ids.Count - 1; i++)
                {
                    Cli = Cli + "CLIENTE_ID  = " + ids[i] + " or ";
                }
                Cli = Cli + "CLIENTE_ID =  " + ids[i] + " ";
            }

            // Tienedelegaciones is Si when any erp_delegaciones row points to the customer;
            // Tipoenvio maps cliente_tipo_envio 0 to 4 to labels and anything else, null included,
            // to Agrupado Por Email; Porcentajeriesgo is 0 when the pending balance is zero or
            // less, 100 when the credit is null or 0, else balance times 100 over credit, so 250
            // against a credit of 1000 gives 25.00. Left joins keep customers lacking a balance,
            // distributor, CNAE or default bank row.
            String Consulta = "select erp_cliente.*," +
                "case " +
                "when (select count(*) from erp_delegaciones where cliente_fk = cliente_id ) > 0 then 'Si' " +
                "else 'No' end as Tienedelegaciones, " +
                "(case " +
                                "when cliente_tipo_envio = 0 then 'Email' "+
                                "when cliente_tipo_envio = 1 then 'Carta' "+
                                "when cliente_tipo_envio = 2 then 'Email + Carta' "+
                                "when cliente_tipo_envio = 3 then 'Otro' "+
                                "when cliente_tipo_envio = 4 then 'Sin Envío' "+
                                "else 'Agrupado Por Email' end) as Tipoenvio,"  +
                "erp_vista_cnae.*," +
                "erp_distribuidores.*," +
                "cast(erp_cliente.cliente_codigo as int) as Cli_Codigo , saldopendiente as Saldoriesgo, "+
                    "TotalVentas as Totalventas, "+
                    "case when saldopendiente <= 0 then Convert(decimal(18,2),0) " +
                    " when cliente_credito is null or cliente_credito=0  "+
                    " then Convert(decimal(18,2),100) "+
                    " else Convert(decimal(18,2),saldopendiente*100/cliente_credito) end as Porcentajeriesgo,  "+

                "isnull((select top 1 firma_cliente_pendiente_firma from ERP_FIRMA_CLIENTE_PENDIENTE where firma_cliente_pendiente_cliente_fk = erp_cliente.cliente_id and firma_cliente_pendiente_procesado = 1  order by firma_cliente_pendiente_fecha desc),cast('' as varbinary(max)))  as firma_cliente_pendiente_firma, " +

                "isnull((select top 1 firma_cliente_pendiente_texto from ERP_FIRMA_CLIENTE_PENDIENTE where firma_cliente_pendiente_cliente_fk = erp_cliente.cliente_id and firma_cliente_pendiente_procesado = 1 order by firma_cliente_pendiente_fecha desc),'')  as texto_firma, " +

                "isnull((select top 1 firma_cliente_pendiente_fecha from ERP_FIRMA_CLIENTE_PENDIENTE where firma_cliente_pendiente_cliente_fk = erp_cliente.cliente_id and firma_cliente_pendiente_procesado = 1 order by firma_cliente_pendiente_fecha desc),'')  as fecha_firma, " +


                "(select max( CONVERT(datetime, movCaja_Fecha + ' ' + movCaja_hora, 103)) " +
		    "AS Fecha from erp_movimiento_caja where movCaja_CodCliente =erp_cliente.cliente_codigo ) as Fechacobro, " +
                    "(select top 1 serie_factura + '-' + convert(nvarchar(50),numero_factura)+'/'+convert(nvarchar(50),ejercicio_factura) " +
		    "from erp_facturas_emitidas where cod_cliente=erp_cliente.cliente_codigo order by fecha_factura desc) as Ultimafactura, " +
                    "(select max( fecha_factura) from erp_facturas_emitidas where cod_cliente=erp_cliente.cliente_codigo ) as Fechaultfac, " +
                    "(Select total_pendiente + " +
                    "total_facturado from " +
                    "(SELECT  ISNULL(SUM(Total_Cobrar),0) AS total_facturado, " +
                    "(SELECT     ISNULL(SUM(albaranCliente_totalCobrar),0) AS Importe " +
                    "FROM         dbo.ERP_ALBARAN_CLIENTE " +
                    "WHERE     ((albaranCliente_statusFacturado = 0) OR " +
                    "(albaranCliente_statusFacturado IS NULL)) and albaranCliente_CodCliente=erp_cliente.cliente_codigo " +
                    "and albaranCliente_Ejercicio=" + ano + " )AS total_pendiente " +
                    "FROM dbo.ERP_FACTURAS_EMITIDAS WHERE Cod_Cliente=erp_cliente.cliente_codigo and Ejercicio_Factura=" + ano + " ) as vista) AS Toltalejercicio, "+

                "ba.BANCOCLIENTE_iban  as Bancoclienteiban, "+
  "ba.BANCOCLIENTE_CODIGO  as Bancoclientecodigo, "+
  "ba.BANCOCLIENTE_oficina  as Bancoclienteoficina, "+
  "ba.BANCOCLIENTE_dc as Bancoclientedc, "+
  "ba.BANCOCLIENTE_cuenta as Bancoclientecuenta "+
                "from erp_cliente " +
                    "left join erp_vista_saldoclientes on erp_cliente.cliente_codigo = erp_vista_saldoclientes.cliente_codigo " +
                    "left join erp_distribuidores on erp_cliente.cliente_distribuidor = erp_distribuidores.distribuidor_id " +
                    "left join erp_vista_cnae on erp_cliente.cliente_codigo_cnae_fk = erp_vista_cnae.cnae_id " +
                    "left join ERP_CLIENTE_BANCO ba on ba.BANCOCLIENTE_CLIENTE_FK= cliente_id and ba.bancocliente_defecto = 1 " + Cli;




            // Signature and text come from the newest processed ERP_FIRMA_CLIENTE_PENDIENTE row,
            // falling back to an empty binary and empty string; Fechacobro parses each cash
            // movement's date and time with style 103 (day/month/year) and keeps the latest;
            // Ultimafactura is series-number/year of the newest invoice.
            return base.Load((EntitySpaces.Interfaces.esQueryType)(5), Consulta);
        }
        public ErpClienteProteccionCollection()
		{

		}

		/// <summary>
		/// Builds a new List with the same entity references in enumeration order.
		/// </summary>
		public static implicit operator List<BusinessObjects.ErpClienteProteccion>(ErpClienteProteccionCollection coll)
		{
			List<BusinessObjects.ErpClienteProteccion> list = new List<BusinessObjects.ErpClienteProteccion>();
			
			foreach (BusinessObjects.ErpClienteProteccion emp in coll)
				list.Add(emp);
				
			return list;
		}

  		#region Protected Properties
  		
		protected override IMetadata Meta
		{
			get { return ErpClienteProteccionMetadata.Meta(); }
		}	
		#endregion
		
		#region Protected Methods
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpClienteProteccionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpClienteProteccion(row);
        }
        protected override esEntity CreateEntity()
		{
			return new ErpClienteProteccion();
		}

		#endregion
		
			
		#region Query Logic
        /// <summary>
        /// Loads every row through esSqlAccessType.StoredProcedure.
        /// </summary>
        public override bool LoadAll()
        {
            return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.StoredProcedure);
        }
        [BrowsableAttribute( false )]
		public ErpClienteProteccionQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpClienteProteccionQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ErpClienteProteccionQuery query)
		{
			// The passed query replaces the stored one, so Query returns it and Load runs it.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

        public ErpClienteProteccion AddNew()
        {
            ErpClienteProteccion entity = base.AddNewEntity() as ErpClienteProteccion;
			
			return entity;
		}
		#endregion

		#region IEnumerable<ErpClienteProteccion> Members

		IEnumerator<ErpClienteProteccion> IEnumerable<ErpClienteProteccion>.GetEnumerator()
		{
			System.Collections.IEnumerator e = ((System.Collections.IEnumerable)this).GetEnumerator();
			while (e.MoveNext())
			{
				// Elements that are not ErpClienteProteccion are yielded as null.
				yield return e.Current as ErpClienteProteccion;
			}
		}
		
		#endregion
		
	}
}
