/*
 * Adds hand-written loaders to the delivery-note line collection. Each one builds an SQL text
 * query by string concatenation and passes it to the collection's Load, which fills the collection
 * from the rows and columns that come back. Text parameters go through Escape before they are
 * placed inside quotes, while integers and dates are appended in their string form. Several
 * queries alias computed columns with line column names, or add a Documento column, so the results
 * land in the line entity's fields. The class also declares the generic IEnumerable that the
 * generated half of the class implements explicitly.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	public partial class ErpAlbaranClienteLineasCollection : esErpAlbaranClienteLineasCollection, IEnumerable<ErpAlbaranClienteLineas>
	{
		/// <summary>
		/// Doubles each apostrophe so the value can sit inside a single-quoted SQL literal, e.g.
		/// a'b becomes a''b; null stays null and is then concatenated as empty text.
		/// </summary>
		private static string Escape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Loads the most recent lines sold to one customer, newest note first, optionally for one
		/// article only. The customer matches either on the header's customer code or through the
		/// header's original-customer link whose code equals the same number.
		/// </summary>
		public Boolean Custom_Carga_Ultimas_Lineas_Cliente(int cuantos,int cliente,string articulo)
		{
			String sql = "";
			// -1 means no row limit; any other value becomes the TOP count, so 0 returns no rows.
			if(cuantos==-1)
				sql = "Select ";
			else
				sql = "Select top " + cuantos.ToString();

			// Documento joins series, number and ejercicio, e.g. series A, number 12 and ejercicio
			// E give A-12/E. The number is cast to text so that + concatenates instead of trying a
			// numeric conversion. The left join keeps headers that have no original customer.
			sql +=  " *,C.albaranCliente_Serie+'-'+cast(C.albaranCliente_Num as nvarchar(15))+'/'+C.albaranCliente_Ejercicio as Documento   from erp_albaran_Cliente  C inner join ERP_ALBARAN_CLIENTE_LINEAS  D on D.AlbCliLinea_albaran_fk = C.albaranCliente_Id  left join erp_cliente co on albarancliente_original_fk = co.cliente_id " ;
			
			// articulo must not be null because Trim is called on it; a blank or whitespace-only
			// value means every article. In the article branch the two customer alternatives are
			// parenthesised, so the article test applies to both of them.
			if(articulo.Trim()=="")
			sql = sql +"where C.albaranCliente_CodCliente='" + cliente.ToString() + "' or ( co.cliente_id is not null and  co.cliente_codigo =  '" + cliente.ToString() +"' ) " ; // Codigo Cliente
			else
			sql = sql +"where (C.albaranCliente_CodCliente='" + cliente.ToString() + "' or ( co.cliente_id is not null and  co.cliente_codigo =  '" + cliente.ToString() +"' ))  and D.AlbCliLinea_CodArticulo='" + Escape(articulo) + "' ";
			
			// Ordering by the header date descending is what makes the TOP rows the latest ones.
			sql += "Order By albaranCliente_Fecha desc";  
			return this.Load(esQueryType.Text, sql);
		}
	
		/// <summary>
		/// Same as the customer version but for one article across all customers, joining header
		/// and line in the WHERE clause.
		/// </summary>
		public Boolean Custom_Carga_Ultimas_Lineas_Producto(int cuantos,string articulo)
		{
			String sql ="";
			if(cuantos==-1)
				sql = "Select ";
			else
				sql = "Select top " + cuantos.ToString();
			
			sql = sql + " *,C.albaranCliente_Serie+'-'+cast(C.albaranCliente_Num as nvarchar(15))+'/'+C.albaranCliente_Ejercicio as Documento  from erp_albaran_Cliente as C,ERP_ALBARAN_CLIENTE_LINEAS as D Where D.AlbCliLinea_albaran_fk=C.albaranCliente_Id and D.AlbCliLinea_CodArticulo='" + Escape(articulo) + "' ";
			sql += "Order By albaranCliente_Fecha desc";  
			return this.Load(esQueryType.Text, sql);
		}

        /// <summary>
        /// Collects the distinct header ids that have at least one line whose description contains
        /// 'ALBARAN T-', and whose header has an amount to collect above zero and a pending amount
        /// of zero or more. Only AlbCliLinea_albaran_fk is filled in each loaded entity.
        /// </summary>
        public Boolean CustomObtenerSuperAlbaranes()
        {
            String sql = "";
            sql = "select distinct(AlbCliLinea_albaran_fk) from ERP_ALBARAN_CLIENTE_LINEAS inner join erp_albaran_cliente on erp_albaran_cliente.albarancliente_id =  ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_albaran_fk  where AlbCliLinea_prodDescripcion like '%ALBARAN T-%' and albarancliente_Totalcobrar > 0 and  albarancliente_pendiente >=0";
           
            return this.Load(esQueryType.Text, sql);
        }


        /// <summary>
        /// Builds per-article sales totals for one warehouse and date range, ranked by total cost
        /// descending. tipo_costo 0 costs each line at its stored cost price; any other value uses
        /// the product's purchase price without VAT. The summed cost comes back in the
        /// AlbCliLinea_precioCosto column and the summed sales in AlbCliLinea_Total.
        /// </summary>
        public Boolean CustomClasificacionABC(DateTime inicial, DateTime Final, string alm,int tipo_costo,string varios)
        {
            String sql = "";
            if (tipo_costo == 0)
            {
                // Excludes products of type 'Z' and the code passed as varios. Because these tests
                // use the left-joined product columns, lines with no matching product also drop
                // out. Converting the date through style-103 text drops the time of day, so both
                // bounds compare whole days. The outer query keeps only articles with non-negative
                // cost and positive quantity.
                sql = " select * from ( select AlbCliLinea_CodArticulo,sum(AlbCliLinea_Cantidad) as AlbCliLinea_Cantidad , sum(AlbCliLinea_Cantidad * AlbCliLinea_precioCosto) as AlbCliLinea_precioCosto,sum(AlbCliLinea_Total) as AlbCliLinea_Total  from ERP_ALBARAN_CLIENTE_LINEAS inner join erp_albaran_cliente on erp_albaran_cliente.albarancliente_id =  ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_albaran_fk   left join erp_producto on producto_codigo = AlbCliLinea_CodArticulo where AlbCliLinea_CodAlmacen = '" + Escape(alm) + "' and producto_codtipo <> 'Z' and producto_codigo <> '" + Escape(varios) + "' and CONVERT(DateTIme, CONVERT(varchar, albaranCliente_Fecha , 103)) >= '" + inicial.ToShortDateString() + "'  and CONVERT(DateTIme, CONVERT(varchar, albaranCliente_Fecha , 103)) <= '" + Final.ToShortDateString() + "'  group by AlbCliLinea_CodArticulo ) as vista where vista.albclilinea_preciocosto >=0  and vista.AlbCliLinea_Cantidad > 0 order by vista.AlbCliLinea_precioCosto Desc";
            }
            else
            {
                sql = " select * from ( select AlbCliLinea_CodArticulo,sum(AlbCliLinea_Cantidad) as AlbCliLinea_Cantidad , sum(AlbCliLinea_Cantidad * producto_PrecioCompraSinIva) as AlbCliLinea_precioCosto,sum(AlbCliLinea_Total) as AlbCliLinea_Total  from ERP_ALBARAN_CLIENTE_LINEAS inner join erp_albaran_cliente on erp_albaran_cliente.albarancliente_id =  ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_albaran_fk   left join erp_producto on producto_codigo = AlbCliLinea_CodArticulo where AlbCliLinea_CodAlmacen = '" + Escape(alm) + "' and producto_codtipo <> 'Z' and producto_codigo <> '" + Escape(varios) + "' and CONVERT(DateTIme, CONVERT(varchar, albaranCliente_Fecha , 103)) >= '" + inicial.ToShortDateString() + "'  and CONVERT(DateTIme, CONVERT(varchar, albaranCliente_Fecha , 103)) <= '" + Final.ToShortDateString() + "'  group by AlbCliLinea_CodArticulo ) as vista  where vista.albclilinea_preciocosto >=0 and vista.albclilinea_cantidad > 0 order by vista.AlbCliLinea_precioCosto Desc";
            }
              return this.Load(esQueryType.Text, sql);
        }


        /// <summary>
        /// Reads back the note numbers and ejercicios named in the 'ALBARAN T-' lines of one
        /// grouping note, parsing them out of the line description text.
        /// </summary>
        public Boolean CustomAlbaranesDelSuperAlbaran(int id_super_alb)
        {
            String sql = "";
            // For Numero, 'ALBARAN T-' is stripped, the text up to and including the first space
            // is kept, and dots are removed, so 'ALBARAN T-1.234 X' gives '1234 ' with a trailing
            // space. Ejercicio runs from four characters after the first '/' to the end: a '/' at
            // position 20 makes it start at 24.
            sql = "select replace(substring(replace(AlbCliLinea_prodDescripcion,'ALBARAN T-',''),1,CHARINDEX(' ',replace(AlbCliLinea_prodDescripcion,'ALBARAN T-',''))),'.','') AS Numero, substring(AlbCliLinea_prodDescripcion,CHARINDEX('/',AlbCliLinea_prodDescripcion)+4,len(AlbCliLinea_prodDescripcion)) as Ejercicio from erp_albaran_cliente_lineas  where AlbCliLinea_prodDescripcion like '%ALBARAN T-%' AND ALBCLILINEA_ALBARAN_FK=" + id_super_alb.ToString() ;
            
            return this.Load(esQueryType.Text, sql);
        }

        /// <summary>
        /// Loads all lines of notes whose issued invoice is fully collected, meaning Total_Cobrar
        /// equals Cobrado.
        /// </summary>
        public Boolean Custom_lineas_albaran_Facturas_Pagadas()
        {
            string sql = "";
            // The header stores the invoice ejercicio as text, so the invoice's value is cast to
            // nvarchar for the join. Notes with no invoice, and invoices still owing, yield no
            // lines.
            sql = "select m.* from erp_facturas_emitidas inner join erp_albaran_cliente on albaranCliente_serieFactura = Serie_Factura and albaranCliente_numeroFactura =  Numero_Factura and albaranCliente_facturaEjercicio = cast( Ejercicio_Factura as nvarchar(50)) inner join erp_albaran_cliente_lineas m on albaranCliente_Id = AlbCliLinea_albaran_fk    where ERP_FACTURAS_EMITIDAS.Total_Cobrar = ERP_FACTURAS_EMITIDAS.Cobrado ";
            return this.Load(esQueryType.Text, sql);
        }
    }
    
}
