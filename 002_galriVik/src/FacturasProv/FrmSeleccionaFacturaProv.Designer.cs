namespace galriVik.FacturasProv {
    partial class FrmSeleccionaFacturaProv {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionaFacturaProv));
            this.eRP_FACTURA_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.erpFacturasProveedorCollection1 = new BusinessObjects.ErpFacturasProveedorCollection();
            this.ugFacturas = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colNumRegFra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConforme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComentario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoFra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcentRet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportRet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConcFra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pendiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalcobrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ugFacturas);
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(943, 616);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_CLIENTEBindingNavigator, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(943, 33);
            this.lblTitulo.Text = "Selecciona Factura";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(943, 616);
            // 
            // eRP_FACTURA_CLIENTEBindingNavigator
            // 
            this.eRP_FACTURA_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripDropDownButton1,
            this.bSalir});
            this.eRP_FACTURA_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 587);
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Name = "eRP_FACTURA_CLIENTEBindingNavigator";
            this.eRP_FACTURA_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Size = new System.Drawing.Size(943, 29);
            this.eRP_FACTURA_CLIENTEBindingNavigator.TabIndex = 32;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Text = "Eliminar Factura";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.RightToLeftAutoMirrorImage = true;
            this.bAceptar.Size = new System.Drawing.Size(89, 26);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones});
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
            this.guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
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
            // erpFacturasProveedorCollection1
            // 
            this.erpFacturasProveedorCollection1.AllowDelete = true;
            this.erpFacturasProveedorCollection1.AllowEdit = true;
            this.erpFacturasProveedorCollection1.AllowNew = true;
            this.erpFacturasProveedorCollection1.EnableHierarchicalBinding = true;
            this.erpFacturasProveedorCollection1.Filter = "";
            this.erpFacturasProveedorCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpFacturasProveedorCollection1.Sort = "";
            // 
            // ugFacturas
            // 
            this.ugFacturas.DataSource = this.erpFacturasProveedorCollection1;
            this.ugFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugFacturas.Location = new System.Drawing.Point(0, 33);
            this.ugFacturas.MainView = this.gridView1;
            this.ugFacturas.Name = "ugFacturas";
            this.ugFacturas.Size = new System.Drawing.Size(943, 554);
            this.ugFacturas.TabIndex = 33;
            this.ugFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.coltotalcobrar});
            this.gridView1.GridControl = this.ugFacturas;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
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
            this.colProveedor.Width = 51;
            // 
            // colConcepto
            // 
            this.colConcepto.FieldName = "Concepto";
            this.colConcepto.Name = "colConcepto";
            this.colConcepto.Visible = true;
            this.colConcepto.VisibleIndex = 3;
            this.colConcepto.Width = 68;
            // 
            // colBase1
            // 
            this.colBase1.FieldName = "Base1";
            this.colBase1.Name = "colBase1";
            // 
            // colIva1
            // 
            this.colIva1.FieldName = "Iva1";
            this.colIva1.Name = "colIva1";
            // 
            // colRec1
            // 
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
            this.colImpIva1.FieldName = "ImpIva1";
            this.colImpIva1.Name = "colImpIva1";
            // 
            // colImpRec1
            // 
            this.colImpRec1.FieldName = "ImpRec1";
            this.colImpRec1.Name = "colImpRec1";
            // 
            // colPagado
            // 
            this.colPagado.Caption = "Pagado";
            this.colPagado.DisplayFormat.FormatString = "n2";
            this.colPagado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPagado.FieldName = "Pagado";
            this.colPagado.Name = "colPagado";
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
            // 
            // colCif
            // 
            this.colCif.FieldName = "Cif";
            this.colCif.Name = "colCif";
            // 
            // colBase2
            // 
            this.colBase2.FieldName = "Base2";
            this.colBase2.Name = "colBase2";
            // 
            // colIva2
            // 
            this.colIva2.FieldName = "Iva2";
            this.colIva2.Name = "colIva2";
            // 
            // colImpIva2
            // 
            this.colImpIva2.FieldName = "ImpIva2";
            this.colImpIva2.Name = "colImpIva2";
            // 
            // colRec2
            // 
            this.colRec2.FieldName = "Rec2";
            this.colRec2.Name = "colRec2";
            // 
            // colImpRec2
            // 
            this.colImpRec2.FieldName = "ImpRec2";
            this.colImpRec2.Name = "colImpRec2";
            // 
            // colBase3
            // 
            this.colBase3.FieldName = "Base3";
            this.colBase3.Name = "colBase3";
            // 
            // colIva3
            // 
            this.colIva3.FieldName = "Iva3";
            this.colIva3.Name = "colIva3";
            // 
            // colImpIva3
            // 
            this.colImpIva3.FieldName = "ImpIva3";
            this.colImpIva3.Name = "colImpIva3";
            // 
            // colNomPoblacionProv
            // 
            this.colNomPoblacionProv.FieldName = "NomPoblacionProv";
            this.colNomPoblacionProv.Name = "colNomPoblacionProv";
            // 
            // colRec3
            // 
            this.colRec3.FieldName = "Rec3";
            this.colRec3.Name = "colRec3";
            // 
            // colImpRec3
            // 
            this.colImpRec3.FieldName = "ImpRec3";
            this.colImpRec3.Name = "colImpRec3";
            // 
            // colNomProvinciaProv
            // 
            this.colNomProvinciaProv.FieldName = "NomProvinciaProv";
            this.colNomProvinciaProv.Name = "colNomProvinciaProv";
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
            // 
            // colConcFra
            // 
            this.colConcFra.FieldName = "ConcFra";
            this.colConcFra.Name = "colConcFra";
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
            this.pendiente.UnboundExpression = "Iif(IsNull([TotalCobrar]),0,[TotalCobrar] )-Iif(IsNull([Pagado]),0,[Pagado] )";
            this.pendiente.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.pendiente.Visible = true;
            this.pendiente.VisibleIndex = 9;
            this.pendiente.Width = 90;
            // 
            // coltotalcobrar
            // 
            this.coltotalcobrar.Caption = "Total Pagar";
            this.coltotalcobrar.DisplayFormat.FormatString = "n2";
            this.coltotalcobrar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotalcobrar.FieldName = "TotalCobrar";
            this.coltotalcobrar.Name = "coltotalcobrar";
            this.coltotalcobrar.Visible = true;
            this.coltotalcobrar.VisibleIndex = 7;
            // 
            // FrmSeleccionaFacturaProv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 616);
            this.Name = "FrmSeleccionaFacturaProv";
            this.Text = "Selecciona Factura";
            this.Titulo = "Selecciona Factura";
            this.Load += new System.EventHandler(this.FrmSeleccionaFactura_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSeleccionaFactura_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).EndInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private BusinessObjects.ErpFacturasProveedorCollection erpFacturasProveedorCollection1;
        private DevExpress.XtraGrid.GridControl ugFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistro;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colConcepto;
        private DevExpress.XtraGrid.Columns.GridColumn colBase1;
        private DevExpress.XtraGrid.Columns.GridColumn colIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodPoblacionProv;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProvinciaProv;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colPagado;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCecontaContab;
        private DevExpress.XtraGrid.Columns.GridColumn colExenta;
        private DevExpress.XtraGrid.Columns.GridColumn colCif;
        private DevExpress.XtraGrid.Columns.GridColumn colBase2;
        private DevExpress.XtraGrid.Columns.GridColumn colIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colBase3;
        private DevExpress.XtraGrid.Columns.GridColumn colIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colNomPoblacionProv;
        private DevExpress.XtraGrid.Columns.GridColumn colRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colNomProvinciaProv;
        private DevExpress.XtraGrid.Columns.GridColumn colNumRegFra;
        private DevExpress.XtraGrid.Columns.GridColumn colConforme;
        private DevExpress.XtraGrid.Columns.GridColumn colComentario;
        private DevExpress.XtraGrid.Columns.GridColumn colCentro;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoFra;
        private DevExpress.XtraGrid.Columns.GridColumn colFPago;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentRet;
        private DevExpress.XtraGrid.Columns.GridColumn colImportRet;
        private DevExpress.XtraGrid.Columns.GridColumn colConcFra;
        private DevExpress.XtraGrid.Columns.GridColumn pendiente;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalcobrar;
    }
}
