/*
 * Static helpers for the Windows Forms screens. They read configuration names from menus, open
 * client-picking dialogs, export pivot and tree grids to .xls files, save grid layouts to the
 * database, and handle a few small lookups and discount calculations. The main chained path is
 * grid-layout saving: guardaRegilla calls Develve_Actuales to collect the saved names and the
 * marked default, shows them in FrmGuardaConfRejilla, then writes the serialized layout through
 * ConfiguracionRejillaCN. Both Excel exports resolve the output folder the same way: the user's
 * configured temporary folder if it exists, otherwise a Tmp folder under the startup path. They
 * then either hand the file to the VirtualUI download or open it with explorer.
 */
using System;
using System.Windows.Forms;
using System.IO;
using BusinessObjects; 

using TiendaComun;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;

namespace galriVik.Genericas
{
    static partial class Funciones_Estandar
    {

        /// <summary>
        /// Static counter shared by every caller for the life of the application; none of the
        /// methods here read or change it.
        /// </summary>
        public static int contador_carga;
        /// <summary>
        /// Static references to the main, logo and bottom bars; being static, one set is shared by
        /// all forms, and nothing in these methods touches them.
        /// </summary>
        public static DevExpress.XtraBars.Bar MenuPrincipal, Menulogo, MenuInferior;
        public static DevExpress.XtraEditors.PanelControl panellogo;
        public static DevExpress.XtraBars.Bar MenuCompleto;
        public static DockPanel panellateralizquierdo;
        /// <summary>
        /// Single timer shared application-wide; these methods never start, stop or read it.
        /// </summary>
        public static System.Windows.Forms.Timer timerAlerta;
        // FUNCION LEE LAS ENTRADAS DEL MENU DE CONFIGURACIONES
        public static string[] Develve_Actuales(ToolStripMenuItem lista, ref int defecto)
        {
            // One slot per drop-down item, so the array length always equals the item count,
            // including entries that carry the default mark.
            String[] Arreglo = new String[lista.DropDownItems.Count];
            int contador = 0;
            // Every drop-down item must be a ToolStripMenuItem, because the foreach casts each one
            // and any other kind of item would throw.
            foreach (ToolStripMenuItem lis in lista.DropDownItems)
            {
                
                string CADPATH = lis.Text;

                // SI LA ENTRADA LLEVA UNA MARCA ENTRE PARENTESIS ES LA PREDETERMINADA

                int f = CADPATH.IndexOf("(");
                // A caption such as "Ventas (defecto)" has "(" at 7 and ")" at 15, so Remove(6,
                // 10) deletes the space and the bracketed mark and stores "Ventas". The mark needs
                // one character before "(", since f - 1 is the start index, and a ")" after it.
                if (!(f == -1))
                {
                    int f2 = CADPATH.IndexOf(")");
                    Arreglo.SetValue((string)(CADPATH.Remove(f - 1, f2 - f + 2)), contador);
                    // The index of the last marked entry wins; if no entry is marked, the caller's
                    // value of defecto is left untouched.
                    defecto = contador;
                }
                else
                {
                    Arreglo.SetValue((string)(CADPATH), contador);
                }
                contador++;
                
            }
            return Arreglo;
        }

        /// <summary>
        /// Cuadro de dialogo que permite la seleccion de un cliente
        /// </summary>
        /// <returns>Devuelvo el codigo de cliente elegido</returns>
        public static string Selecciona_cliente()
        {
            // The dialog is modal, so the method blocks until the user closes it and only then
            // reads the chosen code.
            galriVik.Clientes.frmListadoClientesRapida prod = new galriVik.Clientes.frmListadoClientesRapida();
            prod.ShowDialog();
            prod.Dispose();
            string cadena = prod._sSeleccion;
            // A closed dialog with no choice yields null, which is turned into an empty string, so
            // callers only need to test for "".
            if (cadena == null) cadena = "";
            return cadena;
        }

        /// <summary>
        /// Cuadro de dialogo que permite la seleccion de un cliente
        /// </summary>
        /// <returns>Devuelvo el codigo de cliente elegido</returns>
        public static string Selecciona_cliente_poteciales()
        {
            // Same flow as Selecciona_cliente but with the CRM list form; the selection is read
            // after the modal dialog closes, and null becomes "".
            galriVik.CRM.frmListadoClientesRapidaCRM prod = new galriVik.CRM.frmListadoClientesRapidaCRM();
            prod.ShowDialog();
            prod.Dispose();
            string cadena = prod._sSeleccion;
            if (cadena == null) cadena = "";
            return cadena;
        }
        /// <summary>
        /// Cuadro de dialogo que permite la seleccion de un cliente
        /// </summary>
        /// <returns>Devuelvo el codigo de cliente elegido</returns>
        public static List<string> Selecciona_cliente_partes(string grupo = "-1")
        {
            galriVik.Clientes.frmListadoClientesRapida prod = new galriVik.Clientes.frmListadoClientesRapida();
            // grupo is passed to the form before it is shown; the default "-1" is sent unchanged
            // when the caller gives no group.
            prod.grupo = grupo;
            prod.ShowDialog();
            prod.Dispose();

            List<string> resultado = new List<string>();
            // The returned list always has exactly two entries: two empty strings when nothing was
            // chosen, otherwise the first two values of selec_multiples, which must then hold at
            // least two items.
            if (prod._sSeleccion == null)
            {
                resultado.Add("");
                resultado.Add("");
            }
            else
            {
                resultado.Add(prod.selec_multiples[0]);
                resultado.Add(prod.selec_multiples[1]);
            
            }
            return resultado;
        }
        /// <summary>
        /// Exporta un informe en formato de tabla a excell
        /// </summary>
        /// <returns>Devuelvo la ruta del fichero generado</returns>
        public static string ExportaExcel_PivotGrid(DevExpress.XtraPivotGrid.PivotGridControl grid, bool expandir = false, string nombre_archivo = "", bool abre_excel = true)
        {

            // The registration check sits outside the try, so an unregistered program shows the
            // message and returns "" rather than throwing.
            if (!KeyData.Programa_registrado)
            {

                MessageBox.Show("El programa se encuentra en modo de evaluación y la exportación a excell está deshabilitada");
                return "";

            }

            try
            {
                string carpeta = "";
                // PRIMERO COMPRUEBO SI LA CARPETA TEMPORAL DEL USUARIO
                ErpVistaUsuarios usr = new ErpVistaUsuarios();
                usr.Query.Where(usr.Query.UsuarioId == UsuarioData.Id_Usuario);
                // If the user row is not found, carpeta stays "" and falls through to the default
                // Tmp folder below.
                if (usr.Query.Load())
                {
                    carpeta = usr.UsuarioCarpetaTemporal;
                }

                string tm = "\\Tmp";
                // The Tmp folder under the startup path is created up front because it is the
                // fallback for every case below.
                if (!System.IO.Directory.Exists(Application.StartupPath + tm))
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + tm);
                }
                // SI NO SE HA ESPECIFICADO NINGUNA CARPETA O NO EXISTE A SUSTITUIRLA POR LA PREDETERMINADA
                if (carpeta == null || carpeta.Trim() == "")
                {
                    carpeta = Application.StartupPath + tm;
                }
                else
                    carpeta = carpeta.Trim();



                // A configured folder that does not exist on this machine is replaced by the
                // default, so the export never targets a missing directory.
                if (!System.IO.Directory.Exists(carpeta))
                {
                    carpeta = Application.StartupPath + tm;
                }







                // Generated names join the current second and millisecond without padding; at 7 s
                // and 45 ms the file is "erp745.xls".
                string fichero = carpeta + "\\erp" + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString() + ".xls";
                // A caller-supplied name replaces the generated one and is used as given, so it
                // must include its own extension.
                if (nombre_archivo.Trim() != "") fichero = carpeta + "\\" + nombre_archivo;
                // Any file already at that path is deleted first, so a repeated name overwrites
                // the earlier export.
                if (System.IO.File.Exists(fichero))
                {
                    System.IO.File.Delete(fichero);
                }
                grid.ExportToXls(fichero);

                // A PlusCloud.cfg, or one suffixed with the current user id, sends the file to the
                // VirtualUI download instead of opening it locally; abre_excel is then ignored.
                if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".cfg"))
                {
                    Cybele.Thinfinity.VirtualUI vUI = new Cybele.Thinfinity.VirtualUI();
                    vUI.DownloadFile(fichero);
                }
                else if (abre_excel)
                {
                    System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                    myProcess.EnableRaisingEvents = false;
                    // explorer is started with the file path as argument, which opens the .xls
                    // with whatever program the system associates with it.
                    myProcess.StartInfo.FileName = "explorer";
                    myProcess.StartInfo.Arguments = fichero;
                    myProcess.Start();
                }

                // The full path is returned whether or not the file was opened, so callers can
                // reuse or attach it.
                return fichero;

            }
            catch
            {
                // Any exception in the try, from the user query to the file opening, is replaced
                // by this single message, and the original error is not kept.
                throw new Exception("No se ha podido generar el fichero Excel. Compruebe que tiene la versión de Microsoft Excel 2007 o posterior instalada");
            }

        }
        /// <summary>
        /// Exporta un informe en formato de rejilla tabla a excell
        /// </summary>
        public static string ExportaExcel(DevExpress.XtraTreeList.TreeList grid, bool expandir = false, string nombre_archivo = "",bool abre_excel=true, bool modo_basico=false)
        {
            // Unregistered copies stop here with a message and an empty path, before any folder or
            // grid options are touched.
            if (!KeyData.Programa_registrado)
            {

                MessageBox.Show("El programa se encuentra en modo de evaluación y la exportación a excell está deshabilitada");
                return "";

            }



            try
            {
                string carpeta = "";
                // PRIMERO COMPRUEBO SI LA CARPETA TEMPORAL DEL USUARIO
                ErpVistaUsuarios usr = new ErpVistaUsuarios();
                usr.Query.Where(usr.Query.UsuarioId == UsuarioData.Id_Usuario);
                if (usr.Query.Load())
                {
                    carpeta = usr.UsuarioCarpetaTemporal;
                }

                // Folder resolution matches the pivot export: user folder if set and present,
                // otherwise Tmp under the startup path, created if needed.
                string tm = "\\Tmp";
                if (!System.IO.Directory.Exists(Application.StartupPath + tm))
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + tm);
                }
                // SI NO SE HA ESPECIFICADO NINGUNA CARPETA O NO EXISTE A SUSTITUIRLA POR LA PREDETERMINADA
                if (carpeta == null || carpeta.Trim() == "")
                {
                    carpeta = Application.StartupPath + tm;
                }
                else
                    carpeta = carpeta.Trim();



                if (!System.IO.Directory.Exists(carpeta))
                {
                    carpeta = Application.StartupPath + tm;
                }



                string fichero = carpeta + "\\erp" + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString() + ".xls";
                if (nombre_archivo.Trim() != "") fichero = carpeta + "\\" + nombre_archivo;
                // These print options are set on the passed TreeList and not restored, so they
                // stay in effect for later printing or exporting of that control.
                grid.OptionsPrint.AutoWidth = false;
                // expandir decides whether collapsed nodes are exported too; with false, only the
                // nodes currently shown are written.
                grid.OptionsPrint.PrintAllNodes = expandir;
                // modo_basico removes tree buttons, lines, indent fill and images so the sheet
                // holds plain cell values.
                if (modo_basico)
                {
                    grid.OptionsPrint.PrintTreeButtons = false;
                    grid.OptionsPrint.PrintVertLines = false;
                    grid.OptionsPrint.PrintTree = false;
                    grid.OptionsPrint.PrintImages = false;
                    grid.OptionsPrint.PrintFilledTreeIndent = false;
                    grid.OptionsPrint.PrintHorzLines = false;
                      
                }
                // Columns are best-fitted before the export so the written widths follow the
                // content rather than the on-screen layout.
                grid.BestFitColumns();
                if (System.IO.File.Exists(fichero))
                {
                    System.IO.File.Delete(fichero);
                }
                grid.ExportToXls(fichero);



                // Delivery follows the same rule as the pivot export: the cloud config files take
                // priority over abre_excel.
                if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".cfg"))
                {
                    Cybele.Thinfinity.VirtualUI vUI = new Cybele.Thinfinity.VirtualUI();
                    vUI.DownloadFile(fichero);
                }
                else if (abre_excel)
                {
                    System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                    myProcess.EnableRaisingEvents = false;
                    myProcess.StartInfo.FileName = "explorer";
                    myProcess.StartInfo.Arguments = fichero;
                    myProcess.Start();
                }

                return fichero;
            }
            catch
            {
                // Every failure inside the try ends in this one message, whatever the real cause
                // was.
                throw new Exception("No se ha podido generar el fichero Excel. Compruebe que tiene la versión de Microsoft Excel 2007 o posterior instalada");
            }
            
        }

        /// <summary>
        /// Abre la ventana a maximizada si existe en tabla erp_mazimizacion
        /// </summary>
        /// <param name="formulario">Ventana a verificar</param>
        /// <param name="id_usuario">Usuario actual</param>
        public static void maximiza_ventana(Form formulario, int id_usuario)
        {
            ErpVistaMaximizacionCollection col = new ErpVistaMaximizacionCollection();
            // The match needs both the form's Name and the user id, so a maximize setting belongs
            // to one window for one user.
            col.Query.Where(col.Query.Ventana == formulario.Name & col.Query.Usuario == id_usuario);
            // With no matching row the window state is left as it is; the method never restores or
            // minimizes.
            if (col.Query.Load())
            {
                formulario.WindowState = FormWindowState.Maximized;
            }
        }
        /// <summary>
        /// Indica si la empresa tiene activado el salto de linea en los documentos
        /// </summary>
        /// <param name="id_empresa">Empresa a consultar</param>
        /// <returns></returns>
        public static bool es_salto_linea_doc(int id_empresa)
        {

            // The filter is built by joining the integer id into the text, so only an int value
            // ever reaches the condition.
            object salto = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS","empresa_salto_linea_doc","empresa_id="+id_empresa.ToString());

            bool valor;
            // Anything other than a bool, such as null or a database null, counts as false.
            if (salto is bool)
                valor = (bool)salto;
            else
                valor = false;

            return valor;

        }
        /// <summary>
        /// retorna en anetnoes descuentos anidados
        /// </summary>
        /// <returns></returns>
        public static decimal obtener_descuento_lineal(decimal descuento_lineal, decimal descuento_global)
        {
            // A global discount of 100 would make the divisor zero, so it returns 0 instead.
            if (descuento_global == 100)
                return 0;
            else
                return (descuento_lineal - descuento_global) / (1 - (descuento_global / 100));
            
        }
        /// <summary>
        /// Formatea una entrada de texto para mostrar numeros
        /// </summary>
        /// <param name="edit">Control de edicion</param>
        /// <returns></returns>
        public static void FormateoNumericoTextEdit(DevExpress.XtraEditors.TextEdit edit , int decimales, int tipo=0) {

            // tipo 0 gives plain numbers ("N2" for 2 decimals); any other value gives currency
            // ("C2"), using the current culture's symbol.
            if (tipo == 0)
            {
                edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                edit.Properties.DisplayFormat.FormatString = "N" + decimales.ToString();
                edit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                edit.Properties.EditFormat.FormatString = "N" + decimales.ToString();
                edit.Properties.Mask.EditMask = "N" + decimales.ToString();
                // UseMaskAsDisplayFormat makes the mask also govern the display text, so display,
                // edit and mask stay the same format.
                edit.Properties.Mask.UseMaskAsDisplayFormat = true;
                edit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            }
            else
            {
                edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                edit.Properties.DisplayFormat.FormatString = "C" + decimales.ToString();
                edit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                edit.Properties.EditFormat.FormatString = "C" + decimales.ToString();
                edit.Properties.Mask.EditMask = "C" + decimales.ToString();
                edit.Properties.Mask.UseMaskAsDisplayFormat = true;
                edit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                
            }

             // Right alignment is applied in both modes so figures line up by their last digit.
             edit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        }
        /// <summary>
        /// Actualiza los descuentos en anidado
        /// </summary>
        /// <param name="Id_Linea"></param>
        /// <param name="desc"></param>
        /// <param name="tipo"></param>
        /// <param name="destino"></param>
        public static void Actualizar_descuentos_anidados(int Id_Linea, string desc, int tipo, string destino = "")
        {
            // tipo chooses the line table: 0 ErpPedProvLineas, 2 ErpPedidoClienteLineas, 3
            // ErpPresupuestoLineas, 4 ErpAlbaranClienteLineas; any other value, such as 1, changes
            // nothing.
            switch (tipo)
            {
                case 0:

                    ErpPedProvLineas ord = new ErpPedProvLineas();
                    ErpProducto producto = new ErpProducto();

                    // An id with no matching line skips the update silently; nothing is created.
                    if (ord.LoadByPrimaryKey(Id_Linea))
                    {
                        ord.PPLineaDescAnidados = desc;
                        // Only the tipo 0 branch stores destino; the other branches ignore the
                        // argument.
                        ord.PPLineaDestinoArt = destino;

                        // The product is looked up by the line's article code; if no product
                        // matches, the web reference keeps its old value but the discounts are
                        // still saved.
                        producto.Query.Where(producto.Query.ProductoCodigo.Equal(ord.PPLineaCodArticulo));
                        if (producto.Query.Load())
                        {
                            ord.PPLineaReferenciaWeb = producto.ProductoReferenciaweb;
                        }
                        ord.Save();

                    }
                    ord = null;
                    producto = null;
                    break;

                case 4:

                    ErpAlbaranClienteLineas alb = new ErpAlbaranClienteLineas();
                    if (alb.LoadByPrimaryKey(Id_Linea))
                    {
                        alb.AlbCliLineaDescAnidados = desc;
                        alb.Save();
                    }
                    ord = null;
                    producto = null;
                    break;

                case 3:

                    ErpPresupuestoLineas pre = new ErpPresupuestoLineas();
                    if (pre.LoadByPrimaryKey(Id_Linea))
                    {
                        pre.PresLineaDescAnidados = desc;

                        pre.Save();
                    }
                    pre = null;
                    producto = null;
                    break;

                case 2:

                    ErpPedidoClienteLineas ped = new ErpPedidoClienteLineas();
                    if (ped.LoadByPrimaryKey(Id_Linea))
                    {
                        ped.PedCliLineaDescAnidados = desc;
                        ped.Save();
                    }
                    ped = null;
                    producto = null;
                    break;



            }
        }

        /// <summary>
        /// Obtiene el modo de la tarifa
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static TiendaNegocio.TarifasCN.ModoTarifa ObtenerModoTarifa(int index)
        {
            // Starts as Ambas so that any index other than 0 or 1, including negatives, returns
            // Ambas.
            TiendaNegocio.TarifasCN.ModoTarifa modo = TiendaNegocio.TarifasCN.ModoTarifa.Ambas;
            switch (index)
            {
                case 0:
                    modo = TiendaNegocio.TarifasCN.ModoTarifa.EsAlquiler;
                    break;
                case 1:
                    modo = TiendaNegocio.TarifasCN.ModoTarifa.EsUsoyConsumo;
                    break;
                case 2:
                    modo = TiendaNegocio.TarifasCN.ModoTarifa.Ambas;
                    break;



            }
            return modo;
        }

        /// <summary>
        /// Obitne los datos del menu actual de configuración de rejilla
        /// </summary>
        /// <param name="lista"></param>
        /// <param name="defecto"></param>
        /// <returns></returns>
        public static string[] Develve_Actuales(DevExpress.XtraBars.BarSubItem lista, ref int defecto)
        {
            // Same parsing as the ToolStripMenuItem overload, but over the bar item's links, one
            // array slot per link.
            String[] Arreglo = new String[lista.ItemLinks.Count];
            int contador = 0;
            // Each link must be a BarButtonItemLink, because the foreach casts it and any other
            // link type would throw.
            foreach (BarButtonItemLink lis in lista.ItemLinks)
            {

                string CADPATH = lis.Caption;

                // SI LA ENTRADA LLEVA UNA MARCA ENTRE PARENTESIS ES LA PREDETERMINADA

                int f = CADPATH.IndexOf("(");
                if (!(f == -1))
                {
                    int f2 = CADPATH.IndexOf(")");
                    // Removes " (…)" from the caption exactly as in the menu overload, and records
                    // that position as the default index.
                    Arreglo.SetValue((CADPATH.Remove(f - 1, f2 - f + 2)), contador);
                    defecto = contador;
                }
                else
                {
                    Arreglo.SetValue((CADPATH), contador);
                }
                contador++;
            }
            return Arreglo;
        }
        /// <summary>
        /// Guarda la configuracion de la rejilla en db
        /// </summary>
        /// <param name="ventana"></param>
        /// <param name="_rejilla"></param>
        /// <param name="lista"></param>
        /// <param name="Evento_Click"></param>
        /// <param name="coletilla"></param>
        public static void guardaRegilla(Form ventana, GridView _rejilla, System.Windows.Forms.ToolStripMenuItem lista, System.EventHandler Evento_Click, string coletilla = "")
        {
            int defecto = 0;
            // Develve_Actuales supplies the saved names and the marked default, which start off
            // the dialog's defecto.
            String[] Actuales = Develve_Actuales(lista, ref defecto);
            // The dialog returns the chosen name and rewrites defecto by reference; the branch
            // below depends on that value.
            string nombre = FrmGuardaConfRejilla.ShowDialogoGuarda("Seleccione el nombre a guardar :", Actuales, ref defecto);

            if (nombre != "")
            {
                // defecto 0 overwrites an existing entry found by name; any other value adds a new
                // entry.
                if (defecto == 0)
                {
                    TiendaDatos.ConfiguracionRejillaDS ds = new TiendaDatos.ConfiguracionRejillaDS();
                    System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                    // The layout is serialized into memory and copied to a byte array, which is
                    // stored as the configuration's content.
                    _rejilla.SaveLayoutToStream(memoryStream);
                    byte[] CONTENT = new byte[memoryStream.Length];
                    CONTENT = memoryStream.ToArray();
                    memoryStream.Close();
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA ta = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS ds2 = new TiendaDatos.UsuarioDS();
                    // The user row is loaded by login, and Rows[0] below assumes at least one
                    // match.
                    ta.FillByLogin(ds2.ERP_USUARIO, EmpresaData.Usuario);
                    // Configurations are loaded for the window name plus coletilla, the grid name
                    // and the user id, so one form can hold separate layouts per coletilla.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(ds, ventana.Name + coletilla, _rejilla.Name, ds2.ERP_USUARIO.Rows[0][ds2.ERP_USUARIO.usuario_idColumn].ToString());
                    int id_configuracion = -1;
                    // Only the first row with the chosen name is updated, because the loop breaks
                    // there; if none matches, no row changes and id_configuracion stays -1.
                    foreach (TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow config_rejilla in ds.ERP_CONFIGURACION_REJILLA.Rows)
                    {
                        if (config_rejilla.configuracion_rejilla_nombre == nombre)
                        {

                            config_rejilla.configuracion_rejilla_xml = CONTENT;
                            id_configuracion = config_rejilla.ID_CONFIGURACION;
                            // In this branch the default question is asked before the dataset is
                            // saved, so establecerDefecto acts on the still-unsaved rows.
                            if (System.Windows.Forms.MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                TiendaNegocio.ConfiguracionRejillaCN.establecerDefecto(ds, config_rejilla.ID_CONFIGURACION);
                            }
                            break;
                        }
                    }
                    // The dataset is written even when no name matched, in which case it holds no
                    // changes.
                    TiendaNegocio.ConfiguracionRejillaCN.guardarConfiguracion(ds);

                    BusinessObjects.ErpConfiguracionRejilla rejilla = new BusinessObjects.ErpConfiguracionRejilla();
                    // Row height is stored through a separate business object, and only when an
                    // existing entry was matched.
                    if (id_configuracion != -1 && rejilla.LoadByPrimaryKey(id_configuracion))
                    {
                        if (_rejilla != null)
                        {
                            rejilla.ConfiguracionRejillaRow = _rejilla.RowHeight;
                            rejilla.Save();
                        }
                    }


                }
                else
                {
                    TiendaDatos.ConfiguracionRejillaDS ds = new TiendaDatos.ConfiguracionRejillaDS();
                    System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                    _rejilla.SaveLayoutToStream(memoryStream);
                    byte[] CONTENT = new byte[memoryStream.Length];
                    CONTENT = memoryStream.ToArray();
                    memoryStream.Close();
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA ta = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS ds2 = new TiendaDatos.UsuarioDS();
                    ta.FillByLogin(ds2.ERP_USUARIO, EmpresaData.Usuario);
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(ds, ventana.Name + coletilla, _rejilla.Name, ds2.ERP_USUARIO.Rows[0][ds2.ERP_USUARIO.usuario_idColumn].ToString());
                    // The new entry always starts as not default; the question further down is the
                    // only way to make it default.
                    TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow configuracion = ds.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                    configuracion.configuracion_rejilla_defecto = false;
                    configuracion.configuracion_rejilla_nombre = nombre;
                    configuracion.configuracion_rejilla_rejilla = _rejilla.Name;
                    configuracion.configuracion_rejilla_usuario = ds2.ERP_USUARIO[0].usuario_id;
                    configuracion.configuracion_rejilla_ventana = ventana.Name + coletilla;
                    configuracion.configuracion_rejilla_xml = CONTENT;
                    ds.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(configuracion);
                    // The new row is saved before its ID_CONFIGURACION is read for the row-height
                    // update and the default setting.
                    TiendaNegocio.ConfiguracionRejillaCN.guardarConfiguracion(ds);

                    BusinessObjects.ErpConfiguracionRejilla rejilla = new BusinessObjects.ErpConfiguracionRejilla();
                    if (rejilla.LoadByPrimaryKey(configuracion.ID_CONFIGURACION))
                    {
                        if (_rejilla != null)
                        {
                            rejilla.ConfiguracionRejillaRow = _rejilla.RowHeight;
                            rejilla.Save();
                        }
                    }

                    // In this branch the default question comes after saving, so the new row
                    // already went through guardarConfiguracion.
                    if (System.Windows.Forms.MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        TiendaNegocio.ConfiguracionRejillaCN.establecerDefecto(ds, configuracion.ID_CONFIGURACION);
                    }

                    // Only the new-entry branch calls rellenaListaConfiguraciones, passing
                    // Evento_Click and coletilla on.
                    rellenaListaConfiguraciones(ventana, _rejilla, lista, Evento_Click, coletilla);
                }
            }
            else
            {
                // An empty name from the dialog saves nothing and only shows this message.
                System.Windows.Forms.MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// TreeList version of guardaRegilla: same name dialog and the same overwrite-or-add
        /// branches, but keyed on the window name alone, with no coletilla and no row-height step.
        /// </summary>
        public static void guardaRegilla(Form ventana, DevExpress.XtraTreeList.TreeList _rejilla, System.Windows.Forms.ToolStripMenuItem lista, System.EventHandler Evento_Click)
        {
            int defecto = 0;
            String[] Actuales = Develve_Actuales(lista, ref defecto);
            string nombre = FrmGuardaConfRejilla.ShowDialogoGuarda("Seleccione el nombre a guardar :", Actuales, ref defecto);

            if (nombre != "")
            {
                if (defecto == 0)
                {
                    TiendaDatos.ConfiguracionRejillaDS ds = new TiendaDatos.ConfiguracionRejillaDS();
                    System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                    _rejilla.SaveLayoutToStream(memoryStream);
                    byte[] CONTENT = new byte[memoryStream.Length];
                    CONTENT = memoryStream.ToArray();
                    memoryStream.Close();
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA ta = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS ds2 = new TiendaDatos.UsuarioDS();
                    ta.FillByLogin(ds2.ERP_USUARIO, EmpresaData.Usuario);
                    // Configurations are looked up by window name, grid name and user id only, so
                    // a TreeList cannot keep separate layouts per coletilla.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(ds, ventana.Name, _rejilla.Name, ds2.ERP_USUARIO.Rows[0][ds2.ERP_USUARIO.usuario_idColumn].ToString());
                    // As in the GridView overload, only the first matching name is overwritten,
                    // and the default question comes before saving.
                    foreach (TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow config_rejilla in ds.ERP_CONFIGURACION_REJILLA.Rows)
                    {
                        if (config_rejilla.configuracion_rejilla_nombre == nombre)
                        {

                            config_rejilla.configuracion_rejilla_xml = CONTENT;
                            if (System.Windows.Forms.MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                TiendaNegocio.ConfiguracionRejillaCN.establecerDefecto(ds, config_rejilla.ID_CONFIGURACION);
                            }
                            break;
                        }
                    }
                    TiendaNegocio.ConfiguracionRejillaCN.guardarConfiguracion(ds);
                }
                else
                {
                    TiendaDatos.ConfiguracionRejillaDS ds = new TiendaDatos.ConfiguracionRejillaDS();
                    System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                    _rejilla.SaveLayoutToStream(memoryStream);
                    byte[] CONTENT = new byte[memoryStream.Length];
                    CONTENT = memoryStream.ToArray();
                    memoryStream.Close();
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA ta = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS ds2 = new TiendaDatos.UsuarioDS();
                    ta.FillByLogin(ds2.ERP_USUARIO, EmpresaData.Usuario);
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(ds, ventana.Name, _rejilla.Name, ds2.ERP_USUARIO.Rows[0][ds2.ERP_USUARIO.usuario_idColumn].ToString());
                    TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow configuracion = ds.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                    // The new TreeList entry is stored as not default until the user confirms
                    // below, after the dataset has been saved.
                    configuracion.configuracion_rejilla_defecto = false;
                    configuracion.configuracion_rejilla_nombre = nombre;
                    configuracion.configuracion_rejilla_rejilla = _rejilla.Name;
                    configuracion.configuracion_rejilla_usuario = ds2.ERP_USUARIO[0].usuario_id;
                    configuracion.configuracion_rejilla_ventana = ventana.Name;
                    configuracion.configuracion_rejilla_xml = CONTENT;
                    ds.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(configuracion);
                    TiendaNegocio.ConfiguracionRejillaCN.guardarConfiguracion(ds);

                    if (System.Windows.Forms.MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        TiendaNegocio.ConfiguracionRejillaCN.establecerDefecto(ds, configuracion.ID_CONFIGURACION);
                    }

                    // The list is rebuilt only after a new entry is added, not after an existing
                    // one is overwritten.
                    rellenaListaConfiguraciones(ventana, _rejilla, lista, Evento_Click);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


    }
}
