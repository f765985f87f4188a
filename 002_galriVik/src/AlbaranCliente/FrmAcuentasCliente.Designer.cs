namespace galriVik.AlbaranCliente
{
    partial class FrmAcuentasCliente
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAcuentasCliente));
            this.pcabecera = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.lblcli = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bttCancel = new System.Windows.Forms.ToolStripButton();
            this.btnseleccionaacuenta = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnmarcartodos = new System.Windows.Forms.ToolStripButton();
            this.btncantidad = new System.Windows.Forms.ToolStripButton();
            this.separaedita = new System.Windows.Forms.ToolStripSeparator();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.dgLineas = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpMovimientoCajaCollection1 = new BusinessObjects.ErpMovimientoCajaCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeleccionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcobrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.pcabecera.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.dgLineas);
            this.gradientPanel1.Controls.Add(this.bindingNavigator1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.pcabecera);
            this.gradientPanel1.Size = new System.Drawing.Size(722, 520);
            this.gradientPanel1.Controls.SetChildIndex(this.pcabecera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bindingNavigator1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgLineas, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(722, 33);
            this.lblTitulo.Text = "Cobros A Cuentas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(722, 520);
            // 
            // pcabecera
            // 
            this.pcabecera.BackColor = System.Drawing.Color.PeachPuff;
            this.pcabecera.Controls.Add(this.textBox1);
            this.pcabecera.Controls.Add(this.button1);
            this.pcabecera.Controls.Add(this.lblcli);
            this.pcabecera.Controls.Add(this.label1);
            this.pcabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcabecera.Location = new System.Drawing.Point(0, 33);
            this.pcabecera.Name = "pcabecera";
            this.pcabecera.Size = new System.Drawing.Size(722, 74);
            this.pcabecera.TabIndex = 30;
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Enabled = false;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(73, 29);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(97, 21);
            this.textBox1.TabIndex = 73;
            this.textBox1.Tag = "I";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(851, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(116, 23);
            this.button1.TabIndex = 26;
            this.button1.Text = "   Confirmar";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // lblcli
            // 
            this.lblcli.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblcli.Enabled = false;
            this.lblcli.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcli.Location = new System.Drawing.Point(176, 29);
            this.lblcli.Name = "lblcli";
            this.lblcli.Size = new System.Drawing.Size(493, 21);
            this.lblcli.TabIndex = 23;
            this.lblcli.Tag = "I";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(15, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cliente :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bttCancel,
            this.btnseleccionaacuenta});
            this.toolStrip1.Location = new System.Drawing.Point(0, 467);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(722, 53);
            this.toolStrip1.TabIndex = 44;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bttCancel
            // 
            this.bttCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bttCancel.AutoSize = false;
            this.bttCancel.Image = global::galriVik.Resource32.system_log_out;
            this.bttCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bttCancel.Name = "bttCancel";
            this.bttCancel.Size = new System.Drawing.Size(100, 36);
            this.bttCancel.Text = "Salir";
            this.bttCancel.Click += new System.EventHandler(this.bttCancel_Click);
            // 
            // btnseleccionaacuenta
            // 
            this.btnseleccionaacuenta.AutoSize = false;
            this.btnseleccionaacuenta.Image = global::galriVik.Resource22.edit_select_all;
            this.btnseleccionaacuenta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnseleccionaacuenta.Name = "btnseleccionaacuenta";
            this.btnseleccionaacuenta.RightToLeftAutoMirrorImage = true;
            this.btnseleccionaacuenta.Size = new System.Drawing.Size(200, 50);
            this.btnseleccionaacuenta.Text = "Asignar Cobros Seleccionados";
            this.btnseleccionaacuenta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnseleccionaacuenta.ToolTipText = "Asignar Cobros Seleccionados";
            this.btnseleccionaacuenta.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnmarcartodos,
            this.btncantidad,
            this.separaedita,
            this.btnelimina,
            this.toolStripSeparator1,
            this.toolStripButton1});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 107);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(722, 53);
            this.bindingNavigator1.TabIndex = 62;
            this.bindingNavigator1.Text = "Eliminar Factura";
            // 
            // btnmarcartodos
            // 
            this.btnmarcartodos.AutoSize = false;
            this.btnmarcartodos.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.btnmarcartodos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnmarcartodos.Image = global::galriVik.Resource32.view_fullscreen_marcar_todos_;
            this.btnmarcartodos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnmarcartodos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmarcartodos.Name = "btnmarcartodos";
            this.btnmarcartodos.Size = new System.Drawing.Size(125, 50);
            this.btnmarcartodos.Tag = 256;
            this.btnmarcartodos.Text = "Marcar Todos";
            this.btnmarcartodos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnmarcartodos.ToolTipText = "CTRL + E";
            this.btnmarcartodos.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // btncantidad
            // 
            this.btncantidad.AutoSize = false;
            this.btncantidad.Image = global::galriVik.Resource22._1272916723_highlight_icon22;
            this.btncantidad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncantidad.Name = "btncantidad";
            this.btncantidad.RightToLeftAutoMirrorImage = true;
            this.btncantidad.Size = new System.Drawing.Size(200, 50);
            this.btncantidad.Text = "Cambiar Cantidad";
            this.btncantidad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btncantidad.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // separaedita
            // 
            this.separaedita.Name = "separaedita";
            this.separaedita.Size = new System.Drawing.Size(6, 53);
            // 
            // btnelimina
            // 
            this.btnelimina.AutoSize = false;
            this.btnelimina.Image = global::galriVik.Resource22.edit_delete;
            this.btnelimina.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.RightToLeftAutoMirrorImage = true;
            this.btnelimina.Size = new System.Drawing.Size(200, 50);
            this.btnelimina.Text = "Eliminar Cobro";
            this.btnelimina.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnelimina.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // dgLineas
            // 
            this.dgLineas.DataSource = this.bindingSource1;
            this.dgLineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLineas.Location = new System.Drawing.Point(0, 160);
            this.dgLineas.MainView = this.gridView1;
            this.dgLineas.Name = "dgLineas";
            this.dgLineas.Size = new System.Drawing.Size(722, 307);
            this.dgLineas.TabIndex = 63;
            this.dgLineas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.dgLineas.Click += new System.EventHandler(this.dgLineas_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpMovimientoCajaCollection1;
            // 
            // erpMovimientoCajaCollection1
            // 
            this.erpMovimientoCajaCollection1.AllowDelete = true;
            this.erpMovimientoCajaCollection1.AllowEdit = true;
            this.erpMovimientoCajaCollection1.AllowNew = true;
            this.erpMovimientoCajaCollection1.EnableHierarchicalBinding = true;
            this.erpMovimientoCajaCollection1.Filter = "";
            this.erpMovimientoCajaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpMovimientoCajaCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSeleccionado,
            this.colId,
            this.colDescripcion,
            this.colfecha,
            this.colcobrado});
            this.gridView1.GridControl = this.dgLineas;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 35;
            // 
            // colSeleccionado
            // 
            this.colSeleccionado.Caption = "Seleccionado";
            this.colSeleccionado.FieldName = "MovCajaArqueo";
            this.colSeleccionado.Name = "colSeleccionado";
            this.colSeleccionado.OptionsColumn.AllowEdit = false;
            this.colSeleccionado.OptionsColumn.AllowFocus = false;
            this.colSeleccionado.Visible = true;
            this.colSeleccionado.VisibleIndex = 0;
            this.colSeleccionado.Width = 103;
            // 
            // colId
            // 
            this.colId.FieldName = "MovCajaId";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.AllowFocus = false;
            this.colId.Width = 63;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Observación";
            this.colDescripcion.FieldName = "MovCajaObservacion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.OptionsColumn.AllowEdit = false;
            this.colDescripcion.OptionsColumn.AllowFocus = false;
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 2;
            this.colDescripcion.Width = 360;
            // 
            // colfecha
            // 
            this.colfecha.Caption = "Fecha";
            this.colfecha.DisplayFormat.FormatString = "d";
            this.colfecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfecha.FieldName = "MovCajaFecha";
            this.colfecha.Name = "colfecha";
            this.colfecha.OptionsColumn.AllowEdit = false;
            this.colfecha.OptionsColumn.AllowFocus = false;
            this.colfecha.Visible = true;
            this.colfecha.VisibleIndex = 1;
            this.colfecha.Width = 92;
            // 
            // colcobrado
            // 
            this.colcobrado.Caption = "Cobrado";
            this.colcobrado.DisplayFormat.FormatString = "n2";
            this.colcobrado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcobrado.FieldName = "MovCajaCantidad";
            this.colcobrado.Name = "colcobrado";
            this.colcobrado.OptionsColumn.AllowEdit = false;
            this.colcobrado.OptionsColumn.AllowFocus = false;
            this.colcobrado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MovCajaCantidad", "{0:n2}")});
            this.colcobrado.Visible = true;
            this.colcobrado.VisibleIndex = 3;
            this.colcobrado.Width = 124;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 53);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(200, 50);
            this.toolStripButton1.Text = "Dividir Apunte";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_2);
            // 
            // FrmAcuentasCliente
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 520);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmAcuentasCliente.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmAcuentasCliente";
            this.Text = "Cobros A Cuentas";
            this.Titulo = "Cobros A Cuentas";
            this.Load += new System.EventHandler(this.FrmAcuentasCliente_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmAcuentasCliente_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.pcabecera.ResumeLayout(false);
            this.pcabecera.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pcabecera;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox lblcli;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bttCancel;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private DevExpress.XtraGrid.GridControl dgLineas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSeleccionado;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpMovimientoCajaCollection erpMovimientoCajaCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colfecha;
        private DevExpress.XtraGrid.Columns.GridColumn colcobrado;
        private System.Windows.Forms.ToolStripButton btncantidad;
        private System.Windows.Forms.ToolStripSeparator separaedita;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripButton btnmarcartodos;
        private System.Windows.Forms.ToolStripButton btnseleccionaacuenta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
    }
}
