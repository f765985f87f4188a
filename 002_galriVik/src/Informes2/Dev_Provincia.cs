/*
 * Defines custom functions for DevExpress criteria expressions. Each class implements
 * ICustomFunctionOperatorFormattable: Name is the function name that expressions call, ResultType
 * is the type it declares, and Evaluate computes the value from the operands when the expression
 * is evaluated. Most Evaluate methods look up ERP entities, either through their query objects or
 * through DBHelperBusiness, using a code in the first operand. Further operands pick a field, a
 * warehouse or a cut-off date. Most failures are caught and turned into fallback values such as an
 * empty string, 0, -999 or a short Spanish message. No class holds fields, and each call creates
 * its own entity objects.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using DevExpress.Data.Filtering;

namespace galriVik.Informes2
{
    /// <summary>
    /// Expression function Devuelve_Provincia: takes one province code and returns whatever text
    /// DBHelperBusiness.ObtenerProvincia gives for it, or a message when the operand count is not
    /// one.
    /// </summary>
    public class Dev_Provincia : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {


        /// <summary>
        /// The provider text for a call is just the first operand's text run through String.Format
        /// with no arguments, so the function name itself does not appear in the formatted output;
        /// every class below formats the same way.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {

            return String.Format(operands[0]);
        }

        #region ICustomFunctionOperator Members

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            String ret = "";

            if (operands.Length == 1)
            {

                int cod = 0;
                try
                {

                    // The parse only checks that the code is numeric; the lookup below still
                    // receives the operand's original text, not the parsed number.
                    cod = int.Parse(operands[0].ToString());
                }
                catch
                {
                    ret  = "Códido de provincia no numérico"; 
                }




                // ObtenerProvincia is called with a string here, while Dev_Pais passes its parsed
                // integer to ObtenerPais.
                ret = DBHelperBusiness.ObtenerProvincia(operands[0].ToString());

            }
            else
            {

                // A wrong operand count becomes the function's string value instead of an
                // exception, so it shows up as text wherever the expression is displayed.
                ret = "Nº parametros incorrecto";
            }





          


            return ret;


        }


        /// <summary>
        /// Expressions call the function by this name, which differs from the class name; the same
        /// holds for every class here.
        /// </summary>
        string ICustomFunctionOperator.Name
        {
            get
            {

                return "Devuelve_Provincia";
            }
        }

        /// <summary>
        /// Declares a string result whatever the operand types are.
        /// </summary>
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        #endregion
    }



    /// <summary>
    /// Expression function Devuelve_Pais: one country code operand, parsed to an int and handed to
    /// DBHelperBusiness.ObtenerPais, whose result is returned as text.
    /// </summary>
    public class Dev_Pais : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {


        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {

            return String.Format(operands[0]);
        }

        #region ICustomFunctionOperator Members

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            String ret = "";

            if (operands.Length == 1)
            {
                int codPais = 0;
                try
                {

                    // The parsed number, not the raw operand text, is what reaches ObtenerPais.
                    codPais = int.Parse(operands[0].ToString());
                }
                catch
                {
                    ret = "Códido de pais no numérico";
                }


                
                
                ret = DBHelperBusiness.ObtenerPais(codPais);

            }
            else
            {

                ret = "Nº parametros incorrecto";
            }
            
            
            

            return ret;


        }


        string ICustomFunctionOperator.Name
        {
            get
            {

                return "Devuelve_Pais";
            }
        }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        #endregion
    }


    /// <summary>
    /// Expression function Devuelve_Imagen: returns the ProductoImagen value of the product whose
    /// ProductoCodigo equals the operand text.
    /// </summary>
    public class Dev_image : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {


        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {

            return String.Format(operands[0]);
        }

        #region ICustomFunctionOperator Members

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // Starts as an empty string, so a product that is not found, a null image or any
            // exception during the lookup all return an empty string.
            object ret = "";

            if (operands.Length == 1)
            {
                String codProducto = "";
                try
                {

                    codProducto = operands[0].ToString();

                    ErpProducto producto = new ErpProducto();

                    // Matches on the code as text; no numeric parse is done, unlike the province
                    // and country functions.
                    producto.Query.Where(producto.Query.ProductoCodigo == codProducto);
                    // Load returns false when no row matches, which leaves ret empty.
                    if (producto.Query.Load())
                    {
                        if (producto.ProductoImagen != null)
                        {
                            ret = producto.ProductoImagen;
                        }

                    }






                }
                catch
                {
                    ret = "";
                }



                



            }
            else
            {

                ret = "Nº parametros incorrecto";
            }



            



            return ret;


        }


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {

                return "Devuelve_Imagen";
            }
        }

        /// <summary>
        /// Declared as object because Evaluate returns either the stored image value or a string.
        /// </summary>
        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }

        #endregion
    }




    /// <summary>
    /// Expression function Devuelve_Total_presupuesto_desde_albaran: given a customer delivery note
    /// key and a selector, returns one amount from the budget linked to that delivery note.
    /// </summary>
    public class Devuelve_total_presupuesto_desde_albaran : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {


        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {

            return String.Format(operands[0]);
        }

        #region ICustomFunctionOperator Members

        /// <summary>
        /// Operand 0 is the delivery note's primary key as a number, and operand 1 is a selector
        /// from "0" to "3" naming the budget amount to return.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            decimal ret = 0;

            if (operands.Length == 2)
            {
                int cod = 0;
                try
                {

                    cod = int.Parse(operands[0].ToString());

                    String totalImporte = operands[1].ToString();
                 
                    ErpAlbaranCliente albaran = new ErpAlbaranCliente();
                    
                    // If no delivery note has that key, ret stays 0.
                    if (albaran.LoadByPrimaryKey(cod))
                    {
                        
                        ErpPresupuesto presupuesto = new ErpPresupuesto();

                        // The budget is found through the series, number and year copied onto the
                        // delivery note, so all three must match for a row to load.
                        presupuesto.Query.Where(presupuesto.Query.PresupuestoSerie == albaran.AlbaranClienteSeriePresup && presupuesto.Query.PresupuestoNum == albaran.AlbaranClienteNumPresup &&
                            presupuesto.Query.PresupuestoEjercicio == albaran.AlbaranClienteEjercicioPresup);
                        if (presupuesto.Query.Load())
                        {
                            // Selector "0" gives PresupuestoBaseImp, "1" PresupuestoImporte, "2"
                            // PresupuestoTotalLiquido and "3" PresupuestoTotalEjecutado, and any
                            // other text leaves 0. For example, operands 15 and "2" return the
                            // PresupuestoTotalLiquido of the budget linked to delivery note 15, or
                            // 0 if that field is null.
                            switch (totalImporte)
                            {
                                case "0":
                                    ret = presupuesto.PresupuestoBaseImp.GetValueOrDefault(); 
                                    break;
                                case "1":
                                    ret = presupuesto.PresupuestoImporte.GetValueOrDefault();
 
                                    break;

                                case "2":
                                    ret = presupuesto.PresupuestoTotalLiquido.GetValueOrDefault();
 
                                    break;
                                case "3":
                                    ret = presupuesto.PresupuestoTotalEjecutado.GetValueOrDefault();
 
                                    break;
                            }

                            

                                                        
                        }


                    }
                    





                }
                catch
                {
                    // A non-numeric key or any failure while loading returns 0, the same value as
                    // not found.
                    ret = 0;
                }



               



            }
            else
            {

                ret = 0;
            }








            // The decimal is returned boxed, while ResultType declares object.
            return ret;


        }


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {

                return "Devuelve_Total_presupuesto_desde_albaran";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }

        #endregion
    }



    /// <summary>
    /// Expression function Devuelve_Datos_Historial_Certificacion: finds a certification line by a
    /// key and returns a quantity or amount from it or from the budget line it references, chosen
    /// by a selector.
    /// </summary>
    public class Devuelve_Datos_Historial_Certificacion : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {


        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {

            return String.Format(operands[0]);
        }

        #region ICustomFunctionOperator Members

        /// <summary>
        /// Operand 0 must parse as an int key, and operand 1 is a selector string from "0" to "5".
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            decimal ret = 0;

            if (operands.Length == 2)
            {
                int cod = 0;
                try
                {

                    cod = int.Parse(operands[0].ToString());

                    String totalImporte = operands[1].ToString();
                 
                    ErpAlbaranCliente albaran = new ErpAlbaranCliente();

                    ErpCertificacionesLineas cert = new ErpCertificacionesLineas();
                    
                    
                    // The key is matched against the certification line's
                    // CertificacionLineaAlblineaFk column, not against the certification line's
                    // own key.
                    cert.Query.Where(cert.Query.CertificacionLineaAlblineaFk == cod);
                    if (cert.Query.Load())
                    {
                        // Selectors "0", "5", "1" and "2" load the budget line referenced by
                        // CertificacionLineaPreslineaFk, where a null reference becomes key 0, and
                        // return PresLineaTotal, PresLineaCantidad, PreslineaEjecutado and
                        // PreslineaCantidadEjecutada in that order. Selectors "3" and "4" return
                        // the previous quantity and executed values stored on the certification
                        // line itself. Any other selector returns 0.
                        switch (totalImporte)
                        {
                            case "0":
                                ErpPresupuestoLineas presupuestoLinea = new ErpPresupuestoLineas();
                                presupuestoLinea.LoadByPrimaryKey(cert.CertificacionLineaPreslineaFk.GetValueOrDefault());
                                ret = presupuestoLinea.PresLineaTotal.GetValueOrDefault();
                                break;
                            case "5":
                                ErpPresupuestoLineas presupuestoLinea2 = new ErpPresupuestoLineas();
                                presupuestoLinea2.LoadByPrimaryKey(cert.CertificacionLineaPreslineaFk.GetValueOrDefault());
                                ret = presupuestoLinea2.PresLineaCantidad.GetValueOrDefault();
                                break;
                            case "1":
                                ErpPresupuestoLineas presupuestoLinea3 = new ErpPresupuestoLineas();
                                presupuestoLinea3.LoadByPrimaryKey(cert.CertificacionLineaPreslineaFk.GetValueOrDefault());
                                ret = presupuestoLinea3.PreslineaEjecutado.GetValueOrDefault();
                                break;

                            case "2":
                                ErpPresupuestoLineas presupuestoLinea4 = new ErpPresupuestoLineas();
                                presupuestoLinea4.LoadByPrimaryKey(cert.CertificacionLineaPreslineaFk.GetValueOrDefault());
                                ret = presupuestoLinea4.PreslineaCantidadEjecutada.GetValueOrDefault();
                                break;

                            case "3":
                                ret = cert.CertifiacionLineaCantidadAnterior.GetValueOrDefault();
                                break;

                            case "4":
                                ret = cert.CertificacionLineaEjecutadoAnterior.GetValueOrDefault();
                                break;

                        }
                    }

  

                  
                    
                        
                    


                    





                }
                catch
                {
                    // Any exception, including a non-numeric key, returns 0, the same as no
                    // matching certification line.
                    ret = 0;
                }



               



            }
            else
            {

                ret = 0;
            }








            return ret;


        }


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {

                return "Devuelve_Datos_Historial_Certificacion";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }

        #endregion
    }



    /// <summary>
    /// Expression function Devuelve_Tilde_rtf: maps one character to a fragment of an RTF hex
    /// escape.
    /// </summary>
    public class Devuelve_Tilde_rtf : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {


        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {

            return String.Format(operands[0]);
        }

        #region ICustomFunctionOperator Members

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // ret stays empty for a character that is not in the table and also when the operand
            // count is not one, because cod then stays empty and matches no case.
            string ret = "";
            String cod = "";

            if (operands.Length == 1)
            {

                cod = operands[0].ToString();
                
            }

            // In C# the escape \' is just an apostrophe, so each result is an apostrophe plus two
            // hex digits with no leading backslash; for example, ñ returns 'f1. The vowel keys are
            // plain unaccented letters and the cases are case-sensitive, so a and A give different
            // codes.
            switch (cod)
            {
                case "a":
                    ret = "\'e1";
                    break;
                case "e":
                    ret = "\'e9";
                    break;
                case "i":
                    ret = "\'ed";
                    break;
                case "o":
                    ret = "\'f3";
                    break;
                case "u":
                    ret = "\'fa";
                    break;
                case "ñ":
                    ret = "\'f1";
                    break;
                case "A":
                    ret = "\'c1";
                    break;
                case "E":
                    ret = "\'c9";
                    break;
                case "I":
                    ret = "\'cd";
                    break;
                case "O":
                    ret = "\'d3";
                    break;
                case "U":
                    ret = "\'da";
                    break;
                case "Ñ":
                    ret = "\'d1";
                    break;
                case "€":
                    ret = "\'80";
                    break;
                case "ª":
                    ret = "\'aa";
                    break;

            }






            return ret;


        }


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {

                return "Devuelve_Tilde_rtf";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }

        #endregion
    }



    /// <summary>
    /// Expression function Devuelve_Formato_rtf: rewrites a whole string, replacing accented
    /// vowels, ñ, Ñ and ª with complete RTF escapes.
    /// </summary>
    public class Devuelve_Formato_rtf : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {


        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {

            return String.Format(operands[0]);
        }

        #region ICustomFunctionOperator Members

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string ret = "";
            String cod = "";

            // With the wrong operand count, cod stays empty and the function returns an empty
            // string.
            if (operands.Length == 1)
            {

                cod = operands[0].ToString();

            }

            // Here the source literal produces a real backslash followed by an apostrophe, unlike
            // Devuelve_Tilde_rtf. For example, Señora becomes Se\'f1ora. The order of the
            // replacements does not matter, because none of them produces a character that a later
            // one looks for. Characters not listed, such as ü or €, pass through unchanged.
            cod = cod.Replace("á","\\\'e1");
            cod = cod.Replace("Á", "\\\'c1");
            cod = cod.Replace("é", "\\\'e9");
            cod = cod.Replace("É", "\\\'c9");
            cod = cod.Replace("í", "\\\'ed");
            cod = cod.Replace("Í", "\\\'cd");
            cod = cod.Replace("ó", "\\\'f3");
            cod = cod.Replace("Ó", "\\\'d3");
            cod = cod.Replace("ú", "\\\'fa");
            cod = cod.Replace("Ú", "\\\'da");
            cod = cod.Replace("ñ", "\\\'f1");
            cod = cod.Replace("Ñ", "\\\'d1");
            cod = cod.Replace("ª", "\\\'aa");



            ret = cod;

            






            return ret;


        }


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {

                return "Devuelve_Formato_rtf";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }

        #endregion
    }


    /// <summary>
    /// Expression function Devuelve_Kilometros_Truncados: returns the ProdSerieKm of a product
    /// series as formatted text.
    /// </summary>
    public class Devuelve_Kilometros_truncados : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {


        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {

            return String.Format(operands[0]);
        }

        #region ICustomFunctionOperator Members

        /// <summary>
        /// Operand 0 is a product series primary key. The result uses the N0 format, which groups
        /// thousands and shows no decimals in the current culture: 12345 shows as 12,345 under
        /// en-US or as 12.345 under es-ES. A null value formats as 0.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string ret = "";
            int cod = 0;

             try
            {

                if (operands.Length == 1)
                {
                    cod = int.Parse(operands[0].ToString());

                    ErpProductoSerie serie = new ErpProductoSerie();

                     serie.LoadByPrimaryKey(cod);

                     ret = serie.ProdSerieKm.GetValueOrDefault().ToString("n0");


                }
                else
                {
                    // A wrong operand count returns the empty string straight away.
                    return ret;

                }

            }
            catch
            {
            }








            // After any parse or load exception, the empty catch leaves ret still empty, because
            // ret is only assigned as the last step inside the try.
            return ret;


        }


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {

                return "Devuelve_Kilometros_Truncados";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        #endregion
    }


    /// <summary>
    /// Expression function Devuelve_Datos_Firma: returns either the stored signature value or the
    /// signature date for a client code.
    /// </summary>
    public class Datos_firma : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {


        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {

            return String.Format(operands[0]);
        }

        #region ICustomFunctionOperator Members

        /// <summary>
        /// Operand 0 is a client code, trimmed before it is matched against CodClienteFirma.
        /// Operand 1 picks the output: "0" returns ClienteFirma as stored, and any other value
        /// returns FechaFirma as a short date string.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            object ret = "";

            if (operands.Length == 2)
            {
                string cod = "";
                try
                {

                    cod  = operands[0].ToString();

                   string tipo = "0";

                   tipo = operands[1].ToString();

                   ErpClienteFirma firma = new ErpClienteFirma();

                   // Top 1 limits the query to one row when a client has several signatures; with
                   // no OrderBy, which row comes back is left to the database.
                   firma.Query.es.Top = 1;
                   firma.Query.Where(firma.Query.CodClienteFirma == cod.Trim());
                   if (firma.Query.Load())
                   {
                       if (tipo == "0")
                       {
                           ret =  firma.ClienteFirma;

                        }
                        else
                        {
                            // A null FechaFirma becomes DateTime.MinValue, so it prints as the
                            // first day of year 1 in the current culture's short date format.
                            ret = firma.FechaFirma.GetValueOrDefault().ToShortDateString();
                        }

                       

                        


                    }


                



                }
                catch
                {
                    // Any exception, including a null operand, returns an empty string, the same
                    // as no matching row.
                    ret = "";
                }



                
                



            }
            else
            {

                ret = "Nº parametros incorrecto";
            }



            



            return ret;


        }


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {

                return "Devuelve_Datos_Firma";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }

        #endregion
    }


    /* Devuelve ruta de la imagen */

    public class Dev_path_imagen : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {


        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {

            return String.Format(operands[0]);
        }

        #region ICustomFunctionOperator Members

        /// <summary>
        /// Expression function Devuelve_Ruta_Imagen: operand 0 is a numeric product id, and the
        /// result is the file path of that product's image with the lowest Orden, or an empty
        /// string when there is none or the lookup fails.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            object ret = "";

            if (operands.Length == 1)
            {
                int codProducto = 0;
                try
                {

                    codProducto = int.Parse(operands[0].ToString());
                    ErpProductoImagenesCollection productoImagenes = new ErpProductoImagenesCollection();

                    productoImagenes.Query.Where(productoImagenes.Query.ProductoId == codProducto);
                    // The ascending order on Orden is what makes element 0 below the first image.
                    productoImagenes.Query.OrderBy(productoImagenes.Query.Orden.Ascending);
                    if (productoImagenes.Query.Load())
                    {
                        // The path is built from mainSGI.RutaServidor, then \imagenes\, then
                        // TiendaComun.EmpresaData.Empresa, then ProductoId-ImagenId.jpg; for
                        // product 42 whose first image has ImagenId 7, the file name is 42-7.jpg.
                        ret = mainSGI.RutaServidor + @"\imagenes\" + TiendaComun.EmpresaData.Empresa + "\\" + productoImagenes[0].ProductoId + "-" + productoImagenes[0].ImagenId + ".jpg";
                    }


                    


                    






                }
                catch
                {
                    ret = "";
                }



               




            }
            else
            {

                ret = "Nº parametros incorrecto";
            }



           






            return ret;


        }


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {

                return "Devuelve_Ruta_Imagen";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }

        #endregion
    }


    /* Devuelve el stock del artículo segun parámetros*/
    /* operands[0] --> Codigo artículo*/
    /* operands[1] --> Codigo almacén, si Codigo almacén es "" devuelve todos los almacenes*/

    public class Obtener_Stock : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {


        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {

            return String.Format(operands[0]);
        }

        #region ICustomFunctionOperator Members

        /// <summary>
        /// Expression function Devuelve_Stock_Articulo. With three operands (product code,
        /// warehouse code, date) it computes stock from movements up to that date. With two or one
        /// operand it reads the stored accumulated stock for the working year. Any other count
        /// returns -999.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {

            decimal ret = 0;

            // This collection is created first but is only queried by the one- and two-operand
            // paths.
            ErpAcumuladoCollection acumulados = new ErpAcumuladoCollection();

            if (operands.Length == 3)
            {

                try
                {
                    // The date operand must be a boxed DateTime; otherwise the cast throws and the
                    // catch returns -999.
                    DateTime fecha = (DateTime)operands[2];

                    // Moves the cut-off to 23:59:59 on the given day, so movements made during
                    // that day are counted; a date at 10:00 becomes that same day at 23:59:59.
                    DateTime fechaFin = new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);

                    ErpMovimientoCollection movimientos = new ErpMovimientoCollection();
                    movimientos.QueryReset();
                    // Selects the product code and the summed entry units. Because the filter
                    // names one product and the query groups by product, at most one row comes
                    // back.
                    movimientos.Query.Select(movimientos.Query.MovimientoCodigoProducto, movimientos.Query.MovimientoUnidadEntrada.Sum());

                    string codAlmacen = (string)operands[1];

                    // A blank or whitespace-only warehouse code drops the warehouse filter, so
                    // every warehouse counts. Both branches leave out movements of type
                    // EntradaInicial.
                    if (codAlmacen.Trim() == "")
                        movimientos.Query.Where(movimientos.Query.MovimientoCodigoProducto == (string)operands[0] && movimientos.Query.MovimientoFechaEntrada <= fechaFin && movimientos.Query.MovimientoTipoMovimiento != (int)TiendaComun.enumTipoMovimiento.EntradaInicial);
                    else
                        movimientos.Query.Where(movimientos.Query.MovimientoCodigoProducto == (string)operands[0] && movimientos.Query.MovimientoFechaEntrada <= fechaFin && movimientos.Query.MovimientoCodAlmacen == codAlmacen.Trim() && movimientos.Query.MovimientoTipoMovimiento != (int)TiendaComun.enumTipoMovimiento.EntradaInicial);

                    movimientos.Query.GroupBy(movimientos.Query.MovimientoCodigoProducto);

                    decimal stock = 0;
                    if (movimientos.Query.Load())
                    {

                        if (movimientos.Count > 0) stock = movimientos[0].MovimientoUnidadEntrada.GetValueOrDefault();

                    }

                    // QueryReset clears the entry query's select, filter and grouping, so the exit
                    // query below starts from nothing.
                    movimientos.QueryReset();

                    movimientos.Query.Select(movimientos.Query.MovimientoCodigoProducto, movimientos.Query.MovimientoUnidadSalida.Sum());

                    // Same filters as the entry query, but tested on MovimientoFechaSalida.
                    if (codAlmacen.Trim() == "")
                        movimientos.Query.Where(movimientos.Query.MovimientoCodigoProducto == (string)operands[0] && movimientos.Query.MovimientoFechaSalida <= fechaFin && movimientos.Query.MovimientoTipoMovimiento != (int)TiendaComun.enumTipoMovimiento.EntradaInicial);
                    else
                        movimientos.Query.Where(movimientos.Query.MovimientoCodigoProducto == (string)operands[0] && movimientos.Query.MovimientoFechaSalida <= fechaFin && movimientos.Query.MovimientoCodAlmacen == codAlmacen.Trim() && movimientos.Query.MovimientoTipoMovimiento != (int)TiendaComun.enumTipoMovimiento.EntradaInicial);

                    movimientos.Query.GroupBy(movimientos.Query.MovimientoCodigoProducto);

                    if (movimientos.Query.Load())
                    {

                        // Stock is entries minus exits: entries of 10 and 5 against an exit of 3
                        // give 12. When no exit rows load, the entry total is returned unchanged.
                        if (movimientos.Count > 0) stock = stock - movimientos[0].MovimientoUnidadSalida.GetValueOrDefault();

                    }

                    movimientos = null;
                    ret = stock;
                }
                catch
                {
                    // In the dated path, -999 marks any failure, including a non-string code
                    // operand.
                    ret =  -999;

                }
            }
            else
            {
                acumulados.QueryReset();


                if (operands.Length == 2)
                {
                    // Two operands read stored totals instead of movements. The rows must match
                    // the product, the working year TiendaComun.Funciones.WorkYear, the period
                    // TiendaComun.Funciones.PERIODO_99 and the given warehouse, and
                    // AcumuladoStockReal is summed over all of them.
                    acumulados.Query.Where(acumulados.Query.AcumuladoCodProducto == (string)operands[0]
                        && acumulados.Query.AcumuladoEjercicio == TiendaComun.Funciones.WorkYear
                        && acumulados.Query.AcumuladoPeriodo == TiendaComun.Funciones.PERIODO_99 && acumulados.Query.AcumuladoCodAlmacen == (string)operands[1]);


                    if (acumulados.Query.Load())
                    {
                        foreach (ErpAcumulado acumulado in acumulados)
                            ret = ret + acumulado.AcumuladoStockReal.Value;
                    }



                }
                else if (operands.Length == 1)
                {

                    // One operand uses the same filter with warehouse code "-1" in place of a
                    // given warehouse.
                    acumulados.Query.Where(acumulados.Query.AcumuladoCodProducto == (string)operands[0] && acumulados.Query.AcumuladoEjercicio == TiendaComun.Funciones.WorkYear && acumulados.Query.AcumuladoPeriodo == TiendaComun.Funciones.PERIODO_99 && acumulados.Query.AcumuladoCodAlmacen == "-1");


                    if (acumulados.Query.Load())
                    {
                        foreach (ErpAcumulado acumulado in acumulados)
                            ret = ret + acumulado.AcumuladoStockReal.Value;
                    }
                }
                else
                {

                    ret = -999;
                }





            }



            acumulados = null;




            // The decimal is returned boxed, matching the decimal declared by ResultType.
            return ret;


        }


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {

                return "Devuelve_Stock_Articulo";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(decimal);
        }

        #endregion
    }


    /// <summary>
    /// Expression function Devuelve_Nombre_Cliente_o_proveedor: operand 0 picks ErpCliente (1) or
    /// ErpProveedor (2), and operand 1 is the code whose name is returned.
    /// </summary>
    public class Nombre_CliPro : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {


        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {

            return String.Format(operands[0]);
        }

        #region ICustomFunctionOperator Members

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            String ret = "";


            if (operands.Length == 2)
            {
                int tipo = 0;
                try
                {
                    // A direct cast only succeeds when operand 0 is a boxed int. A long or a
                    // string throws, tipo stays 0, and the else branch below then sets the same
                    // message again.
                    tipo = (int)operands[0];

                }
                catch
                {
                    ret = "Parametro tipo incorrecto solo 1 o 2";
                }







                if (tipo == 1)
                {
                    ErpCliente cliente = new ErpCliente();
                    cliente.Query.Where(cliente.Query.ClienteCodigo == (string)operands[1]);
                    // When no client matches the code, ret stays an empty string; the supplier
                    // branch below behaves the same way.
                    if (cliente.Query.Load())
                    {
                        ret = cliente.ClienteNombre;
                    }

                    cliente = null;

                }
                else if (tipo == 2)
                {
                    ErpProveedor proveedor = new ErpProveedor();
                    proveedor.Query.Where(proveedor.Query.ProveedorCodigo == (string)operands[1]);
                    if (proveedor.Query.Load())
                    {
                        ret = proveedor.ProveedorNombre;
                    }


                    proveedor = null;
                }
                else
                {
                    ret = "Parametro tipo incorrecto solo 1 o 2";
                }

            }
            else
            {

                // A wrong operand count is reported as text instead of an exception.
                ret = "Nº parametros incorrecto";
            }








            return ret;


        }


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {

                return "Devuelve_Nombre_Cliente_o_proveedor";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        #endregion
    }




}
