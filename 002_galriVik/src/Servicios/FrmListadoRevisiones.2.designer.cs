namespace galriVik.Servicios
{
	public partial class FrmListadoRevisiones : ControlFormulario.FormBase
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListadoRevisiones));
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label caja_codigoLabel;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label25;
            System.Windows.Forms.Label label24;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label27;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edtapp = new DevExpress.XtraEditors.MemoEdit();
            this.serie = new DevExpress.XtraEditors.TextEdit();
            this.numobraedit = new DevExpress.XtraEditors.TextEdit();
            this.edtnumapar = new DevExpress.XtraEditors.TextEdit();
            this.editapartado = new DevExpress.XtraEditors.TextEdit();
            this.editobra = new DevExpress.XtraEditors.TextEdit();
            this.editnombreclt = new DevExpress.XtraEditors.TextEdit();
            this.editcodclt = new DevExpress.XtraEditors.TextEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panelgrid = new System.Windows.Forms.Panel();
            this.GridVencimientos = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVencimientosServiciosCollection1 = new BusinessObjects.ErpVencimientosServiciosCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestadorecogida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioCltFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNuevo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetimbrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBueno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldefectuosoTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoRevision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colserie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldefectuoso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcaducado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelleyenda = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.check_descarTotal = new System.Windows.Forms.CheckBox();
            this.check_reparacion = new System.Windows.Forms.CheckBox();
            this.check_descar = new System.Windows.Forms.CheckBox();
            this.check_defec = new System.Windows.Forms.CheckBox();
            this.check_Cad = new System.Windows.Forms.CheckBox();
            this.editDescExtintor = new DevExpress.XtraEditors.TextEdit();
            this.memoObser = new DevExpress.XtraEditors.MemoEdit();
            this.editFfabri = new System.Windows.Forms.MaskedTextBox();
            this.check_bueno = new System.Windows.Forms.CheckBox();
            this.editFLib = new System.Windows.Forms.MaskedTextBox();
            this.editDesEfi = new DevExpress.XtraEditors.TextEdit();
            this.editEficacia = new DevExpress.XtraEditors.TextEdit();
            this.editDesAgente = new DevExpress.XtraEditors.TextEdit();
            this.editAgente = new DevExpress.XtraEditors.TextEdit();
            this.editnomdep = new DevExpress.XtraEditors.TextEdit();
            this.editcoddep = new DevExpress.XtraEditors.TextEdit();
            this.check_nv = new System.Windows.Forms.CheckBox();
            this.check_rt = new System.Windows.Forms.CheckBox();
            this.check_rc = new System.Windows.Forms.CheckBox();
            this.check_rv = new System.Windows.Forms.CheckBox();
            this.editServicio = new DevExpress.XtraEditors.TextEdit();
            this.editCapacidad = new DevExpress.XtraEditors.TextEdit();
            this.editDesFabricante = new DevExpress.XtraEditors.TextEdit();
            this.editNumSerie = new DevExpress.XtraEditors.TextEdit();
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
            this.vistaVentasSemanaAnoCollection1 = new BusinessObjects.VistaVentasSemanaAnoCollection();
            label8 = new System.Windows.Forms.Label();
            caja_codigoLabel = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtapp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numobraedit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumapar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editapartado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editobra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombreclt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodclt.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panelgrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panelleyenda.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editDescExtintor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoObser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesEfi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editEficacia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesAgente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editAgente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnomdep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcoddep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCapacidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editNumSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Size = new System.Drawing.Size(965, 761);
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
            this.lblTitulo.Size = new System.Drawing.Size(965, 33);
            this.lblTitulo.Text = "Revisiones Pendientes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(965, 761);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(462, 54);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 13);
            label8.TabIndex = 114;
            label8.Text = "Apartado:";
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
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = System.Drawing.SystemColors.ControlText;
            label20.Location = new System.Drawing.Point(724, 26);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(74, 13);
            label20.TabIndex = 134;
            label20.Text = "F.Fabricación:";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColor = System.Drawing.SystemColors.ControlText;
            label19.Location = new System.Drawing.Point(457, 170);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(38, 13);
            label19.TabIndex = 130;
            label19.Text = "Obser:";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label18.ForeColor = System.Drawing.SystemColors.ControlText;
            label18.Location = new System.Drawing.Point(17, 193);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(58, 13);
            label18.TabIndex = 127;
            label18.Text = "Resultado:";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.ForeColor = System.Drawing.SystemColors.ControlText;
            label16.Location = new System.Drawing.Point(17, 140);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(48, 13);
            label16.TabIndex = 123;
            label16.Text = "Eficacia:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.ForeColor = System.Drawing.SystemColors.ControlText;
            label13.Location = new System.Drawing.Point(18, 111);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(44, 13);
            label13.TabIndex = 120;
            label13.Text = "Agente:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = System.Drawing.SystemColors.ControlText;
            label11.Location = new System.Drawing.Point(18, 86);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(50, 13);
            label11.TabIndex = 117;
            label11.Text = "Operario:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(18, 56);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(44, 13);
            label5.TabIndex = 110;
            label5.Text = "Prueba:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = System.Drawing.SystemColors.ControlText;
            label9.Location = new System.Drawing.Point(450, 144);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(45, 13);
            label9.TabIndex = 109;
            label9.Text = "Modelo:";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label23.ForeColor = System.Drawing.SystemColors.ControlText;
            label23.Location = new System.Drawing.Point(450, 112);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(60, 13);
            label23.TabIndex = 80;
            label23.Text = "Fabricante:";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label25.ForeColor = System.Drawing.SystemColors.ControlText;
            label25.Location = new System.Drawing.Point(450, 86);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(89, 13);
            label25.TabIndex = 81;
            label25.Text = "Capacidad ( Kg ):";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label24.ForeColor = System.Drawing.SystemColors.ControlText;
            label24.Location = new System.Drawing.Point(18, 26);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(74, 13);
            label24.TabIndex = 82;
            label24.Text = "Número Serie:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(368, 26);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(109, 13);
            label2.TabIndex = 106;
            label2.Text = "Fecha Última Prueba:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.SystemColors.ControlText;
            label14.Location = new System.Drawing.Point(631, -6);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(64, 13);
            label14.TabIndex = 102;
            label14.Text = "Libramiento:";
            label14.Visible = false;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = System.Drawing.SystemColors.ControlText;
            label15.Location = new System.Drawing.Point(214, 26);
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
            label1.Location = new System.Drawing.Point(560, 26);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(77, 13);
            label1.TabIndex = 107;
            label1.Text = "Fecha Prueba:";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label27.ForeColor = System.Drawing.SystemColors.ControlText;
            label27.Location = new System.Drawing.Point(662, 82);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(43, 13);
            label27.TabIndex = 137;
            label27.Text = "Des(%):";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(17, 171);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(65, 13);
            label3.TabIndex = 142;
            label3.Text = "Reparación:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(454, 28);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(61, 13);
            label4.TabIndex = 117;
            label4.Text = "Num. Obra:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(22, 58);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(62, 13);
            label6.TabIndex = 118;
            label6.Text = "Núm. Serie:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(22, 93);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(56, 13);
            label7.TabIndex = 120;
            label7.Text = "Obs. APP:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Controls.Add(label7);
            this.groupBox1.Controls.Add(this.edtapp);
            this.groupBox1.Controls.Add(this.serie);
            this.groupBox1.Controls.Add(label6);
            this.groupBox1.Controls.Add(label4);
            this.groupBox1.Controls.Add(this.numobraedit);
            this.groupBox1.Controls.Add(this.edtnumapar);
            this.groupBox1.Controls.Add(this.editapartado);
            this.groupBox1.Controls.Add(label8);
            this.groupBox1.Controls.Add(this.editobra);
            this.groupBox1.Controls.Add(this.editnombreclt);
            this.groupBox1.Controls.Add(this.editcodclt);
            this.groupBox1.Controls.Add(caja_codigoLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(941, 129);
            this.groupBox1.TabIndex = 118;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Cliente";
            // 
            // edtapp
            // 
            this.edtapp.Location = new System.Drawing.Point(90, 85);
            this.edtapp.Name = "edtapp";
            this.edtapp.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.edtapp.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtapp.Properties.ReadOnly = true;
            this.edtapp.Size = new System.Drawing.Size(838, 29);
            this.edtapp.TabIndex = 15;
            this.edtapp.TabStop = false;
            // 
            // serie
            // 
            this.serie.Location = new System.Drawing.Point(90, 55);
            this.serie.Name = "serie";
            this.serie.Size = new System.Drawing.Size(358, 20);
            this.serie.TabIndex = 14;
            this.serie.Click += new System.EventHandler(this.serie_Click);
            this.serie.Enter += new System.EventHandler(this.serie_Enter);
            this.serie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.serie_KeyPress);
            // 
            // numobraedit
            // 
            this.numobraedit.Location = new System.Drawing.Point(521, 25);
            this.numobraedit.Name = "numobraedit";
            this.numobraedit.Properties.Mask.EditMask = "[0-9]+";
            this.numobraedit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.numobraedit.Properties.MaxLength = 4;
            this.numobraedit.Size = new System.Drawing.Size(49, 20);
            this.numobraedit.TabIndex = 12;
            this.numobraedit.Enter += new System.EventHandler(this.numobraedit_Enter);
            this.numobraedit.Leave += new System.EventHandler(this.numobraedit_Leave);
            this.numobraedit.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit2_Validating);
            this.numobraedit.Validated += new System.EventHandler(this.numobraedit_Validated);
            // 
            // edtnumapar
            // 
            this.edtnumapar.Location = new System.Drawing.Point(521, 51);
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
            this.editapartado.Location = new System.Drawing.Point(576, 51);
            this.editapartado.Name = "editapartado";
            this.editapartado.Properties.MaxLength = 250;
            this.editapartado.Properties.ReadOnly = true;
            this.editapartado.Size = new System.Drawing.Size(352, 20);
            this.editapartado.TabIndex = 14;
            this.editapartado.TabStop = false;
            // 
            // editobra
            // 
            this.editobra.EditValue = "";
            this.editobra.Location = new System.Drawing.Point(576, 25);
            this.editobra.Name = "editobra";
            this.editobra.Properties.MaxLength = 250;
            this.editobra.Properties.ReadOnly = true;
            this.editobra.Size = new System.Drawing.Size(352, 20);
            this.editobra.TabIndex = 13;
            this.editobra.TabStop = false;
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
            this.editcodclt.FormatEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.editcodclt_FormatEditValue);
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
            this.groupBox2.Controls.Add(this.panelgrid);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Location = new System.Drawing.Point(12, 174);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox2.Size = new System.Drawing.Size(941, 553);
            this.groupBox2.TabIndex = 119;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Revisión Obra / Apartado:";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // panelgrid
            // 
            this.panelgrid.Controls.Add(this.GridVencimientos);
            this.panelgrid.Controls.Add(this.panelleyenda);
            this.panelgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelgrid.Location = new System.Drawing.Point(10, 24);
            this.panelgrid.Name = "panelgrid";
            this.panelgrid.Size = new System.Drawing.Size(921, 272);
            this.panelgrid.TabIndex = 125;
            // 
            // GridVencimientos
            // 
            this.GridVencimientos.DataSource = this.bindingSource1;
            this.GridVencimientos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVencimientos.Location = new System.Drawing.Point(0, 0);
            this.GridVencimientos.MainView = this.gridView1;
            this.GridVencimientos.Name = "GridVencimientos";
            this.GridVencimientos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GridVencimientos.Size = new System.Drawing.Size(921, 245);
            this.GridVencimientos.TabIndex = 124;
            this.GridVencimientos.TabStop = false;
            this.GridVencimientos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.GridVencimientos.Click += new System.EventHandler(this.GridVencimientos_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVencimientosServiciosCollection1;
            this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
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
            this.colestadorecogida,
            this.colFechaVencimiento,
            this.colServicioCltFk,
            this.colPeriodoInicial,
            this.colPeriodoFinal,
            this.colNuevo,
            this.colRetimbrado,
            this.colRevision,
            this.colRecarga,
            this.colBueno,
            this.coldefectuosoTotal,
            this.colEstadoRevision,
            this.colserie,
            this.coldefectuoso,
            this.colcaducado});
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
            // colestadorecogida
            // 
            this.colestadorecogida.Caption = " ";
            this.colestadorecogida.FieldName = "Estadorecogida";
            this.colestadorecogida.Name = "colestadorecogida";
            this.colestadorecogida.Visible = true;
            this.colestadorecogida.VisibleIndex = 0;
            this.colestadorecogida.Width = 41;
            // 
            // colFechaVencimiento
            // 
            this.colFechaVencimiento.Caption = "Fecha Cuota";
            this.colFechaVencimiento.FieldName = "FechaVencimiento";
            this.colFechaVencimiento.Name = "colFechaVencimiento";
            this.colFechaVencimiento.Visible = true;
            this.colFechaVencimiento.VisibleIndex = 1;
            this.colFechaVencimiento.Width = 68;
            // 
            // colServicioCltFk
            // 
            this.colServicioCltFk.Caption = "Contrato";
            this.colServicioCltFk.FieldName = "ServicioCltFk";
            this.colServicioCltFk.Name = "colServicioCltFk";
            this.colServicioCltFk.Visible = true;
            this.colServicioCltFk.VisibleIndex = 2;
            this.colServicioCltFk.Width = 59;
            // 
            // colPeriodoInicial
            // 
            this.colPeriodoInicial.Caption = "F. Última Prueba";
            this.colPeriodoInicial.FieldName = "PeriodoInicial";
            this.colPeriodoInicial.Name = "colPeriodoInicial";
            this.colPeriodoInicial.Visible = true;
            this.colPeriodoInicial.VisibleIndex = 3;
            this.colPeriodoInicial.Width = 89;
            // 
            // colPeriodoFinal
            // 
            this.colPeriodoFinal.Caption = "Fecha Prueba";
            this.colPeriodoFinal.FieldName = "PeriodoFinal";
            this.colPeriodoFinal.Name = "colPeriodoFinal";
            this.colPeriodoFinal.Visible = true;
            this.colPeriodoFinal.VisibleIndex = 4;
            this.colPeriodoFinal.Width = 76;
            // 
            // colNuevo
            // 
            this.colNuevo.FieldName = "Nuevo";
            this.colNuevo.Name = "colNuevo";
            this.colNuevo.Visible = true;
            this.colNuevo.VisibleIndex = 9;
            this.colNuevo.Width = 41;
            // 
            // colRetimbrado
            // 
            this.colRetimbrado.FieldName = "Retimbrado";
            this.colRetimbrado.Name = "colRetimbrado";
            this.colRetimbrado.Visible = true;
            this.colRetimbrado.VisibleIndex = 8;
            this.colRetimbrado.Width = 67;
            // 
            // colRevision
            // 
            this.colRevision.FieldName = "Revision";
            this.colRevision.Name = "colRevision";
            this.colRevision.Visible = true;
            this.colRevision.VisibleIndex = 6;
            this.colRevision.Width = 47;
            // 
            // colRecarga
            // 
            this.colRecarga.FieldName = "Recarga";
            this.colRecarga.Name = "colRecarga";
            this.colRecarga.Visible = true;
            this.colRecarga.VisibleIndex = 7;
            this.colRecarga.Width = 47;
            // 
            // colBueno
            // 
            this.colBueno.FieldName = "Bueno";
            this.colBueno.Name = "colBueno";
            this.colBueno.Visible = true;
            this.colBueno.VisibleIndex = 12;
            this.colBueno.Width = 39;
            // 
            // coldefectuosoTotal
            // 
            this.coldefectuosoTotal.Caption = "defectuoso total";
            this.coldefectuosoTotal.FieldName = "DescartadoTotal";
            this.coldefectuosoTotal.Name = "coldefectuosoTotal";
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
            this.colEstadoRevision.VisibleIndex = 13;
            this.colEstadoRevision.Width = 106;
            // 
            // colserie
            // 
            this.colserie.Caption = "Número Serie";
            this.colserie.FieldName = "colserie";
            this.colserie.Name = "colserie";
            this.colserie.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colserie.Visible = true;
            this.colserie.VisibleIndex = 5;
            this.colserie.Width = 87;
            // 
            // coldefectuoso
            // 
            this.coldefectuoso.Caption = "Caducado";
            this.coldefectuoso.FieldName = "Caducado";
            this.coldefectuoso.Name = "coldefectuoso";
            this.coldefectuoso.Visible = true;
            this.coldefectuoso.VisibleIndex = 10;
            this.coldefectuoso.Width = 59;
            // 
            // colcaducado
            // 
            this.colcaducado.Caption = "Defectuoso";
            this.colcaducado.FieldName = "Defectuoso";
            this.colcaducado.Name = "colcaducado";
            this.colcaducado.Visible = true;
            this.colcaducado.VisibleIndex = 11;
            this.colcaducado.Width = 63;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // panelleyenda
            // 
            this.panelleyenda.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelleyenda.Controls.Add(this.label10);
            this.panelleyenda.Controls.Add(this.label12);
            this.panelleyenda.Controls.Add(this.label31);
            this.panelleyenda.Controls.Add(this.label32);
            this.panelleyenda.Controls.Add(this.label33);
            this.panelleyenda.Controls.Add(this.label34);
            this.panelleyenda.Controls.Add(this.label35);
            this.panelleyenda.Controls.Add(this.label36);
            this.panelleyenda.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelleyenda.Location = new System.Drawing.Point(0, 245);
            this.panelleyenda.Name = "panelleyenda";
            this.panelleyenda.Size = new System.Drawing.Size(921, 27);
            this.panelleyenda.TabIndex = 44;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(511, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(156, 13);
            this.label10.TabIndex = 60;
            this.label10.Text = "Extintor Sin Recogida Asignada";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.DarkGray;
            this.label12.Location = new System.Drawing.Point(483, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(22, 13);
            this.label12.TabIndex = 59;
            this.label12.Text = "     ";
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(371, 6);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(95, 13);
            this.label31.TabIndex = 48;
            this.label31.Text = "Extintor Recogido ";
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(221, 6);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(108, 13);
            this.label32.TabIndex = 47;
            this.label32.Text = "Extintor No Recogido";
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(34, 6);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(143, 13);
            this.label33.TabIndex = 46;
            this.label33.Text = "Extintor Pendiente Recogida";
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Green;
            this.label34.Location = new System.Drawing.Point(343, 6);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(22, 13);
            this.label34.TabIndex = 45;
            this.label34.Text = "     ";
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Orange;
            this.label35.Location = new System.Drawing.Point(193, 6);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(22, 13);
            this.label35.TabIndex = 44;
            this.label35.Text = "     ";
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Red;
            this.label36.Location = new System.Drawing.Point(6, 6);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(22, 13);
            this.label36.TabIndex = 43;
            this.label36.Text = "     ";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(10, 296);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(921, 247);
            this.panel3.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox3.Controls.Add(this.check_descarTotal);
            this.groupBox3.Controls.Add(this.check_reparacion);
            this.groupBox3.Controls.Add(label3);
            this.groupBox3.Controls.Add(this.check_descar);
            this.groupBox3.Controls.Add(this.check_defec);
            this.groupBox3.Controls.Add(this.check_Cad);
            this.groupBox3.Controls.Add(label27);
            this.groupBox3.Controls.Add(this.editDescExtintor);
            this.groupBox3.Controls.Add(this.memoObser);
            this.groupBox3.Controls.Add(label20);
            this.groupBox3.Controls.Add(this.editFfabri);
            this.groupBox3.Controls.Add(label19);
            this.groupBox3.Controls.Add(this.check_bueno);
            this.groupBox3.Controls.Add(this.editFLib);
            this.groupBox3.Controls.Add(label18);
            this.groupBox3.Controls.Add(label16);
            this.groupBox3.Controls.Add(this.editDesEfi);
            this.groupBox3.Controls.Add(this.editEficacia);
            this.groupBox3.Controls.Add(label13);
            this.groupBox3.Controls.Add(this.editDesAgente);
            this.groupBox3.Controls.Add(this.editAgente);
            this.groupBox3.Controls.Add(label11);
            this.groupBox3.Controls.Add(this.editnomdep);
            this.groupBox3.Controls.Add(this.editcoddep);
            this.groupBox3.Controls.Add(this.check_nv);
            this.groupBox3.Controls.Add(this.check_rt);
            this.groupBox3.Controls.Add(this.check_rc);
            this.groupBox3.Controls.Add(this.check_rv);
            this.groupBox3.Controls.Add(label5);
            this.groupBox3.Controls.Add(label9);
            this.groupBox3.Controls.Add(this.editServicio);
            this.groupBox3.Controls.Add(this.editCapacidad);
            this.groupBox3.Controls.Add(label23);
            this.groupBox3.Controls.Add(this.editDesFabricante);
            this.groupBox3.Controls.Add(label25);
            this.groupBox3.Controls.Add(label24);
            this.groupBox3.Controls.Add(this.editNumSerie);
            this.groupBox3.Controls.Add(label2);
            this.groupBox3.Controls.Add(label14);
            this.groupBox3.Controls.Add(label15);
            this.groupBox3.Controls.Add(this.editPFin);
            this.groupBox3.Controls.Add(label1);
            this.groupBox3.Controls.Add(this.editPIni);
            this.groupBox3.Controls.Add(this.editFVen);
            this.groupBox3.Location = new System.Drawing.Point(3, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(915, 232);
            this.groupBox3.TabIndex = 119;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Elemento:";
            // 
            // check_descarTotal
            // 
            this.check_descarTotal.AutoSize = true;
            this.check_descarTotal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "DescartadoTotal", true));
            this.check_descarTotal.Location = new System.Drawing.Point(767, 57);
            this.check_descarTotal.Name = "check_descarTotal";
            this.check_descarTotal.Size = new System.Drawing.Size(108, 17);
            this.check_descarTotal.TabIndex = 143;
            this.check_descarTotal.TabStop = false;
            this.check_descarTotal.Text = "Descartado Total";
            this.check_descarTotal.UseVisualStyleBackColor = true;
            this.check_descarTotal.CheckedChanged += new System.EventHandler(this.check_descarTotal_CheckedChanged);
            // 
            // check_reparacion
            // 
            this.check_reparacion.AutoSize = true;
            this.check_reparacion.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Reparacion", true));
            this.check_reparacion.Location = new System.Drawing.Point(87, 170);
            this.check_reparacion.Name = "check_reparacion";
            this.check_reparacion.Size = new System.Drawing.Size(322, 17);
            this.check_reparacion.TabIndex = 141;
            this.check_reparacion.TabStop = false;
            this.check_reparacion.Text = "Marcado = Aplicar Reparación / No marcado = Sin Reparación";
            this.check_reparacion.UseVisualStyleBackColor = true;
            // 
            // check_descar
            // 
            this.check_descar.AutoSize = true;
            this.check_descar.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Descartado", true));
            this.check_descar.Location = new System.Drawing.Point(681, 57);
            this.check_descar.Name = "check_descar";
            this.check_descar.Size = new System.Drawing.Size(81, 17);
            this.check_descar.TabIndex = 140;
            this.check_descar.TabStop = false;
            this.check_descar.Text = "Descartado";
            this.check_descar.UseVisualStyleBackColor = true;
            this.check_descar.CheckedChanged += new System.EventHandler(this.check_descar_CheckedChanged);
            this.check_descar.Enter += new System.EventHandler(this.check_descar_Enter);
            this.check_descar.Leave += new System.EventHandler(this.check_descar_Leave);
            this.check_descar.Validating += new System.ComponentModel.CancelEventHandler(this.check_descar_Validating);
            // 
            // check_defec
            // 
            this.check_defec.AutoSize = true;
            this.check_defec.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Defectuoso", true));
            this.check_defec.Location = new System.Drawing.Point(594, 57);
            this.check_defec.Name = "check_defec";
            this.check_defec.Size = new System.Drawing.Size(81, 17);
            this.check_defec.TabIndex = 139;
            this.check_defec.TabStop = false;
            this.check_defec.Text = "Defectuoso";
            this.check_defec.UseVisualStyleBackColor = true;
            this.check_defec.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            this.check_defec.Enter += new System.EventHandler(this.check_defec_Enter);
            this.check_defec.Leave += new System.EventHandler(this.check_defec_Leave);
            this.check_defec.Validating += new System.ComponentModel.CancelEventHandler(this.check_defec_Validating);
            // 
            // check_Cad
            // 
            this.check_Cad.AutoCheck = false;
            this.check_Cad.AutoSize = true;
            this.check_Cad.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Caducado", true));
            this.check_Cad.Location = new System.Drawing.Point(514, 57);
            this.check_Cad.Name = "check_Cad";
            this.check_Cad.Size = new System.Drawing.Size(74, 17);
            this.check_Cad.TabIndex = 138;
            this.check_Cad.TabStop = false;
            this.check_Cad.Text = "Caducado";
            this.check_Cad.UseVisualStyleBackColor = true;
            this.check_Cad.CheckedChanged += new System.EventHandler(this.check_Cad_CheckedChanged);
            this.check_Cad.Click += new System.EventHandler(this.check_Cad_Click);
            this.check_Cad.Enter += new System.EventHandler(this.check_Cad_Enter);
            this.check_Cad.Leave += new System.EventHandler(this.check_Cad_Leave);
            this.check_Cad.Validating += new System.ComponentModel.CancelEventHandler(this.check_Cad_Validating);
            // 
            // editDescExtintor
            // 
            this.editDescExtintor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Descuento", true));
            this.editDescExtintor.Location = new System.Drawing.Point(710, 82);
            this.editDescExtintor.Name = "editDescExtintor";
            this.editDescExtintor.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.editDescExtintor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editDescExtintor.Size = new System.Drawing.Size(52, 20);
            this.editDescExtintor.TabIndex = 136;
            this.editDescExtintor.TabStop = false;
            this.editDescExtintor.Validating += new System.ComponentModel.CancelEventHandler(this.editDescExtintor_Validating);
            // 
            // memoObser
            // 
            this.memoObser.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Observaciones", true));
            this.memoObser.Location = new System.Drawing.Point(516, 168);
            this.memoObser.Name = "memoObser";
            this.memoObser.Size = new System.Drawing.Size(359, 55);
            this.memoObser.TabIndex = 16;
            // 
            // editFfabri
            // 
            this.editFfabri.Location = new System.Drawing.Point(804, 22);
            this.editFfabri.Mask = "00/00/0000";
            this.editFfabri.Name = "editFfabri";
            this.editFfabri.ReadOnly = true;
            this.editFfabri.Size = new System.Drawing.Size(71, 21);
            this.editFfabri.TabIndex = 133;
            this.editFfabri.TabStop = false;
            // 
            // check_bueno
            // 
            this.check_bueno.AutoCheck = false;
            this.check_bueno.AutoSize = true;
            this.check_bueno.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Bueno", true));
            this.check_bueno.Location = new System.Drawing.Point(87, 192);
            this.check_bueno.Name = "check_bueno";
            this.check_bueno.Size = new System.Drawing.Size(213, 17);
            this.check_bueno.TabIndex = 35;
            this.check_bueno.TabStop = false;
            this.check_bueno.Text = "Marcado = Bueno / No marcado = Baja";
            this.check_bueno.UseVisualStyleBackColor = true;
            // 
            // editFLib
            // 
            this.editFLib.Location = new System.Drawing.Point(693, -9);
            this.editFLib.Mask = "00/00/0000";
            this.editFLib.Name = "editFLib";
            this.editFLib.ReadOnly = true;
            this.editFLib.Size = new System.Drawing.Size(71, 21);
            this.editFLib.TabIndex = 16;
            this.editFLib.TabStop = false;
            this.editFLib.Visible = false;
            // 
            // editDesEfi
            // 
            this.editDesEfi.Location = new System.Drawing.Point(142, 137);
            this.editDesEfi.Name = "editDesEfi";
            this.editDesEfi.Properties.MaxLength = 250;
            this.editDesEfi.Properties.ReadOnly = true;
            this.editDesEfi.Size = new System.Drawing.Size(291, 20);
            this.editDesEfi.TabIndex = 30;
            this.editDesEfi.TabStop = false;
            // 
            // editEficacia
            // 
            this.editEficacia.Location = new System.Drawing.Point(87, 137);
            this.editEficacia.Name = "editEficacia";
            this.editEficacia.Properties.Mask.EditMask = "[0-9]+";
            this.editEficacia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editEficacia.Properties.MaxLength = 8;
            this.editEficacia.Properties.ReadOnly = true;
            this.editEficacia.Size = new System.Drawing.Size(49, 20);
            this.editEficacia.TabIndex = 29;
            this.editEficacia.TabStop = false;
            // 
            // editDesAgente
            // 
            this.editDesAgente.Location = new System.Drawing.Point(142, 109);
            this.editDesAgente.Name = "editDesAgente";
            this.editDesAgente.Properties.MaxLength = 250;
            this.editDesAgente.Properties.ReadOnly = true;
            this.editDesAgente.Size = new System.Drawing.Size(291, 20);
            this.editDesAgente.TabIndex = 27;
            this.editDesAgente.TabStop = false;
            // 
            // editAgente
            // 
            this.editAgente.Location = new System.Drawing.Point(87, 108);
            this.editAgente.Name = "editAgente";
            this.editAgente.Properties.Mask.EditMask = "[0-9]+";
            this.editAgente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editAgente.Properties.MaxLength = 8;
            this.editAgente.Properties.ReadOnly = true;
            this.editAgente.Size = new System.Drawing.Size(49, 20);
            this.editAgente.TabIndex = 26;
            this.editAgente.TabStop = false;
            // 
            // editnomdep
            // 
            this.editnomdep.Location = new System.Drawing.Point(142, 82);
            this.editnomdep.Name = "editnomdep";
            this.editnomdep.Properties.MaxLength = 250;
            this.editnomdep.Properties.ReadOnly = true;
            this.editnomdep.Size = new System.Drawing.Size(291, 20);
            this.editnomdep.TabIndex = 25;
            this.editnomdep.TabStop = false;
            // 
            // editcoddep
            // 
            this.editcoddep.Location = new System.Drawing.Point(87, 82);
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
            // check_nv
            // 
            this.check_nv.AutoCheck = false;
            this.check_nv.AutoSize = true;
            this.check_nv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Nuevo", true));
            this.check_nv.Location = new System.Drawing.Point(429, 57);
            this.check_nv.Name = "check_nv";
            this.check_nv.Size = new System.Drawing.Size(80, 17);
            this.check_nv.TabIndex = 23;
            this.check_nv.TabStop = false;
            this.check_nv.Text = "NV - Nuevo";
            this.check_nv.UseVisualStyleBackColor = true;
            this.check_nv.CheckedChanged += new System.EventHandler(this.check_nv_CheckedChanged);
            this.check_nv.Enter += new System.EventHandler(this.check_nv_Enter);
            this.check_nv.Leave += new System.EventHandler(this.check_nv_Leave);
            // 
            // check_rt
            // 
            this.check_rt.AutoSize = true;
            this.check_rt.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Retimbrado", true));
            this.check_rt.Location = new System.Drawing.Point(319, 57);
            this.check_rt.Name = "check_rt";
            this.check_rt.Size = new System.Drawing.Size(104, 17);
            this.check_rt.TabIndex = 22;
            this.check_rt.TabStop = false;
            this.check_rt.Text = "RT - Retimbrado";
            this.check_rt.UseVisualStyleBackColor = true;
            this.check_rt.CheckedChanged += new System.EventHandler(this.check_rt_CheckedChanged);
            this.check_rt.Enter += new System.EventHandler(this.check_rt_Enter);
            this.check_rt.Leave += new System.EventHandler(this.check_rt_Leave);
            this.check_rt.Validating += new System.ComponentModel.CancelEventHandler(this.check_rt_Validating);
            // 
            // check_rc
            // 
            this.check_rc.AutoSize = true;
            this.check_rc.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Recarga", true));
            this.check_rc.Location = new System.Drawing.Point(182, 57);
            this.check_rc.Name = "check_rc";
            this.check_rc.Size = new System.Drawing.Size(131, 17);
            this.check_rc.TabIndex = 21;
            this.check_rc.TabStop = false;
            this.check_rc.Text = "RC - Carga o Recarga";
            this.check_rc.UseVisualStyleBackColor = true;
            this.check_rc.CheckedChanged += new System.EventHandler(this.check_rc_CheckedChanged);
            this.check_rc.Enter += new System.EventHandler(this.check_rc_Enter);
            this.check_rc.Leave += new System.EventHandler(this.check_rc_Leave);
            this.check_rc.Validating += new System.ComponentModel.CancelEventHandler(this.check_rc_Validating);
            // 
            // check_rv
            // 
            this.check_rv.AutoSize = true;
            this.check_rv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Revision", true));
            this.check_rv.Location = new System.Drawing.Point(87, 56);
            this.check_rv.Name = "check_rv";
            this.check_rv.Size = new System.Drawing.Size(89, 17);
            this.check_rv.TabIndex = 20;
            this.check_rv.TabStop = false;
            this.check_rv.Text = "RV - Revisión";
            this.check_rv.UseVisualStyleBackColor = true;
            this.check_rv.CheckedChanged += new System.EventHandler(this.check_rv_CheckedChanged);
            this.check_rv.Enter += new System.EventHandler(this.check_rv_Enter);
            this.check_rv.Leave += new System.EventHandler(this.check_rv_Leave);
            // 
            // editServicio
            // 
            this.editServicio.Location = new System.Drawing.Point(516, 141);
            this.editServicio.Name = "editServicio";
            this.editServicio.Properties.MaxLength = 250;
            this.editServicio.Properties.ReadOnly = true;
            this.editServicio.Size = new System.Drawing.Size(246, 20);
            this.editServicio.TabIndex = 34;
            this.editServicio.TabStop = false;
            // 
            // editCapacidad
            // 
            this.editCapacidad.Location = new System.Drawing.Point(545, 83);
            this.editCapacidad.Name = "editCapacidad";
            this.editCapacidad.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.editCapacidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editCapacidad.Properties.ReadOnly = true;
            this.editCapacidad.Size = new System.Drawing.Size(96, 20);
            this.editCapacidad.TabIndex = 28;
            this.editCapacidad.TabStop = false;
            // 
            // editDesFabricante
            // 
            this.editDesFabricante.Location = new System.Drawing.Point(516, 109);
            this.editDesFabricante.Name = "editDesFabricante";
            this.editDesFabricante.Properties.MaxLength = 250;
            this.editDesFabricante.Properties.ReadOnly = true;
            this.editDesFabricante.Size = new System.Drawing.Size(246, 20);
            this.editDesFabricante.TabIndex = 31;
            this.editDesFabricante.TabStop = false;
            // 
            // editNumSerie
            // 
            this.editNumSerie.Location = new System.Drawing.Point(98, 23);
            this.editNumSerie.Name = "editNumSerie";
            this.editNumSerie.Properties.MaxLength = 50;
            this.editNumSerie.Properties.ReadOnly = true;
            this.editNumSerie.Size = new System.Drawing.Size(110, 20);
            this.editNumSerie.TabIndex = 15;
            this.editNumSerie.TabStop = false;
            // 
            // editPFin
            // 
            this.editPFin.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PeriodoFinal", true));
            this.editPFin.Location = new System.Drawing.Point(643, 23);
            this.editPFin.Mask = "00/00/0000";
            this.editPFin.Name = "editPFin";
            this.editPFin.Size = new System.Drawing.Size(75, 21);
            this.editPFin.TabIndex = 19;
            this.editPFin.Validating += new System.ComponentModel.CancelEventHandler(this.editPFin_Validating);
            // 
            // editPIni
            // 
            this.editPIni.Location = new System.Drawing.Point(483, 23);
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
            this.editFVen.Location = new System.Drawing.Point(291, 23);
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
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 730);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(965, 31);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 120;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(132, 28);
            this.toolStripButton1.Text = "(Ctrl + G ) Guardar";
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
            this.toolStripButton2.Size = new System.Drawing.Size(174, 28);
            this.toolStripButton2.Text = "(Ctrl + N) Nuevo Elemento";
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
            this.btneliminar.Size = new System.Drawing.Size(167, 28);
            this.btneliminar.Text = "Eliminar Nuevo Elemento";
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
            // vistaVentasSemanaAnoCollection1
            // 
            this.vistaVentasSemanaAnoCollection1.AllowDelete = true;
            this.vistaVentasSemanaAnoCollection1.AllowEdit = true;
            this.vistaVentasSemanaAnoCollection1.AllowNew = true;
            this.vistaVentasSemanaAnoCollection1.EnableHierarchicalBinding = true;
            this.vistaVentasSemanaAnoCollection1.Filter = "";
            this.vistaVentasSemanaAnoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.vistaVentasSemanaAnoCollection1.Sort = "";
            // 
            // FrmListadoRevisiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 761);
            this.Name = "FrmListadoRevisiones";
            this.Text = "Revisiones Pendientes";
            this.Titulo = "Revisiones Pendientes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmListadoRevisiones_FormClosing);
            this.Load += new System.EventHandler(this.FrmListadoRevisiones_Load);
            this.Shown += new System.EventHandler(this.FrmListadoRevisiones_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmListadoRevisiones_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtapp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numobraedit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumapar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editapartado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editobra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombreclt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodclt.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panelgrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panelleyenda.ResumeLayout(false);
            this.panelleyenda.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editDescExtintor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoObser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesEfi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editEficacia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesAgente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editAgente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnomdep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcoddep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCapacidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editNumSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }
	}
}
