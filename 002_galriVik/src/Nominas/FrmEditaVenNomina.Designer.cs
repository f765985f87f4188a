namespace galriVik.Nominas
{
    partial class FrmEditaVenNomina : ControlFormulario.FormBase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditaVenNomina));
            System.Windows.Forms.Label producto_codproveedorLabel;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label recibo_formapago_fkLabel;
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.btninserta = new System.Windows.Forms.ToolStripButton();
            this.nomempleado = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVencimientosNominaCollection1 = new BusinessObjects.ErpVencimientosNominaCollection();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tObs = new System.Windows.Forms.TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtfecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.recibo_formapago_fkComboBox = new System.Windows.Forms.ComboBox();
            this.BI1 = new DevExpress.XtraEditors.TextEdit();
            producto_codproveedorLabel = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            recibo_formapago_fkLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.BI1);
            this.gradientPanel1.Controls.Add(recibo_formapago_fkLabel);
            this.gradientPanel1.Controls.Add(this.recibo_formapago_fkComboBox);
            this.gradientPanel1.Controls.Add(this.labelControl9);
            this.gradientPanel1.Controls.Add(this.textEdit1);
            this.gradientPanel1.Controls.Add(this.labelControl6);
            this.gradientPanel1.Controls.Add(this.edtfecha);
            this.gradientPanel1.Controls.Add(this.labelControl7);
            this.gradientPanel1.Controls.Add(this.dateEdit1);
            this.gradientPanel1.Controls.Add(this.labelControl10);
            this.gradientPanel1.Controls.Add(label13);
            this.gradientPanel1.Controls.Add(this.tObs);
            this.gradientPanel1.Controls.Add(this.textBox1);
            this.gradientPanel1.Controls.Add(this.labelControl4);
            this.gradientPanel1.Controls.Add(this.nomempleado);
            this.gradientPanel1.Controls.Add(producto_codproveedorLabel);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Size = new System.Drawing.Size(564, 373);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(producto_codproveedorLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.nomempleado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tObs, 0);
            this.gradientPanel1.Controls.SetChildIndex(label13, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dateEdit1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textEdit1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.recibo_formapago_fkComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(recibo_formapago_fkLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.BI1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(564, 33);
            this.lblTitulo.Text = "Vencimiento Nómina";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(564, 373);
            // 
            // producto_codproveedorLabel
            // 
            producto_codproveedorLabel.AutoSize = true;
            producto_codproveedorLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            producto_codproveedorLabel.Location = new System.Drawing.Point(232, 64);
            producto_codproveedorLabel.Name = "producto_codproveedorLabel";
            producto_codproveedorLabel.Size = new System.Drawing.Size(65, 13);
            producto_codproveedorLabel.TabIndex = 40;
            producto_codproveedorLabel.Text = "Empleado:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(14, 189);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(93, 13);
            label13.TabIndex = 122;
            label13.Text = "Observaciones:";
            // 
            // recibo_formapago_fkLabel
            // 
            recibo_formapago_fkLabel.AutoSize = true;
            recibo_formapago_fkLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            recibo_formapago_fkLabel.Location = new System.Drawing.Point(3, 158);
            recibo_formapago_fkLabel.Name = "recibo_formapago_fkLabel";
            recibo_formapago_fkLabel.Size = new System.Drawing.Size(135, 13);
            recibo_formapago_fkLabel.TabIndex = 185;
            recibo_formapago_fkLabel.Text = "Tipo Movimiento Pago:";
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnelimina,
            this.btninserta});
            this.botonera.Location = new System.Drawing.Point(0, 348);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(564, 25);
            this.botonera.TabIndex = 34;
            this.botonera.Text = " ";
            // 
            // btnelimina
            // 
            this.btnelimina.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(69, 22);
            this.btnelimina.Text = "Guardar";
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // btninserta
            // 
            this.btninserta.Image = global::galriVik.Resource22.process_stop;
            this.btninserta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btninserta.Name = "btninserta";
            this.btninserta.Size = new System.Drawing.Size(73, 22);
            this.btninserta.Text = "Cancelar";
            this.btninserta.Click += new System.EventHandler(this.btninserta_Click);
            // 
            // nomempleado
            // 
            this.nomempleado.Location = new System.Drawing.Point(303, 61);
            this.nomempleado.Name = "nomempleado";
            this.nomempleado.Size = new System.Drawing.Size(213, 21);
            this.nomempleado.TabIndex = 2;
            this.nomempleado.Tag = "I";
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NominaFk", true));
            this.textBox1.Location = new System.Drawing.Point(149, 61);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(77, 21);
            this.textBox1.TabIndex = 1;
            this.textBox1.Tag = "I";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVencimientosNominaCollection1;
            // 
            // erpVencimientosNominaCollection1
            // 
            this.erpVencimientosNominaCollection1.AllowDelete = true;
            this.erpVencimientosNominaCollection1.AllowEdit = true;
            this.erpVencimientosNominaCollection1.AllowNew = true;
            this.erpVencimientosNominaCollection1.EnableHierarchicalBinding = true;
            this.erpVencimientosNominaCollection1.Filter = "";
            this.erpVencimientosNominaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVencimientosNominaCollection1.Sort = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(68, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 13);
            this.labelControl4.TabIndex = 42;
            this.labelControl4.Text = "Nº Nómina:";
            // 
            // tObs
            // 
            this.tObs.BackColor = System.Drawing.SystemColors.Info;
            this.tObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Observaciones", true));
            this.tObs.Location = new System.Drawing.Point(26, 218);
            this.tObs.MaxLength = 250;
            this.tObs.Multiline = true;
            this.tObs.Name = "tObs";
            this.tObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tObs.Size = new System.Drawing.Size(490, 113);
            this.tObs.TabIndex = 8;
            this.tObs.Tag = "M";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl9.Location = new System.Drawing.Point(58, 122);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(84, 13);
            this.labelControl9.TabIndex = 130;
            this.labelControl9.Text = "Numeración:";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NumeroVen", true));
            this.textEdit1.Location = new System.Drawing.Point(148, 119);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(114, 20);
            this.textEdit1.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Location = new System.Drawing.Point(12, 91);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(127, 13);
            this.labelControl6.TabIndex = 126;
            this.labelControl6.Text = "Fecha de Libramiento :";
            // 
            // edtfecha
            // 
            this.edtfecha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FechaLibramiento", true));
            this.edtfecha.EditValue = null;
            this.edtfecha.Location = new System.Drawing.Point(149, 88);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfecha.Size = new System.Drawing.Size(113, 20);
            this.edtfecha.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Location = new System.Drawing.Point(268, 91);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(129, 13);
            this.labelControl7.TabIndex = 127;
            this.labelControl7.Text = "Fecha de Vencimiento :";
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FechaVencimiento", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(403, 88);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(113, 20);
            this.dateEdit1.TabIndex = 4;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Location = new System.Drawing.Point(271, 126);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(126, 13);
            this.labelControl10.TabIndex = 128;
            this.labelControl10.Text = "Importe Vencimiento :";
            // 
            // recibo_formapago_fkComboBox
            // 
            this.recibo_formapago_fkComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "TipoMovimiento", true));
            this.recibo_formapago_fkComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.recibo_formapago_fkComboBox.FormattingEnabled = true;
            this.recibo_formapago_fkComboBox.Location = new System.Drawing.Point(149, 158);
            this.recibo_formapago_fkComboBox.Name = "recibo_formapago_fkComboBox";
            this.recibo_formapago_fkComboBox.Size = new System.Drawing.Size(367, 21);
            this.recibo_formapago_fkComboBox.TabIndex = 7;
            this.recibo_formapago_fkComboBox.TabStop = false;
            // 
            // BI1
            // 
            this.BI1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Importe", true));
            this.BI1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BI1.Location = new System.Drawing.Point(403, 123);
            this.BI1.Name = "BI1";
            this.BI1.Properties.Appearance.Options.UseTextOptions = true;
            this.BI1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BI1.Properties.DisplayFormat.FormatString = "C2";
            this.BI1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI1.Properties.EditFormat.FormatString = "C2";
            this.BI1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI1.Properties.Mask.EditMask = "c2";
            this.BI1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BI1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BI1.Size = new System.Drawing.Size(113, 20);
            this.BI1.TabIndex = 6;
            // 
            // FrmEditaVenNomina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 373);
            this.Name = "FrmEditaVenNomina";
            this.Text = "Vencimiento Nómina";
            this.Titulo = "Vencimiento Nómina";
            this.Load += new System.EventHandler(this.FrmEditaVenNomina_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmEditaVenNomina_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripButton btninserta;
        private System.Windows.Forms.TextBox nomempleado;
        private System.Windows.Forms.TextBox textBox1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private BusinessObjects.ErpVencimientosNominaCollection erpVencimientosNominaCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.TextBox tObs;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit edtfecha;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.ComboBox recibo_formapago_fkComboBox;
        private DevExpress.XtraEditors.TextEdit BI1;
    }
}
