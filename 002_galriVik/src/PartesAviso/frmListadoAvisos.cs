/*
 * Shows notice records in a read-only DevExpress grid and starts the work that begins from them:
 * opening or creating a notice card, deleting, printing, bulk changes, copying, and turning the
 * selected notices into a delivery note or an invoice. Load runs first. It reads two configuration
 * flags, hooks the agenda tooltip and saves the designer grid layout into str before any saved
 * layout is applied. Shown then opens the filter dialog, unless a customer code was given to the
 * constructor. Its choices go into the public filter fields, which CargaPartesAviso reads to fill
 * the shared collection behind ERP_PARTESAVISO_BS, and every refresh path calls it again.
 * Priority, notice status and contract status cells are coloured at paint time from database
 * lookups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using BusinessObjects;
using DevExpress.XtraEditors;
using galriVik.Oportunidad.PartesAviso;
using galriVik.Informes2.Obras;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.Export;
using DevExpress.Utils;
using TiendaComun;
using TiendaNegocio;
using galriVik.Informes2;


namespace galriVik.PartesAviso
{
    /// <summary>
    /// The form takes gradientPanel1, pannel3, lblTitulo, Titulo and Existe_cfg from
    /// ControlFormulario.FormBase, since none of them is declared here. The grid has Editable false
    /// and MultiSelect true, so every change to a notice goes through a dialog opened from the
    /// toolbar or the context menu.
    /// </summary>
    public class frmListadoAvisos : ControlFormulario.FormBase
    {

        #region Propiedades Públicas
        


        /// <summary>
        /// Start and end of the date range chosen in the filter dialog, passed with tipo_fecha to
        /// the load queries. They stay at DateTime.MinValue until the dialog returns OK. They are
        /// read only when no customer code fixes the list.
        /// </summary>
        public DateTime fecha_ini;
        public DateTime fecha_fin;
        #endregion Propiedades Públicas

        #region Propiedades Privadas

        /// <summary>
        /// The binding source gridControl1 shows. CargaPartesAviso points it at
        /// erpPartesAvisoCollection1 after a successful load and at null after a failed one, which
        /// leaves the grid empty.
        /// </summary>
        private System.Windows.Forms.BindingSource ERP_PARTESAVISO_BS;
        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bBorrar;
        
        private System.Windows.Forms.ToolStripButton bExcel;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        /// <summary>
        /// The one collection reused by every load. QueryReset at the start of CargaPartesAviso
        /// clears the previous query, so each refresh starts from a fresh one.
        /// </summary>
        private BusinessObjects.ErpPartesAvisoCollection erpPartesAvisoCollection1;

        DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        private DevExpress.XtraGrid.Columns.GridColumn colParteId;
        private DevExpress.XtraGrid.Columns.GridColumn colParteFechaalta;
        private DevExpress.XtraGrid.Columns.GridColumn colParteFechavisita;
        private DevExpress.XtraGrid.Columns.GridColumn colParteFechaprevista;
        private DevExpress.XtraGrid.Columns.GridColumn colParteUsuarioCrea;
        private DevExpress.XtraGrid.Columns.GridColumn colParteUsuarioRealiza;
        private DevExpress.XtraGrid.Columns.GridColumn colParteProblema;
        private DevExpress.XtraGrid.Columns.GridColumn colParteSolucion;
        private DevExpress.XtraGrid.Columns.GridColumn colParteTiempo;
        private DevExpress.XtraGrid.Columns.GridColumn colParteObraCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colParteDesplazamiento;
        private DevExpress.XtraGrid.Columns.GridColumn colParteMantenimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colParteClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colParteEstadoId;
        private DevExpress.XtraGrid.Columns.GridColumn colParteUsuarioCreaId;
        private DevExpress.XtraGrid.Columns.GridColumn colParteUsuarioRealizaId;
        private DevExpress.XtraGrid.Columns.GridColumn colParteClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colParteApartado;
        private DevExpress.XtraGrid.Columns.GridColumn colPartePersonaAvisa;
        private DevExpress.XtraGrid.Columns.GridColumn colParteAtendido;
        private DevExpress.XtraGrid.Columns.GridColumn colParteObraNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colParteLugar;
        private DevExpress.XtraGrid.Columns.GridColumn colParteGarantia;
        private DevExpress.XtraGrid.Columns.GridColumn colParteNombreApartado;
        private DevExpress.XtraGrid.Columns.GridColumn colParteFechaFin;

        #endregion Propiedades Privadas
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private ToolStripButton bRefrescar;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn AsigAgenda;
        private DevExpress.XtraGrid.Columns.GridColumn ColAgenda;

        #region Propiedades Públicas

        public bool modo_nuevo = false;

        #endregion Propiedades Públicas

        #region privados
        private ToolStripButton tsbFiltro;
        bool bEsFiltrado = false;
        string sFiltradoPartesAviso = "";

        /// <summary>
        /// Filter state copied from filtro_parte each time it returns OK, and passed unchanged to
        /// the non-customer load queries. The defaults shown here only matter until the first OK.
        /// </summary>
        public bool Nofinalizados = true;
        public bool nonormaiso = false;
        public int tipo_fecha = 0;
        public string cliente_inicial="";
        public string cliente_final = "";
        public bool todos_clientes = true;
        /// <summary>
        /// Read from ConversionTrabajo.cfg once at Load. When set, closing a notice card does not
        /// reload the list. CargaPartesAviso checks the same file again on each load to choose its
        /// query.
        /// </summary>
        bool conversion_trabajo=false;
        /// <summary>
        /// Read from NoAutoRefrescarParte.cfg once at Load. When set, the list is not reloaded
        /// after a notice card closes or after a delivery note is created. Invoicing and deleting
        /// still reload.
        /// </summary>
        bool noautorefres = false;
        #endregion
        private DevExpress.XtraGrid.Columns.GridColumn colfecharealizado;
        private DevExpress.XtraGrid.Columns.GridColumn colestadoparte;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto;
        private DevExpress.XtraGrid.Columns.GridColumn coltipoparte;
        private DevExpress.XtraGrid.Columns.GridColumn colnormaiso;
        private DevExpress.XtraGrid.Columns.GridColumn colprioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colidprioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colpartenota;
        private DevExpress.XtraGrid.Columns.GridColumn colnece;
        private DevExpress.XtraGrid.Columns.GridColumn colcontrato;
        private DevExpress.XtraGrid.Columns.GridColumn Colalbaranes;
        private ToolStripButton btnimp;
        private ToolStripSeparator toolStripSeparator4;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private ToolStripButton btnverfactura;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton btncontrato;
        private ToolStripButton btncambiosglobales;
        private DevExpress.XtraGrid.Columns.GridColumn coltitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colProvcltfac;
        private DevExpress.XtraGrid.Columns.GridColumn colProvcltenv;
        private DevExpress.XtraGrid.Columns.GridColumn colProvobrfac;
        private DevExpress.XtraGrid.Columns.GridColumn colProvobrenv;
        private DevExpress.XtraGrid.Columns.GridColumn colLoccltfac;
        private DevExpress.XtraGrid.Columns.GridColumn colLoccltenv;
        private DevExpress.XtraGrid.Columns.GridColumn colLocobrfac;
        private DevExpress.XtraGrid.Columns.GridColumn colLocobrenv;
        private DevExpress.XtraGrid.Columns.GridColumn colCpcltfac;
        private DevExpress.XtraGrid.Columns.GridColumn colCpcltenv;
        private DevExpress.XtraGrid.Columns.GridColumn colCpobrfac;
        private DevExpress.XtraGrid.Columns.GridColumn colCpobrenv;
        private DevExpress.XtraGrid.Columns.GridColumn colreferen;
        private DevExpress.XtraGrid.Columns.GridColumn colpartelugarnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colcliente_identificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1cliente_telefono1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1cliente_telefono2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1cliente_movil;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1cliente_email;
        private DevExpress.XtraGrid.Columns.GridColumn colparteconcepto;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn collicitacion;
        private DevExpress.XtraGrid.Columns.GridColumn coldetalleaviso;
        private DevExpress.XtraGrid.Columns.GridColumn colviaaviso;
        private DevExpress.XtraGrid.Columns.GridColumn colcargo1;
        private DevExpress.XtraGrid.Columns.GridColumn colcargo2;
        private DevExpress.XtraGrid.Columns.GridColumn collocalidadparte;
        private DevExpress.XtraGrid.Columns.GridColumn colpartecp;
        private DevExpress.XtraGrid.Columns.GridColumn colprovpart;
        private DevExpress.XtraGrid.Columns.GridColumn colcontacto1;
        private DevExpress.XtraGrid.Columns.GridColumn colcontac2;
        private DevExpress.XtraGrid.Columns.GridColumn coldelega;
        private DevExpress.XtraGrid.Columns.GridColumn colnomdelega;
        private DevExpress.XtraGrid.Columns.GridColumn colpartedireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colnumincidencia;
        private DevExpress.XtraGrid.Columns.GridColumn colpartepais;
        private DevExpress.XtraGrid.Columns.GridColumn colclascod;
        private DevExpress.XtraGrid.Columns.GridColumn colclasnombre;
        private ToolStripMenuItem cargarParteEnMóduloSoporteToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colgrupo;
        private DevExpress.XtraGrid.Columns.GridColumn colprefijo;
        private DevExpress.XtraGrid.Columns.GridColumn colllama1;
        private DevExpress.XtraGrid.Columns.GridColumn COLLLAMADO2;
        private DevExpress.XtraGrid.Columns.GridColumn coltipovia;
        private DevExpress.XtraGrid.Columns.GridColumn COLDEPARTAMENTO;
        private DevExpress.XtraGrid.Columns.GridColumn coldepartamentonom;
        private DevExpress.XtraGrid.Columns.GridColumn codclienteaviso;
        private DevExpress.XtraGrid.Columns.GridColumn nombrecodcliaviso;
        private DevExpress.XtraGrid.Columns.GridColumn colrepresentantelegal;
        private DevExpress.XtraGrid.Columns.GridColumn colrepresentantelegalaviso;
        private ToolStripButton btnircliente;
        private DevExpress.XtraGrid.Columns.GridColumn colservicio;
        private DevExpress.XtraGrid.Columns.GridColumn colproblema;
        private DevExpress.XtraGrid.Columns.GridColumn colsolucion;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrecalle;
        private DevExpress.XtraGrid.Columns.GridColumn colcodseccion;
        private DevExpress.XtraGrid.Columns.GridColumn colnomsec;
        private DevExpress.XtraGrid.Columns.GridColumn colnumserie;
        private DevExpress.XtraGrid.Columns.GridColumn colbonoserdis;
        private DevExpress.XtraGrid.Columns.GridColumn colbonototal;
        private DevExpress.XtraGrid.Columns.GridColumn colestado;
        private ToolStripMenuItem crearPartesDeLíneasSeleccionadasToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colclientenombrecomercial;
        private DevExpress.XtraGrid.Columns.GridColumn colmatricula;
        private DevExpress.XtraGrid.Columns.GridColumn colkilometros;
        /// <summary>
        /// Tooltip controller attached to gridControl1 at Load. Its GetActiveObjectInfo event is
        /// answered by coger_activo.
        /// </summary>
        DevExpress.Utils.ToolTipController hint = new ToolTipController();
        private DevExpress.XtraGrid.Columns.GridColumn colseguimiento;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton btnalbaran;
        private ToolStripButton btnfacturar;
        /// <summary>
        /// Holds the designer layout of gridView1, written once at Load and read back by
        /// 'Desactivar vista'. It is rewound after each write or read, so the next restore starts
        /// at the beginning.
        /// </summary>
        private System.IO.Stream str = new System.IO.MemoryStream();
        private System.ComponentModel.IContainer components = null;
        

        /// <summary>
        /// Sets the form to open centred on screen; the caller shows it afterwards. Both calls in
        /// this form pass true for centrado.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }
        /// <summary>
        /// With centrado the form is shown modeless and centred. Otherwise it becomes an MDI child
        /// of this form's own MDI parent and is shown there. Show returns at once, so callers must
        /// not dispose the form after this call, unlike the modal ShowDialog calls elsewhere in
        /// this form.
        /// </summary>
        public void posicionForm2(object formu, bool centrado)
        {
            if (centrado)
            {
                ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
                ((Form)formu).Show();
            }

            else
            {
                ((Form)formu).MdiParent = this.MdiParent;
                ((Form)formu).Show();
            }
        }
        /// <summary>
        /// The Excel button is enabled only for users holding the 'EXPORTAR A EXCEL' permission.
        /// The export key in frmListadoAvisos_KeyUp checks the button's Enabled state, so the
        /// permission blocks the shortcut too.
        /// </summary>
        private void Permisos()
        {
            this.bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
        }

        /// <summary>
        /// Compared with "" by exact equality in CargaPartesAviso and frmListadoAvisos_Shown. Only
        /// the empty string gives the filtered list; any other value, even blanks, loads by
        /// customer.
        /// </summary>
        string parte_cliente = "";
        /// <summary>
        /// A non-empty clt fixes the list to that customer. The filter dialog is then not shown at
        /// startup, and the value is passed on to every notice card opened from here.
        /// </summary>
        /// <summary>The whole list, as the menu (Soporte > Avisos) opens it.</summary>
        public frmListadoAvisos() : this("") { }

        /// <summary>
        /// The parameterless constructor chains here with an empty code. InitializeComponent runs
        /// first, so all controls exist before the code is stored. Nothing is loaded until the
        /// Shown event.
        /// </summary>
        public frmListadoAvisos(string clt="")
        {
            InitializeComponent();
            this.parte_cliente = clt;
        }
        /// <summary>
        /// One filter dialog per list window. The same instance is shown at startup and by every
        /// filter click, and it is disposed in frmListadoAvisos_FormClosing.
        /// </summary>
        FrmFiltroParte filtro_parte = new FrmFiltroParte(true);
        // coger el objeto en el que hay que mostrar el ToolTip
        void coger_activo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Any exception is swallowed, so no tooltip appears and painting carries on. Examples
            // are a null agenda field whose ToString fails, or resource text the parser cannot
            // read.
            try
            {
                // Only hovers over this form's grid are answered.
                if (e.SelectedControl != gridControl1) return;
                // obtener y examinar la posición del mouse
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView1.CalcHitInfo(e.ControlMousePosition);
                // Only the focused row gets a tooltip. Hovering any other row leaves e.Info unset,
                // and nothing is shown.
                if (!info.InRow) return;
                if (info.RowHandle != gridView1.FocusedRowHandle) return;
                // The focused row is the notice object itself, so its extra columns are read by
                // name through GetColumn.
                ErpPartesAviso partesAviso = (ErpPartesAviso)gridView1.GetFocusedRow();
                string resource = partesAviso.GetColumn("Id_ParteAviso").ToString();
                // A blank or zero agenda id is skipped, matching the unbound AsigAgenda expression
                // that marks such rows as not assigned.
                if (resource.Trim() == "" || resource.Trim() == "0") return;
                SuperToolTipSetupArgs superTooltip = new SuperToolTipSetupArgs();
                superTooltip.Title.Text = "Parte asignado en agenda de:";
                // ResourceIDs holds the agenda resource text. devuelve_empleados_agenda pulls out
                // each Value="..." entry and turns it into one line per employee.
                superTooltip.Contents.Text = devuelve_empleados_agenda(partesAviso.GetColumn("ResourceIDs").ToString());
                e.Info = new ToolTipControlInfo();
                // The Object key joins the hit area and the row handle. Moving to another row or
                // area counts as a new object, so the controller builds a fresh tooltip.
                e.Info.Object = info.HitTest.ToString() + info.RowHandle.ToString();
                e.Info.ToolTipType = ToolTipType.SuperTip;
                e.Info.SuperTip = new SuperToolTip();
                e.Info.SuperTip.Setup(superTooltip);
            }
            catch { }
        }
        private void frmListadoAvisos_Load(object sender, EventArgs e)
        {
            // Both flags are read once here. conversion_trabajo and noautorefres then decide
            // whether the list reloads after a card or a delivery note is closed.
            conversion_trabajo = Existe_cfg("ConversionTrabajo.cfg");
            noautorefres = Existe_cfg("NoAutoRefrescarParte.cfg");
            hint.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(coger_activo);
            gridControl1.ToolTipController = hint;
            // The designer layout is saved before the shared helpers below apply any stored
            // configuration. Reversing the order would make 'Desactivar vista' bring back a saved
            // view instead of the designer one.
            gridView1.SaveLayoutToStream(str);
            // Rewound so the later RestoreLayoutFromStream reads from the start.
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // Both shared helpers work on the 'Cargar vista' submenu and wire its items to
            // listaConfiguraciones_Click_1, the same handler a manual pick uses.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1));
            rellenaListaConfiguraciones();
            Permisos();
        }
        private void CargaPartesAviso()
        {
            // Clears the previous query on the shared collection so each load starts fresh.
            erpPartesAvisoCollection1.QueryReset();

            // There are three queries. With no customer code, the filter fields choose the rows
            // and ConversionTrabajo.cfg picks between two query variants. With a code, only that
            // customer's notices are read.
            if (parte_cliente == "")
            {
                // The file is checked on every load rather than taken from conversion_trabajo, so
                // adding or removing it takes effect at the next refresh.
                if (Existe_cfg("ConversionTrabajo.cfg"))
                {
                    if (erpPartesAvisoCollection1.CustomCargarPartesAvisos(Nofinalizados, nonormaiso, tipo_fecha, fecha_ini, fecha_fin, todos_clientes, cliente_inicial, cliente_final))
                    {
                        this.ERP_PARTESAVISO_BS.DataSource = erpPartesAvisoCollection1;

                    }
                    else this.ERP_PARTESAVISO_BS.DataSource = null;
                }
                else
                {

                    // Same parameters as the branch above; only the query variant differs.
                    if (erpPartesAvisoCollection1.CustomCargarPartesAvisosSinconversion(Nofinalizados, nonormaiso, tipo_fecha, fecha_ini, fecha_fin, todos_clientes, cliente_inicial, cliente_final))
                    {
                        this.ERP_PARTESAVISO_BS.DataSource = erpPartesAvisoCollection1;

                    }
                    else this.ERP_PARTESAVISO_BS.DataSource = null;
                }
            }
            else
            {
                // Customer mode ignores every filter field, including the dates and both flags.
                if (erpPartesAvisoCollection1.CustomCargarPartesAvisosSinconversioncliente(parte_cliente))
                {
                    this.ERP_PARTESAVISO_BS.DataSource = erpPartesAvisoCollection1;

                }
                else this.ERP_PARTESAVISO_BS.DataSource = null;
            }

            // ResetBindings(false) makes the grid re-read the list values without treating the
            // schema as changed. The columns and the applied layout stay as they are.
            ERP_PARTESAVISO_BS.ResetBindings(false);


        }

        /// <summary>
        /// Saves a WinForms DataGridView layout as a named grid configuration for the logged-in
        /// user. It can also make that configuration the default, after asking.
        /// </summary>
        private void guardaRegilla(Form ventana, DataGridView dvl)
        {
            TiendaDatos.ConfiguracionRejillaDS ConfiguracionRejillaDS = new TiendaDatos.ConfiguracionRejillaDS();
            // The name is the only required input. An empty answer goes to the else branch and
            // nothing is saved.
            string NombreConfiguracion = galriVik.Genericas.InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);

            if (NombreConfiguracion!="")
            {
                byte[] byteArray;
                // The serialised layout bytes go into configuracion_rejilla_xml of the new row.
                byteArray = TiendaComun.Funciones.escribeXML(dvl);

                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA udt = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                TiendaDatos.UsuarioDS myUsuario = new TiendaDatos.UsuarioDS();
                bool configuracionPorDefecto = false;

                // Reads the logged-in user's record. Rows[0] below assumes the login exists and
                // throws when the table is empty.
                udt.FillByLogin(myUsuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                // Loads the user's existing configurations for the window and grid into the same
                // dataset, and the new row is appended beside them.
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(ConfiguracionRejillaDS, ventana.Name, dvl.Name, myUsuario.ERP_USUARIO.Rows[0][myUsuario.ERP_USUARIO.usuario_idColumn].ToString());
                TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row = ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                // New configurations start as non-default; only a Yes to the prompt below changes
                // that.
                row.configuracion_rejilla_defecto = configuracionPorDefecto;
                row.configuracion_rejilla_nombre = NombreConfiguracion;
                row.configuracion_rejilla_rejilla = dvl.Name;
                row.configuracion_rejilla_usuario = myUsuario.ERP_USUARIO[0].usuario_id;
                row.configuracion_rejilla_ventana = this.Name;
                row.configuracion_rejilla_xml = byteArray;
                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(row);

                

                // Saved first; establecerDefecto then receives the new row's ID_CONFIGURACION
                // together with the dataset.
                TiendaNegocio.ConfiguracionRejillaCN.guardarConfiguracion(ConfiguracionRejillaDS);

                if (System.Windows.Forms.MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    TiendaNegocio.ConfiguracionRejillaCN.establecerDefecto(ConfiguracionRejillaDS, row.ID_CONFIGURACION);
                }

                rellenaListaConfiguraciones();

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }

        }
        private void rellenaListaConfiguraciones()
        {
        }
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        { 
            // Each submenu item carries a configuration id in Tag. A null Tag does nothing and an
            // empty Tag only clears the check marks. Any other value is parsed as an int, and its
            // stored layout is applied to gridView1.
            ToolStripMenuItem item=(ToolStripMenuItem) sender;
            if (item.Tag != null)
            {
               // Every drop-down entry is cast to ToolStripMenuItem, so the submenu must hold only
               // menu items; a separator would throw InvalidCastException.
               foreach (ToolStripMenuItem child in this.listaConfiguraciones.DropDownItems)
                {
                    child.Checked = false;
                }
               if (item.Tag.ToString() != "")
               {
                   TiendaDatos.UsuarioDSTableAdapters.UsuarioDA udt = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                   TiendaDatos.UsuarioDS myUsuario = new TiendaDatos.UsuarioDS();
                   udt.FillByLogin(myUsuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);


                   TiendaDatos.ConfiguracionRejillaDS myConfiguracion = new TiendaDatos.ConfiguracionRejillaDS();
                   // Rows[0] of the returned table holds the layout bytes, so an id with no row
                   // throws on the next line.
                   TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(myConfiguracion, int.Parse(item.Tag.ToString()));
                   System.IO.Stream stm = new System.IO.MemoryStream((byte[])myConfiguracion.ERP_CONFIGURACION_REJILLA.Rows[0][myConfiguracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                   gridView1.RestoreLayoutFromStream(stm);
                   // A second read of the same configuration, by primary key, supplies the
                   // optional row height.
                   BusinessObjects.ErpConfiguracionRejilla b = new BusinessObjects.ErpConfiguracionRejilla();
                   if (b.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                   {
                       // A stored height is used for both the data rows and the footer panel. With
                       // no value, the heights are left as they are.
                       if (b.ConfiguracionRejillaRow.HasValue)
                       {
                           gridView1.RowHeight = b.ConfiguracionRejillaRow.GetValueOrDefault();
                           gridView1.FooterPanelHeight = b.ConfiguracionRejillaRow.GetValueOrDefault();

                       }

                   }

                   // Only the applied item is checked, marking it as the active view.
                   item.Checked = true;
               }

            }
        }
        private void cargarCondefecto()
        {
        }
        private void cargarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA udt = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS myUsuario = new TiendaDatos.UsuarioDS();
            udt.FillByLogin(myUsuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Exports what gridControl1 shows. It is reached from the Excel button and the export key,
        /// both gated by Permisos.
        /// </summary>
        private void btnexportar_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void dgListaProy_KeyUp(object sender, KeyEventArgs e)
        {
        }



        private void bNuevo_Click(object sender, EventArgs e)
        {
            // true opens an empty card for a new notice; see FichaModulo.
            FichaModulo(true);
        }

        private void tsbFiltro_Click(object sender, EventArgs e)
        {
            // primero is cleared before every filter click. The startup call in
            // frmListadoAvisos_Shown shows the dialog without setting it.
            filtro_parte.primero = false;
            // Only OK copies the eight filter values back and reloads. Cancel keeps the current
            // list and filter.
            if (filtro_parte.ShowDialog()==DialogResult.OK)
            {
                this.Nofinalizados = filtro_parte.Nofinalizados;
                this.nonormaiso = filtro_parte.No_iso;
                this.fecha_ini = filtro_parte.fecha_ini;
                this.fecha_fin = filtro_parte.fecha_fin;
                this.tipo_fecha = filtro_parte.tipo;
                this.cliente_inicial = filtro_parte.cliente_ini;
                this.cliente_final = filtro_parte.cliente_fin;
                this.todos_clientes = filtro_parte.todos_clientes; 
                CargaPartesAviso();
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();   
        }

        private void frmListadoAvisos_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form. The other keys come from KeyData, so which physical keys
            // they are is set outside this form.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == KeyData.tbusca)
            {
                tsbFiltro_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tnuevo)
            {
                bNuevo_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == KeyData.texporta)
            {
                // The export key honours the same permission as the button by checking its Enabled
                // state.
                if (bExcel.Enabled)
                {
                    btnexportar_Click(sender, new EventArgs());
                    e.Handled = true;
                }

                
            }
            if (e.KeyCode == KeyData.timprime)
            {
                bImprimir_Click(sender, new EventArgs());
                e.Handled = true;
            }


            // Ctrl+P, Ctrl+G and Ctrl+C are also set as ShortcutKeys on the view menu items in the
            // designer.
            if (e.Control)
            {

                if (e.KeyCode == Keys.P)
                {
                    personalizarVistaToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled= true;
                }
                if (e.KeyCode == Keys.G)
                {
                    guardarVistaToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.C)
                {
                    cargarVistaToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }
            }
        }

        private void bImprimir_Click(object sender, EventArgs e)
        {

        }

        #region Métodos Privados
        private void FichaModulo(bool modo)
        {
			// false edits the focused row and true creates a new notice. In both cases the card is
			// modal, so the refresh at the end runs only after it closes.
			if (!modo)
			{
				// Callers check SelectedRowsCount first, but the focused row is what opens.
				// ParteId.Value throws when that row has no id.
				ErpPartesAviso ParteAviso = (ErpPartesAviso)gridView1.GetFocusedRow();

                // The new-notice branch below passes -1 in place of this id.
                galriVik.PartesAviso.frmFichaParteAviso frmFichaParte = new galriVik.PartesAviso.frmFichaParteAviso(ParteAviso.ParteId.Value,-1);
                // The card gets the same customer code as the list, which is empty for the full
                // list.
                frmFichaParte.clt_parte = this.parte_cliente;
				frmFichaParte.bNuevo = false;
				posicionForm(frmFichaParte, true);
				frmFichaParte.ShowDialog(this);
				// Disposed as soon as the modal dialog returns, because ShowDialog does not
				// dispose the form.
				frmFichaParte.Dispose();
			}

			else
			{
               galriVik.PartesAviso.frmFichaParteAviso frmFichaParte = new galriVik.PartesAviso.frmFichaParteAviso(-1, -1);
                frmFichaParte.clt_parte=this.parte_cliente;
				posicionForm(frmFichaParte, true);
				frmFichaParte.bNuevo = true;
				frmFichaParte.ShowDialog(this);

				frmFichaParte.Dispose();
			}
            // The reload runs only when both flags are false. For example,
            // conversion_trabajo=false with noautorefres=false reloads, while
            // conversion_trabajo=true skips it whatever noautorefres holds. The user then
            // refreshes with the button.
            if (!conversion_trabajo)
            {
                if (!noautorefres) CargaPartesAviso();
            }

        }

        private void dgListaProy_DoubleClick(object sender, EventArgs e)
        {
        }

        private void dgListaProy_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgListaProy_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        #endregion Métodos Privados

		private void bBorrar_Click(object sender, EventArgs e)
		{
            // Only the focused row is deleted, even when several rows are selected, and only after
            // a Yes to the prompt.
            if (gridView1.SelectedRowsCount != 0)
            {
                if (System.Windows.Forms.MessageBox.Show("¿Desea eliminar el parte de aviso?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {


                    ErpPartesAviso ParteAviso = (ErpPartesAviso)gridView1.GetFocusedRow();
                    // Deletion goes through ObrasCN.Eliminar_Parte by id; a null id becomes 0
                    // through GetValueOrDefault.
                    TiendaNegocio.ObrasCN.Eliminar_Parte(ParteAviso.ParteId.GetValueOrDefault());

                    // Reloads straight away, whatever the auto-refresh flags hold, so the deleted
                    // row disappears.
                    CargaPartesAviso();
                }
            }

		}

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the focused row only when something is selected; with nothing
            // selected it does nothing.
            if (gridView1.SelectedRowsCount != 0)
            {
                FichaModulo(false);
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the focused notice, and the key is marked handled even when nothing is
            // selected.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (gridView1.SelectedRowsCount != 0)
                    FichaModulo(false);
                e.Handled = true;
            }
            // The refresh key reloads the list the same way as the toolbar button.
            if (e.KeyCode == KeyData.trefrescar)
            {
                e.Handled = true;
                bRefrescar_Click(sender, e);
            }
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            CargaPartesAviso();
        }

        private void personalizarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Opens the grid's column chooser, through which the many columns hidden in the
            // designer can be shown.
            gridView1.ShowCustomization();
        }

        private void guardarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Saving is done by the shared helper, which receives the submenu and its click
            // handler along with the grid.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1),"");
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress window runs on its own thread while the layout is restored. FinalizarHilo
            // is called on both the success and the error path.
            TiendaNegocio.HiloNuevoCN ClHiloNuevo = new TiendaNegocio.HiloNuevoCN();
            ClHiloNuevo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                // Restores the snapshot taken at Load, then rewinds str so the view can be reset
                // again later.
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                ClHiloNuevo.FinalizarHilo(5000);
            }   
            catch
            {
                ClHiloNuevo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }
        private string devuelve_empleados_agenda(string resources)
        {
            List<string> ids= new List<string>();
            string devuelve = "";
            string val = "";
            // Parses each Value="..." pair in order. Example: for 'a Value="12" b Value="7"' the
            // first match is at index 2. Skipping 7 characters (Value=") leaves '12" b Value="7"',
            // and the quote at index 2 gives "12". The rest, ' b Value="7"', is searched again and
            // gives "7", so ids becomes ["12","7"].
            int buscar = resources.IndexOf("Value=");
            // Text without Value= gives an empty list and an empty result. An opening quote with
            // no closing one makes Substring throw, and coger_activo swallows the exception.
            while (buscar != -1)
            { 
            
  int cc = resources.Length-buscar - 7;
            val = resources.Substring(buscar + 7, cc);
            resources = val;
            buscar = resources.IndexOf('\"');
            val = resources.Substring(0, buscar);
            resources = resources.Substring(buscar + 1, resources.Length-buscar - 1);
            buscar = resources.IndexOf("Value=");
                    ids.Add(val);
            }
            ErpObrMaestroEmpleados oEmp = new ErpObrMaestroEmpleados();
            // Each id is looked up as an employee Codigo. Found ids become 'id - Nombre' and
            // unknown ids stay as the bare code. QueryReset drops the previous id's condition
            // because the same object is reused in the loop.
            for (int i = 0; i < ids.Count; i++)
            {
                oEmp.QueryReset();
                oEmp.Query.Where(oEmp.Query.Codigo == ids[i]);
                
                    if (oEmp.Query.Load())
                    {
                        ids[i] = ids[i] + " - " + oEmp.Nombre;
                    }
            }
            // One line per agenda resource, joined with the platform newline, forms the tooltip
            // body.
            devuelve = string.Join(System.Environment.NewLine,ids.ToArray());
            return devuelve;
        }

        private void frmListadoAvisos_Shown(object sender, EventArgs e)
        {
            // Without a customer code the filter dialog must return OK before anything loads, and
            // Cancel closes the whole window.
            if (parte_cliente=="")
            {
                if (filtro_parte.ShowDialog() == DialogResult.OK)
                {
                    this.Nofinalizados = filtro_parte.Nofinalizados;
                    this.nonormaiso = filtro_parte.No_iso;
                    this.fecha_ini = filtro_parte.fecha_ini;
                    this.fecha_fin = filtro_parte.fecha_fin;
                    this.tipo_fecha = filtro_parte.tipo;
                    this.cliente_inicial = filtro_parte.cliente_ini;
                    this.cliente_final = filtro_parte.cliente_fin;
                    this.todos_clientes = filtro_parte.todos_clientes;
                    CargaPartesAviso();
                }
                else this.Close();
            }
            else
            {
                CargaPartesAviso();
            }
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every row, so the actions that read GetSelectedRows work on the whole list.
            gridView1.SelectAll();
        }

        private void btnimp_Click(object sender, EventArgs e)
        {
            // Needs at least one data row and one selection; otherwise a generic message is shown.
            if (gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount>0)
            {
                List<Int32> idPartesAviso = new List<Int32>();
                int[] selectedrows = gridView1.GetSelectedRows();
                List<int> RowsHandle = new List<int>();
                // obtener_hijos_grid fills RowsHandle from the selected handles, and the ids to
                // print are read from RowsHandle, not from selectedrows.
                galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(selectedrows, ref gridView1, ref RowsHandle);
                //para cada fila seleccionada
                for (int i = 0; i < RowsHandle.Count; i++)
                {
                    // The id is parsed from the cell's display text, so colParteId must keep
                    // showing the plain integer.
                    idPartesAviso.Add(Int32.Parse(gridView1.GetRowCellDisplayText(RowsHandle[i], colParteId)));
                }
                ErpPartesAvisoCollection colPartes = new ErpPartesAvisoCollection();
                // A separate collection is filled for printing, so the grid's own data source is
                // left untouched.
                colPartes.CustomImprimirParteAvisos(idPartesAviso);

                Parte_Aviso rpt_partes = new Parte_Aviso();
                rpt_partes.DataSource = colPartes;
                ImprimirInforme frm = new ImprimirInforme(rpt_partes,"PartesAviso");
                // With exactly one notice its customer code is handed to the print window. With
                // several, Cod_clientes is left as the window built it.
                if(colPartes.Count==1) frm.Cod_clientes.Add(colPartes[0].ParteClienteCodigo.ToString());
                frm.parte_sin_soporte=true;
                 frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Three columns take a background colour from database lookups, and every paint of
            // such a cell reloads the notice by its id. Each block ends in an empty catch, so any
            // failure leaves the default appearance.
            if (e.Column == colprioridad)
            {
                try
                {
                    // The id cell value is unboxed to int, so a row without an id throws and is
                    // passed over by the catch.
                    int idparte = (int)gridView1.GetRowCellValue(e.RowHandle, colParteId);
                    ErpPartesAviso partea = new ErpPartesAviso();
                    partea.LoadByPrimaryKey(idparte);
                    ErpPrioridadParte prioridad = new ErpPrioridadParte();
                    prioridad.LoadByPrimaryKey(partea.PartePrioridadFk.GetValueOrDefault());

                    // PrioridadColor is an ARGB integer passed to Color.FromArgb. A missing colour
                    // becomes 0 through GetValueOrDefault, which is fully transparent.
                    e.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(prioridad.PrioridadColor.GetValueOrDefault()));
                    partea = null;
                    prioridad = null;
                }
                catch
                {
                }
            }
            if (e.Column == colestadoparte)
            {
                try
                {
                    int idparte = (int)gridView1.GetRowCellValue(e.RowHandle, colParteId);
                    ErpPartesAviso partea = new ErpPartesAviso();
                    partea.LoadByPrimaryKey(idparte);
                    string color = "";
                    // The status colour is read from ERP_ESTADO_PARTESAVISO.estado_color for the
                    // notice's status id. A missing status id queries estado_id=0.
                    object oCOLOR = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_color", "estado_id=" + partea.ParteEstadoId.GetValueOrDefault().ToString());
                    try
                    {
                        // Only an Int32 result is used. Anything else, DBNull included, falls back
                        // to the fixed value -1, and the string round trip through Convert.ToInt32
                        // gives the same integer back.
                        if (oCOLOR is Int32)
                        {
                            color = ((Int32)oCOLOR).ToString();
                        }
                        else color = "-1";
                    }
                    catch { color = "-1"; }
                    e.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(color));
                    partea = null;
                }
                catch
                {
                }
            }
            if (e.Column == colestado)
            {
                try
                {
                    int idparte = (int)gridView1.GetRowCellValue(e.RowHandle, colParteId);
                    ErpPartesAviso partea = new ErpPartesAviso();
                    partea.LoadByPrimaryKey(idparte);
                    // Contract colouring applies only to notices linked to a contract; others keep
                    // the default background.
                    if (partea.ContratoFk.HasValue)
                    {
                        ErpServicios contrato = new ErpServicios();
                        contrato.LoadByPrimaryKey(partea.ContratoFk.GetValueOrDefault());
                        ErpEstadoServicios estadoservicios = new ErpEstadoServicios();
                        estadoservicios.LoadByPrimaryKey((int)contrato.EstadoServiciosFk);
                        // KeyData.Soy_Extintor switches the rule. An in-date contract, or one
                        // whose status is not Activado, takes the status colour; an expired
                        // contract with an active status gets a fixed colour. Without
                        // Soy_Extintor, a Mantenimiento status also takes the status colour.
                        // Example: expired yesterday with Activado and Mantenimiento true gives
                        // the fixed colour with Soy_Extintor and the status colour without it.
                        if (KeyData.Soy_Extintor)
                        {
                            // FechaVencimiento.Value and the bool casts throw on nulls; the catch
                            // then leaves the cell's default appearance.
                            if (contrato.FechaVencimiento.Value >= DateTime.Today || !(bool)estadoservicios.Activado)
                                e.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(estadoservicios.Color));
                            else
                                e.Appearance.BackColor = Color.FromArgb(-256);
                        }
                        else
                        {
                            if ((contrato.FechaVencimiento.Value >= DateTime.Today || !(bool)estadoservicios.Activado) ||
                                                    ((bool)estadoservicios.Mantenimiento))
                                e.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(estadoservicios.Color));
                            else
                                e.Appearance.BackColor = Color.FromArgb(-256);
                        }
                        contrato = null;
                        estadoservicios = null;
                    }
                }
                catch
                {
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount != 0)
            {
                ErpPartesAviso ParteAviso = (ErpPartesAviso)gridView1.GetFocusedRow();
                if (ParteAviso.ParteObraId.HasValue)
                {
                    // The works form is modal and disposed when it closes, and the list is not
                    // reloaded afterwards.
                    galriVik.Obras.frmAdministracionObrasNew myEntradaObra = new galriVik.Obras.frmAdministracionObrasNew(ParteAviso.ParteObraId.Value, "");
                    myEntradaObra.ShowDialog();
                    myEntradaObra.Dispose();
                }
                else  MessageBox.Show("El Parte no tiene obra");
            }
        }

        private void btnverfactura_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount != 0)
            {
                ErpPartesAviso partea = (ErpPartesAviso)gridView1.GetFocusedRow();
                // Only notices with a quote link open the quote form. The quote is read into a
                // dataset, its first row goes to the form, and the notice id goes along as
                // id_parte.
                if (partea.PartePresupFk.HasValue)
                {


                    TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow presupuesto;
                    TiendaDatos.PresupuestoDS myPresupuesto = new TiendaDatos.PresupuestoDS();
                    TiendaNegocio.PresupuestoCN.CargarPresupuesto(myPresupuesto, partea.PartePresupFk.GetValueOrDefault());
                    // Index 0 assumes the linked quote still exists; a quote id with no row throws
                    // here.
                    presupuesto = myPresupuesto.ERP_PRESUPUESTO[0];

                    galriVik.Presupuestos.frmDatosPresup myPresupuestoDatos = new galriVik.Presupuestos.frmDatosPresup(presupuesto);
                    myPresupuestoDatos.id_parte = partea.ParteId.GetValueOrDefault();
                    myPresupuestoDatos.ShowDialog();
                    myPresupuestoDatos.Dispose();
                }
                else MessageBox.Show("El Parte no tiene presupuesto");
            }
        }

        private void btncontrato_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount != 0)
            {
                ErpPartesAviso partea = (ErpPartesAviso)gridView1.GetFocusedRow();
                // Without a contract link the user only gets a message; with one, the contract
                // form opens modally and is disposed on return.
                if (partea.ContratoFk.HasValue)
                {

                    galriVik.Servicios.FrmContratos f = new galriVik.Servicios.FrmContratos(partea.ContratoFk.Value, -1,false,0);
                    f.ShowDialog();
                    f.Dispose();
                }
                else MessageBox.Show("El Parte no tiene contratos");
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount != 0)
            {
                ErpPartesAviso partea = (ErpPartesAviso)gridView1.GetFocusedRow();

                // Looks up delivery-note links by notice id. Exactly one link opens that delivery
                // note, more than one sends the user to the notice card, and none gives a message.
                ErpParteAlbaranCollection colAlbaranes = new ErpParteAlbaranCollection();
                colAlbaranes.Query.Where(colAlbaranes.Query.ParteFk == partea.ParteId.GetValueOrDefault());
                if (colAlbaranes.Query.Load())
                {
                    if (colAlbaranes.Count==1)
                    {
                        galriVik.AlbaranCliente.frmDatosAlbaran myAlbaranDatos = new galriVik.AlbaranCliente.frmDatosAlbaran(colAlbaranes[0].AlbaranFk.GetValueOrDefault());
                        myAlbaranDatos.ShowDialog();
                        myAlbaranDatos.Dispose();
                    }
                    else MessageBox.Show("El parte dispone de mas de un albarán, ingrese en la ficha del parte para ir a los albaranes");
                }
                else MessageBox.Show("El Parte no tiene albaranes");
            }
        }

        private void btncambiosglobales_Click(object sender, EventArgs e)
        {
            // Bulk change works on the raw selected handles, without obtener_hijos_grid, parsing
            // each id from its display text.
            if (gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                List<Int32> idPartesAviso = new List<Int32>();
                int[] selectedrows = gridView1.GetSelectedRows();

                
                //para cada fila seleccionada
                for (int i = 0; i < selectedrows.Length; i++)
                {
                    idPartesAviso.Add(Int32.Parse(gridView1.GetRowCellDisplayText(selectedrows[i], colParteId)));
                }
               
                galriVik.Oportunidad.PartesAviso.FrmCambiosGlobalesParte frm = new galriVik.Oportunidad.PartesAviso.FrmCambiosGlobalesParte(idPartesAviso);
               
                frm.ShowDialog();
                frm.Dispose();
                
                // The selection is cleared and the list reloaded whatever the dialog returned, so
                // any changes it made show up.
                gridView1.ClearSelection();
                bRefrescar_Click(sender, new EventArgs());
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void cargarParteEnMóduloSoporteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpPartesAviso partea = (ErpPartesAviso)gridView1.GetFocusedRow();

                // The support form opens modeless as an MDI child, so it is not disposed here and
                // stays open beside the list.
                galriVik.Administracion.FrmSoporte frm = new galriVik.Administracion.FrmSoporte(partea.ParteId.Value);
                posicionForm2(frm, false);
            }   
        }

        private void btnircliente_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpPartesAviso partea = (ErpPartesAviso)gridView1.GetFocusedRow();
                ErpCliente cliente = new ErpCliente();
                // The customer is found by the notice's customer code; when no customer matches,
                // nothing happens.
                cliente.Query.Where(cliente.Query.ClienteCodigo == partea.ParteClienteCodigo);
                if (cliente.Query.Load())
                {
                    // The customer form opens by ClienteId, modally, and is disposed when it
                    // closes.
                    galriVik.Clientes.frmNuevoCliente2 myClientes2 = new galriVik.Clientes.frmNuevoCliente2(cliente.ClienteId.Value,true);
                    myClientes2.ShowDialog();
                    myClientes2.Dispose();
                }
            }
        }

        private void crearPartesDeLíneasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                List<Int32> idPartesAviso = new List<Int32>();
                int[] selectedrows = gridView1.GetSelectedRows();


                //para cada fila seleccionada
                for (int i = 0; i < selectedrows.Length; i++)
                {
                    idPartesAviso.Add(Int32.Parse(gridView1.GetRowCellDisplayText(selectedrows[i], colParteId)));
                }
                
                galriVik.Oportunidad.PartesAviso.FrmDatosCopiaParte frm = new galriVik.Oportunidad.PartesAviso.FrmDatosCopiaParte();
                // Notices are created only on OK, using the date and the two employee ids the
                // dialog returns. Cancel creates nothing, and the dialog is disposed on both
                // paths.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    DateTime fecha = frm.fecha;
                    Int32 receptor = frm.emp_recoge;
                    Int32 fecharealiza = frm.emp_realiza;
                    TiendaNegocio.PartesAvisoCN.CraPartesdePartes(idPartesAviso, fecha, receptor, fecharealiza);
                    // The selection is cleared and the list reloaded so the new notices appear.
                    gridView1.ClearSelection();
                    bRefrescar_Click(sender, new EventArgs());
                }
                frm.Dispose();
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            } 
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        
        }

        private void btnalbaran_Click(object sender, EventArgs e)
        {
            // Turns the selected notices into one delivery note. The first selected row sets the
            // reference customer, works and quote, and every selected notice with unbilled charges
            // must match all three to be included.
            if (gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("Se Generará un Albarán de los Partes de Aviso Seleccionados. ¿ Deseas Continuar ?","", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    int[] selectedrows = gridView1.GetSelectedRows();
                    // selectedrows[0] is the reference notice. Its customer must exist, because
                    // ClienteId.Value below throws otherwise.
                    int num_parte = Int32.Parse(gridView1.GetRowCellDisplayText(selectedrows[0], colParteId));
                    ErpPartesAviso partea = new ErpPartesAviso();
                    partea.LoadByPrimaryKey(num_parte);
                    ErpCliente cliente = new ErpCliente();
                    cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(partea.ParteClienteCodigo));
                    cliente.Query.Load();



                    List<Int32> idPartesAviso = new List<Int32>();

                    // The dialog is built for the reference customer and told which notice it
                    // starts from through idparte.
                    FrmObtenerDatosFactura frm = new FrmObtenerDatosFactura(cliente.ClienteId.Value, "Introducir Datos Albarán", false);
                    frm.idparte = num_parte;

                    // DialogResult is read after Dispose; the value set when the dialog closed is
                    // still held by the disposed form.
                    frm.ShowDialog();
                    frm.Dispose();
                    if (!(frm.DialogResult == DialogResult.OK))
                    {
                        MessageBox.Show("No se han rellenado correctamente los datos del albarán. Proceso cancelado");
                        frm.Dispose();
                    }
                    else
                    {
                        // DatosFactura is a string map. The 'Presupuesto' or 'Resumen' option set
                        // to "1" cannot be used for a bulk delivery note and stops the process
                        // here.
                        if (frm.DatosFactura["Presupuesto"] == "1" || frm.DatosFactura["Resumen"] == "1")
                        {
                            mbox.msgbox("Opciones de Presupuesto y De Resumen No Disponibles desde facturación Masiva",false);
                        }
                        else
                        {
                            string clnete = cliente.ClienteCodigo;
                            int obra = partea.ParteObraId.GetValueOrDefault();
                            int presupuesto = partea.PartePresupFk.GetValueOrDefault();
                            string partescondiferente = "";
                            // Each selected notice, the reference one included, is checked for
                            // unbilled charges under the chosen options. Notices with charges in
                            // the same group are added. Those with charges in another group get a
                            // message and are left out. Those without charges are listed in
                            // partescondiferente.
                            for (int i = 0; i < selectedrows.Length; i++)
                            {
                                int nparte = Int32.Parse(gridView1.GetRowCellDisplayText(selectedrows[i], colParteId));
                                if (CargoObraCN.ExisteNoFacturadosParte(nparte, frm.DatosFactura))
                                {

                                    ErpPartesAviso partea2 = new ErpPartesAviso();
                                    partea2.LoadByPrimaryKey(nparte);
                                    // Missing works or quote compare as 0. Example: reference
                                    // customer 430, works 5, quote 0. A notice for 430 with works
                                    // 5 and no quote matches; one for 430 with works 6 gets the
                                    // message, and the loop continues.
                                    if (clnete == partea2.ParteClienteCodigo.GetValueOrDefault().ToString() && obra == partea2.ParteObraId.GetValueOrDefault() && presupuesto == partea2.PartePresupFk.GetValueOrDefault())
                                    {
                                        idPartesAviso.Add(nparte);
                                    }
                                    else
                                    {
                                        mbox.msgbox("Imposible Realizar la Operación. Existen Partes en la seleccion que no se pueden agrupar. Compruebe Cliente, Obra, Presupuesto.",false);
                                    }
                                }
                                else
                                {
                                    // Notice numbers without charges are gathered one per line for
                                    // the confirmation text below.
                                    partescondiferente += nparte.ToString() + Environment.NewLine;
                                }
                            }
                            // When no notice was collected there is nothing to bill, so the
                            // process stops with a message and no delivery note is made.
                            if (idPartesAviso.Count == 0)
                            {
                                mbox.msgbox("No existen cargos a facturar en la selección para las opciones definidas. Operación Cancelada.",false);
                            }
                            else
                            {
                                // Notices without charges are listed for the user, who may stop
                                // here before anything is written.
                                if (partescondiferente != "")
                                {
                                    if (mbox.msgbox("Se han encontrado partes en la selección que no disponen de cargos a facturar para las opciones seleccionadas, ¿Deseas Continuar?. " + Environment.NewLine + "Partes encontrados: " + Environment.NewLine + Environment.NewLine + partescondiferente, "Entrada Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                                    {
                                        return;
                                    }
                                }

                                // AlbaranearPartes returns the new delivery note id, or -1; the
                                // later steps check for -1 before using it.
                                Int32 idAlbaranCreado = TiendaNegocio.CargoObraCN.AlbaranearPartes(idPartesAviso,false,frm.DatosFactura,mainSGI.DependActual);
                                ErpPartesAviso partea2 = new ErpPartesAviso();
                                // The quote link is re-read from the first included notice. It can
                                // differ from the reference row when that row had no charges, but
                                // all included notices share the reference quote, so the value is
                                // the same.
                                partea2.LoadByPrimaryKey(idPartesAviso[0]);
                                if (idAlbaranCreado != -1)
                                {
                                    // When the notices come from a quote, that quote's payments
                                    // are created against the new delivery note.
                                    if(partea2.PartePresupFk.GetValueOrDefault()!=0)TiendaNegocio.MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(partea2.PartePresupFk.GetValueOrDefault(), idAlbaranCreado);
                                
                                }

                                // The user may open the new delivery note; with -1 nothing opens,
                                // even after Yes.
                                if (mbox.msgbox("¿ Deseas ver el albarán generado ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                                {
                                    if (idAlbaranCreado!=-1)
                                    {
                                        galriVik.AlbaranCliente.frmDatosAlbaran myAlbaranDatos = new galriVik.AlbaranCliente.frmDatosAlbaran(idAlbaranCreado);
                                        myAlbaranDatos.ShowDialog();
                                        myAlbaranDatos.Dispose();
                                    }
                                        
                                }
                                // The reload is skipped when NoAutoRefrescarParte.cfg was present
                                // at Load.
                                if (!noautorefres)
                                    CargaPartesAviso();
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            } 
        }

        private void btnfacturar_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                // Applies the same grouping rules as btnalbaran_Click, then invoices the new
                // delivery note, offers due-date editing when due dates exist, and offers
                // printing.
                if (mbox.msgbox("Se Generará una Factura de los Partes de Aviso Seleccionados. ¿ Deseas Continuar ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                
                    int[] selectedrows = gridView1.GetSelectedRows();

                    int num_parte = Int32.Parse(gridView1.GetRowCellDisplayText(selectedrows[0], colParteId));
                    ErpPartesAviso partea = new ErpPartesAviso();
                    partea.LoadByPrimaryKey(num_parte);
                    ErpCliente cliente = new ErpCliente();
                    cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(partea.ParteClienteCodigo));
                    cliente.Query.Load();
                    // Unless ClienteCN.Es_Contado is true for the customer, a tax id is required,
                    // but not when SinCifFactura.cfg exists. A null or blank value stops the
                    // process before any dialog opens.
                    if (!ClienteCN.Es_Contado(cliente.ClienteCodigo))
                    {
                        if (!galriVik.Genericas.Funciones_Estandar.existe_cfg("SinCifFactura.cfg") && (cliente.ClienteIdentificacionFiscal == null || cliente.ClienteIdentificacionFiscal.Trim() == ""))
                        {
                            MessageBox.Show("Imposible Realizar la Operación, Rellene el CIF del Cliente");
                            return;
                        }
                    }

                    List<Int32> idPartesAviso = new List<Int32>();

                    // The last argument is true here and false in btnalbaran_Click; otherwise the
                    // dialog is used the same way.
                    FrmObtenerDatosFactura frm = new FrmObtenerDatosFactura(cliente.ClienteId.Value,"Introducir Datos Factura",true);
                    frm.idparte = num_parte;

                     frm.ShowDialog();
                      frm.Dispose();
                      // Any result other than OK cancels with a message; nothing has been written
                      // at that point.
                      if (!(frm.DialogResult == DialogResult.OK))
                      {
                          MessageBox.Show("No se han rellenado correctamente los datos de la  factura. Proceso cancelado");
                          frm.Dispose();
                      }
                      else
                      {
                          if (frm.DatosFactura["Presupuesto"] == "1" || frm.DatosFactura["Resumen"] == "1")
                          {
                              mbox.msgbox("Opciones de Presupuesto y De Resumen No Disponibles desde facturación Masiva", false);
                          }
                          else
                          {
                              string clnete = cliente.ClienteCodigo;
                              int obra = partea.ParteObraId.GetValueOrDefault();
                              int presupuesto = partea.PartePresupFk.GetValueOrDefault();
                              string partescondiferente = "";
                              // The same per-notice check and grouping as in btnalbaran_Click,
                              // against the reference customer, works and quote.
                              for (int i = 0; i < selectedrows.Length; i++)
                              {
                                  int nparte = Int32.Parse(gridView1.GetRowCellDisplayText(selectedrows[i], colParteId));
                                  if (CargoObraCN.ExisteNoFacturadosParte(nparte, frm.DatosFactura))
                                  {

                                      ErpPartesAviso partea2 = new ErpPartesAviso();
                                      partea2.LoadByPrimaryKey(nparte);
                                      if (clnete == partea2.ParteClienteCodigo.GetValueOrDefault().ToString() && obra == partea2.ParteObraId.GetValueOrDefault() && presupuesto == partea2.PartePresupFk.GetValueOrDefault())
                                      {
                                          idPartesAviso.Add(nparte);
                                      }
                                      else
                                      {
                                          mbox.msgbox("Imposible Realizar la Operación. Existen Partes en la seleccion que no se pueden agrupar. Compruebe Cliente, Obra, Presupuesto.",false);
                                      }
                                  }
                                  else
                                  {
                                      partescondiferente += nparte.ToString() + Environment.NewLine;
                                  }
                              }

                              if (idPartesAviso.Count == 0)
                              {
                                  mbox.msgbox("No existen cargos a facturar en la selección para las opciones definidas. Operación Cancelada.", false);
                              }
                              else
                              {
                                  if (partescondiferente != "")
                                  {
                                      if (mbox.msgbox("Se han encontrado partes en la selección que no disponen de cargos a facturar para las opciones seleccionadas, ¿Deseas Continuar?. " + Environment.NewLine + "Partes encontrados: " + Environment.NewLine + Environment.NewLine + partescondiferente, "Entrada Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                                      {
                                          return;
                                      }
                                  }

                                  // The delivery note is created first, and its id is the only
                                  // entry in albaranes, the list handed to invoicing.
                                  Int32 idAlbaranCreado = TiendaNegocio.CargoObraCN.AlbaranearPartes(idPartesAviso, false, frm.DatosFactura, mainSGI.DependActual);

                                  int[] albaranes=new int[1];
                                  albaranes[0] = idAlbaranCreado;
                                  int numfact = 0;
                                  string clienteant = clnete;
                                  ErpPartesAviso partea2 = new ErpPartesAviso();
                                  partea2.LoadByPrimaryKey(idPartesAviso[0]);
                                  ErpAlbaranCliente albaranyax = new ErpAlbaranCliente();
                                  // The new delivery note is loaded to supply its date, series and
                                  // payment condition to the invoice.
                                  albaranyax.LoadByPrimaryKey(idAlbaranCreado);
                                  if (idAlbaranCreado != -1)
                                  {
                                      if (partea2.PartePresupFk.GetValueOrDefault() != 0) TiendaNegocio.MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(partea2.PartePresupFk.GetValueOrDefault(), idAlbaranCreado);
                                  }
                                  // numfact comes back by reference with the new invoice number.
                                  // clienteant is also passed by reference, starting at the
                                  // reference customer code.
                                  TiendaNegocio.FacturasCN.FacturarAlbaranCliente(ref numfact, albaranyax.AlbaranClienteFecha.Value, albaranyax.AlbaranClienteSerie, ref clienteant, albaranyax.AlbaranClienteClicondicionPagoFk,-1, albaranes);
                                  Int32 idfactura = -1;
                                  bool hay_vencimientos=false;
                                  ErpFacturasEmitidas myfactura = new ErpFacturasEmitidas();
                                  // The invoice is found by number, series and the year of the
                                  // delivery note's date, as a string. If none matches, idfactura
                                  // stays -1.
                                  myfactura.Query.Where(myfactura.Query.NumeroFactura == numfact && myfactura.Query.SerieFactura == albaranyax.AlbaranClienteSerie && myfactura.Query.EjercicioFactura == albaranyax.AlbaranClienteFecha.Value.Year.ToString());
                                  if (myfactura.Query.Load())
                                  {
                                      idfactura = myfactura.IdFactura.Value;
                                  }
                                  // Due dates are generated only when the payment condition calls
                                  // for them for this case.
                                  if(TiendaNegocio.AlbaranClienteCN.Debe_Generar_Vencimientos(albaranyax.AlbaranClienteClicondicionPagoFk,"-1")) 
                                  {TiendaNegocio.AlbaranClienteCN.VencimientosEmitidas(numfact, albaranyax.AlbaranClienteSerie, albaranyax.AlbaranClienteFecha.Value.Year.ToString());
                                  hay_vencimientos = true;
                                  }
                                  // hay_vencimientos is true only when due dates were generated
                                  // above; only then is the due-date form opened for the new
                                  // invoice.
                                  if (hay_vencimientos)
                                  {
                                      List<Int32> idsfacturas = new List<int>();
                                      idsfacturas.Add(idfactura);
                                      galriVik.Facturas.Vencimientos.frmVencimientosEmitidas myFacturas = new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(idsfacturas);
                                      myFacturas.ShowDialog();
                                      myFacturas.Dispose();
                                  }
                                  // Printing is optional and uses idfactura from the lookup above.
                                  if (mbox.msgbox("¿ Deseas imprimir la factura generada ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                                  {
                                      ErpFacturasEmitidasCollection facturasemitidas = new ErpFacturasEmitidasCollection();

                                      // The invoice is reloaded with its branch data by id. An id
                                      // of -1 finds nothing, and the user is told there is nothing
                                      // to list.
                                      if (facturasemitidas.CustomCargaFactura_y_Delegaciones_por_id( idfactura))
                                      {
                                          System.Collections.Generic.List<Int32> ids_Docs = new List<int>();
                                          List<string> clienteparacopiadocsobra = new List<string>();

                                          ids_Docs.Add(facturasemitidas[0].IdFactura.GetValueOrDefault());
                                          clienteparacopiadocsobra.Add(facturasemitidas[0].CodCliente.ToString());
                                          galriVik.Informes2.FacturaCliente.InformeFacturaCliente myinforme = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
                                          myinforme.DataSource = facturasemitidas;
                                          myinforme.RequestParameters = false;
                                          // copia_factura for the current company goes to the
                                          // print window. ids_Docs and Cod_clientes each hold one
                                          // entry for this single invoice.
                                          galriVik.Informes2.ImprimirInforme frm2 = new galriVik.Informes2.ImprimirInforme(myinforme, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
                                          frm2.ids_Docs = ids_Docs;
                                          frm2.Cod_clientes = clienteparacopiadocsobra;
                                          frm2.ShowDialog();
                                          frm2.Dispose();
                                      }
                                      else MessageBox.Show("No hay datos que listar");
                                  }
                                  // Unlike btnalbaran_Click, this reload ignores
                                  // NoAutoRefrescarParte.cfg.
                                  CargaPartesAviso();
                              }
                          }
                      }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            } 
        }

        private void frmListadoAvisos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The filter dialog is created with the form, outside components, so it is disposed
            // here when the window closes.
            filtro_parte.Dispose();
        }

        private void frmListadoAvisos_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer components container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoAvisos));
            this.ERP_PARTESAVISO_BS = new System.Windows.Forms.BindingSource(this.components);
            this.erpPartesAvisoCollection1 = new BusinessObjects.ErpPartesAvisoCollection();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bBorrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnalbaran = new System.Windows.Forms.ToolStripButton();
            this.btnfacturar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbFiltro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnimp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btncambiosglobales = new System.Windows.Forms.ToolStripButton();
            this.btnircliente = new System.Windows.Forms.ToolStripButton();
            this.btnverfactura = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btncontrato = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargarParteEnMóduloSoporteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crearPartesDeLíneasSeleccionadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AsigAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteFechaalta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteFechavisita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteFechaprevista = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteUsuarioCrea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteUsuarioRealiza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteProblema = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.colParteSolucion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.colParteTiempo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteObraCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteDesplazamiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteMantenimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteEstadoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteUsuarioCreaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteUsuarioRealizaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartePersonaAvisa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteAtendido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteObraNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteLugar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteGarantia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteNombreApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteFechaFin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecharealizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestadoparte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipoparte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnormaiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colidprioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartenota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontrato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnece = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Colalbaranes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvcltfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvcltenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvobrfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvobrenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoccltfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoccltenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocobrfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocobrenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpcltfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpcltenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpobrfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpobrenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreferen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartelugarnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcliente_identificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1cliente_telefono1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1cliente_telefono2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1cliente_movil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1cliente_email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colparteconcepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collicitacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldetalleaviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colviaaviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcargo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcargo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collocalidadparte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartecp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovpart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontacto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontac2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomdelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartedireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumincidencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartepais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colclascod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colclasnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprefijo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colllama1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLLLAMADO2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipovia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLDEPARTAMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepartamentonom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codclienteaviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombrecodcliaviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrepresentantelegal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrepresentantelegalaviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colproblema = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colsolucion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrecalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodseccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomsec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumserie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbonoserdis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbonototal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colclientenombrecomercial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmatricula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkilometros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseguimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).BeginInit();
            this.ERP_PARTESAVISO_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 544);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PARTESAVISO_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Gestión Partes de aviso";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 544);
            // 
            // erpPartesAvisoCollection1
            // 
            this.erpPartesAvisoCollection1.AllowDelete = true;
            this.erpPartesAvisoCollection1.AllowEdit = true;
            this.erpPartesAvisoCollection1.AllowNew = true;
            this.erpPartesAvisoCollection1.EnableHierarchicalBinding = true;
            this.erpPartesAvisoCollection1.Filter = "";
            this.erpPartesAvisoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPartesAvisoCollection1.Sort = "";
            // 
            // ERP_PARTESAVISO_BindingNavigator
            // 
            this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.BindingSource = this.ERP_PARTESAVISO_BS;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorSeparator2,
            this.bNuevo,
            this.bBorrar,
            this.toolStripSeparator5,
            this.btnalbaran,
            this.btnfacturar,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.tsbFiltro,
            this.toolStripSeparator2,
            this.bRefrescar,
            this.toolStripSeparator1,
            this.bExcel,
            this.btnimp,
            this.toolStripSeparator4,
            this.btncambiosglobales,
            this.btnircliente,
            this.btnverfactura,
            this.toolStripButton2,
            this.toolStripButton1,
            this.btncontrato,
            this.bSalir});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 515);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(1008, 29);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 34;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bNuevo
            // 
            this.bNuevo.Image = Resource22.document_new;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(89, 26);
            this.bNuevo.Text = "F10 Nuevo";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // bBorrar
            // 
            this.bBorrar.Image = Resource22.process_stop;
            this.bBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBorrar.Name = "bBorrar";
            this.bBorrar.RightToLeftAutoMirrorImage = true;
            this.bBorrar.Size = new System.Drawing.Size(78, 26);
            this.bBorrar.Text = "F9 Borrar";
            this.bBorrar.Click += new System.EventHandler(this.bBorrar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // btnalbaran
            // 
            this.btnalbaran.Image = Resource22.format_justify_center;
            this.btnalbaran.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnalbaran.Name = "btnalbaran";
            this.btnalbaran.RightToLeftAutoMirrorImage = true;
            this.btnalbaran.Size = new System.Drawing.Size(90, 26);
            this.btnalbaran.Text = "Albaranear";
            this.btnalbaran.Click += new System.EventHandler(this.btnalbaran_Click);
            // 
            // btnfacturar
            // 
            this.btnfacturar.Image = Resource22.edit_select_all;
            this.btnfacturar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfacturar.Name = "btnfacturar";
            this.btnfacturar.RightToLeftAutoMirrorImage = true;
            this.btnfacturar.Size = new System.Drawing.Size(76, 26);
            this.btnfacturar.Text = "Facturar";
            this.btnfacturar.Click += new System.EventHandler(this.btnfacturar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click_1);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click_1);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // tsbFiltro
            // 
            this.tsbFiltro.Image = Resource22.folder_saved_search;
            this.tsbFiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFiltro.Name = "tsbFiltro";
            this.tsbFiltro.RightToLeftAutoMirrorImage = true;
            this.tsbFiltro.Size = new System.Drawing.Size(87, 26);
            this.tsbFiltro.Text = "F12  Filtrar";
            this.tsbFiltro.Click += new System.EventHandler(this.tsbFiltro_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(96, 26);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator1.Visible = false;
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(122, 26);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.btnexportar_Click);
            // 
            // btnimp
            // 
            this.btnimp.Image = Resource22.document_print;
            this.btnimp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimp.Name = "btnimp";
            this.btnimp.Size = new System.Drawing.Size(82, 26);
            this.btnimp.Text = " Imprimir";
            this.btnimp.Click += new System.EventHandler(this.btnimp_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // btncambiosglobales
            // 
            this.btncambiosglobales.Image = Resource22._1272915257_gears_package_system_wheels_icon22;
            this.btncambiosglobales.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncambiosglobales.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncambiosglobales.Name = "btncambiosglobales";
            this.btncambiosglobales.Size = new System.Drawing.Size(127, 26);
            this.btncambiosglobales.Text = "Cambios globales";
            this.btncambiosglobales.ToolTipText = "Cambios Globales";
            this.btncambiosglobales.Click += new System.EventHandler(this.btncambiosglobales_Click);
            // 
            // btnircliente
            // 
            this.btnircliente.Image = Resource22.system_users;
            this.btnircliente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnircliente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnircliente.Name = "btnircliente";
            this.btnircliente.Size = new System.Drawing.Size(80, 26);
            this.btnircliente.Text = "Ir Cliente";
            this.btnircliente.Click += new System.EventHandler(this.btnircliente_Click);
            // 
            // btnverfactura
            // 
            this.btnverfactura.Image = Resource22.system_search;
            this.btnverfactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnverfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnverfactura.Name = "btnverfactura";
            this.btnverfactura.Size = new System.Drawing.Size(117, 26);
            this.btnverfactura.Text = "Ver Presupuesto";
            this.btnverfactura.Click += new System.EventHandler(this.btnverfactura_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.system_search;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(78, 26);
            this.toolStripButton2.Text = "Ver Obra";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.system_search;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(93, 26);
            this.toolStripButton1.Text = "Ver Albarán";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btncontrato
            // 
            this.btncontrato.Image = Resource22.system_search;
            this.btncontrato.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncontrato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncontrato.Name = "btncontrato";
            this.btncontrato.Size = new System.Drawing.Size(93, 26);
            this.btncontrato.Text = "Ver Servicio";
            this.btncontrato.Click += new System.EventHandler(this.btncontrato_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.ERP_PARTESAVISO_BS;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemRichTextEdit2,
            this.repositoryItemRichTextEdit3,
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1008, 482);
            this.gridControl1.TabIndex = 35;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem,
            this.cargarParteEnMóduloSoporteToolStripMenuItem,
            this.crearPartesDeLíneasSeleccionadasToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(267, 70);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo.";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // cargarParteEnMóduloSoporteToolStripMenuItem
            // 
            this.cargarParteEnMóduloSoporteToolStripMenuItem.Name = "cargarParteEnMóduloSoporteToolStripMenuItem";
            this.cargarParteEnMóduloSoporteToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.cargarParteEnMóduloSoporteToolStripMenuItem.Text = "Cargar Parte en Módulo Soporte";
            this.cargarParteEnMóduloSoporteToolStripMenuItem.Click += new System.EventHandler(this.cargarParteEnMóduloSoporteToolStripMenuItem_Click);
            // 
            // crearPartesDeLíneasSeleccionadasToolStripMenuItem
            // 
            this.crearPartesDeLíneasSeleccionadasToolStripMenuItem.Name = "crearPartesDeLíneasSeleccionadasToolStripMenuItem";
            this.crearPartesDeLíneasSeleccionadasToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.crearPartesDeLíneasSeleccionadasToolStripMenuItem.Text = "Crear Partes de Líneas Seleccionadas";
            this.crearPartesDeLíneasSeleccionadasToolStripMenuItem.Click += new System.EventHandler(this.crearPartesDeLíneasSeleccionadasToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AsigAgenda,
            this.ColAgenda,
            this.colParteId,
            this.colParteFechaalta,
            this.colParteFechavisita,
            this.colParteFechaprevista,
            this.colParteUsuarioCrea,
            this.colParteUsuarioRealiza,
            this.colParteProblema,
            this.colParteSolucion,
            this.colParteTiempo,
            this.colParteObraCodigo,
            this.colParteDesplazamiento,
            this.colParteMantenimiento,
            this.colParteClienteCodigo,
            this.colParteEstadoId,
            this.colParteUsuarioCreaId,
            this.colParteUsuarioRealizaId,
            this.colParteClienteNombre,
            this.colParteApartado,
            this.colPartePersonaAvisa,
            this.colParteAtendido,
            this.colParteObraNombre,
            this.colParteLugar,
            this.colParteGarantia,
            this.colParteNombreApartado,
            this.colParteFechaFin,
            this.colfecharealizado,
            this.colestadoparte,
            this.colpresupuesto,
            this.coltipoparte,
            this.colnormaiso,
            this.colprioridad,
            this.colidprioridad,
            this.colpartenota,
            this.colcontrato,
            this.colnece,
            this.Colalbaranes,
            this.coltitulo,
            this.colProvcltfac,
            this.colProvcltenv,
            this.colProvobrfac,
            this.colProvobrenv,
            this.colLoccltfac,
            this.colLoccltenv,
            this.colLocobrfac,
            this.colLocobrenv,
            this.colCpcltfac,
            this.colCpcltenv,
            this.colCpobrfac,
            this.colCpobrenv,
            this.colreferen,
            this.colpartelugarnombre,
            this.colcliente_identificacionFiscal,
            this.gridColumn1cliente_telefono1,
            this.gridColumn1cliente_telefono2,
            this.gridColumn1cliente_movil,
            this.gridColumn1cliente_email,
            this.colparteconcepto,
            this.collicitacion,
            this.coldetalleaviso,
            this.colviaaviso,
            this.colcargo1,
            this.colcargo2,
            this.collocalidadparte,
            this.colpartecp,
            this.colprovpart,
            this.colcontacto1,
            this.colcontac2,
            this.coldelega,
            this.colnomdelega,
            this.colpartedireccion,
            this.colnumincidencia,
            this.colpartepais,
            this.colclascod,
            this.colclasnombre,
            this.colgrupo,
            this.colprefijo,
            this.colllama1,
            this.COLLLAMADO2,
            this.coltipovia,
            this.COLDEPARTAMENTO,
            this.coldepartamentonom,
            this.codclienteaviso,
            this.nombrecodcliaviso,
            this.colrepresentantelegal,
            this.colrepresentantelegalaviso,
            this.colservicio,
            this.colproblema,
            this.colsolucion,
            this.colnombrecalle,
            this.colcodseccion,
            this.colnomsec,
            this.colnumserie,
            this.colbonoserdis,
            this.colbonototal,
            this.colestado,
            this.colclientenombrecomercial,
            this.colmatricula,
            this.colkilometros,
            this.colseguimiento});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsDetail.AllowZoomDetail = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // AsigAgenda
            // 
            this.AsigAgenda.Caption = "Asignado Agenda";
            this.AsigAgenda.FieldName = "gridColumn1";
            this.AsigAgenda.Name = "AsigAgenda";
            this.AsigAgenda.UnboundExpression = "Not IsNull([Id_ParteAviso]) And  [Id_ParteAviso] !=0";
            this.AsigAgenda.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.AsigAgenda.Width = 100;
            // 
            // ColAgenda
            // 
            this.ColAgenda.Caption = "Enlace Agenda";
            this.ColAgenda.FieldName = "Id_ParteAviso";
            this.ColAgenda.Name = "ColAgenda";
            this.ColAgenda.Width = 100;
            // 
            // colParteId
            // 
            this.colParteId.FieldName = "ParteId";
            this.colParteId.Name = "colParteId";
            this.colParteId.Width = 100;
            // 
            // colParteFechaalta
            // 
            this.colParteFechaalta.Caption = "Fecha Alta";
            this.colParteFechaalta.FieldName = "ParteFechaalta";
            this.colParteFechaalta.Name = "colParteFechaalta";
            this.colParteFechaalta.Visible = true;
            this.colParteFechaalta.VisibleIndex = 0;
            this.colParteFechaalta.Width = 70;
            // 
            // colParteFechavisita
            // 
            this.colParteFechavisita.Caption = "F.  Prevista Fin";
            this.colParteFechavisita.FieldName = "ParteFechaPrevistaFin";
            this.colParteFechavisita.Name = "colParteFechavisita";
            this.colParteFechavisita.Visible = true;
            this.colParteFechavisita.VisibleIndex = 2;
            this.colParteFechavisita.Width = 88;
            // 
            // colParteFechaprevista
            // 
            this.colParteFechaprevista.Caption = "F. Prevista";
            this.colParteFechaprevista.FieldName = "ParteFechaprevista";
            this.colParteFechaprevista.Name = "colParteFechaprevista";
            this.colParteFechaprevista.Visible = true;
            this.colParteFechaprevista.VisibleIndex = 1;
            this.colParteFechaprevista.Width = 60;
            // 
            // colParteUsuarioCrea
            // 
            this.colParteUsuarioCrea.Caption = "Usuario Crea";
            this.colParteUsuarioCrea.FieldName = "Nombreusuariocrea";
            this.colParteUsuarioCrea.Name = "colParteUsuarioCrea";
            this.colParteUsuarioCrea.Width = 100;
            // 
            // colParteUsuarioRealiza
            // 
            this.colParteUsuarioRealiza.Caption = "Tecnico";
            this.colParteUsuarioRealiza.FieldName = "Nombreusuariorealiza";
            this.colParteUsuarioRealiza.Name = "colParteUsuarioRealiza";
            this.colParteUsuarioRealiza.Visible = true;
            this.colParteUsuarioRealiza.VisibleIndex = 5;
            this.colParteUsuarioRealiza.Width = 61;
            // 
            // colParteProblema
            // 
            this.colParteProblema.ColumnEdit = this.repositoryItemRichTextEdit3;
            this.colParteProblema.FieldName = "ParteProblema";
            this.colParteProblema.Name = "colParteProblema";
            this.colParteProblema.Width = 100;
            // 
            // repositoryItemRichTextEdit3
            // 
            this.repositoryItemRichTextEdit3.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit3.Name = "repositoryItemRichTextEdit3";
            this.repositoryItemRichTextEdit3.ShowCaretInReadOnly = false;
            // 
            // colParteSolucion
            // 
            this.colParteSolucion.ColumnEdit = this.repositoryItemRichTextEdit2;
            this.colParteSolucion.FieldName = "ParteSolucion";
            this.colParteSolucion.Name = "colParteSolucion";
            this.colParteSolucion.Width = 100;
            // 
            // repositoryItemRichTextEdit2
            // 
            this.repositoryItemRichTextEdit2.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit2.Name = "repositoryItemRichTextEdit2";
            this.repositoryItemRichTextEdit2.ShowCaretInReadOnly = false;
            // 
            // colParteTiempo
            // 
            this.colParteTiempo.FieldName = "ParteTiempo";
            this.colParteTiempo.Name = "colParteTiempo";
            this.colParteTiempo.Width = 100;
            // 
            // colParteObraCodigo
            // 
            this.colParteObraCodigo.Caption = "Núm. Obra";
            this.colParteObraCodigo.FieldName = "obra_numero";
            this.colParteObraCodigo.Name = "colParteObraCodigo";
            this.colParteObraCodigo.Width = 100;
            // 
            // colParteDesplazamiento
            // 
            this.colParteDesplazamiento.FieldName = "ParteDesplazamiento";
            this.colParteDesplazamiento.Name = "colParteDesplazamiento";
            this.colParteDesplazamiento.Width = 100;
            // 
            // colParteMantenimiento
            // 
            this.colParteMantenimiento.FieldName = "ParteMantenimiento";
            this.colParteMantenimiento.Name = "colParteMantenimiento";
            this.colParteMantenimiento.Width = 100;
            // 
            // colParteClienteCodigo
            // 
            this.colParteClienteCodigo.Caption = "Cód . Cliente";
            this.colParteClienteCodigo.FieldName = "ParteClienteCodigo";
            this.colParteClienteCodigo.Name = "colParteClienteCodigo";
            this.colParteClienteCodigo.Visible = true;
            this.colParteClienteCodigo.VisibleIndex = 6;
            this.colParteClienteCodigo.Width = 83;
            // 
            // colParteEstadoId
            // 
            this.colParteEstadoId.FieldName = "ParteEstadoId";
            this.colParteEstadoId.Name = "colParteEstadoId";
            this.colParteEstadoId.Width = 100;
            // 
            // colParteUsuarioCreaId
            // 
            this.colParteUsuarioCreaId.FieldName = "ParteUsuarioCreaId";
            this.colParteUsuarioCreaId.Name = "colParteUsuarioCreaId";
            this.colParteUsuarioCreaId.Width = 100;
            // 
            // colParteUsuarioRealizaId
            // 
            this.colParteUsuarioRealizaId.FieldName = "ParteUsuarioRealizaId";
            this.colParteUsuarioRealizaId.Name = "colParteUsuarioRealizaId";
            this.colParteUsuarioRealizaId.Width = 100;
            // 
            // colParteClienteNombre
            // 
            this.colParteClienteNombre.Caption = "Cli. Razón";
            this.colParteClienteNombre.FieldName = "cliente_razonSocial";
            this.colParteClienteNombre.Name = "colParteClienteNombre";
            this.colParteClienteNombre.Visible = true;
            this.colParteClienteNombre.VisibleIndex = 7;
            this.colParteClienteNombre.Width = 127;
            // 
            // colParteApartado
            // 
            this.colParteApartado.Caption = "Núm. Apartado";
            this.colParteApartado.FieldName = "obraFase_codigo";
            this.colParteApartado.Name = "colParteApartado";
            this.colParteApartado.Width = 100;
            // 
            // colPartePersonaAvisa
            // 
            this.colPartePersonaAvisa.Caption = "Persona Aviso";
            this.colPartePersonaAvisa.FieldName = "PartePersonaAvisa";
            this.colPartePersonaAvisa.Name = "colPartePersonaAvisa";
            this.colPartePersonaAvisa.Visible = true;
            this.colPartePersonaAvisa.VisibleIndex = 8;
            this.colPartePersonaAvisa.Width = 97;
            // 
            // colParteAtendido
            // 
            this.colParteAtendido.Caption = "Finalizado";
            this.colParteAtendido.FieldName = "ParteAtendido";
            this.colParteAtendido.Name = "colParteAtendido";
            this.colParteAtendido.Visible = true;
            this.colParteAtendido.VisibleIndex = 11;
            this.colParteAtendido.Width = 50;
            // 
            // colParteObraNombre
            // 
            this.colParteObraNombre.Caption = "Obra";
            this.colParteObraNombre.FieldName = "obra_nombre";
            this.colParteObraNombre.Name = "colParteObraNombre";
            this.colParteObraNombre.Visible = true;
            this.colParteObraNombre.VisibleIndex = 9;
            this.colParteObraNombre.Width = 46;
            // 
            // colParteLugar
            // 
            this.colParteLugar.FieldName = "ParteLugar";
            this.colParteLugar.Name = "colParteLugar";
            this.colParteLugar.Width = 100;
            // 
            // colParteGarantia
            // 
            this.colParteGarantia.FieldName = "ParteGarantia";
            this.colParteGarantia.Name = "colParteGarantia";
            this.colParteGarantia.Width = 100;
            // 
            // colParteNombreApartado
            // 
            this.colParteNombreApartado.Caption = "Apartado";
            this.colParteNombreApartado.FieldName = "obraFase_descripcion";
            this.colParteNombreApartado.Name = "colParteNombreApartado";
            this.colParteNombreApartado.Visible = true;
            this.colParteNombreApartado.VisibleIndex = 10;
            this.colParteNombreApartado.Width = 59;
            // 
            // colParteFechaFin
            // 
            this.colParteFechaFin.Caption = "F. Fin";
            this.colParteFechaFin.FieldName = "ParteFechaFin";
            this.colParteFechaFin.Name = "colParteFechaFin";
            this.colParteFechaFin.Visible = true;
            this.colParteFechaFin.VisibleIndex = 4;
            this.colParteFechaFin.Width = 71;
            // 
            // colfecharealizado
            // 
            this.colfecharealizado.Caption = "F. Inicio Realización";
            this.colfecharealizado.FieldName = "ParteFechavisita";
            this.colfecharealizado.Name = "colfecharealizado";
            this.colfecharealizado.Visible = true;
            this.colfecharealizado.VisibleIndex = 3;
            this.colfecharealizado.Width = 108;
            // 
            // colestadoparte
            // 
            this.colestadoparte.Caption = "Estado Parte";
            this.colestadoparte.FieldName = "Estadoparte";
            this.colestadoparte.Name = "colestadoparte";
            this.colestadoparte.Visible = true;
            this.colestadoparte.VisibleIndex = 12;
            this.colestadoparte.Width = 47;
            // 
            // colpresupuesto
            // 
            this.colpresupuesto.Caption = "Presupuesto";
            this.colpresupuesto.FieldName = "Presu";
            this.colpresupuesto.Name = "colpresupuesto";
            this.colpresupuesto.Visible = true;
            this.colpresupuesto.VisibleIndex = 13;
            this.colpresupuesto.Width = 52;
            // 
            // coltipoparte
            // 
            this.coltipoparte.Caption = "Tipo Parte";
            this.coltipoparte.FieldName = "tipo_parte_nombre";
            this.coltipoparte.Name = "coltipoparte";
            this.coltipoparte.Visible = true;
            this.coltipoparte.VisibleIndex = 14;
            this.coltipoparte.Width = 60;
            // 
            // colnormaiso
            // 
            this.colnormaiso.Caption = "Contempla ISO";
            this.colnormaiso.FieldName = "parte_control_calidad";
            this.colnormaiso.Name = "colnormaiso";
            this.colnormaiso.Visible = true;
            this.colnormaiso.VisibleIndex = 15;
            this.colnormaiso.Width = 63;
            // 
            // colprioridad
            // 
            this.colprioridad.Caption = "Prioridad";
            this.colprioridad.FieldName = "prioridad_nombre";
            this.colprioridad.Name = "colprioridad";
            this.colprioridad.Visible = true;
            this.colprioridad.VisibleIndex = 16;
            this.colprioridad.Width = 72;
            // 
            // colidprioridad
            // 
            this.colidprioridad.Caption = "Id Prioridad";
            this.colidprioridad.FieldName = "prioridad_id";
            this.colidprioridad.Name = "colidprioridad";
            this.colidprioridad.Width = 100;
            // 
            // colpartenota
            // 
            this.colpartenota.Caption = "Nota Interna";
            this.colpartenota.FieldName = "ParteNotaInterna";
            this.colpartenota.Name = "colpartenota";
            this.colpartenota.Visible = true;
            this.colpartenota.VisibleIndex = 17;
            this.colpartenota.Width = 78;
            // 
            // colcontrato
            // 
            this.colcontrato.Caption = "Contrato";
            this.colcontrato.FieldName = "ContratoFk";
            this.colcontrato.Name = "colcontrato";
            this.colcontrato.Visible = true;
            this.colcontrato.VisibleIndex = 19;
            this.colcontrato.Width = 92;
            // 
            // colnece
            // 
            this.colnece.Caption = "Necesita Presupuesto";
            this.colnece.FieldName = "ParteNecesitaPresupuesto";
            this.colnece.Name = "colnece";
            this.colnece.Visible = true;
            this.colnece.VisibleIndex = 18;
            this.colnece.Width = 85;
            // 
            // Colalbaranes
            // 
            this.Colalbaranes.Caption = "Albaranes";
            this.Colalbaranes.FieldName = "Albaranes";
            this.Colalbaranes.Name = "Colalbaranes";
            this.Colalbaranes.Visible = true;
            this.Colalbaranes.VisibleIndex = 20;
            this.Colalbaranes.Width = 100;
            // 
            // coltitulo
            // 
            this.coltitulo.Caption = "Título Presupuesto";
            this.coltitulo.FieldName = "presupuesto_titulo";
            this.coltitulo.Name = "coltitulo";
            // 
            // colProvcltfac
            // 
            this.colProvcltfac.Caption = "Provincia Clt. Fac";
            this.colProvcltfac.FieldName = "Provcltfac";
            this.colProvcltfac.Name = "colProvcltfac";
            // 
            // colProvcltenv
            // 
            this.colProvcltenv.Caption = "Provincia Parte";
            this.colProvcltenv.FieldName = "Provcltenv";
            this.colProvcltenv.Name = "colProvcltenv";
            // 
            // colProvobrfac
            // 
            this.colProvobrfac.Caption = "Provincia Obra. Fac";
            this.colProvobrfac.FieldName = "Provobrfac";
            this.colProvobrfac.Name = "colProvobrfac";
            // 
            // colProvobrenv
            // 
            this.colProvobrenv.Caption = "Provincia Obra. Env";
            this.colProvobrenv.FieldName = "Provobrenv";
            this.colProvobrenv.Name = "colProvobrenv";
            // 
            // colLoccltfac
            // 
            this.colLoccltfac.Caption = "Localidad Clt. Fac";
            this.colLoccltfac.FieldName = "Loccltfac";
            this.colLoccltfac.Name = "colLoccltfac";
            // 
            // colLoccltenv
            // 
            this.colLoccltenv.Caption = "Localidad Parte";
            this.colLoccltenv.FieldName = "Loccltenv";
            this.colLoccltenv.Name = "colLoccltenv";
            // 
            // colLocobrfac
            // 
            this.colLocobrfac.Caption = "Localidad Obra. Fac";
            this.colLocobrfac.FieldName = "Locobrfac";
            this.colLocobrfac.Name = "colLocobrfac";
            // 
            // colLocobrenv
            // 
            this.colLocobrenv.Caption = "Localidad Obra. Env";
            this.colLocobrenv.FieldName = "Locobrenv";
            this.colLocobrenv.Name = "colLocobrenv";
            // 
            // colCpcltfac
            // 
            this.colCpcltfac.Caption = "CP. Clt. Fac";
            this.colCpcltfac.FieldName = "Cpcltfac";
            this.colCpcltfac.Name = "colCpcltfac";
            // 
            // colCpcltenv
            // 
            this.colCpcltenv.Caption = "CP. Clt. Env";
            this.colCpcltenv.FieldName = "Cpcltenv";
            this.colCpcltenv.Name = "colCpcltenv";
            // 
            // colCpobrfac
            // 
            this.colCpobrfac.Caption = "CP. Obra. Fac";
            this.colCpobrfac.FieldName = "Cpobrfac";
            this.colCpobrfac.Name = "colCpobrfac";
            // 
            // colCpobrenv
            // 
            this.colCpobrenv.Caption = "CP. Obra. Env";
            this.colCpobrenv.FieldName = "Cpobrenv";
            this.colCpobrenv.Name = "colCpobrenv";
            // 
            // colreferen
            // 
            this.colreferen.Caption = "Expediente Presupuesto";
            this.colreferen.FieldName = "presupuesto_referencia";
            this.colreferen.Name = "colreferen";
            // 
            // colpartelugarnombre
            // 
            this.colpartelugarnombre.Caption = "Lugar Nombre";
            this.colpartelugarnombre.FieldName = "Partelugarnombre";
            this.colpartelugarnombre.Name = "colpartelugarnombre";
            // 
            // colcliente_identificacionFiscal
            // 
            this.colcliente_identificacionFiscal.Caption = "Identificación Fiscal";
            this.colcliente_identificacionFiscal.FieldName = "cliente_identificacionFiscal";
            this.colcliente_identificacionFiscal.Name = "colcliente_identificacionFiscal";
            // 
            // gridColumn1cliente_telefono1
            // 
            this.gridColumn1cliente_telefono1.Caption = "Teléfono 1";
            this.gridColumn1cliente_telefono1.FieldName = "cliente_telefono1";
            this.gridColumn1cliente_telefono1.Name = "gridColumn1cliente_telefono1";
            // 
            // gridColumn1cliente_telefono2
            // 
            this.gridColumn1cliente_telefono2.Caption = "Teléfono 2";
            this.gridColumn1cliente_telefono2.FieldName = "cliente_telefono2";
            this.gridColumn1cliente_telefono2.Name = "gridColumn1cliente_telefono2";
            // 
            // gridColumn1cliente_movil
            // 
            this.gridColumn1cliente_movil.Caption = "Movil";
            this.gridColumn1cliente_movil.FieldName = "cliente_movil";
            this.gridColumn1cliente_movil.Name = "gridColumn1cliente_movil";
            // 
            // gridColumn1cliente_email
            // 
            this.gridColumn1cliente_email.Caption = "Email";
            this.gridColumn1cliente_email.FieldName = "cliente_email";
            this.gridColumn1cliente_email.Name = "gridColumn1cliente_email";
            // 
            // colparteconcepto
            // 
            this.colparteconcepto.Caption = "Concepto";
            this.colparteconcepto.FieldName = "ParteConcepto";
            this.colparteconcepto.Name = "colparteconcepto";
            // 
            // collicitacion
            // 
            this.collicitacion.Caption = "Licitación Presupuesto";
            this.collicitacion.FieldName = "presupuesto_licitacion";
            this.collicitacion.Name = "collicitacion";
            // 
            // coldetalleaviso
            // 
            this.coldetalleaviso.Caption = "Detalle Aviso";
            this.coldetalleaviso.FieldName = "ParteDireccionAviso";
            this.coldetalleaviso.Name = "coldetalleaviso";
            // 
            // colviaaviso
            // 
            this.colviaaviso.Caption = "Vía Aviso";
            this.colviaaviso.FieldName = "ParteViaAviso";
            this.colviaaviso.Name = "colviaaviso";
            // 
            // colcargo1
            // 
            this.colcargo1.Caption = "Cargo 1";
            this.colcargo1.FieldName = "ParteCargo1";
            this.colcargo1.Name = "colcargo1";
            // 
            // colcargo2
            // 
            this.colcargo2.Caption = "Cargo 2";
            this.colcargo2.FieldName = "ParteCargo2";
            this.colcargo2.Name = "colcargo2";
            // 
            // collocalidadparte
            // 
            this.collocalidadparte.Caption = "Cod. Loc. Parte";
            this.collocalidadparte.FieldName = "ParteCodlocalidad";
            this.collocalidadparte.Name = "collocalidadparte";
            // 
            // colpartecp
            // 
            this.colpartecp.Caption = "CP. Parte";
            this.colpartecp.FieldName = "ParteCodpostal";
            this.colpartecp.Name = "colpartecp";
            // 
            // colprovpart
            // 
            this.colprovpart.Caption = "Cod. Prov. Parte";
            this.colprovpart.FieldName = "ParteCodprov";
            this.colprovpart.Name = "colprovpart";
            // 
            // colcontacto1
            // 
            this.colcontacto1.Caption = "Datos 1";
            this.colcontacto1.FieldName = "ParteContacto1";
            this.colcontacto1.Name = "colcontacto1";
            // 
            // colcontac2
            // 
            this.colcontac2.Caption = "Datos 2";
            this.colcontac2.FieldName = "ParteContacto2";
            this.colcontac2.Name = "colcontac2";
            // 
            // coldelega
            // 
            this.coldelega.Caption = "Núm. Delega";
            this.coldelega.FieldName = "delegacion";
            this.coldelega.Name = "coldelega";
            // 
            // colnomdelega
            // 
            this.colnomdelega.Caption = "Nom. Delega";
            this.colnomdelega.FieldName = "nombre";
            this.colnomdelega.Name = "colnomdelega";
            // 
            // colpartedireccion
            // 
            this.colpartedireccion.Caption = "Direcc. Parte";
            this.colpartedireccion.FieldName = "ParteDireccion";
            this.colpartedireccion.Name = "colpartedireccion";
            // 
            // colnumincidencia
            // 
            this.colnumincidencia.Caption = "Núm. Incidencia";
            this.colnumincidencia.FieldName = "ParteNumeroIncidencia";
            this.colnumincidencia.Name = "colnumincidencia";
            // 
            // colpartepais
            // 
            this.colpartepais.Caption = "Cód. Pais Parte";
            this.colpartepais.FieldName = "PartePais";
            this.colpartepais.Name = "colpartepais";
            // 
            // colclascod
            // 
            this.colclascod.Caption = "Clasif. Cod";
            this.colclascod.FieldName = "Clascod";
            this.colclascod.Name = "colclascod";
            // 
            // colclasnombre
            // 
            this.colclasnombre.Caption = "Clasf. Descrip";
            this.colclasnombre.FieldName = "Clasdescrip";
            this.colclasnombre.Name = "colclasnombre";
            // 
            // colgrupo
            // 
            this.colgrupo.Caption = "Grupo";
            this.colgrupo.FieldName = "Grupo";
            this.colgrupo.Name = "colgrupo";
            // 
            // colprefijo
            // 
            this.colprefijo.Caption = "Prefijo Aviso";
            this.colprefijo.FieldName = "PartePrefijo";
            this.colprefijo.Name = "colprefijo";
            // 
            // colllama1
            // 
            this.colllama1.Caption = "1º Llamado A";
            this.colllama1.FieldName = "ParteLlamado1";
            this.colllama1.Name = "colllama1";
            // 
            // COLLLAMADO2
            // 
            this.COLLLAMADO2.Caption = "2º Llamado A";
            this.COLLLAMADO2.FieldName = "ParteLlamado2";
            this.COLLLAMADO2.Name = "COLLLAMADO2";
            // 
            // coltipovia
            // 
            this.coltipovia.Caption = "Tipo. Vía Aviso";
            this.coltipovia.FieldName = "ParteTipoVia";
            this.coltipovia.Name = "coltipovia";
            // 
            // COLDEPARTAMENTO
            // 
            this.COLDEPARTAMENTO.Caption = "Cód. Depar.";
            this.COLDEPARTAMENTO.FieldName = "Coddepart";
            this.COLDEPARTAMENTO.Name = "COLDEPARTAMENTO";
            // 
            // coldepartamentonom
            // 
            this.coldepartamentonom.Caption = "Departamento";
            this.coldepartamentonom.FieldName = "Departamento";
            this.coldepartamentonom.Name = "coldepartamentonom";
            // 
            // codclienteaviso
            // 
            this.codclienteaviso.Caption = "Cod. Cliente Aviso";
            this.codclienteaviso.FieldName = "Codclienteaviso";
            this.codclienteaviso.Name = "codclienteaviso";
            // 
            // nombrecodcliaviso
            // 
            this.nombrecodcliaviso.Caption = "Razón. Clt.Aviso";
            this.nombrecodcliaviso.FieldName = "Nombreclienteaviso";
            this.nombrecodcliaviso.Name = "nombrecodcliaviso";
            // 
            // colrepresentantelegal
            // 
            this.colrepresentantelegal.Caption = "Repre. Legal";
            this.colrepresentantelegal.FieldName = "Representantelegal";
            this.colrepresentantelegal.Name = "colrepresentantelegal";
            // 
            // colrepresentantelegalaviso
            // 
            this.colrepresentantelegalaviso.Caption = "Repre. Legal Aviso";
            this.colrepresentantelegalaviso.FieldName = "Representantelegalaviso";
            this.colrepresentantelegalaviso.Name = "colrepresentantelegalaviso";
            // 
            // colservicio
            // 
            this.colservicio.Caption = "Servicio";
            this.colservicio.FieldName = "Servicio";
            this.colservicio.Name = "colservicio";
            // 
            // colproblema
            // 
            this.colproblema.Caption = "Problema";
            this.colproblema.ColumnEdit = this.repositoryItemTextEdit1;
            this.colproblema.FieldName = "Parteproblematexto";
            this.colproblema.Name = "colproblema";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colsolucion
            // 
            this.colsolucion.Caption = "Solución";
            this.colsolucion.FieldName = "Partesoluciontexto";
            this.colsolucion.Name = "colsolucion";
            // 
            // colnombrecalle
            // 
            this.colnombrecalle.Caption = "Nombre Vía";
            this.colnombrecalle.FieldName = "Vianombre";
            this.colnombrecalle.Name = "colnombrecalle";
            // 
            // colcodseccion
            // 
            this.colcodseccion.Caption = "Cod. Sección";
            this.colcodseccion.FieldName = "ParteSeccion";
            this.colcodseccion.Name = "colcodseccion";
            // 
            // colnomsec
            // 
            this.colnomsec.Caption = "Nombre Sección";
            this.colnomsec.FieldName = "Nomsec";
            this.colnomsec.Name = "colnomsec";
            // 
            // colnumserie
            // 
            this.colnumserie.Caption = "Num. Serie";
            this.colnumserie.FieldName = "ParteNumserie";
            this.colnumserie.Name = "colnumserie";
            // 
            // colbonoserdis
            // 
            this.colbonoserdis.Caption = "Bono Disponible Contrato";
            this.colbonoserdis.DisplayFormat.FormatString = "n2";
            this.colbonoserdis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbonoserdis.FieldName = "Bonoserviciodis";
            this.colbonoserdis.Name = "colbonoserdis";
            // 
            // colbonototal
            // 
            this.colbonototal.Caption = "Bono Disponible Total";
            this.colbonototal.DisplayFormat.FormatString = "n4";
            this.colbonototal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbonototal.FieldName = "Bonodis";
            this.colbonototal.Name = "colbonototal";
            // 
            // colestado
            // 
            this.colestado.Caption = "Estado";
            this.colestado.FieldName = "Estado";
            this.colestado.Name = "colestado";
            // 
            // colclientenombrecomercial
            // 
            this.colclientenombrecomercial.Caption = "Nombre Comercial";
            this.colclientenombrecomercial.FieldName = "cliente_nombre";
            this.colclientenombrecomercial.Name = "colclientenombrecomercial";
            // 
            // colmatricula
            // 
            this.colmatricula.Caption = "matricula";
            this.colmatricula.FieldName = "matricula";
            this.colmatricula.Name = "colmatricula";
            this.colmatricula.Visible = true;
            this.colmatricula.VisibleIndex = 21;
            // 
            // colkilometros
            // 
            this.colkilometros.Caption = "Kilometraje";
            this.colkilometros.FieldName = "Kilometraje";
            this.colkilometros.Name = "colkilometros";
            this.colkilometros.Visible = true;
            this.colkilometros.VisibleIndex = 22;
            // 
            // colseguimiento
            // 
            this.colseguimiento.Caption = "Referencia Apartado";
            this.colseguimiento.FieldName = "obraFase_seguimiento";
            this.colseguimiento.Name = "colseguimiento";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // frmListadoAvisos
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 544);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListadoAvisos.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmListadoAvisos";
            this.Text = "Gestión Partes de aviso";
            this.Titulo = "Gestión Partes de aviso";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmListadoAvisos_FormClosing);
            this.Load += new System.EventHandler(this.frmListadoAvisos_Load);
            this.Shown += new System.EventHandler(this.frmListadoAvisos_Shown);
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.frmListadoAvisos_GiveFeedback);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoAvisos_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).EndInit();
            this.ERP_PARTESAVISO_BindingNavigator.ResumeLayout(false);
            this.ERP_PARTESAVISO_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

    }
}
