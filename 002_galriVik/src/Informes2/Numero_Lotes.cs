/*
 * Supplies named functions that DevExpress criteria expressions can call. Each class implements
 * ICustomFunctionOperatorFormattable: Name gives the name the expression uses, ResultType declares
 * the result type, and Evaluate computes the value from the positional operands. Most Evaluate
 * methods load business objects from BusinessObjects and turn them into text: lot lists for
 * delivery-note lines or stock movements, a client's bank account, company details, a generic
 * table lookup, or a QR code image. Several Evaluate methods report bad input by returning a
 * message string instead of throwing. The classes share no state with each other, but several keep
 * a dev field that Evaluate writes and Description returns.
 */
using System;
using BusinessObjects;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using TiendaComun;
using System.IO;


namespace galriVik.Informes2
{
    /// <summary>
    /// Builds a one-line list of the lots and quantities on the first line of a delivery note that
    /// carries a given article code, for either a supplier note or a client note.
    /// </summary>
    public class Numero_Lotes: ICustomFunctionOperatorFormattable
    {
        /// <summary>
        /// Uses the first operand as the format string with no arguments, so text without braces
        /// comes back unchanged. The same method is repeated in every class below.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        /// <summary>
        /// Returned by Description; Evaluate never writes it in this class.
        /// </summary>
        private string dev = "Descripción de la funcionalidad";
        /// <summary>
        /// Keeps the part before the first slash of the trimmed text, or the whole text when there
        /// is none. For example "123/A" gives "123" and "123" gives "123". Spaces just before the
        /// slash stay, because only the whole string is trimmed.
        /// </summary>
        private string ObtenerNumero(string documento)
        {
            documento = documento.Trim();
            int n;
            n = documento.IndexOf("/");
            if (n == -1)
            {
                return documento;
            }
            else return documento.Substring(0,n);
        }

        /// <summary>
        /// Keeps the trimmed part after the first slash, or "" when there is no slash. For example
        /// "123/A" gives "A" and "123" gives "". An empty series makes Evaluate match rows whose
        /// series is NULL.
        /// </summary>
        private string ObtenerSerie(string serie)
        {
            serie = serie.Trim();
            int n;
            n = serie.IndexOf("/");
            if (n == -1) return "";
            else return serie.Substring(n+1).Trim();
        }

            /// <summary>
            /// Operands are: 0 the document as "number/series", 1 the fiscal year as a boxed int, 2
            /// a selector where 1 means a supplier note and any other int means a client note, and
            /// 3 the article code. Fewer than four operands returns an error text. The year and
            /// selector are cast straight to int, so they must arrive as ints and not as text.
            /// </summary>
            object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string numeros = "";
            if (operands.Length < 4)
            {
                return "Nº de parámetros erroneo";
            }
            else
            {
                string documento = ObtenerNumero((string)operands[0]);
                string serie = ObtenerSerie((string)operands[0]);
                // Supplier path: find the note, then its line for the article, then that line's
                // lots.
                if ((int)operands[2] == 1)
                {
                    ErpAlbaranProveedor albaran = new ErpAlbaranProveedor();
                    // With a series, the query matches number, series and year. Without one, it
                    // asks for a NULL series, so a note stored with an empty-string series would
                    // not be found.
                    if (serie != "")
                    {
                        albaran.Query.Where(albaran.Query.AlbProveedorNumAlbProveedor == documento & albaran.Query.AlbProveedorSerie == serie & albaran.Query.AlbProveedorEjercicio == (int)operands[1]);
                        if (!albaran.Query.Load()) return "albaran proveedor no encontrado";
                    }
                    else
                    {
                        albaran.Query.Where(albaran.Query.AlbProveedorNumAlbProveedor == documento & albaran.Query.AlbProveedorSerie.IsNull() & albaran.Query.AlbProveedorEjercicio == (int)operands[1]);
                        if (!albaran.Query.Load()) return "albaran proveedor no encontrado";
                    }

                    ErpAlbProvLineas linea = new ErpAlbProvLineas();
                    // Only the first matching line is read, so if the article appears on several
                    // lines, the lots of the other lines are left out.
                    linea.Query.es.Top = 1;
                    linea.Query.Where(linea.Query.APLineaAlbProveedorFk == albaran.AlbProveedorId.Value & linea.Query.APLineaCodArticulo == (string)operands[3]);
                    if (linea.Query.Load())
                    {
                        ErpAlbProvLineaLotesCollection col = new ErpAlbProvLineaLotesCollection();
                        col.Query.Where(col.Query.LineaLoteIdLinea == linea.APLineaId.Value);
                        // When the line has no lots, numeros stays "" and that empty string is
                        // returned, not an error text.
                        if (col.Query.Load())
                        {
                            foreach (ErpAlbProvLineaLotes item in col.ToList())
                            {
                                numeros += "Lote: " + item.LineaLoteNumLote + " - Cant: " +item.LineaLoteCantidad.ToString()+ " | ";
                            }
                            // Each lot adds "Lote: X - Cant: Q | ". With two lots, L1 of 5 and L2
                            // of 3, the loop builds "Lote: L1 - Cant: 5 | Lote: L2 - Cant: 3 | ".
                            // Cutting the last three characters removes the trailing " | ".
                            numeros = numeros.Substring(0, numeros.Length - 3); // quitamos el separador del final
                        }
                        
                        return numeros;
                    }
                    else
                    {
                        return "articulo no encontrado"; //no hay linea que coincida con el artículo
                    }
                }
                else
                {
                    // Client path: the same three steps as above, using the client note, client
                    // line and client lot tables.
                    ErpAlbaranCliente albaran = new ErpAlbaranCliente();
                    if (serie != "")
                    {
                        albaran.Query.Where(albaran.Query.AlbaranClienteNum == documento & albaran.Query.AlbaranClienteSerie == serie & albaran.Query.AlbaranClienteEjercicio == (int)operands[1]);
                        if (!albaran.Query.Load()) return "albaran cliente no encontrado";
                    }
                    else
                    {
                        albaran.Query.Where(albaran.Query.AlbaranClienteNum == documento & albaran.Query.AlbaranClienteSerie.IsNull() & albaran.Query.AlbaranClienteEjercicio == (int)operands[1]);
                        if (!albaran.Query.Load()) return "albaran cliente no encontrado";
                    }
                    ErpAlbaranClienteLineas linea = new ErpAlbaranClienteLineas();
                    linea.Query.es.Top = 1;
                    linea.Query.Where(linea.Query.AlbCliLineaAlbaranFk == albaran.AlbaranClienteId.Value & linea.Query.AlbCliLineaCodArticulo == (string)operands[3]);
                    if (linea.Query.Load())
                    {
                        ErpAlbCliLineaLotesCollection col = new ErpAlbCliLineaLotesCollection();
                        col.Query.Where(col.Query.LineaLoteIdLinea == linea.AlbCliLineaId.Value);
                        if (col.Query.Load())
                        {
                            foreach (ErpAlbCliLineaLotes item in col.ToList())
                            {
                                numeros += "Lote: " + item.LineaLoteNumLote + " - Cant: " + item.LineaLoteCantidad.ToString() + " | ";
                            }
                            numeros = numeros.Substring(0, numeros.Length - 3); // quitamos el separador del final
                        }
                        return numeros;
                    }
                    else
                    {
                        return "articulo no encontrado"; //no hay linea que coincida con el artículo
                    }
                }                   
            }            
        }

        /// <summary>
        /// The name an expression must use to call this function.
        /// </summary>
        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Numero_Lotes"; }
        }

        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands)
        {
            return typeof(string);
        }


        /// <summary>
        /// Returns the dev field.
        /// </summary>
        public string Description
        {
            get
            {
                return dev;
            }
        }
    }

    /// <summary>
    /// Returns a bank account number as text. The account is either the one linked to a service or
    /// the client's default account. The parts are either run together or joined with dashes.
    /// </summary>
    public class Datos_Banco_Cliente_Servicio : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        private string dev = "Descripción de la funcionalidad";

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // Operand 0 is the client code. A second operand sets the format: "0" means no
            // separators and anything else adds dashes. A third operand is a service id. With
            // three operands, the format operand is not read, so devolver stays "0".
            string refcli = operands[0].ToString();
            string devolver = "0";
            int idservicio = -1;
            if (operands.Length == 2)
            {
                devolver = operands[1].ToString();
            }

            // A service id switches to the service path; otherwise the lookup goes by client code.
            if (operands.Length == 3)
            {
                idservicio = int.Parse(operands[2].ToString());
            }

            if (idservicio != -1)
            {
                ErpServicios servicio = new ErpServicios();
                // When no service has that key, nothing is assigned and dev is returned as it
                // stands.
                if (servicio.LoadByPrimaryKey(idservicio))
                {
                    // A service with its own bank id uses that account directly. Without one, the
                    // service's client's default account is used.
                    if (servicio.IdBanco.HasValue)
                    {
                        ErpClienteBanco cuenta = new ErpClienteBanco();
                        if (cuenta.LoadByPrimaryKey(servicio.IdBanco.GetValueOrDefault())){
                            // With parts A (IBAN), B (bank code), C (branch), D (check digits) and
                            // E (account), format "0" gives "ABCDE" and any other value gives
                            // "A-B-C-D-E".
                            if (devolver == "0")
                                dev = cuenta.BancoclienteIban + cuenta.BancoclienteCodigo + cuenta.BancoClienteOficina + cuenta.BancoClienteDC + cuenta.BancoClienteCuenta;
                            else
                                dev = cuenta.BancoclienteIban + "-" + cuenta.BancoclienteCodigo + "-" + cuenta.BancoClienteOficina + "-" + cuenta.BancoClienteDC + "-" + cuenta.BancoClienteCuenta;
                        }
                    }
                    else
                    {
                        ErpClienteBanco cuenta = new ErpClienteBanco();
                        // Picks the account of the service's client whose BancoClienteDefectoSv
                        // flag is true. A missing client id becomes 0 through GetValueOrDefault.
                        cuenta.Query.Where(cuenta.Query.BancoClienteClienteFk == servicio.ClienteFk.GetValueOrDefault() && (cuenta.Query.BancoClienteDefectoSv == true));                  
                        if (cuenta.Query.Load())
                        {
                            if (devolver == "0")
                                dev = cuenta.BancoclienteIban + cuenta.BancoclienteCodigo + cuenta.BancoClienteOficina + cuenta.BancoClienteDC + cuenta.BancoClienteCuenta;
                            else
                                dev = cuenta.BancoclienteIban + "-" + cuenta.BancoclienteCodigo + "-" + cuenta.BancoClienteOficina + "-" + cuenta.BancoClienteDC + "-" + cuenta.BancoClienteCuenta;
                        }

                        cuenta = null;
                    }
                    
                }

            }
            else
            {
                // The client path clears dev first, so an unknown client, or a client with no
                // default account, returns "".
                if (refcli != "")
                {
                    dev = "";
                    ErpCliente cli = new ErpCliente();
                    cli.Query.Where(cli.Query.ClienteCodigo == refcli);
                    if (cli.Query.Load())
                    {
                        ErpClienteBanco cuenta = new ErpClienteBanco();
                        cuenta.Query.Where(cuenta.Query.BancoClienteClienteFk == cli.ClienteId && (cuenta.Query.BancoClienteDefectoSv == true));
                        if (cuenta.Query.Load())
                        {
                            if (devolver == "0")
                                dev = cuenta.BancoclienteIban + cuenta.BancoclienteCodigo + cuenta.BancoClienteOficina + cuenta.BancoClienteDC + cuenta.BancoClienteCuenta;
                            else
                                dev = cuenta.BancoclienteIban + "-" + cuenta.BancoclienteCodigo + "-" + cuenta.BancoClienteOficina + "-" + cuenta.BancoClienteDC + "-" + cuenta.BancoClienteCuenta;
                        }

                        cuenta = null;
                    }
                    cli = null;
                }

            }
            return dev;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Cuenta_Banco_Cliente_Servicio"; }
        }

        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands)
        {
            return typeof(string);
        }


        public string Description
        {
            get
            {
                return dev;
            }
        }
    }

    /// <summary>
    /// Returns one value from a generic lookup as a string, with the query built by
    /// DBHelperBusiness.Ejecuta_Consulta_estandar.
    /// </summary>
    public class Devuelve_Datos_Tabla_Generico : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        private string dev = "";

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            dev = "";
            // Takes exactly three or four operands; any other count returns the error text.
            if ((operands.Length != 3) && (operands.Length != 4)) return "Nº de parámetros erroneo";
            string codigo = operands[0].ToString();
            string campo = operands[1].ToString();
            string campo_condicion = operands[2].ToString();
            bool verErrores = false;
            // The fourth operand's value is never read; its presence alone turns on showing the
            // SQL error text in a message box, even when that text is empty.
            verErrores = operands.Length == 4;
            string sqlError = "";

            // Passes the user's company, the code, the field to return and the condition field;
            // sqlError is filled through the ref argument.
            object obj=DBHelperBusiness.Ejecuta_Consulta_estandar(TiendaComun.UsuarioData.Empresa, codigo, campo, campo_condicion,ref sqlError);
            if (verErrores) MessageBox.Show(sqlError);
            // A null result leaves dev as "", so a missing value returns an empty string.
            if (obj != null)
                dev = obj.ToString();

            return dev;

        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Datos_Tabla_Generico"; }
        }

        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands)
        {
            return typeof(string);
        }
        


        public string Description
        {
            get
            {
                return dev;
            }
        }
    }

    /// <summary>
    /// Converts its single operand to decimal for use in expressions.
    /// </summary>
    public class ToDecimal : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        private string dev = "";

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            dev = "";
            if ((operands.Length != 1)) return "Nº de parámetros erroneo";
            string valor = operands[0].ToString();
                        
            // Parses the operand's text with decimal.Parse under the current culture, so the
            // decimal separator depends on the machine settings. Text that does not parse throws
            // instead of returning an error string.
            return decimal.Parse(valor);

        }

        string ICustomFunctionOperator.Name
        {
            get { return "ToDecimal"; }
        }

        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands)
        {
            return typeof(decimal);
        }



        public string Description
        {
            get
            {
                return dev;
            }
        }
    }

    /// <summary>
    /// Same lookup as Devuelve_Datos_Tabla_Generico, but returns the raw value so its type reaches
    /// the expression unchanged.
    /// </summary>
    public class Devuelve_Datos_Tabla_GenericoObjeto : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        private object dev = "";

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            dev = "";
            if ((operands.Length != 3) && (operands.Length != 4)) return "Nº de parámetros erroneo";
            string codigo = operands[0].ToString();
            string campo = operands[1].ToString();
            string campo_condicion = operands[2].ToString();
            bool verErrores = false;
            verErrores = operands.Length == 4;
            string sqlError = "";

            object obj = DBHelperBusiness.Ejecuta_Consulta_estandar(TiendaComun.UsuarioData.Empresa, codigo, campo, campo_condicion, ref sqlError);
            if (verErrores) MessageBox.Show(sqlError);
            // A null result is returned as "" rather than null.
            if (obj != null)
                dev = obj;

            return dev;

        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Datos_Tabla_GenericoObjeto"; }
        }

        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands)
        {
            return typeof(Object);
        }

    }

    /// <summary>
    /// Returns the logo of the current company as stored in ErpVistaEmpresa, or "" if that company
    /// row is not found.
    /// </summary>
    public class Devuelve_logo_empresa : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            object logo = "";
            // The company comes from EmpresaData.Empresa, while the table lookups above use
            // UsuarioData.Empresa.
            int empresa = EmpresaData.Empresa;
            ErpVistaEmpresa vista = new ErpVistaEmpresa();
            vista.Query.Where(vista.Query.EmpresaId == empresa);
            if(vista.Query.Load())
            {
                logo = vista.EmpresaLogotipo;
            }
            return logo;

        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_logo_empresa"; }
        }

        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands)
        {
            return typeof(Object);
        }


    }

    /// <summary>
    /// Returns one field of the current company, chosen by a code passed as the single operand.
    /// </summary>
    public class Devuelve_datos_empresa : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string salida = "";
            int empresa = EmpresaData.Empresa;
            // Any operand count other than one returns "".
            if(operands.Length != 1)
                return salida;
            ErpVistaEmpresa vista = new ErpVistaEmpresa();
            vista.Query.Where(vista.Query.EmpresaId == empresa);
            if (vista.Query.Load())
            {
                // The codes are "0" company name, "1" street, "2" postcode, "3" town, "4"
                // province, "5" first phone, "6" email and "7" tax id. Any other code, or a
                // missing company row, returns "".
                switch (operands[0].ToString())
                {
                    case "0":
                        salida = vista.EmpresaRazonSocial;
                        break;
                    case "1":
                        salida = vista.EmpresaCalle;
                        break;
                    case "2":
                        salida = vista.EmpresaCp;
                        break;
                    case "3":
                        // Town and province are stored as keys and turned into names through
                        // DBHelperBusiness.
                        salida = BusinessObjects.DBHelperBusiness.ObtenerLocalidad(vista.EmpresaLocalidad.ToString());
                        break;
                    case "4":
                        salida = BusinessObjects.DBHelperBusiness.ObtenerProvincia(vista.EmpresaProvincia.ToString());
                        break;
                    case "5":
                        salida = vista.EmpresaTelefono1.ToString();
                        break;
                    case "6":
                        salida = vista.EmpresaEmail.ToString();
                        break;
                    case "7":
                        salida = vista.EmpresaCif;
                        break;
                }
            }
            return salida;

        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_datos_empresa"; }
        }

        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands)
        {
            return typeof(Object);
        }


    }

    /// <summary>
    /// Lists the supplier-note lots tied to one stock movement id, one lot per line, optionally
    /// with expiry dates.
    /// </summary>
    public class Obtener_Numeros_Lote_Movimiento_Entrada : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string salida = "";
            bool IncluirCad = false;
            if (operands.Length < 1)
                return salida;
            // Any second operand turns on the expiry date; its value is not read.
            if (operands.Length > 1)
                IncluirCad = true;
            // The movement id is parsed as an int from the operand text, so non-numeric text
            // throws.
            int movimiento = int.Parse(operands[0].ToString());
            ErpAlbProvLineaLotesCollection col = new ErpAlbProvLineaLotesCollection();
            col.Query.Where(col.Query.LineaLoteIdMovimiento == movimiento);
            if(col.Query.Load())
            {
                foreach (ErpAlbProvLineaLotes item in col.ToList())
                {
                    if (IncluirCad)
                    {
                        // Each lot adds, for example, "Lot: L1 Cant:5 Cad:" plus the expiry date
                        // and then "\n\r". A missing date becomes DateTime.MinValue, printed as a
                        // short date in the current culture. No movement lots gives "".
                        salida += "Lot: " + item.LineaLoteNumLote + " Cant:" + item.LineaLoteCantidad.ToString() + " Cad:" +
                                  item.LineaLoteFechaCaducidad.GetValueOrDefault().ToShortDateString() + "\n\r";
                    }
                    else
                    {
                        salida += "Lot: " + item.LineaLoteNumLote + " Cant:" + item.LineaLoteCantidad.ToString() +
                                  "\n\r";
                    }
                }

            }

            return salida;

        }

        string ICustomFunctionOperator.Name
        {
            get { return "Obtener_Numeros_Lote_Movimiento_Entrada"; }
        }

        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands)
        {
            return typeof(Object);
        }


    }

    /// <summary>
    /// Same output as Obtener_Numeros_Lote_Movimiento_Entrada, read from the client-note lot table.
    /// </summary>
    public class Obtener_Numeros_Lote_Movimiento_Salida : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string salida = "";
            bool IncluirCad = false;
            if (operands.Length < 1)
                return salida;
            if (operands.Length > 1)
                IncluirCad = true;
            int movimiento = int.Parse(operands[0].ToString());
            ErpAlbCliLineaLotesCollection col = new ErpAlbCliLineaLotesCollection();
            col.Query.Where(col.Query.LineaLoteIdMovimiento == movimiento);
            if (col.Query.Load())
            {
                foreach (ErpAlbCliLineaLotes item in col.ToList())
                {
                    if (IncluirCad)
                    {
                        salida += "Lot: " + item.LineaLoteNumLote + " Cant:" + item.LineaLoteCantidad.ToString() + " Cad:" +
                                  item.LineaLoteFechaCaducidad.GetValueOrDefault().ToShortDateString() + "\n\r";
                    }
                    else
                    {
                        salida += "Lot: " + item.LineaLoteNumLote + " Cant:" + item.LineaLoteCantidad.ToString() +
                                  "\n\r";
                    }
                }

            }

            return salida;

        }

        string ICustomFunctionOperator.Name
        {
            get { return "Obtener_Numeros_Lote_Movimiento_Salida"; }
        }

        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands)
        {
            return typeof(Object);
        }


    }


    /// <summary>
    /// Encodes text as a QR code and returns it as an HTML img tag with the PNG embedded as base64.
    /// </summary>
    public class Devuelve_Codigo_qr : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        private string dev = "";
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            dev = "";
            if ((operands.Length != 3) ) return "Nº de parámetros erroneo";

            string texto = operands[0].ToString();
            // Operands 1 and 2 are the width and height in pixels, parsed as ints, so non-integer
            // text throws.
            int ancho = int.Parse(operands[1].ToString());
            int alto = int.Parse(operands[2].ToString());

            // ZXing's BarcodeWriter renders the text as a QR code Bitmap at the requested size.
            var barcodeWriter = new ZXing.BarcodeWriter();
            barcodeWriter.Format = ZXing.BarcodeFormat.QR_CODE;
            barcodeWriter.Options = new ZXing.Common.EncodingOptions();
            barcodeWriter.Options.Width = ancho;
            barcodeWriter.Options.Height = alto;

            Bitmap bitmap = barcodeWriter.Write(texto);

            // Convert to base64 image
            dev = "";
            // The bitmap is saved as PNG into memory and the bytes are base64-encoded; dev keeps
            // only the base64 text, without the tag.
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                byte[] bitmapBytes = stream.ToArray();
                dev = Convert.ToBase64String((byte[])(bitmapBytes));
            }

            // Wraps the image in a data URI so that an HTML-capable report control can show it
            // without a separate file.
            string resultadoAImprimir = "<img src=\"data:image/png;base64," + dev + "\" />";
                
                return resultadoAImprimir;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Codigo_qr"; }
        }

        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands)
        {
            return typeof(string);
        }

        

        /// <summary>
        /// Returns dev, which holds the base64 text of the last image produced.
        /// </summary>
        public string Description
        {
            get
            {
                return dev;
            }
        }
    }


}
