using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using galriVik.Properties;

namespace galriVik.Presupuestos
{
    partial class FrmAñadirACestaPresupuesto
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAñadirACestaPresupuesto));
            ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(components);
            bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnproveedor = new System.Windows.Forms.ToolStripButton();
            btnpacto = new System.Windows.Forms.ToolStripButton();
            bExcel = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            bRefrescar = new System.Windows.Forms.ToolStripButton();
            toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bSalir = new System.Windows.Forms.ToolStripButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colProductoId = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            colSeccionDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoReferenciaweb = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoRefproveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            colFamiliaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoUndsporcaja = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioCompraSinIva = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioVenta1SinIva = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioVenta2SinIva = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioVenta3SinIva = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioVenta4SinIva = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioVenta5SinIva = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioVenta6SinIva = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoUltimacompra = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoUltimaventa = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioCompraFijo = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorCalle = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorCodPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorTelefono1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorTelefono2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorMovil = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorPersonacontacto = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorOLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorPais = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorIdentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colProveedorActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            colV15 = new DevExpress.XtraGrid.Columns.GridColumn();
            colV30 = new DevExpress.XtraGrid.Columns.GridColumn();
            colV60 = new DevExpress.XtraGrid.Columns.GridColumn();
            colV180 = new DevExpress.XtraGrid.Columns.GridColumn();
            colV365 = new DevExpress.XtraGrid.Columns.GridColumn();
            colStockreal = new DevExpress.XtraGrid.Columns.GridColumn();
            colStockvirtual = new DevExpress.XtraGrid.Columns.GridColumn();
            colRealvirtual = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            colUbicacion = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarcaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarcaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioVenta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioVenta2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioVenta3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioVenta4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioVenta5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioVenta6 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioOfertaSinIva = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoPrecioOfertaConIva = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoOfertaDesde = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductoOfertaHasta = new DevExpress.XtraGrid.Columns.GridColumn();
            colAcumuladoPmcp = new DevExpress.XtraGrid.Columns.GridColumn();
            colAcumuladoPmcstkdisp = new DevExpress.XtraGrid.Columns.GridColumn();
            Coloferta = new DevExpress.XtraGrid.Columns.GridColumn();
            colstockalm = new DevExpress.XtraGrid.Columns.GridColumn();
            colstockvirtualalm = new DevExpress.XtraGrid.Columns.GridColumn();
            colstocktotal = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            erpVistaProductoRapidaCollection1 = new BusinessObjects.ErpVistaProductoRapidaCollection();
            vistaVentasSemanaAnoCollection1 = new BusinessObjects.VistaVentasSemanaAnoCollection();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            imprimirEstadísticasAnualesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ERP_MODULOS_NAV)).BeginInit();
            ERP_MODULOS_NAV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit2)).BeginInit();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(gridControl1);
            gradientPanel1.Controls.Add(ERP_MODULOS_NAV);
            gradientPanel1.Size = new Size(784, 561);
            gradientPanel1.Controls.SetChildIndex(ERP_MODULOS_NAV, 0);
            gradientPanel1.Controls.SetChildIndex(gridControl1, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
            lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            lblTitulo.Size = new Size(784, 33);
            lblTitulo.Text = "Añadir a Cesta";
            // 
            // pannel3
            // 
            pannel3.Size = new Size(784, 561);
            // 
            // ERP_MODULOS_NAV
            // 
            ERP_MODULOS_NAV.AddNewItem = null;
            ERP_MODULOS_NAV.CountItem = null;
            ERP_MODULOS_NAV.DeleteItem = null;
            ERP_MODULOS_NAV.Dock = DockStyle.Bottom;
            ERP_MODULOS_NAV.Items.AddRange(new ToolStripItem[] { bNuevoDetalle, toolStripSeparator2, toolStripButton2, toolStripSeparator1, btnproveedor, btnpacto, bExcel, toolStripSeparator5, bRefrescar, toolStripDropDownButton1, toolStripDropDownButton2, bSalir });
            ERP_MODULOS_NAV.Location = new Point(0, 522);
            ERP_MODULOS_NAV.MoveFirstItem = null;
            ERP_MODULOS_NAV.MoveLastItem = null;
            ERP_MODULOS_NAV.MoveNextItem = null;
            ERP_MODULOS_NAV.MovePreviousItem = null;
            ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            ERP_MODULOS_NAV.PositionItem = null;
            ERP_MODULOS_NAV.Size = new Size(784, 39);
            ERP_MODULOS_NAV.TabIndex = 54;
            ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bNuevoDetalle
            // 
            bNuevoDetalle.Image = Resource22.list_add;
            bNuevoDetalle.ImageScaling = ToolStripItemImageScaling.None;
            bNuevoDetalle.Name = "bNuevoDetalle";
            bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            bNuevoDetalle.Size = new Size(109, 36);
            bNuevoDetalle.Text = "Añadir a Cesta";
            bNuevoDetalle.ToolTipText = "F10";
            bNuevoDetalle.Click += bNuevoDetalle_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 39);
            // 
            // toolStripButton2
            // 
            toolStripButton2.Image = Resources.UtilityText;
            toolStripButton2.ImageAlign = ContentAlignment.MiddleLeft;
            toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(111, 36);
            toolStripButton2.Text = "Ver Producto";
            toolStripButton2.Click += toolStripButton2_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 39);
            // 
            // btnproveedor
            // 
            btnproveedor.Image = Resources.package_x_generic;
            btnproveedor.ImageAlign = ContentAlignment.MiddleLeft;
            btnproveedor.ImageScaling = ToolStripItemImageScaling.None;
            btnproveedor.ImageTransparentColor = Color.Magenta;
            btnproveedor.Name = "btnproveedor";
            btnproveedor.Size = new Size(116, 36);
            btnproveedor.Text = "Ver Proveedor";
            btnproveedor.Click += toolStripButton1_Click;
            // 
            // btnpacto
            // 
            btnpacto.Image = Resources.system_users;
            btnpacto.ImageAlign = ContentAlignment.MiddleLeft;
            btnpacto.ImageScaling = ToolStripItemImageScaling.None;
            btnpacto.ImageTransparentColor = Color.Magenta;
            btnpacto.Name = "btnpacto";
            btnpacto.Size = new Size(97, 36);
            btnpacto.Text = "Ver Pactos";
            btnpacto.Click += toolStripButton4_Click;
            // 
            // bExcel
            // 
            bExcel.Image = Resource22.x_office_spreadsheet;
            bExcel.ImageScaling = ToolStripItemImageScaling.None;
            bExcel.ImageTransparentColor = Color.Magenta;
            bExcel.Name = "bExcel";
            bExcel.Size = new Size(80, 36);
            bExcel.Text = "Exp.Excel";
            bExcel.Click += bExcel_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(6, 39);
            // 
            // bRefrescar
            // 
            bRefrescar.Image = Resource22.view_refresh;
            bRefrescar.ImageScaling = ToolStripItemImageScaling.None;
            bRefrescar.Name = "bRefrescar";
            bRefrescar.RightToLeftAutoMirrorImage = true;
            bRefrescar.Size = new Size(129, 36);
            bRefrescar.Text = "F5 Reinicia Filtro";
            bRefrescar.Click += bRefrescar_Click;
            // 
            // toolStripDropDownButton1
            // 
            toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { guardarVistaToolStripMenuItem, personalizarVistaToolStripMenuItem, listaConfiguraciones, desactivarVistaToolStripMenuItem });
            toolStripDropDownButton1.Image = Resource22.doc_flecha;
            toolStripDropDownButton1.ImageScaling = ToolStripItemImageScaling.None;
            toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            toolStripDropDownButton1.Size = new Size(124, 26);
            toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            guardarVistaToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.G)));
            guardarVistaToolStripMenuItem.Size = new Size(232, 22);
            guardarVistaToolStripMenuItem.Text = "Guardar vista";
            guardarVistaToolStripMenuItem.Click += guardarVistaToolStripMenuItem_Click;
            // 
            // personalizarVistaToolStripMenuItem
            // 
            personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            personalizarVistaToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.P)));
            personalizarVistaToolStripMenuItem.Size = new Size(232, 22);
            personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            personalizarVistaToolStripMenuItem.Click += personalizarVistaToolStripMenuItem_Click;
            // 
            // listaConfiguraciones
            // 
            listaConfiguraciones.Name = "listaConfiguraciones";
            listaConfiguraciones.ShortcutKeys = ((Keys)((Keys.Control | Keys.C)));
            listaConfiguraciones.Size = new Size(232, 22);
            listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            desactivarVistaToolStripMenuItem.Size = new Size(232, 22);
            desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            desactivarVistaToolStripMenuItem.Click += desactivarVistaToolStripMenuItem_Click;
            // 
            // toolStripDropDownButton2
            // 
            toolStripDropDownButton2.DropDownItems.AddRange(new ToolStripItem[] { maximizarVentanaToolStripMenuItem, restauratarVentanaToolStripMenuItem });
            toolStripDropDownButton2.Image = Resource22.video_display;
            toolStripDropDownButton2.ImageScaling = ToolStripItemImageScaling.None;
            toolStripDropDownButton2.ImageTransparentColor = Color.Magenta;
            toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            toolStripDropDownButton2.Size = new Size(147, 36);
            toolStripDropDownButton2.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            maximizarVentanaToolStripMenuItem.Size = new Size(173, 22);
            maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            maximizarVentanaToolStripMenuItem.Click += maximizarVentanaToolStripMenuItem_Click;
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            restauratarVentanaToolStripMenuItem.Size = new Size(173, 22);
            restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            restauratarVentanaToolStripMenuItem.Click += restauratarVentanaToolStripMenuItem_Click;
            // 
            // bSalir
            // 
            bSalir.Image = Resource22.bSalir;
            bSalir.ImageScaling = ToolStripItemImageScaling.None;
            bSalir.ImageTransparentColor = Color.Magenta;
            bSalir.Name = "bSalir";
            bSalir.Size = new Size(78, 26);
            bSalir.Text = "ESC Salir";
            bSalir.Click += bSalir_Click;
            // 
            // gridControl1
            // 
            gridControl1.ContextMenuStrip = contextMenuStrip1;
            gridControl1.DataSource = bindingSource1;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(0, 33);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemTextEdit1, repositoryItemTextEdit2 });
            gridControl1.Size = new Size(784, 489);
            gridControl1.TabIndex = 55;
            gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
            gridControl1.KeyUp += gridControl1_KeyUp;
            // 
            // gridView1
            // 
            gridView1.Appearance.FocusedCell.BackColor = Color.FromArgb(255, 224, 192);
            gridView1.Appearance.FocusedCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            gridView1.Appearance.FocusedCell.Options.UseFont = true;
            gridView1.Columns.AddRange(new GridColumn[] { colProductoId, colProductoCodigo, colProductoDescripcion, colSeccionDesc, colProductoReferenciaweb, colProductoRefproveedor, colFamiliaNombre, colProveedorRazonSocial, colProveedorCodigo, colProductoUndsporcaja, colProductoPrecioCompraSinIva, colProductoPrecioVenta1SinIva, colProductoPrecioVenta2SinIva, colProductoPrecioVenta3SinIva, colProductoPrecioVenta4SinIva, colProductoPrecioVenta5SinIva, colProductoPrecioVenta6SinIva, colProductoUltimacompra, colProductoUltimaventa, colProductoPrecioCompraFijo, colProveedorCalle, colProveedorCodPostal, colProveedorEmail, colProveedorTelefono1, colProveedorTelefono2, colProveedorMovil, colProveedorPersonacontacto, colProveedorCodCliente, colProveedorOLocalidad, colProveedorPais, colProveedorProvincia, colProveedorLocalidad, colProveedorIdentificacionFiscal, colProveedorNombre, colProveedorActivo, colV15, colV30, colV60, colV180, colV365, colStockreal, colStockvirtual, colRealvirtual, colProductoModelo, colUbicacion, colMarcaNombre, colMarcaCodigo, colProductoPrecioVenta1, colProductoPrecioVenta2, colProductoPrecioVenta3, colProductoPrecioVenta4, colProductoPrecioVenta5, colProductoPrecioVenta6, colProductoPrecioCompra, colProductoPrecioOfertaSinIva, colProductoPrecioOfertaConIva, colProductoOfertaDesde, colProductoOfertaHasta, colAcumuladoPmcp, colAcumuladoPmcstkdisp, Coloferta, colstockalm, colstockvirtualalm, colstocktotal });
            gridView1.GridControl = gridControl1;
            gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Min, "ProductoDescripcion", null, ""), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Min, "Familia", null, ""), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "V15", null, ""), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "V30", null, ""), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "V60", null, ""), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "V180", null, ""), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "StockR", null, ""), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "StockV", null, ""), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pedir", null, "") });
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.DoubleClick += gridView1_DoubleClick;
            // 
            // colProductoId
            // 
            colProductoId.FieldName = "ProductoId";
            colProductoId.Name = "colProductoId";
            // 
            // colProductoCodigo
            // 
            colProductoCodigo.Caption = "Código";
            colProductoCodigo.FieldName = "ProductoCodigo";
            colProductoCodigo.Name = "colProductoCodigo";
            colProductoCodigo.Visible = true;
            colProductoCodigo.VisibleIndex = 0;
            colProductoCodigo.Width = 78;
            // 
            // colProductoDescripcion
            // 
            colProductoDescripcion.Caption = "Descripción";
            colProductoDescripcion.FieldName = "ProductoDescripcion";
            colProductoDescripcion.Name = "colProductoDescripcion";
            colProductoDescripcion.Visible = true;
            colProductoDescripcion.VisibleIndex = 1;
            colProductoDescripcion.Width = 216;
            // 
            // colSeccionDesc
            // 
            colSeccionDesc.Caption = "Sección";
            colSeccionDesc.FieldName = "SeccionDesc";
            colSeccionDesc.Name = "colSeccionDesc";
            colSeccionDesc.Visible = true;
            colSeccionDesc.VisibleIndex = 4;
            // 
            // colProductoReferenciaweb
            // 
            colProductoReferenciaweb.Caption = "Referencia Web";
            colProductoReferenciaweb.FieldName = "ProductoReferenciaweb";
            colProductoReferenciaweb.Name = "colProductoReferenciaweb";
            colProductoReferenciaweb.Width = 94;
            // 
            // colProductoRefproveedor
            // 
            colProductoRefproveedor.Caption = "Referencia Proveedor";
            colProductoRefproveedor.FieldName = "ProductoRefproveedor";
            colProductoRefproveedor.Name = "colProductoRefproveedor";
            // 
            // colFamiliaNombre
            // 
            colFamiliaNombre.FieldName = "FamiliaNombre";
            colFamiliaNombre.Name = "colFamiliaNombre";
            colFamiliaNombre.Visible = true;
            colFamiliaNombre.VisibleIndex = 2;
            colFamiliaNombre.Width = 97;
            // 
            // colProveedorRazonSocial
            // 
            colProveedorRazonSocial.Caption = "Prov. Razón Social";
            colProveedorRazonSocial.FieldName = "ProveedorRazonSocial";
            colProveedorRazonSocial.Name = "colProveedorRazonSocial";
            // 
            // colProveedorCodigo
            // 
            colProveedorCodigo.Caption = "Cód. Proveedor";
            colProveedorCodigo.FieldName = "ProveedorCodigo";
            colProveedorCodigo.Name = "colProveedorCodigo";
            // 
            // colProductoUndsporcaja
            // 
            colProductoUndsporcaja.Caption = "Und. Caja";
            colProductoUndsporcaja.FieldName = "ProductoUndsporcaja";
            colProductoUndsporcaja.Name = "colProductoUndsporcaja";
            // 
            // colProductoPrecioCompraSinIva
            // 
            colProductoPrecioCompraSinIva.Caption = "Precio Compra Sin Iva";
            colProductoPrecioCompraSinIva.FieldName = "ProductoPrecioCompraSinIva";
            colProductoPrecioCompraSinIva.Name = "colProductoPrecioCompraSinIva";
            // 
            // colProductoPrecioVenta1SinIva
            // 
            colProductoPrecioVenta1SinIva.Caption = "Precio Venta Sin Iva 1";
            colProductoPrecioVenta1SinIva.FieldName = "ProductoPrecioVenta1SinIva";
            colProductoPrecioVenta1SinIva.Name = "colProductoPrecioVenta1SinIva";
            // 
            // colProductoPrecioVenta2SinIva
            // 
            colProductoPrecioVenta2SinIva.Caption = "Precio Venta Sin Iva 2";
            colProductoPrecioVenta2SinIva.FieldName = "ProductoPrecioVenta2SinIva";
            colProductoPrecioVenta2SinIva.Name = "colProductoPrecioVenta2SinIva";
            // 
            // colProductoPrecioVenta3SinIva
            // 
            colProductoPrecioVenta3SinIva.Caption = "Precio Venta Sin Iva 3";
            colProductoPrecioVenta3SinIva.FieldName = "ProductoPrecioVenta3SinIva";
            colProductoPrecioVenta3SinIva.Name = "colProductoPrecioVenta3SinIva";
            // 
            // colProductoPrecioVenta4SinIva
            // 
            colProductoPrecioVenta4SinIva.Caption = "Precio Venta Sin Iva 4";
            colProductoPrecioVenta4SinIva.FieldName = "ProductoPrecioVenta4SinIva";
            colProductoPrecioVenta4SinIva.Name = "colProductoPrecioVenta4SinIva";
            // 
            // colProductoPrecioVenta5SinIva
            // 
            colProductoPrecioVenta5SinIva.Caption = "Precio Venta Sin Iva 5";
            colProductoPrecioVenta5SinIva.FieldName = "ProductoPrecioVenta5SinIva";
            colProductoPrecioVenta5SinIva.Name = "colProductoPrecioVenta5SinIva";
            // 
            // colProductoPrecioVenta6SinIva
            // 
            colProductoPrecioVenta6SinIva.Caption = "Precio Venta Sin Iva 6";
            colProductoPrecioVenta6SinIva.FieldName = "ProductoPrecioVenta6SinIva";
            colProductoPrecioVenta6SinIva.Name = "colProductoPrecioVenta6SinIva";
            // 
            // colProductoUltimacompra
            // 
            colProductoUltimacompra.Caption = "Última Compra";
            colProductoUltimacompra.FieldName = "ProductoUltimacompra";
            colProductoUltimacompra.Name = "colProductoUltimacompra";
            // 
            // colProductoUltimaventa
            // 
            colProductoUltimaventa.Caption = "Última Venta";
            colProductoUltimaventa.FieldName = "ProductoUltimaventa";
            colProductoUltimaventa.Name = "colProductoUltimaventa";
            // 
            // colProductoPrecioCompraFijo
            // 
            colProductoPrecioCompraFijo.Caption = "Precio Compra Fijo";
            colProductoPrecioCompraFijo.FieldName = "ProductoPrecioCompraFijo";
            colProductoPrecioCompraFijo.Name = "colProductoPrecioCompraFijo";
            // 
            // colProveedorCalle
            // 
            colProveedorCalle.Caption = "Prov. Dirección";
            colProveedorCalle.FieldName = "ProveedorCalle";
            colProveedorCalle.Name = "colProveedorCalle";
            // 
            // colProveedorCodPostal
            // 
            colProveedorCodPostal.Caption = "Prov. Cód. Postal";
            colProveedorCodPostal.FieldName = "ProveedorCodPostal";
            colProveedorCodPostal.Name = "colProveedorCodPostal";
            // 
            // colProveedorEmail
            // 
            colProveedorEmail.Caption = "Prov. Email";
            colProveedorEmail.FieldName = "ProveedorEmail";
            colProveedorEmail.Name = "colProveedorEmail";
            // 
            // colProveedorTelefono1
            // 
            colProveedorTelefono1.Caption = "Prov. Tlfn 1";
            colProveedorTelefono1.FieldName = "ProveedorTelefono1";
            colProveedorTelefono1.Name = "colProveedorTelefono1";
            // 
            // colProveedorTelefono2
            // 
            colProveedorTelefono2.Caption = "Prov. Tlfn 2";
            colProveedorTelefono2.FieldName = "ProveedorTelefono2";
            colProveedorTelefono2.Name = "colProveedorTelefono2";
            // 
            // colProveedorMovil
            // 
            colProveedorMovil.Caption = "Prov. Móvil";
            colProveedorMovil.FieldName = "ProveedorMovil";
            colProveedorMovil.Name = "colProveedorMovil";
            // 
            // colProveedorPersonacontacto
            // 
            colProveedorPersonacontacto.Caption = "Prov. Contacto";
            colProveedorPersonacontacto.FieldName = "ProveedorPersonacontacto";
            colProveedorPersonacontacto.Name = "colProveedorPersonacontacto";
            // 
            // colProveedorCodCliente
            // 
            colProveedorCodCliente.Caption = "Prov. Cód Cliente";
            colProveedorCodCliente.FieldName = "ProveedorCodCliente";
            colProveedorCodCliente.Name = "colProveedorCodCliente";
            // 
            // colProveedorOLocalidad
            // 
            colProveedorOLocalidad.Caption = "Prov. Otra Localidad";
            colProveedorOLocalidad.FieldName = "ProveedorOLocalidad";
            colProveedorOLocalidad.Name = "colProveedorOLocalidad";
            // 
            // colProveedorPais
            // 
            colProveedorPais.Caption = "Prov. Pais";
            colProveedorPais.FieldName = "ProveedorPais";
            colProveedorPais.Name = "colProveedorPais";
            // 
            // colProveedorProvincia
            // 
            colProveedorProvincia.Caption = "Prov. Provincia";
            colProveedorProvincia.FieldName = "ProveedorProvincia";
            colProveedorProvincia.Name = "colProveedorProvincia";
            // 
            // colProveedorLocalidad
            // 
            colProveedorLocalidad.Caption = "Prov. Localidad";
            colProveedorLocalidad.FieldName = "ProveedorLocalidad";
            colProveedorLocalidad.Name = "colProveedorLocalidad";
            // 
            // colProveedorIdentificacionFiscal
            // 
            colProveedorIdentificacionFiscal.Caption = "Prov. Identificación Fiscal";
            colProveedorIdentificacionFiscal.FieldName = "ProveedorIdentificacionFiscal";
            colProveedorIdentificacionFiscal.Name = "colProveedorIdentificacionFiscal";
            // 
            // colProveedorNombre
            // 
            colProveedorNombre.Caption = "Prov. Nombre";
            colProveedorNombre.FieldName = "ProveedorNombre";
            colProveedorNombre.Name = "colProveedorNombre";
            // 
            // colProveedorActivo
            // 
            colProveedorActivo.Caption = "Prov. Activo";
            colProveedorActivo.FieldName = "ProveedorActivo";
            colProveedorActivo.Name = "colProveedorActivo";
            // 
            // colV15
            // 
            colV15.Caption = "V15";
            colV15.FieldName = "V15";
            colV15.Name = "colV15";
            // 
            // colV30
            // 
            colV30.Caption = "V30";
            colV30.FieldName = "V30";
            colV30.Name = "colV30";
            // 
            // colV60
            // 
            colV60.Caption = "V60";
            colV60.FieldName = "V60";
            colV60.Name = "colV60";
            // 
            // colV180
            // 
            colV180.Caption = "V180";
            colV180.FieldName = "V180";
            colV180.Name = "colV180";
            // 
            // colV365
            // 
            colV365.Caption = "V365";
            colV365.FieldName = "V365";
            colV365.Name = "colV365";
            // 
            // colStockreal
            // 
            colStockreal.Caption = "Stock Real General";
            colStockreal.DisplayFormat.FormatString = "n4";
            colStockreal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colStockreal.FieldName = "Stockreal";
            colStockreal.Name = "colStockreal";
            colStockreal.Width = 105;
            // 
            // colStockvirtual
            // 
            colStockvirtual.Caption = "Stock Virtual General";
            colStockvirtual.DisplayFormat.FormatString = "n4";
            colStockvirtual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colStockvirtual.FieldName = "Stockvirtual";
            colStockvirtual.Name = "colStockvirtual";
            // 
            // colRealvirtual
            // 
            colRealvirtual.Caption = "Stock Total General";
            colRealvirtual.DisplayFormat.FormatString = "n4";
            colRealvirtual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colRealvirtual.FieldName = "Realvirtual";
            colRealvirtual.Name = "colRealvirtual";
            // 
            // colProductoModelo
            // 
            colProductoModelo.Caption = "Módelo";
            colProductoModelo.FieldName = "ProductoModelo";
            colProductoModelo.Name = "colProductoModelo";
            // 
            // colUbicacion
            // 
            colUbicacion.Caption = "Ubicación";
            colUbicacion.FieldName = "Ubicacion";
            colUbicacion.Name = "colUbicacion";
            colUbicacion.Visible = true;
            colUbicacion.VisibleIndex = 3;
            // 
            // colMarcaNombre
            // 
            colMarcaNombre.Caption = "Marca";
            colMarcaNombre.FieldName = "MarcaNombre";
            colMarcaNombre.Name = "colMarcaNombre";
            // 
            // colMarcaCodigo
            // 
            colMarcaCodigo.Caption = "Cód. Marca";
            colMarcaCodigo.FieldName = "MarcaCodigo";
            colMarcaCodigo.Name = "colMarcaCodigo";
            // 
            // colProductoPrecioVenta1
            // 
            colProductoPrecioVenta1.Caption = "PVP 1";
            colProductoPrecioVenta1.FieldName = "ProductoPrecioVenta1";
            colProductoPrecioVenta1.Name = "colProductoPrecioVenta1";
            // 
            // colProductoPrecioVenta2
            // 
            colProductoPrecioVenta2.Caption = "PVP 2";
            colProductoPrecioVenta2.FieldName = "ProductoPrecioVenta2";
            colProductoPrecioVenta2.Name = "colProductoPrecioVenta2";
            // 
            // colProductoPrecioVenta3
            // 
            colProductoPrecioVenta3.Caption = "PVP 3";
            colProductoPrecioVenta3.FieldName = "ProductoPrecioVenta3";
            colProductoPrecioVenta3.Name = "colProductoPrecioVenta3";
            // 
            // colProductoPrecioVenta4
            // 
            colProductoPrecioVenta4.Caption = "PVP 4";
            colProductoPrecioVenta4.FieldName = "ProductoPrecioVenta4";
            colProductoPrecioVenta4.Name = "colProductoPrecioVenta4";
            // 
            // colProductoPrecioVenta5
            // 
            colProductoPrecioVenta5.Caption = "PVP 5";
            colProductoPrecioVenta5.FieldName = "ProductoPrecioVenta5";
            colProductoPrecioVenta5.Name = "colProductoPrecioVenta5";
            // 
            // colProductoPrecioVenta6
            // 
            colProductoPrecioVenta6.Caption = "PVP 6";
            colProductoPrecioVenta6.FieldName = "ProductoPrecioVenta6";
            colProductoPrecioVenta6.Name = "colProductoPrecioVenta6";
            // 
            // colProductoPrecioCompra
            // 
            colProductoPrecioCompra.Caption = "Precio Compra Con Iva";
            colProductoPrecioCompra.FieldName = "ProductoPrecioCompra";
            colProductoPrecioCompra.Name = "colProductoPrecioCompra";
            // 
            // colProductoPrecioOfertaSinIva
            // 
            colProductoPrecioOfertaSinIva.Caption = "Oferta Sin Iva";
            colProductoPrecioOfertaSinIva.FieldName = "ProductoPrecioOfertaSinIva";
            colProductoPrecioOfertaSinIva.Name = "colProductoPrecioOfertaSinIva";
            // 
            // colProductoPrecioOfertaConIva
            // 
            colProductoPrecioOfertaConIva.Caption = "Oferta Con Iva";
            colProductoPrecioOfertaConIva.FieldName = "ProductoPrecioOfertaConIva";
            colProductoPrecioOfertaConIva.Name = "colProductoPrecioOfertaConIva";
            // 
            // colProductoOfertaDesde
            // 
            colProductoOfertaDesde.Caption = "Oferta Desde";
            colProductoOfertaDesde.FieldName = "ProductoOfertaDesde";
            colProductoOfertaDesde.Name = "colProductoOfertaDesde";
            // 
            // colProductoOfertaHasta
            // 
            colProductoOfertaHasta.Caption = "Oferta Hasta";
            colProductoOfertaHasta.FieldName = "ProductoOfertaHasta";
            colProductoOfertaHasta.Name = "colProductoOfertaHasta";
            // 
            // colAcumuladoPmcp
            // 
            colAcumuladoPmcp.Caption = "PCM Ponderado";
            colAcumuladoPmcp.FieldName = "AcumuladoPmcp";
            colAcumuladoPmcp.Name = "colAcumuladoPmcp";
            // 
            // colAcumuladoPmcstkdisp
            // 
            colAcumuladoPmcstkdisp.Caption = "PCM";
            colAcumuladoPmcstkdisp.FieldName = "AcumuladoPmcstkdisp";
            colAcumuladoPmcstkdisp.Name = "colAcumuladoPmcstkdisp";
            // 
            // Coloferta
            // 
            Coloferta.Caption = "Oferta";
            Coloferta.FieldName = "Coloferta";
            Coloferta.Name = "Coloferta";
            Coloferta.UnboundExpression = "[ProductoPrecioOfertaConIva] == [Tarifa]";
            Coloferta.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // colstockalm
            // 
            colstockalm.Caption = "Stock Real";
            colstockalm.DisplayFormat.FormatString = "n4";
            colstockalm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colstockalm.FieldName = "Stockrealalm";
            colstockalm.Name = "colstockalm";
            colstockalm.Visible = true;
            colstockalm.VisibleIndex = 5;
            colstockalm.Width = 94;
            // 
            // colstockvirtualalm
            // 
            colstockvirtualalm.Caption = "Stock Virtual";
            colstockvirtualalm.DisplayFormat.FormatString = "n4";
            colstockvirtualalm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colstockvirtualalm.FieldName = "Stockvirtualalm";
            colstockvirtualalm.Name = "colstockvirtualalm";
            // 
            // colstocktotal
            // 
            colstocktotal.Caption = "Stock Total";
            colstocktotal.DisplayFormat.FormatString = "n4";
            colstocktotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colstocktotal.FieldName = "Stockrealvirtualalm";
            colstocktotal.Name = "colstocktotal";
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            repositoryItemTextEdit2.AppearanceFocused.BackColor = Color.FromArgb(255, 224, 192);
            repositoryItemTextEdit2.AppearanceFocused.BackColor2 = Color.FromArgb(255, 224, 192);
            repositoryItemTextEdit2.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            repositoryItemTextEdit2.AppearanceFocused.Options.UseBackColor = true;
            repositoryItemTextEdit2.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit2.AutoHeight = false;
            repositoryItemTextEdit2.EditFormat.FormatString = "N4";
            repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit2.Mask.EditMask = "N4";
            repositoryItemTextEdit2.Mask.MaskType = MaskType.Numeric;
            repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // erpVistaProductoRapidaCollection1
            // 
            erpVistaProductoRapidaCollection1.AllowDelete = true;
            erpVistaProductoRapidaCollection1.AllowEdit = true;
            erpVistaProductoRapidaCollection1.AllowNew = true;
            erpVistaProductoRapidaCollection1.EnableHierarchicalBinding = true;
            erpVistaProductoRapidaCollection1.Filter = "";
            erpVistaProductoRapidaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            erpVistaProductoRapidaCollection1.Sort = "";
            // 
            // vistaVentasSemanaAnoCollection1
            // 
            vistaVentasSemanaAnoCollection1.AllowDelete = true;
            vistaVentasSemanaAnoCollection1.AllowEdit = true;
            vistaVentasSemanaAnoCollection1.AllowNew = true;
            vistaVentasSemanaAnoCollection1.EnableHierarchicalBinding = true;
            vistaVentasSemanaAnoCollection1.Filter = "";
            vistaVentasSemanaAnoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            vistaVentasSemanaAnoCollection1.Sort = "";
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { seleccionarTodosToolStripMenuItem, imprimirEstadísticasAnualesToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(229, 48);
            // 
            // imprimirEstadísticasAnualesToolStripMenuItem
            // 
            imprimirEstadísticasAnualesToolStripMenuItem.Name = "imprimirEstadísticasAnualesToolStripMenuItem";
            imprimirEstadísticasAnualesToolStripMenuItem.Size = new Size(228, 22);
            imprimirEstadísticasAnualesToolStripMenuItem.Text = "Imprimir Estadísticas Anuales";
            imprimirEstadísticasAnualesToolStripMenuItem.Click += imprimirEstadísticasAnualesToolStripMenuItem_Click;
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            seleccionarTodosToolStripMenuItem.Size = new Size(228, 22);
            seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos";
            seleccionarTodosToolStripMenuItem.Click += seleccionarTodosToolStripMenuItem_Click;
            // 
            // FrmAñadirACestaPresupuesto
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(784, 561);
            Name = "FrmAñadirACestaPresupuesto";
            Text = "Añadir a Cesta";
            Titulo = "Añadir a Cesta";
            Load += FrmAñadirACestaPresupuesto_Load;
            Shown += FrmAñadirACestaPresupuesto_Shown;
            KeyUp += FrmAñadirACestaPresupuesto_KeyUp;
            Controls.SetChildIndex(pannel3, 0);
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ERP_MODULOS_NAV)).EndInit();
            ERP_MODULOS_NAV.ResumeLayout(false);
            ERP_MODULOS_NAV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit2)).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
