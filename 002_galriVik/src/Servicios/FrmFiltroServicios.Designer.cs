namespace galriVik.Servicios
{
    partial class FrmFiltroServicios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiltroServicios));
            this.lblFecha = new System.Windows.Forms.Label();
            this.cbFechas = new System.Windows.Forms.CheckBox();
            this.dtFDesde = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtFHasta = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.pncliente = new System.Windows.Forms.Panel();
            this.editCltHasta = new DevExpress.XtraEditors.TextEdit();
            this.editCltDesde = new DevExpress.XtraEditors.TextEdit();
            this.lblDescCliente2 = new System.Windows.Forms.Label();
            this.lblDescCliente1 = new System.Windows.Forms.Label();
            this.lblImpHasta = new System.Windows.Forms.Label();
            this.lblImpDesde = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.cbCliente = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.editSerHasta = new DevExpress.XtraEditors.TextEdit();
            this.editSerDesde = new DevExpress.XtraEditors.TextEdit();
            this.labelser2 = new System.Windows.Forms.Label();
            this.labelser1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbServicios = new System.Windows.Forms.CheckBox();
            this.panelextintores = new System.Windows.Forms.Panel();
            this.editNumSerie = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.cbNumserie = new System.Windows.Forms.CheckBox();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.pncliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editCltHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCltDesde.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editSerHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editSerDesde.Properties)).BeginInit();
            this.panelextintores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editNumSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.panelextintores);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.pncliente);
            this.gradientPanel1.Controls.Add(this.dtFDesde);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.dtFHasta);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.lblFecha);
            this.gradientPanel1.Controls.Add(this.cbFechas);
            this.gradientPanel1.Size = new System.Drawing.Size(384, 400);
            this.gradientPanel1.Controls.SetChildIndex(this.cbFechas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblFecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtFHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtFDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pncliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelextintores, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(384, 33);
            this.lblTitulo.Text = "Filtro Servicios Contratados";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(384, 400);
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(11, 52);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(146, 13);
            this.lblFecha.TabIndex = 53;
            this.lblFecha.Text = "Fecha Vencimiento Contrato:";
            // 
            // cbFechas
            // 
            this.cbFechas.AutoSize = true;
            this.cbFechas.Checked = true;
            this.cbFechas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFechas.Location = new System.Drawing.Point(170, 52);
            this.cbFechas.Name = "cbFechas";
            this.cbFechas.Size = new System.Drawing.Size(55, 17);
            this.cbFechas.TabIndex = 52;
            this.cbFechas.Text = "Todas";
            this.cbFechas.UseVisualStyleBackColor = true;
            // 
            // dtFDesde
            // 
            this.dtFDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFDesde.Location = new System.Drawing.Point(57, 75);
            this.dtFDesde.Name = "dtFDesde";
            this.dtFDesde.Size = new System.Drawing.Size(88, 21);
            this.dtFDesde.TabIndex = 59;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "De";
            // 
            // dtFHasta
            // 
            this.dtFHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFHasta.Location = new System.Drawing.Point(170, 75);
            this.dtFHasta.Name = "dtFHasta";
            this.dtFHasta.Size = new System.Drawing.Size(88, 21);
            this.dtFHasta.TabIndex = 60;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(151, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "a";
            // 
            // pncliente
            // 
            this.pncliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pncliente.Controls.Add(this.editCltHasta);
            this.pncliente.Controls.Add(this.editCltDesde);
            this.pncliente.Controls.Add(this.lblDescCliente2);
            this.pncliente.Controls.Add(this.lblDescCliente1);
            this.pncliente.Controls.Add(this.lblImpHasta);
            this.pncliente.Controls.Add(this.lblImpDesde);
            this.pncliente.Controls.Add(this.lblCliente);
            this.pncliente.Controls.Add(this.cbCliente);
            this.pncliente.Location = new System.Drawing.Point(7, 102);
            this.pncliente.Name = "pncliente";
            this.pncliente.Size = new System.Drawing.Size(358, 89);
            this.pncliente.TabIndex = 66;
            // 
            // editCltHasta
            // 
            this.editCltHasta.Location = new System.Drawing.Point(64, 62);
            this.editCltHasta.Name = "editCltHasta";
            this.editCltHasta.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editCltHasta.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editCltHasta.Properties.Mask.EditMask = "[0-9]+";
            this.editCltHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editCltHasta.Properties.MaxLength = 8;
            this.editCltHasta.Size = new System.Drawing.Size(84, 20);
            this.editCltHasta.TabIndex = 32;
            this.editCltHasta.Enter += new System.EventHandler(this.editCltHasta_Enter);
            this.editCltHasta.Leave += new System.EventHandler(this.editCltHasta_Leave);
            this.editCltHasta.Validating += new System.ComponentModel.CancelEventHandler(this.editCltHasta_Validating);
            // 
            // editCltDesde
            // 
            this.editCltDesde.Location = new System.Drawing.Point(64, 34);
            this.editCltDesde.Name = "editCltDesde";
            this.editCltDesde.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editCltDesde.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editCltDesde.Properties.Mask.EditMask = "[0-9]+";
            this.editCltDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editCltDesde.Properties.MaxLength = 8;
            this.editCltDesde.Size = new System.Drawing.Size(84, 20);
            this.editCltDesde.TabIndex = 31;
            this.editCltDesde.Enter += new System.EventHandler(this.editCltDesde_Enter);
            this.editCltDesde.Leave += new System.EventHandler(this.editCltDesde_Leave);
            this.editCltDesde.Validating += new System.ComponentModel.CancelEventHandler(this.editCltDesde_Validating);
            // 
            // lblDescCliente2
            // 
            this.lblDescCliente2.AutoSize = true;
            this.lblDescCliente2.Location = new System.Drawing.Point(154, 65);
            this.lblDescCliente2.Name = "lblDescCliente2";
            this.lblDescCliente2.Size = new System.Drawing.Size(121, 13);
            this.lblDescCliente2.TabIndex = 62;
            this.lblDescCliente2.Text = "F12 - Seleccione Cliente";
            // 
            // lblDescCliente1
            // 
            this.lblDescCliente1.AutoSize = true;
            this.lblDescCliente1.Location = new System.Drawing.Point(154, 35);
            this.lblDescCliente1.Name = "lblDescCliente1";
            this.lblDescCliente1.Size = new System.Drawing.Size(121, 13);
            this.lblDescCliente1.TabIndex = 61;
            this.lblDescCliente1.Text = "F12 - Seleccione Cliente";
            // 
            // lblImpHasta
            // 
            this.lblImpHasta.AutoSize = true;
            this.lblImpHasta.Location = new System.Drawing.Point(19, 65);
            this.lblImpHasta.Name = "lblImpHasta";
            this.lblImpHasta.Size = new System.Drawing.Size(39, 13);
            this.lblImpHasta.TabIndex = 60;
            this.lblImpHasta.Text = "Hasta:";
            // 
            // lblImpDesde
            // 
            this.lblImpDesde.AutoSize = true;
            this.lblImpDesde.Location = new System.Drawing.Point(17, 35);
            this.lblImpDesde.Name = "lblImpDesde";
            this.lblImpDesde.Size = new System.Drawing.Size(41, 13);
            this.lblImpDesde.TabIndex = 59;
            this.lblImpDesde.Text = "Desde:";
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(5, 11);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(44, 13);
            this.lblCliente.TabIndex = 52;
            this.lblCliente.Text = "Cliente:";
            // 
            // cbCliente
            // 
            this.cbCliente.AutoSize = true;
            this.cbCliente.Checked = true;
            this.cbCliente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCliente.Location = new System.Drawing.Point(64, 11);
            this.cbCliente.Name = "cbCliente";
            this.cbCliente.Size = new System.Drawing.Size(55, 17);
            this.cbCliente.TabIndex = 30;
            this.cbCliente.Text = "Todos";
            this.cbCliente.UseVisualStyleBackColor = true;
            this.cbCliente.CheckedChanged += new System.EventHandler(this.cbCliente_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.editSerHasta);
            this.panel3.Controls.Add(this.editSerDesde);
            this.panel3.Controls.Add(this.labelser2);
            this.panel3.Controls.Add(this.labelser1);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.cbServicios);
            this.panel3.Location = new System.Drawing.Point(8, 196);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(358, 94);
            this.panel3.TabIndex = 67;
            // 
            // editSerHasta
            // 
            this.editSerHasta.Location = new System.Drawing.Point(64, 66);
            this.editSerHasta.Name = "editSerHasta";
            this.editSerHasta.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editSerHasta.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editSerHasta.Properties.Mask.EditMask = "[0-9]+";
            this.editSerHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editSerHasta.Properties.MaxLength = 7;
            this.editSerHasta.Size = new System.Drawing.Size(86, 20);
            this.editSerHasta.TabIndex = 35;
            this.editSerHasta.Enter += new System.EventHandler(this.editSerHasta_Enter);
            this.editSerHasta.Leave += new System.EventHandler(this.editSerHasta_Leave);
            this.editSerHasta.Validating += new System.ComponentModel.CancelEventHandler(this.editSerHasta_Validating);
            // 
            // editSerDesde
            // 
            this.editSerDesde.Location = new System.Drawing.Point(64, 34);
            this.editSerDesde.Name = "editSerDesde";
            this.editSerDesde.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editSerDesde.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editSerDesde.Properties.Mask.EditMask = "[0-9]+";
            this.editSerDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editSerDesde.Properties.MaxLength = 7;
            this.editSerDesde.Size = new System.Drawing.Size(86, 20);
            this.editSerDesde.TabIndex = 34;
            this.editSerDesde.Enter += new System.EventHandler(this.editSerDesde_Enter);
            this.editSerDesde.Leave += new System.EventHandler(this.editSerDesde_Leave);
            this.editSerDesde.Validating += new System.ComponentModel.CancelEventHandler(this.editSerDesde_Validating);
            // 
            // labelser2
            // 
            this.labelser2.AutoSize = true;
            this.labelser2.Location = new System.Drawing.Point(154, 69);
            this.labelser2.Name = "labelser2";
            this.labelser2.Size = new System.Drawing.Size(125, 13);
            this.labelser2.TabIndex = 66;
            this.labelser2.Text = "F12 - Seleccione Servicio";
            // 
            // labelser1
            // 
            this.labelser1.AutoSize = true;
            this.labelser1.Location = new System.Drawing.Point(154, 37);
            this.labelser1.Name = "labelser1";
            this.labelser1.Size = new System.Drawing.Size(125, 13);
            this.labelser1.TabIndex = 65;
            this.labelser1.Text = "F12 - Seleccione Servicio";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "Hasta:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 63;
            this.label7.Text = "Desde:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 52;
            this.label1.Text = "Servicio:";
            // 
            // cbServicios
            // 
            this.cbServicios.AutoSize = true;
            this.cbServicios.Checked = true;
            this.cbServicios.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbServicios.Location = new System.Drawing.Point(59, 11);
            this.cbServicios.Name = "cbServicios";
            this.cbServicios.Size = new System.Drawing.Size(55, 17);
            this.cbServicios.TabIndex = 33;
            this.cbServicios.Text = "Todos";
            this.cbServicios.UseVisualStyleBackColor = true;
            this.cbServicios.CheckedChanged += new System.EventHandler(this.cbServicios_CheckedChanged);
            // 
            // panelextintores
            // 
            this.panelextintores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelextintores.Controls.Add(this.editNumSerie);
            this.panelextintores.Controls.Add(this.label5);
            this.panelextintores.Controls.Add(this.cbNumserie);
            this.panelextintores.Location = new System.Drawing.Point(8, 298);
            this.panelextintores.Name = "panelextintores";
            this.panelextintores.Size = new System.Drawing.Size(358, 61);
            this.panelextintores.TabIndex = 68;
            // 
            // editNumSerie
            // 
            this.editNumSerie.Location = new System.Drawing.Point(113, 33);
            this.editNumSerie.Name = "editNumSerie";
            this.editNumSerie.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editNumSerie.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editNumSerie.Properties.MaxLength = 50;
            this.editNumSerie.Size = new System.Drawing.Size(189, 20);
            this.editNumSerie.TabIndex = 37;
            this.editNumSerie.Enter += new System.EventHandler(this.editNumSerie_Enter);
            this.editNumSerie.Leave += new System.EventHandler(this.editNumSerie_Leave);
            this.editNumSerie.Validating += new System.ComponentModel.CancelEventHandler(this.editNumSerie_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 13);
            this.label5.TabIndex = 52;
            this.label5.Text = "Número Serie / Ref:";
            // 
            // cbNumserie
            // 
            this.cbNumserie.AutoSize = true;
            this.cbNumserie.Checked = true;
            this.cbNumserie.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNumserie.Location = new System.Drawing.Point(113, 10);
            this.cbNumserie.Name = "cbNumserie";
            this.cbNumserie.Size = new System.Drawing.Size(55, 17);
            this.cbNumserie.TabIndex = 36;
            this.cbNumserie.Text = "Todos";
            this.cbNumserie.UseVisualStyleBackColor = true;
            this.cbNumserie.CheckedChanged += new System.EventHandler(this.cbNumserie_CheckedChanged);
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 371);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(384, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 109;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(78, 26);
            this.bAceptar.Text = "F4 Filtrar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // FrmFiltroServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 400);
            this.Name = "FrmFiltroServicios";
            this.Text = "Filtro Servicios Contratados";
            this.Titulo = "Filtro Servicios Contratados";
            this.Load += new System.EventHandler(this.FrmFiltroServicios_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmFiltroServicios_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.pncliente.ResumeLayout(false);
            this.pncliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editCltHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCltDesde.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editSerHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editSerDesde.Properties)).EndInit();
            this.panelextintores.ResumeLayout(false);
            this.panelextintores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editNumSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.CheckBox cbFechas;
        private System.Windows.Forms.DateTimePicker dtFDesde;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtFHasta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pncliente;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbServicios;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panelextintores;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbNumserie;
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Label lblImpHasta;
        private System.Windows.Forms.Label lblImpDesde;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.CheckBox cbCliente;
        private System.Windows.Forms.Label lblDescCliente1;
        private System.Windows.Forms.Label labelser2;
        private System.Windows.Forms.Label labelser1;
        private System.Windows.Forms.Label lblDescCliente2;
        private DevExpress.XtraEditors.TextEdit editCltHasta;
        private DevExpress.XtraEditors.TextEdit editCltDesde;
        private DevExpress.XtraEditors.TextEdit editSerDesde;
        private DevExpress.XtraEditors.TextEdit editNumSerie;
        private DevExpress.XtraEditors.TextEdit editSerHasta;
    }
}
