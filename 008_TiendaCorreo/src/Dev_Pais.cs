/*
 * Provides custom functions for DevExpress criteria expressions; each class implements
 * ICustomFunctionOperator and ICustomFunctionOperatorFormattable, so an expression can call it by
 * the string its Name returns. Evaluate receives the call's operands as objects and checks how
 * many there are. It then either reads records through the EntitySpaces business objects
 * (products, delivery notes, budgets, certification lines, signatures, stock movements and
 * accumulations, customers and suppliers) or does string work, and returns one value. The classes
 * hold no fields and share no state, and each call builds its own query objects, so calls can run
 * in any order. Most failures are caught inside Evaluate and turned into an empty string, 0 or
 * -999, and a wrong operand count gives a fixed message or default value.
 */
using BusinessObjects;
using DevExpress.Data.Filtering;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System;
using System.Collections.Generic;
using TiendaComun;

namespace TiendaCorreo
{
    /// <summary>
    /// Exposes a country-name lookup from a numeric country code as the criteria function
    /// Devuelve_Pais, returning a string.
    /// </summary>
    public class Dev_Pais : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable, DevExpress.Data.Filtering.ICustomFunctionOperator
    {

        /// <summary>
        /// String.Format with no arguments treats operands[0] as a composite format string and
        /// returns it, so the call is written out as its first operand alone and any further
        /// operands are dropped; a literal brace in that text would make String.Format throw a
        /// FormatException.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }
        /// <summary>
        /// Takes one operand, the country code in any form whose ToString parses as an Int32, e.g.
        /// 34 or "34"; any other operand count returns the fixed message instead of a country.
        /// </summary>
        Object ICustomFunctionOperator.Evaluate(params Object[] operands)
        {

            string Resultado = "";
            if (operands.Length == 1)
            {
                int valor = 0;
                try
                {
                    // Parsing goes through ToString, so boxed ints, longs and numeric strings all
                    // work; a non-numeric or null operand throws inside the try, and valor keeps
                    // its initial 0.
                    valor = Int32.Parse((operands[0]).ToString());
                }
                catch
                {
                    Resultado = "Códido de pais no numérico";
                }
                // The lookup is delegated to DBHelperBusiness.ObtenerPais and sits outside the
                // try, so it runs with valor (0 when parsing failed), and any exception it throws
                // reaches the caller.
                Resultado = DBHelperBusiness.ObtenerPais(valor);
            }
            else
                Resultado = "Nº parametros incorrecto";


            return Resultado;
        }
        string ICustomFunctionOperator.Name
        {
            // Criteria text calls the function by this string, not by the class name, so renaming
            // it breaks every expression that uses Devuelve_Pais.
            get { return "Devuelve_Pais"; }
        }
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            // Reports string whatever the operand types are, matching the string that Evaluate
            // returns.
            return typeof(string);
        }
    }

    /// <summary>
    /// Returns a product's stored image for a product code as the criteria function
    /// Devuelve_Imagen.
    /// </summary>
    public class Dev_image : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable, DevExpress.Data.Filtering.ICustomFunctionOperator
    {

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }
        /// <summary>
        /// Expects one operand, the product code, compared as text against ProductoCodigo; an empty
        /// string comes back when no product matches, when its image is null or when the query
        /// throws.
        /// </summary>
        Object ICustomFunctionOperator.Evaluate(params Object[] operands)
        {

            object Resultado = "";
            if (operands.Length == 1)
            {
                String valor = "";
                try
                {
                    valor = (operands[0]).ToString();

                    ErpProducto producto = new ErpProducto();
                    // Where only defines the filter; the database is read by Query.Load below,
                    // which returns false when no row matches.
                    producto.Query.Where(producto.Query.ProductoCodigo == valor);

                    if (producto.Query.Load())
                    {
                        if (producto.ProductoImagen != null)
                        {
                            // The image is returned as whatever object the entity exposes, which
                            // is why ResultType reports object rather than string.
                            Resultado = producto.ProductoImagen;
                        }

                    }
                }
                catch {
                    Resultado = "";
                    }

            }
            else
                Resultado = "Nº parametros incorrecto";


            return Resultado;
        }
        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Imagen"; }
        }
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
           return typeof(object);
        }

    }

    /// <summary>
    /// Finds the budget a customer delivery note was made from and returns one of its totals as the
    /// criteria function Devuelve_Total_presupuesto_desde_albaran.
    /// </summary>
    public class Devuelve_total_presupuesto_desde_albaran : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable, DevExpress.Data.Filtering.ICustomFunctionOperator
    {

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);   
        }

        /// <summary>
        /// Operand 0 is the delivery note primary key, and operand 1 is a type code compared as
        /// text, so 1 and "1" select the same case; any other operand count returns 0.
        /// </summary>
        Object ICustomFunctionOperator.Evaluate(params Object[] operands)
        {

            decimal Resultado = 0.0M;
            if (operands.Length == 2) // 0 => id albaran , 1 => tipo 0 =>Importe sin impuestos , 1=>Importe con impuestos 
            {
                int valor = 0;
                try
                {
                    valor = Int32.Parse((operands[0]).ToString());
                    string tipo = (operands[1]).ToString();
                    ErpAlbaranCliente albaran = new ErpAlbaranCliente();
                    // LoadByPrimaryKey returns false for an unknown id, and Resultado then stays
                    // 0.
                    if (albaran.LoadByPrimaryKey(valor))
                    {
                        ErpPresupuesto presupuesto = new ErpPresupuesto();
                        // The budget is matched on series, number and fiscal year copied from the
                        // note; the & operator between query items joins the three conditions with
                        // AND, so all three must hold.
                        presupuesto.Query.Where(presupuesto.Query.PresupuestoSerie == albaran.AlbaranClienteSeriePresup & presupuesto.Query.PresupuestoNum == albaran.AlbaranClienteNumPresup & presupuesto.Query.PresupuestoEjercicio == albaran.AlbaranClienteEjercicioPresup);

                        if (presupuesto.Query.Load())
                        {

                            // Codes 0 to 3 pick the base amount, the amount with taxes, the net
                            // total and the accumulated executed amount; e.g. tipo "1" on a budget
                            // whose PresupuestoImporte is null gives 0 through GetValueOrDefault,
                            // and a code outside 0 to 3 leaves the result at 0.
                            switch (tipo)
                            {
                                case "0": // devolvemos importe sin impuestos
                                    Resultado = (presupuesto.PresupuestoBaseImp.GetValueOrDefault(0) );
                                    break;

                                case "1": //devolvemos importe con impuestos
                                    Resultado = (presupuesto.PresupuestoImporte.GetValueOrDefault(0));
                                    break;

                                case "2": //devolvemos importe liquido
                                    Resultado = (presupuesto.PresupuestoTotalLiquido.GetValueOrDefault(0));
                                    break;
                                case "3": //devolvemos lo ejecutado acumulado
                                    Resultado = (presupuesto.PresupuestoTotalEjecutado.GetValueOrDefault(0));
                                    break;
                            }
                            
                        }

                    }
                }
                catch
                {
                    // Parse failures, null operands and database errors all end here and give 0,
                    // so a 0 result cannot tell a missing budget from an error.
                    Resultado = 0.0M;
                }

            }
            else
                Resultado = 0.0M;


            // The decimal is boxed into the object return value, matching the object that
            // ResultType announces.
            return Resultado;
        }
        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Total_presupuesto_desde_albaran"; }
        }
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }

    }
    /// <summary>
    /// Returns figures for the certification line tied to a delivery-note line, read either from
    /// the linked budget line or from the certification line itself, as the criteria function
    /// Devuelve_Datos_Historial_Certificacion.
    /// </summary>
    public class Devuelve_Datos_Historial_Certificacion : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable, DevExpress.Data.Filtering.ICustomFunctionOperator
    {

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// Operand 0 is the delivery-note line id and operand 1 a type code from 0 to 5, compared
        /// as text; any other code or operand count returns 0.
        /// </summary>
        Object ICustomFunctionOperator.Evaluate(params Object[] operands)
        {

            decimal Resultado = 0.0M;
            if (operands.Length == 2) // 0 => id albaran_linea , 1 => tipo
            {
                int valor = 0;
                try
                {
                    valor = Int32.Parse((operands[0]).ToString());
                    string tipo = (operands[1]).ToString();
                    ErpAlbaranCliente albaran = new ErpAlbaranCliente();
                    
                    ErpCertificacionesLineas certificacion = new ErpCertificacionesLineas();
                    // Only the certification line whose CertificacionLineaAlblineaFk equals the id
                    // is looked up; if none exists, the switch is skipped and 0 is returned.
                    certificacion.Query.Where(certificacion.Query.CertificacionLineaAlblineaFk == valor);

                    if (certificacion.Query.Load())
                    {

                        // Codes 0, 5, 1 and 2 load the budget line through
                        // CertificacionLineaPreslineaFk and return its total, quantity, executed
                        // amount or executed quantity; codes 3 and 4 read the previous quantity
                        // and previous executed amount stored on the certification line, with no
                        // second query.
                        switch (tipo)
                        {
                            case "0": // devolvemos importe del presupuesto al que pertenece la linea
                                ErpPresupuestoLineas prestlinea = new ErpPresupuestoLineas();
                                // A null foreign key is passed to LoadByPrimaryKey as 0.
                                prestlinea.LoadByPrimaryKey(certificacion.CertificacionLineaPreslineaFk.GetValueOrDefault(0));
                                Resultado = (prestlinea.PresLineaTotal.GetValueOrDefault(0));
                                break;

                            case "5": //devolvemos cantidad del presupuesto
                                prestlinea = new ErpPresupuestoLineas();
                                prestlinea.LoadByPrimaryKey(certificacion.CertificacionLineaPreslineaFk.GetValueOrDefault(0));
                                Resultado = (prestlinea.PresLineaCantidad.GetValueOrDefault(0));
                                break;
                            case "1": //devolvemos ejecutado del presupuesto
                                prestlinea = new ErpPresupuestoLineas();
                                prestlinea.LoadByPrimaryKey(certificacion.CertificacionLineaPreslineaFk.GetValueOrDefault(0));
                                Resultado = (prestlinea.PreslineaEjecutado.GetValueOrDefault(0));
                                break;
                            case "2": //devolvemos cantidad ejecutada del presupuesto
                                prestlinea = new ErpPresupuestoLineas();
                                prestlinea.LoadByPrimaryKey(certificacion.CertificacionLineaPreslineaFk.GetValueOrDefault(0));
                                Resultado = (prestlinea.PreslineaCantidadEjecutada.GetValueOrDefault(0));
                                break;
                            case "3": //devolvemos cantidad anterior
                                Resultado = (certificacion.CertifiacionLineaCantidadAnterior.GetValueOrDefault(0));
                                break;
                            case "4": //devolvemos ejecutado anterior
                                Resultado = (certificacion.CertificacionLineaEjecutadoAnterior.GetValueOrDefault(0));
                                break;
                        }

                    }

                }
                catch
                {
                    // Any exception, including one from a non-numeric id, yields 0.
                    Resultado = 0.0M;
                }

            }
            else
                Resultado = 0.0M;


            return Resultado;
        }
        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Datos_Historial_Certificacion"; }
        }
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }

    }
    /// <summary>
    /// Maps a single letter from a fixed set, or €, or ª, to the text of an RTF hex escape without
    /// its leading backslash, as the criteria function Devuelve_Tilde_rtf.
    /// </summary>
    public class Devuelve_Tilde_rtf : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable, DevExpress.Data.Filtering.ICustomFunctionOperator
    {

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// With exactly one operand, its text is looked up; with any other count tilde stays empty,
        /// no case matches and the empty string is returned.
        /// </summary>
        Object ICustomFunctionOperator.Evaluate(params Object[] operands)
        {

            string Resultado = "";
            string tilde = "";
            if (operands.Length == 1)
            {

                tilde = (operands[0]).ToString();


            }
            // Matching is exact and case-sensitive on the whole string, so "a" and "A" give
            // different results, and "ab" or an unlisted character gives the empty string; each
            // result is an apostrophe followed by two hex digits, with the backslash of the RTF
            // \'hh form not included, unlike Devuelve_Formato_rtf.
            switch (tilde)
            {
                case "a":
                    Resultado = "'e1";
                    break;
                case "e":
                    Resultado = "'e9";
                    break;
                case "i":
                    Resultado = "'ed";
                    break;
                case "o":
                    Resultado = "'f3";
                    break;
                case "u":
                    Resultado = "'fa";
                    break;
                case "ñ":
                    Resultado = "'f1";
                    break;
                case "A":
                    Resultado = "'c1";
                    break;
                case "E":
                    Resultado = "'c9";
                    break;
                case "I":
                    Resultado = "'cd";
                    break;
                case "O":
                    Resultado = "'d3";
                    break;
                case "U":
                    Resultado = "'da";
                    break;
                case "Ñ":
                    Resultado = "'d1";
                    break;
                case "€":
                    Resultado = "'80";
                    break;
                case "ª":
                    Resultado = "'aa";
                    break;
            }


            return Resultado;
        }
        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Tilde_rtf"; }
        }
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }

    }
    /// <summary>
    /// Rewrites every listed accented letter, ñ, Ñ and ª throughout a whole text into complete RTF
    /// \'hh escapes, as the criteria function Devuelve_Formato_rtf.
    /// </summary>
    public class Devuelve_Formato_rtf : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable, DevExpress.Data.Filtering.ICustomFunctionOperator
    {

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// An operand count other than one leaves the text empty and returns an empty string rather
        /// than a message.
        /// </summary>
        Object ICustomFunctionOperator.Evaluate(params Object[] operands)
        {

            string Resultado = "";
            string tilde = "";
            if (operands.Length == 1)
            {
                tilde = (operands[0]).ToString();
            }

            // Each Replace returns a new string covering the whole text, so "canción" comes out as
            // "canci\'f3n"; the replacements insert only backslashes, apostrophes and hex digits,
            // none of which a later step searches for, so the order of the steps does not change
            // the output.
            tilde = tilde.Replace("á", "\\'e1");
            tilde = tilde.Replace("Á", "\\'c1");
            tilde = tilde.Replace("é", "\\'e9");
            tilde = tilde.Replace("É", "\\'c9");
            tilde = tilde.Replace("í", "\\'ed");
            tilde = tilde.Replace("Í", "\\'cd");
            tilde = tilde.Replace("ó", "\\'f3");
            tilde = tilde.Replace("Ó", "\\'d3");
            tilde = tilde.Replace("ú", "\\'fa");
            tilde = tilde.Replace("Ú", "\\'da");
            tilde = tilde.Replace("ñ", "\\'f1");
            tilde = tilde.Replace("Ñ", "\\'d1");
            tilde = tilde.Replace("ª", "\\'aa");

            Resultado = tilde;


            return Resultado;
        }
        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Formato_rtf"; }
        }
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }

    }

    /// <summary>
    /// Formats the kilometre value of the ErpProductoSerie record with a given id as the criteria
    /// function Devuelve_Kilometros_Truncados.
    /// </summary>
    public class Devuelve_Kilometros_truncados : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable, DevExpress.Data.Filtering.ICustomFunctionOperator
    {

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// Operand 0 is the ErpProductoSerie primary key; a wrong operand count, a non-numeric id
        /// or any exception returns the empty string.
        /// </summary>
        Object ICustomFunctionOperator.Evaluate(params Object[] operands)
        {

            string Resultado = "";
            int id_pro_Serie = 0;
            try
            {

                if (operands.Length == 1)
                {

                    // cogemos el id pro serie
                    id_pro_Serie = int.Parse(operands[0].ToString());

                    ErpProductoSerie productoSerie = new ErpProductoSerie();
                    productoSerie.LoadByPrimaryKey(id_pro_Serie);
                    // A null value becomes 0; the "n0" format gives no decimals and uses the
                    // culture's group separators, so 12345 shows as 12,345 under an English
                    // culture, and a stored fraction such as 1234.6 is rounded to 1,235.
                    Resultado = productoSerie.ProdSerieKm.GetValueOrDefault(0).ToString("n0");

                }
                else return Resultado;

            }
            catch
            {

            }
            return Resultado;
        }
        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Kilometros_Truncados"; }
        }
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

    }

    /// <summary>
    /// Returns a customer's signature, or the date of that signature, as the criteria function
    /// Devuelve_Datos_Firma.
    /// </summary>
    public class Datos_firma : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable, DevExpress.Data.Filtering.ICustomFunctionOperator
   {

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }
        /// <summary>
        /// Operand 0 is the customer code, trimmed before comparison, and operand 1 chooses the
        /// result: "0" returns the signature object, and any other text returns the signature date.
        /// </summary>
        Object ICustomFunctionOperator.Evaluate(params Object[] operands)
        {

            object Resultado = "";
            if (operands.Length == 2)
            {
                string valor = "";
                try
                {
                    valor = (operands[0]).ToString();
                    string tipo_devuelve = "0";
                    tipo_devuelve = (operands[1]).ToString();



                    ErpClienteFirma firma = new ErpClienteFirma();
                    // Top = 1 limits the query to a single row; no order is set, so when one code
                    // has several signatures the database decides which one is read.
                    firma.Query.es.Top = 1;
                    firma.Query.Where(firma.Query.CodClienteFirma == valor.Trim()); 

                  

                    if (firma.Query.Load())
                    {
                        if (tipo_devuelve == "0")
                        {
                            Resultado = firma.ClienteFirma;
                        }
                        else
                        {
                            // A null date becomes DateTime.MinValue and prints as that short date;
                            // the format follows the current culture.
                            Resultado = firma.FechaFirma.GetValueOrDefault().ToShortDateString();
                        }
                        
                     

                    }
                }
                catch
                {
                    // Any failure, including a null operand, gives the empty string.
                    Resultado = "";
                }

            }
            else
                Resultado = "Nº parametros incorrecto";


            return Resultado;
        }
        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Datos_Firma"; }
        }
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }

    }
    /// <summary>
    /// Queries a product's image rows by numeric product id, ordered ascending by Orden, under the
    /// criteria name Devuelve_Ruta_Imagen.
    /// </summary>
    public class Dev_path_imagen : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable, DevExpress.Data.Filtering.ICustomFunctionOperator
    {

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }
        Object ICustomFunctionOperator.Evaluate(params Object[] operands)
        {

            object Resultado = "";
            if (operands.Length == 1)
            {
                int valor = 0;
                try
                {
                    // A non-numeric id throws here and is caught below; a wrong operand count
                    // returns the fixed message.
                    valor = int.Parse(operands[0].ToString());
                    ErpProductoImagenesCollection producto = new ErpProductoImagenesCollection();
                    producto.Query.Where(producto.Query.ProductoId ==valor);
                    producto.Query.OrderBy(producto.Query.Orden.Ascending);

                    if (producto.Query.Load())
                    {
                    }
                }
                catch
                {
                    Resultado = "";
                }

            }
            else
                Resultado = "Nº parametros incorrecto";


            return Resultado;
        }
        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Ruta_Imagen"; }
        }
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
           return typeof(object);
        }

   }
    /// <summary>
    /// Computes a product's stock as the criteria function Devuelve_Stock_Articulo, either from
    /// movements up to a date or from accumulation records.
    /// </summary>
    public class Obtener_Stock : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable, DevExpress.Data.Filtering.ICustomFunctionOperator
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// The operand count chooses the method: three operands (product code, warehouse code,
        /// date) sum movements; two (product code, warehouse) or one (product code) add up the
        /// accumulation records for Funciones.WorkYear and Funciones.PERIODO_99; any other count
        /// returns -999.
        /// </summary>
        Object ICustomFunctionOperator.Evaluate(params Object[] operands)
        {
            ErpAcumuladoCollection Acumulados = new ErpAcumuladoCollection();
            decimal stock = 0;
            if (operands.Length == 3)
            {

                try
                {
                    // Operand 2 must be a boxed DateTime, and operands 0 and 1 must be strings; a
                    // failing cast throws and is caught, giving -999.
                    DateTime fecha = (DateTime)operands[2];


                    // The cut-off is the last second of the given day, so movements at any time on
                    // that date are counted.
                    DateTime fechafin = new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);


                    ErpMovimientoCollection movimientos = new ErpMovimientoCollection();
                    // QueryReset clears the previous query, because the entry and exit aggregates
                    // reuse the same collection one after the other.
                    movimientos.QueryReset();
                    // Entry units are summed per product; movements with MovimientoTipoMovimiento
                    // 0 are excluded, and a blank or whitespace warehouse code means all
                    // warehouses.
                    movimientos.Query.Select(movimientos.Query.MovimientoCodigoProducto, movimientos.Query.MovimientoUnidadEntrada.Sum());
                    string codigoalmacen = (string)operands[1];
                    if (codigoalmacen.Trim() == "")
                        movimientos.Query.Where(movimientos.Query.MovimientoCodigoProducto == ((string)operands[0]) & movimientos.Query.MovimientoFechaEntrada <= fechafin & movimientos.Query.MovimientoTipoMovimiento != 0);
                    else
                        movimientos.Query.Where(movimientos.Query.MovimientoCodigoProducto == ((string)operands[0]) & movimientos.Query.MovimientoFechaEntrada <= fechafin & movimientos.Query.MovimientoCodAlmacen == codigoalmacen.Trim() & movimientos.Query.MovimientoTipoMovimiento != 0);
                    movimientos.Query.GroupBy(movimientos.Query.MovimientoCodigoProducto);

                    decimal entrada = 0;

                    if (movimientos.Query.Load())
                    {
                        // Grouping by the single filtered product code yields at most one row;
                        // with no matching movements, entrada stays 0.
                        if (movimientos.Count > 0) entrada = movimientos[0].MovimientoUnidadEntrada.Value;
                    }

                    movimientos.QueryReset();
                    // The second pass sums exit units up to the same cut-off, filtered on exit
                    // date rather than entry date.
                    movimientos.Query.Select(movimientos.Query.MovimientoCodigoProducto, movimientos.Query.MovimientoUnidadSalida.Sum());

                    if (codigoalmacen.Trim() == "")
                        movimientos.Query.Where(movimientos.Query.MovimientoCodigoProducto == ((string)operands[0]) & movimientos.Query.MovimientoFechaSalida <= fechafin & movimientos.Query.MovimientoTipoMovimiento != 0);
                    else
                        movimientos.Query.Where(movimientos.Query.MovimientoCodigoProducto == ((string)operands[0]) & movimientos.Query.MovimientoFechaSalida <= fechafin & movimientos.Query.MovimientoCodAlmacen == codigoalmacen.Trim() & movimientos.Query.MovimientoTipoMovimiento != 0);
                    movimientos.Query.GroupBy(movimientos.Query.MovimientoCodigoProducto);
                    if (movimientos.Query.Load())
                    {
                        // Stock is entries minus exits; e.g. 120 units in and 45 out by the date
                        // gives 75.
                        if (movimientos.Count > 0) entrada -= movimientos[0].MovimientoUnidadSalida.Value;

                    }
                    movimientos = null;
                    stock = entrada;
                 


                }
                catch
                {
                    // -999 marks a failure in the movement path, so callers must not read it as
                    // real stock.
                    stock = -999;
                }
            }
            else
            {
                if (operands.Length == 2)
                {
                    Acumulados.QueryReset();
                    // Reads the accumulation rows for the product, the working year, period
                    // PERIODO_99 and the given warehouse, and adds up their AcumuladoStockReal; no
                    // rows give 0.
                    Acumulados.Query.Where(Acumulados.Query.AcumuladoCodProducto == ((string)operands[0]) & Acumulados.Query.AcumuladoEjercicio == Funciones.WorkYear & Acumulados.Query.AcumuladoPeriodo == Funciones.PERIODO_99 & Acumulados.Query.AcumuladoCodAlmacen == ((string)operands[1]));
                    if (Acumulados.Query.Load())
                    {
                        foreach (ErpAcumulado registro in Acumulados)
                            stock += registro.AcumuladoStockReal.Value;
                    }

                }
                else
                {
                    if (operands.Length == 1)
                    {
                        Acumulados.QueryReset();
                        // With only a product code, the rows whose warehouse code is "-1" are
                        // summed instead.
                        Acumulados.Query.Where(Acumulados.Query.AcumuladoCodProducto == ((string)operands[0]) & Acumulados.Query.AcumuladoEjercicio == Funciones.WorkYear & Acumulados.Query.AcumuladoPeriodo == Funciones.PERIODO_99 & Acumulados.Query.AcumuladoCodAlmacen == "-1");
                        if (Acumulados.Query.Load())
                        {
                            foreach (ErpAcumulado registro in Acumulados)
                                stock += registro.AcumuladoStockReal.Value;
                        }
                    }
                    else
                    {
                        // -999 is also returned for an unsupported operand count.
                        stock = -999;
                    }
                }
            }

            Acumulados = null;
            return stock;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Stock_Articulo"; }
        }
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            // Declares decimal, matching the boxed decimal that Evaluate returns in every branch.
            return typeof(decimal);
        }
    }
    /// <summary>
    /// Returns the name of a customer or a supplier as the criteria function
    /// Devuelve_Nombre_Cliente_o_proveedor.
    /// </summary>
    public class Nombre_CliPro : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable, DevExpress.Data.Filtering.ICustomFunctionOperator
    {

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// Operand 0 selects the table (1 for customers, 2 for suppliers) and must be a boxed int;
        /// operand 1 is the code, cast to string.
        /// </summary>
        Object ICustomFunctionOperator.Evaluate(params Object[] operands)
        {

            string Resultado = "";
            int tipo = 0;
            if (operands.Length == 2)
            {
                try
                {
                    // The direct cast fails for a long or a numeric string; tipo then stays 0 and
                    // reaches the else branch, which sets the same message.
                    tipo = (int)operands[0];
                }
                catch
                {
                    Resultado = "Parametro tipo incorrecto solo 1 o 2";
                }
                if (tipo == 1)
                {
                    ErpCliente cliente = new ErpCliente();
                    cliente.Query.Where(cliente.Query.ClienteCodigo == ((string)operands[1]));
                    // An unknown code leaves the result as the empty string, not a message.
                    if (cliente.Query.Load())
                    {
                        Resultado = cliente.ClienteNombre;
                    }
                    cliente = null;
                }
                else
                {
                    if (tipo == 2)
                    {
                        ErpProveedor proveedor = new ErpProveedor();
                        proveedor.Query.Where(proveedor.Query.ProveedorCodigo == ((string)operands[1]));
                        if (proveedor.Query.Load())
                        {
                            Resultado = proveedor.ProveedorNombre;
                        }
                        proveedor = null;

                    }
                    else
                    {
                        Resultado = "Parametro tipo incorrecto solo 1 o 2";
                    }
                }
            }
            else
                Resultado = "Nº parametros incorrecto";


            return Resultado;
        }
        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Nombre_Cliente_o_proveedor"; }
        }
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

    }
    /// <summary>
    /// Performs the same customer or supplier lookup as Nombre_CliPro but returns the business-name
    /// field, under the criteria name Devuelve_Razon_Cliente_o_proveedor.
    /// </summary>
    public class Razon_CliPro : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable, DevExpress.Data.Filtering.ICustomFunctionOperator
    {

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        Object ICustomFunctionOperator.Evaluate(params Object[] operands)
        {

            string Resultado = "";
            int tipo = 0;
            if (operands.Length == 2)
            {
                try
                {
                    // Only a boxed int passes this cast; any other type leaves tipo at 0, which
                    // leads to the error message.
                    tipo = (int)operands[0];
                }
                catch
                {
                    Resultado = "Parametro tipo incorrecto solo 1 o 2";
                }
                if (tipo == 1)
                {
                    ErpCliente cliente = new ErpCliente();
                    cliente.Query.Where(cliente.Query.ClienteCodigo == ((string)operands[1]));
                    if (cliente.Query.Load())
                    {
                         Resultado = cliente.ClienteRazonSocial;
                    }
                    cliente = null;
                }
                else
                {
                    if (tipo == 2)
                    {
                        ErpProveedor proveedor = new ErpProveedor();
                        proveedor.Query.Where(proveedor.Query.ProveedorCodigo == ((string)operands[1]));
                        // An unknown supplier code leaves the result as the empty string.
                        if (proveedor.Query.Load())
                        {
                            Resultado = proveedor.ProveedorRazonSocial;
                        }
                        proveedor = null;

                    }
                    else
                    {
                        Resultado = "Parametro tipo incorrecto solo 1 o 2";
                    }
                }
            }
            else
                Resultado = "Nº parametros incorrecto";


            return Resultado;
        }
        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Razon_Cliente_o_proveedor"; }
        }
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

    }
}
