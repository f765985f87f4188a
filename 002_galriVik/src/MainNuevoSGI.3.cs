/*
 * Runs the main window's startup and its menu commands. On load it checks the SQL and folder
 * settings, sending the user to the local configuration dialog when they can't be read or the
 * common database won't open. It then finds the user, first by Windows user name and machine and
 * else through the login dialog, and settles the company and fiscal year. Next it applies printer,
 * key and licence settings, registers the EntitySpaces connection and restores the top menu. The
 * other handlers and forms read the static holders (UsuarioData, EmpresaData, KeyData,
 * DBHelperBusiness) that the load fills first. Menu clicks open forms through
 * barManager1_ItemClick or an item's own handler, and posicionForm shows each form as an MDI child
 * or as a centred window.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Principal;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using galriVik.Informes2;
using galriVik.Genericas;
using galriVik.TPV;
using System.Linq;
using System.Xml;
using System.Windows.Forms;

#endregion

namespace galriVik
{
    public partial class MainNuevoSGI : DevExpress.XtraEditors.XtraForm
    {

        private void MainNuevoSGI_Load(object sender, EventArgs e)
        {
            // The shared closing flag is set back to false at each load, after the custom
            // functions are registered.
            TiendaCorreo.Registrar_Funciones.Registrar_Funciones_Personalizadas();
            ControlFormulario.KeyData.cerrando_programa = false;
            try
            {
                Application.DoEvents();
                try
                {
                    // FileMode.Create makes menuIzquierdoNavBar in the startup folder, or cuts an
                    // existing one to zero length. Any IO error is swallowed so startup goes on.
                    str = new FileStream(Application.StartupPath + "\\menuIzquierdoNavBar", FileMode.Create);
                    str.Close();
                }
                catch
                {

                }
                // The login dialog is built here but shown only when no user matches the Windows
                // user and machine (see the check on dt.ERP_USUARIO below).
                frmInicioSession frominicio = new frmInicioSession(paramUsuario, paramClave);

                // Touch mode for the login is the OR of tactil, operario and operario_pedido. For
                // example tactil false and operario true gives true, and all three false gives
                // false.
                bool operario_lectura_tactil_ = tactil;
                if (operario) operario_lectura_tactil_ = operario;

                if (operario_pedido) operario_lectura_tactil_ = operario_pedido;

                frominicio.tactil = operario_lectura_tactil_;
                // The common-database connection string is the configured SQL prefix, then
                // Nombre_BD_Comun, then a closing ";".
                dbComun = ConfigSQL.DameSQL(Application.StartupPath) + Nombre_BD_Comun + ";";

                // DameRutas returns one pipe-separated string. Items 0, 1 and 2 are read further
                // down as server, reports and documents paths, and a first item of "KO" counts as
                // a failed read in the check below.
                string[] vec = ConfigSQL.DameRutas(Application.StartupPath).Split(char.Parse("|"));

                BusinessObjects.DBHelperBusiness.contra = ConfigSQL.PassBBDD;
                BusinessObjects.DBHelperBusiness.userbd = ConfigSQL.UsuarioBBDD;

                // A failed read of either setting sends the user to the configuration dialog. On
                // OK the connection string, the "dbConection" entry in ConfigurationManager and
                // the paths are rebuilt from the new settings.
                if ((dbComun == "KOERP_COMUN;") || (vec[0] == "KO"))
                {
                    System.Windows.Forms.MessageBox.Show("No se ha podido leer la configuración de acceso al servidor SQL o a la configuración de directorios de trabajo. Pulse Aceptar para acceder a la ventana de configuración");
                    Configuracion.frmConfLocal f1 = new Configuracion.frmConfLocal();
                    f1.ShowDialog();
                    f1.Dispose();
                    if (f1.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        dbComun = ConfigSQL.DameSQL(Application.StartupPath) + Nombre_BD_Comun + ";";
                        ConfigurationManager.ConnectionStrings.Remove("dbConection");
                        ConfigurationManager.ConnectionStrings.Add(new System.Configuration.ConnectionStringSettings("dbConection", dbComun));
                        vec = ConfigSQL.DameRutas(Application.StartupPath).Split(char.Parse("|"));
                    }
                    else
                    {
                        ventenaInicioCancelada = true;
                        System.Windows.Forms.MessageBox.Show("Sin configuración de acceso al servidor SQL o directorios de trabajo, la aplicación no puede continuar y se cerrará");
                        // Application.Exit does not leave this method, so the steps after this
                        // block still run.
                        Application.Exit();
                    }
                }
                TiendaComun.ConfigSQL.Comun = dbComun;
                // The connection is opened and closed at once only to prove it works. On failure
                // the same dialog is offered, but this branch rebuilds only dbComun and vec.
                var con1 = new System.Data.SqlClient.SqlConnection(dbComun);
                try
                {
                    con1.Open();
                    con1.Close();
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("No se ha podido leer la configuración de acceso al servidor SQL o a la configuración de directorios de trabajo. Pulse Aceptar para acceder a la ventana de configuración");
                    Configuracion.frmConfLocal f1 = new Configuracion.frmConfLocal();
                    f1.ShowDialog();
                    f1.Dispose();
                    if (f1.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        dbComun = ConfigSQL.DameSQL(Application.StartupPath) + Nombre_BD_Comun + ";";
                        vec = ConfigSQL.DameRutas(Application.StartupPath).Split(char.Parse("|"));
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Sin configuración de acceso al servidor SQL o directorios de trabajo, la aplicación no puede continuar y se cerrará");
                        Application.Exit();

                    }

                }

                // vec needs at least three items. With fewer, the index throws and the outer catch
                // at the end shows the exception, skipping the rest of the load.
                RutaServidor = vec[0];
                RutaInformes = vec[1];
                RutaDoc = vec[2];

                // dt is filled with the users linked to this Windows account and machine, and an
                // empty table sends control to the login dialog.
                UsuarioDS dt = new UsuarioDS();
                //carga un usuario asociado al pc y usuario de windows
                TiendaNegocio.UsuarioCN.CargarUsuarioWinPC(dt, Environment.UserName, Environment.MachineName);

                // These defaults stay in place when the dialog returns OK with no user data and no
                // closing status.
                int rolUsuario = 0;

                string login = "";

                Application.DoEvents();
                //rellena la aplicacion con el usaurio que coincide con el usuario windows
                if (dt.ERP_USUARIO.Count == 0)
                {
                    frominicio.ShowDialog();
                    frominicio.Dispose();

                    if (frominicio.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // If OK comes back without user data, the dialog's status decides:
                        // cerrar_aplicacion or cerrar_ventana ends the program, and any other
                        // status goes on with no user loaded.
                        if (frominicio.DatosUsuario != null)
                        {
                            ventenaInicioCancelada = false;
                            // Only the first row of the login result is used.
                            UsuarioDS.ERP_USUARIORow row = frominicio.DatosUsuario.ERP_USUARIO[0];
                            login = row.usuario_login;
                            rolUsuario = row.usuario_rol;

                            // mostramos alias
                            statusbarlabelusuario.Caption = "Usuario: " + row.usuario_alias;

                            UsuarioActual = row.usuario_id;
                            BusinessObjects.DBHelperBusiness.id_usuario = UsuarioActual;

                            // This path also stores the user's display name and the dependency in
                            // DBHelperBusiness, which the automatic path below does not.
                            BusinessObjects.DBHelperBusiness.nombre_usuario = TiendaNegocio.UsuarioCN.UsuarioToString(UsuarioActual);
                            try
                            {
                                // If usuario_codCajero won't convert to an int, the catch leaves
                                // DependActual and dependAlerta as they were.
                                DependActual = Convert.ToInt32(row.usuario_codCajero);
                                BusinessObjects.DBHelperBusiness.depend_actual = DependActual;
                                dependAlerta = DependActual;
                            }
                            catch { }

                        }
                        else
                        {
                            if ((frominicio.status == TiendaComun.Enumerados.EstadoSalida.cerrar_aplicacion) || (frominicio.status == TiendaComun.Enumerados.EstadoSalida.cerrar_ventana))
                            {
                                ventenaInicioCancelada = true;
                                Application.Exit();
                            }
                            else
                            {
                                ventenaInicioCancelada = false;
                            }
                        }
                    }
                    else
                    {
                        // Cancelling the login is the only branch in this part that both exits and
                        // returns.
                        ventenaInicioCancelada = true;
                        Application.Exit();
                        return;
                    }
                }
                else
                {
                    ventenaInicioCancelada = false;
                    // With a matching Windows user no dialog is shown. Only the first matching row
                    // is taken, and its alias is also added to the window title.
                    UsuarioDS.ERP_USUARIORow row = dt.ERP_USUARIO[0];
                    login = row.usuario_login;
                    rolUsuario = row.usuario_rol;

                    // mostramos alias
                    statusbarlabelusuario.Caption = "Usuario: " + row.usuario_alias;
                    this.Text = this.Text + " .:. " + row.usuario_alias;

                    UsuarioActual = row.usuario_id;
                    BusinessObjects.DBHelperBusiness.id_usuario = UsuarioActual;

                    try
                    {
                        DependActual = Convert.ToInt32(row.usuario_codCajero);
                        dependAlerta = DependActual;
                    }
                    catch { }
                }

                // The user's saved settings are loaded by user id. Company, year, warehouse, cash
                // desk and printers are read from UsuarioData from here on.
                TiendaComun.UsuarioData.CargaUsuario(Application.StartupPath, UsuarioActual.ToString());

                TiendaComun.UsuarioData.Ruta_Servidor = Application.StartupPath;
                ControlFormulario.KeyData.Carga_valores_Teclas(Application.StartupPath);


                // A bare Gest_Documental folder is renamed with the company code as suffix, or
                // with nothing after the underscore when no company is set. If the target already
                // exists, Move throws into the outer catch.
                if (System.IO.Directory.Exists(Application.StartupPath + "\\Gest_Documental"))
                {
                    System.IO.Directory.Move(Application.StartupPath + "\\Gest_Documental", Application.StartupPath + "\\Gest_Documental_" + TiendaComun.UsuarioData.Empresa);
                }


                // There are three cases. A saved company that exists is loaded, after the year
                // check. A saved company that doesn't exist, or no company at all, opens the
                // selector, and its choice is saved with the company's warehouse.
                if (TiendaComun.UsuarioData.Empresa != "")
                {

                    // Comprobamos primero que la empresa exita
                    if (TiendaNegocio.EmpresaCN.ExisteCodigo(TiendaComun.UsuarioData.Empresa))
                    {

                        // hay que buscar si el  ejercicio está bien configurado
                        if (TiendaComun.UsuarioData.Ejercicio != TiendaComun.Funciones.WorkYear)
                        {
                            // Yes saves the current working year to the user. No keeps the saved
                            // year, which later becomes the global WorkYear.
                            if (mbox.msgbox("El ejercicio configurado para su usuario no coincide con el ejercicio en curso. ¿Desea cambiar al ejercicio actual?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                TiendaComun.UsuarioData.Ejercicio = TiendaComun.Funciones.WorkYear;
                                TiendaComun.UsuarioData.GuardaUsuario(Application.StartupPath, UsuarioActual);

                            }

                        }

                        // CargaEmpresa fills EmpresaData, and the code below reads its Empresa id,
                        // CodigoAlmacen and CadenaConexion.
                        CargaEmpresa(TiendaComun.UsuarioData.Empresa, login);
                    }


                    else
                    {
                        galriVik.Configuracion.frmSelectorEmpresa f = new galriVik.Configuracion.frmSelectorEmpresa();
                        f.ShowDialog();
                        f.Dispose();
                        if (f.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                        {
                            // Cancelling the selector here exits and returns. In the no-company
                            // branch below, it exits without returning.
                            Application.Exit();
                            return;
                        }

                        TiendaComun.UsuarioData.Empresa = f.Empresa;
                        TiendaComun.UsuarioData.Ejercicio = f.Ejercicio;
                        CargaEmpresa(TiendaComun.UsuarioData.Empresa, login);
                        // The warehouse is taken from the loaded company's default, so
                        // CargaEmpresa must run first.
                        TiendaComun.UsuarioData.Almacen = TiendaComun.EmpresaData.CodigoAlmacen;
                        TiendaComun.UsuarioData.GuardaUsuario(Application.StartupPath, UsuarioActual);
                    }
                }
                else
                {
                    galriVik.Configuracion.frmSelectorEmpresa f = new galriVik.Configuracion.frmSelectorEmpresa();
                    f.ShowDialog();
                    f.Dispose();
                    if (f.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                        Application.Exit();
                    else
                    {
                        TiendaComun.UsuarioData.Empresa = f.Empresa;
                        TiendaComun.UsuarioData.Ejercicio = f.Ejercicio;
                        CargaEmpresa(TiendaComun.UsuarioData.Empresa, login);
                        TiendaComun.UsuarioData.Almacen = TiendaComun.EmpresaData.CodigoAlmacen;
                        TiendaComun.UsuarioData.GuardaUsuario(Application.StartupPath, UsuarioActual);
                    }
                }

                // Three company fields are read from the common database by empresa_id, and each
                // is applied only if it has the expected type. A null or missing value gives a
                // loyalty card flag of false and leaves the retention flag and percentage
                // unchanged.
                object permitir_tarjeta_ = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_tarjeta_fidelidad", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (permitir_tarjeta_ is bool) TarjetaFidelidad = (bool)permitir_tarjeta_; else TarjetaFidelidad = false;

                permitir_tarjeta_ = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (permitir_tarjeta_ is bool) TiendaComun.EmpresaData.Sujeto_Retencion = (bool)permitir_tarjeta_;

                permitir_tarjeta_ = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_porcentRet", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (permitir_tarjeta_ is decimal) TiendaComun.EmpresaData.porcentRet = (decimal)permitir_tarjeta_;

                // Ticket, TPV and printer settings load from the startup folder. A user's printer
                // names then replace the loaded defaults only when they aren't empty.
                TiendaComun.TickectData.CargarDatos(Application.StartupPath);

                TiendaComun.TpvData.CargarDatos(Application.StartupPath);

                TiendaComun.ImpresoraData.CargarDatos(Application.StartupPath);
                if (TiendaComun.UsuarioData.ImpresoraInformes != "") TiendaComun.ImpresoraData.ImpresoraInformes = TiendaComun.UsuarioData.ImpresoraInformes;
                if (TiendaComun.UsuarioData.ImpresoraTicket != "")
                {
                    // In a Remote Desktop session, Busca_impresora_sesion_terminal is asked for a
                    // matching session printer. Its result is used when it isn't empty, and
                    // otherwise the configured name is kept.
                    if (System.Windows.Forms.SystemInformation.TerminalServerSession)
                    {
                        string buscar_impresora_sesion = galriVik.Genericas.Funciones_Estandar.Busca_impresora_sesion_terminal(TiendaComun.UsuarioData.ImpresoraTicket);
                        if (buscar_impresora_sesion != "")
                            TiendaComun.ImpresoraData.ImpresoraTicket = buscar_impresora_sesion;
                        else TiendaComun.ImpresoraData.ImpresoraTicket = TiendaComun.UsuarioData.ImpresoraTicket;

                    }
                    else TiendaComun.ImpresoraData.ImpresoraTicket = TiendaComun.UsuarioData.ImpresoraTicket;
                }


                this.statusbarlabelempresa.Caption = "Empresa: " + TiendaNegocio.EmpresaCN.EmpresaToString(TiendaComun.UsuarioData.Empresa);

                // An empty year is filled with the current working year and saved. A saved year
                // becomes the global WorkYear, so later forms work in it.
                if (TiendaComun.UsuarioData.Ejercicio == "")
                {
                    TiendaComun.UsuarioData.Ejercicio = TiendaComun.Funciones.WorkYear;
                    TiendaComun.UsuarioData.GuardaUsuario(Application.StartupPath, UsuarioActual);
                }
                else
                {
                    m_sEjercicio = TiendaComun.UsuarioData.Ejercicio;
                    TiendaComun.Funciones.WorkYear = TiendaComun.UsuarioData.Ejercicio;
                }
                if (TiendaComun.UsuarioData.Caja != "")
                {

                }
                else
                {
                    // A user with no cash desk can't go on, and the message is followed by
                    // Application.Exit.
                    mbox.msgbox("Configuración errónea, el usuario no tiene caja definida. El programa se cerrará.", false);
                    Application.Exit();
                }

                m_sEjercicio = TiendaComun.UsuarioData.Ejercicio;
                this.statusbarlabelejercicio.Caption = "Ejercicio: " + TiendaComun.UsuarioData.Ejercicio;

                // The company database is registered as the EntitySpaces connection "SQL" with
                // dynamic SQL and made the default. Entity collections such as
                // ErpFormatosImpresosCollection load through it.
                esConnectionElement miConexion = new esConnectionElement();
                miConexion.Name = "SQL";
                miConexion.ConnectionString = TiendaComun.EmpresaData.CadenaConexion;
                miConexion.Provider = "EntitySpaces.SqlClientProvider";
                miConexion.ProviderClass = "DataProvider";
                miConexion.SqlAccessType = esSqlAccessType.DynamicSQL;
                miConexion.CommandTimeout = 60000;
                miConexion.ProviderMetadataKey = "esDefault";
                miConexion.DatabaseVersion = "2005";


                esConfigSettings.ConnectionInfo.Connections.Add(miConexion);
                esConfigSettings.ConnectionInfo.Default = "SQL";


                // Licence data from the key files sets the buttons. Forms and terminals are off on
                // a terminal, and terminals also need a registered program.
                TiendaComun.KeyData.Carga_valores_Teclas(Application.StartupPath);
                this.btnformulario.Enabled = !TiendaComun.KeyData.Soy_terminal;
                this.btnterminales.Enabled = TiendaComun.KeyData.Programa_registrado && !TiendaComun.KeyData.Soy_terminal;
                this.barestado2.Caption = TiendaComun.KeyData.Estado_Aplicacion;
                // Both items depend on facshop.dll being in the startup folder.
                this.barButtonItem13.Enabled = File.Exists(Application.StartupPath + "\\facshop.dll");
                this.barButtonItem19.Enabled = this.barButtonItem13.Enabled;

                // When Soy_Syvavo is false, the program is marked registered no matter what the
                // key data said, and the form and terminal buttons are turned off.
                if (!TiendaComun.KeyData.Soy_Syvavo)
                {
                    this.btnformulario.Enabled = false;
                    this.btnterminales.Enabled = false;
                    TiendaComun.KeyData.Programa_registrado = true;
                    // The chapter separator is "-" here and "*" in the else branch.
                    TiendaComun.EmpresaData.Caracter_Capitulos = "-";
                }
                else TiendaComun.EmpresaData.Caracter_Capitulos = "*";




                // In automatic mode the main window hides while the provisioning form runs
                // maximised and modal, then shows again.
                if (Automatico)
                {
                    this.Hide();
                    galriVik.Almacenes.Aprovisionamiento.frmProductoPRA f = new galriVik.Almacenes.Aprovisionamiento.frmProductoPRA();
                    f.WindowState = FormWindowState.Maximized;
                    f.ShowDialog(this);
                    f.Dispose();
                    this.Show();
                }

                //Hacemos copia de seguridad de menus si están en archivos o volcar los archvos de bases de datos en los ficheros
                try
                {
                    // A per-user left-menu XML file is saved to the database. Only if that
                    // succeeds is it copied to a BBDD_ backup named with company code and user id,
                    // and then deleted, so later starts load the menu from the database.
                    if (File.Exists(Application.StartupPath + "\\menuIzquierdo" + UsuarioActual.ToString() + ".xml"))
                    {
                        if (BusinessObjects.DBHelperBusiness.guarda_menu_en_BBDD("menuizquierdo", UsuarioActual, Application.StartupPath + "\\menuIzquierdo" + UsuarioActual.ToString() + ".xml", null))
                        {
                            string ruta_origen_ = Application.StartupPath + "\\menuIzquierdo" + UsuarioActual.ToString() + ".xml";
                            string ruta_destino_ = Application.StartupPath + "\\BBDD_menuIzquierdo" + TiendaNegocio.EmpresaCN.EmpresaCodigoToString(TiendaComun.EmpresaData.Empresa) + UsuarioActual.ToString() + ".xml";
                            // File.Copy throws if the backup already exists. The empty catch then
                            // keeps the original file, and the top menu below is not restored.
                            File.Copy(ruta_origen_, ruta_destino_);
                            File.Delete(ruta_origen_);
                        }

                    }

                    if (File.Exists(Application.StartupPath + "\\menuIzquierdo" + UsuarioActual.ToString() + ".xml"))
                    {
                    }
                    else
                    {
                    }


                    // The top menu is handled the same way as the left menu.
                    if (File.Exists(Application.StartupPath + "\\menuSuperior" + UsuarioActual.ToString() + ".xml"))
                    {
                        if (BusinessObjects.DBHelperBusiness.guarda_menu_en_BBDD("menuSuperior", UsuarioActual, Application.StartupPath + "\\menuSuperior" + UsuarioActual.ToString() + ".xml", null))
                        {
                            string ruta_origen_ = Application.StartupPath + "\\menuSuperior" + UsuarioActual.ToString() + ".xml";
                            string ruta_destino_ = Application.StartupPath + "\\BBDD_menuSuperior" + TiendaNegocio.EmpresaCN.EmpresaCodigoToString(TiendaComun.EmpresaData.Empresa) + UsuarioActual.ToString() + ".xml";
                            File.Copy(ruta_origen_, ruta_destino_);
                            File.Delete(ruta_origen_);
                        }
                    }

                    // The file is still there only when the save to the database failed. Otherwise
                    // the layout comes from the database stream.
                    if (File.Exists(Application.StartupPath + "\\menuSuperior" + UsuarioActual.ToString() + ".xml"))
                    {
                        this.barManager1.RestoreFromXml(Application.StartupPath + "\\menuSuperior" + UsuarioActual.ToString() + ".xml");
                    }
                    else
                    {
                        this.barManager1.RestoreFromStream(BusinessObjects.DBHelperBusiness.carga_menu_desde_BBDD("menuSuperior", UsuarioActual));
                    }
                }
                catch { }

                // Other code reaches the main menu bar through this shared reference.
                Funciones_Estandar.MenuPrincipal = this.bar2;
        
            }
            catch (Exception ex)
            {
                // Any failure in the load shows the full exception and the connection string. The
                // window still opens, and the permission and cfg steps below still run.
                System.Windows.Forms.MessageBox.Show(ex.ToString() + dbComun);
            }


            // Without the "VER MENU SUPERIOR" permission, the system menu and barSubItem7 are
            // hidden.
            if (!BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER MENU SUPERIOR"))
            {
                menusistema.Visibility = BarItemVisibility.Never;
                barSubItem7.Visibility = BarItemVisibility.Never;

            }
            


           // ceg_debug.cfg shows barSubItem7, the paint style item and barButtonItem12 again, even
           // when the permission check hid them. logo_ceg.cfg picks pictureBox2 over pictureBox1.
           bool es_ceg_=TiendaComun.KeyData.Existe_cfg("ceg_debug.cfg");
           this.pictureBox2.Visible = TiendaComun.KeyData.Existe_cfg("logo_ceg.cfg");
           this.pictureBox1.Visible = !pictureBox2.Visible;

           if (es_ceg_)
           {
               barSubItem7.Visibility = BarItemVisibility.Always;
               iPaintStyle.Visibility = BarItemVisibility.Always;
               barButtonItem12.Visibility = BarItemVisibility.Always;
           }

        }


        /// <summary>
        /// formu must be a Form, or the cast throws. When centred it opens as its own window in the
        /// middle of the screen. Otherwise it becomes an MDI child of this window.
        /// </summary>
        public void posicionForm(System.Object formu, bool centrado)
        {
            if (centrado)
            {
                ((Form)formu).StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                ((Form)formu).Show();
            }
            else
            {
                ((Form)formu).MdiParent = this;
                ((Form)formu).Show();
                // Focus goes back to the main window after the child is shown.
                this.Focus();
            }



        }

        /// <summary>
        /// Opens, as an MDI child, the form whose type name a menu item carries in its Description;
        /// the items with a handler of their own are left to it.
        /// </summary>
        private void barManager1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Items with their own click handlers, and items with no Description, are left alone
            // here.
            if (e.Item == bclientes || e.Item == balbaranes || e.Item == bfacturas || e.Item == btpv || String.IsNullOrEmpty(e.Item.Description))
                return;
            // Cambio de empresa: the selector is a dialog, and the company and year chosen are loaded
            // as at the start.
            if (e.Item == bcambiodeempresa)
            {
                galriVik.Configuracion.frmSelectorEmpresa f = new galriVik.Configuracion.frmSelectorEmpresa();
                f.ShowDialog();
                f.Dispose();
                if (f.DialogResult != System.Windows.Forms.DialogResult.OK)
                    return;
                TiendaComun.UsuarioData.Empresa = f.Empresa;
                TiendaComun.UsuarioData.Ejercicio = f.Ejercicio;
                // On a company change, the login passed on is the one kept in EmpresaData. The
                // steps after it repeat the load's year and status bar updates.
                CargaEmpresa(TiendaComun.UsuarioData.Empresa, TiendaComun.EmpresaData.Usuario);
                TiendaComun.UsuarioData.Almacen = TiendaComun.EmpresaData.CodigoAlmacen;
                TiendaComun.UsuarioData.GuardaUsuario(Application.StartupPath, UsuarioActual);
                m_sEjercicio = TiendaComun.UsuarioData.Ejercicio;
                TiendaComun.Funciones.WorkYear = TiendaComun.UsuarioData.Ejercicio;
                this.statusbarlabelempresa.Caption = "Empresa: " + TiendaNegocio.EmpresaCN.EmpresaToString(TiendaComun.UsuarioData.Empresa);
                this.statusbarlabelejercicio.Caption = "Ejercicio: " + TiendaComun.UsuarioData.Ejercicio;
                return;
            }
            // The tax due-date items all name frmListVencimientosImpuestos: each opens it for its own kind.
            List<TiendaComun.Enumerados.Tipos_Vencimientos> tipos = null;
            if (e.Item == btnpagosiva) tipos = new List<TiendaComun.Enumerados.Tipos_Vencimientos> { TiendaComun.Enumerados.Tipos_Vencimientos.IVA };
            else if (e.Item == btnpagosSegSocial) tipos = new List<TiendaComun.Enumerados.Tipos_Vencimientos> { TiendaComun.Enumerados.Tipos_Vencimientos.SS_EMPLEADO, TiendaComun.Enumerados.Tipos_Vencimientos.SS_EMPRESA };
            else if (e.Item == btnpagosirpfnominas) tipos = new List<TiendaComun.Enumerados.Tipos_Vencimientos> { TiendaComun.Enumerados.Tipos_Vencimientos.IRPF_NOMINA };
            else if (e.Item == btnirpfretenciones) tipos = new List<TiendaComun.Enumerados.Tipos_Vencimientos> { TiendaComun.Enumerados.Tipos_Vencimientos.IRPF_FACTURA };
            else if (e.Item == barButtonItem63) tipos = new List<TiendaComun.Enumerados.Tipos_Vencimientos> { TiendaComun.Enumerados.Tipos_Vencimientos.IRPF_Arrendamientos };
            else if (e.Item == btnimpusociedades) tipos = new List<TiendaComun.Enumerados.Tipos_Vencimientos> { TiendaComun.Enumerados.Tipos_Vencimientos.IMPUESTO_SOCIEDADES };
            if (tipos != null)
            {
                posicionForm(new galriVik.Impuestos.frmListVencimientosImpuestos(tipos), false);
                return;
            }
            // FrmTablasAuxiliares keeps five tables (its constructor's tipo 1 to 5); the item says which.
            int tabla = Array.IndexOf(new BarItem[] { barButtonItem47, barButtonItem48, barButtonItem49, barButtonItem50, barButtonItem46 }, e.Item) + 1;
            if (tabla > 0)
            {
                posicionForm(new galriVik.Administracion.FrmTablasAuxiliares(tabla), false);
                return;
            }
            // Description must hold the full type name of a type in this assembly, or GetType
            // returns null and the message below is shown.
            Type tipo = typeof(MainNuevoSGI).Assembly.GetType(e.Item.Description);
            // A constructor whose parameters are all optional is how the form's other callers open it
            // (the work form: a new work); else the parameterless one.
            System.Reflection.ConstructorInfo opcional = tipo?.GetConstructors().FirstOrDefault(c => c.GetParameters().Length > 0 && c.GetParameters().All(p => p.IsOptional));
            if (tipo == null || !typeof(Form).IsAssignableFrom(tipo) || (tipo.GetConstructor(Type.EmptyTypes) == null && opcional == null))
            {
                System.Windows.Forms.MessageBox.Show("La opción " + e.Item.Caption + " no está disponible en esta versión (" + e.Item.Description + ")");
                return;
            }
            // The optional-parameter constructor is called with each parameter's default value.
            object formulario = opcional != null ? opcional.Invoke(opcional.GetParameters().Select(p => p.DefaultValue).ToArray()) : Activator.CreateInstance(tipo);
            // The alerts list shows the tabs its caller names; from the menu, every one.
            if (formulario is galriVik.Administracion.FrmListadoAlertas)
                foreach (string alerta in new string[] { "Minimos", "Avisos", "Citas", "Presupuestos", "Verifactu" })
                    ((galriVik.Administracion.FrmListadoAlertas)formulario).alertas_disponibles[alerta] = true;
            posicionForm(formulario, false);
        }

        private void bclientes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The customer list opens as an MDI child.
            galriVik.Clientes.frmListadoClientes formulario = new galriVik.Clientes.frmListadoClientes();
            posicionForm(formulario, false);
        }

        private void balbaranes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Delivery notes open with the general load mode.
            galriVik.AlbaranCliente.frmListadoAlbaranes formulario = new galriVik.AlbaranCliente.frmListadoAlbaranes(TiendaComun.Enumerados.CargaAlbaranesClientes.general);
            posicionForm(formulario, false);
        }

        /// <summary>
        /// Every element with one of these tag names is removed, along with the root's
        /// ScriptsSource attribute, and the file is saved in place. GetElementsByTagName returns a
        /// live list, so the loop runs backwards and stays correct as nodes are removed.
        /// </summary>
        private static void LimpiarScriptsDeRepx(string rutaArchivo)
        {
            var doc = new XmlDocument();
            doc.Load(rutaArchivo);
            var allNames = new[] { "Scripts", "CodeDomLayout", "ScriptSource", "ScriptLanguage", "EventHandlers", "ScriptReferences", "BeforePrint", "AfterPrint" };

            foreach (string tagName in allNames)
            {
                XmlNodeList nodes = doc.GetElementsByTagName(tagName);
                for (int i = nodes.Count - 1; i >= 0; i--)
                {
                    XmlNode child = nodes[i];
                    child.ParentNode.RemoveChild(child);
                }
            }
            XmlElement documentElement = doc.DocumentElement;
            if (documentElement.HasAttribute("ScriptsSource"))
            {
                documentElement.RemoveAttribute("ScriptsSource");
            }
            doc.Save(rutaArchivo);
        }

        private void barButtonItem17_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each stored print format is reloaded by primary key. Its layout is written to a
            // temporary XML file and cleared of scripts, then read back and saved to the database.
            ErpFormatosImpresosCollection f = new ErpFormatosImpresosCollection ();
            f.Query.Load();

            foreach (ErpFormatosImpresos row in f)
            {
                ErpFormatosImpresos dbEntity = new ErpFormatosImpresos();
                if (dbEntity.LoadByPrimaryKey(row.Id.GetValueOrDefault()))
                {
                    try
                    {
                        var report = new XtraReport();

                        using (var ms = new MemoryStream(dbEntity.Archivo))
                        {
                            report.LoadLayout(ms);
                        }


                        String vieja="";

                        string tempRepxPath = Path.GetTempFileName() + ".repx";
                        // The layout is saved as XML first so LimpiarScriptsDeRepx can edit it as
                        // text nodes.
                        report.SaveLayoutToXml(tempRepxPath);  // Guarda en formato XML primero

                        if (dbEntity.Id.GetValueOrDefault()==243) vieja = dbEntity.NombreArchivo;

                        LimpiarScriptsDeRepx(tempRepxPath);  // Borra los Scripts y ScriptLanguage
                        report.LoadLayout(tempRepxPath);     // Cargar el informe

                        using (var ms = new MemoryStream())
                        {
                            // The cleaned layout is saved back to bytes and written to the
                            // entity's Archivo.
                            report.SaveLayout(ms);
                            dbEntity.Archivo = ms.ToArray();
                            dbEntity.Save();
                        }
                        File.Delete(tempRepxPath);
                    }
                    catch (Exception ex)
                    {
                        // A failure in one format is written to the console, and the loop goes on
                        // with the next format.
                        Console.WriteLine($"Error con formato {row}: {ex.Message}");
                    }
                }
                else
                {
                    Console.WriteLine($"No se encontró formato con ID {row}");
                }
            }
        }

        private void bfacturas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When oldfac.cfg is present the older invoice list opens with no filter. Otherwise
            // the filter dialog runs first, and cancelling it opens nothing.
            if (TiendaComun.KeyData.Existe_cfg("oldfac.cfg"))
            {
                galriVik.Facturas.frmListadoFacturas formulario = new galriVik.Facturas.frmListadoFacturas();
                posicionForm(formulario, false);
            }
            else
            {
                Filtro _Filtro = new Filtro();
                _Filtro.ReiniciaFiltro();

                galriVik.Facturas.frmFiltroFac ffm = new galriVik.Facturas.frmFiltroFac(_Filtro);
                if (ffm.ShowDialog() != DialogResult.OK) return;

                galriVik.Facturas.frmListadoFacturasNew formulario = new galriVik.Facturas.frmListadoFacturasNew(ffm._FiltroFac);
                // The new list receives the filter and the exigible choice from the dialog.
                formulario.exigible = ffm.calcula_exigible;
                posicionForm(formulario, false);
            }
        }

        private bool configuracionValida()
        {
            bool ok = true;
            // A cash desk of "" or "0" counts as not set.
            if (TiendaComun.UsuarioData.Caja == "" || TiendaComun.UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ok = false;
            }
            return ok;
        }

        private void btpv_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            bool conf_ok = configuracionValida();
            bool cancelar = false;
            // The loop repeats until the configuration is valid or the user declines. Yes opens
            // the TPV settings and checks again, and No ends the loop with cancelar set so nothing
            // opens.
            while (!conf_ok)
            {
                if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    Configuracion.frmConfTPV f = new Configuracion.frmConfTPV();
                    f.ShowDialog();
                    f.Dispose();
                    conf_ok = configuracionValida();
                    cancelar = false;
                    Cursor = Cursors.Arrow;
                }
                else
                {
                    conf_ok = true;
                    cancelar = true;
                    Cursor = Cursors.Arrow;
                }
            }

            if (conf_ok && !cancelar)
            {
                // The ticket form opens as an MDI child only with a valid configuration.
                frmGenTicket2 formulario = new frmGenTicket2();
                posicionForm(formulario, false);
                Cursor = Cursors.Arrow;
            }
        }

       

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, before the base form's
            // cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
