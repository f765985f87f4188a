/*
 * Builds a fixed-width confirming payment file as a list of text lines. Callers add one header
 * record, one detail record per invoice and a totals record, then call monta_fichero_confirming to
 * render them. Records are held as structs in three lists and become text only at render time:
 * header lines first, then eleven lines per detail, then totals. Detail records take supplier
 * name, address, postal data, phone and email from the ERP supplier table and the BIC from the
 * bank table, and report gaps through an out error string. The amount total grows as details are
 * added, but the line counters read by the totals line grow only while detail lines are rendered,
 * so totals must be rendered after details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TiendaNegocio;
using BusinessObjects;
using TiendaNegocioAlmacen;

namespace galriVik.Administracion
{
    public class Confirming
    {
        /// <summary>
        /// Rendered line count: each detail line adds 1, each totals line adds 2, and header lines
        /// add nothing of their own.
        /// </summary>
        private int lineas_totales = 0;
        /// <summary>
        /// Number of detail records rendered, raised once per 010 amount line.
        /// </summary>
        private int registros_tipo10 = 0;
        /// <summary>
        /// Sum of every amount passed to add_linea_detalle, written in the totals line.
        /// </summary>
        private decimal suma_importes = 0;
        /// <summary>
        /// Header record; the trailing comments give field widths in characters, and dates are
        /// written as yymmdd.
        /// </summary>
        public struct Cabecera
        {
            public string registro;//2
            public string dato;//2
            public string ordenante;//10
            public string libre;//12
            public string num_dato;//3
            public DateTime fecha_envio;//'aammdd' 6
            public DateTime fecha_emision;//'aammdd' 6
            public string cod_entidad;//4
            public string cod_sucursal;//4
            public string cuenta_contrato;//10
            public string libre2;//4
            public string digito_control;//2
            public string libre3;//7
        }
        /// <summary>
        /// One invoice to pay, rendered as eleven lines that share the same 26-character prefix.
        /// </summary>
        public struct Detalle
        {
            public string registro;//2
            public string forma_pago;//2
            public string nif_cliente;//10
            public string nif_proveedor;//12
            public string numero_dato;
            public decimal importe_factura;//importe factura, sin simbolo de moneda con 2 decimales 12
            public string libre;
            public string nombre_proveedor;//36
            public string direccion_proveedor;//36
            public string localidad;//32
            public string cod_postal;//5
            public string prefijo_telefono;//5
            public string telefono;//12
            public string email;
            public string cuenta_corriente;//34
            public string swift_pais;//2
            public string swift;//11
            public string adicionales_swift;
            public string idioma;//1  (siempre E)
            public DateTime fecha_vencimiento;//'aammdd' 6
            public string numero_factura;//16
        }
        /// <summary>
        /// Totals record, written with type 08 and dato 60.
        /// </summary>
        public struct totales
        {
            public string registro;
            public string dato;
            public string ordenante;
            public decimal suma_importes;
            public int num_registros;
            public int total_registros;
        }
        private List<Cabecera> LCabeceras = new List<Cabecera>();

        private List<Detalle> Ldetalles = new List<Detalle>();

        private List<totales> LTotales = new List<totales>();

        /// <summary>
        /// Fills a header with fixed codes and splits the bank account into entity, branch, control
        /// digits and account number. A null account throws at the Length check. If the account is
        /// under 20 characters, error is set but the header is still added, with those four fields
        /// left null.
        /// </summary>
        public void add_linea_cabecera(string nif_ordenante, DateTime fenvio, DateTime femision, string cuenta_corriente,out string error)
        {
            error = "";
            Cabecera c = new Cabecera();
            c.registro = "03";
            c.dato = "60";
            c.ordenante = nif_ordenante;
            c.libre = "";
            c.num_dato = "001";
            c.fecha_envio = fenvio;
            c.fecha_emision = femision;
            if (cuenta_corriente.Length >= 20)
            {
                // Longer accounts are read as a 4-character prefix followed by the 20-digit
                // account, so they need at least 24 characters for Substring(14, 10) to succeed.
                if (cuenta_corriente.Length > 20)
                {
                    c.cod_entidad = cuenta_corriente.Substring(4, 4);
                    c.cod_sucursal = cuenta_corriente.Substring(8, 4);
                    c.digito_control = cuenta_corriente.Substring(12, 2);
                    c.cuenta_contrato = cuenta_corriente.Substring(14, 10);
                }
                else
                {
                    // Exactly 20 characters, e.g. AAAABBBBCCDDDDDDDDDD gives entity AAAA, branch
                    // BBBB, control CC and account DDDDDDDDDD.
                    c.cod_entidad = cuenta_corriente.Substring(0, 4);
                    c.cod_sucursal = cuenta_corriente.Substring(4, 4);
                    c.digito_control = cuenta_corriente.Substring(8, 2);
                    c.cuenta_contrato = cuenta_corriente.Substring(10, 10);
                }
            }
            else
                error = "Falta Cuenta Banco Recibo: " + nif_ordenante;
                 
            c.libre2 = "";
            c.libre3 = "";
            LCabeceras.Add(c);
        }
        /// <summary>
        /// Builds one detail record and appends it only if the supplier found by cod_proveedor has
        /// a non-null tax id, name, street, locality, postal code and email. Any null among these
        /// sets error and returns without adding the record. The amount joins suma_importes at the
        /// start of the method.
        /// </summary>
        public void add_linea_detalle(string nif_ordenante, decimal importe, string cuenta, int cod_proveedor, DateTime fecha_vencimiento,string num_factura,out string error)
        {
            error = "";
            Detalle d = new Detalle();
            d.registro = "06";
            d.forma_pago = "56";
            d.nif_cliente = nif_ordenante;
            d.importe_factura = importe;
            suma_importes += importe;
            d.cuenta_corriente = cuenta;
            d.fecha_vencimiento = fecha_vencimiento;
            d.idioma = "E";
            d.numero_factura = num_factura;
            //nif
            ErpProveedor cli = new ErpProveedor();
            // Filters the supplier query by code; if Load does not return true, the record is
            // dropped with a not-found error.
            cli.Query.Where(cli.Query.ProveedorCodigo == cod_proveedor );
            if (cli.Query.Load()==true)
            {
                if (cli.ProveedorIdentificacionFiscal != null)
                {
                    d.nif_proveedor = cli.ProveedorIdentificacionFiscal;
                }
                else
                {
                    error = "El nif del proveedor " + cod_proveedor.ToString() + " es nulo"; 
                    return;
                }
                if (cli.ProveedorNombre != null)
                {
                    d.nombre_proveedor = cli.ProveedorNombre;
                }
                else
                {
                    error = "El nombre del proveedor " + cod_proveedor.ToString() + " es nulo"; 
                    return;
                }
                if (cli.ProveedorCalle != null)
                {
                    d.direccion_proveedor = cli.ProveedorCalle;
                }
                else
                {
                    error = "La dirección del proveedor " + cod_proveedor.ToString() + " es nulo";
                    return;
                }
                if (cli.ProveedorLocalidad != null)
                {
                    // Locality is turned into text by LocalidadCN.LocalidadToString before it is
                    // stored.
                    d.localidad = LocalidadCN.LocalidadToString(cli.ProveedorLocalidad);
                }
                else
                {
                    error = "La localidad del proveedor " + cod_proveedor.ToString() + " es nulo";
                    return;
                }
                if (cli.ProveedorCodPostal != null)
                {
                    d.cod_postal = cli.ProveedorCodPostal;
                }
                else
                {
                    error = "El código postal del proveedor " + cod_proveedor.ToString() + " es nulo";
                    return;
                }
                // Phone is optional: a missing or short number leaves prefix and number empty
                // instead of failing.
                if (cli.ProveedorTelefono1 != null)
                {
                    // Numbers longer than 4 characters are split after the third, e.g. ABCDEFG
                    // gives prefix ABC and number DEFG.
                    if (cli.ProveedorTelefono1.Length > 4)
                    
                    {
                        d.prefijo_telefono = cli.ProveedorTelefono1.Substring(0,3);
                        d.telefono = cli.ProveedorTelefono1.Substring(3, cli.ProveedorTelefono1.Length-3);
                    }
                    else
                    {
                        d.prefijo_telefono = "";
                        d.telefono = "";
                    }
                }
                else
                {
                    d.prefijo_telefono = "";
                    d.telefono = "";
                }
                if (cli.ProveedorEmail != null)
                {
                    d.email = cli.ProveedorEmail;
                }
                else
                {
                    error = "El email del proveedor " + cod_proveedor.ToString() + " es nulo"; 
                    return;
                }
                
            }
            else
            {
                error = "No se encuentra el proveedor";
                return;
            }
            // Accounts over 20 characters carry a country code in their first two characters and
            // the bank code at positions 4 to 7. Shorter ones get country ES and take the bank
            // code from the first four characters. The bank code selects banco_bic from ERP_BANCO,
            // with quotes doubled because it is concatenated into the filter text.
            if (cuenta.Length > 20)
            {    //hay pais
                d.swift_pais = cuenta.Substring(0, 2);
                object bic = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic","banco_codigo='" +  cuenta.Substring(4, 4).Replace("'", "''") + "'");
                // A non-string result sets error, but the record is still appended below with
                // swift unset.
                if ( bic is string)
                    d.swift = (string)bic;
                else
                    error = "Faltan datos Bancarios (cuenta o swift):" + d.nif_proveedor;
            }
            else
            {
                d.swift_pais = "ES";
                object bic = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + cuenta.Substring(0, 4).Replace("'", "''") + "'");
                if ( bic is string)
                    d.swift = (string)bic;
                else
                    error = "Faltan datos Bancarios (cuenta o swift):" + d.nif_proveedor;
            }
            d.adicionales_swift = "";
            Ldetalles.Add(d);
        }
        /// <summary>
        /// Call after all details are added. The counts stored here are a snapshot taken at this
        /// moment, while devuelve_linea_totales writes the live class fields instead of this
        /// record's suma_importes, num_registros and total_registros.
        /// </summary>
        public void add_linea_totales(string nif_ordenante)
        {
            totales t = new totales();
            t.registro = "08";
            t.dato = "60";
            t.ordenante = nif_ordenante;
            t.suma_importes = suma_importes;
            t.num_registros = registros_tipo10;
            t.total_registros = lineas_totales + 1;
            LTotales.Add(t);
        }
        /// <summary>
        /// Fits dato to exactly max characters. Longer text is cut from the right; shorter text is
        /// padded with car, on the left when lugar is 0 and on the right otherwise. ("42", 5, "0",
        /// 0) gives 00042, and ("AB", 4, " ", 1) gives AB followed by two blanks. A null dato
        /// throws at the Length check.
        /// </summary>
        string recorta_o_rellena(string dato, int max, string car, int lugar)
        {
            if (dato.Length > max)
            {
                return dato.Substring(0, max);
            }
            else
            {
                string r = "";
                if (dato.Length < max)
                {
                    for (int i = 0; i < max - dato.Length; i++)
                    {
                        r = r + car;
                    }
                }
                if (lugar == 0)
                    return r + dato;
                else
                    return dato + r;
            }
        }
        /// <summary>
        /// Renders header, detail and totals lines in that order. Details must come before totals
        /// because rendering them fills the counters the totals line reads. The counters are never
        /// reset, so a second call on the same instance adds to them again.
        /// </summary>
        public List<string> monta_fichero_confirming()
        {
            List<string> l = new List<string>();
            l.AddRange(procesa_cabecera());
            l.AddRange(procesa_detalle());
            l.AddRange(procesa_totales());

            return l;
        }
        List<string> procesa_cabecera()
        {
            List<string> l = new List<string>();
            foreach (Cabecera cab in LCabeceras)
            {
                l.Add(devuelve_linea_cabecera(cab));
            }
            return l;
        }
         /// <summary>
         /// Header layout is 2+2+10, then 12 blanks, 3, two 6-character dates, 4+4+10, 4 blanks, 2
         /// control digits and 7 blanks, 72 characters in all. The account number is written before
         /// the control digits.
         /// </summary>
         string devuelve_linea_cabecera(Cabecera cab)
        {
            string l = "";
            l = recorta_o_rellena(cab.registro, 2, " ", 1);
            l = l + recorta_o_rellena(cab.dato, 2, " ", 1);
            l = l + recorta_o_rellena(cab.ordenante, 10, " ", 1);
            l = l + recorta_o_rellena(" ", 12, " ", 1);
            l = l + recorta_o_rellena(cab.num_dato, 3, " ", 1);
            l = l + procesa_fecha(cab.fecha_envio);
            l = l + procesa_fecha(cab.fecha_emision);
            l = l + recorta_o_rellena(cab.cod_entidad, 4, " ", 1);
            l = l + recorta_o_rellena(cab.cod_sucursal, 4, " ", 1);
            l = l + recorta_o_rellena(cab.cuenta_contrato, 10, " ", 1);
            l = l + recorta_o_rellena(" ", 4, " ", 1);
            l = l + recorta_o_rellena(cab.digito_control, 2, " ", 1);
            l = l + recorta_o_rellena(" ", 7, " ", 1);
            return l;
        }
        List<string> procesa_totales()
        {
            List<string> l = new List<string>();
            foreach (totales tot in LTotales)
            {
                l.Add(devuelve_linea_totales(tot));
            }
            return l;
        }
        /// <summary>
        /// Adds 2 to lineas_totales before writing, then writes the 12-digit amount, the detail
        /// count zero-padded to 8 and the line count zero-padded to 10. With one header and two
        /// details the line count is 22 + 2 = 24, written as 0000000024.
        /// </summary>
        string devuelve_linea_totales(totales tot)
        {
            lineas_totales += 2;
            // registro and dato are written without padding, so each must already be two
            // characters long.
            string l = tot.registro;
            l = l + tot.dato;
            l = l + recorta_o_rellena(tot.ordenante, 10, " ", 1);
            l = l + recorta_o_rellena(" ", 15, " ", 1);
            l = l + procesa_importe(suma_importes);
            l = l + recorta_o_rellena(registros_tipo10.ToString(), 8, "0",0);
            l = l + recorta_o_rellena(lineas_totales.ToString(), 10, "0", 0);
            l = l + recorta_o_rellena(" ", 13, " ", 1);
            return l;
        }
        /// <summary>
        /// Writes a date as yymmdd. The year is left-padded to four digits and its last two are
        /// kept, and month and day get a leading zero when single-digit, so year 1999, month 7, day
        /// 9 give 990709.
        /// </summary>
        string procesa_fecha(DateTime fecha)
        {
            string l = "";
            string sel = "0000";
            int dia = fecha.Day;
            int mes = fecha.Month;
            int anyo = fecha.Year;
            l = (sel.Substring(0, 4 - anyo.ToString().Length) + anyo.ToString()).Substring(2,2);
            if (mes.ToString().Length == 1)
                l = l + "0" + mes.ToString() ;
              else
                l = l + mes.ToString();
            if (dia.ToString().Length == 1)
                l = l + "0" + dia.ToString() ;
            else
                l = l + dia.ToString();

            return l;
        }
        List<string> procesa_detalle()
        {
            List<string> l = new List<string>();
            foreach (Detalle det in Ldetalles)
            {
                l.AddRange(devuelve_lineas_detalle(det));
            }
            return l;
        }
        /// <summary>
        /// Emits eleven lines, each the shared prefix plus a three-digit code and its fields. Every
        /// line raises lineas_totales by one, and only the 010 amount line raises registros_tipo10.
        /// </summary>
        List<string> devuelve_lineas_detalle(Detalle det)
        {
            List<string> l = new List<string>();
            string init = devuelve_parte_fija_linea_detalle(det);
            string ln = init + "010";
            ln += procesa_importe(det.importe_factura);
            ln += recorta_o_rellena(" ", 19, " ", 1);
            // The sign goes in its own column, after the 12-digit amount and 19 blanks.
            if  (det.importe_factura < 0)
                ln = ln + "-";
            else
                ln = ln + " ";
            ln = ln + recorta_o_rellena(" ", 11, " ", 1);
            l.Add(ln);
            lineas_totales++;
            registros_tipo10++;
            ln = init + "011" ;
            ln =ln + recorta_o_rellena(det.nombre_proveedor, 36, " ", 1);
            ln =ln + recorta_o_rellena(" ", 7, " ", 1);
            l.Add(ln);
            lineas_totales++;
            ln = init + "012";
            ln =ln + recorta_o_rellena(det.direccion_proveedor, 36, " ", 1);
            ln =ln + recorta_o_rellena(" ", 7, " ", 1);
            l.Add(ln);
            lineas_totales++;
            ln = init + "014" ;
            ln =ln + recorta_o_rellena(det.cod_postal, 5, " ", 1);
            ln =ln + recorta_o_rellena(det.localidad, 32, " ", 1);
            ln =ln + recorta_o_rellena(" ", 6, " ", 1);
            l.Add(ln);
            lineas_totales++;
            ln = init + "017";
            ln =ln + recorta_o_rellena(det.prefijo_telefono, 5, " ", 1);
            ln =ln + recorta_o_rellena(det.telefono, 12, " ", 1);
            ln =ln + recorta_o_rellena(" ", 26, " ", 1);
            l.Add(ln);
            lineas_totales++;
            // Account padded to 34, a blank, then the two-letter country code taken in
            // add_linea_detalle.
            ln = init + "173";
            ln =ln + recorta_o_rellena(det.cuenta_corriente, 34, " ", 1);
            ln =ln + recorta_o_rellena(" ", 1, " ", 1);
            ln =ln + recorta_o_rellena(det.swift_pais, 2, " ", 1);
            ln =ln + recorta_o_rellena(" ", 6, " ", 1);
            l.Add(ln);
            lineas_totales++;
            ln = init + "174" ;
            ln =ln + recorta_o_rellena(det.swift, 11, " ", 1);
            ln =ln + recorta_o_rellena(" ", 16, " ", 1);
            ln =ln + recorta_o_rellena(" ", 16, " ", 1);
            l.Add(ln);
            lineas_totales++;
            ln = init + "175";
            ln =ln + recorta_o_rellena(det.idioma, 1, " ", 1);
            ln =ln + recorta_o_rellena(" ", 42, " ", 1);
            l.Add(ln);
            lineas_totales++;
            // Supplier tax id, padded to 12 characters.
            ln = init + "182";
            ln =ln + recorta_o_rellena(det.nif_proveedor, 12, " ", 1);
            ln =ln + recorta_o_rellena(" ", 31, " ", 1);
            l.Add(ln);
            lineas_totales++;
            ln = init + "018";
            ln =ln + procesa_fecha(det.fecha_vencimiento);
            ln =ln + recorta_o_rellena(det.numero_factura, 16, " ", 1);
            ln =ln + recorta_o_rellena(" ", 14, " ", 1);
            ln =ln + recorta_o_rellena(" ", 7, " ", 1);
            l.Add(ln);
            lineas_totales++;
            ln = init + "019";
            ln =ln + recorta_o_rellena(" ", 12, " ", 1);
            l.Add(ln);
            lineas_totales++;
            return l;
        }
        /// <summary>
        /// Shared 26-character prefix: record type, payment form, the ordering NIF padded to 10 and
        /// the supplier NIF padded to 12.
        /// </summary>
        string devuelve_parte_fija_linea_detalle(Detalle det)
        {
            string l = recorta_o_rellena(det.registro,2," ",1);
            l = l +recorta_o_rellena(det.forma_pago,2," ",1);
            l = l +recorta_o_rellena(det.nif_cliente,10," ",1);
            l = l +recorta_o_rellena(det.nif_proveedor,12," ",1);
            return l;
        }
        /// <summary>
        /// Writes an amount as 12 digits with no separator: the integer part zero-padded to 10,
        /// then two cent digits. 1234.56 gives 0000001234 and 56, so 000000123456.
        /// </summary>
        string procesa_importe(decimal importe)
        {
            string l= "";
            decimal entera, decimales;
            entera = Math.Truncate(importe );
            decimales = importe - entera ;
            l = recorta_o_rellena(entera.ToString(), 10, "0",0);
            // Below 0.1 the cents value has one digit, so a 0 is put in front: 0.05 becomes 5 and
            // is written as 05, and 0.00 is written as 00.
            if (decimales < 0.1M)
            {
                decimales = Math.Round((decimales * 100 ), 0);
                l = l + recorta_o_rellena("0" + decimales.ToString(), 2, "0",1);
            }
            else
            {
                // From 0.1 upward the rounded cents already have two digits, e.g. 0.56 becomes 56.
                decimales = Math.Round((decimales * 100), 0);
                l = l + recorta_o_rellena(decimales.ToString(), 2, "0",1);
            }
                return l;
        }

    }
}
