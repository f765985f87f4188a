namespace galriVik.Servicios
{
    partial class FrmListadoRevisionesNormal
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label caja_codigoLabel;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListadoRevisionesNormal));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edtnumapar = new DevExpress.XtraEditors.TextEdit();
            this.editapartado = new DevExpress.XtraEditors.TextEdit();
            this.numobraedit = new DevExpress.XtraEditors.TextEdit();
            this.editobra = new DevExpress.XtraEditors.TextEdit();
            this.serie = new DevExpress.XtraEditors.TextEdit();
            this.editnombreclt = new DevExpress.XtraEditors.TextEdit();
            this.editcodclt = new DevExpress.XtraEditors.TextEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.GridVencimientos = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVencimientosServiciosCollection1 = new BusinessObjects.ErpVencimientosServiciosCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioCltFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoRevision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescartadototal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colret = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldefec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldestotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbueno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNuevo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrecarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.check_rc = new System.Windows.Forms.CheckBox();
            this.check_Cad = new System.Windows.Forms.CheckBox();
            this.check_nv = new System.Windows.Forms.CheckBox();
            this.edtcant = new DevExpress.XtraEditors.TextEdit();
            this.editDesFabricante = new DevExpress.XtraEditors.TextEdit();
            this.editFfabri = new System.Windows.Forms.MaskedTextBox();
            this.check_defec = new System.Windows.Forms.CheckBox();
            this.check_rt = new System.Windows.Forms.CheckBox();
            this.check_rv = new System.Windows.Forms.CheckBox();
            this.check_descarTotal = new System.Windows.Forms.CheckBox();
            this.textEditreferencia = new DevExpress.XtraEditors.TextEdit();
            this.check_descar = new System.Windows.Forms.CheckBox();
            this.check_bueno = new System.Windows.Forms.CheckBox();
            this.check_reparacion = new System.Windows.Forms.CheckBox();
            this.editservicio = new DevExpress.XtraEditors.TextEdit();
            this.memoObser = new DevExpress.XtraEditors.MemoEdit();
            this.editdescuento = new DevExpress.XtraEditors.TextEdit();
            this.editnomdep = new DevExpress.XtraEditors.TextEdit();
            this.editcoddep = new DevExpress.XtraEditors.TextEdit();
            this.editPFin = new System.Windows.Forms.MaskedTextBox();
            this.editPIni = new System.Windows.Forms.MaskedTextBox();
            this.editFVen = new System.Windows.Forms.MaskedTextBox();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            caja_codigoLabel = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumapar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editapartado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numobraedit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editobra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombreclt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodclt.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditreferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editservicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoObser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnomdep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcoddep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Size = new System.Drawing.Size(938, 730);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(938, 33);
            this.lblTitulo.Text = "Revisiones Pendientes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(938, 730);
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(18, 28);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(42, 13);
            caja_codigoLabel.TabIndex = 110;
            caja_codigoLabel.Text = "Cliente:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = System.Drawing.SystemColors.ControlText;
            label11.Location = new System.Drawing.Point(29, 122);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(50, 13);
            label11.TabIndex = 117;
            label11.Text = "Operario:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(168, 32);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(109, 13);
            label2.TabIndex = 106;
            label2.Text = "Fecha Última Prueba:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = System.Drawing.SystemColors.ControlText;
            label15.Location = new System.Drawing.Point(14, 32);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(71, 13);
            label15.TabIndex = 103;
            label15.Text = "Fecha Cuota:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(360, 29);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(77, 13);
            label1.TabIndex = 107;
            label1.Text = "Fecha Prueba:";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColor = System.Drawing.SystemColors.ControlText;
            label19.Location = new System.Drawing.Point(438, 175);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(81, 13);
            label19.TabIndex = 144;
            label19.Text = "Observaciones:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = System.Drawing.SystemColors.ControlText;
            label12.Location = new System.Drawing.Point(601, 150);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(62, 13);
            label12.TabIndex = 142;
            label12.Text = "Descuento:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = System.Drawing.SystemColors.ControlText;
            label10.Location = new System.Drawing.Point(35, 59);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(45, 13);
            label10.TabIndex = 145;
            label10.Text = "Modelo:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = System.Drawing.SystemColors.ControlText;
            label9.Location = new System.Drawing.Point(14, 149);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(65, 13);
            label9.TabIndex = 149;
            label9.Text = "Reparación:";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label18.ForeColor = System.Drawing.SystemColors.ControlText;
            label18.Location = new System.Drawing.Point(35, 88);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(44, 13);
            label18.TabIndex = 151;
            label18.Text = "Prueba:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(360, 61);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(62, 13);
            label5.TabIndex = 153;
            label5.Text = "Referencia:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(16, 175);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(58, 13);
            label3.TabIndex = 158;
            label3.Text = "Resultado:";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = System.Drawing.SystemColors.ControlText;
            label20.Location = new System.Drawing.Point(445, 121);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(74, 13);
            label20.TabIndex = 161;
            label20.Text = "F.Fabricación:";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label23.ForeColor = System.Drawing.SystemColors.ControlText;
            label23.Location = new System.Drawing.Point(601, 121);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(60, 13);
            label23.TabIndex = 163;
            label23.Text = "Fabricante:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(467, 152);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(52, 13);
            label4.TabIndex = 165;
            label4.Text = "Cantidad:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(739, 150);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(21, 13);
            label6.TabIndex = 166;
            label6.Text = "(%)";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.ForeColor = System.Drawing.SystemColors.ControlText;
            label13.Location = new System.Drawing.Point(18, 58);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(90, 13);
            label13.TabIndex = 120;
            label13.Text = "Núm. Serie / Ref:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(452, 28);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(61, 13);
            label7.TabIndex = 123;
            label7.Text = "Num. Obra:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(460, 58);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 13);
            label8.TabIndex = 126;
            label8.Text = "Apartado:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.edtnumapar);
            this.groupBox1.Controls.Add(this.editapartado);
            this.groupBox1.Controls.Add(label8);
            this.groupBox1.Controls.Add(label7);
            this.groupBox1.Controls.Add(this.numobraedit);
            this.groupBox1.Controls.Add(this.editobra);
            this.groupBox1.Controls.Add(this.serie);
            this.groupBox1.Controls.Add(label13);
            this.groupBox1.Controls.Add(this.editnombreclt);
            this.groupBox1.Controls.Add(this.editcodclt);
            this.groupBox1.Controls.Add(caja_codigoLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(914, 92);
            this.groupBox1.TabIndex = 118;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Cliente";
            // 
            // edtnumapar
            // 
            this.edtnumapar.Location = new System.Drawing.Point(519, 55);
            this.edtnumapar.Name = "edtnumapar";
            this.edtnumapar.Properties.Mask.EditMask = "[0-9]+";
            this.edtnumapar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtnumapar.Properties.MaxLength = 4;
            this.edtnumapar.Size = new System.Drawing.Size(49, 20);
            this.edtnumapar.TabIndex = 13;
            this.edtnumapar.Enter += new System.EventHandler(this.edtnumapar_Enter);
            this.edtnumapar.Leave += new System.EventHandler(this.edtnumapar_Leave);
            this.edtnumapar.Validating += new System.ComponentModel.CancelEventHandler(this.edtnumapar_Validating);
            this.edtnumapar.Validated += new System.EventHandler(this.edtnumapar_Validated);
            // 
            // editapartado
            // 
            this.editapartado.EditValue = "";
            this.editapartado.Location = new System.Drawing.Point(574, 55);
            this.editapartado.Name = "editapartado";
            this.editapartado.Properties.MaxLength = 250;
            this.editapartado.Properties.ReadOnly = true;
            this.editapartado.Size = new System.Drawing.Size(313, 20);
            this.editapartado.TabIndex = 125;
            this.editapartado.TabStop = false;
            // 
            // numobraedit
            // 
            this.numobraedit.Location = new System.Drawing.Point(519, 25);
            this.numobraedit.Name = "numobraedit";
            this.numobraedit.Properties.Mask.EditMask = "[0-9]+";
            this.numobraedit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.numobraedit.Properties.MaxLength = 4;
            this.numobraedit.Size = new System.Drawing.Size(49, 20);
            this.numobraedit.TabIndex = 12;
            this.numobraedit.Enter += new System.EventHandler(this.numobraedit_Enter);
            this.numobraedit.Leave += new System.EventHandler(this.numobraedit_Leave);
            this.numobraedit.Validating += new System.ComponentModel.CancelEventHandler(this.numobraedit_Validating);
            this.numobraedit.Validated += new System.EventHandler(this.numobraedit_Validated);
            // 
            // editobra
            // 
            this.editobra.EditValue = "";
            this.editobra.Location = new System.Drawing.Point(574, 25);
            this.editobra.Name = "editobra";
            this.editobra.Properties.MaxLength = 250;
            this.editobra.Properties.ReadOnly = true;
            this.editobra.Size = new System.Drawing.Size(311, 20);
            this.editobra.TabIndex = 122;
            this.editobra.TabStop = false;
            // 
            // serie
            // 
            this.serie.Location = new System.Drawing.Point(114, 55);
            this.serie.Name = "serie";
            this.serie.Size = new System.Drawing.Size(310, 20);
            this.serie.TabIndex = 14;
            this.serie.Click += new System.EventHandler(this.serie_Click);
            // 
            // editnombreclt
            // 
            this.editnombreclt.Location = new System.Drawing.Point(139, 25);
            this.editnombreclt.Name = "editnombreclt";
            this.editnombreclt.Properties.MaxLength = 250;
            this.editnombreclt.Properties.ReadOnly = true;
            this.editnombreclt.Size = new System.Drawing.Size(309, 20);
            this.editnombreclt.TabIndex = 12;
            this.editnombreclt.TabStop = false;
            // 
            // editcodclt
            // 
            this.editcodclt.Location = new System.Drawing.Point(66, 25);
            this.editcodclt.Name = "editcodclt";
            this.editcodclt.Properties.MaxLength = 50;
            this.editcodclt.Size = new System.Drawing.Size(67, 20);
            this.editcodclt.TabIndex = 11;
            this.editcodclt.Enter += new System.EventHandler(this.editcodclt_Enter);
            this.editcodclt.Leave += new System.EventHandler(this.editcodclt_Leave);
            this.editcodclt.Validating += new System.ComponentModel.CancelEventHandler(this.editcodclt_Validating);
            this.editcodclt.Validated += new System.EventHandler(this.editcodclt_Validated);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.GridVencimientos);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Location = new System.Drawing.Point(12, 137);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox2.Size = new System.Drawing.Size(914, 559);
            this.groupBox2.TabIndex = 119;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Revisión Obra / Apartado:";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // GridVencimientos
            // 
            this.GridVencimientos.DataSource = this.bindingSource1;
            this.GridVencimientos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVencimientos.Location = new System.Drawing.Point(10, 24);
            this.GridVencimientos.MainView = this.gridView1;
            this.GridVencimientos.Name = "GridVencimientos";
            this.GridVencimientos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GridVencimientos.Size = new System.Drawing.Size(894, 257);
            this.GridVencimientos.TabIndex = 124;
            this.GridVencimientos.TabStop = false;
            this.GridVencimientos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.GridVencimientos.Click += new System.EventHandler(this.GridVencimientos_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVencimientosServiciosCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
            this.bindingSource1.PositionChanged += new System.EventHandler(this.bindingSource1_PositionChanged);
            // 
            // erpVencimientosServiciosCollection1
            // 
            this.erpVencimientosServiciosCollection1.AllowDelete = true;
            this.erpVencimientosServiciosCollection1.AllowEdit = true;
            this.erpVencimientosServiciosCollection1.AllowNew = true;
            this.erpVencimientosServiciosCollection1.EnableHierarchicalBinding = true;
            this.erpVencimientosServiciosCollection1.Filter = "";
            this.erpVencimientosServiciosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVencimientosServiciosCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colFechaVencimiento,
            this.colServicioCltFk,
            this.colPeriodoInicial,
            this.colEstadoRevision,
            this.colservicio,
            this.colDescartadototal,
            this.colret,
            this.colRevision,
            this.coldefec,
            this.coldescar,
            this.coldestotal,
            this.colbueno,
            this.ColNuevo,
            this.colrecarga});
            this.gridView1.GridControl = this.GridVencimientos;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colFechaVencimiento
            // 
            this.colFechaVencimiento.Caption = "Fecha Cuota";
            this.colFechaVencimiento.FieldName = "FechaVencimiento";
            this.colFechaVencimiento.Name = "colFechaVencimiento";
            this.colFechaVencimiento.Visible = true;
            this.colFechaVencimiento.VisibleIndex = 0;
            this.colFechaVencimiento.Width = 76;
            // 
            // colServicioCltFk
            // 
            this.colServicioCltFk.Caption = "Contrato";
            this.colServicioCltFk.FieldName = "ServicioCltFk";
            this.colServicioCltFk.Name = "colServicioCltFk";
            this.colServicioCltFk.Visible = true;
            this.colServicioCltFk.VisibleIndex = 1;
            this.colServicioCltFk.Width = 71;
            // 
            // colPeriodoInicial
            // 
            this.colPeriodoInicial.Caption = "Última Prueba";
            this.colPeriodoInicial.FieldName = "PeriodoInicial";
            this.colPeriodoInicial.Name = "colPeriodoInicial";
            this.colPeriodoInicial.Visible = true;
            this.colPeriodoInicial.VisibleIndex = 3;
            this.colPeriodoInicial.Width = 85;
            // 
            // colEstadoRevision
            // 
            this.colEstadoRevision.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colEstadoRevision.AppearanceCell.Options.UseFont = true;
            this.colEstadoRevision.AppearanceCell.Options.UseTextOptions = true;
            this.colEstadoRevision.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEstadoRevision.Caption = "Estado";
            this.colEstadoRevision.FieldName = "EstadoRevision";
            this.colEstadoRevision.Name = "colEstadoRevision";
            this.colEstadoRevision.Visible = true;
            this.colEstadoRevision.VisibleIndex = 9;
            this.colEstadoRevision.Width = 139;
            // 
            // colservicio
            // 
            this.colservicio.Caption = "Servicio";
            this.colservicio.FieldName = "colservicio";
            this.colservicio.Name = "colservicio";
            this.colservicio.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colservicio.Visible = true;
            this.colservicio.VisibleIndex = 2;
            this.colservicio.Width = 243;
            // 
            // colDescartadototal
            // 
            this.colDescartadototal.Caption = "Descartado Total";
            this.colDescartadototal.FieldName = "DescartadoTotal";
            this.colDescartadototal.Name = "colDescartadototal";
            // 
            // colret
            // 
            this.colret.Caption = "Retimbrado";
            this.colret.FieldName = "Retimbrado";
            this.colret.Name = "colret";
            this.colret.Visible = true;
            this.colret.VisibleIndex = 6;
            this.colret.Width = 74;
            // 
            // colRevision
            // 
            this.colRevision.Caption = "Revisión";
            this.colRevision.FieldName = "Revision";
            this.colRevision.Name = "colRevision";
            this.colRevision.Visible = true;
            this.colRevision.VisibleIndex = 4;
            this.colRevision.Width = 57;
            // 
            // coldefec
            // 
            this.coldefec.Caption = "Defectuoso";
            this.coldefec.FieldName = "Defectuoso";
            this.coldefec.Name = "coldefec";
            this.coldefec.Visible = true;
            this.coldefec.VisibleIndex = 8;
            this.coldefec.Width = 76;
            // 
            // coldescar
            // 
            this.coldescar.Caption = "Descartado";
            this.coldescar.FieldName = "Descartado";
            this.coldescar.Name = "coldescar";
            this.coldescar.Width = 66;
            // 
            // coldestotal
            // 
            this.coldestotal.Caption = "Des. Total";
            this.coldestotal.FieldName = "DescartadoTotal";
            this.coldestotal.Name = "coldestotal";
            this.coldestotal.Width = 63;
            // 
            // colbueno
            // 
            this.colbueno.Caption = "Bueno";
            this.colbueno.FieldName = "Bueno";
            this.colbueno.Name = "colbueno";
            this.colbueno.Width = 56;
            // 
            // ColNuevo
            // 
            this.ColNuevo.Caption = "Nuevo";
            this.ColNuevo.FieldName = "Nuevo";
            this.ColNuevo.Name = "ColNuevo";
            this.ColNuevo.Visible = true;
            this.ColNuevo.VisibleIndex = 7;
            this.ColNuevo.Width = 55;
            // 
            // colrecarga
            // 
            this.colrecarga.Caption = "Recarga";
            this.colrecarga.FieldName = "Recarga";
            this.colrecarga.Name = "colrecarga";
            this.colrecarga.Visible = true;
            this.colrecarga.VisibleIndex = 5;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(10, 281);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(894, 268);
            this.panel3.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.check_rc);
            this.groupBox3.Controls.Add(this.check_Cad);
            this.groupBox3.Controls.Add(this.check_nv);
            this.groupBox3.Controls.Add(label6);
            this.groupBox3.Controls.Add(label4);
            this.groupBox3.Controls.Add(this.edtcant);
            this.groupBox3.Controls.Add(label23);
            this.groupBox3.Controls.Add(this.editDesFabricante);
            this.groupBox3.Controls.Add(label20);
            this.groupBox3.Controls.Add(this.editFfabri);
            this.groupBox3.Controls.Add(this.check_defec);
            this.groupBox3.Controls.Add(label3);
            this.groupBox3.Controls.Add(this.check_rt);
            this.groupBox3.Controls.Add(this.check_rv);
            this.groupBox3.Controls.Add(this.check_descarTotal);
            this.groupBox3.Controls.Add(this.textEditreferencia);
            this.groupBox3.Controls.Add(label5);
            this.groupBox3.Controls.Add(this.check_descar);
            this.groupBox3.Controls.Add(this.check_bueno);
            this.groupBox3.Controls.Add(label18);
            this.groupBox3.Controls.Add(this.check_reparacion);
            this.groupBox3.Controls.Add(label9);
            this.groupBox3.Controls.Add(this.editservicio);
            this.groupBox3.Controls.Add(label10);
            this.groupBox3.Controls.Add(label19);
            this.groupBox3.Controls.Add(this.memoObser);
            this.groupBox3.Controls.Add(label12);
            this.groupBox3.Controls.Add(this.editdescuento);
            this.groupBox3.Controls.Add(label11);
            this.groupBox3.Controls.Add(this.editnomdep);
            this.groupBox3.Controls.Add(this.editcoddep);
            this.groupBox3.Controls.Add(label2);
            this.groupBox3.Controls.Add(label15);
            this.groupBox3.Controls.Add(this.editPFin);
            this.groupBox3.Controls.Add(label1);
            this.groupBox3.Controls.Add(this.editPIni);
            this.groupBox3.Controls.Add(this.editFVen);
            this.groupBox3.Location = new System.Drawing.Point(3, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(888, 253);
            this.groupBox3.TabIndex = 119;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Elemento:";
            // 
            // check_rc
            // 
            this.check_rc.AutoCheck = false;
            this.check_rc.AutoSize = true;
            this.check_rc.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Recarga", true));
            this.check_rc.Location = new System.Drawing.Point(185, 89);
            this.check_rc.Name = "check_rc";
            this.check_rc.Size = new System.Drawing.Size(131, 17);
            this.check_rc.TabIndex = 169;
            this.check_rc.TabStop = false;
            this.check_rc.Text = "RC - Carga o Recarga";
            this.check_rc.UseVisualStyleBackColor = true;
            this.check_rc.Click += new System.EventHandler(this.check_rc_Click);
            // 
            // check_Cad
            // 
            this.check_Cad.AutoCheck = false;
            this.check_Cad.AutoSize = true;
            this.check_Cad.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Caducado", true));
            this.check_Cad.Location = new System.Drawing.Point(600, 89);
            this.check_Cad.Name = "check_Cad";
            this.check_Cad.Size = new System.Drawing.Size(74, 17);
            this.check_Cad.TabIndex = 168;
            this.check_Cad.TabStop = false;
            this.check_Cad.Text = "Caducado";
            this.check_Cad.UseVisualStyleBackColor = true;
            this.check_Cad.Click += new System.EventHandler(this.check_Cad_Click);
            // 
            // check_nv
            // 
            this.check_nv.AutoCheck = false;
            this.check_nv.AutoSize = true;
            this.check_nv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Nuevo", true));
            this.check_nv.Location = new System.Drawing.Point(429, 89);
            this.check_nv.Name = "check_nv";
            this.check_nv.Size = new System.Drawing.Size(80, 17);
            this.check_nv.TabIndex = 167;
            this.check_nv.TabStop = false;
            this.check_nv.Text = "NV - Nuevo";
            this.check_nv.UseVisualStyleBackColor = true;
            // 
            // edtcant
            // 
            this.edtcant.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Cantidad", true));
            this.edtcant.Location = new System.Drawing.Point(525, 147);
            this.edtcant.Name = "edtcant";
            this.edtcant.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.edtcant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtcant.Size = new System.Drawing.Size(71, 20);
            this.edtcant.TabIndex = 140;
            this.edtcant.TabStop = false;
            // 
            // editDesFabricante
            // 
            this.editDesFabricante.Location = new System.Drawing.Point(667, 119);
            this.editDesFabricante.Name = "editDesFabricante";
            this.editDesFabricante.Properties.MaxLength = 250;
            this.editDesFabricante.Properties.ReadOnly = true;
            this.editDesFabricante.Size = new System.Drawing.Size(207, 20);
            this.editDesFabricante.TabIndex = 162;
            this.editDesFabricante.TabStop = false;
            // 
            // editFfabri
            // 
            this.editFfabri.Location = new System.Drawing.Point(525, 118);
            this.editFfabri.Mask = "00/00/0000";
            this.editFfabri.Name = "editFfabri";
            this.editFfabri.ReadOnly = true;
            this.editFfabri.Size = new System.Drawing.Size(71, 21);
            this.editFfabri.TabIndex = 160;
            this.editFfabri.TabStop = false;
            // 
            // check_defec
            // 
            this.check_defec.AutoCheck = false;
            this.check_defec.AutoSize = true;
            this.check_defec.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Defectuoso", true));
            this.check_defec.Location = new System.Drawing.Point(514, 89);
            this.check_defec.Name = "check_defec";
            this.check_defec.Size = new System.Drawing.Size(81, 17);
            this.check_defec.TabIndex = 159;
            this.check_defec.TabStop = false;
            this.check_defec.Text = "Defectuoso";
            this.check_defec.UseVisualStyleBackColor = true;
            this.check_defec.Click += new System.EventHandler(this.check_defec_Click);
            // 
            // check_rt
            // 
            this.check_rt.AutoCheck = false;
            this.check_rt.AutoSize = true;
            this.check_rt.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Retimbrado", true));
            this.check_rt.Location = new System.Drawing.Point(320, 89);
            this.check_rt.Name = "check_rt";
            this.check_rt.Size = new System.Drawing.Size(104, 17);
            this.check_rt.TabIndex = 157;
            this.check_rt.TabStop = false;
            this.check_rt.Text = "RT - Retimbrado";
            this.check_rt.UseVisualStyleBackColor = true;
            this.check_rt.ClientSizeChanged += new System.EventHandler(this.check_rt_ClientSizeChanged);
            this.check_rt.Click += new System.EventHandler(this.check_rt_Click);
            // 
            // check_rv
            // 
            this.check_rv.AutoCheck = false;
            this.check_rv.AutoSize = true;
            this.check_rv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Revision", true));
            this.check_rv.Location = new System.Drawing.Point(91, 89);
            this.check_rv.Name = "check_rv";
            this.check_rv.Size = new System.Drawing.Size(89, 17);
            this.check_rv.TabIndex = 156;
            this.check_rv.TabStop = false;
            this.check_rv.Text = "RV - Revisión";
            this.check_rv.UseVisualStyleBackColor = true;
            this.check_rv.CheckedChanged += new System.EventHandler(this.check_rv_CheckedChanged);
            this.check_rv.Click += new System.EventHandler(this.check_rv_Click);
            // 
            // check_descarTotal
            // 
            this.check_descarTotal.AutoCheck = false;
            this.check_descarTotal.AutoSize = true;
            this.check_descarTotal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "DescartadoTotal", true));
            this.check_descarTotal.Location = new System.Drawing.Point(765, 89);
            this.check_descarTotal.Name = "check_descarTotal";
            this.check_descarTotal.Size = new System.Drawing.Size(108, 17);
            this.check_descarTotal.TabIndex = 155;
            this.check_descarTotal.TabStop = false;
            this.check_descarTotal.Text = "Descartado Total";
            this.check_descarTotal.UseVisualStyleBackColor = true;
            this.check_descarTotal.CheckedChanged += new System.EventHandler(this.check_descarTotal_CheckedChanged);
            this.check_descarTotal.Click += new System.EventHandler(this.check_descarTotal_Click);
            // 
            // textEditreferencia
            // 
            this.textEditreferencia.Location = new System.Drawing.Point(428, 58);
            this.textEditreferencia.Name = "textEditreferencia";
            this.textEditreferencia.Properties.MaxLength = 250;
            this.textEditreferencia.Properties.ReadOnly = true;
            this.textEditreferencia.Size = new System.Drawing.Size(259, 20);
            this.textEditreferencia.TabIndex = 154;
            this.textEditreferencia.TabStop = false;
            // 
            // check_descar
            // 
            this.check_descar.AutoCheck = false;
            this.check_descar.AutoSize = true;
            this.check_descar.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Descartado", true));
            this.check_descar.Location = new System.Drawing.Point(679, 89);
            this.check_descar.Name = "check_descar";
            this.check_descar.Size = new System.Drawing.Size(81, 17);
            this.check_descar.TabIndex = 152;
            this.check_descar.TabStop = false;
            this.check_descar.Text = "Descartado";
            this.check_descar.UseVisualStyleBackColor = true;
            this.check_descar.CheckedChanged += new System.EventHandler(this.check_descar_CheckedChanged);
            this.check_descar.Click += new System.EventHandler(this.check_descar_Click);
            // 
            // check_bueno
            // 
            this.check_bueno.AutoCheck = false;
            this.check_bueno.AutoSize = true;
            this.check_bueno.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Bueno", true));
            this.check_bueno.Location = new System.Drawing.Point(91, 174);
            this.check_bueno.Name = "check_bueno";
            this.check_bueno.Size = new System.Drawing.Size(213, 17);
            this.check_bueno.TabIndex = 150;
            this.check_bueno.TabStop = false;
            this.check_bueno.Text = "Marcado = Bueno / No marcado = Baja";
            this.check_bueno.UseVisualStyleBackColor = true;
            this.check_bueno.CheckedChanged += new System.EventHandler(this.check_bueno_CheckedChanged);
            // 
            // check_reparacion
            // 
            this.check_reparacion.AutoSize = true;
            this.check_reparacion.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Reparacion", true));
            this.check_reparacion.Location = new System.Drawing.Point(91, 148);
            this.check_reparacion.Name = "check_reparacion";
            this.check_reparacion.Size = new System.Drawing.Size(322, 17);
            this.check_reparacion.TabIndex = 148;
            this.check_reparacion.TabStop = false;
            this.check_reparacion.Text = "Marcado = Aplicar Reparación / No marcado = Sin Reparación";
            this.check_reparacion.UseVisualStyleBackColor = true;
            // 
            // editservicio
            // 
            this.editservicio.Location = new System.Drawing.Point(91, 56);
            this.editservicio.Name = "editservicio";
            this.editservicio.Properties.MaxLength = 250;
            this.editservicio.Properties.ReadOnly = true;
            this.editservicio.Size = new System.Drawing.Size(263, 20);
            this.editservicio.TabIndex = 146;
            this.editservicio.TabStop = false;
            // 
            // memoObser
            // 
            this.memoObser.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Observaciones", true));
            this.memoObser.Location = new System.Drawing.Point(525, 172);
            this.memoObser.Name = "memoObser";
            this.memoObser.Size = new System.Drawing.Size(347, 64);
            this.memoObser.TabIndex = 16;
            // 
            // editdescuento
            // 
            this.editdescuento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Descuento", true));
            this.editdescuento.Location = new System.Drawing.Point(667, 147);
            this.editdescuento.Name = "editdescuento";
            this.editdescuento.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.editdescuento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editdescuento.Size = new System.Drawing.Size(69, 20);
            this.editdescuento.TabIndex = 139;
            this.editdescuento.TabStop = false;
            this.editdescuento.Validating += new System.ComponentModel.CancelEventHandler(this.editdescuento_Validating);
            // 
            // editnomdep
            // 
            this.editnomdep.Location = new System.Drawing.Point(144, 119);
            this.editnomdep.Name = "editnomdep";
            this.editnomdep.Properties.MaxLength = 250;
            this.editnomdep.Properties.ReadOnly = true;
            this.editnomdep.Size = new System.Drawing.Size(291, 20);
            this.editnomdep.TabIndex = 25;
            this.editnomdep.TabStop = false;
            // 
            // editcoddep
            // 
            this.editcoddep.Location = new System.Drawing.Point(91, 119);
            this.editcoddep.Name = "editcoddep";
            this.editcoddep.Properties.Mask.EditMask = "[0-9]+";
            this.editcoddep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcoddep.Properties.MaxLength = 8;
            this.editcoddep.Size = new System.Drawing.Size(49, 20);
            this.editcoddep.TabIndex = 15;
            this.editcoddep.Enter += new System.EventHandler(this.editcoddep_Enter);
            this.editcoddep.Leave += new System.EventHandler(this.editcoddep_Leave);
            this.editcoddep.Validating += new System.ComponentModel.CancelEventHandler(this.editcoddep_Validating);
            // 
            // editPFin
            // 
            this.editPFin.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PeriodoFinal", true));
            this.editPFin.Location = new System.Drawing.Point(443, 26);
            this.editPFin.Mask = "00/00/0000";
            this.editPFin.Name = "editPFin";
            this.editPFin.Size = new System.Drawing.Size(82, 21);
            this.editPFin.TabIndex = 19;
            this.editPFin.Validating += new System.ComponentModel.CancelEventHandler(this.editPFin_Validating);
            // 
            // editPIni
            // 
            this.editPIni.Location = new System.Drawing.Point(283, 27);
            this.editPIni.Mask = "00/00/0000";
            this.editPIni.Name = "editPIni";
            this.editPIni.ReadOnly = true;
            this.editPIni.Size = new System.Drawing.Size(71, 21);
            this.editPIni.TabIndex = 18;
            this.editPIni.Validating += new System.ComponentModel.CancelEventHandler(this.editPIni_Validating);
            // 
            // editFVen
            // 
            this.editFVen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FechaVencimiento", true));
            this.editFVen.Location = new System.Drawing.Point(91, 29);
            this.editFVen.Mask = "00/00/0000";
            this.editFVen.Name = "editFVen";
            this.editFVen.Size = new System.Drawing.Size(71, 21);
            this.editFVen.TabIndex = 17;
            this.editFVen.Validating += new System.ComponentModel.CancelEventHandler(this.editFVen_Validating);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator3,
            this.btnacepta,
            this.toolStripSeparator5,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.btneliminar,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripDropDownButton3,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 699);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(938, 31);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 120;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(129, 28);
            this.toolStripButton1.Text = "(Ctrl + G) Guardar";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            this.toolStripSeparator3.Visible = false;
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(155, 28);
            this.btnacepta.Text = "F4 Confirmar Elemento";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 31);
            this.toolStripSeparator5.Visible = false;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(177, 28);
            this.toolStripButton2.Text = "(Ctrl + N ) Nuevo Elemento";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            this.toolStripSeparator2.Visible = false;
            // 
            // btneliminar
            // 
            this.btneliminar.Image = Resource22._1272920094_document_file_g21510_paper_icon_2_22;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(132, 28);
            this.btneliminar.Text = " Eliminar Elemento";
            this.btneliminar.Visible = false;
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 28);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton3.Image = Resource22.video_display;
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(131, 28);
            this.toolStripDropDownButton3.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 28);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // FrmListadoRevisionesNormal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 730);
            this.Name = "FrmListadoRevisionesNormal";
            this.Text = "Revisiones Pendientes";
            this.Titulo = "Revisiones Pendientes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmListadoRevisiones_FormClosing);
            this.Load += new System.EventHandler(this.FrmListadoRevisiones_Load);
            this.Shown += new System.EventHandler(this.FrmListadoRevisionesNormal_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmListadoRevisiones_KeyUp);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FrmListadoRevisionesNormal_Layout);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumapar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editapartado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numobraedit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editobra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombreclt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodclt.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditreferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editservicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoObser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnomdep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcoddep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
