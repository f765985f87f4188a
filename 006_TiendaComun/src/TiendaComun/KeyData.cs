/*
 * Loads the program's process-wide settings and exposes them as static properties for the rest of
 * the program. Carga_valores_Teclas runs the sequence: cfg switches looked up in the database
 * through Existe_cfg, then the license state from an external dll and marker files, then the
 * module flags from the serial number, and finally optional key overrides from teclas.xml.
 * Sustituye_textos later reads the key labels and rewrites F-key names in toolbar items.
 * Everything lives in static fields, so whatever runs last wins and no value is ever reset.
 * lineacodigocantidadformato is a separate line record that sorts by format code.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Data;
using BusinessObjects;

namespace TiendaComun
{
    /// <summary>
    /// Every member is static, so values loaded once are seen by every form for the life of the
    /// process.
    /// </summary>
    public class KeyData
    {
        #region Datos de la clase

        //Propiedades que se mantendran durante la ejecución de la aplicación si no lo sobrecargamos (a futuro debemos almacenar estas variables en el sistema)
        static Keys _tinserta = Keys.F2;
        /// <summary>
        /// Each key field has a matching text field. Asigna_Texto uses that text in place of the
        /// default F-key name. The defaults give the eleven actions the keys F2 to F12, each
        /// labelled with its own key name.
        /// </summary>
        static string _textoinserta = "F2";
        static Keys _tguarda = Keys.F3;
        static string _textoguarda = "F3";
        static Keys _tedita = Keys.F4;
        static string _textoedita = "F4";
        static Keys _trefrescar = Keys.F5;
        static string _textorefresca = "F5";
        static Keys _timporta = Keys.F6;
        static string _textoimporta = "F6";
        static Keys _texporta = Keys.F7;
        static string _textoexporta = "F7";
        static Keys _timprime = Keys.F8;
        static string _textoimprime = "F8";
        static Keys _telimina = Keys.F9;
        static string _textoelimina = "F9";
        static Keys _tnuevo = Keys.F10;
        static string _textonuevo = "F10";
        static Keys _ttarifa = Keys.F11;
        static string _textotarifa = "F11";
        static Keys _tbusca = Keys.F12;
        static string _textobusca = "F12";

        /// <summary>
        /// Starts false, but Carga_valores_Teclas sets it true before it reaches the license block.
        /// </summary>
        static bool _Soy_Syvavo = false;

        /// <summary>
        /// Starts true and is exposed as Remplaza_Caracter. An active No_Rmpc.cfg clears it.
        /// </summary>
        static bool _Soy_Remplazo = true;
        static bool _Programa_registrado = false;
        static bool _Soy_terminal = false;

        static bool _Soy_Extintor = false;
        static bool _Soy_Descriptiva = false;
        /// <summary>
        /// The only descriptive flag that starts true. An active no_linea_descrip_factura.cfg
        /// clears it.
        /// </summary>
        static bool _Soy_Descriptiva_LineaFactura = true;
        static bool _Soy_Obras = false;
        static bool _Soy_Hoja = false;
        static bool _Soy_Buque = false;
        static bool _Iva_Inc_Precios = false;
        static bool _Com_Electronico = false;

        /// <summary>
        /// These module flags stay false until carga_datos_modulos finds a non-empty serial number.
        /// </summary>
        static bool _Mod_servicios = false;
        static bool _Mod_Alquiler = false;
        static bool _Ctrl_Depart = false;
        static bool _RRHH = false;
        static bool _Inmovilizado = false;

        /// <summary>
        /// Stays empty until Carga_valores_Teclas assigns it a state text.
        /// </summary>
        static string _Estado_Aplicacion = "";

        public static bool Lanvirex = false;

        #endregion

        #region Carga valores

        /// <summary>
        /// Carga las variables statics que se mantendrán durante la ejecución de la aplicación
        /// </summary>
        /// <param name="ruta">Ruta de la aplicación</param>
        public static void Carga_valores_Teclas(string ruta)
        {
            // The license block below runs only while this flag is true. Every cfg check goes
            // through Existe_cfg, which queries the database, so the database must be reachable
            // before this is called. A cfg flag is changed only when its cfg is active; otherwise
            // the field default stands.
            _Soy_Syvavo = true;

            ///Se el estado de la aplicación
            Estado_Aplicacion = "Modo de Evaluación";

            ///Se comprueban las configuraciones cfg
            if (Existe_cfg("linea_descrip.cfg"))
            {
                _Soy_Descriptiva = true;
            }
            if (Existe_cfg("no_linea_descrip_factura.cfg"))
            {
                _Soy_Descriptiva_LineaFactura = false;
            }
            if (Existe_cfg("hoja.cfg"))
            {
                _Soy_Hoja = true;
            }
            if (Existe_cfg("buque.cfg"))
            {
                _Soy_Buque = true;
            }
            if (Existe_cfg("No_Rmpc.cfg"))
            {
                _Soy_Remplazo = false;
            }

            string archivo;

            //Coge los valores del archivo cefplus si quiere
            if (_Soy_Syvavo)
            {
                //Antes de nada comprobamos si existe el archivo cefplus
                if (!File.Exists(ruta + @"\CefPlus.cfg"))
                    Funciones.lanza_proceso_dll(Funciones.func_dll.Crear_Archivo, "\"" + ruta + "\\CefPlus.cfg\"", false);

                //Si existe la licencia será un terminal especial
                if (File.Exists(ruta + @"\Informes2\Generador\generico1.rpt"))
                {
                    // The presence of generico1.rpt alone makes this a registered terminal without
                    // asking the dll. It also writes kermode.cnf in GENERICO mode.
                    _Programa_registrado = true;
                    _Soy_terminal = true;

                    //Cambiamos Estado de la aplicación
                    Estado_Aplicacion = "Terminal";
                    //Escribimos el archivo de licencias
                    genera_archivo_licencia("GENERICO=1");
                }
                else
                {
                    // Both branches below overwrite this value. The dll's answer must be
                    // whole-number text, or Int32.Parse throws FormatException, and nothing here
                    // catches it.
                    Int32 num_licencias = -1;

                    ///Comprobamos si es programador
                    if (Existe_cfg("Programador.cfg"))
                    {
                        // A programmer install counts as one license. The test below then marks it
                        // a registration server without calling the dll for a count.
                        num_licencias = 1;
                        //Escribimos el archivo de licencias
                        genera_archivo_licencia("PROGRAMADOR=1");
                    }
                    else
                        num_licencias = Int32.Parse(Funciones.lanza_proceso_dll(Funciones.func_dll.ObtenerLicencias, "\"" + ruta + "\\CefPlus.cfg\" 0", true));

                    // Example: the dll returns "3", so the install is registered as the
                    // registration server. If it returns "0", the code asks ComprobarTerminal
                    // instead.
                    if (num_licencias > 0)
                    {
                        _Programa_registrado = true;
                        Estado_Aplicacion = "Servidor de Registro";
                    }
                    else
                    {
                        // If this also yields 0 or less, both flags stay false and the state stays
                        // "Modo de Evaluación".
                        num_licencias = Int32.Parse(Funciones.lanza_proceso_dll(Funciones.func_dll.ComprobarTerminal, "\"" + ruta + "\\CefPlus.cfg\"", true));
                        if (num_licencias > 0)
                        {
                            _Programa_registrado = true;
                            _Soy_terminal = true;
                            Estado_Aplicacion = "Terminal";
                        }
                    }
                }
            }
            else
            {
                _Programa_registrado = true;
            }

            // The module flags are set whatever the license outcome above was.
            carga_datos_modulos(ruta);

            //Coge los valores del archivo de preferencias si quiere
            archivo = ruta + @"\teclas.xml";
            // Only the first row of the first table is read. An absent column or a blank value
            // keeps the current setting, so the file may override just some keys. Key values go
            // through Convert.ToInt16 and a cast to Keys, so "113" gives Keys.F2. Non-numeric text
            // or values above 32767 throw.
            if (File.Exists(archivo))
            {
                DataSet ds = new DataSet();
                ds.ReadXml(archivo);
                DataRow dr = ds.Tables[0].Rows[0];
                if (ds.Tables[0].Columns.Contains("Inserta"))
                    if (dr["Inserta"] != "")
                        tinserta = (Keys)System.Convert.ToInt16(dr["Inserta"].ToString());
                if (ds.Tables[0].Columns.Contains("TextoInserta"))
                    if (dr["TextoInserta"] != "")
                        textoinserta = dr["TextoInserta"].ToString();
                if (ds.Tables[0].Columns.Contains("Guarda"))
                    if (dr["Guarda"] != "")
                        tguarda = (Keys)Convert.ToInt16(dr["Guarda"].ToString());
                if (ds.Tables[0].Columns.Contains("TextoGuarda"))
                    if (dr["TextoGuarda"] != "")
                        textoguarda = dr["TextoGuarda"].ToString();
                if (ds.Tables[0].Columns.Contains("Edita"))
                    if (dr["Edita"] != "")
                        tedita = (Keys)Convert.ToInt16(dr["Edita"].ToString());
                if (ds.Tables[0].Columns.Contains("TextoEdita"))
                    if (dr["TextoEdita"] != "")
                        textoedita = dr["TextoEdita"].ToString();
                if (ds.Tables[0].Columns.Contains("Refresca"))
                    if (dr["Refresca"] != "")
                        trefrescar = (Keys)Convert.ToInt16(dr["Refresca"].ToString());
                if (ds.Tables[0].Columns.Contains("TextoRefresca"))
                    if (dr["TextoRefresca"] != "")
                        textorefresca = dr["TextoRefresca"].ToString();
                if (ds.Tables[0].Columns.Contains("Importa"))
                    if (dr["Importa"] != "")
                        timporta = (Keys)Convert.ToInt16(dr["Importa"].ToString());
                if (ds.Tables[0].Columns.Contains("TextoImporta"))
                    if (dr["TextoImporta"] != "")
                        textoimporta = dr["TextoImporta"].ToString();
                if (ds.Tables[0].Columns.Contains("Exporta"))
                    if (dr["Exporta"] != "")
                        texporta = (Keys)Convert.ToInt16(dr["Exporta"].ToString());
                if (ds.Tables[0].Columns.Contains("TextoExporta"))
                    if (dr["TextoExporta"] != "")
                        textoexporta = dr["TextoExporta"].ToString();
                if (ds.Tables[0].Columns.Contains("Imprime"))
                    if (dr["Imprime"] != "")
                        timprime = (Keys)Convert.ToInt16(dr["Imprime"].ToString());
                if (ds.Tables[0].Columns.Contains("TextoImprime"))
                    if (dr["TextoImprime"] != "")
                        textoimprime = dr["TextoImprime"].ToString();
                if (ds.Tables[0].Columns.Contains("Elimina"))
                    if (dr["Elimina"] != "")
                        telimina = (Keys)Convert.ToInt16(dr["Elimina"].ToString());
                if (ds.Tables[0].Columns.Contains("TextoElimina"))
                    if (dr["TextoElimina"] != "")
                        textoelimina = dr["TextoElimina"].ToString();
                if (ds.Tables[0].Columns.Contains("Nuevo"))
                    if (dr["Nuevo"] != "")
                        tnuevo = (Keys)Convert.ToInt16(dr["Nuevo"].ToString());
                if (ds.Tables[0].Columns.Contains("TextoNuevo"))
                    if (dr["TextoNuevo"] != "")
                        textonuevo = dr["TextoNuevo"].ToString();
                if (ds.Tables[0].Columns.Contains("Tarifa"))
                    if (dr["Tarifa"] != "")
                        ttarifa = (Keys)Convert.ToInt16(dr["Tarifa"].ToString());
                if (ds.Tables[0].Columns.Contains("TextoTarifa"))
                    if (dr["TextoTarifa"] != "")
                        textotarifa = dr["TextoTarifa"].ToString();
                if (ds.Tables[0].Columns.Contains("Busqueda"))
                    if (dr["Busqueda"] != "")
                        tbusca = (Keys)Convert.ToInt16(dr["Busqueda"].ToString());
                if (ds.Tables[0].Columns.Contains("TextoBusqueda"))
                    if (dr["TextoBusqueda"] != "")
                        textobusca = dr["TextoBusqueda"].ToString();
            }


        }

        /// <summary>
        /// Lowercases the name and looks first in the ErpConfiCfg table, where a found row with
        /// Activado true means active and a null Activado counts as false. If that is not true, it
        /// asks ErpOpcionesContenidas and uses Coincide. If neither row loads, it returns false.
        /// Database exceptions are not caught here.
        /// </summary>
        public static bool Existe_cfg(string nombre_cfg)
        {
            bool existe = false;
            //Primer control es buscarlo en la tabla erp_confi_cfg
            ErpConfiCfg ec = new ErpConfiCfg();
            ec.Query.Where(ec.Query.NombreCfg == nombre_cfg.ToLower());
            if (ec.Query.Load())
            {
                existe = ec.Activado.GetValueOrDefault();
            }
            if (!existe)
            {
                //Si no existe seguimos
                ErpOpcionesContenidas oc = new ErpOpcionesContenidas();
                oc.Query.Where(oc.Query.Nombre == nombre_cfg.ToLower());
                //si existe lo cargamos
                if (oc.Query.Load())
                {
                    existe = oc.Coincide.GetValueOrDefault();
                }
            }

            return existe;
        }

        /// <summary>
        /// Resolves the name against Application.StartupPath, not the ruta given to
        /// Carga_valores_Teclas.
        /// </summary>
        public static bool existe_Archivo_sin_ruta(string archivo)
        {
            return File.Exists(Application.StartupPath + "\\" + archivo);
        }

        /// <summary>
        /// Uses the same two-table order as Existe_cfg. A null or empty Contenido makes it fall
        /// back to the second table's Contiene. Any exception is swallowed, so callers get whatever
        /// was found before the failure. A null result is turned into "", so callers never see
        /// null.
        /// </summary>
        public static string devuelve_contenido_cfg(string nombre_cfg)
        {
            string contenido = "";
            try
            {
                //Primer control es buscarlo en la tabla erp_confi_cfg
                ErpConfiCfg ec = new ErpConfiCfg();
                ec.Query.Where(ec.Query.NombreCfg == nombre_cfg.ToLower());
                if (ec.Query.Load())
                {
                    contenido = ec.Contenido;
                }
                if(contenido == null || contenido == "")
                {
                    //Si no existe seguimos
                    ErpOpcionesContenidas oc = new ErpOpcionesContenidas();
                    oc.Query.Where(oc.Query.Nombre == nombre_cfg.ToLower());
                    //si existe lo cargamos
                    if (oc.Query.Load())
                    {
                        contenido = oc.Contiene;
                    }
                }
            }
            catch { }
            if(contenido == null)
                contenido = "";
            return contenido;
        }
        #endregion

        #region Textos de Botones
        /// <summary>
        /// Cambia los texto que hay en la barra de herramientas dependiendo de los valores de las teclas
        /// </summary>
        /// <param name="c">Control</param>
        public static void Sustituye_textos(Control c)
        {
            // Looks only at the direct children of c, not nested ones. The type test compares
            // exact full names, so a class derived from ToolStrip is skipped.
            foreach (Control control in c.Controls)
            {
                Type tipo = control.GetType();
                if (tipo.UnderlyingSystemType.FullName == "System.Windows.Forms.ToolStrip" || tipo.UnderlyingSystemType.FullName == "System.Windows.Forms.BindingNavigator")
                {
                    foreach (ToolStripItem tsb in ((ToolStrip)control).Items)
                    {
                        // Tag 256 marks an item as done, so repeated calls leave it alone. Any
                        // other non-null Tag is overwritten. Without the marker, a label that is
                        // itself an F-key name would be mapped twice; for example, textoinserta
                        // "F3" would become textoguarda on the second pass.
                        if (tsb.Tag != null && tsb.Tag.ToString() != "256")
                        {
                            tsb.Text = Asigna_Texto(tsb.Text);
                            tsb.ToolTipText = Asigna_Texto(tsb.ToolTipText);
                            tsb.Tag = 256;
                        }
                        else if (tsb.Tag == null)
                        {
                            tsb.Text = Asigna_Texto(tsb.Text);
                            tsb.ToolTipText = Asigna_Texto(tsb.ToolTipText);
                            tsb.Tag = 256;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes the text up to the first space as the key name and replaces only that prefix. "F2
        /// Nuevo" gives textoinserta + " Nuevo", and "F10" with no space gives textonuevo alone.
        /// Null, text without a key prefix and unknown prefixes are returned unchanged.
        /// </summary>
        private static string Asigna_Texto(string Actual)
        {
            if (Actual == null)
                return Actual;
            int pos = Actual.IndexOf(" ");
            if (pos == -1)
            {
                // Without a space, only a whole text of two or three characters starting with F
                // counts as a key name. "Fin" passes this test but matches no key and comes back
                // unchanged.
                if ((Actual.Length == 2 || Actual.Length == 3) && Actual.Substring(0, 1) == "F")
                {
                    pos = Actual.Length;
                }
            }

            if (pos != -1)
            {
                string nom = Actual.Substring(0, pos);
                if (nom == "F2")
                {
                    return KeyData.textoinserta + Actual.Remove(0, pos);
                }
                else if (nom == "F3")
                {
                    return KeyData.textoguarda + Actual.Remove(0, pos);
                }
                else if (nom == "F4")
                {
                    return KeyData.textoedita + Actual.Remove(0, pos);
                }
                else if (nom == "F5")
                {
                    return KeyData.textorefresca + Actual.Remove(0, pos);
                }
                else if (nom == "F6")
                {
                    return KeyData.textoimporta + Actual.Remove(0, pos);
                }
                else if (nom == "F7")
                {
                    return KeyData.textoexporta + Actual.Remove(0, pos);
                }
                else if (nom == "F8")
                {
                    return KeyData.textoimprime + Actual.Remove(0, pos);
                }
                else if (nom == "F9")
                {
                    return KeyData.textoelimina + Actual.Remove(0, pos);
                }
                else if (nom == "F10")
                {
                    return KeyData.textonuevo + Actual.Remove(0, pos);
                }
                else if (nom == "F11")
                {
                    return KeyData.textotarifa + Actual.Remove(0, pos);
                }
                else if (nom == "F12")
                {
                    return KeyData.textobusca + Actual.Remove(0, pos);
                }
                else
                    return Actual;
            }
            return Actual;
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// These are plain accessors. Changing a label affects later Sustituye_textos calls only;
        /// items already tagged 256 keep their old text.
        /// </summary>
        public static Keys tinserta
        {
            get { return _tinserta; }
            set { _tinserta = value; }
        }

        public static string textoinserta
        {
            get { return _textoinserta; }
            set { _textoinserta = value; }
        }

        public static Keys tguarda
        {
            get { return _tguarda; }
            set { _tguarda = value; }
        }

        public static string textoguarda
        {
            get { return _textoguarda; }
            set { _textoguarda = value; }
        }

        public static Keys tedita
        {
            get { return _tedita; }
            set { _tedita = value; }
        }

        public static string textoedita
        {
            get { return _textoedita; }
            set { _textoedita = value; }
        }

        public static Keys trefrescar
        {
            get { return _trefrescar; }
            set { _trefrescar = value; }
        }

        public static string textorefresca
        {
            get { return _textorefresca; }
            set { _textorefresca = value; }
        }

        public static Keys timporta
        {
            get { return _timporta; }
            set { _timporta = value; }
        }

        public static string textoimporta
        {
            get { return _textoimporta; }
            set { _textoimporta = value; }
        }

        public static Keys texporta
        {
            get { return _texporta; }
            set { _texporta = value; }
        }

        public static string textoexporta
        {
            get { return _textoexporta; }
            set { _textoexporta = value; }
        }

        public static Keys timprime
        {
            get { return _timprime; }
            set { _timprime = value; }
        }

        public static string textoimprime
        {
            get { return _textoimprime; }
            set { _textoimprime = value; }
        }

        public static Keys telimina
        {
            get { return _telimina; }
            set { _telimina = value; }
        }

        public static string textoelimina
        {
            get { return _textoelimina; }
            set { _textoelimina = value; }
        }

        public static Keys tnuevo
        {
            get { return _tnuevo; }
            set { _tnuevo = value; }
        }

        public static string textonuevo
        {
            get { return _textonuevo; }
            set { _textonuevo = value; }
        }

        public static Keys ttarifa
        {
            get { return _ttarifa; }
            set { _ttarifa = value; }
        }

        public static string textotarifa
        {
            get { return _textotarifa; }
            set { _textotarifa = value; }
        }

        public static Keys tbusca
        {
            get { return _tbusca; }
            set { _tbusca = value; }
        }

        public static string textobusca
        {
            get { return _textobusca; }
            set { _textobusca = value; }
        }

        public static bool Soy_Syvavo
        {
            get { return _Soy_Syvavo; }
            set { _Soy_Syvavo = value; }
        }

        /// <summary>
        /// Reads and writes _Soy_Remplazo under a different name.
        /// </summary>
        public static bool Remplaza_Caracter
        {
            get { return _Soy_Remplazo ; }
            set { _Soy_Remplazo = value; }
        }

        public static bool Soy_Extintor
        {
            get { return _Soy_Extintor; }
            set { _Soy_Extintor = value; }
        }

        public static bool Soy_Descriptiva
        {
            get { return _Soy_Descriptiva; }
            set { _Soy_Descriptiva = value; }
        }
        public static bool Soy_Descriptiva_LineaFactura
        {
            get { return _Soy_Descriptiva_LineaFactura; }
            set { _Soy_Descriptiva_LineaFactura = value; }
        }
        public static bool Soy_Obras
        {
            get { return _Soy_Obras; }
            set { _Soy_Obras = value; }
        }

        public static bool Soy_Hoja
        {
            get { return _Soy_Hoja; }
            set { _Soy_Hoja = value; }
        }

        public static bool Soy_Buque
        {
            get { return _Soy_Buque; }
            set { _Soy_Buque = value; }
        }

        public static bool Iva_Inc_Precios
        {
            get { return _Iva_Inc_Precios; }
            set { _Iva_Inc_Precios = value; }
        }

        /// <summary>
        /// Set by Carga_valores_Teclas from the license checks. Any caller can also overwrite it.
        /// </summary>
        public static bool Programa_registrado
        {
            get { return _Programa_registrado; }
            set { _Programa_registrado = value; }
        }

        public static bool Soy_terminal
        {
            get { return _Soy_terminal; }
            set { _Soy_terminal = value; }
        }
        //Texto que se pondrá en el estado de la aplicación
        public static string Estado_Aplicacion
        {
            get { return _Estado_Aplicacion; }
            set { _Estado_Aplicacion = value; }
        }
        public static bool Mod_servicios
        {
            get { return _Mod_servicios; }
            set { _Mod_servicios = value; }
        }

        public static bool Ctrl_Depart
        {
            get { return _Ctrl_Depart; }
            set { _Ctrl_Depart = value; }
        }

        public static bool Inmovilizado
        {
            get { return _Inmovilizado; }
            set { _Inmovilizado = value; }
        }

        public static bool RRHH
        {
            get { return _RRHH; }
            set { _RRHH = value; }
        }

        public static bool Mod_Alquiler
        {
            get { return _Mod_Alquiler; }
            set { _Mod_Alquiler = value; }
        }

        public static bool Com_Electronico
        {
            get { return _Com_Electronico; }
            set { _Com_Electronico = value; }
        }
        #endregion

        /// <summary>
        /// Derives the module flags from the serial number returned by the dll. It reads fixed
        /// character positions, so the serial's layout must match those positions.
        /// </summary>
        private static void carga_datos_modulos(string ruta)
        {
            //Guardamos los datos del Serial en memoria
            string num_serie = "                                                             ";
            // A programmer install skips the dll, so num_serie stays a long run of spaces. The
            // length tests then pass, and the second test below enables the modules.
            if (!Existe_cfg("Programador.cfg"))
                num_serie = Funciones.lanza_proceso_dll(Funciones.func_dll.Devuelve_num_serie, "", true);
            // An empty serial leaves every module flag at its current value.
            if (num_serie.Length > 0)
            {
                // A short serial or a programmer install enables every module except Extintor,
                // which is forced false.
                if (num_serie.Length < 12 || Existe_cfg("Programador.cfg"))//Si tiene menos que el actual es que tiene todo habilitado
                {
                    _Soy_Extintor = false;
                    _Soy_Obras = true;
                    _Com_Electronico = true;
                    _Mod_servicios = true;
                    _Mod_Alquiler = true;
                    _Ctrl_Depart = true;
                    _RRHH = true;
                    _Inmovilizado = true;
                    return;
                }

                string v = "0";
                string num = v, num1 = v, num2 = v, num3 = v;

                //Convierte lo que nos ha llegado de la licencia
                num = num_serie.Substring(6, 1);
                num1 = num_serie.Substring(1, 1);
                num2 = num_serie.Substring(4, 1);
                num3 = num_serie.Substring(9, 1);
                // Each picked character must be a hex digit, or Convert.ToByte throws
                // FormatException. It becomes four binary digits, so '3' gives "0011" and 'A'
                // gives "1010".
                num = Convert.ToString(Convert.ToByte(num, 16), 2).PadLeft(4, '0');
                num1 = Convert.ToString(Convert.ToByte(num1, 16), 2).PadLeft(4, '0');
                num2 = Convert.ToString(Convert.ToByte(num2, 16), 2).PadLeft(4, '0');
                num3 = Convert.ToString(Convert.ToByte(num3, 16), 2).PadLeft(4, '0');

                // The layout is: char 9 at indexes 0-3, char 4 at 4-7, char 1 at 8-11 and char 6
                // at 12-15. The flags read only indexes 8 to 15. Example: char 6 is '3' ("0011"),
                // which gives Extintor false, servicios false, Obras true and Com_Electronico
                // true.
                string num23 = num3 + num2 + num1 + num;

                _Com_Electronico = (num23.Substring(15, 1) == "1");//Modulo COM_ELECTRONICO
                _Soy_Obras = (num23.Substring(14, 1) == "1");
                _Mod_servicios = (num23.Substring(13, 1) == "1");
                _Soy_Extintor = (num23.Substring(12, 1) == "1");
                _Mod_Alquiler = (num23.Substring(11, 1) == "1");
                _Ctrl_Depart = (num23.Substring(10, 1) == "1");
                _RRHH = (num23.Substring(9, 1) == "1");
                _Inmovilizado = (num23.Substring(8, 1) == "1");
            }
        }

        /// <summary>
        /// Rebuilds kermode.cnf in Application.StartupPath. The first line is the plain mode text,
        /// and the company name and CIF follow Base64-encoded. EmpresaData.Empresa must already
        /// hold the current company id.
        /// </summary>
        private static void genera_archivo_licencia(string modo_entrada)
        {
            //Primero buscamos si existe el archivo
            string filename = Application.StartupPath + @"\kermode.cnf";
            if (File.Exists(filename))
            {
                File.Delete(filename);
            }

            //Buscamos los datos requeridos para la licencia
            string columns_query = "";
            string nombre_empresa = "";
            string cif = "";
            // A query result that is not a string, such as a missing row, leaves the value as "".
            object result = DBHelperBusiness.Ejecuta_Consulta_estandar(DBHelperBusiness.bd_comun, "ERP_EMPRESAS", "empresa_razonSocial", "empresa_id=" + EmpresaData.Empresa.ToString(), out columns_query);
            if (result is string)
                nombre_empresa = (string)result;
            result = DBHelperBusiness.Ejecuta_Consulta_estandar(DBHelperBusiness.bd_comun, "ERP_EMPRESAS", "empresa_cif", "empresa_id=" + EmpresaData.Empresa.ToString(), out columns_query);
            if (result is string)
                cif = (string)result;

            // The file was deleted above, so a fresh file with exactly three lines is written.
            if (!File.Exists(filename))
            {
                using (StreamWriter sw = File.CreateText(filename))
                {
                    sw.WriteLine(modo_entrada);
                    sw.WriteLine(CodificarBase64("EMPRESA=" + nombre_empresa));
                    sw.WriteLine(CodificarBase64("CIF=" + cif));
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Encodes the UTF-8 bytes, so accented letters take more than one byte. For example, "Ñ"
        /// is C3 91, which encodes as "w5E=".
        /// </summary>
        private static String CodificarBase64(String texto)
        {
            var octetos = Encoding.UTF8.GetBytes(texto);
            var encode = Convert.ToBase64String(octetos);
            return encode;
        }

    }


    /// <summary>
    /// A plain record with public fields. Sorting a list of these orders it by codigoformato.
    /// </summary>
    public class lineacodigocantidadformato : IComparable<lineacodigocantidadformato>
    {
        public string codigo;
        public decimal cantidad;
        public string codigoformato;
        public int unidadesporcuarto;
        public string nombreformato;
        
        //Propiedades solo para lo pedidos a proveedor
        public string descripcionproducto;
        public decimal ordenproducto;
        public int codigodegrupo;
        public int numerodebulto = 0;
        public string tipodebulto;
        /// <summary>
        /// Uses culture-aware string ordering. A null codigoformato on this instance, or a null
        /// obj, throws NullReferenceException.
        /// </summary>
        public int CompareTo(lineacodigocantidadformato obj)
        {
            return this.codigoformato.CompareTo(obj.codigoformato);
        }
    }
}
