/*
 * Lists supplier payment remittances in a read-only DevExpress grid bound to an
 * ErpRemesaProveedorCollection, and lets the user open, export, print and restyle them. On load
 * the grid's designer layout is written to an in-memory stream, the saved-view menu is filled and
 * every remittance is loaded. Picking a saved view restores its stored layout and row height.
 * "Desactivar vista" rewinds to the snapshot taken at load. Double-clicking a row opens its detail
 * dialog and reloads the collection when the dialog closes.
 */
namespace galriVik.Remesas
{
    using BusinessObjects;
    using ControlFormulario;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using galriVik.Genericas;
    using galriVik.Informes2;
    using galriVik.Informes2.Recibos;

    public class frmListaRemesasProveedor : FormBase
    {
        private IContainer components = null;
        private ErpRemesaProveedorCollection erpRemesaProveedorCollection1;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraGrid.Columns.GridColumn colIdRemesa;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaRemesa;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteRemesa;
        private DevExpress.XtraGrid.Columns.GridColumn colFecheC19;
        private DevExpress.XtraGrid.Columns.GridColumn colNBanco;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        /// <summary>
        /// Holds the grid layout captured in Load. It is rewound after every write and every
        /// restore, so the next RestoreLayoutFromStream reads the layout from its first byte.
        /// </summary>
        private Stream str = new MemoryStream();
        private BindingNavigator ERP_OBRAS_BindingNavigator;
        private ToolStripButton bNuevo;
        private ToolStripButton bExcel;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripButton bImprimirRejilla;
        private DevExpress.XtraGrid.Columns.GridColumn colCCBanco;
        private DevExpress.XtraGrid.Columns.GridColumn colPagadaRemesa;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;

        public frmListaRemesasProveedor()
        {
            this.InitializeComponent();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(this.ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // Print preview runs only when the program is registered; otherwise a message is shown
            // and nothing is printed.
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
            {
                this.ControlRejilla.ShowPrintPreview();
            }
        }

        private void frmListaRemesasProveedor_Load(object sender, EventArgs e)
        {
            // The snapshot is taken before the configuration helpers run, and those helpers
            // receive listaConfiguraciones_Click_1. So the stream holds the layout as it stood
            // before that handler applied any saved view.
            this.VistaRejilla.SaveLayoutToStream(this.str);
            // The save leaves the position at the end of the stream. Without this rewind the first
            // restore would find no data to read.
            this.str.Seek(0L, SeekOrigin.Begin);
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, this.VistaRejilla, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1));
            // Rows are loaded after the layout work, so the grid is filled only once the chosen
            // view is in place.
            this.erpRemesaProveedorCollection1.LoadAll();
        }

        /// <summary>
        /// Each saved-view item keeps its configuration id as text in Tag. A null Tag does nothing.
        /// An empty Tag clears every check mark but restores no layout. A non-numeric Tag makes
        /// int.Parse throw.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                foreach (ToolStripMenuItem item2 in this.listaConfiguraciones.DropDownItems)
                {
                    item2.Checked = false;
                }
                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA ida = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS dataTable = new TiendaDatos.UsuarioDS();
                    ida.FillByLogin(dataTable.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS dstemp = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dstemp, int.Parse(item.Tag.ToString()));
                    // Reads the stored layout bytes from the first row returned for that id. An id
                    // with no rows throws here, before any layout is changed.
                    MemoryStream stream = new MemoryStream((byte[])dstemp.ERP_CONFIGURACION_REJILLA.Rows[0][dstemp.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.VistaRejilla.RestoreLayoutFromStream(stream);
                    ErpConfiguracionRejilla erpConfiguracionReservas = new ErpConfiguracionRejilla();
                    // The row height is changed only if the record loads by the same id and its
                    // height field has a value. Otherwise the height from the restored layout
                    // stays.
                    if (erpConfiguracionReservas.LoadByPrimaryKey(int.Parse(item.Tag.ToString())) && erpConfiguracionReservas.ConfiguracionRejillaRow.HasValue)
                    {
                        this.VistaRejilla.RowHeight = erpConfiguracionReservas.ConfiguracionRejillaRow.GetValueOrDefault();
                    }
                    // Only the applied item ends up checked, because all items were unchecked
                    // first.
                    item.Checked = true;
                }
            }
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            // The guard stops the dialog from opening when no row is selected. The row that is
            // actually used is the focused one.
            if (this.VistaRejilla.SelectedRowsCount > 0)
            {
                ErpRemesaProveedor fila = (ErpRemesaProveedor) this.VistaRejilla.GetFocusedRow();
                frmDatosRemesaProveedor provedor = new frmDatosRemesaProveedor(fila.IdRemesaProveedor.Value);
                provedor.ShowDialog();
                provedor.Dispose();
                // The query is reset before reloading, so the reload fetches fresh rows that
                // include any changes made in the dialog.
                this.erpRemesaProveedorCollection1.QueryReset();
                this.erpRemesaProveedorCollection1.LoadAll();
            }
        }

        private void btnfactura_Click(object sender, EventArgs e)
        {
            InformeRecibos report = new InformeRecibos();
            ErpReciboCollection erpReciboCollection = new ErpReciboCollection();
            ErpRemesasCobros focusedRow = (ErpRemesasCobros) this.VistaRejilla.GetFocusedRow();
            // A null remittance code becomes 0 through GetValueOrDefault. The report is shown only
            // when CustomImprimirRemesa returns true; otherwise the user is told the remittance is
            // empty.
            if (erpReciboCollection.CustomImprimirRemesa(focusedRow.CodRemesa.GetValueOrDefault()))
            {
                report.DataSource = erpReciboCollection;
                report.RequestParameters = false;
                ImprimirInforme imprimir = new ImprimirInforme(report, "Recibos");
                imprimir.ShowDialog();
                imprimir.Dispose();
            }
            else
            {
                MessageBox.Show("La remesa esta vacía");
            }
        }

        /// <summary>
        /// Escape closes the form, and the key held in KeyData.texporta runs the same Excel export
        /// as the toolbar button.
        /// </summary>
        private void frmListaRemesasProveedor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.texporta)
            {
                this.bExcel_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.timprime)
            {
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout through the shared helper, passing the same menu and
            // click handler used in Load.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.VistaRejilla, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            // Shows a progress form through HiloNuevoCN while the default layout is restored.
            hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                this.VistaRejilla.RestoreLayoutFromStream(this.str);
                // Rewinds the snapshot so the view can be reset again later.
                this.str.Seek(0L, SeekOrigin.Begin);
                // FinalizarHilo is called on both the success and the failure path, so the
                // progress form is ended whichever way the restore goes.
                hilo.FinalizarHilo(0x1388);
            }
            catch
            {
                hilo.FinalizarHilo(0x1388);
                MessageBox.Show("error inexperado");
            }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid bound to the remittance collection, with editing, adding and deleting
        /// turned off and an auto-filter row shown. Seven columns are added; the IdRemesaProveedor
        /// column is never made visible. It also adds a bottom toolbar whose navigation items are
        /// set to null and whose "Nuevo" button is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(frmListaRemesasProveedor));
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.erpRemesaProveedorCollection1 = new ErpRemesaProveedorCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdRemesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaRemesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteRemesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecheC19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagadaRemesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ERP_OBRAS_BindingNavigator = new BindingNavigator(this.components);
            this.bNuevo = new ToolStripButton();
            this.bImprimirRejilla = new ToolStripButton();
            this.bExcel = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new ToolStripMenuItem();
            this.listaConfiguraciones = new ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.bSalir = new ToolStripButton();
            base.gradientPanel1.SuspendLayout();
            base.pannel3.SuspendLayout();
            this.ControlRejilla.BeginInit();
            this.VistaRejilla.BeginInit();
            this.repositoryItemMemoEdit1.BeginInit();
            this.repositoryItemRichTextEdit1.BeginInit();
            this.repositoryItemPictureEdit2.BeginInit();
            this.repositoryItemButtonEdit1.BeginInit();
            this.ERP_OBRAS_BindingNavigator.BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            base.SuspendLayout();
            base.gradientPanel1.Controls.Add(this.ControlRejilla);
            base.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            base.gradientPanel1.Size = new Size(0x310, 0x231);
            base.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            base.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            base.lblTitulo.Appearance.BackColor = Color.FromArgb(0x57, 0xa9, 0xbf);
            base.lblTitulo.Appearance.BackColor2 = Color.FromArgb(0x3a, 0x9e, 0xb8);
            base.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            base.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            base.lblTitulo.Appearance.Image = (Image) manager.GetObject("lblTitulo.Appearance.Image");
            base.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            base.lblTitulo.Size = new Size(0x310, 0x21);
            base.lblTitulo.Text = "Listado de Remesas Pagos";
            base.pannel3.Size = new Size(0x310, 0x231);
            this.ControlRejilla.DataSource = this.erpRemesaProveedorCollection1;
            this.ControlRejilla.Dock = DockStyle.Fill;
            this.ControlRejilla.Location = new Point(0, 0x21);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemMemoEdit1, this.repositoryItemRichTextEdit1, this.repositoryItemPictureEdit2, this.repositoryItemButtonEdit1 });
            this.ControlRejilla.Size = new Size(0x310, 0x1f3);
            this.ControlRejilla.TabIndex = 0x4a;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.VistaRejilla });
            this.erpRemesaProveedorCollection1.AllowDelete = true;
            this.erpRemesaProveedorCollection1.AllowEdit = true;
            this.erpRemesaProveedorCollection1.AllowNew = true;
            this.erpRemesaProveedorCollection1.EnableHierarchicalBinding = true;
            this.erpRemesaProveedorCollection1.Filter = "";
            this.erpRemesaProveedorCollection1.RowStateFilter = DataViewRowState.None;
            this.erpRemesaProveedorCollection1.Sort = "";
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colIdRemesa, this.colFechaRemesa, this.colImporteRemesa, this.colFecheC19, this.colNBanco, this.colCCBanco, this.colPagadaRemesa });
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.DoubleClick += new EventHandler(this.VistaRejilla_DoubleClick);
            this.colIdRemesa.Caption = "Código";
            this.colIdRemesa.FieldName = "IdRemesaProveedor";
            this.colIdRemesa.Name = "colIdRemesa";
            this.colFechaRemesa.Caption = "Fecha Remesa";
            this.colFechaRemesa.FieldName = "FechaRemesa";
            this.colFechaRemesa.Name = "colFechaRemesa";
            this.colFechaRemesa.Visible = true;
            this.colFechaRemesa.VisibleIndex = 0;
            this.colFechaRemesa.Width = 0x5b;
            this.colImporteRemesa.Caption = "Importe";
            this.colImporteRemesa.FieldName = "TotalPago";
            this.colImporteRemesa.Name = "colImporteRemesa";
            this.colImporteRemesa.Visible = true;
            this.colImporteRemesa.VisibleIndex = 5;
            this.colImporteRemesa.Width = 0x4c;
            this.colFecheC19.Caption = "Fecha Cuaderno 34";
            this.colFecheC19.FieldName = "FechaC34";
            this.colFecheC19.Name = "colFecheC19";
            this.colFecheC19.Visible = true;
            this.colFecheC19.VisibleIndex = 3;
            this.colFecheC19.Width = 0x6c;
            this.colNBanco.Caption = "Nombre Banco";
            this.colNBanco.FieldName = "NBanco";
            this.colNBanco.Name = "colNBanco";
            this.colNBanco.Visible = true;
            this.colNBanco.VisibleIndex = 4;
            this.colNBanco.Width = 120;
            this.colCCBanco.Caption = "Cuenta Banco";
            this.colCCBanco.FieldName = "CcBanco";
            this.colCCBanco.Name = "colCCBanco";
            this.colCCBanco.Visible = true;
            this.colCCBanco.VisibleIndex = 2;
            this.colCCBanco.Width = 0x6f;
            this.colPagadaRemesa.Caption = "Pagada";
            this.colPagadaRemesa.FieldName = "Pagado";
            this.colPagadaRemesa.Name = "colPagadaRemesa";
            this.colPagadaRemesa.Visible = true;
            this.colPagadaRemesa.VisibleIndex = 1;
            this.colPagadaRemesa.Width = 0x4c;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new ToolStripItem[] { this.bNuevo, this.bImprimirRejilla, this.bExcel, this.toolStripSeparator3, this.toolStripDropDownButton1, this.toolStripSeparator1, this.bSalir });
            this.ERP_OBRAS_BindingNavigator.Location = new Point(0, 532);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new Size(0x310, 0x1d);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 0x4b;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            this.bNuevo.Image = Resource22.document_new;
            this.bNuevo.ImageScaling = ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new Size(0x59, 0x1a);
            this.bNuevo.Text = "F10 Nuevo";
            this.bNuevo.Visible = false;
            this.bNuevo.Click += new EventHandler(this.bNuevo_Click);
            this.bImprimirRejilla.Image = global::galriVik.Resource22.document_print;
            this.bImprimirRejilla.ImageScaling = ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new Size(0x71, 0x1a);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new EventHandler(this.bImprimirRejilla_Click);
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new Size(0x7a, 0x1a);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new EventHandler(this.bExcel_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 0x1d);
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.guardarVistaToolStripMenuItem, this.personalizarVistaToolStripMenuItem, this.listaConfiguraciones, this.desactivarVistaToolStripMenuItem });
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new Size(0x7c, 0x1a);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.G;
            this.guardarVistaToolStripMenuItem.Size = new Size(0xe8, 0x16);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new EventHandler(this.guardarVistaToolStripMenuItem_Click);
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.P;
            this.personalizarVistaToolStripMenuItem.Size = new Size(0xe8, 0x16);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = Keys.Control | Keys.C;
            this.listaConfiguraciones.Size = new Size(0xe8, 0x16);
            this.listaConfiguraciones.Text = "Cargar vista";
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new Size(0xe8, 0x16);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x1d);
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new Size(0x4e, 0x1a);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new EventHandler(this.bSalir_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x310, 0x231);
            base.Name = "frmListaRemesasProveedor";
            this.Text = "Listado de Remesas Pagos";
            base.Titulo = "Listado de Remesas Pagos";
            this.Load += new EventHandler(this.frmListaRemesasProveedor_Load);
            this.KeyUp += new KeyEventHandler(this.frmListaRemesasProveedor_KeyUp);
            base.gradientPanel1.ResumeLayout(false);
            base.gradientPanel1.PerformLayout();
            base.pannel3.ResumeLayout(false);
            this.ControlRejilla.EndInit();
            this.VistaRejilla.EndInit();
            this.repositoryItemMemoEdit1.EndInit();
            this.repositoryItemRichTextEdit1.EndInit();
            this.repositoryItemPictureEdit2.EndInit();
            this.repositoryItemButtonEdit1.EndInit();
            this.ERP_OBRAS_BindingNavigator.EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
