namespace galriVik.ContabilidadNueva.CuentasContables
{
    partial class frmDatosCuentaContable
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosCuentaContable));
            System.Windows.Forms.Label descripcionText;
            System.Windows.Forms.Label debeText;
            System.Windows.Forms.Label haberText;
            System.Windows.Forms.Label saldoText;
            System.Windows.Forms.Label porcentajeAmotizacionText;
            System.Windows.Forms.Label fechaAdquisicionText;
            System.Windows.Forms.Label periodoMaximoEnAñosText;
            System.Windows.Forms.Label cuentaAmortizacionText;
            System.Windows.Forms.Label saldoCuentaAmortizacionText;
            System.Windows.Forms.Label saldoCuentaDotacionText;
            System.Windows.Forms.Label cuentaDotacionText;
            System.Windows.Forms.Label numeroText;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label tipoDeOperacionText;
            System.Windows.Forms.Label label8;
            this.panelcliente = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.numeroCuentaButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.contCuentaContableCollection1 = new BusinessObjects.ContCuentaContableCollection();
            this.nombreCuentaMostrarTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.informacionPanel = new System.Windows.Forms.Panel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.cuentaTabPage = new System.Windows.Forms.TabPage();
            this.bindingNavigator2 = new System.Windows.Forms.BindingNavigator(this.components);
            this.cancelarButton = new System.Windows.Forms.ToolStripButton();
            this.aceptarButton = new System.Windows.Forms.ToolStripButton();
            this.infoAdiccionalPanel = new System.Windows.Forms.Panel();
            this.amortizacionGroupBox = new System.Windows.Forms.GroupBox();
            this.periodoMaximoAnosTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.porcentajeAmortizacionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nombreCuentaDotacionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.numeroCuentaDotacionButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.nombreCuentaAmortizacionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.numeroCuentaAmortizacionButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.saldoCuentaDotacionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.saldoCuentaAmortizacionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.fechaAdquisicionDateTime = new System.Windows.Forms.MaskedTextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.saldoGroupBox = new System.Windows.Forms.GroupBox();
            this.saldoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.haberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.debeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.identificacionGroupBox = new System.Windows.Forms.GroupBox();
            this.nombreCuentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.operacionesTercerosCheckBox = new System.Windows.Forms.CheckBox();
            this.enlaceIVACheckBox = new System.Windows.Forms.CheckBox();
            this.tipoOperacionComboBox = new System.Windows.Forms.ComboBox();
            this.criterioCajaCheckBox = new System.Windows.Forms.CheckBox();
            this.descripcionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.datosIVATabPage = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.paisTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.provinciaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ciudadTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.codigoPostalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.documentoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.calleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cuentaCorrienteTextField = new DevExpress.XtraEditors.TextEdit();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.nombreCuentaVencimientosTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.numeroCuentaVencimientosButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.nombreCuentaBancoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.numeroCuentaBancoButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.nombreCuentaBaseExentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.numeroCuentaBaseExentaButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.nombreTablaIvaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.numeroTablaIvaButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.contCuentaContrapartidaCollection1 = new BusinessObjects.ContCuentaContrapartidaCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colNombreCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.observacionesTabPage = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.observacionesRichTextBox = new System.Windows.Forms.RichTextBox();
            this.ERP_PLANCONTABLE_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.primeroButton = new System.Windows.Forms.ToolStripButton();
            this.anteriorButton = new System.Windows.Forms.ToolStripButton();
            this.siguienteButton = new System.Windows.Forms.ToolStripButton();
            this.ultimoButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.eliminarButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.salirButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ivaDeducibleCheckBox = new System.Windows.Forms.CheckBox();
            descripcionText = new System.Windows.Forms.Label();
            debeText = new System.Windows.Forms.Label();
            haberText = new System.Windows.Forms.Label();
            saldoText = new System.Windows.Forms.Label();
            porcentajeAmotizacionText = new System.Windows.Forms.Label();
            fechaAdquisicionText = new System.Windows.Forms.Label();
            periodoMaximoEnAñosText = new System.Windows.Forms.Label();
            cuentaAmortizacionText = new System.Windows.Forms.Label();
            saldoCuentaAmortizacionText = new System.Windows.Forms.Label();
            saldoCuentaDotacionText = new System.Windows.Forms.Label();
            cuentaDotacionText = new System.Windows.Forms.Label();
            numeroText = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            tipoDeOperacionText = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panelcliente.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeroCuentaButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nombreCuentaMostrarTextEdit.Properties)).BeginInit();
            this.informacionPanel.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.cuentaTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).BeginInit();
            this.bindingNavigator2.SuspendLayout();
            this.infoAdiccionalPanel.SuspendLayout();
            this.amortizacionGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodoMaximoAnosTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.porcentajeAmortizacionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nombreCuentaDotacionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroCuentaDotacionButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nombreCuentaAmortizacionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroCuentaAmortizacionButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saldoCuentaDotacionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saldoCuentaAmortizacionTextEdit.Properties)).BeginInit();
            this.saldoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saldoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.haberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.debeTextEdit.Properties)).BeginInit();
            this.identificacionGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nombreCuentaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descripcionTextEdit.Properties)).BeginInit();
            this.datosIVATabPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paisTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinciaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciudadTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codigoPostalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calleTextEdit.Properties)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cuentaCorrienteTextField.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nombreCuentaVencimientosTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroCuentaVencimientosButtonEdit.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nombreCuentaBancoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroCuentaBancoButtonEdit.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nombreCuentaBaseExentaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroCuentaBaseExentaButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nombreTablaIvaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroTablaIvaButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.observacionesTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PLANCONTABLE_NAV)).BeginInit();
            this.ERP_PLANCONTABLE_NAV.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panelcliente);
            this.gradientPanel1.Size = new System.Drawing.Size(1063, 578);
            this.gradientPanel1.Controls.SetChildIndex(this.panelcliente, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1063, 33);
            this.lblTitulo.Text = "Cuenta Plan Contable";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1063, 578);
            // 
            // descripcionText
            // 
            descripcionText.AutoSize = true;
            descripcionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            descripcionText.ForeColor = System.Drawing.SystemColors.ControlText;
            descripcionText.Location = new System.Drawing.Point(46, 59);
            descripcionText.Name = "descripcionText";
            descripcionText.Size = new System.Drawing.Size(53, 13);
            descripcionText.TabIndex = 53;
            descripcionText.Text = "Ampliada:";
            // 
            // debeText
            // 
            debeText.AutoSize = true;
            debeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            debeText.ForeColor = System.Drawing.SystemColors.ControlText;
            debeText.Location = new System.Drawing.Point(41, 47);
            debeText.Name = "debeText";
            debeText.Size = new System.Drawing.Size(76, 13);
            debeText.TabIndex = 56;
            debeText.Text = "Debe Ejercicio";
            // 
            // haberText
            // 
            haberText.AutoSize = true;
            haberText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            haberText.ForeColor = System.Drawing.SystemColors.ControlText;
            haberText.Location = new System.Drawing.Point(40, 73);
            haberText.Name = "haberText";
            haberText.Size = new System.Drawing.Size(79, 13);
            haberText.TabIndex = 59;
            haberText.Text = "Haber Ejercicio";
            // 
            // saldoText
            // 
            saldoText.AutoSize = true;
            saldoText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            saldoText.ForeColor = System.Drawing.SystemColors.ControlText;
            saldoText.Location = new System.Drawing.Point(40, 100);
            saldoText.Name = "saldoText";
            saldoText.Size = new System.Drawing.Size(77, 13);
            saldoText.TabIndex = 60;
            saldoText.Text = "Saldo Ejercicio";
            // 
            // porcentajeAmotizacionText
            // 
            porcentajeAmotizacionText.AutoSize = true;
            porcentajeAmotizacionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            porcentajeAmotizacionText.ForeColor = System.Drawing.SystemColors.ControlText;
            porcentajeAmotizacionText.Location = new System.Drawing.Point(137, 73);
            porcentajeAmotizacionText.Name = "porcentajeAmotizacionText";
            porcentajeAmotizacionText.Size = new System.Drawing.Size(78, 13);
            porcentajeAmotizacionText.TabIndex = 60;
            porcentajeAmotizacionText.Text = "% Amortización";
            // 
            // fechaAdquisicionText
            // 
            fechaAdquisicionText.AutoSize = true;
            fechaAdquisicionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fechaAdquisicionText.ForeColor = System.Drawing.SystemColors.ControlText;
            fechaAdquisicionText.Location = new System.Drawing.Point(377, 73);
            fechaAdquisicionText.Name = "fechaAdquisicionText";
            fechaAdquisicionText.Size = new System.Drawing.Size(109, 13);
            fechaAdquisicionText.TabIndex = 62;
            fechaAdquisicionText.Text = "Fecha de Adquisición";
            // 
            // periodoMaximoEnAñosText
            // 
            periodoMaximoEnAñosText.AutoSize = true;
            periodoMaximoEnAñosText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            periodoMaximoEnAñosText.ForeColor = System.Drawing.SystemColors.ControlText;
            periodoMaximoEnAñosText.Location = new System.Drawing.Point(650, 73);
            periodoMaximoEnAñosText.Name = "periodoMaximoEnAñosText";
            periodoMaximoEnAñosText.Size = new System.Drawing.Size(124, 13);
            periodoMaximoEnAñosText.TabIndex = 64;
            periodoMaximoEnAñosText.Text = "Periodo Máximo en Años";
            // 
            // cuentaAmortizacionText
            // 
            cuentaAmortizacionText.AutoSize = true;
            cuentaAmortizacionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cuentaAmortizacionText.ForeColor = System.Drawing.SystemColors.ControlText;
            cuentaAmortizacionText.Location = new System.Drawing.Point(76, 149);
            cuentaAmortizacionText.Name = "cuentaAmortizacionText";
            cuentaAmortizacionText.Size = new System.Drawing.Size(104, 13);
            cuentaAmortizacionText.TabIndex = 60;
            cuentaAmortizacionText.Text = "Cuenta Amortización";
            // 
            // saldoCuentaAmortizacionText
            // 
            saldoCuentaAmortizacionText.AutoSize = true;
            saldoCuentaAmortizacionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            saldoCuentaAmortizacionText.ForeColor = System.Drawing.SystemColors.ControlText;
            saldoCuentaAmortizacionText.Location = new System.Drawing.Point(676, 149);
            saldoCuentaAmortizacionText.Name = "saldoCuentaAmortizacionText";
            saldoCuentaAmortizacionText.Size = new System.Drawing.Size(34, 13);
            saldoCuentaAmortizacionText.TabIndex = 65;
            saldoCuentaAmortizacionText.Text = "Saldo";
            // 
            // saldoCuentaDotacionText
            // 
            saldoCuentaDotacionText.AutoSize = true;
            saldoCuentaDotacionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            saldoCuentaDotacionText.ForeColor = System.Drawing.SystemColors.ControlText;
            saldoCuentaDotacionText.Location = new System.Drawing.Point(676, 175);
            saldoCuentaDotacionText.Name = "saldoCuentaDotacionText";
            saldoCuentaDotacionText.Size = new System.Drawing.Size(34, 13);
            saldoCuentaDotacionText.TabIndex = 71;
            saldoCuentaDotacionText.Text = "Saldo";
            // 
            // cuentaDotacionText
            // 
            cuentaDotacionText.AutoSize = true;
            cuentaDotacionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cuentaDotacionText.ForeColor = System.Drawing.SystemColors.ControlText;
            cuentaDotacionText.Location = new System.Drawing.Point(93, 175);
            cuentaDotacionText.Name = "cuentaDotacionText";
            cuentaDotacionText.Size = new System.Drawing.Size(87, 13);
            cuentaDotacionText.TabIndex = 68;
            cuentaDotacionText.Text = "Cuenta Dotación";
            // 
            // numeroText
            // 
            numeroText.AutoSize = true;
            numeroText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numeroText.ForeColor = System.Drawing.SystemColors.ControlText;
            numeroText.Location = new System.Drawing.Point(12, 20);
            numeroText.Name = "numeroText";
            numeroText.Size = new System.Drawing.Size(59, 13);
            numeroText.TabIndex = 51;
            numeroText.Text = "Nº Cuenta:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(246, 41);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(60, 13);
            label2.TabIndex = 60;
            label2.Text = "Via Pública";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(6, 41);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(69, 13);
            label3.TabIndex = 62;
            label3.Text = "C.I.F. / N.I.F.";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(7, 67);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(49, 13);
            label4.TabIndex = 64;
            label4.Text = "C. Postal";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(214, 67);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(40, 13);
            label5.TabIndex = 66;
            label5.Text = "Ciudad";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(644, 67);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(51, 13);
            label6.TabIndex = 68;
            label6.Text = "Provincia";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(853, 67);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(29, 13);
            label7.TabIndex = 70;
            label7.Text = "País";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(17, 274);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(107, 13);
            label1.TabIndex = 98;
            label1.Text = "Cuenta Base Exenta:";
            // 
            // tipoDeOperacionText
            // 
            tipoDeOperacionText.AutoSize = true;
            tipoDeOperacionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tipoDeOperacionText.ForeColor = System.Drawing.SystemColors.ControlText;
            tipoDeOperacionText.Location = new System.Drawing.Point(335, 108);
            tipoDeOperacionText.Name = "tipoDeOperacionText";
            tipoDeOperacionText.Size = new System.Drawing.Size(98, 13);
            tipoDeOperacionText.TabIndex = 58;
            tipoDeOperacionText.Text = "Tipo de Operación:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(63, 33);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(36, 13);
            label8.TabIndex = 60;
            label8.Text = "Titulo:";
            // 
            // panelcliente
            // 
            this.panelcliente.Controls.Add(this.panel3);
            this.panelcliente.Controls.Add(this.informacionPanel);
            this.panelcliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelcliente.Location = new System.Drawing.Point(0, 33);
            this.panelcliente.Name = "panelcliente";
            this.panelcliente.Size = new System.Drawing.Size(1063, 545);
            this.panelcliente.TabIndex = 1;
            this.panelcliente.TabStop = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.numeroCuentaButtonEdit);
            this.panel3.Controls.Add(this.nombreCuentaMostrarTextEdit);
            this.panel3.Controls.Add(numeroText);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1063, 52);
            this.panel3.TabIndex = 60;
            // 
            // numeroCuentaButtonEdit
            // 
            this.numeroCuentaButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Numero", true));
            this.numeroCuentaButtonEdit.Location = new System.Drawing.Point(77, 17);
            this.numeroCuentaButtonEdit.Name = "numeroCuentaButtonEdit";
            this.numeroCuentaButtonEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.numeroCuentaButtonEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.numeroCuentaButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numeroCuentaButtonEdit.Size = new System.Drawing.Size(193, 20);
            this.numeroCuentaButtonEdit.TabIndex = 1;
            this.numeroCuentaButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditCuentaGenerico_ButtonClick);
            this.numeroCuentaButtonEdit.Enter += new System.EventHandler(this.numeroCuentaButtonEdit_Enter);
            this.numeroCuentaButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numeroCuentaButtonEdit_KeyUp);
            this.numeroCuentaButtonEdit.Validating += new System.ComponentModel.CancelEventHandler(this.numeroCuentaButtonEdit_Validating);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.contCuentaContableCollection1;
            // 
            // contCuentaContableCollection1
            // 
            this.contCuentaContableCollection1.AllowDelete = true;
            this.contCuentaContableCollection1.AllowEdit = true;
            this.contCuentaContableCollection1.AllowNew = true;
            this.contCuentaContableCollection1.EnableHierarchicalBinding = true;
            this.contCuentaContableCollection1.Filter = "";
            this.contCuentaContableCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.contCuentaContableCollection1.Sort = "";
            // 
            // nombreCuentaMostrarTextEdit
            // 
            this.nombreCuentaMostrarTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Nombre", true));
            this.nombreCuentaMostrarTextEdit.EditValue = "Seleccione una cuenta";
            this.nombreCuentaMostrarTextEdit.Enabled = false;
            this.nombreCuentaMostrarTextEdit.Location = new System.Drawing.Point(275, 17);
            this.nombreCuentaMostrarTextEdit.Name = "nombreCuentaMostrarTextEdit";
            this.nombreCuentaMostrarTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.nombreCuentaMostrarTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.nombreCuentaMostrarTextEdit.Properties.ReadOnly = true;
            this.nombreCuentaMostrarTextEdit.Size = new System.Drawing.Size(486, 20);
            this.nombreCuentaMostrarTextEdit.TabIndex = 54;
            // 
            // informacionPanel
            // 
            this.informacionPanel.Controls.Add(this.tabControl);
            this.informacionPanel.Location = new System.Drawing.Point(0, 58);
            this.informacionPanel.Name = "informacionPanel";
            this.informacionPanel.Size = new System.Drawing.Size(1063, 484);
            this.informacionPanel.TabIndex = 59;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.cuentaTabPage);
            this.tabControl.Controls.Add(this.datosIVATabPage);
            this.tabControl.Controls.Add(this.observacionesTabPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1063, 484);
            this.tabControl.TabIndex = 58;
            this.tabControl.Enter += new System.EventHandler(this.tabControl_Enter);
            // 
            // cuentaTabPage
            // 
            this.cuentaTabPage.Controls.Add(this.bindingNavigator2);
            this.cuentaTabPage.Controls.Add(this.infoAdiccionalPanel);
            this.cuentaTabPage.Controls.Add(this.saldoGroupBox);
            this.cuentaTabPage.Controls.Add(this.identificacionGroupBox);
            this.cuentaTabPage.Location = new System.Drawing.Point(4, 22);
            this.cuentaTabPage.Name = "cuentaTabPage";
            this.cuentaTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.cuentaTabPage.Size = new System.Drawing.Size(1055, 458);
            this.cuentaTabPage.TabIndex = 0;
            this.cuentaTabPage.Text = "Cuenta";
            this.cuentaTabPage.UseVisualStyleBackColor = true;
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
            this.bindingNavigator2.Location = new System.Drawing.Point(3, 426);
            this.bindingNavigator2.MoveFirstItem = null;
            this.bindingNavigator2.MoveLastItem = null;
            this.bindingNavigator2.MoveNextItem = null;
            this.bindingNavigator2.MovePreviousItem = null;
            this.bindingNavigator2.Name = "bindingNavigator2";
            this.bindingNavigator2.Padding = new System.Windows.Forms.Padding(0);
            this.bindingNavigator2.PositionItem = null;
            this.bindingNavigator2.Size = new System.Drawing.Size(1049, 29);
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
            this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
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
            this.aceptarButton.Click += new System.EventHandler(this.aceptarButton_Click);
            // 
            // infoAdiccionalPanel
            // 
            this.infoAdiccionalPanel.Controls.Add(this.amortizacionGroupBox);
            this.infoAdiccionalPanel.Controls.Add(this.groupBox8);
            this.infoAdiccionalPanel.Location = new System.Drawing.Point(6, 171);
            this.infoAdiccionalPanel.Name = "infoAdiccionalPanel";
            this.infoAdiccionalPanel.Size = new System.Drawing.Size(1041, 252);
            this.infoAdiccionalPanel.TabIndex = 73;
            // 
            // amortizacionGroupBox
            // 
            this.amortizacionGroupBox.Controls.Add(this.periodoMaximoAnosTextEdit);
            this.amortizacionGroupBox.Controls.Add(this.porcentajeAmortizacionTextEdit);
            this.amortizacionGroupBox.Controls.Add(this.nombreCuentaDotacionTextEdit);
            this.amortizacionGroupBox.Controls.Add(this.numeroCuentaDotacionButtonEdit);
            this.amortizacionGroupBox.Controls.Add(this.nombreCuentaAmortizacionTextEdit);
            this.amortizacionGroupBox.Controls.Add(this.numeroCuentaAmortizacionButtonEdit);
            this.amortizacionGroupBox.Controls.Add(this.saldoCuentaDotacionTextEdit);
            this.amortizacionGroupBox.Controls.Add(this.saldoCuentaAmortizacionTextEdit);
            this.amortizacionGroupBox.Controls.Add(this.fechaAdquisicionDateTime);
            this.amortizacionGroupBox.Controls.Add(saldoCuentaDotacionText);
            this.amortizacionGroupBox.Controls.Add(cuentaDotacionText);
            this.amortizacionGroupBox.Controls.Add(saldoCuentaAmortizacionText);
            this.amortizacionGroupBox.Controls.Add(cuentaAmortizacionText);
            this.amortizacionGroupBox.Controls.Add(periodoMaximoEnAñosText);
            this.amortizacionGroupBox.Controls.Add(fechaAdquisicionText);
            this.amortizacionGroupBox.Controls.Add(porcentajeAmotizacionText);
            this.amortizacionGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.amortizacionGroupBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.amortizacionGroupBox.Location = new System.Drawing.Point(0, 0);
            this.amortizacionGroupBox.Name = "amortizacionGroupBox";
            this.amortizacionGroupBox.Size = new System.Drawing.Size(1041, 252);
            this.amortizacionGroupBox.TabIndex = 57;
            this.amortizacionGroupBox.TabStop = false;
            this.amortizacionGroupBox.Text = "Amortización";
            // 
            // periodoMaximoAnosTextEdit
            // 
            this.periodoMaximoAnosTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PorcentajeAmortizacion", true));
            this.periodoMaximoAnosTextEdit.EditValue = "0,00 ";
            this.periodoMaximoAnosTextEdit.Location = new System.Drawing.Point(780, 70);
            this.periodoMaximoAnosTextEdit.Name = "periodoMaximoAnosTextEdit";
            this.periodoMaximoAnosTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.periodoMaximoAnosTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.periodoMaximoAnosTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.periodoMaximoAnosTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.periodoMaximoAnosTextEdit.Properties.DisplayFormat.FormatString = "N0";
            this.periodoMaximoAnosTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.periodoMaximoAnosTextEdit.Properties.EditFormat.FormatString = "N0";
            this.periodoMaximoAnosTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.periodoMaximoAnosTextEdit.Properties.Mask.EditMask = "N0";
            this.periodoMaximoAnosTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.periodoMaximoAnosTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.periodoMaximoAnosTextEdit.Properties.MaxLength = 5;
            this.periodoMaximoAnosTextEdit.Size = new System.Drawing.Size(69, 20);
            this.periodoMaximoAnosTextEdit.TabIndex = 91;
            // 
            // porcentajeAmortizacionTextEdit
            // 
            this.porcentajeAmortizacionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PorcentajeAmortizacion", true));
            this.porcentajeAmortizacionTextEdit.EditValue = "0,00 ";
            this.porcentajeAmortizacionTextEdit.Location = new System.Drawing.Point(221, 70);
            this.porcentajeAmortizacionTextEdit.Name = "porcentajeAmortizacionTextEdit";
            this.porcentajeAmortizacionTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.porcentajeAmortizacionTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.porcentajeAmortizacionTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.porcentajeAmortizacionTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.porcentajeAmortizacionTextEdit.Properties.DisplayFormat.FormatString = "N0";
            this.porcentajeAmortizacionTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.porcentajeAmortizacionTextEdit.Properties.EditFormat.FormatString = "N0";
            this.porcentajeAmortizacionTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.porcentajeAmortizacionTextEdit.Properties.Mask.EditMask = "N0";
            this.porcentajeAmortizacionTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.porcentajeAmortizacionTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.porcentajeAmortizacionTextEdit.Properties.MaxLength = 5;
            this.porcentajeAmortizacionTextEdit.Size = new System.Drawing.Size(69, 20);
            this.porcentajeAmortizacionTextEdit.TabIndex = 9;
            this.porcentajeAmortizacionTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabulacionGenerica_KeyUp);
            // 
            // nombreCuentaDotacionTextEdit
            // 
            this.nombreCuentaDotacionTextEdit.EditValue = "Seleccione una cuenta";
            this.nombreCuentaDotacionTextEdit.Location = new System.Drawing.Point(330, 172);
            this.nombreCuentaDotacionTextEdit.Name = "nombreCuentaDotacionTextEdit";
            this.nombreCuentaDotacionTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.nombreCuentaDotacionTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.nombreCuentaDotacionTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.nombreCuentaDotacionTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.nombreCuentaDotacionTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.nombreCuentaDotacionTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.nombreCuentaDotacionTextEdit.Properties.ReadOnly = true;
            this.nombreCuentaDotacionTextEdit.Size = new System.Drawing.Size(340, 20);
            this.nombreCuentaDotacionTextEdit.TabIndex = 90;
            this.nombreCuentaDotacionTextEdit.Tag = "I";
            // 
            // numeroCuentaDotacionButtonEdit
            // 
            this.numeroCuentaDotacionButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CuentaDotacion", true));
            this.numeroCuentaDotacionButtonEdit.Location = new System.Drawing.Point(186, 172);
            this.numeroCuentaDotacionButtonEdit.Name = "numeroCuentaDotacionButtonEdit";
            this.numeroCuentaDotacionButtonEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.numeroCuentaDotacionButtonEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.numeroCuentaDotacionButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numeroCuentaDotacionButtonEdit.Size = new System.Drawing.Size(138, 20);
            this.numeroCuentaDotacionButtonEdit.TabIndex = 14;
            this.numeroCuentaDotacionButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditCuentaGenerico_ButtonClick);
            this.numeroCuentaDotacionButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonEditCuentaGenerico_KeyUp);
            this.numeroCuentaDotacionButtonEdit.Validating += new System.ComponentModel.CancelEventHandler(this.numeroCuentaDotacionButtonEdit_Validating);
            // 
            // nombreCuentaAmortizacionTextEdit
            // 
            this.nombreCuentaAmortizacionTextEdit.EditValue = "Seleccione una cuenta";
            this.nombreCuentaAmortizacionTextEdit.Location = new System.Drawing.Point(330, 146);
            this.nombreCuentaAmortizacionTextEdit.Name = "nombreCuentaAmortizacionTextEdit";
            this.nombreCuentaAmortizacionTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.nombreCuentaAmortizacionTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.nombreCuentaAmortizacionTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.nombreCuentaAmortizacionTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.nombreCuentaAmortizacionTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.nombreCuentaAmortizacionTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.nombreCuentaAmortizacionTextEdit.Properties.ReadOnly = true;
            this.nombreCuentaAmortizacionTextEdit.Size = new System.Drawing.Size(340, 20);
            this.nombreCuentaAmortizacionTextEdit.TabIndex = 88;
            this.nombreCuentaAmortizacionTextEdit.Tag = "I";
            // 
            // numeroCuentaAmortizacionButtonEdit
            // 
            this.numeroCuentaAmortizacionButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CuentaAmortizacion", true));
            this.numeroCuentaAmortizacionButtonEdit.Location = new System.Drawing.Point(186, 146);
            this.numeroCuentaAmortizacionButtonEdit.Name = "numeroCuentaAmortizacionButtonEdit";
            this.numeroCuentaAmortizacionButtonEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.numeroCuentaAmortizacionButtonEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.numeroCuentaAmortizacionButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numeroCuentaAmortizacionButtonEdit.Size = new System.Drawing.Size(138, 20);
            this.numeroCuentaAmortizacionButtonEdit.TabIndex = 12;
            this.numeroCuentaAmortizacionButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditCuentaGenerico_ButtonClick);
            this.numeroCuentaAmortizacionButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonEditCuentaGenerico_KeyUp);
            this.numeroCuentaAmortizacionButtonEdit.Validating += new System.ComponentModel.CancelEventHandler(this.numeroCuentaAmortizacionButtonEdit_Validating);
            // 
            // saldoCuentaDotacionTextEdit
            // 
            this.saldoCuentaDotacionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SaldoCuentaAmortizacion", true));
            this.saldoCuentaDotacionTextEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.saldoCuentaDotacionTextEdit.Location = new System.Drawing.Point(716, 172);
            this.saldoCuentaDotacionTextEdit.Name = "saldoCuentaDotacionTextEdit";
            this.saldoCuentaDotacionTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.saldoCuentaDotacionTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.saldoCuentaDotacionTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.saldoCuentaDotacionTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.saldoCuentaDotacionTextEdit.Properties.DisplayFormat.FormatString = "C2";
            this.saldoCuentaDotacionTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.saldoCuentaDotacionTextEdit.Properties.EditFormat.FormatString = "C2";
            this.saldoCuentaDotacionTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.saldoCuentaDotacionTextEdit.Properties.Mask.EditMask = "c2";
            this.saldoCuentaDotacionTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.saldoCuentaDotacionTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.saldoCuentaDotacionTextEdit.Size = new System.Drawing.Size(182, 20);
            this.saldoCuentaDotacionTextEdit.TabIndex = 15;
            this.saldoCuentaDotacionTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabulacionGenerica_KeyUp);
            // 
            // saldoCuentaAmortizacionTextEdit
            // 
            this.saldoCuentaAmortizacionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SaldoCuentaAmortizacion", true));
            this.saldoCuentaAmortizacionTextEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.saldoCuentaAmortizacionTextEdit.Location = new System.Drawing.Point(716, 146);
            this.saldoCuentaAmortizacionTextEdit.Name = "saldoCuentaAmortizacionTextEdit";
            this.saldoCuentaAmortizacionTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.saldoCuentaAmortizacionTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.saldoCuentaAmortizacionTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.saldoCuentaAmortizacionTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.saldoCuentaAmortizacionTextEdit.Properties.DisplayFormat.FormatString = "C2";
            this.saldoCuentaAmortizacionTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.saldoCuentaAmortizacionTextEdit.Properties.EditFormat.FormatString = "C2";
            this.saldoCuentaAmortizacionTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.saldoCuentaAmortizacionTextEdit.Properties.Mask.EditMask = "c2";
            this.saldoCuentaAmortizacionTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.saldoCuentaAmortizacionTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.saldoCuentaAmortizacionTextEdit.Size = new System.Drawing.Size(182, 20);
            this.saldoCuentaAmortizacionTextEdit.TabIndex = 13;
            this.saldoCuentaAmortizacionTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabulacionGenerica_KeyUp);
            // 
            // fechaAdquisicionDateTime
            // 
            this.fechaAdquisicionDateTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FechaAdquisicion", true));
            this.fechaAdquisicionDateTime.Location = new System.Drawing.Point(492, 68);
            this.fechaAdquisicionDateTime.Mask = "00/00/0000";
            this.fechaAdquisicionDateTime.Name = "fechaAdquisicionDateTime";
            this.fechaAdquisicionDateTime.Size = new System.Drawing.Size(92, 23);
            this.fechaAdquisicionDateTime.TabIndex = 10;
            this.fechaAdquisicionDateTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fechaAdquisicionDateTimePicker_KeyUp);
            this.fechaAdquisicionDateTime.Validating += new System.ComponentModel.CancelEventHandler(this.fechaAdquisicionDateTime_Validating);
            // 
            // groupBox8
            // 
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox8.Location = new System.Drawing.Point(0, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(1041, 252);
            this.groupBox8.TabIndex = 92;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Amortización";
            // 
            // saldoGroupBox
            // 
            this.saldoGroupBox.Controls.Add(this.saldoTextEdit);
            this.saldoGroupBox.Controls.Add(saldoText);
            this.saldoGroupBox.Controls.Add(haberText);
            this.saldoGroupBox.Controls.Add(this.haberTextEdit);
            this.saldoGroupBox.Controls.Add(debeText);
            this.saldoGroupBox.Controls.Add(this.debeTextEdit);
            this.saldoGroupBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.saldoGroupBox.Location = new System.Drawing.Point(697, 6);
            this.saldoGroupBox.Name = "saldoGroupBox";
            this.saldoGroupBox.Size = new System.Drawing.Size(351, 159);
            this.saldoGroupBox.TabIndex = 56;
            this.saldoGroupBox.TabStop = false;
            this.saldoGroupBox.Text = "Saldo por Meses";
            // 
            // saldoTextEdit
            // 
            this.saldoTextEdit.Location = new System.Drawing.Point(123, 96);
            this.saldoTextEdit.Name = "saldoTextEdit";
            this.saldoTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.saldoTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.saldoTextEdit.Size = new System.Drawing.Size(171, 20);
            this.saldoTextEdit.TabIndex = 8;
            this.saldoTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabulacionGenerica_KeyUp);
            // 
            // haberTextEdit
            // 
            this.haberTextEdit.Location = new System.Drawing.Point(123, 70);
            this.haberTextEdit.Name = "haberTextEdit";
            this.haberTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.haberTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.haberTextEdit.Size = new System.Drawing.Size(171, 20);
            this.haberTextEdit.TabIndex = 7;
            this.haberTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabulacionGenerica_KeyUp);
            // 
            // debeTextEdit
            // 
            this.debeTextEdit.Location = new System.Drawing.Point(123, 44);
            this.debeTextEdit.Name = "debeTextEdit";
            this.debeTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.debeTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.debeTextEdit.Size = new System.Drawing.Size(171, 20);
            this.debeTextEdit.TabIndex = 6;
            this.debeTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabulacionGenerica_KeyUp);
            // 
            // identificacionGroupBox
            // 
            this.identificacionGroupBox.Controls.Add(this.ivaDeducibleCheckBox);
            this.identificacionGroupBox.Controls.Add(this.nombreCuentaTextEdit);
            this.identificacionGroupBox.Controls.Add(label8);
            this.identificacionGroupBox.Controls.Add(this.operacionesTercerosCheckBox);
            this.identificacionGroupBox.Controls.Add(this.enlaceIVACheckBox);
            this.identificacionGroupBox.Controls.Add(tipoDeOperacionText);
            this.identificacionGroupBox.Controls.Add(this.tipoOperacionComboBox);
            this.identificacionGroupBox.Controls.Add(this.criterioCajaCheckBox);
            this.identificacionGroupBox.Controls.Add(this.descripcionTextEdit);
            this.identificacionGroupBox.Controls.Add(descripcionText);
            this.identificacionGroupBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.identificacionGroupBox.Location = new System.Drawing.Point(6, 6);
            this.identificacionGroupBox.Name = "identificacionGroupBox";
            this.identificacionGroupBox.Size = new System.Drawing.Size(685, 159);
            this.identificacionGroupBox.TabIndex = 55;
            this.identificacionGroupBox.TabStop = false;
            this.identificacionGroupBox.Text = "Identificación";
            // 
            // nombreCuentaTextEdit
            // 
            this.nombreCuentaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Nombre", true));
            this.nombreCuentaTextEdit.Location = new System.Drawing.Point(105, 30);
            this.nombreCuentaTextEdit.Name = "nombreCuentaTextEdit";
            this.nombreCuentaTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.nombreCuentaTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.nombreCuentaTextEdit.Size = new System.Drawing.Size(503, 20);
            this.nombreCuentaTextEdit.TabIndex = 59;
            // 
            // operacionesTercerosCheckBox
            // 
            this.operacionesTercerosCheckBox.AutoSize = true;
            this.operacionesTercerosCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "OperacionesTerceros", true));
            this.operacionesTercerosCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.operacionesTercerosCheckBox.Location = new System.Drawing.Point(42, 104);
            this.operacionesTercerosCheckBox.Name = "operacionesTercerosCheckBox";
            this.operacionesTercerosCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.operacionesTercerosCheckBox.Size = new System.Drawing.Size(204, 17);
            this.operacionesTercerosCheckBox.TabIndex = 5;
            this.operacionesTercerosCheckBox.Text = "Listado de Operaciones con Terceros";
            this.operacionesTercerosCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.operacionesTercerosCheckBox.UseVisualStyleBackColor = true;
            this.operacionesTercerosCheckBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabulacionGenerica_KeyUp);
            // 
            // enlaceIVACheckBox
            // 
            this.enlaceIVACheckBox.AutoSize = true;
            this.enlaceIVACheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EnlaceIva", true));
            this.enlaceIVACheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.enlaceIVACheckBox.Location = new System.Drawing.Point(167, 83);
            this.enlaceIVACheckBox.Name = "enlaceIVACheckBox";
            this.enlaceIVACheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.enlaceIVACheckBox.Size = new System.Drawing.Size(79, 17);
            this.enlaceIVACheckBox.TabIndex = 3;
            this.enlaceIVACheckBox.Text = "Enlace IVA";
            this.enlaceIVACheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.enlaceIVACheckBox.UseVisualStyleBackColor = true;
            this.enlaceIVACheckBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabulacionGenerica_KeyUp);
            // 
            // tipoOperacionComboBox
            // 
            this.tipoOperacionComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "TipoOperacion", true));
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
            this.tipoOperacionComboBox.Location = new System.Drawing.Point(439, 102);
            this.tipoOperacionComboBox.Name = "tipoOperacionComboBox";
            this.tipoOperacionComboBox.Size = new System.Drawing.Size(169, 24);
            this.tipoOperacionComboBox.TabIndex = 57;
            // 
            // criterioCajaCheckBox
            // 
            this.criterioCajaCheckBox.AutoSize = true;
            this.criterioCajaCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "CriterioCaja", true));
            this.criterioCajaCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.criterioCajaCheckBox.Location = new System.Drawing.Point(409, 79);
            this.criterioCajaCheckBox.Name = "criterioCajaCheckBox";
            this.criterioCajaCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.criterioCajaCheckBox.Size = new System.Drawing.Size(199, 17);
            this.criterioCajaCheckBox.TabIndex = 4;
            this.criterioCajaCheckBox.Text = "Régimen especial de Criterio de Caja";
            this.criterioCajaCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.criterioCajaCheckBox.UseVisualStyleBackColor = true;
            this.criterioCajaCheckBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabulacionGenerica_KeyUp);
            // 
            // descripcionTextEdit
            // 
            this.descripcionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Descripcion", true));
            this.descripcionTextEdit.Location = new System.Drawing.Point(105, 56);
            this.descripcionTextEdit.Name = "descripcionTextEdit";
            this.descripcionTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.descripcionTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.descripcionTextEdit.Size = new System.Drawing.Size(503, 20);
            this.descripcionTextEdit.TabIndex = 2;
            this.descripcionTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabulacionGenerica_KeyUp);
            // 
            // datosIVATabPage
            // 
            this.datosIVATabPage.Controls.Add(this.groupBox2);
            this.datosIVATabPage.Controls.Add(this.groupBox7);
            this.datosIVATabPage.Controls.Add(this.groupBox5);
            this.datosIVATabPage.Controls.Add(this.groupBox4);
            this.datosIVATabPage.Controls.Add(this.groupBox3);
            this.datosIVATabPage.Location = new System.Drawing.Point(4, 22);
            this.datosIVATabPage.Name = "datosIVATabPage";
            this.datosIVATabPage.Padding = new System.Windows.Forms.Padding(3);
            this.datosIVATabPage.Size = new System.Drawing.Size(1055, 458);
            this.datosIVATabPage.TabIndex = 2;
            this.datosIVATabPage.Text = "Datos IVA";
            this.datosIVATabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(label7);
            this.groupBox2.Controls.Add(this.paisTextEdit);
            this.groupBox2.Controls.Add(label6);
            this.groupBox2.Controls.Add(this.provinciaTextEdit);
            this.groupBox2.Controls.Add(label5);
            this.groupBox2.Controls.Add(this.ciudadTextEdit);
            this.groupBox2.Controls.Add(label4);
            this.groupBox2.Controls.Add(this.codigoPostalTextEdit);
            this.groupBox2.Controls.Add(label3);
            this.groupBox2.Controls.Add(this.documentoTextEdit);
            this.groupBox2.Controls.Add(label2);
            this.groupBox2.Controls.Add(this.calleTextEdit);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(11, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1041, 112);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "General";
            // 
            // paisTextEdit
            // 
            this.paisTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Pais", true));
            this.paisTextEdit.Location = new System.Drawing.Point(888, 64);
            this.paisTextEdit.Name = "paisTextEdit";
            this.paisTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.paisTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.paisTextEdit.Size = new System.Drawing.Size(142, 20);
            this.paisTextEdit.TabIndex = 7;
            // 
            // provinciaTextEdit
            // 
            this.provinciaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Provincia", true));
            this.provinciaTextEdit.Location = new System.Drawing.Point(701, 64);
            this.provinciaTextEdit.Name = "provinciaTextEdit";
            this.provinciaTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.provinciaTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.provinciaTextEdit.Size = new System.Drawing.Size(146, 20);
            this.provinciaTextEdit.TabIndex = 6;
            // 
            // ciudadTextEdit
            // 
            this.ciudadTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Ciudad", true));
            this.ciudadTextEdit.Location = new System.Drawing.Point(260, 64);
            this.ciudadTextEdit.Name = "ciudadTextEdit";
            this.ciudadTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ciudadTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.ciudadTextEdit.Size = new System.Drawing.Size(378, 20);
            this.ciudadTextEdit.TabIndex = 5;
            // 
            // codigoPostalTextEdit
            // 
            this.codigoPostalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CodigoPostal", true));
            this.codigoPostalTextEdit.Location = new System.Drawing.Point(62, 64);
            this.codigoPostalTextEdit.Name = "codigoPostalTextEdit";
            this.codigoPostalTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.codigoPostalTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.codigoPostalTextEdit.Size = new System.Drawing.Size(146, 20);
            this.codigoPostalTextEdit.TabIndex = 4;
            // 
            // documentoTextEdit
            // 
            this.documentoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Documento", true));
            this.documentoTextEdit.Location = new System.Drawing.Point(81, 38);
            this.documentoTextEdit.Name = "documentoTextEdit";
            this.documentoTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.documentoTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.documentoTextEdit.Size = new System.Drawing.Size(159, 20);
            this.documentoTextEdit.TabIndex = 2;
            // 
            // calleTextEdit
            // 
            this.calleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Direccion", true));
            this.calleTextEdit.Location = new System.Drawing.Point(312, 38);
            this.calleTextEdit.Name = "calleTextEdit";
            this.calleTextEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.calleTextEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.calleTextEdit.Size = new System.Drawing.Size(718, 20);
            this.calleTextEdit.TabIndex = 3;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cuentaCorrienteTextField);
            this.groupBox7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox7.Location = new System.Drawing.Point(588, 282);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(459, 71);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Cuenta Corriente";
            // 
            // cuentaCorrienteTextField
            // 
            this.cuentaCorrienteTextField.Enabled = false;
            this.cuentaCorrienteTextField.Location = new System.Drawing.Point(6, 34);
            this.cuentaCorrienteTextField.Name = "cuentaCorrienteTextField";
            this.cuentaCorrienteTextField.Size = new System.Drawing.Size(447, 20);
            this.cuentaCorrienteTextField.TabIndex = 13;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.nombreCuentaVencimientosTextEdit);
            this.groupBox5.Controls.Add(this.numeroCuentaVencimientosButtonEdit);
            this.groupBox5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox5.Location = new System.Drawing.Point(588, 203);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(459, 73);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Cuenta Vencimientos";
            // 
            // nombreCuentaVencimientosTextEdit
            // 
            this.nombreCuentaVencimientosTextEdit.EditValue = "Seleccione una cuenta";
            this.nombreCuentaVencimientosTextEdit.Location = new System.Drawing.Point(158, 35);
            this.nombreCuentaVencimientosTextEdit.Name = "nombreCuentaVencimientosTextEdit";
            this.nombreCuentaVencimientosTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.nombreCuentaVencimientosTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.nombreCuentaVencimientosTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.nombreCuentaVencimientosTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.nombreCuentaVencimientosTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.nombreCuentaVencimientosTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.nombreCuentaVencimientosTextEdit.Properties.ReadOnly = true;
            this.nombreCuentaVencimientosTextEdit.Size = new System.Drawing.Size(295, 20);
            this.nombreCuentaVencimientosTextEdit.TabIndex = 92;
            this.nombreCuentaVencimientosTextEdit.Tag = "I";
            // 
            // numeroCuentaVencimientosButtonEdit
            // 
            this.numeroCuentaVencimientosButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CuentaVencimientos", true));
            this.numeroCuentaVencimientosButtonEdit.Location = new System.Drawing.Point(7, 35);
            this.numeroCuentaVencimientosButtonEdit.Name = "numeroCuentaVencimientosButtonEdit";
            this.numeroCuentaVencimientosButtonEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.numeroCuentaVencimientosButtonEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.numeroCuentaVencimientosButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numeroCuentaVencimientosButtonEdit.Size = new System.Drawing.Size(145, 20);
            this.numeroCuentaVencimientosButtonEdit.TabIndex = 11;
            this.numeroCuentaVencimientosButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditCuentaGenerico_ButtonClick);
            this.numeroCuentaVencimientosButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonEditCuentaGenerico_KeyUp);
            this.numeroCuentaVencimientosButtonEdit.Validating += new System.ComponentModel.CancelEventHandler(this.numeroCuentaVencimientosButtonEdit_Validating);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.nombreCuentaBancoTextEdit);
            this.groupBox4.Controls.Add(this.numeroCuentaBancoButtonEdit);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox4.Location = new System.Drawing.Point(588, 124);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(459, 73);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Cuenta de Caja o Banco";
            // 
            // nombreCuentaBancoTextEdit
            // 
            this.nombreCuentaBancoTextEdit.EditValue = "Seleccione una cuenta";
            this.nombreCuentaBancoTextEdit.Location = new System.Drawing.Point(158, 35);
            this.nombreCuentaBancoTextEdit.Name = "nombreCuentaBancoTextEdit";
            this.nombreCuentaBancoTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.nombreCuentaBancoTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.nombreCuentaBancoTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.nombreCuentaBancoTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.nombreCuentaBancoTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.nombreCuentaBancoTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.nombreCuentaBancoTextEdit.Properties.ReadOnly = true;
            this.nombreCuentaBancoTextEdit.Size = new System.Drawing.Size(295, 20);
            this.nombreCuentaBancoTextEdit.TabIndex = 90;
            this.nombreCuentaBancoTextEdit.Tag = "I";
            // 
            // numeroCuentaBancoButtonEdit
            // 
            this.numeroCuentaBancoButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CuentaBanco", true));
            this.numeroCuentaBancoButtonEdit.Location = new System.Drawing.Point(7, 35);
            this.numeroCuentaBancoButtonEdit.Name = "numeroCuentaBancoButtonEdit";
            this.numeroCuentaBancoButtonEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.numeroCuentaBancoButtonEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.numeroCuentaBancoButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numeroCuentaBancoButtonEdit.Size = new System.Drawing.Size(145, 20);
            this.numeroCuentaBancoButtonEdit.TabIndex = 10;
            this.numeroCuentaBancoButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditCuentaGenerico_ButtonClick);
            this.numeroCuentaBancoButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonEditCuentaGenerico_KeyUp);
            this.numeroCuentaBancoButtonEdit.Validating += new System.ComponentModel.CancelEventHandler(this.numeroCuentaBancoButtonEdit_Validating);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(label1);
            this.groupBox3.Controls.Add(this.nombreCuentaBaseExentaTextEdit);
            this.groupBox3.Controls.Add(this.numeroCuentaBaseExentaButtonEdit);
            this.groupBox3.Controls.Add(this.nombreTablaIvaTextEdit);
            this.groupBox3.Controls.Add(this.numeroTablaIvaButtonEdit);
            this.groupBox3.Controls.Add(this.ControlRejilla);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox3.Location = new System.Drawing.Point(6, 124);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(576, 308);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tabla IVA";
            // 
            // nombreCuentaBaseExentaTextEdit
            // 
            this.nombreCuentaBaseExentaTextEdit.EditValue = "Seleccione una cuenta";
            this.nombreCuentaBaseExentaTextEdit.Location = new System.Drawing.Point(281, 271);
            this.nombreCuentaBaseExentaTextEdit.Name = "nombreCuentaBaseExentaTextEdit";
            this.nombreCuentaBaseExentaTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.nombreCuentaBaseExentaTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.nombreCuentaBaseExentaTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.nombreCuentaBaseExentaTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.nombreCuentaBaseExentaTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.nombreCuentaBaseExentaTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.nombreCuentaBaseExentaTextEdit.Properties.ReadOnly = true;
            this.nombreCuentaBaseExentaTextEdit.Size = new System.Drawing.Size(271, 20);
            this.nombreCuentaBaseExentaTextEdit.TabIndex = 97;
            this.nombreCuentaBaseExentaTextEdit.Tag = "I";
            // 
            // numeroCuentaBaseExentaButtonEdit
            // 
            this.numeroCuentaBaseExentaButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CuentaBanco", true));
            this.numeroCuentaBaseExentaButtonEdit.Location = new System.Drawing.Point(130, 271);
            this.numeroCuentaBaseExentaButtonEdit.Name = "numeroCuentaBaseExentaButtonEdit";
            this.numeroCuentaBaseExentaButtonEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.numeroCuentaBaseExentaButtonEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.numeroCuentaBaseExentaButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numeroCuentaBaseExentaButtonEdit.Size = new System.Drawing.Size(145, 20);
            this.numeroCuentaBaseExentaButtonEdit.TabIndex = 10;
            this.numeroCuentaBaseExentaButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditCuentaGenerico_ButtonClick);
            this.numeroCuentaBaseExentaButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonEditCuentaGenerico_KeyUp);
            this.numeroCuentaBaseExentaButtonEdit.Validating += new System.ComponentModel.CancelEventHandler(this.numeroCuentaBaseExentaButtonEdit_Validating);
            // 
            // nombreTablaIvaTextEdit
            // 
            this.nombreTablaIvaTextEdit.EditValue = "Seleccione una Tabla IVA";
            this.nombreTablaIvaTextEdit.Location = new System.Drawing.Point(199, 42);
            this.nombreTablaIvaTextEdit.Name = "nombreTablaIvaTextEdit";
            this.nombreTablaIvaTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.nombreTablaIvaTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.nombreTablaIvaTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.nombreTablaIvaTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.nombreTablaIvaTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.nombreTablaIvaTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.nombreTablaIvaTextEdit.Properties.ReadOnly = true;
            this.nombreTablaIvaTextEdit.Size = new System.Drawing.Size(322, 20);
            this.nombreTablaIvaTextEdit.TabIndex = 92;
            this.nombreTablaIvaTextEdit.Tag = "I";
            // 
            // numeroTablaIvaButtonEdit
            // 
            this.numeroTablaIvaButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TablaIvaFk", true));
            this.numeroTablaIvaButtonEdit.Location = new System.Drawing.Point(48, 42);
            this.numeroTablaIvaButtonEdit.Name = "numeroTablaIvaButtonEdit";
            this.numeroTablaIvaButtonEdit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.numeroTablaIvaButtonEdit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.numeroTablaIvaButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numeroTablaIvaButtonEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numeroTablaIvaButtonEdit.Properties.Mask.EditMask = "n0";
            this.numeroTablaIvaButtonEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.numeroTablaIvaButtonEdit.Size = new System.Drawing.Size(145, 20);
            this.numeroTablaIvaButtonEdit.TabIndex = 8;
            this.numeroTablaIvaButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tablaIvaButtonEdit_KeyUp);
            this.numeroTablaIvaButtonEdit.Validating += new System.ComponentModel.CancelEventHandler(this.tablaIvaButtonEdit_Validating);
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.DataSource = this.bindingSource2;
            this.ControlRejilla.Location = new System.Drawing.Point(15, 79);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemPictureEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3});
            this.ControlRejilla.Size = new System.Drawing.Size(550, 175);
            this.ControlRejilla.TabIndex = 9;
            this.ControlRejilla.Tag = "C";
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = this.contCuentaContrapartidaCollection1;
            // 
            // contCuentaContrapartidaCollection1
            // 
            this.contCuentaContrapartidaCollection1.AllowDelete = true;
            this.contCuentaContrapartidaCollection1.AllowEdit = true;
            this.contCuentaContrapartidaCollection1.AllowNew = true;
            this.contCuentaContrapartidaCollection1.EnableHierarchicalBinding = true;
            this.contCuentaContrapartidaCollection1.Filter = "";
            this.contCuentaContrapartidaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.contCuentaContrapartidaCollection1.Sort = "";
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
            this.VistaRejilla.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.VistaRejilla.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.VistaRejilla.OptionsSelection.EnableAppearanceHideSelection = false;
            this.VistaRejilla.OptionsView.RowAutoHeight = true;
            this.VistaRejilla.OptionsView.ShowDetailButtons = false;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            this.VistaRejilla.ShownEditor += new System.EventHandler(this.VistaRejilla_ShownEditor);
            this.VistaRejilla.GotFocus += new System.EventHandler(this.VistaRejilla_GotFocus);
            this.VistaRejilla.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.VistaRejilla_ValidatingEditor);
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
            this.colNumeroCuenta.ColumnEdit = this.repositoryItemTextEdit3;
            this.colNumeroCuenta.FieldName = "NumeroCuenta";
            this.colNumeroCuenta.Name = "colNumeroCuenta";
            this.colNumeroCuenta.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNumeroCuenta.Visible = true;
            this.colNumeroCuenta.VisibleIndex = 1;
            this.colNumeroCuenta.Width = 197;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.repositoryItemTextEdit3.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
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
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.repositoryItemTextEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemTextEdit1.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.repositoryItemTextEdit1.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemTextEdit1.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // observacionesTabPage
            // 
            this.observacionesTabPage.Controls.Add(this.groupBox1);
            this.observacionesTabPage.Location = new System.Drawing.Point(4, 22);
            this.observacionesTabPage.Name = "observacionesTabPage";
            this.observacionesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.observacionesTabPage.Size = new System.Drawing.Size(1055, 458);
            this.observacionesTabPage.TabIndex = 1;
            this.observacionesTabPage.Text = "Observaciones";
            this.observacionesTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.observacionesRichTextBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1049, 452);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Observaciones de la Cuenta";
            // 
            // observacionesRichTextBox
            // 
            this.observacionesRichTextBox.Location = new System.Drawing.Point(6, 22);
            this.observacionesRichTextBox.Name = "observacionesRichTextBox";
            this.observacionesRichTextBox.Size = new System.Drawing.Size(1040, 409);
            this.observacionesRichTextBox.TabIndex = 2;
            this.observacionesRichTextBox.Text = "";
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
            this.salirButton,
            this.toolStripButton1});
            this.ERP_PLANCONTABLE_NAV.Location = new System.Drawing.Point(0, 578);
            this.ERP_PLANCONTABLE_NAV.MoveFirstItem = null;
            this.ERP_PLANCONTABLE_NAV.MoveLastItem = null;
            this.ERP_PLANCONTABLE_NAV.MoveNextItem = null;
            this.ERP_PLANCONTABLE_NAV.MovePreviousItem = null;
            this.ERP_PLANCONTABLE_NAV.Name = "ERP_PLANCONTABLE_NAV";
            this.ERP_PLANCONTABLE_NAV.PositionItem = null;
            this.ERP_PLANCONTABLE_NAV.Size = new System.Drawing.Size(1063, 39);
            this.ERP_PLANCONTABLE_NAV.TabIndex = 52;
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
            this.anteriorButton.Click += new System.EventHandler(this.anteriorButton_Click);
            // 
            // siguienteButton
            // 
            this.siguienteButton.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.siguienteButton.Name = "siguienteButton";
            this.siguienteButton.RightToLeftAutoMirrorImage = true;
            this.siguienteButton.Size = new System.Drawing.Size(116, 36);
            this.siguienteButton.Text = "Mover siguiente";
            this.siguienteButton.Click += new System.EventHandler(this.siguienteButton_Click);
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
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(24, 36);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // ivaDeducibleCheckBox
            // 
            this.ivaDeducibleCheckBox.AutoSize = true;
            this.ivaDeducibleCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "OperacionesTerceros", true));
            this.ivaDeducibleCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ivaDeducibleCheckBox.Location = new System.Drawing.Point(152, 127);
            this.ivaDeducibleCheckBox.Name = "ivaDeducibleCheckBox";
            this.ivaDeducibleCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ivaDeducibleCheckBox.Size = new System.Drawing.Size(94, 17);
            this.ivaDeducibleCheckBox.TabIndex = 61;
            this.ivaDeducibleCheckBox.Text = "IVA Deducible";
            this.ivaDeducibleCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ivaDeducibleCheckBox.UseVisualStyleBackColor = true;
            // 
            // frmDatosCuentaContable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1063, 617);
            this.Controls.Add(this.ERP_PLANCONTABLE_NAV);
            this.Name = "frmDatosCuentaContable";
            this.Text = "Cuenta Plan Contable";
            this.Titulo = "Cuenta Plan Contable";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDatosCuentaContable_FormClosing);
            this.Load += new System.EventHandler(this.frmDatosCuentaContable_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosCuentaContable_KeyUp);
            this.Controls.SetChildIndex(this.ERP_PLANCONTABLE_NAV, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            this.panelcliente.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeroCuentaButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nombreCuentaMostrarTextEdit.Properties)).EndInit();
            this.informacionPanel.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.cuentaTabPage.ResumeLayout(false);
            this.cuentaTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).EndInit();
            this.bindingNavigator2.ResumeLayout(false);
            this.bindingNavigator2.PerformLayout();
            this.infoAdiccionalPanel.ResumeLayout(false);
            this.amortizacionGroupBox.ResumeLayout(false);
            this.amortizacionGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodoMaximoAnosTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.porcentajeAmortizacionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nombreCuentaDotacionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroCuentaDotacionButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nombreCuentaAmortizacionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroCuentaAmortizacionButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saldoCuentaDotacionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saldoCuentaAmortizacionTextEdit.Properties)).EndInit();
            this.saldoGroupBox.ResumeLayout(false);
            this.saldoGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saldoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.haberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.debeTextEdit.Properties)).EndInit();
            this.identificacionGroupBox.ResumeLayout(false);
            this.identificacionGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nombreCuentaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descripcionTextEdit.Properties)).EndInit();
            this.datosIVATabPage.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paisTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinciaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciudadTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codigoPostalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calleTextEdit.Properties)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cuentaCorrienteTextField.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nombreCuentaVencimientosTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroCuentaVencimientosButtonEdit.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nombreCuentaBancoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroCuentaBancoButtonEdit.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nombreCuentaBaseExentaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroCuentaBaseExentaButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nombreTablaIvaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroTablaIvaButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.observacionesTabPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PLANCONTABLE_NAV)).EndInit();
            this.ERP_PLANCONTABLE_NAV.ResumeLayout(false);
            this.ERP_PLANCONTABLE_NAV.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panelcliente;
        private System.Windows.Forms.BindingNavigator ERP_PLANCONTABLE_NAV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton eliminarButton;
        private System.Windows.Forms.ToolStripButton salirButton;
        private System.Windows.Forms.ToolStripButton siguienteButton;
        private System.Windows.Forms.ToolStripButton anteriorButton;
        private System.Windows.Forms.ToolStripButton ultimoButton;
        private System.Windows.Forms.ToolStripButton primeroButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.GroupBox identificacionGroupBox;
        private System.Windows.Forms.GroupBox saldoGroupBox;
        private DevExpress.XtraEditors.TextEdit debeTextEdit;
        private DevExpress.XtraEditors.TextEdit saldoTextEdit;
        private DevExpress.XtraEditors.TextEdit haberTextEdit;
        private System.Windows.Forms.GroupBox amortizacionGroupBox;
        private System.Windows.Forms.Panel informacionPanel;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage cuentaTabPage;
        private System.Windows.Forms.TabPage observacionesTabPage;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.TextEdit nombreCuentaMostrarTextEdit;
        private System.Windows.Forms.Panel infoAdiccionalPanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox observacionesRichTextBox;
        private System.Windows.Forms.TabPage datosIVATabPage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.TextEdit cuentaCorrienteTextField;
        private DevExpress.XtraEditors.TextEdit documentoTextEdit;
        private DevExpress.XtraEditors.TextEdit calleTextEdit;
        private DevExpress.XtraEditors.TextEdit paisTextEdit;
        private DevExpress.XtraEditors.TextEdit provinciaTextEdit;
        private DevExpress.XtraEditors.TextEdit ciudadTextEdit;
        private DevExpress.XtraEditors.TextEdit codigoPostalTextEdit;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private BusinessObjects.ContCuentaContableCollection contCuentaContableCollection1;
        private BusinessObjects.ContCuentaContrapartidaCollection contCuentaContrapartidaCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bindingSource2;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreCuenta;
        private System.Windows.Forms.MaskedTextBox fechaAdquisicionDateTime;
        private DevExpress.XtraEditors.TextEdit saldoCuentaAmortizacionTextEdit;
        private DevExpress.XtraEditors.TextEdit saldoCuentaDotacionTextEdit;
        private DevExpress.XtraEditors.TextEdit nombreCuentaAmortizacionTextEdit;
        private DevExpress.XtraEditors.ButtonEdit numeroCuentaAmortizacionButtonEdit;
        private DevExpress.XtraEditors.TextEdit nombreCuentaDotacionTextEdit;
        private DevExpress.XtraEditors.ButtonEdit numeroCuentaDotacionButtonEdit;
        private DevExpress.XtraEditors.TextEdit porcentajeAmortizacionTextEdit;
        private DevExpress.XtraEditors.ButtonEdit numeroCuentaButtonEdit;
        private DevExpress.XtraEditors.TextEdit nombreCuentaVencimientosTextEdit;
        private DevExpress.XtraEditors.ButtonEdit numeroCuentaVencimientosButtonEdit;
        private DevExpress.XtraEditors.TextEdit nombreCuentaBancoTextEdit;
        private DevExpress.XtraEditors.ButtonEdit numeroCuentaBancoButtonEdit;
        private DevExpress.XtraEditors.TextEdit nombreTablaIvaTextEdit;
        private DevExpress.XtraEditors.ButtonEdit numeroTablaIvaButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.BindingNavigator bindingNavigator2;
        private System.Windows.Forms.ToolStripButton cancelarButton;
        private System.Windows.Forms.ToolStripButton aceptarButton;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevExpress.XtraEditors.TextEdit nombreCuentaBaseExentaTextEdit;
        private DevExpress.XtraEditors.ButtonEdit numeroCuentaBaseExentaButtonEdit;
        private DevExpress.XtraEditors.TextEdit nombreCuentaTextEdit;
        private System.Windows.Forms.CheckBox operacionesTercerosCheckBox;
        private System.Windows.Forms.CheckBox enlaceIVACheckBox;
        private System.Windows.Forms.ComboBox tipoOperacionComboBox;
        private System.Windows.Forms.CheckBox criterioCajaCheckBox;
        private DevExpress.XtraEditors.TextEdit descripcionTextEdit;
        private DevExpress.XtraEditors.TextEdit periodoMaximoAnosTextEdit;
        private System.Windows.Forms.GroupBox groupBox8;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private System.Windows.Forms.CheckBox ivaDeducibleCheckBox;
    }
}
