namespace galriVik.Departamentos
{
    partial class frmmultiplesdepartamentos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmultiplesdepartamentos));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpMultiDepartRecibidasCollection1 = new BusinessObjects.ErpMultiDepartRecibidasCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdFacturaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodDepart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomDepart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.btninserta = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbltotal = new System.Windows.Forms.Label();
            this.lblpdte = new System.Windows.Forms.Label();
            this.edtprov = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnombredep = new System.Windows.Forms.TextBox();
            this.EdtImporte = new DevExpress.XtraEditors.TextEdit();
            this.edtporcentaje = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.edtiddep = new DevExpress.XtraEditors.ButtonEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtprov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtporcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtiddep.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtiddep);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.edtporcentaje);
            this.gradientPanel1.Controls.Add(this.EdtImporte);
            this.gradientPanel1.Controls.Add(this.edtnombredep);
            this.gradientPanel1.Controls.Add(this.edtprov);
            this.gradientPanel1.Controls.Add(this.lblpdte);
            this.gradientPanel1.Controls.Add(this.lbltotal);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(510, 349);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lbltotal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblpdte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtprov, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombredep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.EdtImporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtporcentaje, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtiddep, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(510, 33);
            this.lblTitulo.Text = "Asignación de Departamentos Múltiples";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(510, 349);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(510, 175);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpMultiDepartRecibidasCollection1;
            // 
            // erpMultiDepartRecibidasCollection1
            // 
            this.erpMultiDepartRecibidasCollection1.AllowDelete = true;
            this.erpMultiDepartRecibidasCollection1.AllowEdit = true;
            this.erpMultiDepartRecibidasCollection1.AllowNew = true;
            this.erpMultiDepartRecibidasCollection1.EnableHierarchicalBinding = true;
            this.erpMultiDepartRecibidasCollection1.Filter = "";
            this.erpMultiDepartRecibidasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpMultiDepartRecibidasCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdFacturaFk,
            this.colIdDepartamento,
            this.colCodDepart,
            this.colNomDepart,
            this.colImporte});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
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
            // colIdFacturaFk
            // 
            this.colIdFacturaFk.FieldName = "IdFacturaFk";
            this.colIdFacturaFk.Name = "colIdFacturaFk";
            // 
            // colIdDepartamento
            // 
            this.colIdDepartamento.FieldName = "IdDepartamento";
            this.colIdDepartamento.Name = "colIdDepartamento";
            // 
            // colCodDepart
            // 
            this.colCodDepart.Caption = "Código";
            this.colCodDepart.FieldName = "CodDepart";
            this.colCodDepart.Name = "colCodDepart";
            this.colCodDepart.Visible = true;
            this.colCodDepart.VisibleIndex = 0;
            this.colCodDepart.Width = 125;
            // 
            // colNomDepart
            // 
            this.colNomDepart.Caption = "Nombre";
            this.colNomDepart.FieldName = "NomDepart";
            this.colNomDepart.Name = "colNomDepart";
            this.colNomDepart.Visible = true;
            this.colNomDepart.VisibleIndex = 1;
            this.colNomDepart.Width = 557;
            // 
            // colImporte
            // 
            this.colImporte.Caption = "Importe";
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
            this.btninserta,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 324);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(510, 25);
            this.toolStrip1.TabIndex = 32;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnelimina
            // 
            this.btnelimina.Image = global::galriVik.Properties.Resources.delete_16x;
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(70, 22);
            this.btnelimina.Text = "Eliminar";
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // btninserta
            // 
            this.btninserta.Image = global::galriVik.Properties.Resources.contact_new;
            this.btninserta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btninserta.Name = "btninserta";
            this.btninserta.Size = new System.Drawing.Size(138, 22);
            this.btninserta.Text = "Valores Característica";
            this.btninserta.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Properties.Resources.system_log_out;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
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
            // edtprov
            // 
            this.edtprov.Location = new System.Drawing.Point(25, 286);
            this.edtprov.Name = "edtprov";
            this.edtprov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtprov.Size = new System.Drawing.Size(57, 20);
            this.edtprov.TabIndex = 38;
            this.edtprov.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtprov_ButtonClick);
            this.edtprov.Validated += new System.EventHandler(this.edtprov_Validated);
            // 
            // edtnombredep
            // 
            this.edtnombredep.Enabled = false;
            this.edtnombredep.Location = new System.Drawing.Point(98, 286);
            this.edtnombredep.Name = "edtnombredep";
            this.edtnombredep.Size = new System.Drawing.Size(181, 21);
            this.edtnombredep.TabIndex = 177;
            this.edtnombredep.TabStop = false;
            this.edtnombredep.Tag = "I";
            // 
            // EdtImporte
            // 
            this.EdtImporte.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdtImporte.Location = new System.Drawing.Point(295, 286);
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
            this.EdtImporte.TabIndex = 178;
            this.EdtImporte.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.BI1_EditValueChanging);
            // 
            // edtporcentaje
            // 
            this.edtporcentaje.EditValue = "0,00";
            this.edtporcentaje.Location = new System.Drawing.Point(375, 286);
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
            this.edtporcentaje.TabIndex = 179;
            this.edtporcentaje.EditValueChanged += new System.EventHandler(this.edtporcentaje_EditValueChanged);
            this.edtporcentaje.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtporcentaje_EditValueChanging);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(305, 270);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 13);
            this.label3.TabIndex = 180;
            this.label3.Text = "Importe           Porcentaje";
            // 
            // button1
            // 
            this.button1.Image = global::galriVik.Resource22.list_add;
            this.button1.Location = new System.Drawing.Point(444, 281);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(33, 29);
            this.button1.TabIndex = 181;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // edtiddep
            // 
            this.edtiddep.Location = new System.Drawing.Point(56, 278);
            this.edtiddep.Name = "edtiddep";
            this.edtiddep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtiddep.Size = new System.Drawing.Size(57, 20);
            this.edtiddep.TabIndex = 182;
            this.edtiddep.Visible = false;
            // 
            // frmmultiplesdepartamentos
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 349);
            this.Name = "frmmultiplesdepartamentos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asignación de Departamentos Múltiples";
            this.Titulo = "Asignación de Departamentos Múltiples";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmmultiplesdepartamentos_FormClosing);
            this.Load += new System.EventHandler(this.frmmultiplesdepartamentos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmmultiplesdepartamentos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtprov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtporcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtiddep.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripButton btninserta;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpMultiDepartRecibidasCollection erpMultiDepartRecibidasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFacturaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDepartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodDepart;
        private DevExpress.XtraGrid.Columns.GridColumn colNomDepart;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private System.Windows.Forms.Label lblpdte;
        private System.Windows.Forms.Label lbltotal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ButtonEdit edtprov;
        private System.Windows.Forms.TextBox edtnombredep;
        private DevExpress.XtraEditors.TextEdit EdtImporte;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit edtporcentaje;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.ButtonEdit edtiddep;
    }
}
