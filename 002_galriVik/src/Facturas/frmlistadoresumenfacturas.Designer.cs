namespace galriVik.Facturas
{
    partial class frmlistadoresumenfacturas
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private BusinessObjects.ErpResumenFacturasCollection erpResumenFacturasCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colDocini;
        private DevExpress.XtraGrid.Columns.GridColumn colDocfin;
        private DevExpress.XtraGrid.Columns.GridColumn colContabilizado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreCli;
        private DevExpress.XtraGrid.Columns.GridColumn colSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colBase1;
        private DevExpress.XtraGrid.Columns.GridColumn colBase2;
        private DevExpress.XtraGrid.Columns.GridColumn colBase3;
        private DevExpress.XtraGrid.Columns.GridColumn colIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colExenta;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSelector;
        private System.IO.Stream str = new System.IO.MemoryStream();
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bRefrescar;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlistadoresumenfacturas));
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpResumenFacturasCollection1 = new BusinessObjects.ErpResumenFacturasCollection();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocini = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocfin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContabilizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreCli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 411);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Resúmenes de Facturas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 411);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton8,
            this.toolStripSeparator4,
            this.toolStripButton9,
            this.bExcel,
            this.toolStripDropDownButton1,
            this.bRefrescar});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 411);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(800, 39);
            this.bindingNavigator1.TabIndex = 36;
            this.bindingNavigator1.Tag = "NL";
            this.bindingNavigator1.Text = "Eliminar Factura";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = global::galriVik.Properties.Resources.process_stop;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(86, 36);
            this.toolStripButton8.Text = "Eliminar";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton9.Image = global::galriVik.Properties.Resources.system_log_out;
            this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(75, 36);
            this.toolStripButton9.Text = "Cerrar";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(97, 36);
            this.bExcel.Text = "F7 Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(120, 36);
            this.toolStripDropDownButton1.Text = "Opciones Vista";
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // bSelector
            // 
            this.bSelector.Name = "bSelector";
            this.bSelector.Size = new System.Drawing.Size(189, 22);
            this.bSelector.Text = "Seleccionar columnas";
            this.bSelector.Click += new System.EventHandler(this.bSelector_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(189, 22);
            this.listaConfiguraciones.Text = "Cargar vista -->";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(106, 36);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(800, 378);
            this.gridControl1.TabIndex = 37;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpResumenFacturasCollection1;
            // 
            // erpResumenFacturasCollection1
            // 
            this.erpResumenFacturasCollection1.AllowDelete = true;
            this.erpResumenFacturasCollection1.AllowEdit = true;
            this.erpResumenFacturasCollection1.AllowNew = true;
            this.erpResumenFacturasCollection1.EnableHierarchicalBinding = true;
            this.erpResumenFacturasCollection1.Filter = "";
            this.erpResumenFacturasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpResumenFacturasCollection1.Sort = "";
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colDescripcion,
            this.colFecha,
            this.colDocini,
            this.colDocfin,
            this.colContabilizado,
            this.colCodCliente,
            this.colNombreCli,
            this.colSerie,
            this.colNumero,
            this.colEjercicio,
            this.colBase1,
            this.colBase2,
            this.colBase3,
            this.colIva1,
            this.colIva2,
            this.colIva3,
            this.colImpIva1,
            this.colImpIva2,
            this.colImpIva3,
            this.colRec1,
            this.colRec2,
            this.colRec3,
            this.colImpRec1,
            this.colImpRec2,
            this.colImpRec3,
            this.colExenta,
            this.colTotal});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsCustomization.AllowRowSizing = true;
            this.gridView2.OptionsDetail.EnableMasterViewMode = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.DoubleClick += new System.EventHandler(this.gridView2_DoubleClick);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 5;
            this.colDescripcion.Width = 246;
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 4;
            this.colFecha.Width = 138;
            // 
            // colDocini
            // 
            this.colDocini.FieldName = "Docini";
            this.colDocini.Name = "colDocini";
            this.colDocini.Visible = true;
            this.colDocini.VisibleIndex = 6;
            this.colDocini.Width = 122;
            // 
            // colDocfin
            // 
            this.colDocfin.FieldName = "Docfin";
            this.colDocfin.Name = "colDocfin";
            this.colDocfin.Visible = true;
            this.colDocfin.VisibleIndex = 7;
            this.colDocfin.Width = 122;
            // 
            // colContabilizado
            // 
            this.colContabilizado.FieldName = "Contabilizado";
            this.colContabilizado.Name = "colContabilizado";
            this.colContabilizado.Visible = true;
            this.colContabilizado.VisibleIndex = 9;
            this.colContabilizado.Width = 122;
            // 
            // colCodCliente
            // 
            this.colCodCliente.FieldName = "CodCliente";
            this.colCodCliente.Name = "colCodCliente";
            // 
            // colNombreCli
            // 
            this.colNombreCli.FieldName = "NombreCli";
            this.colNombreCli.Name = "colNombreCli";
            // 
            // colSerie
            // 
            this.colSerie.FieldName = "Serie";
            this.colSerie.Name = "colSerie";
            this.colSerie.Visible = true;
            this.colSerie.VisibleIndex = 1;
            this.colSerie.Width = 64;
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 2;
            this.colNumero.Width = 81;
            // 
            // colEjercicio
            // 
            this.colEjercicio.FieldName = "Ejercicio";
            this.colEjercicio.Name = "colEjercicio";
            this.colEjercicio.Visible = true;
            this.colEjercicio.VisibleIndex = 3;
            this.colEjercicio.Width = 86;
            // 
            // colBase1
            // 
            this.colBase1.FieldName = "Base1";
            this.colBase1.Name = "colBase1";
            // 
            // colBase2
            // 
            this.colBase2.FieldName = "Base2";
            this.colBase2.Name = "colBase2";
            // 
            // colBase3
            // 
            this.colBase3.FieldName = "Base3";
            this.colBase3.Name = "colBase3";
            // 
            // colIva1
            // 
            this.colIva1.FieldName = "Iva1";
            this.colIva1.Name = "colIva1";
            // 
            // colIva2
            // 
            this.colIva2.FieldName = "Iva2";
            this.colIva2.Name = "colIva2";
            // 
            // colIva3
            // 
            this.colIva3.FieldName = "Iva3";
            this.colIva3.Name = "colIva3";
            // 
            // colImpIva1
            // 
            this.colImpIva1.FieldName = "ImpIva1";
            this.colImpIva1.Name = "colImpIva1";
            // 
            // colImpIva2
            // 
            this.colImpIva2.FieldName = "ImpIva2";
            this.colImpIva2.Name = "colImpIva2";
            // 
            // colImpIva3
            // 
            this.colImpIva3.FieldName = "ImpIva3";
            this.colImpIva3.Name = "colImpIva3";
            // 
            // colRec1
            // 
            this.colRec1.FieldName = "Rec1";
            this.colRec1.Name = "colRec1";
            // 
            // colRec2
            // 
            this.colRec2.FieldName = "Rec2";
            this.colRec2.Name = "colRec2";
            // 
            // colRec3
            // 
            this.colRec3.FieldName = "Rec3";
            this.colRec3.Name = "colRec3";
            // 
            // colImpRec1
            // 
            this.colImpRec1.FieldName = "ImpRec1";
            this.colImpRec1.Name = "colImpRec1";
            // 
            // colImpRec2
            // 
            this.colImpRec2.FieldName = "ImpRec2";
            this.colImpRec2.Name = "colImpRec2";
            // 
            // colImpRec3
            // 
            this.colImpRec3.FieldName = "ImpRec3";
            this.colImpRec3.Name = "colImpRec3";
            // 
            // colExenta
            // 
            this.colExenta.FieldName = "Exenta";
            this.colExenta.Name = "colExenta";
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 8;
            this.colTotal.Width = 122;
            // 
            // frmlistadoresumenfacturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.bindingNavigator1);
            this.Name = "frmlistadoresumenfacturas";
            this.Text = "Resúmenes de Facturas";
            this.Titulo = "Resúmenes de Facturas";
            this.Load += new System.EventHandler(this.frmlistadoresumenfacturas_Load);
            this.Controls.SetChildIndex(this.bindingNavigator1, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
