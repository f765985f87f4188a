using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using TiendaDatos;
using TiendaNegocio;
using System.Globalization;
using System.Threading;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using System.Reflection;
using System.Collections;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.Genericas
{
    internal static partial class Funciones_Estandar
    {
        
        // Funciones para guardar y configurar rejilla

        /// <summary>
        /// Guarda la rejilla con el nombre asginado que se proporciona en el cuadro de diálogo
        /// </summary>
        /// <param name="ventana">Formulario donde se encuentra la rejilla</param>
        /// <param name="_rejilla">Rejilla de el formualrio</param>
        /// <param name="lista">Control BarSubItem donde se encuentran las opciones de configuracion (Control de la aplicación)</param>
        /// <param name="Evento_Click">Evento_Click que será asignado a la lista de configuraciones</param>
        public static void guardaRegilla(Form ventana, DevExpress.XtraGrid.Views.Grid.GridView _rejilla, DevExpress.XtraBars.BarSubItem lista, EventHandler Evento_Click)
        {

            //Se obtiene el nombre de las configuraciones existentes para evitar repetidos
            int no_existe = 0;
            // no_existe is filled by reference here and may be changed again by the dialog. A
            // value of 0 means the chosen name already exists, so the layout is updated instead of
            // added.
            string[] actuales = Develve_Actuales(lista,ref no_existe);

            string nombre_guarda = FrmGuardaConfRejilla.ShowDialogoGuarda("Seleccione el nombre a guardar :", actuales, ref no_existe);
            
            if (nombre_guarda != "")
            {
                // Update path: the stored layout bytes of the row with the same name are replaced,
                // and the row ID is kept.
                if (no_existe == 0)
                {
                    //Actualizamos el contenido de configuración  en ese caso.

                    ConfiguracionRejillaDS ConfiguraRejilla = new ConfiguracionRejillaDS();

                    // The layout is serialized to memory and stored as a byte array in the
                    // configuration row.
                    MemoryStream reg = new MemoryStream();
                    _rejilla.SaveLayoutToStream(reg);
                    byte[] tema = new byte[reg.Length];

                    tema = reg.ToArray();

                    reg.Close();

                    UsuarioDSTableAdapters.UsuarioDA tabladatos_usuario = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS ds_usuario = new UsuarioDS();
                    // The user row is looked up by the current login. Rows[0] below assumes the
                    // login exists. If it does not, the exception escapes from this method.
                    tabladatos_usuario.FillByLogin(ds_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    // Configurations are keyed by form name, grid name and user id, so the same
                    // grid on another form or for another user is kept separate.
                    ConfiguracionRejillaCN.ObtenerConfiguraciones(ConfiguraRejilla, ventana.Name, _rejilla.Name, ds_usuario.ERP_USUARIO.Rows[0][ds_usuario.ERP_USUARIO.usuario_idColumn].ToString());

                    foreach (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow fil in ConfiguraRejilla.ERP_CONFIGURACION_REJILLA)
                    {
                        if (fil.configuracion_rejilla_nombre == nombre_guarda)
                        {
                            fil.configuracion_rejilla_xml = tema;

                            // The default flag is set before saving here, so a single save writes
                            // both the new layout and the default choice.
                            if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                ConfiguracionRejillaCN.establecerDefecto(ConfiguraRejilla, fil.ID_CONFIGURACION);
                            }
                            break;
                        }
                    }
                    
                    // This saves even when no row matched the name, in which case nothing changes.
                    ConfiguracionRejillaCN.guardarConfiguracion(ConfiguraRejilla);
                }
                else
                {
                    //Nueva configuración
                    ConfiguracionRejillaDS ConfiguraRejilla = new ConfiguracionRejillaDS();

                    MemoryStream reg = new MemoryStream();
                    _rejilla.SaveLayoutToStream(reg);
                    byte[] tema = new byte[reg.Length];

                    tema = reg.ToArray();

                    reg.Close();

                    UsuarioDSTableAdapters.UsuarioDA tabladatos_usuario = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS ds_usuario = new UsuarioDS();
                    tabladatos_usuario.FillByLogin(ds_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaCN.ObtenerConfiguraciones(ConfiguraRejilla, ventana.Name, _rejilla.Name, ds_usuario.ERP_USUARIO.Rows[0][ds_usuario.ERP_USUARIO.usuario_idColumn].ToString());
                    
                    ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow fil = ConfiguraRejilla.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();

                    fil.configuracion_rejilla_defecto = false;
                    fil.configuracion_rejilla_nombre = nombre_guarda;
                    fil.configuracion_rejilla_rejilla = _rejilla.Name;
                    fil.configuracion_rejilla_usuario = ds_usuario.ERP_USUARIO[0].usuario_id;
                    fil.configuracion_rejilla_ventana = ventana.Name;
                    fil.configuracion_rejilla_xml = tema;

                    // The new row is added and saved first. It is only marked as default after
                    // that save.
                    ConfiguraRejilla.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(fil);
                    ConfiguracionRejillaCN.guardarConfiguracion(ConfiguraRejilla);

                    if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ConfiguracionRejillaCN.establecerDefecto(ConfiguraRejilla, fil.ID_CONFIGURACION);
                    }

                    // The menu is rebuilt only for a new entry, since an update does not change
                    // the names shown.
                    rellenaListaConfiguraciones(ventana, _rejilla, lista, Evento_Click);
                }

            }
            else {
                // An empty name from the dialog cancels the save and nothing is written.
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        /// <summary>
        /// Guarda la rejilla con el nombre asginado que se proporciona en el cuadro de diálogo
        /// </summary>
        /// <param name="ventana">Formulario donde se encuentra la rejilla</param>
        /// <param name="_rejilla">Rejilla de el formualrio</param>
        /// <param name="lista">Control ToolStripMenuItem donde se encuentran las opciones de configuracion (Control de la aplicación)</param>
        /// <param name="Evento_Click">Evento_Click que será asignado a la lista de configuraciones</param>
        public static void guardaRegilla_Pivot(Form ventana, DevExpress.XtraPivotGrid.PivotGridControl _rejilla, ToolStripMenuItem lista, EventHandler Evento_Click)
        {

            //Se obtiene el nombre de las configuraciones existentes para evitar repetidos
            int no_existe = 0;
            string[] actuales = Develve_Actuales(lista, ref no_existe);

            string nombre_guarda = FrmGuardaConfRejilla.ShowDialogoGuarda("Seleccione el nombre a guardar :", actuales,ref no_existe);

            if (nombre_guarda != "")
            {
                // no_existe equal to 0 means the name already exists, the same as in the grid
                // version. The stored pivot layout is overwritten.
                if (no_existe == 0)
                {
                    //Actualizamos el contenido de configuración  en ese caso.

                    ConfiguracionRejillaDS ConfiguraRejilla = new ConfiguracionRejillaDS();

                    MemoryStream reg = new MemoryStream();
                    _rejilla.SaveLayoutToStream(reg);
                    byte[] tema = new byte[reg.Length];

                    tema = reg.ToArray();

                    reg.Close();

                    UsuarioDSTableAdapters.UsuarioDA tabladatos_usuario = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS ds_usuario = new UsuarioDS();
                    tabladatos_usuario.FillByLogin(ds_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaCN.ObtenerConfiguraciones(ConfiguraRejilla, ventana.Name, _rejilla.Name, ds_usuario.ERP_USUARIO.Rows[0][ds_usuario.ERP_USUARIO.usuario_idColumn].ToString());

                    foreach (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow fil in ConfiguraRejilla.ERP_CONFIGURACION_REJILLA)
                    {
                        if (fil.configuracion_rejilla_nombre == nombre_guarda)
                        {
                            fil.configuracion_rejilla_xml = tema;

                            if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                ConfiguracionRejillaCN.establecerDefecto(ConfiguraRejilla, fil.ID_CONFIGURACION);
                            }
                            break;
                        }
                    }

                    ConfiguracionRejillaCN.guardarConfiguracion(ConfiguraRejilla);
                }
                else
                {
                    //Nueva configuración
                    ConfiguracionRejillaDS ConfiguraRejilla = new ConfiguracionRejillaDS();

                    MemoryStream reg = new MemoryStream();
                    _rejilla.SaveLayoutToStream(reg);
                    byte[] tema = new byte[reg.Length];

                    tema = reg.ToArray();

                    reg.Close();

                    UsuarioDSTableAdapters.UsuarioDA tabladatos_usuario = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS ds_usuario = new UsuarioDS();
                    tabladatos_usuario.FillByLogin(ds_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaCN.ObtenerConfiguraciones(ConfiguraRejilla, ventana.Name, _rejilla.Name, ds_usuario.ERP_USUARIO.Rows[0][ds_usuario.ERP_USUARIO.usuario_idColumn].ToString());

                    ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow fil = ConfiguraRejilla.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();

                    fil.configuracion_rejilla_defecto = false;
                    fil.configuracion_rejilla_nombre = nombre_guarda;
                    fil.configuracion_rejilla_rejilla = _rejilla.Name;
                    fil.configuracion_rejilla_usuario = ds_usuario.ERP_USUARIO[0].usuario_id;
                    fil.configuracion_rejilla_ventana = ventana.Name;
                    fil.configuracion_rejilla_xml = tema;

                    ConfiguraRejilla.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(fil);
                    ConfiguracionRejillaCN.guardarConfiguracion(ConfiguraRejilla);

                    if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ConfiguracionRejillaCN.establecerDefecto(ConfiguraRejilla, fil.ID_CONFIGURACION);
                    }

                    rellenaListaConfiguraciones_Pivot(ventana, _rejilla, lista, Evento_Click);
                }

            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        /// <summary>
        /// Remplena la lista de configuraciones existente para el control y ventana
        /// </summary>
        /// <param name="ventana">Ventana donde se encuentra la rejilla</param>
        /// <param name="_rejilla">Rejilla de la ventana</param>
        /// <param name="lista">Control ToolStripMenuItem asociado a la rejilla donde se encuentra el listado</param>
        /// <param name="evento">Evento a asignar a los items cargados en el control ToolStripMenuItem</param>
        public static void rellenaListaConfiguraciones(Form ventana, DevExpress.XtraGrid.Views.Grid.GridView _rejilla, ToolStripMenuItem lista, EventHandler evento,string coletilla="")
        {
            // The menu is cleared before loading, so repeated calls do not duplicate entries. If
            // loading fails, the menu is left empty.
            lista.DropDownItems.Clear();

            try
            {
                UsuarioDSTableAdapters.UsuarioDA tabladatos_usuario = new UsuarioDSTableAdapters.UsuarioDA();
                UsuarioDS ds_usuario = new UsuarioDS();
                tabladatos_usuario.FillByLogin(ds_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                //Obtenemos las configuraciones existentes
                ConfiguracionRejillaDS ConfigTabla = new ConfiguracionRejillaDS();

                // coletilla is appended to the form name, so one form can keep separate sets of
                // configurations for the same grid.
                ConfiguracionRejillaCN.ObtenerConfiguraciones(ConfigTabla, ventana.Name+coletilla, _rejilla.Name, ds_usuario.ERP_USUARIO.Rows[0][ds_usuario.ERP_USUARIO.usuario_idColumn].ToString());

                //Añadimos una a una las configuraciones a la lista
                foreach (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow fila in ConfigTabla.ERP_CONFIGURACION_REJILLA)
                {
                    ToolStripItem opcion;
                    if (fila.configuracion_rejilla_defecto)
                    {
                        // The default configuration is the only checked item. cargarCondefecto
                        // uses that check to find it.
                        opcion = lista.DropDownItems.Add(fila.configuracion_rejilla_nombre + " ( Predeterminada )");
                        ((ToolStripMenuItem)opcion).Checked = true;
                    }
                    else
                    {
                        opcion = lista.DropDownItems.Add(fila.configuracion_rejilla_nombre);
                    }
                    // The handler reads the configuration ID from the Tag as a string.
                    opcion.Tag = fila.ID_CONFIGURACION.ToString();

                    opcion.Click += new EventHandler(evento);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Remplena la lista de configuraciones existente para el control y ventana
        /// </summary>
        /// <param name="ventana">Ventana donde se encuentra la rejilla</param>
        /// <param name="_rejilla">Rejilla de la ventana</param>
        /// <param name="lista">Control ToolStripMenuItem asociado a la rejilla donde se encuentra el listado</param>
        /// <param name="evento">Evento a asignar a los items cargados en el control ToolStripMenuItem</param>
        public static void rellenaListaConfiguraciones(Form ventana, DevExpress.XtraTreeList.TreeList _rejilla, ToolStripMenuItem lista, EventHandler evento)
        {
            // The menu is cleared before loading. Any failure, including a missing user row,
            // leaves it empty without an error.
            lista.DropDownItems.Clear();

            try
            {
                UsuarioDSTableAdapters.UsuarioDA tabladatos_usuario = new UsuarioDSTableAdapters.UsuarioDA();
                UsuarioDS ds_usuario = new UsuarioDS();
                tabladatos_usuario.FillByLogin(ds_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                //Obtenemos las configuraciones existentes
                ConfiguracionRejillaDS ConfigTabla = new ConfiguracionRejillaDS();

                ConfiguracionRejillaCN.ObtenerConfiguraciones(ConfigTabla, ventana.Name, _rejilla.Name, ds_usuario.ERP_USUARIO.Rows[0][ds_usuario.ERP_USUARIO.usuario_idColumn].ToString());

                //Añadimos una a una las configuraciones a la lista
                foreach (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow fila in ConfigTabla.ERP_CONFIGURACION_REJILLA)
                {
                    ToolStripItem opcion;
                    if (fila.configuracion_rejilla_defecto)
                    {
                        opcion = lista.DropDownItems.Add(fila.configuracion_rejilla_nombre + " ( Predeterminada )");
                        ((ToolStripMenuItem)opcion).Checked = true;
                    }
                    else
                    {
                        opcion = lista.DropDownItems.Add(fila.configuracion_rejilla_nombre);
                    }
                    opcion.Tag = fila.ID_CONFIGURACION.ToString();

                    opcion.Click += new EventHandler(evento);
                }
            }
            catch
            {
            }
        }



        // Funciones para trasladar selección a lista de hijos.
        public static void obtener_hijos_grid(int[] seleccion, ref GridView gridview1, ref List<int> hijos)
        {
            // Selected group rows are expanded to all the data rows beneath them. Data rows are
            // added directly. A row handle is never added twice.
            for (int i = 0; i < seleccion.Length; i++)
            {
                if (gridview1.IsGroupRow(seleccion[i]))
                {
                    // Nested groups are handled by the recursion in hijos_grid.
                    hijos_grid(ref hijos, seleccion[i], ref gridview1);
                }
                else
                {
                    if (!hijos.Contains(seleccion[i]))
                    {
                        hijos.Add(seleccion[i]);
                    }
                }
            }
            
        }
        /// <summary>
        /// Returns the selected handle unchanged when it is already a data row. Otherwise it gives
        /// the first data row under the group.
        /// </summary>
        public static void obtener_primer_hijo_grid(int seleccionado, ref GridView gridview1, ref int primer_hijo)
        {
            primer_hijo = seleccionado;
            hijo_grid(ref primer_hijo, ref gridview1);
        }
        public static void hijos_grid(ref List<int> hijos, int elemento, ref GridView gridview1)
        {
            if (!gridview1.IsGroupRow(elemento))
            {
                if (!hijos.Contains(elemento))
                {
                    hijos.Add(elemento);
                }
                
            }
            else
            {
                // GetChildRowCount counts the direct children only. Deeper levels are reached by
                // recursing on each child.
                int numero_hijos = gridview1.GetChildRowCount(elemento);

                for (int i = 0; i < numero_hijos; i++)
                {

                    int hijo = gridview1.GetChildRowHandle(elemento, i);
                    hijos_grid(ref hijos, hijo, ref gridview1);
                }
            }
        }
        public static void hijo_grid(ref int elemento, ref GridView gridview1)
        {
            // This follows the first child down through each group level until it reaches a data
            // row.
            if (gridview1.IsGroupRow(elemento))
            {
                int hijo = gridview1.GetChildRowHandle(elemento, 0);
                elemento = hijo;
                hijo_grid(ref elemento, ref gridview1);
            }
            

        }
        /// <summary>
        /// Remplena la lista de configuraciones existente para el control y ventana
        /// </summary>
        /// <param name="ventana">Ventana donde se encuentra la rejilla</param>
        /// <param name="_rejilla">Rejilla de la ventana</param>
        /// <param name="lista">Control ToolStripMenuItem asociado a la rejilla donde se encuentra el listado</param>
        /// <param name="evento">Evento a asignar a los items cargados en el control ToolStripMenuItem</param>

        public static void rellenaListaConfiguraciones_Pivot(Form ventana, DevExpress.XtraPivotGrid.PivotGridControl _rejilla, ToolStripMenuItem lista, EventHandler evento)
        {
            // The same rules apply as for the grid menu: cleared first, failures leave it empty.
            lista.DropDownItems.Clear();

            try
            {
                UsuarioDSTableAdapters.UsuarioDA tabladatos_usuario = new UsuarioDSTableAdapters.UsuarioDA();
                UsuarioDS ds_usuario = new UsuarioDS();
                tabladatos_usuario.FillByLogin(ds_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                //Obtenemos las configuraciones existentes
                ConfiguracionRejillaDS ConfigTabla = new ConfiguracionRejillaDS();

                ConfiguracionRejillaCN.ObtenerConfiguraciones(ConfigTabla, ventana.Name, _rejilla.Name, ds_usuario.ERP_USUARIO.Rows[0][ds_usuario.ERP_USUARIO.usuario_idColumn].ToString());

                //Añadimos una a una las configuraciones a la lista
                foreach (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow fila in ConfigTabla.ERP_CONFIGURACION_REJILLA)
                {
                    ToolStripItem opcion;
                    if (fila.configuracion_rejilla_defecto)
                    {
                        opcion = lista.DropDownItems.Add(fila.configuracion_rejilla_nombre + " ( Predeterminada )");
                        ((ToolStripMenuItem)opcion).Checked = true;
                    }
                    else
                    {
                        opcion = lista.DropDownItems.Add(fila.configuracion_rejilla_nombre);
                    }
                    opcion.Tag = fila.ID_CONFIGURACION.ToString();

                    opcion.Click += new EventHandler(evento);
                }
            }
            catch
            {
            }
        }

        public static void rellenaListaConfiguraciones(Form ventana, DevExpress.XtraGrid.Views.Grid.GridView _rejilla, BarSubItem lista, System.EventHandler evento)
        {
            // Existing links are removed first, so refreshing does not add the entries twice.
            lista.ClearLinks();

            try
            {
                UsuarioDSTableAdapters.UsuarioDA tabladatos_usuario = new UsuarioDSTableAdapters.UsuarioDA();
                UsuarioDS ds_usuario = new UsuarioDS();
                tabladatos_usuario.FillByLogin(ds_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                //Obtenemos las configuraciones existentes
                ConfiguracionRejillaDS ConfigTabla = new ConfiguracionRejillaDS();

                ConfiguracionRejillaCN.ObtenerConfiguraciones(ConfigTabla, ventana.Name, _rejilla.Name, ds_usuario.ERP_USUARIO.Rows[0][ds_usuario.ERP_USUARIO.usuario_idColumn].ToString());

                //Añadimos una a una las configuraciones a la lista
                foreach (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow fila in ConfigTabla.ERP_CONFIGURACION_REJILLA)
                {
                    BarButtonItem opcion = new BarButtonItem();
                    if (fila.configuracion_rejilla_defecto)
                    {
                        opcion.Caption = fila.configuracion_rejilla_nombre + " ( Predeterminada )";
                        opcion.Tag = 255;
                        lista.AddItem(opcion);

                    }
                    else
                    {
                        opcion.Caption = fila.configuracion_rejilla_nombre;
                        opcion.Tag = 0;
                        lista.AddItem(opcion);
                    }
                    opcion.Tag = fila.ID_CONFIGURACION.ToString();

                    // The System.EventHandler is wrapped as an ItemClickEventHandler, so the same
                    // click handler serves both menu types.
                    opcion.ItemClick += new ItemClickEventHandler(evento);
                }
            }
            catch
            {
            }

        }

        //Elimina el permiso de columna administrador :

        /// <summary>
        /// Impide mostrar las columnas reservadas al administrador
        /// </summary>
        public static void Evento_Cambio_posicion_Columna(object sender, EventArgs e)
        {
            // The handler expects a GridColumn as sender. Columns tagged "ADMIN" are hidden again
            // as soon as they become visible.
            GridColumn columna = (GridColumn)sender;
            if (Equals(columna.Tag, "ADMIN"))
            {
                if (columna.Visible)
                {
                    MessageBox.Show("No tiene permiso para incluir esta columna");
                    columna.Visible = false;
                }
            }
        }
        

        /// <summary>
        /// Ejecuta una función ocn un mensaje de tarea funcionando al principio y de tarea acabada al final
        /// </summary>
        /// <param name="mensaje">texto informativo a mostrar, par tarea terminada se mostrará mensaje diferenciado</param>
        /// <param name="funcion">parametro pasadao por referencia que rellena la rejilla actual</param>
        /// <param name="pregunta">pregunta previa</param>
        /// <param name="mostrar_mensaje_finalizado">mostrar mensaje de proceso finalizado</param>
        public static void Ejecuta_Funcion_Con_Carga(string mensaje, Funcion funcion, string pregunta = "",bool mostrar_mensaje_finalizado=true)
        {
            if (pregunta != "")
            {
                // Answering No skips both the progress window and funcion entirely.
                if (mbox.msgbox(pregunta, "", MessageBoxButtons.YesNo,MessageBoxIcon.Question,false) == DialogResult.No)
                {
                    return;
                }
            }
            // When this config file exists, no progress window is shown and exceptions from
            // funcion are not caught here, so they reach the caller.
            if (!existe_cfg("Nomensajedecarga.cfg"))
            {
                //Mostramos la barra de progreso en un hilo aparte
                HiloNuevoCN _hiloNuevoCN = new HiloNuevoCN();

                // The progress window is created on its own thread so it keeps repainting while
                // funcion blocks this thread.
                _hiloNuevoCN.HiloDeCarga(() => new frmBarraProgreso(mensaje));

                try
                {
                    //Realizamos la carga desde los datos
                    funcion();

                    //Se elimina el mensaje al retirar el control de la barra.
                    _hiloNuevoCN.FinalizarHilo(5000);

                    // The progress window is closed before the finished message, so the two are
                    // never on screen together. A failure showing the message is ignored so it
                    // cannot be reported as a task error.
                    try
                    {
                        if (mostrar_mensaje_finalizado) mbox.msgbox("Proceso Finalizado", false);
                    }
                    catch { }
                }
                catch (Exception ex)
                {
                    // The window is also closed on failure, before the error box, so the error is
                    // never shown while the progress window is still open.
                    _hiloNuevoCN.FinalizarHilo(5000);
                    MessageBox.Show("error inexperado,"+ex.Message);
                }
            }
            else
                funcion();
        }
        /// <summary>
        /// Lanza el evento especificado a partir de la opción marcada por defecto de la rejilla
        /// </summary>
        /// <param name="lista">Lista de configuraciones</param>
        /// <param name="evento">Evento que mostrará los resultados de la lista</param>
        public static void cargarCondefecto(ToolStripMenuItem lista, System.EventHandler evento)
        {
            // Every checked item fires the event. Only the default one is checked when the menu
            // comes from rellenaListaConfiguraciones.
            foreach (ToolStripMenuItem tool in lista.DropDownItems)
            {
                if (tool.Checked)
                {
                    evento((object)tool, new EventArgs());
                }

            }
        }
        /// <summary>
        /// Lanza el evento especificado a partir de la opción marcada por defecto de la rejilla
        /// </summary>
        /// <param name="lista">Lista de configuraciones</param>
        /// <param name="evento">Evento que mostrará los resultados de la lista</param>
        public static void cargarCondefecto(BarSubItem lista, EventHandler evento)
        {
            foreach (BarButtonItem but in lista.Links)
            {
                if ((int)but.Tag==255 )
                {
                    evento((object)but, new EventArgs());
                }

            }
        }
        /// <summary>
        /// Devuelve el id del producto si lo tiene
        /// </summary>
        /// <param name="articulo">Código del articulo</param>
        /// <returns>-1 si el producto no es con desglose, su id en caso contrario</returns>
        public static int Articulo_Con_desglose(string articulo)
        {
            // Returns the product id only when the product exists, its breakdown flag is set and
            // at least one breakdown row exists for it. Otherwise it returns -1.
            int retorno = -1;
            ErpProducto cue = new ErpProducto();
            ErpProductoDesgloseCollection desgloses = new ErpProductoDesgloseCollection();


            cue.Query.Where(cue.Query.ProductoCodigo.Equal(articulo));
            if (cue.Query.Load())
            {
                // A null breakdown flag counts as false.
                if (cue.ProductoConDesglose.GetValueOrDefault())
                {
                    desgloses.Query.Where(desgloses.Query.ProductoId.Equal(cue.ProductoId));

                    if (desgloses.Query.Load())
                    {
                        retorno = cue.ProductoId.Value;
                    }

                }

            }
            return retorno;
        }
        /// <summary>
        /// Takes the first class in the assembly whose full name ends with "." plus the name. A
        /// null args uses the parameterless constructor. Returns null for a null assembly, an empty
        /// name, no match, or any exception during type loading or construction.
        /// </summary>
        private static object GetClassInstance(Assembly assembly, string className, object args)
        {
            object o = null;

            // Without this guard, a null assembly would fail inside GetTypes. The early return and
            // the catch give the same null result.
            if (assembly == null || String.IsNullOrEmpty(className)) return null;

            try
            {
                foreach (Type type in assembly.GetTypes())
                {
                    if (type.IsClass && type.FullName.EndsWith("." + className))
                    {
                        if (args == null)
                        {
                            o = Activator.CreateInstance(type);
                        }
                        else
                            o = Activator.CreateInstance(type, args);

                        break;
                    }
                }
            }
            catch (Exception)
            {
                o = null;
            }

            return o;
        }
        /// <summary>
        /// Devuelve la SQL actual de una query enn ejecución
        /// </summary>
        /// <param name="qry">consulta a tratar</param>
        /// <returns>Sql parseado por EntitySpaces</returns>
        public static string Dame_SQL(EntitySpaces.Interfaces.esDynamicQuery qry)
        {
            Assembly asm;
            esDataRequest request = new esDataRequest();

            object[] pms = new object[] { request };
            string sql = string.Empty;

            string builder = "QueryBuilder";

            //tipo de saral de query
            try
            {
                // PopulateRequest is a non-public instance member of the query, so it is reached
                // by reflection. It fills the esDataRequest passed in pms, and the SQL can only be
                // built after this step.
                qry.GetType().InvokeMember("PopulateRequest",
                                                        BindingFlags.NonPublic |
                                                        BindingFlags.Instance |
                                                        BindingFlags.InvokeMethod,
                                                        null,
                                                        qry,
                                                        pms);

                string aux = qry.es.Connection.ProviderSignature.DataProviderName;

                // SELECT 
                pms = new object[] { qry, new SqlCommand(), 1 };

                // The provider assembly is loaded by the name the connection reports, so the
                // builder used always matches the provider actually configured for this query.
                asm = Assembly.Load(aux);
                // This takes the first class in that assembly whose full name ends in
                // ".QueryBuilder". If none is found, aux2 is null and the next call throws, which
                // the catch turns into a null result.
                object aux2 = GetClassInstance(asm, builder, null);
                // BuildQuery is static and non-public. It takes the query, a fresh SqlCommand and
                // the value 1, in that order. Any reflection or build failure makes the method
                // return null rather than throw, so callers must check for null.
                sql = aux2.GetType().InvokeMember("BuildQuery",
                                                                BindingFlags.NonPublic |
                                                                BindingFlags.Static |
                                                                BindingFlags.InvokeMethod,
                                                                null,
                                                                aux2,
                                                                pms).ToString();

            }
            catch
            {
                sql = null;
            }



            return sql;
        }
        /// <summary>
        /// Devuelve la lista de parámetros que tiene una SQL que puede ser la proporcionada po EntieSpaces
        /// </summary>
        /// <param name="consulta">Select</param>
        /// <returns>Listado de parámetros</returns>
        /// 
        public static ArrayList Devuelve_parametros_Consulta(string consulta)
        {
            // This is empty when the text has no '@'.
            ArrayList todos = new ArrayList();

            int y;
            int z;

            // Each pass cuts the text to start at the next '@' and takes everything up to the
            // following space as one parameter. The rest of the text, starting at that space, is
            // scanned on the next pass. The loop ends when no '@' is left. Example: "WHERE a = @p1
            // AND b = @p2" gives ["@p1", "@p2"].
            do
            {
                //Buscamos acumular 1 a 1 los parámetros

                y = consulta.IndexOf('@');
                if (y != -1)
                {
                    consulta = consulta.Substring(y);
                    z = consulta.IndexOf(' ');
                    // A parameter at the very end of the text has no trailing space, so the whole
                    // remainder is taken and the text is emptied to end the loop.
                    if (z != -1)
                    {
                        // Duplicates are skipped, so a parameter used several times appears once,
                        // in order of first appearance.
                        if (!todos.Contains(consulta.Substring(0, z))) todos.Add(consulta.Substring(0, z));
                        consulta = consulta.Substring(z);
                    }
                    else
                    {
                        if (!todos.Contains(consulta)) todos.Add(consulta);
                        consulta = "";
                    }
                }
            }
            while (y != -1);

            return todos;
        }

        /// <summary>
        /// Parsea el parámetro entregado convirtiendolo en algo representable al usuario
        /// </summary>
        /// <param name="parametro">Parametro en formato base de datos</param>
        /// <returns>String parseado para ser presentado al usuario</returns>
        public static string parametro_vista_usuario(string parametro)
        {
            // Example: "@fecha_desde" becomes "Fecha Desde:". The title casing follows the current
            // culture.
            string parseado = parametro;
            parseado = parseado.Replace("@", "");
            parseado = parseado.Replace("_", " ");
            parseado = parseado.Replace("-", " ");
            parseado = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(parseado);
            parseado += ":";

            return parseado;
        }

        public static void pitido()
        {
            try
            {
                // Three pairs of high and low tones are played. Any failure to beep is ignored, so
                // the caller is never interrupted.
                for (int a = 0; a < 3; a++)
                {
                    Console.Beep(1000, 200);
                    Thread.Sleep(100);
                    Console.Beep(500, 200);
                }
            }
            catch
            {
            }
        }
    }
}
