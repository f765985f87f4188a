namespace galriVik.ContabilidadNueva.Facturas
{
    partial class frmDatosFactura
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosFactura));
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.recibidasRadioButton = new System.Windows.Forms.RadioButton();
            this.numeroFacturaButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.informacionPanel = new System.Windows.Forms.Panel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.registroIVATabPage = new System.Windows.Forms.TabPage();
            this.bindingNavigator2 = new System.Windows.Forms.BindingNavigator(this.components);
            this.cancelarButton = new System.Windows.Forms.ToolStripButton();
            this.aceptarButton = new System.Windows.Forms.ToolStripButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cuentaIVAGroupBox = new System.Windows.Forms.GroupBox();
            this.provinciaCuentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.calleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ciudadCuentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.codPostalCuentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.paisCuentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.documentoCuentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.numeroCuentaButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.nombreCuentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.datosFacturaGroupBox = new System.Windows.Forms.GroupBox();
            this.regimenEspecialCriterioCajaCheckBox = new System.Windows.Forms.CheckBox();
            this.listadoTercerosCheckBox = new System.Windows.Forms.CheckBox();
            this.listadoIVADeducibleCheckBoc = new System.Windows.Forms.CheckBox();
            this.tipoOperacionComboBox = new System.Windows.Forms.ComboBox();
            this.liquidoTotalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.buttonEdit3 = new DevExpress.XtraEditors.ButtonEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.buttonEdit2 = new DevExpress.XtraEditors.ButtonEdit();
            this.importeRetencionesTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.porcentajeRetencionesTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.baseRetencionesTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nombreTablaIvaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.numeroTablaIvaButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.baseExentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.efectivoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.totalFacturaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.fechaDateTime = new System.Windows.Forms.MaskedTextBox();
            this.numeroFacturaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colNombreCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ERP_PLANCONTABLE_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.primeroButton = new System.Windows.Forms.ToolStripButton();
            this.anteriorButton = new System.Windows.Forms.ToolStripButton();
            this.siguienteButton = new System.Windows.Forms.ToolStripButton();
            this.ultimoButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.eliminarButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.salirButton = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label16 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label18 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label19 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label20 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label21 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label25 = new System.Windows.Forms.Label();
            System.Windows.Forms.RadioButton emitidasRadioButton = new System.Windows.Forms.RadioButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeroFacturaButtonEdit.Properties)).BeginInit();
            this.informacionPanel.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.registroIVATabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).BeginInit();
            this.bindingNavigator2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.cuentaIVAGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.provinciaCuentaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciudadCuentaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codPostalCuentaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paisCuentaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentoCuentaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroCuentaButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nombreCuentaTextEdit.Properties)).BeginInit();
            this.datosFacturaGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.liquidoTotalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importeRetencionesTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.porcentajeRetencionesTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseRetencionesTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nombreTablaIvaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroTablaIvaButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseExentaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efectivoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalFacturaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroFacturaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PLANCONTABLE_NAV)).BeginInit();
            this.ERP_PLANCONTABLE_NAV.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Size = new System.Drawing.Size(1177, 731);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1177, 33);
            // 
            // pannel3
            // 
            this.pannel3.Controls.Add(this.ERP_PLANCONTABLE_NAV);
            this.pannel3.Size = new System.Drawing.Size(1177, 731);
            this.pannel3.Controls.SetChildIndex(this.gradientPanel1, 0);
            this.pannel3.Controls.SetChildIndex(this.ERP_PLANCONTABLE_NAV, 0);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(199, 22);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(64, 13);
            label1.TabIndex = 89;
            label1.Text = "Nº Registro:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(299, 35);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(47, 13);
            label2.TabIndex = 90;
            label2.Text = "Nombre:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(16, 35);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(44, 13);
            label3.TabIndex = 92;
            label3.Text = "Cuenta:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(658, 35);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(65, 13);
            label4.TabIndex = 94;
            label4.Text = "Documento:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(959, 35);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(30, 13);
            label5.TabIndex = 96;
            label5.Text = "Pais:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(591, 61);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(61, 13);
            label6.TabIndex = 98;
            label6.Text = "Cod.Postal:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(773, 61);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(33, 13);
            label7.TabIndex = 102;
            label7.Text = "Calle:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(295, 61);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(43, 13);
            label8.TabIndex = 100;
            label8.Text = "Ciudad:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = System.Drawing.SystemColors.ControlText;
            label9.Location = new System.Drawing.Point(6, 38);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(61, 13);
            label9.TabIndex = 62;
            label9.Text = "Nº Factura:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = System.Drawing.SystemColors.ControlText;
            label10.Location = new System.Drawing.Point(173, 38);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(40, 13);
            label10.TabIndex = 64;
            label10.Text = "Fecha:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = System.Drawing.SystemColors.ControlText;
            label11.Location = new System.Drawing.Point(317, 38);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(73, 13);
            label11.TabIndex = 67;
            label11.Text = "Total Factura:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = System.Drawing.SystemColors.ControlText;
            label12.Location = new System.Drawing.Point(510, 37);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(49, 13);
            label12.TabIndex = 69;
            label12.Text = "Efectivo:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.ForeColor = System.Drawing.SystemColors.ControlText;
            label13.Location = new System.Drawing.Point(666, 37);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(70, 13);
            label13.TabIndex = 71;
            label13.Text = "Base Exenta:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.SystemColors.ControlText;
            label14.Location = new System.Drawing.Point(6, 61);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(54, 13);
            label14.TabIndex = 104;
            label14.Text = "Provincia:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = System.Drawing.SystemColors.ControlText;
            label15.Location = new System.Drawing.Point(843, 37);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(57, 13);
            label15.TabIndex = 95;
            label15.Text = "Tabla IVA:";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.ForeColor = System.Drawing.SystemColors.ControlText;
            label16.Location = new System.Drawing.Point(6, 352);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(97, 13);
            label16.TabIndex = 97;
            label16.Text = "Base Retenciones:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label17.ForeColor = System.Drawing.SystemColors.ControlText;
            label17.Location = new System.Drawing.Point(219, 352);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(81, 13);
            label17.TabIndex = 99;
            label17.Text = "% Retenciones:";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label18.ForeColor = System.Drawing.SystemColors.ControlText;
            label18.Location = new System.Drawing.Point(396, 352);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(108, 13);
            label18.TabIndex = 101;
            label18.Text = "Importe Retenciones:";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColor = System.Drawing.SystemColors.ControlText;
            label19.Location = new System.Drawing.Point(6, 378);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(37, 13);
            label19.TabIndex = 104;
            label19.Text = "Diario:";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = System.Drawing.SystemColors.ControlText;
            label20.Location = new System.Drawing.Point(367, 378);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(41, 13);
            label20.TabIndex = 107;
            label20.Text = "Centro:";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label21.ForeColor = System.Drawing.SystemColors.ControlText;
            label21.Location = new System.Drawing.Point(621, 352);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(71, 13);
            label21.TabIndex = 109;
            label21.Text = "Total Liquido:";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label25.ForeColor = System.Drawing.SystemColors.ControlText;
            label25.Location = new System.Drawing.Point(812, 352);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(98, 13);
            label25.TabIndex = 112;
            label25.Text = "Tipo de Operación:";
            // 
            // emitidasRadioButton
            // 
            emitidasRadioButton.AutoSize = true;
            emitidasRadioButton.Checked = true;
            emitidasRadioButton.Location = new System.Drawing.Point(23, 18);
            emitidasRadioButton.Name = "emitidasRadioButton";
            emitidasRadioButton.Size = new System.Drawing.Size(64, 17);
            emitidasRadioButton.TabIndex = 90;
            emitidasRadioButton.TabStop = true;
            emitidasRadioButton.Text = "Emitidas";
            emitidasRadioButton.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.informacionPanel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1177, 698);
            this.panel3.TabIndex = 28;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.recibidasRadioButton);
            this.panel5.Controls.Add(emitidasRadioButton);
            this.panel5.Controls.Add(label1);
            this.panel5.Controls.Add(this.numeroFacturaButtonEdit);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1177, 49);
            this.panel5.TabIndex = 1;
            // 
            // recibidasRadioButton
            // 
            this.recibidasRadioButton.AutoSize = true;
            this.recibidasRadioButton.Location = new System.Drawing.Point(93, 18);
            this.recibidasRadioButton.Name = "recibidasRadioButton";
            this.recibidasRadioButton.Size = new System.Drawing.Size(70, 17);
            this.recibidasRadioButton.TabIndex = 91;
            this.recibidasRadioButton.Text = "Recibidas";
            this.recibidasRadioButton.UseVisualStyleBackColor = true;
            // 
            // numeroFacturaButtonEdit
            // 
            this.numeroFacturaButtonEdit.Location = new System.Drawing.Point(269, 19);
            this.numeroFacturaButtonEdit.Name = "numeroFacturaButtonEdit";
            this.numeroFacturaButtonEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.numeroFacturaButtonEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.numeroFacturaButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numeroFacturaButtonEdit.Size = new System.Drawing.Size(138, 20);
            this.numeroFacturaButtonEdit.TabIndex = 12;
            // 
            // informacionPanel
            // 
            this.informacionPanel.Controls.Add(this.tabControl);
            this.informacionPanel.Location = new System.Drawing.Point(0, 57);
            this.informacionPanel.Name = "informacionPanel";
            this.informacionPanel.Size = new System.Drawing.Size(1177, 599);
            this.informacionPanel.TabIndex = 0;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.registroIVATabPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1177, 599);
            this.tabControl.TabIndex = 59;
            // 
            // registroIVATabPage
            // 
            this.registroIVATabPage.Controls.Add(this.bindingNavigator2);
            this.registroIVATabPage.Controls.Add(this.panel6);
            this.registroIVATabPage.Location = new System.Drawing.Point(4, 22);
            this.registroIVATabPage.Name = "registroIVATabPage";
            this.registroIVATabPage.Padding = new System.Windows.Forms.Padding(3);
            this.registroIVATabPage.Size = new System.Drawing.Size(1169, 573);
            this.registroIVATabPage.TabIndex = 0;
            this.registroIVATabPage.Text = "Registro IVA";
            this.registroIVATabPage.UseVisualStyleBackColor = true;
            // 
            // bindingNavigator2
            // 
            this.bindingNavigator2.AddNewItem = null;
            this.bindingNavigator2.BackColor = System.Drawing.Color.White;
            this.bindingNavigator2.CountItem = null;
            this.bindingNavigator2.DeleteItem = null;
            this.bindingNavigator2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigator2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cancelarButton,
            this.aceptarButton});
            this.bindingNavigator2.Location = new System.Drawing.Point(3, 541);
            this.bindingNavigator2.MoveFirstItem = null;
            this.bindingNavigator2.MoveLastItem = null;
            this.bindingNavigator2.MoveNextItem = null;
            this.bindingNavigator2.MovePreviousItem = null;
            this.bindingNavigator2.Name = "bindingNavigator2";
            this.bindingNavigator2.Padding = new System.Windows.Forms.Padding(0);
            this.bindingNavigator2.PositionItem = null;
            this.bindingNavigator2.Size = new System.Drawing.Size(1163, 29);
            this.bindingNavigator2.TabIndex = 91;
            this.bindingNavigator2.Text = "bindingNavigator2";
            // 
            // cancelarButton
            // 
            this.cancelarButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cancelarButton.Image = Resource22.process_stop;
            this.cancelarButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cancelarButton.Margin = new System.Windows.Forms.Padding(0, 1, 50, 2);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.RightToLeftAutoMirrorImage = true;
            this.cancelarButton.Size = new System.Drawing.Size(79, 26);
            this.cancelarButton.Text = "Cancelar";
            // 
            // aceptarButton
            // 
            this.aceptarButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.aceptarButton.Image = Resource22.aceptar;
            this.aceptarButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.aceptarButton.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.aceptarButton.Name = "aceptarButton";
            this.aceptarButton.RightToLeftAutoMirrorImage = true;
            this.aceptarButton.Size = new System.Drawing.Size(74, 26);
            this.aceptarButton.Text = "Aceptar";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cuentaIVAGroupBox);
            this.panel6.Controls.Add(this.datosFacturaGroupBox);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1163, 567);
            this.panel6.TabIndex = 73;
            // 
            // cuentaIVAGroupBox
            // 
            this.cuentaIVAGroupBox.Controls.Add(label14);
            this.cuentaIVAGroupBox.Controls.Add(label7);
            this.cuentaIVAGroupBox.Controls.Add(this.provinciaCuentaTextEdit);
            this.cuentaIVAGroupBox.Controls.Add(label8);
            this.cuentaIVAGroupBox.Controls.Add(this.calleTextEdit);
            this.cuentaIVAGroupBox.Controls.Add(this.ciudadCuentaTextEdit);
            this.cuentaIVAGroupBox.Controls.Add(label6);
            this.cuentaIVAGroupBox.Controls.Add(this.codPostalCuentaTextEdit);
            this.cuentaIVAGroupBox.Controls.Add(label5);
            this.cuentaIVAGroupBox.Controls.Add(this.paisCuentaTextEdit);
            this.cuentaIVAGroupBox.Controls.Add(label4);
            this.cuentaIVAGroupBox.Controls.Add(this.documentoCuentaTextEdit);
            this.cuentaIVAGroupBox.Controls.Add(label3);
            this.cuentaIVAGroupBox.Controls.Add(this.numeroCuentaButtonEdit);
            this.cuentaIVAGroupBox.Controls.Add(label2);
            this.cuentaIVAGroupBox.Controls.Add(this.nombreCuentaTextEdit);
            this.cuentaIVAGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cuentaIVAGroupBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cuentaIVAGroupBox.Location = new System.Drawing.Point(0, 0);
            this.cuentaIVAGroupBox.Name = "cuentaIVAGroupBox";
            this.cuentaIVAGroupBox.Size = new System.Drawing.Size(1163, 101);
            this.cuentaIVAGroupBox.TabIndex = 55;
            this.cuentaIVAGroupBox.TabStop = false;
            this.cuentaIVAGroupBox.Text = "Cuenta de IVA";
            // 
            // provinciaCuentaTextEdit
            // 
            this.provinciaCuentaTextEdit.EditValue = "";
            this.provinciaCuentaTextEdit.Location = new System.Drawing.Point(66, 58);
            this.provinciaCuentaTextEdit.Name = "provinciaCuentaTextEdit";
            this.provinciaCuentaTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.provinciaCuentaTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.provinciaCuentaTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.provinciaCuentaTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.provinciaCuentaTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.provinciaCuentaTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.provinciaCuentaTextEdit.Properties.ReadOnly = true;
            this.provinciaCuentaTextEdit.Size = new System.Drawing.Size(223, 20);
            this.provinciaCuentaTextEdit.TabIndex = 103;
            this.provinciaCuentaTextEdit.Tag = "I";
            // 
            // calleTextEdit
            // 
            this.calleTextEdit.EditValue = "";
            this.calleTextEdit.Location = new System.Drawing.Point(812, 58);
            this.calleTextEdit.Name = "calleTextEdit";
            this.calleTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.calleTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.calleTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.calleTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.calleTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.calleTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.calleTextEdit.Properties.ReadOnly = true;
            this.calleTextEdit.Size = new System.Drawing.Size(345, 20);
            this.calleTextEdit.TabIndex = 101;
            this.calleTextEdit.Tag = "I";
            // 
            // ciudadCuentaTextEdit
            // 
            this.ciudadCuentaTextEdit.EditValue = "";
            this.ciudadCuentaTextEdit.Location = new System.Drawing.Point(344, 58);
            this.ciudadCuentaTextEdit.Name = "ciudadCuentaTextEdit";
            this.ciudadCuentaTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ciudadCuentaTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.ciudadCuentaTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.ciudadCuentaTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.ciudadCuentaTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ciudadCuentaTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.ciudadCuentaTextEdit.Properties.ReadOnly = true;
            this.ciudadCuentaTextEdit.Size = new System.Drawing.Size(241, 20);
            this.ciudadCuentaTextEdit.TabIndex = 99;
            this.ciudadCuentaTextEdit.Tag = "I";
            // 
            // codPostalCuentaTextEdit
            // 
            this.codPostalCuentaTextEdit.EditValue = "";
            this.codPostalCuentaTextEdit.Location = new System.Drawing.Point(657, 58);
            this.codPostalCuentaTextEdit.Name = "codPostalCuentaTextEdit";
            this.codPostalCuentaTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.codPostalCuentaTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.codPostalCuentaTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.codPostalCuentaTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.codPostalCuentaTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.codPostalCuentaTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.codPostalCuentaTextEdit.Properties.ReadOnly = true;
            this.codPostalCuentaTextEdit.Size = new System.Drawing.Size(110, 20);
            this.codPostalCuentaTextEdit.TabIndex = 97;
            this.codPostalCuentaTextEdit.Tag = "I";
            // 
            // paisCuentaTextEdit
            // 
            this.paisCuentaTextEdit.EditValue = "";
            this.paisCuentaTextEdit.Location = new System.Drawing.Point(995, 32);
            this.paisCuentaTextEdit.Name = "paisCuentaTextEdit";
            this.paisCuentaTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.paisCuentaTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.paisCuentaTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.paisCuentaTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.paisCuentaTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.paisCuentaTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.paisCuentaTextEdit.Properties.ReadOnly = true;
            this.paisCuentaTextEdit.Size = new System.Drawing.Size(162, 20);
            this.paisCuentaTextEdit.TabIndex = 95;
            this.paisCuentaTextEdit.Tag = "I";
            // 
            // documentoCuentaTextEdit
            // 
            this.documentoCuentaTextEdit.EditValue = "";
            this.documentoCuentaTextEdit.Location = new System.Drawing.Point(729, 32);
            this.documentoCuentaTextEdit.Name = "documentoCuentaTextEdit";
            this.documentoCuentaTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.documentoCuentaTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.documentoCuentaTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.documentoCuentaTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.documentoCuentaTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.documentoCuentaTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.documentoCuentaTextEdit.Properties.ReadOnly = true;
            this.documentoCuentaTextEdit.Size = new System.Drawing.Size(224, 20);
            this.documentoCuentaTextEdit.TabIndex = 93;
            this.documentoCuentaTextEdit.Tag = "I";
            // 
            // numeroCuentaButtonEdit
            // 
            this.numeroCuentaButtonEdit.Location = new System.Drawing.Point(66, 32);
            this.numeroCuentaButtonEdit.Name = "numeroCuentaButtonEdit";
            this.numeroCuentaButtonEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.numeroCuentaButtonEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.numeroCuentaButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numeroCuentaButtonEdit.Size = new System.Drawing.Size(227, 20);
            this.numeroCuentaButtonEdit.TabIndex = 91;
            this.numeroCuentaButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.numeroCuentaButtonEdit_ButtonClick);
            this.numeroCuentaButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numeroCuentaButtonEdit_KeyUp);
            this.numeroCuentaButtonEdit.Validating += new System.ComponentModel.CancelEventHandler(this.numeroCuentaButtonEdit_Validating);
            // 
            // nombreCuentaTextEdit
            // 
            this.nombreCuentaTextEdit.EditValue = "";
            this.nombreCuentaTextEdit.Location = new System.Drawing.Point(352, 32);
            this.nombreCuentaTextEdit.Name = "nombreCuentaTextEdit";
            this.nombreCuentaTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.nombreCuentaTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.nombreCuentaTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.nombreCuentaTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.nombreCuentaTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.nombreCuentaTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.nombreCuentaTextEdit.Properties.ReadOnly = true;
            this.nombreCuentaTextEdit.Size = new System.Drawing.Size(300, 20);
            this.nombreCuentaTextEdit.TabIndex = 88;
            this.nombreCuentaTextEdit.Tag = "I";
            // 
            // datosFacturaGroupBox
            // 
            this.datosFacturaGroupBox.Controls.Add(this.regimenEspecialCriterioCajaCheckBox);
            this.datosFacturaGroupBox.Controls.Add(this.listadoTercerosCheckBox);
            this.datosFacturaGroupBox.Controls.Add(this.listadoIVADeducibleCheckBoc);
            this.datosFacturaGroupBox.Controls.Add(label25);
            this.datosFacturaGroupBox.Controls.Add(this.tipoOperacionComboBox);
            this.datosFacturaGroupBox.Controls.Add(this.liquidoTotalTextEdit);
            this.datosFacturaGroupBox.Controls.Add(label21);
            this.datosFacturaGroupBox.Controls.Add(label20);
            this.datosFacturaGroupBox.Controls.Add(this.textEdit5);
            this.datosFacturaGroupBox.Controls.Add(this.buttonEdit3);
            this.datosFacturaGroupBox.Controls.Add(label19);
            this.datosFacturaGroupBox.Controls.Add(this.textEdit4);
            this.datosFacturaGroupBox.Controls.Add(this.buttonEdit2);
            this.datosFacturaGroupBox.Controls.Add(label18);
            this.datosFacturaGroupBox.Controls.Add(this.importeRetencionesTextEdit);
            this.datosFacturaGroupBox.Controls.Add(label17);
            this.datosFacturaGroupBox.Controls.Add(this.porcentajeRetencionesTextEdit);
            this.datosFacturaGroupBox.Controls.Add(label16);
            this.datosFacturaGroupBox.Controls.Add(this.baseRetencionesTextEdit);
            this.datosFacturaGroupBox.Controls.Add(label15);
            this.datosFacturaGroupBox.Controls.Add(this.nombreTablaIvaTextEdit);
            this.datosFacturaGroupBox.Controls.Add(this.numeroTablaIvaButtonEdit);
            this.datosFacturaGroupBox.Controls.Add(label13);
            this.datosFacturaGroupBox.Controls.Add(this.baseExentaTextEdit);
            this.datosFacturaGroupBox.Controls.Add(label12);
            this.datosFacturaGroupBox.Controls.Add(this.efectivoTextEdit);
            this.datosFacturaGroupBox.Controls.Add(label11);
            this.datosFacturaGroupBox.Controls.Add(this.totalFacturaTextEdit);
            this.datosFacturaGroupBox.Controls.Add(this.fechaDateTime);
            this.datosFacturaGroupBox.Controls.Add(label10);
            this.datosFacturaGroupBox.Controls.Add(label9);
            this.datosFacturaGroupBox.Controls.Add(this.numeroFacturaTextEdit);
            this.datosFacturaGroupBox.Controls.Add(this.ControlRejilla);
            this.datosFacturaGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.datosFacturaGroupBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.datosFacturaGroupBox.Location = new System.Drawing.Point(0, 101);
            this.datosFacturaGroupBox.Name = "datosFacturaGroupBox";
            this.datosFacturaGroupBox.Size = new System.Drawing.Size(1163, 466);
            this.datosFacturaGroupBox.TabIndex = 57;
            this.datosFacturaGroupBox.TabStop = false;
            this.datosFacturaGroupBox.Text = "Datos de Factura";
            // 
            // regimenEspecialCriterioCajaCheckBox
            // 
            this.regimenEspecialCriterioCajaCheckBox.AutoSize = true;
            this.regimenEspecialCriterioCajaCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.regimenEspecialCriterioCajaCheckBox.Location = new System.Drawing.Point(231, 401);
            this.regimenEspecialCriterioCajaCheckBox.Name = "regimenEspecialCriterioCajaCheckBox";
            this.regimenEspecialCriterioCajaCheckBox.Size = new System.Drawing.Size(260, 20);
            this.regimenEspecialCriterioCajaCheckBox.TabIndex = 115;
            this.regimenEspecialCriterioCajaCheckBox.Text = "Regimen especial de criterio de caja";
            this.regimenEspecialCriterioCajaCheckBox.UseVisualStyleBackColor = true;
            // 
            // listadoTercerosCheckBox
            // 
            this.listadoTercerosCheckBox.AutoSize = true;
            this.listadoTercerosCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.listadoTercerosCheckBox.Location = new System.Drawing.Point(6, 401);
            this.listadoTercerosCheckBox.Name = "listadoTercerosCheckBox";
            this.listadoTercerosCheckBox.Size = new System.Drawing.Size(219, 20);
            this.listadoTercerosCheckBox.TabIndex = 114;
            this.listadoTercerosCheckBox.Text = "Listado Operaciones Terceros";
            this.listadoTercerosCheckBox.UseVisualStyleBackColor = true;
            // 
            // listadoIVADeducibleCheckBoc
            // 
            this.listadoIVADeducibleCheckBoc.AutoSize = true;
            this.listadoIVADeducibleCheckBoc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.listadoIVADeducibleCheckBoc.Location = new System.Drawing.Point(497, 401);
            this.listadoIVADeducibleCheckBoc.Name = "listadoIVADeducibleCheckBoc";
            this.listadoIVADeducibleCheckBoc.Size = new System.Drawing.Size(117, 20);
            this.listadoIVADeducibleCheckBoc.TabIndex = 113;
            this.listadoIVADeducibleCheckBoc.Text = "IVA Deducible";
            this.listadoIVADeducibleCheckBoc.UseVisualStyleBackColor = true;
            // 
            // tipoOperacionComboBox
            // 
            this.tipoOperacionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOperacionComboBox.FormattingEnabled = true;
            this.tipoOperacionComboBox.Items.AddRange(new object[] {
            "Ordinaria",
            "Intracomunitaria",
            "Arrendamiento",
            "Profesional",
            "Bienes de Inversion",
            "Ordinaria (Agricultura)",
            "Inv. Suj. Pasivo",
            "Intracomunitarias (Bienes Inversión)",
            "Entregas Intracomunitarias",
            "Importación (Bienes y Servicios)",
            "Importación (Bienes Inversión)",
            "Exportación",
            "Emision / Inversión de sujeto pasivo",
            "Sujetas al IPSI / IGIC",
            "Ope. asimiladas a las exportaciones",
            "Resumen de Facturas"});
            this.tipoOperacionComboBox.Location = new System.Drawing.Point(916, 346);
            this.tipoOperacionComboBox.Name = "tipoOperacionComboBox";
            this.tipoOperacionComboBox.Size = new System.Drawing.Size(241, 24);
            this.tipoOperacionComboBox.TabIndex = 111;
            // 
            // liquidoTotalTextEdit
            // 
            this.liquidoTotalTextEdit.Location = new System.Drawing.Point(698, 349);
            this.liquidoTotalTextEdit.Name = "liquidoTotalTextEdit";
            this.liquidoTotalTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.liquidoTotalTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.liquidoTotalTextEdit.Size = new System.Drawing.Size(108, 20);
            this.liquidoTotalTextEdit.TabIndex = 110;
            // 
            // textEdit5
            // 
            this.textEdit5.EditValue = "Seleccione un Centro";
            this.textEdit5.Location = new System.Drawing.Point(505, 375);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textEdit5.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit5.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.textEdit5.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.textEdit5.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit5.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(221, 20);
            this.textEdit5.TabIndex = 106;
            this.textEdit5.Tag = "I";
            // 
            // buttonEdit3
            // 
            this.buttonEdit3.Location = new System.Drawing.Point(414, 375);
            this.buttonEdit3.Name = "buttonEdit3";
            this.buttonEdit3.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.buttonEdit3.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.buttonEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.buttonEdit3.Properties.Mask.EditMask = "n0";
            this.buttonEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit3.Size = new System.Drawing.Size(85, 20);
            this.buttonEdit3.TabIndex = 105;
            // 
            // textEdit4
            // 
            this.textEdit4.EditValue = "Seleccione un Diario";
            this.textEdit4.Location = new System.Drawing.Point(140, 375);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textEdit4.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit4.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.textEdit4.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.textEdit4.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit4.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(221, 20);
            this.textEdit4.TabIndex = 103;
            this.textEdit4.Tag = "I";
            // 
            // buttonEdit2
            // 
            this.buttonEdit2.Location = new System.Drawing.Point(49, 375);
            this.buttonEdit2.Name = "buttonEdit2";
            this.buttonEdit2.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.buttonEdit2.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.buttonEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.buttonEdit2.Properties.Mask.EditMask = "n0";
            this.buttonEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.buttonEdit2.Size = new System.Drawing.Size(85, 20);
            this.buttonEdit2.TabIndex = 102;
            // 
            // importeRetencionesTextEdit
            // 
            this.importeRetencionesTextEdit.Location = new System.Drawing.Point(510, 349);
            this.importeRetencionesTextEdit.Name = "importeRetencionesTextEdit";
            this.importeRetencionesTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.importeRetencionesTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.importeRetencionesTextEdit.Size = new System.Drawing.Size(105, 20);
            this.importeRetencionesTextEdit.TabIndex = 100;
            // 
            // porcentajeRetencionesTextEdit
            // 
            this.porcentajeRetencionesTextEdit.Location = new System.Drawing.Point(306, 349);
            this.porcentajeRetencionesTextEdit.Name = "porcentajeRetencionesTextEdit";
            this.porcentajeRetencionesTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.porcentajeRetencionesTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.porcentajeRetencionesTextEdit.Size = new System.Drawing.Size(84, 20);
            this.porcentajeRetencionesTextEdit.TabIndex = 98;
            // 
            // baseRetencionesTextEdit
            // 
            this.baseRetencionesTextEdit.Location = new System.Drawing.Point(109, 349);
            this.baseRetencionesTextEdit.Name = "baseRetencionesTextEdit";
            this.baseRetencionesTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.baseRetencionesTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.baseRetencionesTextEdit.Size = new System.Drawing.Size(104, 20);
            this.baseRetencionesTextEdit.TabIndex = 96;
            // 
            // nombreTablaIvaTextEdit
            // 
            this.nombreTablaIvaTextEdit.EditValue = "Seleccione una Tabla IVA";
            this.nombreTablaIvaTextEdit.Location = new System.Drawing.Point(995, 35);
            this.nombreTablaIvaTextEdit.Name = "nombreTablaIvaTextEdit";
            this.nombreTablaIvaTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.nombreTablaIvaTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.nombreTablaIvaTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.nombreTablaIvaTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.nombreTablaIvaTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.nombreTablaIvaTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.nombreTablaIvaTextEdit.Properties.ReadOnly = true;
            this.nombreTablaIvaTextEdit.Size = new System.Drawing.Size(162, 20);
            this.nombreTablaIvaTextEdit.TabIndex = 94;
            this.nombreTablaIvaTextEdit.Tag = "I";
            // 
            // numeroTablaIvaButtonEdit
            // 
            this.numeroTablaIvaButtonEdit.Location = new System.Drawing.Point(906, 34);
            this.numeroTablaIvaButtonEdit.Name = "numeroTablaIvaButtonEdit";
            this.numeroTablaIvaButtonEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.numeroTablaIvaButtonEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.numeroTablaIvaButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numeroTablaIvaButtonEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numeroTablaIvaButtonEdit.Properties.Mask.EditMask = "n0";
            this.numeroTablaIvaButtonEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.numeroTablaIvaButtonEdit.Size = new System.Drawing.Size(85, 20);
            this.numeroTablaIvaButtonEdit.TabIndex = 93;
            // 
            // baseExentaTextEdit
            // 
            this.baseExentaTextEdit.Location = new System.Drawing.Point(742, 34);
            this.baseExentaTextEdit.Name = "baseExentaTextEdit";
            this.baseExentaTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.baseExentaTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.baseExentaTextEdit.Size = new System.Drawing.Size(95, 20);
            this.baseExentaTextEdit.TabIndex = 70;
            // 
            // efectivoTextEdit
            // 
            this.efectivoTextEdit.Location = new System.Drawing.Point(565, 34);
            this.efectivoTextEdit.Name = "efectivoTextEdit";
            this.efectivoTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.efectivoTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.efectivoTextEdit.Size = new System.Drawing.Size(95, 20);
            this.efectivoTextEdit.TabIndex = 68;
            // 
            // totalFacturaTextEdit
            // 
            this.totalFacturaTextEdit.Location = new System.Drawing.Point(396, 34);
            this.totalFacturaTextEdit.Name = "totalFacturaTextEdit";
            this.totalFacturaTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.totalFacturaTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.totalFacturaTextEdit.Size = new System.Drawing.Size(108, 20);
            this.totalFacturaTextEdit.TabIndex = 66;
            // 
            // fechaDateTime
            // 
            this.fechaDateTime.Location = new System.Drawing.Point(219, 32);
            this.fechaDateTime.Mask = "00/00/0000";
            this.fechaDateTime.Name = "fechaDateTime";
            this.fechaDateTime.Size = new System.Drawing.Size(92, 23);
            this.fechaDateTime.TabIndex = 65;
            // 
            // numeroFacturaTextEdit
            // 
            this.numeroFacturaTextEdit.Location = new System.Drawing.Point(72, 35);
            this.numeroFacturaTextEdit.Name = "numeroFacturaTextEdit";
            this.numeroFacturaTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.numeroFacturaTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.numeroFacturaTextEdit.Size = new System.Drawing.Size(95, 20);
            this.numeroFacturaTextEdit.TabIndex = 61;
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.Location = new System.Drawing.Point(9, 79);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemPictureEdit1,
            this.repositoryItemTextEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(1148, 251);
            this.ControlRejilla.TabIndex = 10;
            this.ControlRejilla.Tag = "C";
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPorcentaje,
            this.colNumeroCuenta,
            this.colNombreCuenta});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.VistaRejilla.OptionsView.RowAutoHeight = true;
            this.VistaRejilla.OptionsView.ShowDetailButtons = false;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            // 
            // colPorcentaje
            // 
            this.colPorcentaje.FieldName = "Porcentaje";
            this.colPorcentaje.Name = "colPorcentaje";
            this.colPorcentaje.OptionsColumn.AllowEdit = false;
            this.colPorcentaje.OptionsColumn.AllowFocus = false;
            this.colPorcentaje.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPorcentaje.Visible = true;
            this.colPorcentaje.VisibleIndex = 0;
            this.colPorcentaje.Width = 84;
            // 
            // colNumeroCuenta
            // 
            this.colNumeroCuenta.ColumnEdit = this.repositoryItemTextEdit1;
            this.colNumeroCuenta.FieldName = "NumeroCuenta";
            this.colNumeroCuenta.Name = "colNumeroCuenta";
            this.colNumeroCuenta.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNumeroCuenta.Visible = true;
            this.colNumeroCuenta.VisibleIndex = 1;
            this.colNumeroCuenta.Width = 197;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.repositoryItemTextEdit1.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colNombreCuenta
            // 
            this.colNombreCuenta.FieldName = "NombreCuenta";
            this.colNombreCuenta.Name = "colNombreCuenta";
            this.colNombreCuenta.OptionsColumn.AllowEdit = false;
            this.colNombreCuenta.OptionsColumn.AllowFocus = false;
            this.colNombreCuenta.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNombreCuenta.Visible = true;
            this.colNombreCuenta.VisibleIndex = 2;
            this.colNombreCuenta.Width = 329;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // ERP_PLANCONTABLE_NAV
            // 
            this.ERP_PLANCONTABLE_NAV.AddNewItem = null;
            this.ERP_PLANCONTABLE_NAV.CountItem = null;
            this.ERP_PLANCONTABLE_NAV.DeleteItem = null;
            this.ERP_PLANCONTABLE_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PLANCONTABLE_NAV.Enabled = false;
            this.ERP_PLANCONTABLE_NAV.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ERP_PLANCONTABLE_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.primeroButton,
            this.anteriorButton,
            this.siguienteButton,
            this.ultimoButton,
            this.toolStripSeparator4,
            this.eliminarButton,
            this.toolStripSeparator6,
            this.salirButton});
            this.ERP_PLANCONTABLE_NAV.Location = new System.Drawing.Point(0, 692);
            this.ERP_PLANCONTABLE_NAV.MoveFirstItem = null;
            this.ERP_PLANCONTABLE_NAV.MoveLastItem = null;
            this.ERP_PLANCONTABLE_NAV.MoveNextItem = null;
            this.ERP_PLANCONTABLE_NAV.MovePreviousItem = null;
            this.ERP_PLANCONTABLE_NAV.Name = "ERP_PLANCONTABLE_NAV";
            this.ERP_PLANCONTABLE_NAV.PositionItem = null;
            this.ERP_PLANCONTABLE_NAV.Size = new System.Drawing.Size(1177, 39);
            this.ERP_PLANCONTABLE_NAV.TabIndex = 53;
            this.ERP_PLANCONTABLE_NAV.Text = "bindingNavigator1";
            // 
            // primeroButton
            // 
            this.primeroButton.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.primeroButton.Name = "primeroButton";
            this.primeroButton.RightToLeftAutoMirrorImage = true;
            this.primeroButton.Size = new System.Drawing.Size(73, 36);
            this.primeroButton.Text = "Primero";
            // 
            // anteriorButton
            // 
            this.anteriorButton.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.anteriorButton.Name = "anteriorButton";
            this.anteriorButton.RightToLeftAutoMirrorImage = true;
            this.anteriorButton.Size = new System.Drawing.Size(74, 36);
            this.anteriorButton.Text = "Anterior";
            // 
            // siguienteButton
            // 
            this.siguienteButton.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.siguienteButton.Name = "siguienteButton";
            this.siguienteButton.RightToLeftAutoMirrorImage = true;
            this.siguienteButton.Size = new System.Drawing.Size(116, 36);
            this.siguienteButton.Text = "Mover siguiente";
            // 
            // ultimoButton
            // 
            this.ultimoButton.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.ultimoButton.Name = "ultimoButton";
            this.ultimoButton.RightToLeftAutoMirrorImage = true;
            this.ultimoButton.Size = new System.Drawing.Size(103, 36);
            this.ultimoButton.Text = "Mover último";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // eliminarButton
            // 
            this.eliminarButton.Image = Resource32.edit_cut;
            this.eliminarButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eliminarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.eliminarButton.Name = "eliminarButton";
            this.eliminarButton.Size = new System.Drawing.Size(86, 36);
            this.eliminarButton.Text = "Eliminar";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // salirButton
            // 
            this.salirButton.Image = Resource32.system_log_out;
            this.salirButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.salirButton.Name = "salirButton";
            this.salirButton.RightToLeftAutoMirrorImage = true;
            this.salirButton.Size = new System.Drawing.Size(88, 36);
            this.salirButton.Text = "ESC Salir";
            // 
            // frmDatosFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1177, 731);
            this.Name = "frmDatosFactura";
            this.Text = "Texto";
            this.Load += new System.EventHandler(this.frmDatosFactura_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            this.pannel3.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeroFacturaButtonEdit.Properties)).EndInit();
            this.informacionPanel.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.registroIVATabPage.ResumeLayout(false);
            this.registroIVATabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).EndInit();
            this.bindingNavigator2.ResumeLayout(false);
            this.bindingNavigator2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.cuentaIVAGroupBox.ResumeLayout(false);
            this.cuentaIVAGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.provinciaCuentaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciudadCuentaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codPostalCuentaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paisCuentaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentoCuentaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroCuentaButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nombreCuentaTextEdit.Properties)).EndInit();
            this.datosFacturaGroupBox.ResumeLayout(false);
            this.datosFacturaGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.liquidoTotalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importeRetencionesTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.porcentajeRetencionesTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseRetencionesTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nombreTablaIvaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroTablaIvaButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseExentaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efectivoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalFacturaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroFacturaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PLANCONTABLE_NAV)).EndInit();
            this.ERP_PLANCONTABLE_NAV.ResumeLayout(false);
            this.ERP_PLANCONTABLE_NAV.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel informacionPanel;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage registroIVATabPage;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox datosFacturaGroupBox;
        private DevExpress.XtraEditors.TextEdit nombreCuentaTextEdit;
        private DevExpress.XtraEditors.ButtonEdit numeroFacturaButtonEdit;
        private System.Windows.Forms.GroupBox cuentaIVAGroupBox;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ButtonEdit numeroCuentaButtonEdit;
        private DevExpress.XtraEditors.TextEdit ciudadCuentaTextEdit;
        private DevExpress.XtraEditors.TextEdit codPostalCuentaTextEdit;
        private DevExpress.XtraEditors.TextEdit paisCuentaTextEdit;
        private DevExpress.XtraEditors.TextEdit documentoCuentaTextEdit;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCuenta;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreCuenta;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.TextEdit numeroFacturaTextEdit;
        private DevExpress.XtraEditors.TextEdit totalFacturaTextEdit;
        private System.Windows.Forms.MaskedTextBox fechaDateTime;
        private DevExpress.XtraEditors.TextEdit baseExentaTextEdit;
        private DevExpress.XtraEditors.TextEdit efectivoTextEdit;
        private DevExpress.XtraEditors.TextEdit provinciaCuentaTextEdit;
        private DevExpress.XtraEditors.TextEdit calleTextEdit;
        private DevExpress.XtraEditors.TextEdit nombreTablaIvaTextEdit;
        private DevExpress.XtraEditors.ButtonEdit numeroTablaIvaButtonEdit;
        private DevExpress.XtraEditors.TextEdit importeRetencionesTextEdit;
        private DevExpress.XtraEditors.TextEdit porcentajeRetencionesTextEdit;
        private DevExpress.XtraEditors.TextEdit baseRetencionesTextEdit;
        private DevExpress.XtraEditors.TextEdit liquidoTotalTextEdit;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit2;
        private System.Windows.Forms.RadioButton recibidasRadioButton;
        private System.Windows.Forms.CheckBox regimenEspecialCriterioCajaCheckBox;
        private System.Windows.Forms.CheckBox listadoTercerosCheckBox;
        private System.Windows.Forms.CheckBox listadoIVADeducibleCheckBoc;
        private System.Windows.Forms.ComboBox tipoOperacionComboBox;
        private System.Windows.Forms.BindingNavigator ERP_PLANCONTABLE_NAV;
        private System.Windows.Forms.ToolStripButton primeroButton;
        private System.Windows.Forms.ToolStripButton anteriorButton;
        private System.Windows.Forms.ToolStripButton siguienteButton;
        private System.Windows.Forms.ToolStripButton ultimoButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton eliminarButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton salirButton;
        private System.Windows.Forms.BindingNavigator bindingNavigator2;
        private System.Windows.Forms.ToolStripButton cancelarButton;
        private System.Windows.Forms.ToolStripButton aceptarButton;
    }
}
