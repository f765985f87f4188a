/*
 * Provides named functions that DevExpress criteria and report expressions can call, each class
 * answering with values looked up through the BusinessObjects entity queries. For each class,
 * DevExpress reads Name to match a call, ResultType to type the result, and Evaluate to compute it
 * from the call's operands. Two functions map a delivery line to a product serial id. One splits a
 * '|' list of nested discounts. Three read payment methods of the company in
 * DBHelperBusiness.empresa_id. The rest look up an invoice concept, a collection key's description
 * or account, or a client flag returned as "1"/"0".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Data;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using BusinessObjects;

using DevExpress.Data.Filtering;


namespace TiendaCorreo
{
    /// <summary>
    /// Returns the serial id of a customer delivery line. Evaluate loads the line by primary key,
    /// then looks up each serial number linked to it in the product serial table, matching the
    /// line's warehouse and article. The id is overwritten on every match, so the last linked
    /// serial that exists wins; for a line with serials A, B and C where only A and B are found,
    /// B's id is returned. No line, no linked serials or no match gives 0.
    /// </summary>
    public class Serie_id : ICustomFunctionOperatorFormattable
    {
        /// <summary>
        /// Text returned by Description; every class in this file holds the same text.
        /// </summary>
        private string dev = "Descripción de la funcionalidad";

        /// <summary>
        /// Yields the first operand's text passed through String.Format with no arguments;
        /// providerType and any further operands are ignored.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            int id = 0;

            // With no operands a message string is returned instead of a number, although
            // ResultType declares Int32.
            if (operands.Length < 1)
                return "Nº de parámetros erroneo";
            else
            {
                // A null line id returns an empty string rather than 0.
                if(operands[0] == null)
                    return "";

                // Unboxing cast: the operand must be a boxed int, so another numeric type throws
                // InvalidCastException.
                int id_linea = (int)operands[0];
                ErpAlbaranClienteLineas cab = new ErpAlbaranClienteLineas();
                if(cab.LoadByPrimaryKey(id_linea))
                {
                    if (cab.ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk.Count>0)
                    {
                        foreach (ErpAlbCliLineaSeries linea in cab.ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk)
                        {
                            ErpProductoSerie serie = new ErpProductoSerie();
                            // A fresh entity per serial, so each lookup starts from an empty
                            // query; & combines the three conditions with AND.
                            serie.Query.Where(serie.Query.ProdSerieCodAlmacen == cab.AlbCliLineaCodAlmacen &
                                              serie.Query.ProdSerieCodProducto == cab.AlbCliLineaCodArticulo &
                                              serie.Query.ProdSerieNumSerie == linea.LineaSerieNumSerie);
                            if (serie.Query.Load())
                            {
                                id = serie.ProdSerieId.GetValueOrDefault();
                            }
                        }
                    }
                }
                return id;
            }
        }
        string ICustomFunctionOperator.Name { get { return "Devuelve_Serie_Id"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(Int32);
        }

        public string Description { get { return this.dev; } }
    }
    /// <summary>
    /// Same lookup as Serie_id, but over supplier delivery lines and their linked serial rows: the
    /// last linked serial found in the product serial table for the line's warehouse and article
    /// gives the id, and 0 means none.
    /// </summary>
    public class Serie_id_prov : ICustomFunctionOperatorFormattable
    {
        private string dev = "Descripción de la funcionalidad";

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            int id = 0;

            if (operands.Length < 1)
                return "Nº de parámetros erroneo";
            else
            {
                if (operands[0] == null)
                    return "";

                // Must be a boxed int; null returns an empty string just before.
                int id_linea = (int)operands[0];
                ErpAlbProvLineas cab = new ErpAlbProvLineas();
                if (cab.LoadByPrimaryKey(id_linea))
                {
                    if (cab.ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk.Count > 0)
                    {
                        foreach (ErpAlbProvLineaSeries linea in cab.ErpAlbProvLineaSeriesCollectionByLineaPSerieLineaFk)
                        {
                            ErpProductoSerie serie = new ErpProductoSerie();
                            serie.Query.Where(serie.Query.ProdSerieCodAlmacen == cab.APLineaCodAlmacen &
                                              serie.Query.ProdSerieCodProducto == cab.APLineaCodArticulo &
                                              serie.Query.ProdSerieNumSerie == linea.LineaPSerieNumSerie);
                            if (serie.Query.Load())
                            {
                                id = serie.ProdSerieId.GetValueOrDefault();
                            }
                        }
                    }
                }
                return id;
            }
        }
        string ICustomFunctionOperator.Name { get { return "Devuelve_Serie_Id_prov"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(Int32);
        }

        public string Description { get { return this.dev; } }
    }

    /// <summary>
    /// Formats a '|' separated list of nested discounts. Operands are the list, a 1-based index and
    /// a single-discount flag. Without the flag, index 1 picks the first element and any other
    /// index joins the rest with " + "; with the flag, index n picks element n. For "10|5|2": index
    /// 1 gives "10", index 2 gives "5 + 2", and with the flag index 3 gives "2".
    /// </summary>
    public class Devuelve_Descuento_Anidado : ICustomFunctionOperatorFormattable
    {
        private string dev = "Descripción de la funcionalidad";

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "";

            // Fewer than three operands returns a message string; the three casts below then
            // require a string, a boxed int and a boxed bool.
            if (operands.Length < 3)
                return "Nº de parámetros erroneo";
            else
            {
                string n_descuentos_anidados = (string)operands[0];
                int indice = (int)operands[1];
                bool un_solo_descuento = (bool)operands[2];

                // Null, empty or blank lists return "" for every index.
                if (n_descuentos_anidados != null && n_descuentos_anidados.Trim() != "")
                {
                    string[] arraydescuentos = n_descuentos_anidados.Split(new char[] { '|' });
                    if (!un_solo_descuento)
                    {
                        if (indice == 1)
                        {
                            // The first discount is shown only when it parses as nonzero, so "0|5"
                            // with index 1 gives "". decimal.Parse uses the current culture and
                            // throws on non-numeric text.
                            if (decimal.Parse(arraydescuentos[0]) != 0)
                                resultado = arraydescuentos[0];
                        }
                        else
                        {
                            // Any index other than 1 lands here, so 2 and 7 give the same joined
                            // tail.
                            resultado = arraydescuentos[1];
                            for (int i = 2; i < arraydescuentos.Length; i++)
                            {
                                resultado = resultado + " + " + arraydescuentos[i];
                            }
                        }
                    }
                    else
                    {
                        // An index past the list length leaves the result empty; the index is
                        // 1-based, hence indice-1.
                        if (indice <= arraydescuentos.Length)
                        {
                            resultado = arraydescuentos[indice-1];
                        }

                    }
                }
                return resultado;
            }
        }
        string ICustomFunctionOperator.Name { get { return "Devuelve_Descuento_Anidado"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        public string Description { get { return this.dev; } }
    }

    /// <summary>
    /// Sums the cash movements of one cash detail paid with the indice-th non-cash payment method
    /// of the current company. Operands are the detail id and a 1-based position, both boxed ints.
    /// A position beyond the number of such methods gives "".
    /// </summary>
    public class Devuelve_Suma_Movimientos_Por_Forma_Pago : ICustomFunctionOperatorFormattable
    {
        private string dev = "Descripción de la funcionalidad";

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "";

            if (operands.Length < 2)
                return "Nº de parámetros erroneo";
            else
            {
                int id_detalle = (int)operands[0];
                int indice = (int)operands[1];

                ErpVistaFormaPagoCollection Coleccion1 = new ErpVistaFormaPagoCollection();
                // Non-cash means Efectivo is false or null; the first load only counts the methods
                // to validate indice.
                Coleccion1.Query.Where(Coleccion1.Query.And(Coleccion1.Query.Or(Coleccion1.Query.Efectivo == false, Coleccion1.Query.Efectivo.IsNull()), Coleccion1.Query.EmpresaFk == DBHelperBusiness.empresa_id));
                Coleccion1.Query.Load();

                if (Coleccion1.Count >= indice)
                {
                    int valor = 0;

                    ErpVistaFormaPagoCollection Coleccion = new ErpVistaFormaPagoCollection();
                    // Loading just the first indice rows and taking the last one picks position
                    // indice. No ordering is set, so positions follow the row order the view
                    // returns, and both queries must select the same way for the count check to
                    // hold.
                    Coleccion.Query.es.Top = indice;
                    Coleccion.Query.Where(Coleccion.Query.And(Coleccion.Query.Or(Coleccion.Query.Efectivo == false, Coleccion.Query.Efectivo.IsNull()), Coleccion.Query.EmpresaFk == DBHelperBusiness.empresa_id));
                    Coleccion.Query.Load();

                    valor = Coleccion[indice - 1].FpagoId.GetValueOrDefault();

                    ErpMovimientoCaja vendedor = new ErpMovimientoCaja();
                    // An aggregate query: the summed value is read back through MovCajaCantidad on
                    // the same entity.
                    vendedor.Query.Select(vendedor.Query.MovCajaCantidad.Sum());
                    vendedor.Query.Where(vendedor.Query.MovCajaDetalleCajaFk == id_detalle & vendedor.Query.MovCajaFpagoFk == valor);
                    vendedor.Query.Load();

                    // No matching movements sum to null, which GetValueOrDefault turns into 0 and
                    // "n2" into "0.00"; "n2" uses the current culture's separators, e.g. 1234.5
                    // becomes "1,234.50" under en-US.
                    resultado = vendedor.MovCajaCantidad.GetValueOrDefault().ToString("n2");
                }
                return resultado;
            }
        }
        string ICustomFunctionOperator.Name { get { return "Devuelve_Suma_Movimientos_Por_Forma_Pago"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        public string Description { get { return this.dev; } }
    }

    /// <summary>
    /// Returns the description of the indice-th non-cash payment method of the current company,
    /// chosen exactly as in Devuelve_Suma_Movimientos_Por_Forma_Pago, so the same position gives a
    /// label matching that function's sum. The detail operand is read but not used in the lookup.
    /// </summary>
    public class Devuelve_Etiqueta_Forma_Pago : ICustomFunctionOperatorFormattable
    {
        private string dev = "Descripción de la funcionalidad";

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "";

            if (operands.Length < 2)
                return "Nº de parámetros erroneo";
            else
            {
                int id_detalle = (int)operands[0];
                int indice = (int)operands[1];

                ErpVistaFormaPagoCollection Coleccion1 = new ErpVistaFormaPagoCollection();
                Coleccion1.Query.Where(Coleccion1.Query.And(Coleccion1.Query.Or(Coleccion1.Query.Efectivo == false, Coleccion1.Query.Efectivo.IsNull()),Coleccion1.Query.EmpresaFk == DBHelperBusiness.empresa_id));
                Coleccion1.Query.Load();

                // Positions past the number of non-cash methods return "".
                if (Coleccion1.Count >= indice)
                {
                    ErpVistaFormaPagoCollection Coleccion = new ErpVistaFormaPagoCollection();
                    Coleccion.Query.es.Top = indice;
                    Coleccion.Query.Where(Coleccion.Query.And(Coleccion.Query.Or(Coleccion.Query.Efectivo == false, Coleccion.Query.Efectivo.IsNull()), Coleccion.Query.EmpresaFk == DBHelperBusiness.empresa_id));
                    Coleccion.Query.Load();

                    resultado = Coleccion[indice - 1].FpagoDescripcion;
                }
                return resultado;
            }
        }
        string ICustomFunctionOperator.Name { get { return "Devuelve_Etiqueta_Forma_Pago"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        public string Description { get { return this.dev; } }
    }

    /// <summary>
    /// Returns the description of the current company's cash payment method (Efectivo true). It
    /// takes no operands, and when several cash methods exist the first row loaded is used; none
    /// gives "".
    /// </summary>
    public class Devuelve_Etiqueta_Efectivo : ICustomFunctionOperatorFormattable
    {
        private string dev = "Descripción de la funcionalidad";

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "";


            ErpVistaFormaPagoCollection Coleccion3 = new ErpVistaFormaPagoCollection();
            Coleccion3.Query.Where(Coleccion3.Query.Efectivo == true & Coleccion3.Query.EmpresaFk == DBHelperBusiness.empresa_id);
            if (Coleccion3.Query.Load())
            {
                resultado = Coleccion3[0].FpagoDescripcion;
            }
            return resultado;
        }
        string ICustomFunctionOperator.Name { get { return "Devuelve_Etiqueta_Efectivo"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        public string Description { get { return this.dev; } }
    }

    /// <summary>
    /// Returns the concept of a supplier invoice addressed by a backslash-separated key of centre,
    /// register number and fiscal year, e.g. "A\15\7" matches Centro "A", Registro 15, Ejercicio 7.
    /// Only the first matching invoice is read.
    /// </summary>
    public class Devuelve_Concepto : ICustomFunctionOperatorFormattable
    {
        private string dev = "Descripción de la funcionalidad";

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "";

            if (operands.Length < 1)
                return "Nº de parámetros erroneo";
            else
            {
                String cadenaconcepto = (String)operands[0];

                if (cadenaconcepto != null && cadenaconcepto.Trim() != "")
                {
                    ErpFacturasProveedor Coleccion3 = new ErpFacturasProveedor();
                    Coleccion3.Query.es.Top = 1;
                    // StringSplitOptions.None keeps empty parts, so "A\\7" yields an empty
                    // register that fails int.Parse.
                    string[] arraypedidos = cadenaconcepto.Split(new char[] { '\\' }, StringSplitOptions.None);
                    // Fewer than three parts or non-numeric register or year throw here; the empty
                    // catch turns every such failure, including query errors, into "".
                    try
                    {
                        Coleccion3.Query.Where(Coleccion3.Query.Centro == arraypedidos[0] & 
                                               Coleccion3.Query.Registro == int.Parse(arraypedidos[1]) &
                                               Coleccion3.Query.Ejercicio == int.Parse(arraypedidos[2]));
                        if (Coleccion3.Query.Load())
                        {
                            resultado = Coleccion3.Concepto;
                        }
                    }
                    catch
                    {
                    }
                }
                return resultado;
            }
        }
        string ICustomFunctionOperator.Name { get { return "Devuelve_Concepto"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        public string Description { get { return this.dev; } }
    }

    /// <summary>
    /// Looks up a collection key by its exact code and returns its description; a null or blank key
    /// or no match gives "". Top 1 limits the result to the first matching row.
    /// </summary>
    public class Devuelve_Nombre_Clave : ICustomFunctionOperatorFormattable
    {
        private string dev = "Descripción de la funcionalidad";

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "";

            if (operands.Length < 1)
                return "Nº de parámetros erroneo";
            else
            {
                String clave = (String)operands[0];

                if (clave != null && clave.Trim() != "")
                {
                    ErpClavesCuentaCobro Coleccion3 = new ErpClavesCuentaCobro();
                    Coleccion3.Query.es.Top = 1;
                    Coleccion3.Query.Where(Coleccion3.Query.Clave == clave);
                    if (Coleccion3.Query.Load())
                    {
                        resultado = Coleccion3.Descripcion;
                    }
                }
                return resultado;
            }
        }
        string ICustomFunctionOperator.Name { get { return "Devuelve_Nombre_Clave"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        public string Description { get { return this.dev; } }
    }

    /// <summary>
    /// Same lookup as Devuelve_Nombre_Clave, but returns the key's account instead of its
    /// description.
    /// </summary>
    public class Devuelve_Cuenta_Clave : ICustomFunctionOperatorFormattable
    {
        private string dev = "Descripción de la funcionalidad";

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "";

            if (operands.Length < 1)
                return "Nº de parámetros erroneo";
            else
            {
                String clave = (String)operands[0];

                if (clave != null && clave.Trim() != "")
                {
                    ErpClavesCuentaCobro Coleccion3 = new ErpClavesCuentaCobro();
                    Coleccion3.Query.es.Top = 1;
                    Coleccion3.Query.Where(Coleccion3.Query.Clave == clave);
                    if (Coleccion3.Query.Load())
                    {
                        resultado = Coleccion3.Cuenta;
                    }
                }
                return resultado;
            }
        }
        string ICustomFunctionOperator.Name { get { return "Devuelve_Cuenta_Clave"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        public string Description { get { return this.dev; } }
    }

    /// <summary>
    /// Reports whether the client with the given code ships through an agency, as the string "1" or
    /// "0" rather than a bool. An unknown client or a null flag gives "0".
    /// </summary>
    public class Es_Envio_Por_Agencia : ICustomFunctionOperatorFormattable
    {
        private string dev = "Descripción de la funcionalidad";

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // Starts at "0" so that every path that does not confirm the flag returns it.
            string resultado = "0";

            if (operands.Length < 1)
                return "Nº de parámetros erroneo";
            else
            {
                String cliente_codigo = (String)operands[0];

                ErpCliente Coleccion3 = new ErpCliente();
                Coleccion3.Query.Where(Coleccion3.Query.ClienteCodigo == cliente_codigo);
                if (Coleccion3.Query.Load())
                {
                    if (Coleccion3.ClienteEnvioPorAgencia.GetValueOrDefault())
                        resultado = "1";
                }
                return resultado;
            }
        }
        string ICustomFunctionOperator.Name { get { return "Es_Envio_Por_Agencia"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        public string Description { get { return this.dev; } }
    }

    /// <summary>
    /// Reports whether the client with the given code takes delivery notes without prices, as "1"
    /// or "0"; an unknown client or a null flag gives "0".
    /// </summary>
    public class Es_Albaran_Sin_Valorar : ICustomFunctionOperatorFormattable
    {
        private string dev = "Descripción de la funcionalidad";

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "0";

            if (operands.Length < 1)
                return "Nº de parámetros erroneo";
            else
            {
                String cliente_codigo = (String)operands[0];

                ErpCliente Coleccion3 = new ErpCliente();
                Coleccion3.Query.Where(Coleccion3.Query.ClienteCodigo == cliente_codigo);
                if (Coleccion3.Query.Load())
                {
                    // When several clients share the code, the flag is read from the first row
                    // loaded.
                    if (Coleccion3.ClienteAlbaranSinValorar.GetValueOrDefault())
                        resultado = "1";
                }
                return resultado;
            }
        }
        string ICustomFunctionOperator.Name { get { return "Es_Albaran_Sin_Valorar"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        public string Description { get { return this.dev; } }
    }
}
