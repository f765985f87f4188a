namespace galriVik.Facturas
{
    partial class FrmSeleccionaMetodoPagoFacturaAcuenta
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionaMetodoPagoFacturaAcuenta));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.recibo_formapago_fkComboBox = new System.Windows.Forms.ComboBox();
            this.cmbclavesCobro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.editfecha = new System.Windows.Forms.DateTimePicker();
            this.movCaja_observacionTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelimporte = new System.Windows.Forms.Label();
            this.checkconta = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label recibo_formapago_fkLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label movCaja_observacionLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbclavesCobro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.checkconta);
            this.gradientPanel1.Controls.Add(this.labelimporte);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(movCaja_observacionLabel);
            this.gradientPanel1.Controls.Add(this.movCaja_observacionTextBox);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.editfecha);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.cmbclavesCobro);
            this.gradientPanel1.Controls.Add(recibo_formapago_fkLabel);
            this.gradientPanel1.Controls.Add(this.recibo_formapago_fkComboBox);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(482, 299);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.recibo_formapago_fkComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(recibo_formapago_fkLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbclavesCobro, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.movCaja_observacionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(movCaja_observacionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelimporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkconta, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(482, 33);
            this.lblTitulo.Text = "Cobros Cobros A Cuentas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(482, 299);
            // 
            // recibo_formapago_fkLabel
            // 
            recibo_formapago_fkLabel.AutoSize = true;
            recibo_formapago_fkLabel.Location = new System.Drawing.Point(22, 90);
            recibo_formapago_fkLabel.Name = "recibo_formapago_fkLabel";
            recibo_formapago_fkLabel.Size = new System.Drawing.Size(103, 13);
            recibo_formapago_fkLabel.TabIndex = 89;
            recibo_formapago_fkLabel.Text = "Tipo de Movimiento:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(34, 121);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(91, 13);
            label1.TabIndex = 92;
            label1.Text = "Clave de Cuenta:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(28, 64);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(97, 13);
            label2.TabIndex = 94;
            label2.Text = "Fecha Movimiento:";
            // 
            // movCaja_observacionLabel
            // 
            movCaja_observacionLabel.AutoSize = true;
            movCaja_observacionLabel.Location = new System.Drawing.Point(25, 147);
            movCaja_observacionLabel.Name = "movCaja_observacionLabel";
            movCaja_observacionLabel.Size = new System.Drawing.Size(100, 13);
            movCaja_observacionLabel.TabIndex = 95;
            movCaja_observacionLabel.Text = "Especifique motivo:";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 274);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(482, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 88;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // recibo_formapago_fkComboBox
            // 
            this.recibo_formapago_fkComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.recibo_formapago_fkComboBox.FormattingEnabled = true;
            this.recibo_formapago_fkComboBox.Location = new System.Drawing.Point(131, 87);
            this.recibo_formapago_fkComboBox.Name = "recibo_formapago_fkComboBox";
            this.recibo_formapago_fkComboBox.Size = new System.Drawing.Size(184, 21);
            this.recibo_formapago_fkComboBox.TabIndex = 2;
            this.recibo_formapago_fkComboBox.SelectedIndexChanged += new System.EventHandler(this.recibo_formapago_fkComboBox_SelectedIndexChanged);
            // 
            // cmbclavesCobro
            // 
            this.cmbclavesCobro.Location = new System.Drawing.Point(131, 118);
            this.cmbclavesCobro.Name = "cmbclavesCobro";
            this.cmbclavesCobro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbclavesCobro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbclavesCobro.Size = new System.Drawing.Size(271, 20);
            this.cmbclavesCobro.TabIndex = 3;
            // 
            // editfecha
            // 
            this.editfecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.editfecha.Location = new System.Drawing.Point(131, 60);
            this.editfecha.Name = "editfecha";
            this.editfecha.Size = new System.Drawing.Size(88, 21);
            this.editfecha.TabIndex = 1;
            // 
            // movCaja_observacionTextBox
            // 
            this.movCaja_observacionTextBox.AcceptsReturn = true;
            this.movCaja_observacionTextBox.Location = new System.Drawing.Point(130, 144);
            this.movCaja_observacionTextBox.Multiline = true;
            this.movCaja_observacionTextBox.Name = "movCaja_observacionTextBox";
            this.movCaja_observacionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.movCaja_observacionTextBox.Size = new System.Drawing.Size(327, 79);
            this.movCaja_observacionTextBox.TabIndex = 96;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(25, 237);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 13);
            this.label3.TabIndex = 97;
            this.label3.Text = "Importe a Devolver:";
            // 
            // labelimporte
            // 
            this.labelimporte.AutoSize = true;
            this.labelimporte.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelimporte.Location = new System.Drawing.Point(152, 237);
            this.labelimporte.Name = "labelimporte";
            this.labelimporte.Size = new System.Drawing.Size(42, 13);
            this.labelimporte.TabIndex = 129;
            this.labelimporte.Text = "11111";
            // 
            // checkconta
            // 
            this.checkconta.AutoSize = true;
            this.checkconta.Location = new System.Drawing.Point(334, 59);
            this.checkconta.Name = "checkconta";
            this.checkconta.Size = new System.Drawing.Size(90, 17);
            this.checkconta.TabIndex = 130;
            this.checkconta.Text = "Contabilizado";
            this.checkconta.UseVisualStyleBackColor = true;
            this.checkconta.Visible = false;
            // 
            // FrmSeleccionaMetodoPagoFacturaAcuenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 299);
            this.Name = "FrmSeleccionaMetodoPagoFacturaAcuenta";
            this.Text = "Cobros Cobros A Cuentas";
            this.Titulo = "Cobros Cobros A Cuentas";
            this.Load += new System.EventHandler(this.FrmSeleccionaMetodoPagoFacturaAcuenta_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSeleccionaMetodoPagoFacturaAcuenta_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbclavesCobro.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ComboBox recibo_formapago_fkComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit cmbclavesCobro;
        private System.Windows.Forms.DateTimePicker editfecha;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox movCaja_observacionTextBox;
        private System.Windows.Forms.Label labelimporte;
        private System.Windows.Forms.CheckBox checkconta;
    }
}
