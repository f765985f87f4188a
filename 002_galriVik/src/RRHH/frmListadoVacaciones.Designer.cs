namespace galriVik.RRHH
{
    partial class frmListadoVacaciones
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoVacaciones));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVacacicionesCollection1 = new BusinessObjects.ErpVacacicionesCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnAnadir = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.btnsalir = new System.Windows.Forms.ToolStripButton();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodEmpleado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreEmpleado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaInicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaFin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdTipoVacaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.toolStrip2);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip2, 0);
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
            this.lblTitulo.Text = "Listado de Faltas de Asistencia al Trabajo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 450);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(800, 392);
            this.gridControl1.TabIndex = 42;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVacacicionesCollection1;
            // 
            // erpVacacicionesCollection1
            // 
            this.erpVacacicionesCollection1.AllowDelete = true;
            this.erpVacacicionesCollection1.AllowEdit = true;
            this.erpVacacicionesCollection1.AllowNew = true;
            this.erpVacacicionesCollection1.EnableHierarchicalBinding = true;
            this.erpVacacicionesCollection1.Filter = "";
            this.erpVacacicionesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVacacicionesCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodEmpleado,
            this.colNombreEmpleado,
            this.colFechaInicio,
            this.colFechaFin,
            this.colDias,
            this.colIdTipoVacaciones,
            this.colTipoDescripcion});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAnadir,
            this.btnmodifica,
            this.btnelimina,
            this.btnsalir});
            this.toolStrip2.Location = new System.Drawing.Point(0, 425);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(800, 25);
            this.toolStrip2.TabIndex = 43;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnAnadir
            // 
            this.btnAnadir.Image = global::galriVik.Properties.Resources.list_add;
            this.btnAnadir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAnadir.Name = "btnAnadir";
            this.btnAnadir.Size = new System.Drawing.Size(62, 22);
            this.btnAnadir.Text = "Nuevo";
            this.btnAnadir.Click += new System.EventHandler(this.btnAnadir_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(78, 22);
            this.btnmodifica.Text = "Modificar";
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // btnelimina
            // 
            this.btnelimina.Image = global::galriVik.Properties.Resources.delete_16x;
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(85, 22);
            this.btnelimina.Text = "F9 Eliminar";
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // btnsalir
            // 
            this.btnsalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnsalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.btnsalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(72, 22);
            this.btnsalir.Text = "ESC Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colCodEmpleado
            // 
            this.colCodEmpleado.FieldName = "CodEmpleado";
            this.colCodEmpleado.Name = "colCodEmpleado";
            // 
            // colNombreEmpleado
            // 
            this.colNombreEmpleado.FieldName = "NombreEmpleado";
            this.colNombreEmpleado.Name = "colNombreEmpleado";
            this.colNombreEmpleado.Visible = true;
            this.colNombreEmpleado.VisibleIndex = 0;
            this.colNombreEmpleado.Width = 639;
            // 
            // colFechaInicio
            // 
            this.colFechaInicio.FieldName = "FechaInicio";
            this.colFechaInicio.Name = "colFechaInicio";
            this.colFechaInicio.Visible = true;
            this.colFechaInicio.VisibleIndex = 2;
            this.colFechaInicio.Width = 199;
            // 
            // colFechaFin
            // 
            this.colFechaFin.FieldName = "FechaFin";
            this.colFechaFin.Name = "colFechaFin";
            this.colFechaFin.Visible = true;
            this.colFechaFin.VisibleIndex = 3;
            this.colFechaFin.Width = 199;
            // 
            // colDias
            // 
            this.colDias.FieldName = "Dias";
            this.colDias.Name = "colDias";
            this.colDias.Visible = true;
            this.colDias.VisibleIndex = 4;
            this.colDias.Width = 204;
            // 
            // colIdTipoVacaciones
            // 
            this.colIdTipoVacaciones.FieldName = "IdTipoVacaciones";
            this.colIdTipoVacaciones.Name = "colIdTipoVacaciones";
            // 
            // colTipoDescripcion
            // 
            this.colTipoDescripcion.FieldName = "TipoDescripcion";
            this.colTipoDescripcion.Name = "colTipoDescripcion";
            this.colTipoDescripcion.Visible = true;
            this.colTipoDescripcion.VisibleIndex = 1;
            this.colTipoDescripcion.Width = 485;
            // 
            // frmListadoVacaciones
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "frmListadoVacaciones";
            this.Text = "Faltas de Asistencia";
            this.Titulo = "Listado de Faltas de Asistencia al Trabajo";
            this.Load += new System.EventHandler(this.frmListadoVacaciones_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnAnadir;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripButton btnsalir;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpVacacicionesCollection erpVacacicionesCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodEmpleado;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreEmpleado;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaInicio;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaFin;
        private DevExpress.XtraGrid.Columns.GridColumn colDias;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTipoVacaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDescripcion;
    }
}
