/*
 * Defines custom criteria functions for DevExpress report expressions. Each class implements
 * ICustomFunctionOperatorFormattable, so an expression that calls the function's Name gets the
 * value its Evaluate computes from the operands. Evaluate queries business objects (clients,
 * suppliers, products, invoice due dates, cash movements, rental delivery notes, component
 * movements) and turns the matching rows into text, a count or an HTML fragment. Every function
 * except the product-description one answers a wrong operand count by returning a Spanish message
 * string instead of a value. The classes share no state: each call builds and loads its own
 * queries, so every evaluation reads the data store again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace galriVik.Informes2
{
    #region Metodos Customizados

    /// <summary>
    /// Looks up a business name by code: operand 0 picks the table (1 for clients, 2 for suppliers)
    /// and operand 1 is the code to match.
    /// </summary>
    public class Razon_CliPro : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        /// <summary>
        /// The provider-side text is the first operand passed through string.Format with no
        /// arguments, so the other operands do not appear in it; the sibling classes' Format
        /// methods work the same way.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string dev = "";
            if (operands.Length == 2){
                    int tipo = 0;
                    try{
                        // An unboxing cast only succeeds for a boxed int; a long or a string
                        // throws, the catch leaves tipo at 0, and execution then reaches the final
                        // else with the same message.
                        tipo = (int)operands[0];
                    } catch { dev = "Parametro tipo incorrecto solo 1 o 2"; } 

                    if (tipo == 1){
                            BusinessObjects.ErpCliente cli = new BusinessObjects.ErpCliente();
                            // The cast requires operand 1 to be a string or null.
                            cli.Query.Where(cli.Query.ClienteCodigo == (string)operands[1]);
                            // Load returns false when no row matches, so dev stays empty and an
                            // unknown code yields "" rather than an error text.
                            if(cli.Query.Load()){
                                dev = cli.ClienteRazonSocial;
                            }
                            cli = null;
                    }else if (tipo == 2){
                            BusinessObjects.ErpProveedor pro = new BusinessObjects.ErpProveedor();
                            pro.Query.Where(pro.Query.ProveedorCodigo == (string)operands[1]);
                            if(pro.Query.Load()){
                                dev = pro.ProveedorRazonSocial;
                            }
                            pro = null;
                    }else{ dev = "Parametro tipo incorrecto solo 1 o 2";} 
            }else { dev = "Nº parametros incorrecto"; }

            return dev;
        }

        /// <summary>
        /// This is the name report expressions use to call the function.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Razon_Cliente_o_proveedor"; }
        }

        /// <summary>
        /// String is declared to the criteria engine whatever the operand types are.
        /// </summary>
        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
    }

    /// <summary>
    /// Returns the description of the product whose code is operand 0; the operand count is not
    /// checked here.
    /// </summary>
    public class Nombre_Articulo : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string dev = "";
            BusinessObjects.ErpProducto pro = new BusinessObjects.ErpProducto();
            pro.Query.Where(pro.Query.ProductoCodigo == (string)operands[0]);
            // An unknown code leaves dev as "".
            if (pro.Query.Load())dev = pro.ProductoDescripcion;
            pro = null;
            return dev;
        }

        /// <summary>
        /// Fixed text read only by the public Description property below; it is separate from the
        /// local dev inside Evaluate.
        /// </summary>
        private string dev = "Descripción de la funcionalidad";
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Descripcion_Articulo"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
        public string Description { get { return dev; } }
    }

    /// <summary>
    /// Lists every due date of an issued invoice, identified by series, number and fiscal-year
    /// operands, with one line per due date.
    /// </summary>
    public class Vencimientos : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string dev = "";
            if (operands.Length == 3){
                string serie = "";

                try{
                    serie = operands[0].ToString();
                }catch {dev = "Parametro tipo incorrecto para la serie";}

                int numFac = 0;
                try{
                    // The same unboxing rule applies: the invoice number must arrive as a boxed
                    // int.
                    numFac = (int)operands[1];
                }catch {dev = "Parametro tipo incorrecto para el número de factura";} 

                string ejer = "";

                try{
                    ejer = operands[2].ToString();
                } catch{ dev = "Parametro tipo incorrecto para el ejercicio de factura"; }

                BusinessObjects.VencimientoEmitidasCollection vtos = new BusinessObjects.VencimientoEmitidasCollection();
                // The three conditions are joined with & into a single filter, so only due dates
                // matching series, number and year together are loaded.
                vtos.Query.Where(vtos.Query.FacturaSerie == serie & vtos.Query.FacturaNum == numFac & vtos.Query.FacturaEjercicio==ejer);
                if(vtos.Query.Load()){
                    foreach (BusinessObjects.VencimientoEmitidas vto in vtos)
                    {
                        // Each entry is appended as "<short date>   :   <currency amount>" plus
                        // CRLF, so the result ends with a line break; date and currency formats
                        // follow the current culture.
                        dev += vto.Fecha.Value.ToShortDateString() + "   :   " + vto.Importe.Value.ToString("C2") + "\r\n";
                    }
                }
            }else { dev = "Nº parametros incorrecto";}
            return dev;
        }

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Vencimientos"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        } 
    }

    /// <summary>
    /// Returns one field of the n-th due date of an invoice; the operands are series, number, year,
    /// field code and a zero-based position.
    /// </summary>
    public class Vencimientos_Datos : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string dev = "";
            if (operands.Length == 5)
            {
                string serie = "";

                try{
                    serie = operands[0].ToString();
                }catch {dev = "Parametro tipo incorrecto para la serie";}

                int numFac = 0;
                try{
                    numFac = (int)operands[1];
                }catch {dev = "Parametro tipo incorrecto para el número de factura";} 

                string ejer = "";

                try{
                    ejer = operands[2].ToString();
                } catch{ dev = "Parametro tipo incorrecto para el ejercicio de factura"; }

                string campoDevolver = operands[3].ToString();
                // The position is parsed from the operand's text, so any value whose ToString is
                // an integer works; non-numeric text throws a FormatException that is not caught
                // here.
                int posicion = int.Parse(operands[4].ToString());

                BusinessObjects.VencimientoEmitidasCollection vtos = new BusinessObjects.VencimientoEmitidasCollection();
                vtos.Query.Where(vtos.Query.FacturaSerie == serie & vtos.Query.FacturaNum == numFac & vtos.Query.FacturaEjercicio == ejer);
                // Ascending date order makes position 0 the earliest due date, so the position
                // works as a chronological index.
                vtos.Query.OrderBy(vtos.Query.Fecha.Ascending);
                if (vtos.Query.Load())
                {
                    // An out-of-range position returns dev as it stands; for example, asking for
                    // position 3 of an invoice with three due dates gives "".
                    if (posicion >= vtos.Count) return dev;
                    // Field codes: "0" is the short date, "1" is the amount in currency format and
                    // "2" is the receipt number with a prefix; any other code leaves dev
                    // unchanged.
                    switch (campoDevolver)
                    {
                        case "0": 
                            dev = vtos[posicion].Fecha.GetValueOrDefault().ToShortDateString();
                        break;

                        case "1":
                            dev =  vtos[posicion].Importe.GetValueOrDefault().ToString("c2");
                        break;
                        
                        case "2":
                            dev = "Num Vto: " + vtos[posicion].Recibo ;
                        break;
                    }
                    
                }
                
            }
            else { dev = "Nº parametros incorrecto"; }
            return dev;
        }
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Vencimientos_Datos"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
    }

    /// <summary>
    /// Works like the invoice version, but selects due dates by budget id; the operands are budget
    /// id, field code and zero-based position.
    /// </summary>
    public class Vencimientos_Datos_Presupuesto : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string dev = "";
            if (operands.Length == 3)
            {
                int presup = -1;

                try
                {
                    // If parsing fails, the message is set and presup stays -1, and that value is
                    // still used in the filter below.
                    presup = int.Parse(operands[0].ToString());
                }
                catch { dev = "Parametro tipo incorrecto para presupuesto"; }



                string campoDevolver = operands[1].ToString();
                int posicion = int.Parse(operands[2].ToString());

                BusinessObjects.VencimientoEmitidasCollection vtos = new BusinessObjects.VencimientoEmitidasCollection();
                vtos.Query.Where(vtos.Query.PresupFk == presup);
                vtos.Query.OrderBy(vtos.Query.Fecha.Ascending);
                if (vtos.Query.Load())
                {
                    // Same bounds rule: a position at or past the count returns the current dev.
                    if (posicion >= vtos.Count) return dev;
                    switch (campoDevolver)
                    {
                        case "0":
                            dev = vtos[posicion].Fecha.GetValueOrDefault().ToShortDateString();
                            break;

                        case "1":
                            dev = vtos[posicion].Importe.GetValueOrDefault().ToString("c2");
                            break;

                        case "2":
                            dev = "Num Vto: " + vtos[posicion].Recibo;
                            break;
                    }

                }

            }
            else { dev = "Nº parametros incorrecto"; }
            return dev;
        }
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Vencimientos_Datos_Presupuesto"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
    }

    /// <summary>
    /// Reports on payments on account for a series; the operands are series, position, invoice
    /// number and field code, so the position comes second here.
    /// </summary>
    public class Acuenta_Datos : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string dev = "";
            if (operands.Length == 4)
            {
                string serie = "";

                try
                {
                    serie = operands[0].ToString();
                }
                catch { dev = "Parametro tipo incorrecto para la serie"; }

                int posicion = int.Parse(operands[1].ToString());

                int numFac = 0;
                try
                {
                    numFac = (int)operands[2];
                }
                catch { dev = "Parametro tipo incorrecto para el número de factura"; }

                string campoDevolver = operands[3].ToString();


                BusinessObjects.ErpMovimientoCajaCollection util = new BusinessObjects.ErpMovimientoCajaCollection();
                // The collection method fills util from the series, and its boolean result gates
                // all further work; false leaves dev unchanged.
                if (util.CustomObtenerCobrosACuentaConPresupuesto(serie))
                {
                    // An invoice number of 0 selects single-row mode; any other value switches to
                    // a total over the remaining rows.
                    if (numFac == 0)
                    {
                        if (posicion >= util.Count) return dev;
                        // Codes: "0" is the movement date as stored text, "1" is the amount in
                        // currency format, "2" is the observation and "3" is the payment-method
                        // name looked up from the payment-method id (0 when null).
                        switch (campoDevolver)
                        {
                            case "0":
                                dev = util[posicion].MovCajaFecha;
                                break;

                            case "1":
                                dev = util[posicion].MovCajaCantidad.GetValueOrDefault().ToString("c2");
                                break;

                            case "2":
                                dev = util[posicion].MovCajaObservacion;
                                break;
                            case "3":
                                dev =  TiendaNegocio.FormasPagoCN.FormaPagoToString(util[posicion].MovCajaFpagoFk.GetValueOrDefault());
                        break;

                        }
                    }
                    else
                    {
                        decimal cantidad = 0;
                        if (posicion >= util.Count) return dev;
                        {
                            // Sums the amounts from the position to the last row, counting null
                            // amounts as 0; for example, amounts 10, 20 and 30 with position 1
                            // give 50, formatted with "C2".
                            for (int i = posicion; i < util.Count; i++)
                            {
                                cantidad += util[i].MovCajaCantidad.GetValueOrDefault();
                            }
                            dev =  cantidad.ToString("C2");
                        }


                    }
                } 

            }
            else { dev = "Nº parametros incorrecto"; }
            return dev;
        }
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "Devuelve_ACUENTA_Datos"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
    }

    /// <summary>
    /// Counts the child delivery notes of a rental that have the periodic-new rental type; the
    /// single operand is the parent id.
    /// </summary>
    public class Hijos_Alquiler_Periodico : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            int dev = 0;
            // A wrong operand count returns a message string instead of the int count.
            if (operands.Length != 1) return "Nº de parámetros erroneo";
            int idAlb = int.Parse(operands[0].ToString());
            BusinessObjects.ErpAlbaranClienteCollection util = new BusinessObjects.ErpAlbaranClienteCollection();
            util.Query.Where(util.Query.AlbaranclienteAlquilerFk == idAlb & util.Query.AlbaranclienteTipoalq == (int)wTienda.Alquiler.TipoAlquiler.PeriododicoNuevo);
            if (util.Query.Load())
            {
                // The count stays 0 when Load finds no rows.
                dev = util.Count;
            }
            return dev;
        }
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Hijos_Alquiler_Periodico"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            // Declares int, unlike the other functions here.
            return typeof(int);
        }
    }

    /// <summary>
    /// Counts all child delivery notes of a rental, with no type filter, and returns the number as
    /// text; the result is "0" when none exist.
    /// </summary>
    public class Hijos_Alquiler : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string dev = "";
            dev = "0";
            if (operands.Length != 1) return "Nº de parámetros erroneo";
            int idAlb = int.Parse(operands[0].ToString());
            BusinessObjects.ErpAlbaranClienteCollection util = new BusinessObjects.ErpAlbaranClienteCollection();
            util.Query.Where(util.Query.AlbaranclienteAlquilerFk == idAlb);
            if (util.Query.Load())  dev = util.Count.ToString();
            return dev;
        }
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Hijos_Alquiler"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
    }

    /// <summary>
    /// Computes a rental date; the operands are the parent delivery-note id and a number of days.
    /// </summary>
    public class Fecha_Alquiler : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string dev = "";
            dev = "";
            if (operands.Length != 2) return "Nº de parámetros erroneo";
            int idAlb = int.Parse(operands[0].ToString());
            int dias = int.Parse(operands[1].ToString());
            //Cojo el id del albaran
            BusinessObjects.ErpAlbaranCliente util2 = new BusinessObjects.ErpAlbaranCliente();
            // When the parent note is not found, the result is "".
            if (util2.LoadByPrimaryKey(idAlb))
            {
                BusinessObjects.ErpAlbaranClienteCollection util = new BusinessObjects.ErpAlbaranClienteCollection();
                util.Query.Where(util.Query.AlbaranclienteAlquilerFk == idAlb);
                // Sorting by date and then id, both descending, puts the latest child note first;
                // the id breaks ties between notes that share a date.
                util.Query.OrderBy(util.Query.AlbaranClienteFecha.Descending, util.Query.AlbaranClienteId.Descending);
                if (util.Query.Load())
                {
                    // The latest child's period end plus dias becomes the result, so dias 1 gives
                    // the following day; a null period end becomes DateTime.MinValue before the
                    // days are added.
                    DateTime fecha = util[0].AlbaranclientePeriodoFin.GetValueOrDefault();
                    fecha = fecha.AddDays(dias);
                    //Devuelvo posicion 0 que es el ultimo albaran creado
                    dev = fecha.ToShortDateString();
                }
                else
                {
                    // Without child notes, the parent's rental invoicing date is returned
                    // unchanged and dias is not applied.
                    DateTime fecha = util2.AlbaranclienteFechaAlquilerFac.GetValueOrDefault();
                    dev = fecha.ToShortDateString();
                }
            }

            return dev;
        }
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Fecha_Alquiler"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
    }

    /// <summary>
    /// Builds an HTML document that lists the general-product component movements of one
    /// delivery-note line, each with its quantity and, where present, its serial numbers.
    /// </summary>
    public class Hijos_Componentes : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string dev = "";
            if (operands.Length == 4)
            {
                int idAlbLinea = int.Parse(operands[0].ToString());
                int tamaFuente = int.Parse(operands[1].ToString());
                // Operand order differs from declaration order: index 2 is the show-serial flag
                // and index 3 is the include-zero flag.
                int incluirLineasEnCero = int.Parse(operands[3].ToString());
                int mostrarNumSerie = int.Parse(operands[2].ToString());

                BusinessObjects.ErpMovimientosComponentesCollection util = new BusinessObjects.ErpMovimientosComponentesCollection();

                // Only movements of type ProductoGeneral for this line are loaded, sorted by their
                // order field.
                util.Query.Where(util.Query.MovimientosComponentesLineaAlb == idAlbLinea & util.Query.MovimientosComponentesTipo == (int)IBL_MovimientosComponentes.TipoMovimiento.ProductoGeneral);
                util.Query.OrderBy(util.Query.MovimientosComponentesOrden.Ascending);
                if (util.Query.Load())
                {
                    // The header embeds tamaFuente as the pixel font size of the span class that
                    // every paragraph below uses.
                    string inicio = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  " +
                                                    "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + tamaFuente.ToString() + "px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";
                    string final = "</body>  </html>";


                    dev = "";
                    int xx = 0;

                    foreach (BusinessObjects.ErpMovimientosComponentes com in util)
                    {
                        BusinessObjects.ErpDesgloseSerieCollection series = new BusinessObjects.ErpDesgloseSerieCollection();
                        series.Query.Where(series.Query.IdLineaPadre == com.MovimientosComponentesIdLinea.GetValueOrDefault());
                        // With incluirLineasEnCero at 0, the || short-circuits and every component
                        // is listed; any other value runs Load, so only components that have
                        // serial breakdown rows are listed.
                        if (incluirLineasEnCero == 0 || series.Query.Load())
                        {
                            // xx counts the components already emitted; from the second one on, a
                            // mostrarNumSerie of 1 inserts a blank separator paragraph, and this
                            // is the only place the flag is read.
                            if (xx != 0 && mostrarNumSerie==1) dev += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                            xx++;
                            string desc = com.MovimientosComponentesDescripcion;
                            // HtmlEncode escapes the description so characters such as < or & do
                            // not break the markup.
                            dev += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode(desc) + "</span></p>";
                            //Num serie
                            BusinessObjects.ErpDesgloseSerieCollection circus = new BusinessObjects.ErpDesgloseSerieCollection();
                            // Repeats the filter from the earlier query, so the serial rows are
                            // loaded here whether or not that query ran.
                            circus.Query.Where(circus.Query.IdLineaPadre == com.MovimientosComponentesIdLinea.GetValueOrDefault());
                            if (circus.Query.Load())
                            {
                                string txt = "Cant. " + com.MovimientosComponentesCantidad.GetValueOrDefault().ToString("n0") + ".";
                                string txt2 = "";
                                foreach (BusinessObjects.ErpDesgloseSerie ss in circus)
                                {
                                    BusinessObjects.ErpProductoSerie util2 = new BusinessObjects.ErpProductoSerie();
                                    // Breakdown rows whose serial record cannot be loaded are
                                    // skipped.
                                    if (util2.LoadByPrimaryKey(ss.ProductoSerieFk.GetValueOrDefault()))
                                    {
                                        txt2 += util2.ProdSerieNumSerie + " | ";
                                    }
                                }
                                // Removes the trailing " | " separator, so "A | B | " becomes "A |
                                // B".
                                txt2 = "Núm. Serie: " + txt2.Substring(0, txt2.Length - 3);
                                // Quantity and serials share one paragraph, producing text such as
                                // "Cant. 2.Núm. Serie: A | B"; the "n0" format follows the current
                                // culture.
                                dev = dev + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode(txt) + HttpUtility.HtmlEncode(txt2) + "</span></p>";
                            }
                            else
                            {
                                string txt = "Cant. " + com.MovimientosComponentesCantidad.GetValueOrDefault().ToString("n0") + ".";
                                // Components without serial rows show only their quantity.
                                dev = dev + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode(txt) + "</span></p>";

                            }
                        }
                    }
                    // The header and footer are added only when movements were loaded; if rows
                    // load but none pass the filter, the result is an HTML document with an empty
                    // body.
                    dev = inicio + dev + final;
                }
                else dev = "";
            }
            else { dev = "Nº parametros incorrecto"; }
            return dev;
        }
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Hijos_Componentes"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
                return typeof(string);
        }
    }

    #endregion Metodos Customizados
}
