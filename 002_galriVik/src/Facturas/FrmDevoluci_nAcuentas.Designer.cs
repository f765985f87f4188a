namespace galriVik.Facturas
{
    partial class FrmDevoluciónAcuentas
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pcabecera;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox lblcli;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bttCancel;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraGrid.GridControl dgLineas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSeleccionado;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpMovimientoCajaCollection erpMovimientoCajaCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colfecha;
        private DevExpress.XtraGrid.Columns.GridColumn colcobrado;
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDevoluciónAcuentas));
            this.pcabecera = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.lblcli = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bttCancel = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dgLineas = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpMovimientoCajaCollection1 = new BusinessObjects.ErpMovimientoCajaCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeleccionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcobrado = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gradientPanel1.Size = new System.Drawing.Size(697, 520);
            this.gradientPanel1.Controls.SetChildIndex(this.pcabecera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bindingNavigator1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgLineas, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(697, 33);
            this.lblTitulo.Text = "Cobros A Cuentas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(697, 520);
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
            this.pcabecera.Size = new System.Drawing.Size(697, 74);
            this.pcabecera.TabIndex = 30;
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(73, 29);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(58, 21);
            this.textBox1.TabIndex = 73;
            this.textBox1.Tag = "I";
            // 
            // button1
            // 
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
            this.lblcli.Enabled = false;
            this.lblcli.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcli.Location = new System.Drawing.Point(137, 29);
            this.lblcli.Name = "lblcli";
            this.lblcli.Size = new System.Drawing.Size(470, 21);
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
            this.toolStripSeparator1,
            this.bttCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 481);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(697, 39);
            this.toolStrip1.TabIndex = 44;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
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
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator2});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 107);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(697, 53);
            this.bindingNavigator1.TabIndex = 62;
            this.bindingNavigator1.Text = "Eliminar Factura";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.Image = global::galriVik.Resource22._1272916723_highlight_icon22;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(200, 50);
            this.toolStripButton1.Text = "Devolver Cobros Seleccionados";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 53);
            // 
            // dgLineas
            // 
            this.dgLineas.DataSource = this.bindingSource1;
            this.dgLineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLineas.Location = new System.Drawing.Point(0, 160);
            this.dgLineas.MainView = this.gridView1;
            this.dgLineas.Name = "dgLineas";
            this.dgLineas.Size = new System.Drawing.Size(697, 321);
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
            // FrmDevoluciónAcuentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 520);
            this.Name = "FrmDevoluciónAcuentas";
            this.Text = "Cobros A Cuentas";
            this.Titulo = "Cobros A Cuentas";
            this.Load += new System.EventHandler(this.FrmDevoluciónAcuentas_Load);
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
    }
}
