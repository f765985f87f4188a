/*
 * Shows quality rules from erpReglasCalidadCollection1 in a read-only, multi-select grid that is
 * filled when the form loads. Double-clicking a row, or pressing the new button, opens
 * FrmNormasISO as a modal dialog; afterwards the collection is re-queried and the grid is
 * refreshed. At load, the designer layout is copied into str before any saved grid configuration
 * is applied, so "Desactivar vista" can later go back to it. The print action gathers the ids of
 * the selected rows and builds a "Rutas" report from them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

using galriVik.Comunes;
using galriVik.NormasISO;
using galriVik.Genericas;

using TiendaNegocio;
using TiendaDatos;
using TiendaComun;



using galriVik.Genericas;
using DevExpress.XtraGrid.Views.Grid;
using BusinessObjects;


namespace galriVik.NormasISO
{
    public class frmListaNormasISO :ControlFormulario.FormBase 
    {
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        private System.Windows.Forms.ToolStripButton btnfactura;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        /// <summary>
        /// Bound as ControlRejilla's DataSource, so each grid row handle maps to one
        /// ErpReglasCalidad object from this collection.
        /// </summary>
        private BusinessObjects.ErpReglasCalidadCollection erpReglasCalidadCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colReglacalidadId;
        private DevExpress.XtraGrid.Columns.GridColumn colReglaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colReglaCodigo;

        /// <summary>
        /// Holds the layout VistaRejilla had from InitializeComponent, captured in the Load
        /// handler; desactivarVistaToolStripMenuItem_Click restores from it and rewinds it each
        /// time.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; no data is read until the Load handler runs.
        /// </summary>
        public frmListaNormasISO()
        {
            InitializeComponent();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        /// <summary>
        /// Print preview is refused while KeyData.Programa_registrado is false.
        /// </summary>
        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                return;
            }
            ControlRejilla.ShowPrintPreview();
        }

        private void frmListaNormasISO_Load(object sender, EventArgs e)
        {
            // The layout is saved before the configuration helpers run, because they receive
            // listaConfiguraciones_Click_1, which can replace the layout; the rewind leaves the
            // stream ready to be read from its start.
            this.VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1));
            // Data loads last, after the layout and the configuration menu are set up.
            this.erpReglasCalidadCollection1.LoadAll();
        }

        /// <summary>
        /// Tag carries a stored configuration id as text. A null Tag does nothing. An empty Tag
        /// only unchecks every item. Any other value is parsed with int.Parse, so non-numeric text
        /// throws.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem llamador = (ToolStripMenuItem)sender;
            if (llamador.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    // Every item is unchecked first so that, on success, only the clicked one ends
                    // up checked.
                    item.Checked = false;
                }
                if (llamador.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA tableAdapter = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS.ERP_USUARIODataTable precio1 = new TiendaDatos.UsuarioDS.ERP_USUARIODataTable();
                    tableAdapter.FillByLogin(precio1, EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS datos = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(datos, int.Parse(llamador.Tag.ToString()));
                    // The layout bytes are read from the first row returned for that id and
                    // restored straight into the grid.
                    System.IO.MemoryStream stream = new System.IO.MemoryStream((byte[])datos.ERP_CONFIGURACION_REJILLA.Rows[0][datos.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.VistaRejilla.RestoreLayoutFromStream(stream);
                    BusinessObjects.ErpConfiguracionRejilla _ErpConfiguracionRejilla = new BusinessObjects.ErpConfiguracionRejilla();
                    if (_ErpConfiguracionRejilla.LoadByPrimaryKey(int.Parse(llamador.Tag.ToString())))
                    {
                        // Row height is changed only when the stored value is present; otherwise
                        // the height from the restored layout stays.
                        if (_ErpConfiguracionRejilla.ConfiguracionRejillaRow.HasValue)
                            VistaRejilla.RowHeight = _ErpConfiguracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                    }

                    llamador.Checked = true;
                }
                
            }
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The count check skips the action when nothing is selected. The row opened is the focused
        /// one, which, with multi-select, need not be the only selected row.
        /// </summary>
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpReglasCalidad _ErpReglasCalidad = (BusinessObjects.ErpReglasCalidad )VistaRejilla.GetFocusedRow();                
                FrmNormasISO _frmNormasISO = new FrmNormasISO(_ErpReglasCalidad.ReglacalidadId.Value);
                _frmNormasISO.ShowDialog();
                _frmNormasISO.Dispose();
                // QueryReset comes before LoadAll so the reload re-queries instead of reusing the
                // previous query state; RefreshData then redraws the grid.
                erpReglasCalidadCollection1.QueryReset();
                this.erpReglasCalidadCollection1.LoadAll();
                //recarga datos                
                VistaRejilla.RefreshData();
            }
        }

        /// <summary>
        /// Returns at once if no row is selected. Otherwise it turns the selected row handles into
        /// ids and loads routes for those ids.
        /// </summary>
        private void btnfactura_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount == 0)
                return;
            List<int> cod=new List<int>();
            int[] indiceobjetos = VistaRejilla.GetSelectedRows();
            List<int> Devuelvehijo = new List<int>();
            // Devuelvehijo is filled from the selected handles; the loop below uses whatever
            // handles it ends up holding.
            galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(indiceobjetos, ref VistaRejilla, ref Devuelvehijo);

            for (int i = 0; i < Devuelvehijo.Count; i++)
            {                
                // The id is parsed from the display text of colReglacalidadId. Example: handles
                // whose ids show "3" and "7" give cod = [3, 7], which CustomCargarutas then
                // receives.
                cod.Add(int.Parse(this.VistaRejilla.GetRowCellDisplayText(Devuelvehijo[i], this.colReglacalidadId)));
            }

            BusinessObjects.ErpRutasCollection _ErpRutasCollection = new BusinessObjects.ErpRutasCollection();
            _ErpRutasCollection.CustomCargarutas(cod);
            galriVik.Informes2.Rutas.Rutas frm = new galriVik.Informes2.Rutas.Rutas();
            frm.DataSource = _ErpRutasCollection;
            // The report with the loaded routes is shown modally, titled "Rutas", and disposed
            // once closed.
            galriVik.Informes2.ImprimirInforme imp = new galriVik.Informes2.ImprimirInforme(frm, "Rutas");
            imp.ShowDialog();
            imp.Dispose();
        }

        /// <summary>
        /// The three checks are separate ifs, not else-if, so each key is tested. Escape closes the
        /// form, KeyData.tnuevo acts like the new button, and KeyData.timprime runs the route
        /// report.
        /// </summary>
        private void frmListaNormasISO_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tnuevo)
            {
                bNuevo_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == KeyData.timprime)
            {
                btnfactura_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Receives the same view, menu and click handler as the Load-time
            // rellenaListaConfiguraciones call.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress form runs through HiloNuevoCN while the layout is restored.
            HiloNuevoCN hiloCarga = new HiloNuevoCN();
            hiloCarga.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try
            {
                // The rewind after the restore lets a later click read the whole layout again.
                this.VistaRejilla.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hiloCarga.FinalizarHilo(5000);
            }
            catch
            {
                // FinalizarHilo is called on both paths so the progress form is ended even when
                // the restore throws.
                hiloCarga.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            // Uses the parameterless constructor, unlike the double-click path, which passes an
            // id; the same reload sequence follows.
            FrmNormasISO _frmNormasISO = new FrmNormasISO();
            _frmNormasISO.ShowDialog();
            _frmNormasISO.Dispose();
            erpReglasCalidadCollection1.QueryReset();
            this.erpReglasCalidadCollection1.LoadAll();
            //recarga datos                
            VistaRejilla.RefreshData();
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selecting all rows works because OptionsSelection.MultiSelect is enabled in
            // InitializeComponent.
            VistaRejilla.SelectAll();
        }

        /// <summary>
        /// Disposes the designer container, which owns contextMenuStrip1 and
        /// ERP_OBRAS_BindingNavigator, before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds ControlRejilla to erpReglasCalidadCollection1 and makes VistaRejilla read-only,
        /// with no added or deleted rows, with multi-select and an auto-filter row. The
        /// double-click, toolbar and menu handlers are wired here. colReglacalidadId gets no
        /// Visible setting, unlike the code and name columns, yet btnfactura_Click still reads it
        /// for each row handle.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaNormasISO));
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnfactura = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.erpReglasCalidadCollection1 = new BusinessObjects.ErpReglasCalidadCollection();
            this.colReglacalidadId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReglaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReglaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(784, 561);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(784, 33);
            this.lblTitulo.Text = "Listado de Normas ISO";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(784, 561);
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlRejilla.DataSource = this.erpReglasCalidadCollection1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 33);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(784, 499);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(168, 26);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReglacalidadId,
            this.colReglaNombre,
            this.colReglaCodigo});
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
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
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
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevo,
            this.bImprimirRejilla,
            this.bExcel,
            this.btnfactura,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.bSalir});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 532);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(784, 29);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 75;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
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
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = Resource22.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(113, 26);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(105, 26);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // btnfactura
            // 
            this.btnfactura.Image = Resource22.document_print;
            this.btnfactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnfactura.Name = "btnfactura";
            this.btnfactura.Size = new System.Drawing.Size(94, 26);
            this.btnfactura.Text = "F8 Imprimir";
            this.btnfactura.Click += new System.EventHandler(this.btnfactura_Click);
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
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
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
            // erpReglasCalidadCollection1
            // 
            this.erpReglasCalidadCollection1.AllowDelete = true;
            this.erpReglasCalidadCollection1.AllowEdit = true;
            this.erpReglasCalidadCollection1.AllowNew = true;
            this.erpReglasCalidadCollection1.EnableHierarchicalBinding = true;
            this.erpReglasCalidadCollection1.Filter = "";
            this.erpReglasCalidadCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpReglasCalidadCollection1.Sort = "";
            // 
            // colReglacalidadId
            // 
            this.colReglacalidadId.FieldName = "ReglacalidadId";
            this.colReglacalidadId.Name = "colReglacalidadId";
            // 
            // colReglaNombre
            // 
            this.colReglaNombre.Caption = "Descripción";
            this.colReglaNombre.FieldName = "ReglaNombre";
            this.colReglaNombre.Name = "colReglaNombre";
            this.colReglaNombre.Visible = true;
            this.colReglaNombre.VisibleIndex = 1;
            this.colReglaNombre.Width = 648;
            // 
            // colReglaCodigo
            // 
            this.colReglaCodigo.Caption = "Código";
            this.colReglaCodigo.FieldName = "ReglaCodigo";
            this.colReglaCodigo.Name = "colReglaCodigo";
            this.colReglaCodigo.Visible = true;
            this.colReglaCodigo.VisibleIndex = 0;
            this.colReglaCodigo.Width = 118;
            // 
            // frmListaNormasISO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Name = "frmListaNormasISO";
            this.Text = "Listado de Normas ISO";
            this.Titulo = "Listado de Normas ISO";
            this.Load += new System.EventHandler(this.frmListaNormasISO_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaNormasISO_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
