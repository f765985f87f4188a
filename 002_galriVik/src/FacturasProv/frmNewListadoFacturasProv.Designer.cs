using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraEditors.Repository;

namespace galriVik.FacturasProv
{
    partial class frmNewListadoFacturasProv : FormBase
    {
     
        #region Windows Form Designer generated code
        private DevExpress.XtraGrid.Columns.GridColumn pendiente;

        /// <summary> 
        /// Releases the resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       
        ///<summary>
        ///Required method for the designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewListadoFacturasProv));
            this.pendiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eRP_FACTURA_PROVBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnfactura = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbRecibo = new System.Windows.Forms.ToolStripButton();
            this.listaConfiguraciones2 = new System.Windows.Forms.ToolStripMenuItem();
            this.nuevoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtondepar = new System.Windows.Forms.ToolStripButton();
            this.btnmarcaconta = new System.Windows.Forms.ToolStripButton();
            this.btnconta = new System.Windows.Forms.ToolStripButton();
            this.btnasignacontrato = new System.Windows.Forms.ToolStripButton();
            this.tsbFiltro = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.ugFacturas = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enviarDocumentaciónAdjuntaDeLosSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandirContraerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FacPro = new BusinessObjects.ErpFacturasProveedorCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colfpagodesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConcepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodPoblacionProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodProvinciaProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCecontaContab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoOpera = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTIpoFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomPoblacionProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomProvinciaProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdLiquidacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumRegFra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConforme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComentario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoFra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcentRet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportRet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConcFra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalcobrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.obra_nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.obranumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecharegistro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NTipoOperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbaseimp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimporteiva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontratonombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmultiple = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Colinmovilizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbase4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliva4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimpiva4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrec4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimprec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLRECTIFICAA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.COLCONCEPTOA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_PROVBindingNavigator)).BeginInit();
            this.eRP_FACTURA_PROVBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFacturas)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ugFacturas);
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_PROVBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(959, 533);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_PROVBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ugFacturas, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(959, 33);
            this.lblTitulo.Text = "Facturas de Proveedores";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(959, 533);
            // 
            // pendiente
            // 
            this.pendiente.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pendiente.AppearanceCell.Options.UseFont = true;
            this.pendiente.Caption = "Pendiente Pago";
            this.pendiente.DisplayFormat.FormatString = "n2";
            this.pendiente.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pendiente.FieldName = "pendiente";
            this.pendiente.Name = "pendiente";
            this.pendiente.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "pendiente", "{0:n2}")});
            this.pendiente.UnboundExpression = "Iif(IsNull([TotalCobrar]),0,[TotalCobrar] )-Iif(IsNull([Pagado]),0,[Pagado] )";
            this.pendiente.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pendiente.Visible = true;
            this.pendiente.VisibleIndex = 9;
            this.pendiente.Width = 90;
            // 
            // eRP_FACTURA_PROVBindingNavigator
            // 
            this.eRP_FACTURA_PROVBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_FACTURA_PROVBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_PROVBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.toolStripButton1,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorDeleteItem,
            this.bRefrescar,
            this.bExcel,
            this.btnfactura,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.tsbRecibo,
            this.listaConfiguraciones2,
            this.toolStripSeparator1,
            this.toolStripButtondepar,
            this.btnmarcaconta,
            this.btnconta,
            this.btnasignacontrato,
            this.tsbFiltro,
            this.bSalir});
            this.eRP_FACTURA_PROVBindingNavigator.Location = new System.Drawing.Point(0, 504);
            this.eRP_FACTURA_PROVBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_FACTURA_PROVBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_FACTURA_PROVBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_FACTURA_PROVBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_FACTURA_PROVBindingNavigator.Name = "eRP_FACTURA_PROVBindingNavigator";
            this.eRP_FACTURA_PROVBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_FACTURA_PROVBindingNavigator.Size = new System.Drawing.Size(959, 29);
            this.eRP_FACTURA_PROVBindingNavigator.TabIndex = 29;
            this.eRP_FACTURA_PROVBindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 26);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = global::galriVik.Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = global::galriVik.Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = global::galriVik.Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = global::galriVik.Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Properties.Resources.document_new;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(89, 26);
            this.toolStripButton1.Text = "F10 Nuevo";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = global::galriVik.Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = global::galriVik.Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(96, 26);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(120, 26);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // btnfactura
            // 
            this.btnfactura.Image = global::galriVik.Resource22.document_print;
            this.btnfactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnfactura.Name = "btnfactura";
            this.btnfactura.Size = new System.Drawing.Size(94, 26);
            this.btnfactura.Text = "F8 Imprimir";
            this.btnfactura.Visible = false;
            this.btnfactura.Click += new System.EventHandler(this.btnfactura_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Resource22._1272919951_document_file_g21761_green_icon_2_22;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(137, 26);
            this.toolStripButton2.Text = "Pagar Factura (TPV)";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::galriVik.Resource32.contact_new;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(119, 26);
            this.toolStripButton3.Text = "Saldo Proveedor";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator2.Visible = false;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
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
            this.listaConfiguraciones.Click += new System.EventHandler(this.listaConfiguraciones_Click);
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // tsbRecibo
            // 
            this.tsbRecibo.Image = global::galriVik.Resource22.address_book_new;
            this.tsbRecibo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRecibo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecibo.Name = "tsbRecibo";
            this.tsbRecibo.Size = new System.Drawing.Size(119, 26);
            this.tsbRecibo.Text = "F2 Vencimientos";
            this.tsbRecibo.Click += new System.EventHandler(this.tsbRecibo_Click);
            // 
            // listaConfiguraciones2
            // 
            this.listaConfiguraciones2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevoToolStripMenuItem});
            this.listaConfiguraciones2.Image = global::galriVik.Resource22.format_justify_fill;
            this.listaConfiguraciones2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.listaConfiguraciones2.Name = "listaConfiguraciones2";
            this.listaConfiguraciones2.Size = new System.Drawing.Size(71, 29);
            this.listaConfiguraciones2.Text = "Vistas";
            this.listaConfiguraciones2.Visible = false;
            // 
            // nuevoToolStripMenuItem
            // 
            this.nuevoToolStripMenuItem.Name = "nuevoToolStripMenuItem";
            this.nuevoToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.nuevoToolStripMenuItem.Text = "Nuevo";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButtondepar
            // 
            this.toolStripButtondepar.Image = global::galriVik.Resource32.computer;
            this.toolStripButtondepar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtondepar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtondepar.Name = "toolStripButtondepar";
            this.toolStripButtondepar.Size = new System.Drawing.Size(202, 26);
            this.toolStripButtondepar.Text = "Actualizar Datos Departamentos";
            this.toolStripButtondepar.Click += new System.EventHandler(this.toolStripButtondepar_Click);
            // 
            // btnmarcaconta
            // 
            this.btnmarcaconta.Image = global::galriVik.Properties.Resources.go_jump;
            this.btnmarcaconta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnmarcaconta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmarcaconta.Name = "btnmarcaconta";
            this.btnmarcaconta.Size = new System.Drawing.Size(194, 26);
            this.btnmarcaconta.Text = "Quitar Marca de Contabilizado";
            this.btnmarcaconta.Visible = false;
            this.btnmarcaconta.Click += new System.EventHandler(this.btnmarcaconta_Click);
            // 
            // btnconta
            // 
            this.btnconta.Image = global::galriVik.Resource22._1272915333_reports_icon22;
            this.btnconta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnconta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnconta.Name = "btnconta";
            this.btnconta.Size = new System.Drawing.Size(192, 26);
            this.btnconta.Text = "Poner Marca de Contabilizado";
            this.btnconta.Visible = false;
            this.btnconta.Click += new System.EventHandler(this.btnconta_Click);
            // 
            // btnasignacontrato
            // 
            this.btnasignacontrato.Image = global::galriVik.Resource32.edit_select_all;
            this.btnasignacontrato.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnasignacontrato.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnasignacontrato.Name = "btnasignacontrato";
            this.btnasignacontrato.Size = new System.Drawing.Size(119, 26);
            this.btnasignacontrato.Text = "Asigna Contrato";
            this.btnasignacontrato.Click += new System.EventHandler(this.btnasignacontrato_Click);
            // 
            // tsbFiltro
            // 
            this.tsbFiltro.Image = global::galriVik.Resource22.system_search;
            this.tsbFiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFiltro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFiltro.Name = "tsbFiltro";
            this.tsbFiltro.Size = new System.Drawing.Size(84, 26);
            this.tsbFiltro.Text = "F12 Filtrar";
            this.tsbFiltro.Visible = false;
            this.tsbFiltro.Click += new System.EventHandler(this.tsbFiltro_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // ugFacturas
            // 
            this.ugFacturas.ContextMenuStrip = this.contextMenuStrip1;
            this.ugFacturas.DataSource = this.FacPro;
            this.ugFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugFacturas.Location = new System.Drawing.Point(0, 33);
            this.ugFacturas.MainView = this.gridView1;
            this.ugFacturas.Name = "ugFacturas";
            this.ugFacturas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2});
            this.ugFacturas.Size = new System.Drawing.Size(959, 471);
            this.ugFacturas.TabIndex = 32;
            this.ugFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.ugFacturas.Click += new System.EventHandler(this.ugFacturas_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem,
            this.pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem,
            this.enviarDocumentaciónAdjuntaDeLosSeleccionadosToolStripMenuItem,
            this.expandirContraerToolStripMenuItem,
            this.contraerTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(352, 136);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(351, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem
            // 
            this.pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem.Name = "pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem";
            this.pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem.Size = new System.Drawing.Size(351, 22);
            this.pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem.Text = "Pasar los seleccionados al borrador de liquidaciones";
            this.pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem.Click += new System.EventHandler(this.pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem_Click);
            // 
            // enviarDocumentaciónAdjuntaDeLosSeleccionadosToolStripMenuItem
            // 
            this.enviarDocumentaciónAdjuntaDeLosSeleccionadosToolStripMenuItem.Name = "enviarDocumentaciónAdjuntaDeLosSeleccionadosToolStripMenuItem";
            this.enviarDocumentaciónAdjuntaDeLosSeleccionadosToolStripMenuItem.Size = new System.Drawing.Size(351, 22);
            this.enviarDocumentaciónAdjuntaDeLosSeleccionadosToolStripMenuItem.Text = "Enviar Documentación Adjunta de los Seleccionados";
            this.enviarDocumentaciónAdjuntaDeLosSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.enviarDocumentaciónAdjuntaDeLosSeleccionadosToolStripMenuItem_Click);
            // 
            // expandirContraerToolStripMenuItem
            // 
            this.expandirContraerToolStripMenuItem.Name = "expandirContraerToolStripMenuItem";
            this.expandirContraerToolStripMenuItem.Size = new System.Drawing.Size(351, 22);
            this.expandirContraerToolStripMenuItem.Text = "Expandir Todo.";
            this.expandirContraerToolStripMenuItem.Click += new System.EventHandler(this.expandirContraerToolStripMenuItem_Click);
            // 
            // contraerTodoToolStripMenuItem
            // 
            this.contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
            this.contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(351, 22);
            this.contraerTodoToolStripMenuItem.Text = "Contraer Todo.";
            this.contraerTodoToolStripMenuItem.Click += new System.EventHandler(this.contraerTodoToolStripMenuItem_Click);
            // 
            // FacPro
            // 
            this.FacPro.AllowDelete = true;
            this.FacPro.AllowEdit = true;
            this.FacPro.AllowNew = true;
            this.FacPro.EnableHierarchicalBinding = true;
            this.FacPro.Filter = "";
            this.FacPro.RowStateFilter = System.Data.DataViewRowState.None;
            this.FacPro.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colfpagodesc,
            this.colIdFactura,
            this.colRegistro,
            this.colFecha,
            this.colEjercicio,
            this.colProveedor,
            this.colConcepto,
            this.colBase1,
            this.colIva1,
            this.colRec1,
            this.colCodPoblacionProv,
            this.colCodProvinciaProv,
            this.colImpIva1,
            this.colImpRec1,
            this.colPagado,
            this.colTotal,
            this.colNombre,
            this.colCecontaContab,
            this.colExenta,
            this.colTipoOpera,
            this.colTIpoFac,
            this.colCif,
            this.colBase2,
            this.colIva2,
            this.colImpIva2,
            this.colRec2,
            this.colImpRec2,
            this.colBase3,
            this.colIva3,
            this.colImpIva3,
            this.colNomPoblacionProv,
            this.colRec3,
            this.colImpRec3,
            this.colNomProvinciaProv,
            this.colIdLiquidacion,
            this.colNumRegFra,
            this.colConforme,
            this.colComentario,
            this.colCentro,
            this.colTipoFra,
            this.colFPago,
            this.colPorcentRet,
            this.colImportRet,
            this.colConcFra,
            this.pendiente,
            this.coltotalcobrar,
            this.obra_nombre,
            this.obranumero,
            this.CodDep,
            this.NomDep,
            this.colfecharegistro,
            this.NTipoOperacion,
            this.colbaseimp,
            this.colimporteiva,
            this.colsaldo,
            this.colcontratonombre,
            this.colmultiple,
            this.Colinmovilizado,
            this.colbase4,
            this.coliva4,
            this.colimpiva4,
            this.colrec4,
            this.colimprec,
            this.COLRECTIFICAA,
            this.COLCONCEPTOA});
            this.gridView1.GridControl = this.ugFacturas;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", this.coltotalcobrar, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Baseimponible", null, "  Base Imponible: {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importeiva", null, "  Importe Iva: {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", null, "  Total: {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportRet", null, "  Importe Retención:  {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", null, "    Total a Pagar: {0:n2}")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colfpagodesc
            // 
            this.colfpagodesc.Caption = "F. Pago Desc.";
            this.colfpagodesc.FieldName = "fpagodesc";
            this.colfpagodesc.Name = "colfpagodesc";
            // 
            // colIdFactura
            // 
            this.colIdFactura.FieldName = "IdFactura";
            this.colIdFactura.Name = "colIdFactura";
            // 
            // colRegistro
            // 
            this.colRegistro.Caption = "Número";
            this.colRegistro.FieldName = "Registro";
            this.colRegistro.Name = "colRegistro";
            this.colRegistro.Visible = true;
            this.colRegistro.VisibleIndex = 1;
            this.colRegistro.Width = 46;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 4;
            this.colFecha.Width = 83;
            // 
            // colEjercicio
            // 
            this.colEjercicio.Caption = "Ejercicio";
            this.colEjercicio.FieldName = "Ejercicio";
            this.colEjercicio.Name = "colEjercicio";
            this.colEjercicio.Visible = true;
            this.colEjercicio.VisibleIndex = 2;
            this.colEjercicio.Width = 57;
            // 
            // colProveedor
            // 
            this.colProveedor.Caption = "Cod Proveedor";
            this.colProveedor.FieldName = "Proveedor";
            this.colProveedor.Name = "colProveedor";
            this.colProveedor.Visible = true;
            this.colProveedor.VisibleIndex = 5;
            this.colProveedor.Width = 89;
            // 
            // colConcepto
            // 
            this.colConcepto.Caption = "Factura";
            this.colConcepto.FieldName = "Concepto";
            this.colConcepto.Name = "colConcepto";
            this.colConcepto.Visible = true;
            this.colConcepto.VisibleIndex = 3;
            this.colConcepto.Width = 68;
            // 
            // colBase1
            // 
            this.colBase1.DisplayFormat.FormatString = "n2";
            this.colBase1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBase1.FieldName = "Base1";
            this.colBase1.Name = "colBase1";
            this.colBase1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base1", "{0:n2}")});
            // 
            // colIva1
            // 
            this.colIva1.DisplayFormat.FormatString = "n2";
            this.colIva1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIva1.FieldName = "Iva1";
            this.colIva1.Name = "colIva1";
            // 
            // colRec1
            // 
            this.colRec1.DisplayFormat.FormatString = "n2";
            this.colRec1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRec1.FieldName = "Rec1";
            this.colRec1.Name = "colRec1";
            // 
            // colCodPoblacionProv
            // 
            this.colCodPoblacionProv.FieldName = "CodPoblacionProv";
            this.colCodPoblacionProv.Name = "colCodPoblacionProv";
            // 
            // colCodProvinciaProv
            // 
            this.colCodProvinciaProv.FieldName = "CodProvinciaProv";
            this.colCodProvinciaProv.Name = "colCodProvinciaProv";
            // 
            // colImpIva1
            // 
            this.colImpIva1.DisplayFormat.FormatString = "n2";
            this.colImpIva1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpIva1.FieldName = "ImpIva1";
            this.colImpIva1.Name = "colImpIva1";
            this.colImpIva1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva1", "{0:n2}")});
            // 
            // colImpRec1
            // 
            this.colImpRec1.DisplayFormat.FormatString = "n2";
            this.colImpRec1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpRec1.FieldName = "ImpRec1";
            this.colImpRec1.Name = "colImpRec1";
            this.colImpRec1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec1", "{0:n2}")});
            // 
            // colPagado
            // 
            this.colPagado.Caption = "Pagado";
            this.colPagado.DisplayFormat.FormatString = "n2";
            this.colPagado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPagado.FieldName = "Pagado";
            this.colPagado.Name = "colPagado";
            this.colPagado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pagado", "{0:n2}")});
            this.colPagado.Visible = true;
            this.colPagado.VisibleIndex = 8;
            this.colPagado.Width = 89;
            // 
            // colTotal
            // 
            this.colTotal.DisplayFormat.FormatString = "n2";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:n2}")});
            this.colTotal.Width = 89;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 6;
            this.colNombre.Width = 190;
            // 
            // colCecontaContab
            // 
            this.colCecontaContab.FieldName = "CecontaContab";
            this.colCecontaContab.Name = "colCecontaContab";
            // 
            // colExenta
            // 
            this.colExenta.FieldName = "Exenta";
            this.colExenta.Name = "colExenta";
            this.colExenta.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Exenta", "{0:n2}")});
            // 
            // colTipoOpera
            // 
            this.colTipoOpera.FieldName = "TipoOpera";
            this.colTipoOpera.Name = "colTipoOpera";
            this.colTipoOpera.Visible = true;
            this.colTipoOpera.VisibleIndex = 11;
            // 
            // colTIpoFac
            // 
            this.colTIpoFac.FieldName = "TIpoFac";
            this.colTIpoFac.Name = "colTIpoFac";
            this.colTIpoFac.Visible = true;
            this.colTIpoFac.VisibleIndex = 12;
            // 
            // colCif
            // 
            this.colCif.FieldName = "Cif";
            this.colCif.Name = "colCif";
            // 
            // colBase2
            // 
            this.colBase2.DisplayFormat.FormatString = "n2";
            this.colBase2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBase2.FieldName = "Base2";
            this.colBase2.Name = "colBase2";
            this.colBase2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base2", "{0:n2}")});
            // 
            // colIva2
            // 
            this.colIva2.DisplayFormat.FormatString = "n2";
            this.colIva2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIva2.FieldName = "Iva2";
            this.colIva2.Name = "colIva2";
            // 
            // colImpIva2
            // 
            this.colImpIva2.DisplayFormat.FormatString = "n2";
            this.colImpIva2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpIva2.FieldName = "ImpIva2";
            this.colImpIva2.Name = "colImpIva2";
            this.colImpIva2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva2", "{0:n2}")});
            // 
            // colRec2
            // 
            this.colRec2.DisplayFormat.FormatString = "n2";
            this.colRec2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRec2.FieldName = "Rec2";
            this.colRec2.Name = "colRec2";
            // 
            // colImpRec2
            // 
            this.colImpRec2.DisplayFormat.FormatString = "n2";
            this.colImpRec2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpRec2.FieldName = "ImpRec2";
            this.colImpRec2.Name = "colImpRec2";
            this.colImpRec2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec2", "{0:n2}")});
            // 
            // colBase3
            // 
            this.colBase3.DisplayFormat.FormatString = "n2";
            this.colBase3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBase3.FieldName = "Base3";
            this.colBase3.Name = "colBase3";
            this.colBase3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base3", "{0:n2}")});
            // 
            // colIva3
            // 
            this.colIva3.DisplayFormat.FormatString = "n2";
            this.colIva3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIva3.FieldName = "Iva3";
            this.colIva3.Name = "colIva3";
            // 
            // colImpIva3
            // 
            this.colImpIva3.DisplayFormat.FormatString = "n2";
            this.colImpIva3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpIva3.FieldName = "ImpIva3";
            this.colImpIva3.Name = "colImpIva3";
            this.colImpIva3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva3", "{0:n2}")});
            // 
            // colNomPoblacionProv
            // 
            this.colNomPoblacionProv.FieldName = "NomPoblacionProv";
            this.colNomPoblacionProv.Name = "colNomPoblacionProv";
            // 
            // colRec3
            // 
            this.colRec3.DisplayFormat.FormatString = "n2";
            this.colRec3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRec3.FieldName = "Rec3";
            this.colRec3.Name = "colRec3";
            // 
            // colImpRec3
            // 
            this.colImpRec3.DisplayFormat.FormatString = "n2";
            this.colImpRec3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpRec3.FieldName = "ImpRec3";
            this.colImpRec3.Name = "colImpRec3";
            this.colImpRec3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec3", "{0:n2}")});
            // 
            // colNomProvinciaProv
            // 
            this.colNomProvinciaProv.FieldName = "NomProvinciaProv";
            this.colNomProvinciaProv.Name = "colNomProvinciaProv";
            // 
            // colIdLiquidacion
            // 
            this.colIdLiquidacion.Caption = "Liquidación";
            this.colIdLiquidacion.FieldName = "IdLiquidacion";
            this.colIdLiquidacion.Name = "colIdLiquidacion";
            this.colIdLiquidacion.Visible = true;
            this.colIdLiquidacion.VisibleIndex = 10;
            // 
            // colNumRegFra
            // 
            this.colNumRegFra.FieldName = "NumRegFra";
            this.colNumRegFra.Name = "colNumRegFra";
            // 
            // colConforme
            // 
            this.colConforme.FieldName = "Conforme";
            this.colConforme.Name = "colConforme";
            // 
            // colComentario
            // 
            this.colComentario.FieldName = "Comentario";
            this.colComentario.Name = "colComentario";
            // 
            // colCentro
            // 
            this.colCentro.Caption = "Serie";
            this.colCentro.FieldName = "Centro";
            this.colCentro.Name = "colCentro";
            this.colCentro.Visible = true;
            this.colCentro.VisibleIndex = 0;
            this.colCentro.Width = 54;
            // 
            // colTipoFra
            // 
            this.colTipoFra.FieldName = "TipoFra";
            this.colTipoFra.Name = "colTipoFra";
            // 
            // colFPago
            // 
            this.colFPago.FieldName = "FPago";
            this.colFPago.Name = "colFPago";
            // 
            // colPorcentRet
            // 
            this.colPorcentRet.FieldName = "PorcentRet";
            this.colPorcentRet.Name = "colPorcentRet";
            // 
            // colImportRet
            // 
            this.colImportRet.FieldName = "ImportRet";
            this.colImportRet.Name = "colImportRet";
            this.colImportRet.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportRet", "{0:n2}")});
            // 
            // colConcFra
            // 
            this.colConcFra.FieldName = "ConcFra";
            this.colConcFra.Name = "colConcFra";
            // 
            // coltotalcobrar
            // 
            this.coltotalcobrar.Caption = "Total Pagar";
            this.coltotalcobrar.DisplayFormat.FormatString = "n2";
            this.coltotalcobrar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotalcobrar.FieldName = "TotalCobrar";
            this.coltotalcobrar.Name = "coltotalcobrar";
            this.coltotalcobrar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", "{0:n2}")});
            this.coltotalcobrar.Visible = true;
            this.coltotalcobrar.VisibleIndex = 7;
            // 
            // obra_nombre
            // 
            this.obra_nombre.Caption = "Nom. Obra";
            this.obra_nombre.FieldName = "obra_nombre";
            this.obra_nombre.Name = "obra_nombre";
            // 
            // obranumero
            // 
            this.obranumero.Caption = "Cod. Obra";
            this.obranumero.FieldName = "obra_numero";
            this.obranumero.Name = "obranumero";
            // 
            // CodDep
            // 
            this.CodDep.Caption = "Cod. Departamento";
            this.CodDep.FieldName = "CodDep";
            this.CodDep.Name = "CodDep";
            // 
            // NomDep
            // 
            this.NomDep.Caption = "Nom. Departamento";
            this.NomDep.FieldName = "NomDep";
            this.NomDep.Name = "NomDep";
            // 
            // colfecharegistro
            // 
            this.colfecharegistro.Caption = "Fecha Registro";
            this.colfecharegistro.FieldName = "FechaRegistro";
            this.colfecharegistro.Name = "colfecharegistro";
            // 
            // NTipoOperacion
            // 
            this.NTipoOperacion.Caption = "Nombre T. Opera.";
            this.NTipoOperacion.FieldName = "NTipoOperacion";
            this.NTipoOperacion.Name = "NTipoOperacion";
            this.NTipoOperacion.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colbaseimp
            // 
            this.colbaseimp.Caption = "Base Imponible";
            this.colbaseimp.DisplayFormat.FormatString = "n2";
            this.colbaseimp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbaseimp.FieldName = "Baseimponible";
            this.colbaseimp.Name = "colbaseimp";
            // 
            // colimporteiva
            // 
            this.colimporteiva.Caption = "Importe IVA";
            this.colimporteiva.DisplayFormat.FormatString = "n2";
            this.colimporteiva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimporteiva.FieldName = "Importeiva";
            this.colimporteiva.Name = "colimporteiva";
            // 
            // colsaldo
            // 
            this.colsaldo.Caption = "Saldo";
            this.colsaldo.DisplayFormat.FormatString = "n2";
            this.colsaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsaldo.FieldName = "Saldo";
            this.colsaldo.Name = "colsaldo";
            // 
            // colcontratonombre
            // 
            this.colcontratonombre.Caption = "Contrato";
            this.colcontratonombre.FieldName = "Contrato";
            this.colcontratonombre.Name = "colcontratonombre";
            // 
            // colmultiple
            // 
            this.colmultiple.Caption = "Múltiple Depart";
            this.colmultiple.FieldName = "MultiDepart";
            this.colmultiple.Name = "colmultiple";
            // 
            // Colinmovilizado
            // 
            this.Colinmovilizado.Caption = "Inmovilizado";
            this.Colinmovilizado.Name = "Colinmovilizado";
            // 
            // colbase4
            // 
            this.colbase4.Caption = "Base4";
            this.colbase4.DisplayFormat.FormatString = "n2";
            this.colbase4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbase4.FieldName = "Base4";
            this.colbase4.Name = "colbase4";
            this.colbase4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base4", "{0:n2}")});
            // 
            // coliva4
            // 
            this.coliva4.Caption = "Iva4";
            this.coliva4.DisplayFormat.FormatString = "n2";
            this.coliva4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliva4.FieldName = "Iva4";
            this.coliva4.Name = "coliva4";
            // 
            // colimpiva4
            // 
            this.colimpiva4.Caption = "Imp Iva4";
            this.colimpiva4.DisplayFormat.FormatString = "n2";
            this.colimpiva4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimpiva4.FieldName = "ImpIva4";
            this.colimpiva4.Name = "colimpiva4";
            this.colimpiva4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva4", "{0:n2}")});
            // 
            // colrec4
            // 
            this.colrec4.Caption = "Rec4";
            this.colrec4.DisplayFormat.FormatString = "n2";
            this.colrec4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colrec4.FieldName = "Rec4";
            this.colrec4.Name = "colrec4";
            // 
            // colimprec
            // 
            this.colimprec.Caption = "Imp Rec 4";
            this.colimprec.DisplayFormat.FormatString = "n2";
            this.colimprec.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimprec.FieldName = "ImpRec4";
            this.colimprec.Name = "colimprec";
            this.colimprec.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec4", "{0:n2}")});
            this.colimprec.Visible = true;
            this.colimprec.VisibleIndex = 13;
            // 
            // COLRECTIFICAA
            // 
            this.COLRECTIFICAA.Caption = "Núm Rectificada";
            this.COLRECTIFICAA.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.COLRECTIFICAA.FieldName = "Retificaa";
            this.COLRECTIFICAA.Name = "COLRECTIFICAA";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // COLCONCEPTOA
            // 
            this.COLCONCEPTOA.Caption = "Factura Rectificada";
            this.COLCONCEPTOA.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.COLCONCEPTOA.FieldName = "Conceptora";
            this.COLCONCEPTOA.Name = "COLCONCEPTOA";
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // frmNewListadoFacturasProv
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 533);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmNewListadoFacturasProv.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmNewListadoFacturasProv";
            this.Text = "Facturas de Proveedores";
            this.Titulo = "Facturas de Proveedores";
            this.Load += new System.EventHandler(this.frmNewListadoFacturasProv_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNewListadoFacturasProv_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_PROVBindingNavigator)).EndInit();
            this.eRP_FACTURA_PROVBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_PROVBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFacturas)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.IO.Stream str = new System.IO.MemoryStream(); //Stream para restaurar la vista por defecto.
        private System.ComponentModel.IContainer components = null;
        private BindingNavigator eRP_FACTURA_PROVBindingNavigator;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bRefrescar;
        private ToolStripButton btnfactura;
        private ToolStripButton bExcel;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbFiltro;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripButton tsbRecibo;
        private ToolStripMenuItem listaConfiguraciones2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private GridControl ugFacturas;
        private GridView gridView1;
        private BusinessObjects.ErpFacturasProveedorCollection FacPro;
        private GridColumn colIdFactura;
        private GridColumn colRegistro;
        private GridColumn colFecha;
        private GridColumn colEjercicio;
        private GridColumn colProveedor;
        private GridColumn colConcepto;
        private GridColumn colBase1;
        private GridColumn colIva1;
        private GridColumn colRec1;
        private GridColumn colImpIva1;
        private GridColumn colImpRec1;
        private GridColumn colPagado;
        private GridColumn colTotal;
        private GridColumn colNombre;
        private GridColumn colCecontaContab;
        private GridColumn colExenta;
        private GridColumn colCif;
        private GridColumn colBase2;
        private GridColumn colIva2;
        private GridColumn colImpIva2;
        private GridColumn colRec2;
        private GridColumn colImpRec2;
        private GridColumn colBase3;
        private GridColumn colIva3;
        private GridColumn colImpIva3;
        private GridColumn colRec3;
        private GridColumn colImpRec3;
        private GridColumn colNumRegFra;
        private GridColumn colConforme;
        private GridColumn colComentario;
        private GridColumn colCentro;
        private GridColumn colTipoFra;
        private GridColumn colFPago;
        private GridColumn colPorcentRet;
        private GridColumn colImportRet;
        private GridColumn colConcFra;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private ToolStripButton toolStripButton1;
        private ToolStripMenuItem nuevoToolStripMenuItem;
       
        private Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private GridColumn colCodPoblacionProv;
        private GridColumn colCodProvinciaProv;
        private GridColumn colNomPoblacionProv;
        private GridColumn colNomProvinciaProv;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripButton toolStripButton2;
        private GridColumn coltotalcobrar;
        private GridColumn obra_nombre;
        private GridColumn obranumero;
        private GridColumn CodDep;
        private GridColumn NomDep;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private ToolStripButton toolStripButton3;
        private ToolStripButton btnmarcaconta;
        private ToolStripButton btnconta;
        private ToolStripButton toolStripButtondepar;
        private ToolStripMenuItem pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem;
        private GridColumn colIdLiquidacion;
        private GridColumn colTipoOpera;
        private GridColumn colTIpoFac;
        private GridColumn colfecharegistro;
        private ToolStripMenuItem enviarDocumentaciónAdjuntaDeLosSeleccionadosToolStripMenuItem;
        private GridColumn NTipoOperacion;
        private ToolStripMenuItem expandirContraerToolStripMenuItem;
        private ToolStripMenuItem contraerTodoToolStripMenuItem;
        private GridColumn colbaseimp;
        private GridColumn colimporteiva;
        private GridColumn colsaldo;
        private ToolStripButton btnasignacontrato;
        private GridColumn colcontratonombre;
        private GridColumn colmultiple;
        private GridColumn Colinmovilizado;
        private GridColumn colbase4;
        private GridColumn coliva4;
        private GridColumn colimpiva4;
        private GridColumn colrec4;
        private GridColumn colimprec;
        private GridColumn colfpagodesc;
        private GridColumn COLRECTIFICAA;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private GridColumn COLCONCEPTOA;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
    }
}
