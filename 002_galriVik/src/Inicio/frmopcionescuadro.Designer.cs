namespace galriVik.Inicio
{
    partial class frmopcionescuadro
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmopcionescuadro));
            this.eRP_USUARIOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpMenuInicioDetCollection1 = new BusinessObjects.ErpMenuInicioDetCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdcab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTexto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTexto2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarpetaRecurso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreRecurso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreBoton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_USUARIOBindingNavigator)).BeginInit();
            this.eRP_USUARIOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.eRP_USUARIOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_USUARIOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Configuración de Cuadros del Escritorio";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 450);
            // 
            // eRP_USUARIOBindingNavigator
            // 
            this.eRP_USUARIOBindingNavigator.AddNewItem = null;
            this.eRP_USUARIOBindingNavigator.CountItem = null;
            this.eRP_USUARIOBindingNavigator.DeleteItem = null;
            this.eRP_USUARIOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_USUARIOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.toolStripButton2,
            this.bSalir});
            this.eRP_USUARIOBindingNavigator.Location = new System.Drawing.Point(0, 421);
            this.eRP_USUARIOBindingNavigator.MoveFirstItem = null;
            this.eRP_USUARIOBindingNavigator.MoveLastItem = null;
            this.eRP_USUARIOBindingNavigator.MoveNextItem = null;
            this.eRP_USUARIOBindingNavigator.MovePreviousItem = null;
            this.eRP_USUARIOBindingNavigator.Name = "eRP_USUARIOBindingNavigator";
            this.eRP_USUARIOBindingNavigator.PositionItem = null;
            this.eRP_USUARIOBindingNavigator.Size = new System.Drawing.Size(800, 29);
            this.eRP_USUARIOBindingNavigator.TabIndex = 29;
            this.eRP_USUARIOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.list_add;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(104, 26);
            this.toolStripButton1.Text = "Añadir Opción";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22._1272916389_edit_list_icon22;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(126, 26);
            this.bBuscar.Text = "Modificar Opción";
            this.bBuscar.ToolTipText = "F3";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = galriVik.Properties.Resources.preferences_system;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(112, 26);
            this.toolStripButton2.Text = "Eliminar Opción";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(800, 388);
            this.gridControl1.TabIndex = 30;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpMenuInicioDetCollection1;
            // 
            // erpMenuInicioDetCollection1
            // 
            this.erpMenuInicioDetCollection1.AllowDelete = true;
            this.erpMenuInicioDetCollection1.AllowEdit = true;
            this.erpMenuInicioDetCollection1.AllowNew = true;
            this.erpMenuInicioDetCollection1.EnableHierarchicalBinding = true;
            this.erpMenuInicioDetCollection1.Filter = "";
            this.erpMenuInicioDetCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpMenuInicioDetCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdcab,
            this.colTexto1,
            this.colTexto2,
            this.colCarpetaRecurso,
            this.colNombreRecurso,
            this.colNombreBoton,
            this.colOrden});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colIdcab
            // 
            this.colIdcab.FieldName = "Idcab";
            this.colIdcab.Name = "colIdcab";
            // 
            // colTexto1
            // 
            this.colTexto1.Caption = "Linea Texto 1";
            this.colTexto1.FieldName = "Texto1";
            this.colTexto1.Name = "colTexto1";
            this.colTexto1.OptionsColumn.AllowEdit = false;
            this.colTexto1.OptionsColumn.ReadOnly = true;
            this.colTexto1.Visible = true;
            this.colTexto1.VisibleIndex = 0;
            this.colTexto1.Width = 272;
            // 
            // colTexto2
            // 
            this.colTexto2.Caption = "Linea Texto 2";
            this.colTexto2.FieldName = "Texto2";
            this.colTexto2.Name = "colTexto2";
            this.colTexto2.OptionsColumn.AllowEdit = false;
            this.colTexto2.OptionsColumn.ReadOnly = true;
            this.colTexto2.Visible = true;
            this.colTexto2.VisibleIndex = 1;
            this.colTexto2.Width = 286;
            // 
            // colCarpetaRecurso
            // 
            this.colCarpetaRecurso.Caption = "Carpeta Recurso";
            this.colCarpetaRecurso.FieldName = "CarpetaRecurso";
            this.colCarpetaRecurso.Name = "colCarpetaRecurso";
            this.colCarpetaRecurso.OptionsColumn.AllowEdit = false;
            this.colCarpetaRecurso.OptionsColumn.ReadOnly = true;
            this.colCarpetaRecurso.Width = 280;
            // 
            // colNombreRecurso
            // 
            this.colNombreRecurso.Caption = "Nombre Imagen";
            this.colNombreRecurso.FieldName = "NombreRecurso";
            this.colNombreRecurso.Name = "colNombreRecurso";
            this.colNombreRecurso.OptionsColumn.AllowEdit = false;
            this.colNombreRecurso.OptionsColumn.ReadOnly = true;
            this.colNombreRecurso.Width = 272;
            // 
            // colNombreBoton
            // 
            this.colNombreBoton.Caption = "Botón ";
            this.colNombreBoton.FieldName = "NombreBoton";
            this.colNombreBoton.Name = "colNombreBoton";
            this.colNombreBoton.OptionsColumn.AllowEdit = false;
            this.colNombreBoton.OptionsColumn.ReadOnly = true;
            this.colNombreBoton.Visible = true;
            this.colNombreBoton.VisibleIndex = 2;
            this.colNombreBoton.Width = 183;
            // 
            // colOrden
            // 
            this.colOrden.FieldName = "Orden";
            this.colOrden.Name = "colOrden";
            this.colOrden.Visible = true;
            this.colOrden.VisibleIndex = 3;
            this.colOrden.Width = 68;
            // 
            // frmopcionescuadro
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "frmopcionescuadro";
            this.Titulo = "Configuración de Cuadros del Escritorio";
            this.Load += new System.EventHandler(this.frmopcionescuadro_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_USUARIOBindingNavigator)).EndInit();
            this.eRP_USUARIOBindingNavigator.ResumeLayout(false);
            this.eRP_USUARIOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator eRP_USUARIOBindingNavigator;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpMenuInicioDetCollection erpMenuInicioDetCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdcab;
        private DevExpress.XtraGrid.Columns.GridColumn colTexto1;
        private DevExpress.XtraGrid.Columns.GridColumn colTexto2;
        private DevExpress.XtraGrid.Columns.GridColumn colCarpetaRecurso;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreRecurso;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreBoton;
        private DevExpress.XtraGrid.Columns.GridColumn colOrden;
    }
}
