/*
 * Windows form that lists products of a generated classification (an ErpMaestroAbc record) and
 * filters them by supplier, section, family, article range, class letter and article type. From
 * the grid the user can export, print, or send selected rows to a purchase basket. On Load it
 * saves the designer grid layout, applies saved views and preselects the newest generated
 * classification. bGuardar_Click turns the editors into filter fields and runs recarga, which
 * fills erpDetalleAbcCollection1, bound to the grid through bindingSource2. The Validating
 * handlers look up each typed code and fill the read-only description boxes, and when renlarix.cfg
 * exists the form uses whole-number formats, another load mode and another basket title.
 */
namespace galriVik.Almacenes
{
    public class FrmListadoBajoPedido : ControlFormulario.FormBase
    {
        private System.Windows.Forms.Panel panelcabecera;
        private DevExpress.XtraEditors.TextEdit editcodigo;
        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton btnventana;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bindingSource2;
        private BusinessObjects.ErpDetalleAbcCollection erpDetalleAbcCollection1;
        private System.Windows.Forms.ToolStripButton bExcel;

        private int id_cla = 0;
        private int periodo = 0;
        /// <summary>
        /// Range filters read by recarga. bGuardar_Click resets them before reading the editors, so
        /// values from an earlier run never carry over, and the wide defaults mean an unfilled
        /// range matches everything; hijo_ini and hijo_fin at 0 mean no family filter.
        /// </summary>
        private int hijo_ini = 0;
        private int hijo_fin = 0;
        private string prov_ini = "0";
        private string prov_fin = "99999999";
        private string secc_ini = "0";
        private string secc_fin = "999999";
        private string referencia = "''";
        private string codigoclas = "";
        /// <summary>
        /// Lowest and highest article bounds, used when the article editors are left empty.
        /// </summary>
        private string artini = "00000000000000000";
        private string artfin = "ZZZZZZZZZZZZZZZZZ";
        private string tipo = "";
        /// <summary>
        /// Holds the grid layout as the designer built it, written once on Load before any saved
        /// view is applied; desactivarVistaToolStripMenuItem_Click restores from it.
        /// </summary>
        private System.IO.Stream str = new System.IO.MemoryStream();
        private BusinessObjects.ErpMaestroAbc abc = new BusinessObjects.ErpMaestroAbc();
        private System.Windows.Forms.TextBox tSeccionfin;
        private DevExpress.XtraEditors.ButtonEdit tCodSeccionfin;
        private System.Windows.Forms.TextBox tSeccion;
        private DevExpress.XtraEditors.ButtonEdit tCodSeccion;
        private System.Windows.Forms.TextBox lblProveedorfin;
        private DevExpress.XtraEditors.ButtonEdit edtprovfin;
        private System.Windows.Forms.TextBox lblProveedor;
        private DevExpress.XtraEditors.ButtonEdit edtprov;
        private DevExpress.XtraEditors.TextEdit edtreferencia;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox edtdesfamiliafinmanoobra;
        private System.Windows.Forms.TextBox edtdesfamiliaInimanoObra;
        private DevExpress.XtraEditors.ButtonEdit edtFamiliaFinManoObra;
        private DevExpress.XtraEditors.ButtonEdit edtfamiliaIniManoObra;
        private System.Windows.Forms.TextBox tDescArtFin;
        private System.Windows.Forms.TextBox tDescArtIni;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.ButtonEdit tCodArtFin;
        private DevExpress.XtraEditors.ButtonEdit tCodArtIni;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colpedir;
        private DevExpress.XtraGrid.Columns.GridColumn coldes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn colsmax;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colstockreal;
        private DevExpress.XtraGrid.Columns.GridColumn colpenrecibir;
        private DevExpress.XtraGrid.Columns.GridColumn colpenservir;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colen;
        private DevExpress.XtraGrid.Columns.GridColumn colfe;
        private DevExpress.XtraGrid.Columns.GridColumn colma;
        private DevExpress.XtraGrid.Columns.GridColumn colab;
        private DevExpress.XtraGrid.Columns.GridColumn colmy;
        private DevExpress.XtraGrid.Columns.GridColumn colju;
        private DevExpress.XtraGrid.Columns.GridColumn coljl;
        private DevExpress.XtraGrid.Columns.GridColumn colag;
        private DevExpress.XtraGrid.Columns.GridColumn colse;
        private DevExpress.XtraGrid.Columns.GridColumn coloc;
        private DevExpress.XtraGrid.Columns.GridColumn colnv;
        private DevExpress.XtraGrid.Columns.GridColumn coldi;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colacum;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.ComboBox comboBoxtipoart;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private DevExpress.XtraGrid.Columns.GridColumn coltipart;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem añadirACestaDeCompraToolStripMenuItem;
        /// <summary>
        /// Public flag set to true after the purchase basket dialog has closed; nothing in this
        /// form sets it back to false.
        /// </summary>
        public bool add_cesta = false;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private System.Windows.Forms.ToolStripMenuItem imprimirSeleccionadosToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        public FrmListadoBajoPedido()
        {
            InitializeComponent();
        }

        public FrmListadoBajoPedido(int id_)
        {
            InitializeComponent();
            this.id_cla = id_;

        }

        /// <summary>
        /// Builds the filter fields from the editors and, if the classification code is present,
        /// starts recarga.
        /// </summary>
        private void bGuardar_Click(object sender, System.EventArgs e)
        {
            // Validate runs first so a pending Validating handler can clear or complete a code
            // before it is read here.
            this.Validate();
            hijo_ini = 0;
            hijo_fin = 0;

            prov_ini = "0";
            prov_fin = "99999999";

            secc_ini = "0";
            secc_fin = "999999";
            referencia = "";

            codigoclas = "";
            artini = "00000000000000000";
            artfin = "ZZZZZZZZZZZZZZZZZ";
            tipo = "";
            // Supplier and section ranges are applied only when both ends are filled; a single
            // filled end leaves the wide default in place.
            if (this.edtprov.Text.Trim() != "" && this.edtprovfin.Text.Trim() != "")
            {
                prov_ini = this.edtprov.Text.Trim();
                prov_fin = this.edtprovfin.Text.Trim();
            }
            if (this.tCodSeccion.Text.Trim() != "" && this.tCodSeccionfin.Text.Trim() != "")
            {
                secc_ini = this.tCodSeccion.Text.Trim();
                secc_fin = this.tCodSeccionfin.Text.Trim();
            }
            // The classification code is the only required filter; without it the message is shown
            // and nothing is loaded.
            if (this.editcodigo.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("Imposible Generar la Operación");
                return;
            }
            else
                codigoclas = this.editcodigo.Text.Trim();

            // Reference and article bounds replace their defaults one at a time, unlike the paired
            // supplier, section and family ranges.
            if (this.edtreferencia.Text.Trim() != "")
                referencia = this.edtreferencia.Text.Trim();
            if (this.tCodArtIni.Text.Trim() != "")
                artini = this.tCodArtIni.Text.Trim();
            if (this.tCodArtFin.Text.Trim() != "")
                artfin = this.tCodArtFin.Text.Trim();

            // Family codes are parsed as integers, so they must be numeric. An initial family that
            // parses to 0 makes recarga skip the family filter.
            if (this.edtfamiliaIniManoObra.Text.Trim() != "" && this.edtFamiliaFinManoObra.Text.Trim() != "")
            {
                hijo_ini = int.Parse(this.edtfamiliaIniManoObra.Text.Trim());
                hijo_fin = int.Parse(this.edtFamiliaFinManoObra.Text.Trim() );
            }
            switch (comboBoxTipo.SelectedIndex)
            {
                case 0:
                    tipo = "'T'";
                    break;
                case 1:
                    tipo = "'A'";
                    break;
                case 2:
                    tipo = "'B'";
                    break;
                case 3:
                    tipo = "'C'";
                    break;
            }

                // recarga is passed as a delegate to the shared helper, together with a progress
                // caption and a confirmation question.
                galriVik.Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando Listado", new galriVik.Genericas.Funciones_Estandar.Funcion(recarga), "¿ Deseas Generar el Listado ?", false);

          
        }

        private void FrmListadoBajoPedido_Load(object sender, System.EventArgs e)
        {
            // Order matters: the layout is saved before rellenaListaConfiguraciones and
            // cargarCondefecto can apply a saved view, so str keeps the designer layout. The
            // rewind lets the first restore read str from its start.
            this.gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // Fills the Cargar vista submenu with saved grid configurations whose items call
            // listaConfiguraciones_Click_1; cargarCondefecto then works on the same menu and
            // handler.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones,  new System.EventHandler(this.listaConfiguraciones_Click_1));
            this.comboBoxTipo.SelectedIndex = 0;
            this.comboBoxtipoart.SelectedIndex = 0;
            // When renlarix.cfg exists, quantities are shown and entered without decimals.
            if (ControlFormulario.FormBase.Existe_cfg("renlarix.cfg"))
            {
                muestra_decimales();

            }


            // Preselects the newest generated classification: one row with GeneradoAbc true,
            // highest IdMaestroAbc first. editcodigo is disabled in the designer, so this is what
            // fills the required code. If no generated master exists the box stays empty and
            // bGuardar_Click will not run.
            BusinessObjects.ErpMaestroAbc a = new BusinessObjects.ErpMaestroAbc();
            a.Query.es.Top = 1;
            a.Query.Where(a.Query.GeneradoAbc == true);
            a.Query.OrderBy(a.Query.IdMaestroAbc.Descending);
            if(a.Query.Load())
            {
    
                editcodigo.Text = a.IdMaestroAbc.GetValueOrDefault().ToString();
            }
            
        }

        /// <summary>
        /// Sets N0, meaning no decimals, on the stock, monthly and accumulated sales columns; the
        /// designer gave most of them n4. It then replaces the quantity-to-order editor with a new
        /// one whose mask, display and edit formats are all N0, so quantities are typed and shown
        /// as whole numbers. An empty cell shows 0.
        /// </summary>
        private void muestra_decimales()
        {

            //STOCKS
            colsmax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colsmax.DisplayFormat.FormatString = "N0";
            colstockreal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colstockreal.DisplayFormat.FormatString = "N0";
            colpenrecibir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colpenrecibir.DisplayFormat.FormatString = "N0";
            colpenservir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colpenservir.DisplayFormat.FormatString = "N0";


            //UNIDADES VENDIDAS
            colen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colen.DisplayFormat.FormatString = "N0";
            colfe.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colfe.DisplayFormat.FormatString = "N0";
            colma.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colma.DisplayFormat.FormatString = "N0";
            colab.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colab.DisplayFormat.FormatString = "N0";
            colmy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colmy.DisplayFormat.FormatString = "N0";
            colju.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colju.DisplayFormat.FormatString = "N0";
            coljl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coljl.DisplayFormat.FormatString = "N0";
            colag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colag.DisplayFormat.FormatString = "N0";
            colse.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colse.DisplayFormat.FormatString = "N0";
            coloc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coloc.DisplayFormat.FormatString = "N0";
            colnv.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colnv.DisplayFormat.FormatString = "N0";
            coldi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coldi.DisplayFormat.FormatString = "N0";
            colacum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colacum.DisplayFormat.FormatString = "N0";


            string mascara = "N0";
            this.colpedir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpedir.DisplayFormat.FormatString = "N0";
            
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtd = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            rtd.AutoHeight = false;
            rtd.DisplayFormat.FormatString =mascara ; 
            rtd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rtd.EditFormat.FormatString = mascara; 
            rtd.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rtd.Mask.EditMask = mascara;
            rtd.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            rtd.Mask.UseMaskAsDisplayFormat = true;
            rtd.NullText = ("0");
            this.colpedir.ColumnEdit = rtd;
        }

        /// <summary>
        /// Loads rows below minimum for the current filters. tiporeg is 0 by default and 1 when the
        /// company generates virtual stock. It is 2 when renlarix.cfg exists, which overrides the
        /// company setting.
        /// </summary>
        private void recarga()
        {
            // Clears query state left by a previous run before the custom load.
            this.erpDetalleAbcCollection1.QueryReset();

            int tiporeg=0;
            bool mostrar_virtuales=false;
            // The company flag comes back as an object. Anything that is not a bool, such as null
            // or a database null, counts as false.
            object res = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS","empresa_genera_virtual","empresa_id="+TiendaComun.EmpresaData.Empresa.ToString());
            if (res is bool)
                mostrar_virtuales = (bool)res;
            else
                mostrar_virtuales=false;

            if (mostrar_virtuales)
                tiporeg = 1;

            if ( ControlFormulario.FormBase.Existe_cfg("renlarix.cfg") )
            {
                tiporeg = 2;

            }


                this.erpDetalleAbcCollection1.CustomCargarListadoBajoMinimos(this.codigoclas, this.prov_ini, this.prov_fin, this.secc_ini, this.secc_fin, this.artini, this.artfin,this.referencia,this.tipo,this.comboBoxtipoart.SelectedIndex ,tiporeg);

            if (this.erpDetalleAbcCollection1.Count > 0)
            {
                // The family filter runs in memory after the load. Each row whose producto_codigo
                // is not within the hijo_ini to hijo_fin family range is marked as deleted rather
                // than removed from the collection.
                if (hijo_ini != 0)
                {
                    foreach (BusinessObjects.ErpDetalleAbc dtl in this.erpDetalleAbcCollection1)
                    {
                        if (TiendaNegocio.CargoObraCN.contenidoenfamilia((string)dtl.GetColumn("producto_codigo"), hijo_ini, hijo_fin) == false)

                            dtl.MarkAsDeleted();
                    }
                }
                // The data source is assigned only when rows came back. With none, bindingSource2
                // keeps what it had, and ResetBindings below still refreshes the grid.
                this.bindingSource2.DataSource = this.erpDetalleAbcCollection1;
            }

            this.bindingSource2.ResetBindings(false);


        }

        

    

     
        private void btncancela_Click(object sender, System.EventArgs e)
        {
        }

        private void btnglobales_Click(object sender, System.EventArgs e)
        {
        }

        private void BtnGeneraObra_Click(object sender, System.EventArgs e)
        {
        }

        private void tCodAlmacen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void tCodAlmacen_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Escape closes the form, the same as the ESC Salir button.
        /// </summary>
        private void FrmListadoBajoPedido_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                this.Close();
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.gridView1.SelectAll();
        }

        /// <summary>
        /// Validate runs pending validation first, so the export sees committed cell values.
        /// </summary>
        private void bExcel_Click(object sender, System.EventArgs e)
        {
            this.Validate();
            FuncionesComponentes.ExportaExcel(this.gridControl, false, "", true);
        }

        private void tCodAlmacen_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
        {
        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Stores the maximized state for this form name and the current user, so
        /// FrmListadoBajoPedido_Shown can reopen the form maximized.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Removes the stored maximize record, so later openings keep the normal size.
        /// </summary>
        private void restauratarVentanaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Applies the per-user maximize preference set through the Opciones Ventana menu.
        /// </summary>
        private void FrmListadoBajoPedido_Shown(object sender, System.EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Passes the grid, the Cargar vista menu and its click handler to the shared save
            // helper, so a saved view can later be loaded through listaConfiguraciones_Click_1.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Restores the layout captured on Load and rewinds str, so the view can be reset again
        /// later. A progress window is started on a helper thread and finished on both the success
        /// and the error path.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                System.Windows.Forms.MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Items with a null Tag are ignored. Otherwise every item is unchecked; an empty Tag stops
        /// there with nothing checked, and any other Tag is a configuration id. The stored layout
        /// bytes of that id are restored from the first row returned. A stored row height, when
        /// present, sets both the row height and the footer height, and the chosen item is checked
        /// last.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem opcion = (System.Windows.Forms.ToolStripMenuItem)sender;
            if (opcion.Tag != null)
            {
                foreach (System.Windows.Forms.ToolStripMenuItem mnu in listaConfiguraciones.DropDownItems)
                {
                    mnu.Checked = false;
                }
                if (opcion.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA ada = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS DS = new TiendaDatos.UsuarioDS();
                    ada.FillByLogin(DS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS ds = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds, System.Int32.Parse(opcion.Tag.ToString()));
                    // The Tag must parse as an int, and ObtenerConfiguracion must return at least
                    // one row, or this line throws.
                    System.IO.MemoryStream memo = new System.IO.MemoryStream((System.Byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(memo);
                    BusinessObjects.ErpConfiguracionRejilla rej = new BusinessObjects.ErpConfiguracionRejilla();
                    if (rej.LoadByPrimaryKey(System.Int32.Parse(opcion.Tag.ToString())))
                    {
                        if (rej.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = rej.ConfiguracionRejillaRow.Value;
                            gridView1.FooterPanelHeight = rej.ConfiguracionRejillaRow.Value;
                        }
                    }
                    opcion.Checked = true;
                }
            }
        }

        /// <summary>
        /// Checks that the initial supplier code exists and shows its company name. An unknown code
        /// is cleared with a message, but e.Cancel is not set, so focus can still move on.
        /// </summary>
        private void edtprov_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.edtprov.Text.Trim() != "")
            {
                BusinessObjects.ErpProveedor prov = new BusinessObjects.ErpProveedor();
                prov.Query.Where(prov.Query.ProveedorCodigo == this.edtprov.Text.Trim());
                if (!prov.Query.Load())
                {
                    System.Windows.Forms.MessageBox.Show("El código de proveedor, no existe");
                    this.edtprov.Focus();
                    this.edtprov.Text = "";
                    this.lblProveedor.Text = "";
                }
                else
                    this.lblProveedor.Text = prov.str.ProveedorRazonSocial;
            }
            else
            {
                this.lblProveedor.Text = "";
            }
        }

        private void edtprovfin_VisibleChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Same check for the final supplier, filling lblProveedorfin.
        /// </summary>
        private void edtprovfin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.edtprovfin.Text.Trim() != "")
            {
                BusinessObjects.ErpProveedor prov = new BusinessObjects.ErpProveedor();
                prov.Query.Where(prov.Query.ProveedorCodigo == this.edtprovfin.Text.Trim());
                if (!prov.Query.Load())
                {
                    System.Windows.Forms.MessageBox.Show("El código de proveedor, no existe");
                    this.edtprovfin.Focus();
                    this.edtprovfin.Text = "";
                    this.lblProveedorfin.Text = "";
                }
                else
                    this.lblProveedorfin.Text = prov.str.ProveedorRazonSocial;
            }
            else
            {
                this.lblProveedorfin.Text = "";
            }
        }

        /// <summary>
        /// Section codes are checked without trimming. An unknown code clears both boxes with no
        /// message and no Cancel.
        /// </summary>
        private void tCodSeccion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.tCodSeccion.Text != "")
            {
                if (TiendaNegocio.ContaSecCN.ExisteSeccion(this.tCodSeccion.Text))
                {
                    this.tSeccion.Text = (TiendaNegocio.ContaSecCN.SeccionToString(this.tCodSeccion.Text));
                }
                else
                {
                    this.tCodSeccion.Text = "";
                    this.tSeccion.Text = "";
                }
            }
        }

        private void tCodSeccionfin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.tCodSeccionfin.Text != "")
            {
                if (TiendaNegocio.ContaSecCN.ExisteSeccion(this.tCodSeccionfin.Text))
                {
                    this.tSeccionfin.Text = (TiendaNegocio.ContaSecCN.SeccionToString(this.tCodSeccionfin.Text));
                }
                else
                {
                    this.tCodSeccionfin.Text = "";
                    this.tSeccionfin.Text = "";
                }
            }
        }

        /// <summary>
        /// Validates the initial family. On success it writes the code and name into both the
        /// initial and the final editors, so picking an initial family resets the range to that
        /// single family. An unknown code clears the editor, shows a message and sets e.Cancel, so
        /// focus stays in the editor.
        /// </summary>
        private void edtfamiliaIniManoObra_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.edtfamiliaIniManoObra.Text.Trim() != "")
            {
                BusinessObjects.ErpFamilia fam = new BusinessObjects.ErpFamilia();
                fam.Query.Where(fam.Query.FamiliaCodigo == this.edtfamiliaIniManoObra.Text.Trim());
                if (!fam.Query.Load())
                {
                    System.Windows.Forms.MessageBox.Show("La familia no existe");
                    this.edtfamiliaIniManoObra.Text = "";
                    this.edtdesfamiliaInimanoObra.Text = "";
                    this.edtfamiliaIniManoObra.Focus();
                    e.Cancel = true;
                    return;
                }
                else
                {
                    this.edtfamiliaIniManoObra.Text = fam.str.FamiliaCodigo;
                    this.edtdesfamiliaInimanoObra.Text = fam.str.FamiliaNombre;
                    this.edtFamiliaFinManoObra.Text = fam.str.FamiliaCodigo;
                    this.edtdesfamiliafinmanoobra.Text = fam.str.FamiliaNombre;
                    e.Cancel = false;
                }
            }
            else
            {
                this.edtdesfamiliaInimanoObra.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// The final family needs an initial family, must exist, and must share the initial
        /// family's FamiliaPrincipalFk, so both ends sit under the same parent. Any failure clears
        /// the final editor and cancels the focus change; when the initial family is missing, focus
        /// goes back to the initial editor.
        /// </summary>
        private void edtFamiliaFinManoObra_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.edtFamiliaFinManoObra.Text.Trim() != "")
            {
                if (this.edtfamiliaIniManoObra.Text.Trim() != "")
                {
                    BusinessObjects.ErpFamilia fam = new BusinessObjects.ErpFamilia();
                    fam.Query.Where(fam.Query.FamiliaCodigo == this.edtFamiliaFinManoObra.Text.Trim());
                    if (!fam.Query.Load())
                    {
                        System.Windows.Forms.MessageBox.Show("La familia no existe");
                        this.edtFamiliaFinManoObra.Text = "";
                        this.edtdesfamiliafinmanoobra.Text = "";
                        this.edtFamiliaFinManoObra.Focus();
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        BusinessObjects.ErpFamilia fam2 = new BusinessObjects.ErpFamilia();
                        fam2.Query.Where(fam2.Query.FamiliaCodigo == this.edtfamiliaIniManoObra.Text.Trim());
                        fam2.Query.Load();
                        if (fam.FamiliaPrincipalFk == fam2.FamiliaPrincipalFk)
                        {
                            this.edtFamiliaFinManoObra.Text = fam.str.FamiliaCodigo;
                            this.edtdesfamiliafinmanoobra.Text = fam.str.FamiliaNombre;
                            e.Cancel = false;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Las Familias seleccionadas no están al mismo nivel");
                            this.edtFamiliaFinManoObra.Text = "";
                            this.edtdesfamiliafinmanoobra.Text = "";
                            this.edtFamiliaFinManoObra.Focus();
                            e.Cancel = true;
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Imposible realizar la operación, selecciona familia inicial");
                    this.edtdesfamiliafinmanoobra.Text = "";
                    this.edtFamiliaFinManoObra.Text = "";
                    this.edtfamiliaIniManoObra.Focus();
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                this.edtdesfamiliafinmanoobra.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// The selector's returned code goes straight into the editor; edtprov_Validating checks it
        /// when focus leaves.
        /// </summary>
        private void edtprov_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.edtprov.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Proveedor);
        }

        private void edtprovfin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.edtprovfin.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Proveedor);
        }

        private void tCodSeccion_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.tCodSeccion.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.SeccionesC, false, false);
        }

        private void tCodSeccionfin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.tCodSeccionfin.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.SeccionesC, false, false);
        }

        /// <summary>
        /// Opens the family selector modally. A seleccionado of -1 means nothing was chosen.
        /// Otherwise the chosen id is turned into its FamiliaCodigo, which the Validating handler
        /// checks when focus leaves.
        /// </summary>
        private void edtfamiliaIniManoObra_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            galriVik.Productos.FrmSeleccionaFamilia selecc = new galriVik.Productos.FrmSeleccionaFamilia(false);
            selecc.ShowDialog();
            selecc.Dispose();
            if (selecc.seleccionado != -1)
            {
                BusinessObjects.ErpFamilia fam = new BusinessObjects.ErpFamilia();
                fam.LoadByPrimaryKey(selecc.seleccionado);
                this.edtfamiliaIniManoObra.Text = fam.str.FamiliaCodigo;
            }
        }

        private void edtFamiliaFinManoObra_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            galriVik.Productos.FrmSeleccionaFamilia selecc = new galriVik.Productos.FrmSeleccionaFamilia(false);
            selecc.ShowDialog();
            selecc.Dispose();
            if (selecc.seleccionado != -1)
            {
                BusinessObjects.ErpFamilia fam = new BusinessObjects.ErpFamilia();
                fam.LoadByPrimaryKey(selecc.seleccionado);
                this.edtFamiliaFinManoObra.Text = fam.str.FamiliaCodigo;
            }
        }

        /// <summary>
        /// Article bounds need not be existing products. An unknown code is kept and only labelled
        /// Rango Inicial, so any text works as the lower bound.
        /// </summary>
        private void tCodArtIni_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.tCodArtIni.Text.Trim() != "")
            {
                if (TiendaNegocio.ProductoCN.ExisteCodigo(this.tCodArtIni.Text))
                {
                    this.tDescArtIni.Text = TiendaNegocio.ProductoCN.ProductoToString(this.tCodArtIni.Text);
                }
                else
                {
                    this.tDescArtIni.Text = "Rango Inicial";
                }
            }
            else
                this.tDescArtIni.Text = "";
        }

        /// <summary>
        /// Same rule for the upper bound, labelled Rango Final when no product matches.
        /// </summary>
        private void tCodArtFin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.tCodArtFin.Text.Trim() != "")
            {
                if (TiendaNegocio.ProductoCN.ExisteCodigo(this.tCodArtFin.Text))
                {
                    this.tDescArtFin.Text = TiendaNegocio.ProductoCN.ProductoToString(this.tCodArtFin.Text);
                }
                else
                    this.tDescArtFin.Text = "Rango Final";
            }
            else
                this.tDescArtFin.Text = "";
        }

        /// <summary>
        /// An empty result from the article selector leaves the editor unchanged and shows the
        /// not-exists message.
        /// </summary>
        private void tCodArtIni_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string desglose = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.manoObra, "", false, false);
            if (desglose != "")
            {
                this.tCodArtIni.Text = desglose;
            }
            else
                System.Windows.Forms.MessageBox.Show("El código de artículo indicado no existe", "Atención");
        }

        private void tCodArtFin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string desglose = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.manoObra, "", false, false);
            if (desglose != "")
            {
                this.tCodArtFin.Text = desglose;
            }
            else
                System.Windows.Forms.MessageBox.Show("El código de artículo indicado no existe", "Atención");
        }

        /// <summary>
        /// The designer wires this handler to most filter editors. Down and Return pass 1 to
        /// mcontrol, Up passes -1, and each marks the key as handled.
        /// </summary>
        private void editcodigo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        /// <summary>
        /// A non-numeric code makes int.Parse throw, and the catch clears the box. A master whose
        /// GeneradoAbc is false or null is cleared with a message. An id that loads nothing keeps
        /// its text.
        /// </summary>
        private void editcodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.editcodigo.Text.Trim() != "")
            {
                try
                {
                    BusinessObjects.ErpMaestroAbc dep = new BusinessObjects.ErpMaestroAbc();
                    if (dep.LoadByPrimaryKey(int.Parse(this.editcodigo.Text.Trim())))
                    {
                        if (dep.GeneradoAbc.GetValueOrDefault() == false)
                        {
                            System.Windows.Forms.MessageBox.Show("Clasificacion no asiganada");
                            this.editcodigo.Text = "";
                            
                        }
                        
                    }
                }
                catch
                {
                    this.editcodigo.Text = "";
                }
               
            }
        }

     

        /// <summary>
        /// After the initial supplier validates, an empty final supplier takes the same code,
        /// making a one-supplier range. The final editor's Validating handler is called directly to
        /// fill lblProveedorfin without moving focus there.
        /// </summary>
        private void edtprov_Validated(object sender, System.EventArgs e)
        {
            if (this.edtprov.Text.Trim() != "" && this.edtprovfin.Text.Trim() == "")
            {
                this.edtprovfin.Text = this.edtprov.Text.Trim();
                this.edtprovfin_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
        }

        /// <summary>
        /// Same copy for sections: an empty final section takes the initial one and is validated at
        /// once to fill its description.
        /// </summary>
        private void tCodSeccion_Validated(object sender, System.EventArgs e)
        {
            if (this.tCodSeccion.Text.Trim() != "" && this.tCodSeccionfin.Text.Trim() == "")
            {
                this.tCodSeccionfin.Text = this.tCodSeccion.Text.Trim();
                this.tCodSeccionfin_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
        }

        /// <summary>
        /// Selects every row, so the basket and print actions work on the whole list.
        /// </summary>
        private void seleccionarTodoToolStripMenuItem_Click_1(object sender, System.EventArgs e)
        {
            this.gridView1.SelectAll();
        }

        /// <summary>
        /// Builds a map from product id to quantity from the selected rows and expands products
        /// that have a breakdown into their components. It then opens the purchase request dialog
        /// with the result. Any exception ends the method silently through the empty catch.
        /// </summary>
        private void añadirACestaDeCompraToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

                try
                {
                    
                    this.Validate();
                    if (this.gridView1.SelectedRowsCount > 0)
                    {
                        int[] seleccion = this.gridView1.GetSelectedRows();
                        System.Collections.Generic.List<int> seleccionh = new System.Collections.Generic.List<int>();
                        System.Collections.Generic.Dictionary<int, decimal> lista = new System.Collections.Generic.Dictionary<int, decimal>();
                        // obtener_hijos_grid turns the selected handles into the list of row
                        // handles read below.
                        galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(seleccion, ref this.gridView1, ref seleccionh);
                        for (int i = 0; i < seleccionh.Count; i++)
                        {
                            // Keys come from colid (AbcProductoFk) and values from colpedir, so
                            // the cells must hold an int and a decimal. A repeated product id
                            // makes Add throw.
                            lista.Add((int)this.gridView1.GetRowCellValue(seleccionh[i], this.colid), (decimal)this.gridView1.GetRowCellValue(seleccionh[i], this.colpedir));
                        }
                        System.Collections.Generic.Dictionary<int, decimal> final = new System.Collections.Generic.Dictionary<int, decimal>();
                        foreach (System.Collections.Generic.KeyValuePair<int, decimal> dic in lista)
                        {
                            BusinessObjects.ErpProducto art = new BusinessObjects.ErpProducto();
                            art.LoadByPrimaryKey(dic.Key);
                            // A product without a breakdown goes in with its own quantity, but
                            // only if its id is not already present, for example as a component
                            // added from an earlier kit.
                            if (art.ProductoConDesglose.GetValueOrDefault() == false)
                            {
                                if (!final.ContainsKey(dic.Key))
                                {
                                    final.Add(dic.Key, dic.Value);
                                }
                            }
                            else
                            {
                                // For a breakdown product, each component is found by
                                // DesgloseCodigo and gets Cantidad times the requested quantity,
                                // added to any amount it already has. Example: 3 of a kit whose
                                // component X has Cantidad 2 gives X 6; another kit ordered once
                                // that uses 4 of X raises X to 10. Components whose code finds no
                                // product are skipped, and the kit itself never enters the map.
                                BusinessObjects.ErpProductoDesgloseCollection desgloses = new BusinessObjects.ErpProductoDesgloseCollection();
                                desgloses.Query.Where(desgloses.Query.ProductoId == dic.Key);
                                desgloses.Query.OrderBy(desgloses.Query.DesgloseOrden.Ascending);
                                if (desgloses.Query.Load())
                                {

                                    foreach (BusinessObjects.ErpProductoDesglose desglose in desgloses)
                                    {
                                        BusinessObjects.ErpProducto arti = new BusinessObjects.ErpProducto();
                                        arti.Query.Where(arti.Query.ProductoCodigo == desglose.DesgloseCodigo);
                                        if (arti.Query.Load())
                                        {
                                            if (!final.ContainsKey(arti.ProductoId.GetValueOrDefault()))
                                            {
                                                final.Add(arti.ProductoId.GetValueOrDefault(), desglose.Cantidad.GetValueOrDefault() * dic.Value);
                                            }
                                            else
                                            {
                                                final[arti.ProductoId.GetValueOrDefault()] =  final[arti.ProductoId.GetValueOrDefault()]+  desglose.Cantidad.GetValueOrDefault() * dic.Value;
                                            }
                                        }
                                    }

                                }
                            }
                        }

                    
                    // The basket title names the current employee when renlarix.cfg exists.
                    string tit = "Listado Bajo Mínimos";
                    if (ControlFormulario.FormBase.Existe_cfg("renlarix.cfg"))
                    {

                        tit="Reposición - "+TiendaNegocio.DependientesCN.Dependiente_toString(mainSGI.DependActual.ToString());

                    }
                    // The dialog receives the merged map and the title. add_cesta is set after the
                    // dialog closes, whatever was done in it.
                    FrmAñadirCompraPeticion ventana = new FrmAñadirCompraPeticion(final,tit);
                        ventana.ShowDialog();
                        ventana.Dispose();
                        add_cesta = true;

                    }

                }
                catch
                {
                }
       

        }

        /// <summary>
        /// Prints the selected rows. Their codes are mapped to the quantity to order, and the
        /// annual statistics of those codes are loaded for the warehouse of the classification in
        /// editcodigo. Each loaded row gets its quantity before the report is shown. With no
        /// selection nothing happens, and exceptions are swallowed by the empty catch.
        /// </summary>
        private void imprimirSeleccionadosToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            {
                try
                {
                    int[] seleccion = this.gridView1.GetSelectedRows();
                    System.Collections.Generic.List<int> seleccionh = new System.Collections.Generic.List<int>();
                    System.Collections.Generic.Dictionary<string, decimal> lista = new System.Collections.Generic.Dictionary<string, decimal>();
                    galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(seleccion, ref this.gridView1, ref seleccionh);
                    for (int i = 0; i < seleccionh.Count; i++)
                    {
                        // Keyed by product code, so a repeated code makes Add throw.
                        lista.Add((string)this.gridView1.GetRowCellValue(seleccionh[i], this.colcodigo), (decimal)this.gridView1.GetRowCellValue(seleccionh[i], this.colpedir));
                    }
                    BusinessObjects.VistaProductosCollection vist = new BusinessObjects.VistaProductosCollection();
                    BusinessObjects.ErpMaestroAbc mae = new BusinessObjects.ErpMaestroAbc();
                    // editcodigo must hold a numeric id here. The AlmacenAbc of that master
                    // chooses the warehouse for the statistics.
                    mae.LoadByPrimaryKey(int.Parse(editcodigo.Text.Trim()));
                    vist.CustomCargarEstadisticasAnuales(new System.Collections.Generic.List<string>(lista.Keys), mae.AlmacenAbc);
                    if (vist.Count > 0)
                    {
                        foreach (BusinessObjects.VistaProductos vis in vist)
                        {
                            // Each loaded row looks up its own code in lista. The load was asked
                            // only for those codes.
                            vis.ProductoPedir = lista[vis.ProductoCodigo];
                        }
                    }
                    galriVik.Informes2.Productos.informeVistaProductos informe = new galriVik.Informes2.Productos.informeVistaProductos();
                    informe.DataSource = vist;
                    galriVik.Informes2.ImprimirInforme frm = new galriVik.Informes2.ImprimirInforme(informe, "Productos");
                    frm.ShowDialog();
                    frm.Dispose();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Counts whole months between two dates, ignoring days. The sign is dropped, so argument
        /// order does not matter. Example: from month 11 of one year to month 2 of the next gives
        /// (2 - 11) + 12 * 1 = -9 + 12 = 3.
        /// </summary>
        public static int MonthDifference(System.DateTime FechaFin, System.DateTime FechaInicio)
        {
            
            return System.Math.Abs((FechaFin.Month - FechaInicio.Month) + 12*(FechaFin.Year-FechaInicio.Year));
        }
        /// <summary>
        /// Disposes the designer components only on an explicit Dispose call, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label caja_codigoLabel;
            System.Windows.Forms.Label producto_codproveedorLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label labelfin;
            System.Windows.Forms.Label label6;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListadoBajoPedido));
            this.panelcabecera = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxtipoart = new System.Windows.Forms.ComboBox();
            this.tCodArtFin = new DevExpress.XtraEditors.ButtonEdit();
            this.tCodArtIni = new DevExpress.XtraEditors.ButtonEdit();
            this.tDescArtFin = new System.Windows.Forms.TextBox();
            this.tDescArtIni = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.edtdesfamiliafinmanoobra = new System.Windows.Forms.TextBox();
            this.edtdesfamiliaInimanoObra = new System.Windows.Forms.TextBox();
            this.edtFamiliaFinManoObra = new DevExpress.XtraEditors.ButtonEdit();
            this.edtfamiliaIniManoObra = new DevExpress.XtraEditors.ButtonEdit();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtreferencia = new DevExpress.XtraEditors.TextEdit();
            this.tSeccionfin = new System.Windows.Forms.TextBox();
            this.tCodSeccionfin = new DevExpress.XtraEditors.ButtonEdit();
            this.tSeccion = new System.Windows.Forms.TextBox();
            this.tCodSeccion = new DevExpress.XtraEditors.ButtonEdit();
            this.lblProveedorfin = new System.Windows.Forms.TextBox();
            this.edtprovfin = new DevExpress.XtraEditors.ButtonEdit();
            this.lblProveedor = new System.Windows.Forms.TextBox();
            this.edtprov = new DevExpress.XtraEditors.ButtonEdit();
            this.editcodigo = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnventana = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.añadirACestaDeCompraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource2 = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coldes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsmax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockreal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpenrecibir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpenservir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coljl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colacum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.erpDetalleAbcCollection1 = new BusinessObjects.ErpDetalleAbcCollection();
            caja_codigoLabel = new System.Windows.Forms.Label();
            producto_codproveedorLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            labelfin = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panelcabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tCodArtFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCodArtIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamiliaFinManoObra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfamiliaIniManoObra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtreferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCodSeccionfin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCodSeccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprovfin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Controls.Add(this.panelcabecera);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 581);
            this.gradientPanel1.Controls.SetChildIndex(this.panelcabecera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Listado Bajo Pedido";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 581);
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(9, 15);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(105, 13);
            caja_codigoLabel.TabIndex = 49;
            caja_codigoLabel.Text = "Código Clasificación:";
            // 
            // producto_codproveedorLabel
            // 
            producto_codproveedorLabel.AutoSize = true;
            producto_codproveedorLabel.Location = new System.Drawing.Point(23, 41);
            producto_codproveedorLabel.Name = "producto_codproveedorLabel";
            producto_codproveedorLabel.Size = new System.Drawing.Size(91, 13);
            producto_codproveedorLabel.TabIndex = 52;
            producto_codproveedorLabel.Text = "Proveedor Inicial:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(23, 68);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(86, 13);
            label1.TabIndex = 55;
            label1.Text = "Proveedor Final:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(381, 67);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(72, 13);
            label2.TabIndex = 61;
            label2.Text = "Sección Final:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(376, 40);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(77, 13);
            label3.TabIndex = 58;
            label3.Text = "Sección Inicial:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(680, 41);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(65, 13);
            label4.TabIndex = 148;
            label4.Text = "Fam. Inicial:";
            // 
            // labelfin
            // 
            labelfin.AutoSize = true;
            labelfin.Location = new System.Drawing.Point(680, 65);
            labelfin.Name = "labelfin";
            labelfin.Size = new System.Drawing.Size(60, 13);
            labelfin.TabIndex = 149;
            labelfin.Text = "Fam. Final:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(189, 15);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(62, 13);
            label6.TabIndex = 150;
            label6.Text = "Referencia:";
            // 
            // panelcabecera
            // 
            this.panelcabecera.Controls.Add(this.labelControl2);
            this.panelcabecera.Controls.Add(this.comboBoxtipoart);
            this.panelcabecera.Controls.Add(this.tCodArtFin);
            this.panelcabecera.Controls.Add(this.tCodArtIni);
            this.panelcabecera.Controls.Add(this.tDescArtFin);
            this.panelcabecera.Controls.Add(this.tDescArtIni);
            this.panelcabecera.Controls.Add(this.label5);
            this.panelcabecera.Controls.Add(this.label7);
            this.panelcabecera.Controls.Add(this.edtdesfamiliafinmanoobra);
            this.panelcabecera.Controls.Add(this.edtdesfamiliaInimanoObra);
            this.panelcabecera.Controls.Add(this.edtFamiliaFinManoObra);
            this.panelcabecera.Controls.Add(this.edtfamiliaIniManoObra);
            this.panelcabecera.Controls.Add(this.comboBoxTipo);
            this.panelcabecera.Controls.Add(this.labelControl1);
            this.panelcabecera.Controls.Add(this.edtreferencia);
            this.panelcabecera.Controls.Add(label6);
            this.panelcabecera.Controls.Add(labelfin);
            this.panelcabecera.Controls.Add(label4);
            this.panelcabecera.Controls.Add(this.tSeccionfin);
            this.panelcabecera.Controls.Add(this.tCodSeccionfin);
            this.panelcabecera.Controls.Add(label2);
            this.panelcabecera.Controls.Add(this.tSeccion);
            this.panelcabecera.Controls.Add(this.tCodSeccion);
            this.panelcabecera.Controls.Add(label3);
            this.panelcabecera.Controls.Add(this.lblProveedorfin);
            this.panelcabecera.Controls.Add(this.edtprovfin);
            this.panelcabecera.Controls.Add(label1);
            this.panelcabecera.Controls.Add(this.lblProveedor);
            this.panelcabecera.Controls.Add(this.edtprov);
            this.panelcabecera.Controls.Add(producto_codproveedorLabel);
            this.panelcabecera.Controls.Add(this.editcodigo);
            this.panelcabecera.Controls.Add(caja_codigoLabel);
            this.panelcabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelcabecera.Location = new System.Drawing.Point(0, 33);
            this.panelcabecera.Name = "panelcabecera";
            this.panelcabecera.Size = new System.Drawing.Size(1008, 120);
            this.panelcabecera.TabIndex = 28;
            this.panelcabecera.TabStop = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(819, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(31, 13);
            this.labelControl2.TabIndex = 190;
            this.labelControl2.Text = "Tipo:";
            // 
            // comboBoxtipoart
            // 
            this.comboBoxtipoart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxtipoart.FormattingEnabled = true;
            this.comboBoxtipoart.Items.AddRange(new object[] {
            "Reposición",
            "Encargo",
            "Exposición",
            "Todos"});
            this.comboBoxtipoart.Location = new System.Drawing.Point(856, 12);
            this.comboBoxtipoart.Name = "comboBoxtipoart";
            this.comboBoxtipoart.Size = new System.Drawing.Size(137, 21);
            this.comboBoxtipoart.TabIndex = 189;
            this.comboBoxtipoart.TabStop = false;
            // 
            // tCodArtFin
            // 
            this.tCodArtFin.Location = new System.Drawing.Point(579, 90);
            this.tCodArtFin.Name = "tCodArtFin";
            this.tCodArtFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tCodArtFin.Size = new System.Drawing.Size(122, 20);
            this.tCodArtFin.TabIndex = 11;
            this.tCodArtFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tCodArtFin_ButtonClick);
            this.tCodArtFin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcodigo_KeyUp);
            this.tCodArtFin.Validating += new System.ComponentModel.CancelEventHandler(this.tCodArtFin_Validating);
            // 
            // tCodArtIni
            // 
            this.tCodArtIni.Location = new System.Drawing.Point(121, 89);
            this.tCodArtIni.Name = "tCodArtIni";
            this.tCodArtIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tCodArtIni.Size = new System.Drawing.Size(112, 20);
            this.tCodArtIni.TabIndex = 10;
            this.tCodArtIni.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tCodArtIni_ButtonClick);
            this.tCodArtIni.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcodigo_KeyUp);
            this.tCodArtIni.Validating += new System.ComponentModel.CancelEventHandler(this.tCodArtIni_Validating);
            // 
            // tDescArtFin
            // 
            this.tDescArtFin.Location = new System.Drawing.Point(707, 89);
            this.tDescArtFin.Name = "tDescArtFin";
            this.tDescArtFin.Size = new System.Drawing.Size(286, 21);
            this.tDescArtFin.TabIndex = 188;
            this.tDescArtFin.Tag = "I";
            // 
            // tDescArtIni
            // 
            this.tDescArtIni.Location = new System.Drawing.Point(239, 89);
            this.tDescArtIni.Name = "tDescArtIni";
            this.tDescArtIni.Size = new System.Drawing.Size(273, 21);
            this.tDescArtIni.TabIndex = 187;
            this.tDescArtIni.Tag = "I";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(518, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 186;
            this.label5.Text = "Art. Final:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 185;
            this.label7.Text = "Articulo Inicial:";
            // 
            // edtdesfamiliafinmanoobra
            // 
            this.edtdesfamiliafinmanoobra.Enabled = false;
            this.edtdesfamiliafinmanoobra.Location = new System.Drawing.Point(816, 62);
            this.edtdesfamiliafinmanoobra.Name = "edtdesfamiliafinmanoobra";
            this.edtdesfamiliafinmanoobra.Size = new System.Drawing.Size(177, 21);
            this.edtdesfamiliafinmanoobra.TabIndex = 182;
            this.edtdesfamiliafinmanoobra.TabStop = false;
            this.edtdesfamiliafinmanoobra.Tag = "I";
            // 
            // edtdesfamiliaInimanoObra
            // 
            this.edtdesfamiliaInimanoObra.Enabled = false;
            this.edtdesfamiliaInimanoObra.Location = new System.Drawing.Point(816, 37);
            this.edtdesfamiliaInimanoObra.Name = "edtdesfamiliaInimanoObra";
            this.edtdesfamiliaInimanoObra.Size = new System.Drawing.Size(177, 21);
            this.edtdesfamiliaInimanoObra.TabIndex = 181;
            this.edtdesfamiliaInimanoObra.TabStop = false;
            this.edtdesfamiliaInimanoObra.Tag = "I";
            // 
            // edtFamiliaFinManoObra
            // 
            this.edtFamiliaFinManoObra.Location = new System.Drawing.Point(751, 63);
            this.edtFamiliaFinManoObra.Name = "edtFamiliaFinManoObra";
            this.edtFamiliaFinManoObra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtFamiliaFinManoObra.Size = new System.Drawing.Size(59, 20);
            this.edtFamiliaFinManoObra.TabIndex = 9;
            this.edtFamiliaFinManoObra.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFamiliaFinManoObra_ButtonClick);
            this.edtFamiliaFinManoObra.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcodigo_KeyUp);
            this.edtFamiliaFinManoObra.Validating += new System.ComponentModel.CancelEventHandler(this.edtFamiliaFinManoObra_Validating);
            // 
            // edtfamiliaIniManoObra
            // 
            this.edtfamiliaIniManoObra.Location = new System.Drawing.Point(751, 38);
            this.edtfamiliaIniManoObra.Name = "edtfamiliaIniManoObra";
            this.edtfamiliaIniManoObra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfamiliaIniManoObra.Size = new System.Drawing.Size(59, 20);
            this.edtfamiliaIniManoObra.TabIndex = 8;
            this.edtfamiliaIniManoObra.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtfamiliaIniManoObra_ButtonClick);
            this.edtfamiliaIniManoObra.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcodigo_KeyUp);
            this.edtfamiliaIniManoObra.Validating += new System.ComponentModel.CancelEventHandler(this.edtfamiliaIniManoObra_Validating);
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Todos",
            "A",
            "B",
            "C"});
            this.comboBoxTipo.Location = new System.Drawing.Point(720, 12);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(90, 21);
            this.comboBoxTipo.TabIndex = 3;
            this.comboBoxTipo.TabStop = false;
            this.comboBoxTipo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcodigo_KeyUp);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(683, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 178;
            this.labelControl1.Text = "Clas:";
            // 
            // edtreferencia
            // 
            this.edtreferencia.Location = new System.Drawing.Point(257, 12);
            this.edtreferencia.Name = "edtreferencia";
            this.edtreferencia.Properties.MaxLength = 50;
            this.edtreferencia.Size = new System.Drawing.Size(417, 20);
            this.edtreferencia.TabIndex = 2;
            this.edtreferencia.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcodigo_KeyUp);
            // 
            // tSeccionfin
            // 
            this.tSeccionfin.Enabled = false;
            this.tSeccionfin.Location = new System.Drawing.Point(518, 62);
            this.tSeccionfin.Name = "tSeccionfin";
            this.tSeccionfin.Size = new System.Drawing.Size(156, 21);
            this.tSeccionfin.TabIndex = 60;
            this.tSeccionfin.TabStop = false;
            this.tSeccionfin.Tag = "I";
            // 
            // tCodSeccionfin
            // 
            this.tCodSeccionfin.Location = new System.Drawing.Point(459, 63);
            this.tCodSeccionfin.Name = "tCodSeccionfin";
            this.tCodSeccionfin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tCodSeccionfin.Size = new System.Drawing.Size(53, 20);
            this.tCodSeccionfin.TabIndex = 7;
            this.tCodSeccionfin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tCodSeccionfin_ButtonClick);
            this.tCodSeccionfin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcodigo_KeyUp);
            this.tCodSeccionfin.Validating += new System.ComponentModel.CancelEventHandler(this.tCodSeccionfin_Validating);
            // 
            // tSeccion
            // 
            this.tSeccion.Enabled = false;
            this.tSeccion.Location = new System.Drawing.Point(518, 37);
            this.tSeccion.Name = "tSeccion";
            this.tSeccion.Size = new System.Drawing.Size(156, 21);
            this.tSeccion.TabIndex = 57;
            this.tSeccion.TabStop = false;
            this.tSeccion.Tag = "I";
            // 
            // tCodSeccion
            // 
            this.tCodSeccion.Location = new System.Drawing.Point(459, 39);
            this.tCodSeccion.Name = "tCodSeccion";
            this.tCodSeccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tCodSeccion.Size = new System.Drawing.Size(53, 20);
            this.tCodSeccion.TabIndex = 6;
            this.tCodSeccion.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tCodSeccion_ButtonClick);
            this.tCodSeccion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcodigo_KeyUp);
            this.tCodSeccion.Validating += new System.ComponentModel.CancelEventHandler(this.tCodSeccion_Validating);
            this.tCodSeccion.Validated += new System.EventHandler(this.tCodSeccion_Validated);
            // 
            // lblProveedorfin
            // 
            this.lblProveedorfin.Enabled = false;
            this.lblProveedorfin.Location = new System.Drawing.Point(189, 65);
            this.lblProveedorfin.Name = "lblProveedorfin";
            this.lblProveedorfin.Size = new System.Drawing.Size(181, 21);
            this.lblProveedorfin.TabIndex = 54;
            this.lblProveedorfin.TabStop = false;
            this.lblProveedorfin.Tag = "I";
            // 
            // edtprovfin
            // 
            this.edtprovfin.Location = new System.Drawing.Point(121, 65);
            this.edtprovfin.Name = "edtprovfin";
            this.edtprovfin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtprovfin.Size = new System.Drawing.Size(62, 20);
            this.edtprovfin.TabIndex = 5;
            this.edtprovfin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtprovfin_ButtonClick);
            this.edtprovfin.VisibleChanged += new System.EventHandler(this.edtprovfin_VisibleChanged);
            this.edtprovfin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcodigo_KeyUp);
            this.edtprovfin.Validating += new System.ComponentModel.CancelEventHandler(this.edtprovfin_Validating);
            // 
            // lblProveedor
            // 
            this.lblProveedor.Enabled = false;
            this.lblProveedor.Location = new System.Drawing.Point(189, 38);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(181, 21);
            this.lblProveedor.TabIndex = 51;
            this.lblProveedor.TabStop = false;
            this.lblProveedor.Tag = "I";
            // 
            // edtprov
            // 
            this.edtprov.Location = new System.Drawing.Point(121, 38);
            this.edtprov.Name = "edtprov";
            this.edtprov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtprov.Size = new System.Drawing.Size(62, 20);
            this.edtprov.TabIndex = 4;
            this.edtprov.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtprov_ButtonClick);
            this.edtprov.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcodigo_KeyUp);
            this.edtprov.Validating += new System.ComponentModel.CancelEventHandler(this.edtprov_Validating);
            this.edtprov.Validated += new System.EventHandler(this.edtprov_Validated);
            // 
            // editcodigo
            // 
            this.editcodigo.Enabled = false;
            this.editcodigo.Location = new System.Drawing.Point(120, 12);
            this.editcodigo.Name = "editcodigo";
            this.editcodigo.Properties.MaxLength = 50;
            this.editcodigo.Size = new System.Drawing.Size(63, 20);
            this.editcodigo.TabIndex = 1;
            this.editcodigo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcodigo_KeyUp);
            this.editcodigo.Validating += new System.ComponentModel.CancelEventHandler(this.editcodigo_Validating);
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator5,
            this.bExcel,
            this.toolStripDropDownButton1,
            this.btnventana,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 542);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(1008, 39);
            this.ERP_MODULOS_NAV.TabIndex = 52;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource32.x_office_presentation;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(125, 36);
            this.bGuardar.Text = "Generar Listado";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(80, 36);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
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
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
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
            // btnventana
            // 
            this.btnventana.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.btnventana.Image = ((System.Drawing.Image)(resources.GetObject("btnventana.Image")));
            this.btnventana.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnventana.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnventana.Name = "btnventana";
            this.btnventana.Size = new System.Drawing.Size(147, 36);
            this.btnventana.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(88, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 153);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(15);
            this.panel3.Size = new System.Drawing.Size(1008, 389);
            this.panel3.TabIndex = 53;
            this.panel3.TabStop = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridControl);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(15, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(15, 15, 15, 5);
            this.groupBox1.Size = new System.Drawing.Size(978, 359);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Listado Generado";
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl.DataSource = this.bindingSource2;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(15, 29);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridControl.Size = new System.Drawing.Size(948, 325);
            this.gridControl.TabIndex = 32;
            this.gridControl.TabStop = false;
            this.gridControl.Tag = "C";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem,
            this.añadirACestaDeCompraToolStripMenuItem,
            this.imprimirSeleccionadosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(213, 92);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar todo";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click_1);
            // 
            // añadirACestaDeCompraToolStripMenuItem
            // 
            this.añadirACestaDeCompraToolStripMenuItem.Name = "añadirACestaDeCompraToolStripMenuItem";
            this.añadirACestaDeCompraToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.añadirACestaDeCompraToolStripMenuItem.Text = "Añadir a Cesta de Compra";
            this.añadirACestaDeCompraToolStripMenuItem.Click += new System.EventHandler(this.añadirACestaDeCompraToolStripMenuItem_Click);
            // 
            // imprimirSeleccionadosToolStripMenuItem
            // 
            this.imprimirSeleccionadosToolStripMenuItem.Name = "imprimirSeleccionadosToolStripMenuItem";
            this.imprimirSeleccionadosToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.imprimirSeleccionadosToolStripMenuItem.Text = "Imprimir Seleccionados";
            this.imprimirSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.imprimirSeleccionadosToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcodigo,
            this.colpedir,
            this.coldes,
            this.gridColumn7,
            this.gridColumn13,
            this.gridColumn2,
            this.gridColumn27,
            this.colsmax,
            this.gridColumn12,
            this.colstockreal,
            this.colpenrecibir,
            this.colpenservir,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn4,
            this.colen,
            this.colfe,
            this.colma,
            this.colab,
            this.colmy,
            this.colju,
            this.coljl,
            this.colag,
            this.colse,
            this.coloc,
            this.colnv,
            this.coldi,
            this.colacum,
            this.coltipo,
            this.coltipart,
            this.colid});
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colcodigo
            // 
            this.colcodigo.Caption = "Código";
            this.colcodigo.FieldName = "producto_codigo";
            this.colcodigo.Name = "colcodigo";
            this.colcodigo.OptionsColumn.AllowEdit = false;
            this.colcodigo.Visible = true;
            this.colcodigo.VisibleIndex = 0;
            // 
            // colpedir
            // 
            this.colpedir.Caption = "Perdir";
            this.colpedir.ColumnEdit = this.repositoryItemTextEdit1;
            this.colpedir.FieldName = "Can_pedir";
            this.colpedir.Name = "colpedir";
            this.colpedir.Visible = true;
            this.colpedir.VisibleIndex = 1;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "n4";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // coldes
            // 
            this.coldes.Caption = "Descripción";
            this.coldes.FieldName = "producto_descripcion";
            this.coldes.Name = "coldes";
            this.coldes.OptionsColumn.AllowEdit = false;
            this.coldes.Visible = true;
            this.coldes.VisibleIndex = 2;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Sección";
            this.gridColumn7.FieldName = "Seccion";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Razón Social";
            this.gridColumn13.FieldName = "Razonprov";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Referencia Web";
            this.gridColumn2.FieldName = "producto_referenciaweb";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Cod. Proveedor";
            this.gridColumn27.FieldName = "Codproveedor";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 6;
            // 
            // colsmax
            // 
            this.colsmax.Caption = "Stock Máximo";
            this.colsmax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsmax.FieldName = "producto_stockMaximo";
            this.colsmax.Name = "colsmax";
            this.colsmax.OptionsColumn.AllowEdit = false;
            this.colsmax.Visible = true;
            this.colsmax.VisibleIndex = 7;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Stock Mínimo";
            this.gridColumn12.DisplayFormat.FormatString = "n4";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "producto_stockMinimo";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 8;
            // 
            // colstockreal
            // 
            this.colstockreal.Caption = "Stock Real";
            this.colstockreal.DisplayFormat.FormatString = "n4";
            this.colstockreal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockreal.FieldName = "acumulado_stockReal";
            this.colstockreal.Name = "colstockreal";
            this.colstockreal.OptionsColumn.AllowEdit = false;
            this.colstockreal.Visible = true;
            this.colstockreal.VisibleIndex = 9;
            // 
            // colpenrecibir
            // 
            this.colpenrecibir.Caption = "UPR";
            this.colpenrecibir.DisplayFormat.FormatString = "n4";
            this.colpenrecibir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpenrecibir.FieldName = "UPR";
            this.colpenrecibir.Name = "colpenrecibir";
            this.colpenrecibir.OptionsColumn.AllowEdit = false;
            this.colpenrecibir.Visible = true;
            this.colpenrecibir.VisibleIndex = 10;
            // 
            // colpenservir
            // 
            this.colpenservir.Caption = "UPS";
            this.colpenservir.DisplayFormat.FormatString = "n4";
            this.colpenservir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpenservir.FieldName = "UPS";
            this.colpenservir.Name = "colpenservir";
            this.colpenservir.OptionsColumn.AllowEdit = false;
            this.colpenservir.Visible = true;
            this.colpenservir.VisibleIndex = 11;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Cod. Clasificación";
            this.gridColumn15.FieldName = "Clascodigo";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 12;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Clas. Nombre";
            this.gridColumn16.FieldName = "Clasnombre";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 13;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "MS";
            this.gridColumn4.FieldName = "MS";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 14;
            // 
            // colen
            // 
            this.colen.Caption = "EN";
            this.colen.DisplayFormat.FormatString = "n4";
            this.colen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colen.FieldName = "EN";
            this.colen.Name = "colen";
            this.colen.OptionsColumn.AllowEdit = false;
            this.colen.Visible = true;
            this.colen.VisibleIndex = 15;
            // 
            // colfe
            // 
            this.colfe.Caption = "FE";
            this.colfe.DisplayFormat.FormatString = "n4";
            this.colfe.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfe.FieldName = "FE";
            this.colfe.Name = "colfe";
            this.colfe.OptionsColumn.AllowEdit = false;
            this.colfe.Visible = true;
            this.colfe.VisibleIndex = 16;
            // 
            // colma
            // 
            this.colma.Caption = "MA";
            this.colma.DisplayFormat.FormatString = "n4";
            this.colma.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colma.FieldName = "MA";
            this.colma.Name = "colma";
            this.colma.OptionsColumn.AllowEdit = false;
            this.colma.Visible = true;
            this.colma.VisibleIndex = 17;
            // 
            // colab
            // 
            this.colab.Caption = "AB";
            this.colab.DisplayFormat.FormatString = "n4";
            this.colab.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colab.FieldName = "AB";
            this.colab.Name = "colab";
            this.colab.OptionsColumn.AllowEdit = false;
            this.colab.Visible = true;
            this.colab.VisibleIndex = 18;
            // 
            // colmy
            // 
            this.colmy.Caption = "MY";
            this.colmy.DisplayFormat.FormatString = "n4";
            this.colmy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmy.FieldName = "MY";
            this.colmy.Name = "colmy";
            this.colmy.OptionsColumn.AllowEdit = false;
            this.colmy.Visible = true;
            this.colmy.VisibleIndex = 19;
            // 
            // colju
            // 
            this.colju.Caption = "JU";
            this.colju.DisplayFormat.FormatString = "n4";
            this.colju.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colju.FieldName = "JU";
            this.colju.Name = "colju";
            this.colju.OptionsColumn.AllowEdit = false;
            this.colju.Visible = true;
            this.colju.VisibleIndex = 20;
            // 
            // coljl
            // 
            this.coljl.Caption = "JL";
            this.coljl.DisplayFormat.FormatString = "n4";
            this.coljl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coljl.FieldName = "JL";
            this.coljl.Name = "coljl";
            this.coljl.OptionsColumn.AllowEdit = false;
            this.coljl.Visible = true;
            this.coljl.VisibleIndex = 21;
            // 
            // colag
            // 
            this.colag.Caption = "AG";
            this.colag.DisplayFormat.FormatString = "n4";
            this.colag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colag.FieldName = "AG";
            this.colag.Name = "colag";
            this.colag.OptionsColumn.AllowEdit = false;
            this.colag.Visible = true;
            this.colag.VisibleIndex = 22;
            // 
            // colse
            // 
            this.colse.Caption = "SE";
            this.colse.DisplayFormat.FormatString = "n4";
            this.colse.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colse.FieldName = "SE";
            this.colse.Name = "colse";
            this.colse.OptionsColumn.AllowEdit = false;
            this.colse.Visible = true;
            this.colse.VisibleIndex = 23;
            // 
            // coloc
            // 
            this.coloc.Caption = "OC";
            this.coloc.DisplayFormat.FormatString = "n4";
            this.coloc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coloc.FieldName = "OC";
            this.coloc.Name = "coloc";
            this.coloc.OptionsColumn.AllowEdit = false;
            this.coloc.Visible = true;
            this.coloc.VisibleIndex = 24;
            // 
            // colnv
            // 
            this.colnv.Caption = "NOV";
            this.colnv.DisplayFormat.FormatString = "n4";
            this.colnv.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colnv.FieldName = "NOV";
            this.colnv.Name = "colnv";
            this.colnv.OptionsColumn.AllowEdit = false;
            this.colnv.Visible = true;
            this.colnv.VisibleIndex = 25;
            // 
            // coldi
            // 
            this.coldi.Caption = "DI";
            this.coldi.DisplayFormat.FormatString = "n4";
            this.coldi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldi.FieldName = "DI";
            this.coldi.Name = "coldi";
            this.coldi.OptionsColumn.AllowEdit = false;
            this.coldi.Visible = true;
            this.coldi.VisibleIndex = 26;
            // 
            // colacum
            // 
            this.colacum.Caption = "Acum. Venta";
            this.colacum.FieldName = "ABCV";
            this.colacum.Name = "colacum";
            this.colacum.Visible = true;
            this.colacum.VisibleIndex = 27;
            // 
            // coltipo
            // 
            this.coltipo.Caption = "Tipo";
            this.coltipo.FieldName = "producto_tipo";
            this.coltipo.Name = "coltipo";
            this.coltipo.OptionsColumn.AllowEdit = false;
            // 
            // coltipart
            // 
            this.coltipart.Caption = "Tipo Artículo";
            this.coltipart.FieldName = "coltipart";
            this.coltipart.Name = "coltipart";
            this.coltipart.OptionsColumn.AllowEdit = false;
            this.coltipart.UnboundExpression = "Iif([producto_tipo] == 0,\'Reposición\'  ,Iif([producto_tipo] == 1,\'Encargo\'  ,Ii" +
    "f([producto_tipo] == 2,\'Exposición\'  ,\'Sin Tipo\' ) ) )";
            this.coltipart.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.coltipart.Visible = true;
            this.coltipart.VisibleIndex = 28;
            // 
            // colid
            // 
            this.colid.Caption = "idprod";
            this.colid.FieldName = "AbcProductoFk";
            this.colid.Name = "colid";
            // 
            // erpDetalleAbcCollection1
            // 
            this.erpDetalleAbcCollection1.AllowDelete = true;
            this.erpDetalleAbcCollection1.AllowEdit = true;
            this.erpDetalleAbcCollection1.AllowNew = true;
            this.erpDetalleAbcCollection1.EnableHierarchicalBinding = true;
            this.erpDetalleAbcCollection1.Filter = "";
            this.erpDetalleAbcCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpDetalleAbcCollection1.Sort = "";
            // 
            // FrmListadoBajoPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 581);
            this.Name = "FrmListadoBajoPedido";
            this.Text = "Listado Bajo Pedido";
            this.Titulo = "Listado Bajo Pedido";
            this.Load += new System.EventHandler(this.FrmListadoBajoPedido_Load);
            this.Shown += new System.EventHandler(this.FrmListadoBajoPedido_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmListadoBajoPedido_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panelcabecera.ResumeLayout(false);
            this.panelcabecera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tCodArtFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCodArtIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamiliaFinManoObra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfamiliaIniManoObra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtreferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCodSeccionfin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCodSeccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprovfin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion



    }
}
