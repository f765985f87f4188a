namespace galriVik.Inmovilizado
{
    partial class frmmultiplesinmovilizados
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodDepart;
        private DevExpress.XtraGrid.Columns.GridColumn colNomDepart;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private System.Windows.Forms.Label lblpdte;
        private System.Windows.Forms.Label lbltotal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtdescripcion;
        private DevExpress.XtraEditors.TextEdit EdtImporte;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit edtporcentaje;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.ButtonEdit edtinmovilizado;
        private BusinessObjects.ErpFacProInmovilizadoCollection erpFacProInmovilizadoCollection1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label label4;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmultiplesinmovilizados));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodDepart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomDepart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbltotal = new System.Windows.Forms.Label();
            this.lblpdte = new System.Windows.Forms.Label();
            this.edtdescripcion = new System.Windows.Forms.TextBox();
            this.EdtImporte = new DevExpress.XtraEditors.TextEdit();
            this.edtporcentaje = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.edtinmovilizado = new DevExpress.XtraEditors.ButtonEdit();
            this.erpFacProInmovilizadoCollection1 = new BusinessObjects.ErpFacProInmovilizadoCollection();
            this.label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EdtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtporcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtinmovilizado.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.edtinmovilizado);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.edtporcentaje);
            this.gradientPanel1.Controls.Add(this.EdtImporte);
            this.gradientPanel1.Controls.Add(this.edtdescripcion);
            this.gradientPanel1.Controls.Add(this.lblpdte);
            this.gradientPanel1.Controls.Add(this.lbltotal);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(660, 378);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lbltotal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblpdte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdescripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.EdtImporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtporcentaje, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtinmovilizado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(660, 33);
            this.lblTitulo.Text = "Asignación de Inmovilizados Múltiples";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(660, 378);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(660, 175);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodDepart,
            this.colNomDepart,
            this.colImporte});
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
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colCodDepart
            // 
            this.colCodDepart.Caption = "Código";
            this.colCodDepart.FieldName = "Codigo";
            this.colCodDepart.Name = "colCodDepart";
            this.colCodDepart.Visible = true;
            this.colCodDepart.VisibleIndex = 0;
            this.colCodDepart.Width = 125;
            // 
            // colNomDepart
            // 
            this.colNomDepart.Caption = "Descripción";
            this.colNomDepart.FieldName = "Descripcion";
            this.colNomDepart.Name = "colNomDepart";
            this.colNomDepart.Visible = true;
            this.colNomDepart.VisibleIndex = 1;
            this.colNomDepart.Width = 557;
            // 
            // colImporte
            // 
            this.colImporte.Caption = "Importe";
            this.colImporte.DisplayFormat.FormatString = "c2";
            this.colImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 2;
            this.colImporte.Width = 242;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnelimina,
            this.toolStripSeparator1,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 339);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(660, 39);
            this.toolStrip1.TabIndex = 32;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnelimina
            // 
            this.btnelimina.Image = Resource32.image_missing;
            this.btnelimina.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(86, 36);
            this.btnelimina.Text = "Eliminar";
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = galriVik.Properties.Resources.system_log_out;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(65, 36);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(22, 225);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "Importe Total (B.I.)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(150, 225);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Importe Pdte  Asignar";
            // 
            // lbltotal
            // 
            this.lbltotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotal.ForeColor = System.Drawing.Color.DarkRed;
            this.lbltotal.Location = new System.Drawing.Point(22, 252);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.Size = new System.Drawing.Size(101, 13);
            this.lbltotal.TabIndex = 35;
            this.lbltotal.Text = "Importe Total (B.I.)";
            this.lbltotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblpdte
            // 
            this.lblpdte.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpdte.ForeColor = System.Drawing.Color.DarkRed;
            this.lblpdte.Location = new System.Drawing.Point(150, 252);
            this.lblpdte.Name = "lblpdte";
            this.lblpdte.Size = new System.Drawing.Size(112, 13);
            this.lblpdte.TabIndex = 37;
            this.lblpdte.Text = "Importe Total (B.I.)";
            this.lblpdte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtdescripcion
            // 
            this.edtdescripcion.Enabled = false;
            this.edtdescripcion.Location = new System.Drawing.Point(178, 289);
            this.edtdescripcion.Name = "edtdescripcion";
            this.edtdescripcion.Size = new System.Drawing.Size(268, 21);
            this.edtdescripcion.TabIndex = 2;
            this.edtdescripcion.TabStop = false;
            this.edtdescripcion.Tag = "I";
            // 
            // EdtImporte
            // 
            this.EdtImporte.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdtImporte.Location = new System.Drawing.Point(454, 289);
            this.EdtImporte.Name = "EdtImporte";
            this.EdtImporte.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.EdtImporte.Properties.Appearance.Options.UseForeColor = true;
            this.EdtImporte.Properties.Appearance.Options.UseTextOptions = true;
            this.EdtImporte.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.EdtImporte.Properties.DisplayFormat.FormatString = "C2";
            this.EdtImporte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.EdtImporte.Properties.EditFormat.FormatString = "C2";
            this.EdtImporte.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.EdtImporte.Properties.Mask.EditMask = "c2";
            this.EdtImporte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.EdtImporte.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.EdtImporte.Size = new System.Drawing.Size(74, 20);
            this.EdtImporte.TabIndex = 3;
            this.EdtImporte.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.BI1_EditValueChanging);
            // 
            // edtporcentaje
            // 
            this.edtporcentaje.EditValue = "0,00";
            this.edtporcentaje.Location = new System.Drawing.Point(534, 289);
            this.edtporcentaje.Name = "edtporcentaje";
            this.edtporcentaje.Properties.Appearance.Options.UseTextOptions = true;
            this.edtporcentaje.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtporcentaje.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtporcentaje.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtporcentaje.Properties.Mask.EditMask = "n2";
            this.edtporcentaje.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtporcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtporcentaje.Properties.MaxLength = 6;
            this.edtporcentaje.Size = new System.Drawing.Size(63, 20);
            this.edtporcentaje.TabIndex = 4;
            this.edtporcentaje.EditValueChanged += new System.EventHandler(this.edtporcentaje_EditValueChanged);
            this.edtporcentaje.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtporcentaje_EditValueChanging);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(464, 273);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 13);
            this.label3.TabIndex = 180;
            this.label3.Text = "Importe           Porcentaje";
            // 
            // button1
            // 
            this.button1.Image = Resource22.list_add;
            this.button1.Location = new System.Drawing.Point(603, 284);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(33, 29);
            this.button1.TabIndex = 5;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // edtinmovilizado
            // 
            this.edtinmovilizado.Location = new System.Drawing.Point(105, 289);
            this.edtinmovilizado.Name = "edtinmovilizado";
            this.edtinmovilizado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtinmovilizado.Size = new System.Drawing.Size(67, 20);
            this.edtinmovilizado.TabIndex = 1;
            this.edtinmovilizado.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtinmovilizado_ButtonClick);
            this.edtinmovilizado.Validating += new System.ComponentModel.CancelEventHandler(this.edtinmovilizado_Validating);
            // 
            // erpFacProInmovilizadoCollection1
            // 
            this.erpFacProInmovilizadoCollection1.AllowDelete = true;
            this.erpFacProInmovilizadoCollection1.AllowEdit = true;
            this.erpFacProInmovilizadoCollection1.AllowNew = true;
            this.erpFacProInmovilizadoCollection1.EnableHierarchicalBinding = true;
            this.erpFacProInmovilizadoCollection1.Filter = "";
            this.erpFacProInmovilizadoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpFacProInmovilizadoCollection1.Sort = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 292);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 181;
            this.label4.Text = "Inmovilizado:";
            // 
            // frmmultiplesinmovilizados
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 378);
            this.Name = "frmmultiplesinmovilizados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asignación de Inmovilizados Múltiples";
            this.Titulo = "Asignación de Inmovilizados Múltiples";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmmultiplesinmovilizados_FormClosing);
            this.Load += new System.EventHandler(this.frmmultiplesinmovilizados_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmmultiplesinmovilizados_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EdtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtporcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtinmovilizado.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
