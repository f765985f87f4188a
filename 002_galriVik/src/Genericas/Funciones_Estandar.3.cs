/*
 * Static helpers shared by the galriVik WinForms and DevExpress screens: binding typed values from
 * three parallel lists into a SqlCommand, reading feature flags from the database and from files
 * in the startup folder, swapping decimal separators, filtering numeric key presses, and setting
 * grid row height from a per-company setting. Some methods use shared global state: the
 * EntitySpaces connection list, where a connection named TEMPORAL is added by one method and
 * removed by another, and EmpresaData, whose current company id and connection string several
 * methods read. Other methods queue background tasks, fetch product prices and images, and build
 * the opening stock accumulates for a year by calling Actualiza_Acumulado on each closing record
 * of the previous year.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using System.IO;

using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BusinessObjects;

using System.Xml.Serialization;
using System.Collections;
using System.Globalization;
using TiendaComun;

using galriVik.Clientes;
using galriVik.Presupuestos;
using System.Net;


 
using ControlFormulario;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Genericas
{
    internal static partial class Funciones_Estandar
    {
        /// <summary>
        /// Funcion que asigna parametros a un commandsql una vez 
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="nombreparam"></param>
        /// <param name="tipoparam"></param>
        /// <param name="valueparam"></param>
        public static void asigna_parametros(ref System.Data.SqlClient.SqlCommand sql,
                              ArrayList nombreparam,
                              ArrayList tipoparam,
                              ArrayList valueparam)
        {
            // The index walks nombreparam, tipoparam and valueparam in step, so tipoparam and
            // valueparam need at least as many items as nombreparam. Names that are empty or
            // whitespace are skipped, and so are type codes other than "0"–"6" and "8".
            int i;
            // When the text contains OPENROWSET, codes "0" to "3" are written straight into the
            // SQL text and codes "4", "5", "6" and "8" are still bound as SqlParameters.
            // String.Replace rewrites every occurrence, so when one name is a prefix of another
            // (such as @a and @ab), part of the longer name is replaced too, and the order of the
            // list decides the result.
            if (sql.CommandText.IndexOf("OPENROWSET") != -1)
            {
                for (i = 0; i < nombreparam.Count; i++)
                {
                    switch (tipoparam[i].ToString())
                    {
                        case "0":
                            // The text is wrapped in single quotes with inner quotes doubled, so
                            // O'Neil is written as 'O''Neil'.
                            if (nombreparam[i].ToString().Trim() != "") { sql.CommandText = sql.CommandText.Replace(nombreparam[i].ToString(), "'" + valueparam[i].ToString().Replace("'", "''") + "'"); }
                            break;
                        case "1":
                            if (nombreparam[i].ToString().Trim() != "")
                            {
                                try
                                {
                                    // The value must parse as Int32. "12" is written as 12, while
                                    // "1.5" throws, the exception is swallowed, and the
                                    // placeholder stays in the SQL text.
                                    sql.CommandText = sql.CommandText.Replace(nombreparam[i].ToString(), Convert.ToInt32(valueparam[i].ToString()).ToString(CultureInfo.InvariantCulture));
                                }
                                catch
                                {
                                }
                            }
                            break;
                        case "2":
                            if (nombreparam[i].ToString().Trim() != "")
                            {
                                try
                                {
                                    string textoNumero = valueparam[i].ToString();
                                    decimal numero;
                                    // The value is accepted if it parses under the current culture
                                    // or under the invariant culture, but the original text is
                                    // inserted as typed, not the parsed number.
                                    if (decimal.TryParse(textoNumero, NumberStyles.Number, CultureInfo.CurrentCulture, out numero) ||
                                        decimal.TryParse(textoNumero, NumberStyles.Number, CultureInfo.InvariantCulture, out numero))
                                    {
                                        sql.CommandText = sql.CommandText.Replace(nombreparam[i].ToString(), textoNumero);
                                    }
                                }
                                catch
                                {
                                }
                            }
                            break;
                        case "3":
                            if (nombreparam[i].ToString().Trim() != "")
                            {
                                try
                                {
                                    // If parsing fails, a message is shown and the current date is
                                    // used instead.
                                    DateTime fecha = DateTime.Now;
                                    try
                                    {
                                        fecha = DateTime.Parse(valueparam[i].ToString());
                                    }
                                    catch
                                    {
                                        MessageBox.Show("Fecha de parametro incorrecta");
                                    }
                                    // Month, day and year are joined without zero padding and
                                    // wrapped in #, so the 5th of March becomes #3/5/yyyy#.
                                    string parfecha = fecha.Month.ToString() + "/" + fecha.Day.ToString() + "/" + fecha.Year.ToString();
                                    sql.CommandText = sql.CommandText.Replace(nombreparam[i].ToString(), "#" + parfecha + "#");
                                }
                                catch
                                {
                                }
                            }
                            break;
                        case "4":
                            if (nombreparam[i].ToString().Trim() != "")
                            {
                                try
                                {
                                    // Only "0" (after trimming) gives false. Any other text,
                                    // including an empty value, gives true.
                                    if (valueparam[i].ToString().Trim() == "0") sql.Parameters.Add(nombreparam[i].ToString(), SqlDbType.Bit).Value = false;
                                    else sql.Parameters.Add(nombreparam[i].ToString(), SqlDbType.Bit).Value = true;
                                }
                                catch
                                {
                                }
                            }
                            break;
                        case "5":
                            if (nombreparam[i].ToString().Trim() != "")
                            {
                                // Edad
                                try
                                {
                                    // Turns an age into a birth year: "30" gives the current year
                                    // minus 30. Non-numeric text leaves 0, which gives the current
                                    // year.
                                    int contieneEdad = 0;

                                    try
                                    {
                                        contieneEdad = Convert.ToInt32(valueparam[i].ToString());
                                    }
                                    catch { }

                                    sql.Parameters.Add(nombreparam[i].ToString(), SqlDbType.Int).Value = DateTime.Now.Year - contieneEdad;


                                }
                                catch
                                {
                                }

                            }
                            break;
                        case "6":
                            if (nombreparam[i].ToString().Trim() != "")
                            {
                                //MEs
                                try
                                {
                                    // Sends only the month number of the date that lies N months
                                    // back. With N = 2 in month 1 the value is 11. Non-numeric
                                    // text gives the current month.
                                    int contieneMes = 0;

                                    try
                                    {
                                        contieneMes = Convert.ToInt32(valueparam[i].ToString());
                                    }
                                    catch { }
                                    DateTime Fecha = DateTime.Now;
                                    Fecha = Fecha.AddMonths(-contieneMes);

                                    sql.Parameters.Add(nombreparam[i].ToString(), SqlDbType.Int).Value = Fecha.Month;

                                }
                                catch
                                {
                                }
                            }
                            break;
                        case "8":
                            if (nombreparam[i].ToString().Trim() != "")
                            {
                                //dias atras
                                try
                                {
                                    // Sends the current date and time minus N days. Non-numeric
                                    // text leaves N at 0.
                                    int contieneMes = 0;

                                    try
                                    {
                                        contieneMes = Convert.ToInt32(valueparam[i].ToString());
                                    }
                                    catch { }

                                    sql.Parameters.Add(nombreparam[i].ToString(), SqlDbType.Int).Value = DateTime.Now.AddDays(- contieneMes);
                                }
                                catch
                                {
                                }

                            }
                            break;

                    }
                }
            }
            else
            {
                // con parametros
                for (i = 0; i < nombreparam.Count; i++)
                {
                    // Without OPENROWSET every code is bound as a SqlParameter. If a conversion
                    // fails, that name is left unbound.
                    switch (tipoparam[i].ToString())
                    {
                        case "0":
                            // The text is bound as NVarChar with no explicit size.
                            if (nombreparam[i].ToString().Trim() != "") { sql.Parameters.Add(nombreparam[i].ToString(), SqlDbType.NVarChar).Value = valueparam[i].ToString(); }
                            break;
                        case "1":
                            if (nombreparam[i].ToString().Trim() != "")
                            {
                                try
                                {
                                    sql.Parameters.Add(nombreparam[i].ToString(), SqlDbType.Int).Value = Convert.ToInt32(valueparam[i].ToString());
                                }
                                catch
                                {
                                }
                            }
                            break;
                        case "2":
                            if (nombreparam[i].ToString().Trim() != "")
                            {
                                try
                                {
                                    // Convert.ToDecimal uses the current culture, so under a
                                    // Spanish culture "3,5" becomes 3.5.
                                    sql.Parameters.Add(nombreparam[i].ToString(), SqlDbType.Decimal).Value = Convert.ToDecimal(valueparam[i].ToString());
                                }
                                catch
                                {
                                }
                            }
                            break;
                        case "3":
                            if (nombreparam[i].ToString().Trim() != "")
                            {
                                try
                                {
                                    // Convert.ToDateTime also parses with the current culture.
                                    sql.Parameters.Add(nombreparam[i].ToString(), SqlDbType.DateTime).Value = Convert.ToDateTime(valueparam[i].ToString());
                                }
                                catch
                                {
                                }
                            }
                            break;
                        case "4":
                            if (nombreparam[i].ToString().Trim() != "")
                            {
                                try
                                {
                                    // Only "0" (after trimming) gives false. Any other value gives
                                    // true.
                                    if (valueparam[i].ToString().Trim() == "0") sql.Parameters.Add(nombreparam[i].ToString(), SqlDbType.Bit).Value = false;
                                    else sql.Parameters.Add(nombreparam[i].ToString(), SqlDbType.Bit).Value = true;
                                }
                                catch
                                {
                                }
                            }
                            break;
                        case "5":
                            if (nombreparam[i].ToString().Trim() != "")
                            {
                                // Edad
                                try
                                {
                                    // Gives the current year minus the age, as in the OPENROWSET
                                    // branch. Non-numeric text gives the current year.
                                    int contieneEdad = 0;

                                    try
                                    {
                                        contieneEdad = Convert.ToInt32(valueparam[i].ToString());
                                    }
                                    catch { }

                                    sql.Parameters.Add(nombreparam[i].ToString(), SqlDbType.Int).Value =DateTime.Now.Year -contieneEdad  ;


                                }
                                catch
                                {
                                }

                            }
                            break;
                        case "6":
                            if (nombreparam[i].ToString().Trim() != "")
                            {
                                //MEs
                                try
                                {
                                    // Gives the month number N months back from today, as in the
                                    // OPENROWSET branch.
                                    int contieneMes = 0;

                                    try
                                    {
                                        contieneMes = Convert.ToInt32(valueparam[i].ToString());
                                    }
                                    catch { }
                                    DateTime Fecha =DateTime.Now;
                                    Fecha = Fecha.AddMonths(-contieneMes);

                                    sql.Parameters.Add(nombreparam[i].ToString(), SqlDbType.Int).Value = Fecha.Month ;

                                }
                                catch
                                {
                                }
                            }
                            break;
                        case "8":
                            if (nombreparam[i].ToString().Trim() != "")
                            {
                                //dias atras
                                try
                                {
                                    // Gives the current date and time minus N days. Non-numeric
                                    // text counts as zero days.
                                    int contieneMes = 0;

                                    try
                                    {
                                        contieneMes = Convert.ToInt32(valueparam[i].ToString());
                                    }
                                    catch { }

                                    sql.Parameters.Add(nombreparam[i].ToString(), SqlDbType.Int).Value = DateTime.Now.AddDays( -contieneMes);
                                }
                                catch
                                {
                                }

                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Builds the string by appending caracter cuantos times, so ("-", 3) gives "---".
        /// Comparing the uint counter with an int widens both to long, so zero or a negative count
        /// gives "".
        /// </summary>
        public static string repite_caracter(string caracter, int cuantos)
        {
            string r = "";
            uint i;
            for (i = 0; i < cuantos; i++) { r = r + caracter; }

            return r;
        }

        /// <summary>
        /// Reads the whole file as text. StreamReader uses UTF-8 unless a byte order mark says
        /// otherwise, and it throws if the file does not exist.
        /// </summary>
        public static string devuelve_contenido_cfg(string archivo)
        {

            StreamReader textoOS = new StreamReader(archivo);
            string cadenaleida = textoOS.ReadToEnd();
            textoOS.Close();
            return cadenaleida;
        }

         // ver si exite en el fichero cfg
        public static bool existe_cfg(string archivo)
        {



            // The name is lowercased before it is matched. The first lookup uses
            // ErpConfiCfg.Activado, where null counts as false. If that gives false, or no row is
            // found, ErpOpcionesContenidas.Coincide decides instead, so a disabled row in the
            // first table does not block the second.
            bool existe = false;
            //verificamos si existe en el cfg
         
            ErpConfiCfg ss = new ErpConfiCfg();
            ss.Query.Where(ss.Query.NombreCfg.Equal(archivo.ToLower()));

            if (ss.Query.Load())
            {
               
                existe = ss.Activado.GetValueOrDefault();
            }


            // si no existe o no esta habilitado en el cfg verificamos si existe en la tabla opcides que indica la configuracion del cliente
            if (!existe)
            {
                ErpOpcionesContenidas erpop = new ErpOpcionesContenidas();
                erpop.Query.Where(erpop.Query.Nombre.Equal(archivo.ToLower()));
                if (erpop.Query.Load())
                {
                    existe = erpop.Coincide.GetValueOrDefault();

                }
            }

            return existe;

        }


        public static bool existe_Archivo(string archivo)
        {


            // The path is used as given, either absolute or relative to the current directory.
            return File.Exists(archivo);
        }



        public static bool existe_Archivo_sin_ruta(string archivo)
        {


            // The name is resolved inside the application's startup folder.
            return File.Exists(Application.StartupPath + "\\" + archivo);
        }



        /// <summary>
        /// Drops every comma and turns each dot into a comma: "1,234.56" becomes "1234,56".
        /// </summary>
        public static string quita_comas_sustituye_punto(string Cadena)
        {
            string r = "";
            for (int i = 0; i < Cadena.Length; i++)
            {
                if (Cadena[i] == '.') { r = r + ","; }
                else if (Cadena[i] != ',') r = r + Cadena[i].ToString();

            }
            return r;


        }

        /// <summary>
        /// The reverse conversion: drops dots and turns commas into dots, so "1.234,56" becomes
        /// "1234.56".
        /// </summary>
        public static string quita_puntos_sustituye_comas(string Cadena)
        {
            string r = "";
            for (int i = 0; i < Cadena.Length; i++)
            {
                if (Cadena[i] == ',') { r = r + "."; }
                else if (Cadena[i] != '.') r = r + Cadena[i].ToString();

            }
            return r;


        }

        /// <summary>
        /// Registers an EntitySpaces connection named TEMPORAL in the process-wide connection list.
        /// It uses a 600-second connect timeout and a 6000-second command timeout. Any exception
        /// while building or adding the connection makes the method return false.
        /// </summary>
        public static bool crea_conexion_Temporal_Business(string servidor, string usuario, string pass, string BaseDatos)
        {
            bool r = true;
            try
            {

                EntitySpaces.Interfaces.esConnectionElement newConnection = new EntitySpaces.Interfaces.esConnectionElement();

                newConnection.Name = "TEMPORAL";
                newConnection.ConnectionString =
                    "Data Source=" + servidor + ";Connect Timeout=600;Persist Security Info=True;User ID=" + usuario +
                  ";Password=" + pass + ";Initial Catalog=" + BaseDatos;


                newConnection.Provider = "EntitySpaces.SqlClientProvider";
                newConnection.ProviderClass = "DataProvider";
                newConnection.SqlAccessType = EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL;

                newConnection.ProviderMetadataKey = "esDefault";
                newConnection.CommandTimeout = 6000;
                newConnection.DatabaseVersion = "2005";

                EntitySpaces.Interfaces.esConfigSettings.ConnectionInfo.Connections.Add(newConnection);

            }
            catch
            {
                r = false;

            }
            return r;
        }

        /// <summary>
        /// Removes the connection named TEMPORAL that crea_conexion_Temporal_Business registered.
        /// Call it once the temporary database work is finished.
        /// </summary>
        public static void Elimina_Conexion_Temporal_Business()
        {
            EntitySpaces.Interfaces.esConfigSettings.ConnectionInfo.Connections.Remove("TEMPORAL");
        }

        /// <summary>
        /// Column index 2 of each row is expected to hold the table name. The comparison ignores
        /// case, and the loop stops at the first match.
        /// </summary>
        public static bool Existe_Tabla(string tabla, DataTable Lista_tablas)
        {

            bool result = false;
            foreach (DataRow dr in Lista_tablas.Rows)
            {
                if (tabla.ToUpper() == dr[2].ToString().ToUpper())
                {
                    result = true;
                    break;


                }

            }
            return result;


        }

        /// <summary>
        /// Keeps only the characters that Char.IsDigit accepts: "B-12 34" becomes "1234".
        /// </summary>
        public static string DejarSoloNumeros(string cadena)
        {


            string result = "";
            string CADENA = cadena;
            for (int i = 0; i < CADENA.Length; i++)
            {
                Char c = CADENA[i];
                if (Char.IsDigit(c)) result += c.ToString();
            }

            return result;


        }

        public static int otra_tarifa_pedido()
        {
            int result = 0;
            // The alternative tariff is read only for the Soy_Syvavo setup and only when
            // taripedpro.cfg exists; otherwise the result is 0.
            if (KeyData.Soy_Syvavo)
            {
                if (File.Exists(Application.StartupPath + "\\taripedpro.cfg"))
                {
                    // Convert.ToInt16 accepts whitespace around the number, so a trailing newline
                    // in the file is fine. Non-numeric text or a value outside the Int16 range
                    // gives 0.
                    string cadenaleida = devuelve_contenido_cfg(Application.StartupPath + "\\taripedpro.cfg");
                    try
                    {
                        result = Convert.ToInt16(cadenaleida);
                    }
                    catch
                    {
                        result = 0;

                    }

                    return result;
                }
                else return result;
            }
            else return result;
        }

        /// <summary>
        /// Returns one of the six price columns without VAT, chosen by tarifa. If the product code
        /// is not found, or tarifa is outside 1–6, the result is 0.
        /// </summary>
        public static decimal devuelve_Tarifa_Articulo(string arti, int tarifa)
        {
            decimal dtarifa;
            dtarifa = 0;
            ErpProducto erparti = new ErpProducto();
            erparti.Query.Where(erparti.Query.ProductoCodigo.Equal(arti));
            if (erparti.Query.Load())
            {
                switch (tarifa)
                {
                    case 1:
                        dtarifa = (decimal)erparti.ProductoPrecioVenta1SinIva;
                        break;
                    case 2:
                        dtarifa = (decimal)erparti.ProductoPrecioVenta2SinIva;
                        break;
                    case 3:
                        dtarifa = (decimal)erparti.ProductoPrecioVenta3SinIva;
                        break;
                    case 4:
                        dtarifa = (decimal)erparti.ProductoPrecioVenta4SinIva;
                        break;
                    case 5:
                        dtarifa = (decimal)erparti.ProductoPrecioVenta5SinIva;
                        break;
                    case 6:
                        dtarifa = (decimal)erparti.ProductoPrecioVenta6SinIva;
                        break;

                }



            }
            return dtarifa;
        }

        public static void Inserta_En_Demonio(int idopcion, string parametros)
        {
            // When the No_Update_Stk_Web.cfg flag is set, requests for option 1 are dropped
            // without being queued.
            if (KeyData.Existe_cfg("No_Update_Stk_Web.cfg")) if (idopcion == 1) return;
            // primero buscamos a ver si ya esta en la tabla para esa operacion y esos parametros
            ErpDemonactCollection cole = new ErpDemonactCollection();
            // Adds a row only if no unprocessed row already exists with the same option and
            // parameters. Once the earlier row is marked processed, the same request is queued
            // again.
            cole.Query.Where(cole.Query.IdOpcion.Equal(idopcion) & cole.Query.Parametros.Equal(parametros) & cole.Query.Procesado.Equal(false));

            if (!cole.Query.Load())
            {
                ErpDemonact cole2 = new ErpDemonact();
                cole2.IdOpcion = idopcion;
                cole2.FechaHoraInsercion = DateTime.Now;
                cole2.Parametros = parametros;
                cole2.Procesado = false;
                cole2.Save();
                cole2 = null;
            }
            cole = null;



        }

        /// <summary>
        /// Changes Enabled on the direct children of the collection only. Controls inside nested
        /// containers are not visited. Controls whose Tag matches excluye keep their current state.
        /// </summary>
        public static void Habilita_Controles_Contenedor(Control.ControlCollection Controls, bool Hab, string excluye = "255")
        {
            foreach (Control nextControl in Controls)
            {

                if (nextControl != null)
                {
                    if (nextControl.Tag != excluye)
                        nextControl.Enabled = Hab;

                }
            }
        }

        public static void soloNumeros(object sender, KeyPressEventArgs e)
        {

            // Character 8 is backspace, and it always passes.
            if (e.KeyChar == 8)
            {
                return;
            }


            // Only digits, '.' and ',' get through. A separator is refused once the text already
            // contains a comma. A '.' is swallowed and, when trinfinity is false, a ',' is sent in
            // its place through SendKeys. That keystroke comes back through this same handler, so
            // the field keeps a comma as its decimal separator.
            if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != '.') && (e.KeyChar != ','))
            {
                e.Handled = true;
            }
            else
            {
                if (((e.KeyChar == '.' || e.KeyChar == ',') && (((TextEdit)sender).Text.Contains(","))))
                {
                    e.Handled = true;
                }
                else if (e.KeyChar == '.')
                {
                    if (!trinfinity) SendKeys.Send(",");
                    e.Handled = true;
                }
            }
        }

        public static void soloNumeros_TextBox(object sender, KeyPressEventArgs e)
        {

            // Backspace (character 8) passes, as in soloNumeros.
            if (e.KeyChar == 8)
            {
                return;
            }


            // Same filter as soloNumeros, but the sender is cast to a plain WinForms TextBox.
            if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != '.') && (e.KeyChar != ','))
            {
                e.Handled = true;
            }
            else
            {
                if (((e.KeyChar == '.' || e.KeyChar == ',') && (((TextBox)sender).Text.Contains(","))))
                {
                    e.Handled = true;
                }
                else if (e.KeyChar == '.')
                {
                    if (!trinfinity) SendKeys.Send(",");
                    e.Handled = true;
                }
            }
        }

        public static void soloNumeros_Infragistics(object sender, KeyPressEventArgs e)
        {

            // Same filter on an Infragistics UltraTextEditor. Unlike the two handlers above, there
            // is no early return for backspace, so it goes through the same checks as other keys.
            if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != '.') && (e.KeyChar != ','))
            {
                e.Handled = true;
            }
            else
            {
                if (((e.KeyChar == '.' || e.KeyChar == ',') && (((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Text.Contains(","))))
                {
                    e.Handled = true;
                }
                else if (e.KeyChar == '.')
                {
                    if (!trinfinity) SendKeys.Send(",");
                    e.Handled = true;
                }
            }
        }

        public static Image Descarga_Imagen_Desde_Url(string url)
        {
            try
            {
                // Any failure, such as a network error, an HTTP error status or data that is not
                // an image, ends in the catch and returns null.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    return Image.FromStream(stream);
                }
            }
            catch
            {
                return null;


            }




        }

        public static DataSet Carga_Configuracion_Cuaderno19()
        {
            DataSet d=new DataSet(); 
            DataRow dtrow=null;
            // On the first run a default ConfQ19.xml is written to the startup folder. It holds
            // one item with zero values for the suffixes, format, scheme and debits.
            if (!File.Exists(Application.StartupPath + "\\ConfQ19.xml"))
            {
                List<string> lineas = new List<string>();

                lineas.Add("<?xml version=\"1.0\" standalone=\"yes\"?>");
                lineas.Add("<dataset>");
                lineas.Add("   <item>");
                lineas.Add("      <Sufijo_Ordenante>000</Sufijo_Ordenante>");
                lineas.Add("      <Sufijo_Presentador>000</Sufijo_Presentador>");
                lineas.Add("      <Formato>0</Formato>");
                lineas.Add("      <Esquema>000</Esquema>");
                lineas.Add("      <Adeudos>000</Adeudos>");
                lineas.Add("   </item>");
                lineas.Add("</dataset>");
                
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\ConfQ19.xml");

                lineas.ForEach(sw.WriteLine);
                sw.Close();



            }


            // ReadXml turns the root element into the DataSet and each item element into a row of
            // a table named item, with one column per child element.
            d.ReadXml(Application.StartupPath + "\\ConfQ19.xml");
            return d;


        }

        public static SqlCommand Devuelve_Conexion_Para_Consulta_Formato_Antiguo()
        {
            // The returned command has empty text and its connection is not opened. The caller
            // sets CommandText, opens the connection and disposes both.
            SqlConnection cn = new SqlConnection();
            SqlCommand sql = new SqlCommand("", cn);
            if (cn.State == ConnectionState.Open) cn.Close();
            cn.ConnectionString = EmpresaData.CadenaConexion;
            sql.Connection = cn;
            return sql;

        }
        public static void envia_nuevo_Correo()
        {


            // Loads mail template 2 and passes its HTML through a RichEditControl.
            ErpPlantillasMail plantillamail = new ErpPlantillasMail();
            plantillamail.LoadByPrimaryKey(2);
            DevExpress.XtraRichEdit.RichEditControl rtf = new DevExpress.XtraRichEdit.RichEditControl() ;
            rtf.HtmlText = plantillamail.Plantilla;


            List<string> Cuentas_correo = new List<string>();


            TiendaDatos.EmpresaDS ds = new TiendaDatos.EmpresaDS();
            TiendaNegocio.EmpresaCN.CargarEmpresa(ds, TiendaComun.EmpresaData.Empresa);

        
            // Collects the mail settings of the first row of the current company's data, in the
            // order server, user, password, email. An empty table makes this indexing throw.
            Cuentas_correo.Add(ds.ERP_EMPRESAS[0].empresa_servidor);
            Cuentas_correo.Add(ds.ERP_EMPRESAS[0].empresa_usuariocorreo);
            Cuentas_correo.Add(ds.ERP_EMPRESAS[0].empresa_passcorreo);
            Cuentas_correo.Add(ds.ERP_EMPRESAS[0].empresa_email);








        }

        public static void recorre_menu(DevExpress.XtraBars.Bar menu)
        {



           // Starts a depth-first walk from the top-level links of the bar.
           RecorreMenu( menu.ItemLinks);
  

        }
        private static void RecorreMenu(DevExpress.XtraBars.BarItemLinkCollection links)
        {



            foreach (DevExpress.XtraBars.BarItemLink link in links)
            {


                // For a submenu, its caption is shown before the walk descends into its own links.
                // Buttons show their caption. Other item types are passed over.
                if (link.Item is DevExpress.XtraBars.BarSubItem)
                {
                    MessageBox.Show("Submenu-->" + link.Item.Caption);
                    RecorreMenu(((DevExpress.XtraBars.BarSubItem)link.Item).ItemLinks);
                }
                else
                {
                    if (link.Item is DevExpress.XtraBars.BarButtonItem)
                    {
                        MessageBox.Show("Nodo-->" + link.Item.Caption);
                    }


                }

            }

        }


        public static void Establece_Configuracion_Rejilla_Datagridview(DataGridView grid)
        {
            // The per-company flag empresa_ajuste_rejilla_documento is read for the current
            // EmpresaData.Empresa. Only a real bool true turns on row autosizing. Null, DBNull or
            // any other type leaves it off.
            object movidoc = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_ajuste_rejilla_documento", "empresa_id=" + EmpresaData.Empresa.ToString());

            if (movidoc is bool)
            {

                bool valor=(bool)movidoc;
                if(valor)


                grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
                    else
                    grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                
                    }
                else
                grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

        }


        
       

        public static void Establece_Configuracion_Rejilla_Tree(DevExpress.XtraTreeList.TreeList grid)
        {
            bool valor = false;

            // The same per-company flag as for the DataGridView. Anything other than a bool true
            // counts as false.
            object movidoc = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_ajuste_rejilla_documento", "empresa_id=" + EmpresaData.Empresa.ToString());

            if (movidoc is bool)
            {

                valor= (bool)movidoc;
            }



            // When the flag is off, every column loses its ColumnEdit editor. When it is on, the
            // tree is left unchanged.
            if (!valor)

            {
                foreach (DevExpress.XtraTreeList.Columns.TreeListColumn column in grid.Columns)
                {

                    column.ColumnEdit = null;
                }


            }









        }

        public static void Establece_Configuracion_Rejilla_DevExpressgridview(GridView grid)
        {


            // Row auto-height is switched on only when the per-company flag is a bool true.
            object movidoc = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_ajuste_rejilla_documento", "empresa_id=" + EmpresaData.Empresa.ToString());

            if (movidoc is bool)
            {

                bool valor = (bool)movidoc;
                if (valor)


                    grid.OptionsView.RowAutoHeight = true;
                else
                    grid.OptionsView.RowAutoHeight = false;

            }
            else
                grid.OptionsView.RowAutoHeight = false;
        }

        public static void Generar_Apertura_Ejercicio_Acumulado(int ejercicio, string articulo = "")
        {


            List<string> saltaralma = new List<string>();
            ErpAcumuladoCollection coleacu = new ErpAcumuladoCollection();
            // Reads the closing records (period "99") of the year before ejercicio, so ejercicio N
            // looks for (N-1) as text. A non-empty articulo narrows the search to that product.
            if (articulo.Trim() == "")
                coleacu.Query.Where(coleacu.Query.AcumuladoEjercicio.Equal((ejercicio - 1).ToString()) & coleacu.Query.AcumuladoPeriodo.Equal("99"));
            else
                coleacu.Query.Where(coleacu.Query.AcumuladoEjercicio.Equal((ejercicio - 1).ToString()) & coleacu.Query.AcumuladoPeriodo.Equal("99") & coleacu.Query.AcumuladoCodProducto.Equal(articulo));



            if (coleacu.Query.Load())
            {
                // The progress bar is sized to the number of records, with one PerformStep per
                // record.
                frmBarraProgreso f1 = new frmBarraProgreso("Generando Apertura ...", coleacu.Count);
                f1.Show();

                foreach (ErpAcumulado acu in coleacu)
                {
                    // DoEvents lets the progress window repaint between records while the loop
                    // runs on the UI thread.
                    Application.DoEvents();
                    // Each closing record is passed to Actualiza_Acumulado with its own store
                    // code, period "99" and the new year.
                    Actualiza_Acumulado(acu.AcumuladoCodAlmacen, "99", ejercicio, acu);
                    Application.DoEvents();
                    f1.bprogreso.PerformStep();

                }
                f1.Close();
                f1 = null;





            }


        }

        public static void Generar_Apertura_Ejercicio_Acumulado_sin_alerta(int ejercicio, string articulo = "")
        {


            List<string> saltaralma = new List<string>();
            ErpAcumuladoCollection coleacu = new ErpAcumuladoCollection();
            // Same selection as Generar_Apertura_Ejercicio_Acumulado: period "99" of the previous
            // year, optionally for one product.
            if (articulo.Trim() == "")
                coleacu.Query.Where(coleacu.Query.AcumuladoEjercicio.Equal((ejercicio - 1).ToString()) & coleacu.Query.AcumuladoPeriodo.Equal("99"));
            else
                coleacu.Query.Where(coleacu.Query.AcumuladoEjercicio.Equal((ejercicio - 1).ToString()) & coleacu.Query.AcumuladoPeriodo.Equal("99") & coleacu.Query.AcumuladoCodProducto.Equal(articulo));



            if (coleacu.Query.Load())
            {


                // Same processing as the version with a progress window, but without showing any
                // window. DoEvents still gives the message loop a turn for each record.
                foreach (ErpAcumulado acu in coleacu)
                {
                    Application.DoEvents();
                    Actualiza_Acumulado(acu.AcumuladoCodAlmacen, "99", ejercicio, acu);


                }

            }


        }
    }
}
