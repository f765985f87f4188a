/*
 * Shows a purchasing panel: a grid bound to a VistaGenerapedidosCollection that is loaded once the
 * form is first shown, with a product-detail control in the lower split panel. The grid layout is
 * restored from and saved to the registry under one shared key, so column changes carry over
 * between sessions. Toolbar buttons, shortcut keys and grid events act on the first selected row's
 * ProductoCodigo, either opening product forms or refreshing the detail pane. The order menu
 * either ends the dialog with OK or builds a new supplier order header and hands it, together with
 * gridView1, to frmDatosPedidoProveedor.
 */
using System;
using System.Collections.Generic;
using TiendaDatos;
using TiendaNegocio;
using BusinessObjects;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using TiendaComun;
using System.Drawing.Drawing2D;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace galriVik.PedProveedor
{
    /// <summary>
    /// Derives from FormBase, which supplies gradientPanel1, pannel3, lblTitulo and Titulo, all of
    /// which InitializeComponent configures.
    /// </summary>
    public class frmNecesidad : ControlFormulario.FormBase
    {
        public string CodProv
        {
            get { return _sCodProv; }
            set { _sCodProv = value; }
        }

        public string DescProv
        {
            get { return _sDescProv; }
            set { _sDescProv = value; }
        }

        public string listaAlmacenes
        {
            get { return lista; }
            set { lista = ""; }
        }

        private string _sCodProv = "";
        private string _sDescProv = "";
        private string lista = "";
        public DataSet ds = new DataSet();
        private DataTable tabla = new DataTable("Filas");
        /// <summary>
        /// The Shown handler loads this collection and binds it to the grid. toolStripButton1_Click
        /// declares a local of another type with the same name, which hides this field inside that
        /// method.
        /// </summary>
        VistaGenerapedidosCollection col = new VistaGenerapedidosCollection ();

        bool calculado = false;
        private System.ComponentModel.IContainer components = null;
        private BindingNavigator eRP_PED_PROV_LINEASBindingNavigator;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private AlmacenDS almacenDS1;
        private ToolStripButton bCalcular;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private ToolStripButton tsEliminarLinea;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private BindingSource vistaGenerapedidosCollectionBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoCodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoRefproveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoStockReal;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoTotalVentas;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidadPedida;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoInterno;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colCantUltCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colV90d;
        private DevExpress.XtraGrid.Columns.GridColumn colDias;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedorCodProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbProveedorProvrazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colNivel1;
        private DevExpress.XtraGrid.Columns.GridColumn colNivel2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPorcIvaCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colFamiliaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colFamilia;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private ToolStripSplitButton bAceptar;
        private ToolStripMenuItem soloLoSeleccionadoToolStripMenuItem;
        public DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private ToolStripButton toolStripButton1;
        private DevExpress.XtraGrid.Columns.GridColumn colPdteRecibir;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaPedido;
        private ToolStripButton toolStripButton2;
        private ToolStripMenuItem generarPedidoToolStripMenuItem;
        private ToolStripButton toolStripButton3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private Productos.ctrlInformacionProducto ctrlInformacionProducto1;
        private ToolStripButton toolStripButton4;

        public frmNecesidad()
        {
            InitializeComponent();
           
        }

        private void frmNecesidad_Load(object sender, EventArgs e)
        {
           
        }

        private void bSalir_Click(object sender, EventArgs e)
        {

            // Cancel tells a caller using ShowDialog that nothing was accepted. Close also raises
            // FormClosing, which saves the grid layout.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
            
        }

        private void bCalcular_Click(object sender, EventArgs e)
        {
            
        }

        private void frmNecesidad_KeyUp(object sender, KeyEventArgs e)
        {
            // This shortcut key, defined in KeyData, runs the same handler as the "F11 ver
            // producto" toolbar button.
            if (e.KeyCode == KeyData.ttarifa)
            {
                toolStripButton1_Click(sender, e);
            }

            if (e.KeyCode == Keys.K && e.Control)
            {
                // Any exception is caught and ignored, including the one from indexing an empty
                // GetSelectedRows() result, so Ctrl+K does nothing when no row is selected.
                try
                {
                    galriVik.Productos.XtraForm1 f = new galriVik.Productos.XtraForm1(gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], "ProductoCodigo").ToString());
                    f.ShowDialog();    
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // released explicitly here.
                    f.Dispose();
                }
                catch
                {

                }
            }
        }

        private void frmNecesidad_Shown(object sender, EventArgs e)
        {
            // Runs after the form is first displayed; once loaded, the binding source feeds
            // gridControl1 through its DataSource.
            col.LoadAll();
            vistaGenerapedidosCollectionBindingSource.DataSource = col;

            try
            {
                // Uses the same registry key as the save in FormClosing. If no layout can be
                // restored, the exception is ignored and the designer layout stays in place.
                gridView1.RestoreLayoutFromRegistry("generapedidos");
            }
            catch
            {

            }
        }
      
        private void soloLoSeleccionadoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When the form was opened with ShowDialog, this ends it with OK; the caller can then
            // read the selection through the public gridView1.
            this.DialogResult = DialogResult.OK;
        }


        private void frmNecesidad_FormClosing(object sender, FormClosingEventArgs e)
        {
            gridView1.SaveLayoutToRegistry("generapedidos");
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // This guard stops GetSelectedRows()[0] below from failing when nothing is selected.
            if (gridView1.SelectedRowsCount == 0)
                return;

            List<int> a = new List<int>();

            ErpProductoCollection col = new ErpProductoCollection();
            // Like receives the raw code with no wildcards added, so it matches that exact code
            // unless the code contains pattern characters.
            col.Query.Where(col.Query.ProductoCodigo.Like(gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], "ProductoCodigo")));
            // If no product matches, Load returns false and nothing opens. If several match, only
            // the first is used.
            if (col.Query.Load())
            {
                a.Add(col[0].ProductoId.GetValueOrDefault());
                // The editor gets a one-item id list plus the current id. modo_nuevo is cleared
                // before showing, so the form is not treated as a new product.
                galriVik.Productos.frmNuevoProducto f = new galriVik.Productos.frmNuevoProducto(a, col[0].ProductoId.GetValueOrDefault());
                f.StartPosition = FormStartPosition.CenterScreen;
                f.modo_nuevo = false;
                f.ShowDialog();
                f.Dispose();
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The print preview opens only when the registration flag is set; otherwise the user
            // gets a message instead.
            if(!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
                gridControl1.ShowPrintPreview();
        }

        private void generarPedidoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TiendaComun.EmpresaData ed;

            // Builds a fresh header row in a new PedProveedorDS. All four timestamps share one
            // DateTime.Now reading so they match exactly, and PedProveedor_Ejercicio gets that
            // reading's year as a string.
            PedProveedorDS ds = new PedProveedorDS();
            PedProveedorDS.ERP_PEDIDO_PROVEEDORRow pedidoproveedor = ds.ERP_PEDIDO_PROVEEDOR.NewERP_PEDIDO_PROVEEDORRow();

            pedidoproveedor.PedProveedor_Activo = 1;
            DateTime ahora = DateTime.Now;
            pedidoproveedor.PedProveedor_Ejercicio = ahora.Year.ToString();
            pedidoproveedor.PedProveedor_FCreacion = ahora;
            pedidoproveedor.PedProveedor_Fecha = ahora;
            pedidoproveedor.PedProveedor_FechaMod = ahora;
            ed = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as TiendaComun.EmpresaData;
               

            // Both audit users come from the static EmpresaData.Usuario, not from the
            // configuration section read just above.
            pedidoproveedor.PedProveedor_userAlta = TiendaComun.EmpresaData.Usuario;
            pedidoproveedor.PedProveedor_userMod = TiendaComun.EmpresaData.Usuario;

            // The row is added to its table before the handoff, so the next form receives an
            // attached row. Nothing in this method writes to the database.
            ds.ERP_PEDIDO_PROVEEDOR.AddERP_PEDIDO_PROVEEDORRow(pedidoproveedor);

            galriVik.PedProveedor.frmDatosPedidoProveedor f = new frmDatosPedidoProveedor(pedidoproveedor,gridView1);
            // Show is non-modal, so this form stays open and gridView1 remains live while the
            // order form works with it.
            f.Show ();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Exports the whole grid control through the shared helper, passing the flags and
            // empty string it takes.
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // A double-click always loads the first selected row's product into the detail
                // pane, whatever the state of the toggle button.
                ctrlInformacionProducto1.codigoproducto = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], "ProductoCodigo").ToString();
                ctrlInformacionProducto1.cargadatos();
            }
        }

        private void toolStripButton4_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // toolStripButton4 uses CheckOnClick, so it acts as a toggle. While it is checked,
            // every selection change refreshes the detail pane; when unchecked, only a
            // double-click does.
            if (toolStripButton4.Checked)
            {
                if (gridView1.SelectedRowsCount > 0)
                {
                    ctrlInformacionProducto1.codigoproducto = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], "ProductoCodigo").ToString();
                    ctrlInformacionProducto1.cargadatos();
                }
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
           
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container (binding navigator, binding source)
            // before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. totalLinea is computed as CantUltCompra * ProductoPrecioCompra and
        /// summed in the footer; for example, 12 units at 3.50 give 42.00. The grid sorts ascending
        /// by this column. pedidoparadias is CantUltCompra / V90d * 90; for example, 30 units with
        /// V90d of 45 give 60. CantUltCompra (captioned Pedir) does not set AllowEdit to false, so
        /// editing it changes both computed columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNecesidad));
            this.eRP_PED_PROV_LINEASBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bCalcular = new System.Windows.Forms.ToolStripButton();
            this.tsEliminarLinea = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.bAceptar = new System.Windows.Forms.ToolStripSplitButton();
            this.soloLoSeleccionadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generarPedidoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.almacenDS1 = new TiendaDatos.AlmacenDS();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.vistaGenerapedidosCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNivel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colNivel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAcumuladoCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoRefproveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcumuladoStockReal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcumuladoTotalVentas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidadPedida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoInterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantUltCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV90d = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedorCodProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbProveedorProvrazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPorcIvaCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFamiliaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPdteRecibir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ctrlInformacionProducto1 = new galriVik.Productos.ctrlInformacionProducto();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PED_PROV_LINEASBindingNavigator)).BeginInit();
            this.eRP_PED_PROV_LINEASBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vistaGenerapedidosCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.splitContainerControl1);
            this.gradientPanel1.Controls.Add(this.eRP_PED_PROV_LINEASBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(996, 684);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PED_PROV_LINEASBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.splitContainerControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(996, 33);
            this.lblTitulo.Text = "Panel de compras";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(996, 684);
            // 
            // eRP_PED_PROV_LINEASBindingNavigator
            // 
            this.eRP_PED_PROV_LINEASBindingNavigator.AddNewItem = null;
            this.eRP_PED_PROV_LINEASBindingNavigator.CountItem = null;
            this.eRP_PED_PROV_LINEASBindingNavigator.DeleteItem = null;
            this.eRP_PED_PROV_LINEASBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PED_PROV_LINEASBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bCalcular,
            this.tsEliminarLinea,
            this.toolStripButton1,
            this.bAceptar,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_PED_PROV_LINEASBindingNavigator.Location = new System.Drawing.Point(0, 655);
            this.eRP_PED_PROV_LINEASBindingNavigator.MoveFirstItem = null;
            this.eRP_PED_PROV_LINEASBindingNavigator.MoveLastItem = null;
            this.eRP_PED_PROV_LINEASBindingNavigator.MoveNextItem = null;
            this.eRP_PED_PROV_LINEASBindingNavigator.MovePreviousItem = null;
            this.eRP_PED_PROV_LINEASBindingNavigator.Name = "eRP_PED_PROV_LINEASBindingNavigator";
            this.eRP_PED_PROV_LINEASBindingNavigator.PositionItem = null;
            this.eRP_PED_PROV_LINEASBindingNavigator.Size = new System.Drawing.Size(996, 29);
            this.eRP_PED_PROV_LINEASBindingNavigator.TabIndex = 39;
            this.eRP_PED_PROV_LINEASBindingNavigator.Text = "bindingNavigator1";
            // 
            // bCalcular
            // 
            this.bCalcular.Image = Resource22.accessories_calculator;
            this.bCalcular.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bCalcular.Name = "bCalcular";
            this.bCalcular.Size = new System.Drawing.Size(160, 26);
            this.bCalcular.Text = "F5 Calcular Necesidades";
            this.bCalcular.Click += new System.EventHandler(this.bCalcular_Click);
            // 
            // tsEliminarLinea
            // 
            this.tsEliminarLinea.Image = galriVik.Properties.Resources.eliminar;
            this.tsEliminarLinea.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEliminarLinea.Name = "tsEliminarLinea";
            this.tsEliminarLinea.Size = new System.Drawing.Size(102, 26);
            this.tsEliminarLinea.Text = "F8 Borrar línea";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22._1272916546_box_generic_package_product_icon22;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(116, 26);
            this.toolStripButton1.Text = "F11 ver producto";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // bAceptar
            // 
            this.bAceptar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.soloLoSeleccionadoToolStripMenuItem,
            this.generarPedidoToolStripMenuItem});
            this.bAceptar.Image = Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(144, 26);
            this.bAceptar.Text = "F3 Generar Pedido ";
            // 
            // soloLoSeleccionadoToolStripMenuItem
            // 
            this.soloLoSeleccionadoToolStripMenuItem.Name = "soloLoSeleccionadoToolStripMenuItem";
            this.soloLoSeleccionadoToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.soloLoSeleccionadoToolStripMenuItem.Text = "Solo lo seleccionado";
            this.soloLoSeleccionadoToolStripMenuItem.Click += new System.EventHandler(this.soloLoSeleccionadoToolStripMenuItem_Click);
            // 
            // generarPedidoToolStripMenuItem
            // 
            this.generarPedidoToolStripMenuItem.Name = "generarPedidoToolStripMenuItem";
            this.generarPedidoToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.generarPedidoToolStripMenuItem.Text = "Generar pedido ...";
            this.generarPedidoToolStripMenuItem.Click += new System.EventHandler(this.generarPedidoToolStripMenuItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.document_print;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(73, 26);
            this.toolStripButton2.Text = "Imprimir";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.x_office_spreadsheet;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(99, 26);
            this.toolStripButton3.Text = "Exportar Excel";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.CheckOnClick = true;
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(68, 26);
            this.toolStripButton4.Text = "Ver gráfico";
            this.toolStripButton4.CheckedChanged += new System.EventHandler(this.toolStripButton4_CheckedChanged);
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // almacenDS1
            // 
            this.almacenDS1.DataSetName = "AlmacenDS";
            this.almacenDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "CodProd";
            this.dataGridViewTextBoxColumn1.HeaderText = "Cod.Prod.";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "DescProd";
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripcion";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Almacen";
            this.dataGridViewTextBoxColumn3.HeaderText = "Almacén";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "StockMin";
            this.dataGridViewTextBoxColumn4.HeaderText = "St.Min.";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "StockMax";
            this.dataGridViewTextBoxColumn5.HeaderText = "St.Máx.";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "LotePed";
            this.dataGridViewTextBoxColumn6.HeaderText = "LotePed";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "StockReal";
            this.dataGridViewTextBoxColumn7.HeaderText = "St. Real";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Precio";
            this.dataGridViewTextBoxColumn8.HeaderText = "Precio";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "CantPedir";
            this.dataGridViewTextBoxColumn9.HeaderText = "Cant.Pedir";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.vistaGenerapedidosCollectionBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gridControl1.Size = new System.Drawing.Size(996, 376);
            this.gridControl1.TabIndex = 47;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // vistaGenerapedidosCollectionBindingSource
            // 
            this.vistaGenerapedidosCollectionBindingSource.DataSource = typeof(BusinessObjects.VistaGenerapedidosCollection);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNivel1,
            this.colNivel2,
            this.colAcumuladoCodAlmacen,
            this.colProductoCodigo,
            this.colProductoRefproveedor,
            this.colProductoDescripcion,
            this.colAcumuladoStockReal,
            this.colDias,
            this.colAcumuladoTotalVentas,
            this.colCantidadPedida,
            this.colProductoPrecioCompra,
            this.colPedidoInterno,
            this.colFechaCompra,
            this.colCantUltCompra,
            this.colV90d,
            this.colAlbProveedorCodProveedor,
            this.colAlbProveedorProvrazonSocial,
            this.colProductoPorcIvaCompra,
            this.colFamiliaCodigo,
            this.colFamilia,
            this.gridColumn1,
            this.gridColumn2,
            this.colPdteRecibir,
            this.colFechaPedido});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            // 
            // colNivel1
            // 
            this.colNivel1.Caption = "*";
            this.colNivel1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colNivel1.FieldName = "Nivel1";
            this.colNivel1.Name = "colNivel1";
            this.colNivel1.Visible = true;
            this.colNivel1.VisibleIndex = 0;
            this.colNivel1.Width = 39;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colNivel2
            // 
            this.colNivel2.Caption = "**";
            this.colNivel2.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colNivel2.FieldName = "Nivel2";
            this.colNivel2.Name = "colNivel2";
            this.colNivel2.Visible = true;
            this.colNivel2.VisibleIndex = 1;
            this.colNivel2.Width = 33;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // colAcumuladoCodAlmacen
            // 
            this.colAcumuladoCodAlmacen.Caption = "Alm";
            this.colAcumuladoCodAlmacen.FieldName = "AcumuladoCodAlmacen";
            this.colAcumuladoCodAlmacen.Name = "colAcumuladoCodAlmacen";
            this.colAcumuladoCodAlmacen.OptionsColumn.AllowEdit = false;
            this.colAcumuladoCodAlmacen.OptionsColumn.ReadOnly = true;
            this.colAcumuladoCodAlmacen.Visible = true;
            this.colAcumuladoCodAlmacen.VisibleIndex = 2;
            this.colAcumuladoCodAlmacen.Width = 39;
            // 
            // colProductoCodigo
            // 
            this.colProductoCodigo.Caption = "Codigo";
            this.colProductoCodigo.FieldName = "ProductoCodigo";
            this.colProductoCodigo.Name = "colProductoCodigo";
            this.colProductoCodigo.OptionsColumn.AllowEdit = false;
            this.colProductoCodigo.OptionsColumn.ReadOnly = true;
            this.colProductoCodigo.Visible = true;
            this.colProductoCodigo.VisibleIndex = 3;
            this.colProductoCodigo.Width = 57;
            // 
            // colProductoRefproveedor
            // 
            this.colProductoRefproveedor.Caption = "CodProv";
            this.colProductoRefproveedor.FieldName = "ProductoRefproveedor";
            this.colProductoRefproveedor.Name = "colProductoRefproveedor";
            this.colProductoRefproveedor.OptionsColumn.AllowEdit = false;
            this.colProductoRefproveedor.OptionsColumn.ReadOnly = true;
            this.colProductoRefproveedor.Visible = true;
            this.colProductoRefproveedor.VisibleIndex = 18;
            this.colProductoRefproveedor.Width = 61;
            // 
            // colProductoDescripcion
            // 
            this.colProductoDescripcion.Caption = "Descripcion";
            this.colProductoDescripcion.FieldName = "ProductoDescripcion";
            this.colProductoDescripcion.Name = "colProductoDescripcion";
            this.colProductoDescripcion.OptionsColumn.AllowEdit = false;
            this.colProductoDescripcion.OptionsColumn.ReadOnly = true;
            this.colProductoDescripcion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colProductoDescripcion.Visible = true;
            this.colProductoDescripcion.VisibleIndex = 4;
            this.colProductoDescripcion.Width = 194;
            // 
            // colAcumuladoStockReal
            // 
            this.colAcumuladoStockReal.Caption = "Stock";
            this.colAcumuladoStockReal.DisplayFormat.FormatString = "{0:n0}";
            this.colAcumuladoStockReal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAcumuladoStockReal.FieldName = "AcumuladoStockReal";
            this.colAcumuladoStockReal.Name = "colAcumuladoStockReal";
            this.colAcumuladoStockReal.OptionsColumn.AllowEdit = false;
            this.colAcumuladoStockReal.OptionsColumn.ReadOnly = true;
            this.colAcumuladoStockReal.Visible = true;
            this.colAcumuladoStockReal.VisibleIndex = 5;
            this.colAcumuladoStockReal.Width = 60;
            // 
            // colDias
            // 
            this.colDias.Caption = "dias stock";
            this.colDias.DisplayFormat.FormatString = "{0:n0}";
            this.colDias.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDias.FieldName = "Dias";
            this.colDias.Name = "colDias";
            this.colDias.OptionsColumn.AllowEdit = false;
            this.colDias.OptionsColumn.ReadOnly = true;
            this.colDias.Visible = true;
            this.colDias.VisibleIndex = 14;
            this.colDias.Width = 72;
            // 
            // colAcumuladoTotalVentas
            // 
            this.colAcumuladoTotalVentas.Caption = "Ventas";
            this.colAcumuladoTotalVentas.DisplayFormat.FormatString = "{0:n0}";
            this.colAcumuladoTotalVentas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAcumuladoTotalVentas.FieldName = "AcumuladoTotalVentas";
            this.colAcumuladoTotalVentas.Name = "colAcumuladoTotalVentas";
            this.colAcumuladoTotalVentas.OptionsColumn.AllowEdit = false;
            this.colAcumuladoTotalVentas.OptionsColumn.ReadOnly = true;
            this.colAcumuladoTotalVentas.Visible = true;
            this.colAcumuladoTotalVentas.VisibleIndex = 6;
            this.colAcumuladoTotalVentas.Width = 58;
            // 
            // colCantidadPedida
            // 
            this.colCantidadPedida.Caption = "PI";
            this.colCantidadPedida.DisplayFormat.FormatString = "{0:n0}";
            this.colCantidadPedida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidadPedida.FieldName = "CantidadPedida";
            this.colCantidadPedida.Name = "colCantidadPedida";
            this.colCantidadPedida.OptionsColumn.AllowEdit = false;
            this.colCantidadPedida.OptionsColumn.ReadOnly = true;
            this.colCantidadPedida.Visible = true;
            this.colCantidadPedida.VisibleIndex = 8;
            this.colCantidadPedida.Width = 58;
            // 
            // colProductoPrecioCompra
            // 
            this.colProductoPrecioCompra.Caption = "Precio";
            this.colProductoPrecioCompra.DisplayFormat.FormatString = "{0:c}";
            this.colProductoPrecioCompra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductoPrecioCompra.FieldName = "ProductoPrecioCompra";
            this.colProductoPrecioCompra.Name = "colProductoPrecioCompra";
            this.colProductoPrecioCompra.OptionsColumn.AllowEdit = false;
            this.colProductoPrecioCompra.OptionsColumn.ReadOnly = true;
            this.colProductoPrecioCompra.Visible = true;
            this.colProductoPrecioCompra.VisibleIndex = 11;
            this.colProductoPrecioCompra.Width = 58;
            // 
            // colPedidoInterno
            // 
            this.colPedidoInterno.Caption = "Fecha PI";
            this.colPedidoInterno.FieldName = "PedidoInterno";
            this.colPedidoInterno.Name = "colPedidoInterno";
            this.colPedidoInterno.OptionsColumn.AllowEdit = false;
            this.colPedidoInterno.OptionsColumn.ReadOnly = true;
            this.colPedidoInterno.Visible = true;
            this.colPedidoInterno.VisibleIndex = 9;
            this.colPedidoInterno.Width = 68;
            // 
            // colFechaCompra
            // 
            this.colFechaCompra.Caption = "Fecha compra";
            this.colFechaCompra.DisplayFormat.FormatString = "dd/MM/yy";
            this.colFechaCompra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaCompra.FieldName = "FechaCompra";
            this.colFechaCompra.Name = "colFechaCompra";
            this.colFechaCompra.OptionsColumn.AllowEdit = false;
            this.colFechaCompra.OptionsColumn.ReadOnly = true;
            this.colFechaCompra.Visible = true;
            this.colFechaCompra.VisibleIndex = 15;
            this.colFechaCompra.Width = 87;
            // 
            // colCantUltCompra
            // 
            this.colCantUltCompra.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.colCantUltCompra.AppearanceCell.Options.UseBackColor = true;
            this.colCantUltCompra.Caption = "Pedir";
            this.colCantUltCompra.DisplayFormat.FormatString = "{0:n0}";
            this.colCantUltCompra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantUltCompra.FieldName = "CantUltCompra";
            this.colCantUltCompra.Name = "colCantUltCompra";
            this.colCantUltCompra.Visible = true;
            this.colCantUltCompra.VisibleIndex = 10;
            this.colCantUltCompra.Width = 58;
            // 
            // colV90d
            // 
            this.colV90d.Caption = "v90d";
            this.colV90d.DisplayFormat.FormatString = "{0:n0}";
            this.colV90d.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colV90d.FieldName = "V90d";
            this.colV90d.Name = "colV90d";
            this.colV90d.OptionsColumn.AllowEdit = false;
            this.colV90d.OptionsColumn.ReadOnly = true;
            this.colV90d.Visible = true;
            this.colV90d.VisibleIndex = 7;
            this.colV90d.Width = 58;
            // 
            // colAlbProveedorCodProveedor
            // 
            this.colAlbProveedorCodProveedor.Caption = "CodProv";
            this.colAlbProveedorCodProveedor.FieldName = "AlbProveedorCodProveedor";
            this.colAlbProveedorCodProveedor.Name = "colAlbProveedorCodProveedor";
            this.colAlbProveedorCodProveedor.OptionsColumn.AllowEdit = false;
            this.colAlbProveedorCodProveedor.OptionsColumn.ReadOnly = true;
            this.colAlbProveedorCodProveedor.Width = 63;
            // 
            // colAlbProveedorProvrazonSocial
            // 
            this.colAlbProveedorProvrazonSocial.Caption = "Prov";
            this.colAlbProveedorProvrazonSocial.FieldName = "AlbProveedorProvrazonSocial";
            this.colAlbProveedorProvrazonSocial.Name = "colAlbProveedorProvrazonSocial";
            this.colAlbProveedorProvrazonSocial.OptionsColumn.AllowEdit = false;
            this.colAlbProveedorProvrazonSocial.OptionsColumn.ReadOnly = true;
            this.colAlbProveedorProvrazonSocial.Visible = true;
            this.colAlbProveedorProvrazonSocial.VisibleIndex = 19;
            this.colAlbProveedorProvrazonSocial.Width = 169;
            // 
            // colProductoPorcIvaCompra
            // 
            this.colProductoPorcIvaCompra.Caption = "%IVA";
            this.colProductoPorcIvaCompra.DisplayFormat.FormatString = "{0:n0}";
            this.colProductoPorcIvaCompra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductoPorcIvaCompra.FieldName = "ProductoPorcIvaCompra";
            this.colProductoPorcIvaCompra.Name = "colProductoPorcIvaCompra";
            this.colProductoPorcIvaCompra.OptionsColumn.AllowEdit = false;
            this.colProductoPorcIvaCompra.OptionsColumn.ReadOnly = true;
            this.colProductoPorcIvaCompra.Width = 63;
            // 
            // colFamiliaCodigo
            // 
            this.colFamiliaCodigo.Caption = "CodFam";
            this.colFamiliaCodigo.FieldName = "FamiliaCodigo";
            this.colFamiliaCodigo.Name = "colFamiliaCodigo";
            this.colFamiliaCodigo.OptionsColumn.AllowEdit = false;
            this.colFamiliaCodigo.OptionsColumn.ReadOnly = true;
            this.colFamiliaCodigo.Visible = true;
            this.colFamiliaCodigo.VisibleIndex = 16;
            this.colFamiliaCodigo.Width = 82;
            // 
            // colFamilia
            // 
            this.colFamilia.Caption = "Familia";
            this.colFamilia.FieldName = "Familia";
            this.colFamilia.Name = "colFamilia";
            this.colFamilia.OptionsColumn.AllowEdit = false;
            this.colFamilia.OptionsColumn.ReadOnly = true;
            this.colFamilia.Visible = true;
            this.colFamilia.VisibleIndex = 17;
            this.colFamilia.Width = 173;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gridColumn1.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn1.Caption = "€ linea";
            this.gridColumn1.DisplayFormat.FormatString = "{0:c2}";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "totalLinea";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn1.UnboundExpression = "[CantUltCompra] * [ProductoPrecioCompra]";
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 12;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gridColumn2.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn2.Caption = "dias pedido";
            this.gridColumn2.DisplayFormat.FormatString = "{0:n0}";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "pedidoparadias";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.UnboundExpression = "([CantUltCompra] / [V90d]) * 90";
            this.gridColumn2.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 13;
            // 
            // colPdteRecibir
            // 
            this.colPdteRecibir.DisplayFormat.FormatString = "{0:n}";
            this.colPdteRecibir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPdteRecibir.FieldName = "PdteRecibir";
            this.colPdteRecibir.Name = "colPdteRecibir";
            this.colPdteRecibir.Visible = true;
            this.colPdteRecibir.VisibleIndex = 20;
            // 
            // colFechaPedido
            // 
            this.colFechaPedido.DisplayFormat.FormatString = "dd/MM/yy";
            this.colFechaPedido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaPedido.FieldName = "FechaPedido";
            this.colFechaPedido.Name = "colFechaPedido";
            this.colFechaPedido.Visible = true;
            this.colFechaPedido.VisibleIndex = 21;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 33);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.ctrlInformacionProducto1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(996, 622);
            this.splitContainerControl1.SplitterPosition = 241;
            this.splitContainerControl1.TabIndex = 48;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // ctrlInformacionProducto1
            // 
            this.ctrlInformacionProducto1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlInformacionProducto1.Location = new System.Drawing.Point(0, 0);
            this.ctrlInformacionProducto1.Name = "ctrlInformacionProducto1";
            this.ctrlInformacionProducto1.Size = new System.Drawing.Size(996, 241);
            this.ctrlInformacionProducto1.TabIndex = 0;
            // 
            // frmNecesidad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 684);
            this.Name = "frmNecesidad";
            this.Titulo = "Panel de compras";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNecesidad_FormClosing);
            this.Load += new System.EventHandler(this.frmNecesidad_Load);
            this.Shown += new System.EventHandler(this.frmNecesidad_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNecesidad_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PED_PROV_LINEASBindingNavigator)).EndInit();
            this.eRP_PED_PROV_LINEASBindingNavigator.ResumeLayout(false);
            this.eRP_PED_PROV_LINEASBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vistaGenerapedidosCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
