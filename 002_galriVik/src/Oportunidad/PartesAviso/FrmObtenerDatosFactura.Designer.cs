namespace galriVik.Oportunidad.PartesAviso {
    partial class FrmObtenerDatosFactura {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmObtenerDatosFactura));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.editfecha = new System.Windows.Forms.MaskedTextBox();
            this.editnomdep = new DevExpress.XtraEditors.TextEdit();
            this.editcoddep = new DevExpress.XtraEditors.TextEdit();
            this.editserie = new DevExpress.XtraEditors.TextEdit();
            this.edtseriedes = new DevExpress.XtraEditors.TextEdit();
            this.editdesfpago = new DevExpress.XtraEditors.TextEdit();
            this.editcodfpago = new DevExpress.XtraEditors.TextEdit();
            this.groupBoxFacturable = new System.Windows.Forms.GroupBox();
            this.checkBoxFacturarTerceros = new System.Windows.Forms.CheckBox();
            this.checkBoxFacturarGastos = new System.Windows.Forms.CheckBox();
            this.checkBoxFacturarMaquinaria = new System.Windows.Forms.CheckBox();
            this.checkBoxFacturarMaterial = new System.Windows.Forms.CheckBox();
            this.checkBoxFacturarManoObra = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edtcomentario = new System.Windows.Forms.TextBox();
            this.radioButtonresumen = new System.Windows.Forms.RadioButton();
            this.radioButtonProd = new System.Windows.Forms.RadioButton();
            this.radioButtonCargo = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBoxTerceroUnidades = new System.Windows.Forms.ComboBox();
            this.comboBoxGastosUnidades = new System.Windows.Forms.ComboBox();
            this.comboBoxMaquinariaUnidades = new System.Windows.Forms.ComboBox();
            this.comboBoxManoObraUnidades = new System.Windows.Forms.ComboBox();
            this.comboBoxTipoMaterial = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.editunificado = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBoxpre = new System.Windows.Forms.CheckBox();
            this.checkBoxAgrupNoMat = new System.Windows.Forms.CheckBox();
            this.checkBoxAgrupaArt = new System.Windows.Forms.CheckBox();
            this.bHuecos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.edtinumero = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnomdep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcoddep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtseriedes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesfpago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodfpago.Properties)).BeginInit();
            this.groupBoxFacturable.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtinumero);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Controls.Add(this.groupBox3);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.groupBoxFacturable);
            this.gradientPanel1.Controls.Add(this.editdesfpago);
            this.gradientPanel1.Controls.Add(this.editcodfpago);
            this.gradientPanel1.Controls.Add(label6);
            this.gradientPanel1.Controls.Add(this.edtseriedes);
            this.gradientPanel1.Controls.Add(this.editserie);
            this.gradientPanel1.Controls.Add(label7);
            this.gradientPanel1.Controls.Add(this.editnomdep);
            this.gradientPanel1.Controls.Add(this.editcoddep);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.editfecha);
            this.gradientPanel1.Controls.Add(label14);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(754, 584);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(label14, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcoddep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editnomdep, 0);
            this.gradientPanel1.Controls.SetChildIndex(label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editserie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtseriedes, 0);
            this.gradientPanel1.Controls.SetChildIndex(label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcodfpago, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editdesfpago, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBoxFacturable, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtinumero, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(754, 33);
            this.lblTitulo.Text = "Introducir Datos Facturación";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(754, 584);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.SystemColors.ControlText;
            label14.Location = new System.Drawing.Point(43, 59);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(40, 13);
            label14.TabIndex = 84;
            label14.Text = "Fecha:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(12, 137);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(71, 13);
            label1.TabIndex = 85;
            label1.Text = "Dependiente:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(49, 85);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(34, 13);
            label7.TabIndex = 91;
            label7.Text = "Serie:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(39, 110);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(44, 13);
            label6.TabIndex = 95;
            label6.Text = "F.Pago:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = System.Drawing.SystemColors.ControlText;
            label9.Location = new System.Drawing.Point(11, 140);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(53, 13);
            label9.TabIndex = 94;
            label9.Text = "Terceros:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(11, 113);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(44, 13);
            label8.TabIndex = 92;
            label8.Text = "Gastos:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(11, 86);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(63, 13);
            label5.TabIndex = 90;
            label5.Text = "Maquinaria:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(11, 58);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(64, 13);
            label4.TabIndex = 88;
            label4.Text = "Mano Obra:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(11, 31);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(60, 13);
            label3.TabIndex = 86;
            label3.Text = "Materiales:";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela,
            this.toolStripSeparator1,
            this.bHuecos,
            this.bBuscar});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 555);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(754, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 54;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // editfecha
            // 
            this.editfecha.Location = new System.Drawing.Point(89, 55);
            this.editfecha.Mask = "00/00/0000";
            this.editfecha.Name = "editfecha";
            this.editfecha.Size = new System.Drawing.Size(70, 21);
            this.editfecha.TabIndex = 1;
            this.editfecha.Enter += new System.EventHandler(this.editfecha_Enter);
            this.editfecha.Validating += new System.ComponentModel.CancelEventHandler(this.editfecha_Validating);
            // 
            // editnomdep
            // 
            this.editnomdep.Location = new System.Drawing.Point(163, 134);
            this.editnomdep.Name = "editnomdep";
            this.editnomdep.Properties.MaxLength = 250;
            this.editnomdep.Properties.ReadOnly = true;
            this.editnomdep.Size = new System.Drawing.Size(569, 20);
            this.editnomdep.TabIndex = 87;
            // 
            // editcoddep
            // 
            this.editcoddep.Location = new System.Drawing.Point(89, 134);
            this.editcoddep.Name = "editcoddep";
            this.editcoddep.Properties.Mask.EditMask = "[0-9]+";
            this.editcoddep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcoddep.Properties.MaxLength = 8;
            this.editcoddep.Size = new System.Drawing.Size(68, 20);
            this.editcoddep.TabIndex = 4;
            this.editcoddep.Enter += new System.EventHandler(this.editcoddep_Enter);
            this.editcoddep.Leave += new System.EventHandler(this.editcoddep_Leave);
            this.editcoddep.Validating += new System.ComponentModel.CancelEventHandler(this.editcoddep_Validating);
            // 
            // editserie
            // 
            this.editserie.Location = new System.Drawing.Point(89, 82);
            this.editserie.Name = "editserie";
            this.editserie.Properties.MaxLength = 50;
            this.editserie.Size = new System.Drawing.Size(70, 20);
            this.editserie.TabIndex = 2;
            this.editserie.Enter += new System.EventHandler(this.editserie_Enter);
            this.editserie.Leave += new System.EventHandler(this.editserie_Leave);
            this.editserie.Validating += new System.ComponentModel.CancelEventHandler(this.editserie_Validating);
            // 
            // edtseriedes
            // 
            this.edtseriedes.Location = new System.Drawing.Point(165, 82);
            this.edtseriedes.Name = "edtseriedes";
            this.edtseriedes.Properties.MaxLength = 250;
            this.edtseriedes.Properties.ReadOnly = true;
            this.edtseriedes.Size = new System.Drawing.Size(567, 20);
            this.edtseriedes.TabIndex = 92;
            // 
            // editdesfpago
            // 
            this.editdesfpago.Location = new System.Drawing.Point(163, 108);
            this.editdesfpago.Name = "editdesfpago";
            this.editdesfpago.Properties.MaxLength = 250;
            this.editdesfpago.Properties.ReadOnly = true;
            this.editdesfpago.Size = new System.Drawing.Size(569, 20);
            this.editdesfpago.TabIndex = 94;
            this.editdesfpago.TabStop = false;
            // 
            // editcodfpago
            // 
            this.editcodfpago.Location = new System.Drawing.Point(89, 108);
            this.editcodfpago.Name = "editcodfpago";
            this.editcodfpago.Properties.MaxLength = 50;
            this.editcodfpago.Size = new System.Drawing.Size(68, 20);
            this.editcodfpago.TabIndex = 3;
            this.editcodfpago.Enter += new System.EventHandler(this.editcodfpago_Enter);
            this.editcodfpago.Leave += new System.EventHandler(this.editcodfpago_Leave);
            this.editcodfpago.Validating += new System.ComponentModel.CancelEventHandler(this.editcodfpago_Validating);
            // 
            // groupBoxFacturable
            // 
            this.groupBoxFacturable.Controls.Add(this.checkBoxFacturarTerceros);
            this.groupBoxFacturable.Controls.Add(this.checkBoxFacturarGastos);
            this.groupBoxFacturable.Controls.Add(this.checkBoxFacturarMaquinaria);
            this.groupBoxFacturable.Controls.Add(this.checkBoxFacturarMaterial);
            this.groupBoxFacturable.Controls.Add(this.checkBoxFacturarManoObra);
            this.groupBoxFacturable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxFacturable.Location = new System.Drawing.Point(33, 164);
            this.groupBoxFacturable.Name = "groupBoxFacturable";
            this.groupBoxFacturable.Size = new System.Drawing.Size(484, 82);
            this.groupBoxFacturable.TabIndex = 134;
            this.groupBoxFacturable.TabStop = false;
            this.groupBoxFacturable.Text = "Tipo de Cargos a Facturar";
            // 
            // checkBoxFacturarTerceros
            // 
            this.checkBoxFacturarTerceros.AutoSize = true;
            this.checkBoxFacturarTerceros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFacturarTerceros.Location = new System.Drawing.Point(279, 26);
            this.checkBoxFacturarTerceros.Name = "checkBoxFacturarTerceros";
            this.checkBoxFacturarTerceros.Size = new System.Drawing.Size(68, 17);
            this.checkBoxFacturarTerceros.TabIndex = 5;
            this.checkBoxFacturarTerceros.Text = "Terceros";
            this.checkBoxFacturarTerceros.UseVisualStyleBackColor = true;
            // 
            // checkBoxFacturarGastos
            // 
            this.checkBoxFacturarGastos.AutoSize = true;
            this.checkBoxFacturarGastos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFacturarGastos.Location = new System.Drawing.Point(122, 49);
            this.checkBoxFacturarGastos.Name = "checkBoxFacturarGastos";
            this.checkBoxFacturarGastos.Size = new System.Drawing.Size(59, 17);
            this.checkBoxFacturarGastos.TabIndex = 3;
            this.checkBoxFacturarGastos.Text = "Gastos";
            this.checkBoxFacturarGastos.UseVisualStyleBackColor = true;
            // 
            // checkBoxFacturarMaquinaria
            // 
            this.checkBoxFacturarMaquinaria.AutoSize = true;
            this.checkBoxFacturarMaquinaria.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFacturarMaquinaria.Location = new System.Drawing.Point(121, 26);
            this.checkBoxFacturarMaquinaria.Name = "checkBoxFacturarMaquinaria";
            this.checkBoxFacturarMaquinaria.Size = new System.Drawing.Size(152, 17);
            this.checkBoxFacturarMaquinaria.TabIndex = 2;
            this.checkBoxFacturarMaquinaria.Text = "Maquinaria / Herramientas";
            this.checkBoxFacturarMaquinaria.UseVisualStyleBackColor = true;
            // 
            // checkBoxFacturarMaterial
            // 
            this.checkBoxFacturarMaterial.AutoSize = true;
            this.checkBoxFacturarMaterial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFacturarMaterial.Location = new System.Drawing.Point(22, 26);
            this.checkBoxFacturarMaterial.Name = "checkBoxFacturarMaterial";
            this.checkBoxFacturarMaterial.Size = new System.Drawing.Size(75, 17);
            this.checkBoxFacturarMaterial.TabIndex = 0;
            this.checkBoxFacturarMaterial.Text = "Materiales";
            this.checkBoxFacturarMaterial.UseVisualStyleBackColor = true;
            // 
            // checkBoxFacturarManoObra
            // 
            this.checkBoxFacturarManoObra.AutoSize = true;
            this.checkBoxFacturarManoObra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFacturarManoObra.Location = new System.Drawing.Point(22, 49);
            this.checkBoxFacturarManoObra.Name = "checkBoxFacturarManoObra";
            this.checkBoxFacturarManoObra.Size = new System.Drawing.Size(94, 17);
            this.checkBoxFacturarManoObra.TabIndex = 1;
            this.checkBoxFacturarManoObra.Text = "Mano de Obra";
            this.checkBoxFacturarManoObra.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edtcomentario);
            this.groupBox1.Controls.Add(this.radioButtonresumen);
            this.groupBox1.Controls.Add(this.radioButtonProd);
            this.groupBox1.Controls.Add(this.radioButtonCargo);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(33, 252);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(484, 122);
            this.groupBox1.TabIndex = 136;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalle de Línea";
            // 
            // edtcomentario
            // 
            this.edtcomentario.AcceptsReturn = true;
            this.edtcomentario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtcomentario.Enabled = false;
            this.edtcomentario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtcomentario.Location = new System.Drawing.Point(22, 52);
            this.edtcomentario.Multiline = true;
            this.edtcomentario.Name = "edtcomentario";
            this.edtcomentario.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtcomentario.Size = new System.Drawing.Size(429, 53);
            this.edtcomentario.TabIndex = 4;
            this.edtcomentario.Tag = "M";
            // 
            // radioButtonresumen
            // 
            this.radioButtonresumen.AutoSize = true;
            this.radioButtonresumen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonresumen.Location = new System.Drawing.Point(298, 26);
            this.radioButtonresumen.Name = "radioButtonresumen";
            this.radioButtonresumen.Size = new System.Drawing.Size(153, 17);
            this.radioButtonresumen.TabIndex = 2;
            this.radioButtonresumen.TabStop = true;
            this.radioButtonresumen.Text = "Según Concepto Resumido";
            this.radioButtonresumen.UseVisualStyleBackColor = true;
            this.radioButtonresumen.Click += new System.EventHandler(this.radioButtonresumen_Click);
            // 
            // radioButtonProd
            // 
            this.radioButtonProd.AutoSize = true;
            this.radioButtonProd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonProd.Location = new System.Drawing.Point(156, 26);
            this.radioButtonProd.Name = "radioButtonProd";
            this.radioButtonProd.Size = new System.Drawing.Size(136, 17);
            this.radioButtonProd.TabIndex = 1;
            this.radioButtonProd.TabStop = true;
            this.radioButtonProd.Text = "Según Archivo Maestro";
            this.radioButtonProd.UseVisualStyleBackColor = true;
            this.radioButtonProd.Click += new System.EventHandler(this.radioButtonProd_Click);
            // 
            // radioButtonCargo
            // 
            this.radioButtonCargo.AutoSize = true;
            this.radioButtonCargo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonCargo.Location = new System.Drawing.Point(22, 26);
            this.radioButtonCargo.Name = "radioButtonCargo";
            this.radioButtonCargo.Size = new System.Drawing.Size(128, 17);
            this.radioButtonCargo.TabIndex = 0;
            this.radioButtonCargo.TabStop = true;
            this.radioButtonCargo.Text = "Descripción del Cargo";
            this.radioButtonCargo.UseVisualStyleBackColor = true;
            this.radioButtonCargo.Click += new System.EventHandler(this.radioButtonCargo_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(label9);
            this.groupBox3.Controls.Add(this.comboBoxTerceroUnidades);
            this.groupBox3.Controls.Add(label8);
            this.groupBox3.Controls.Add(this.comboBoxGastosUnidades);
            this.groupBox3.Controls.Add(label5);
            this.groupBox3.Controls.Add(this.comboBoxMaquinariaUnidades);
            this.groupBox3.Controls.Add(label4);
            this.groupBox3.Controls.Add(this.comboBoxManoObraUnidades);
            this.groupBox3.Controls.Add(label3);
            this.groupBox3.Controls.Add(this.comboBoxTipoMaterial);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(523, 164);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(209, 210);
            this.groupBox3.TabIndex = 137;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Precios";
            // 
            // comboBoxTerceroUnidades
            // 
            this.comboBoxTerceroUnidades.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTerceroUnidades.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxTerceroUnidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTerceroUnidades.FormattingEnabled = true;
            this.comboBoxTerceroUnidades.Items.AddRange(new object[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Cargo"});
            this.comboBoxTerceroUnidades.Location = new System.Drawing.Point(80, 137);
            this.comboBoxTerceroUnidades.Name = "comboBoxTerceroUnidades";
            this.comboBoxTerceroUnidades.Size = new System.Drawing.Size(110, 22);
            this.comboBoxTerceroUnidades.TabIndex = 93;
            this.comboBoxTerceroUnidades.TabStop = false;
            // 
            // comboBoxGastosUnidades
            // 
            this.comboBoxGastosUnidades.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxGastosUnidades.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxGastosUnidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGastosUnidades.FormattingEnabled = true;
            this.comboBoxGastosUnidades.Items.AddRange(new object[] {
            "Ordinario",
            "Cargo"});
            this.comboBoxGastosUnidades.Location = new System.Drawing.Point(80, 110);
            this.comboBoxGastosUnidades.Name = "comboBoxGastosUnidades";
            this.comboBoxGastosUnidades.Size = new System.Drawing.Size(110, 22);
            this.comboBoxGastosUnidades.TabIndex = 91;
            this.comboBoxGastosUnidades.TabStop = false;
            // 
            // comboBoxMaquinariaUnidades
            // 
            this.comboBoxMaquinariaUnidades.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxMaquinariaUnidades.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxMaquinariaUnidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMaquinariaUnidades.FormattingEnabled = true;
            this.comboBoxMaquinariaUnidades.Items.AddRange(new object[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Cargo"});
            this.comboBoxMaquinariaUnidades.Location = new System.Drawing.Point(80, 83);
            this.comboBoxMaquinariaUnidades.Name = "comboBoxMaquinariaUnidades";
            this.comboBoxMaquinariaUnidades.Size = new System.Drawing.Size(110, 22);
            this.comboBoxMaquinariaUnidades.TabIndex = 89;
            this.comboBoxMaquinariaUnidades.TabStop = false;
            // 
            // comboBoxManoObraUnidades
            // 
            this.comboBoxManoObraUnidades.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxManoObraUnidades.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxManoObraUnidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxManoObraUnidades.FormattingEnabled = true;
            this.comboBoxManoObraUnidades.Items.AddRange(new object[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Extra 3",
            "Extra 4",
            "Extra 5",
            "Extra 6",
            "Extra 7",
            "Extra 8",
            "Extra 9",
            "Extra 10",
            "Extra 11",
            "Cargo"});
            this.comboBoxManoObraUnidades.Location = new System.Drawing.Point(80, 55);
            this.comboBoxManoObraUnidades.Name = "comboBoxManoObraUnidades";
            this.comboBoxManoObraUnidades.Size = new System.Drawing.Size(110, 22);
            this.comboBoxManoObraUnidades.TabIndex = 87;
            this.comboBoxManoObraUnidades.TabStop = false;
            // 
            // comboBoxTipoMaterial
            // 
            this.comboBoxTipoMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTipoMaterial.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxTipoMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoMaterial.FormattingEnabled = true;
            this.comboBoxTipoMaterial.Items.AddRange(new object[] {
            "Precio 1",
            "Precio 2",
            "Precio 3",
            "Precio 4",
            "Precio 5",
            "Precio 6",
            "Tarifa Cliente",
            "Cargo"});
            this.comboBoxTipoMaterial.Location = new System.Drawing.Point(80, 28);
            this.comboBoxTipoMaterial.Name = "comboBoxTipoMaterial";
            this.comboBoxTipoMaterial.Size = new System.Drawing.Size(110, 22);
            this.comboBoxTipoMaterial.TabIndex = 5;
            this.comboBoxTipoMaterial.TabStop = false;
            this.comboBoxTipoMaterial.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoMaterial_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.editunificado);
            this.groupBox2.Controls.Add(this.checkBox2);
            this.groupBox2.Controls.Add(this.checkBoxpre);
            this.groupBox2.Controls.Add(this.checkBoxAgrupNoMat);
            this.groupBox2.Controls.Add(this.checkBoxAgrupaArt);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(33, 380);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(699, 176);
            this.groupBox2.TabIndex = 138;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Otras Opciones";
            // 
            // editunificado
            // 
            this.editunificado.AcceptsReturn = true;
            this.editunificado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editunificado.Enabled = false;
            this.editunificado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editunificado.Location = new System.Drawing.Point(38, 104);
            this.editunificado.Multiline = true;
            this.editunificado.Name = "editunificado";
            this.editunificado.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.editunificado.Size = new System.Drawing.Size(642, 53);
            this.editunificado.TabIndex = 10;
            this.editunificado.Tag = "M";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Enabled = false;
            this.checkBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.Location = new System.Drawing.Point(22, 81);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(284, 17);
            this.checkBox2.TabIndex = 8;
            this.checkBox2.Text = "Unificar Presupuesto y Cargos en Concepto Resumido";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Click += new System.EventHandler(this.checkBox2_Click);
            // 
            // checkBoxpre
            // 
            this.checkBoxpre.AutoSize = true;
            this.checkBoxpre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxpre.Location = new System.Drawing.Point(22, 60);
            this.checkBoxpre.Name = "checkBoxpre";
            this.checkBoxpre.Size = new System.Drawing.Size(174, 17);
            this.checkBoxpre.TabIndex = 7;
            this.checkBoxpre.Text = "Generar Presupuesto Y Cargos";
            this.checkBoxpre.UseVisualStyleBackColor = true;
            this.checkBoxpre.Click += new System.EventHandler(this.checkBoxpre_Click);
            // 
            // checkBoxAgrupNoMat
            // 
            this.checkBoxAgrupNoMat.AutoSize = true;
            this.checkBoxAgrupNoMat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAgrupNoMat.Location = new System.Drawing.Point(22, 39);
            this.checkBoxAgrupNoMat.Name = "checkBoxAgrupNoMat";
            this.checkBoxAgrupNoMat.Size = new System.Drawing.Size(264, 17);
            this.checkBoxAgrupNoMat.TabIndex = 6;
            this.checkBoxAgrupNoMat.Text = "Agrupar Cargos No Materiales Por Código Interno";
            this.checkBoxAgrupNoMat.UseVisualStyleBackColor = true;
            this.checkBoxAgrupNoMat.CheckedChanged += new System.EventHandler(this.checkBoxAgrupNoMat_CheckedChanged);
            this.checkBoxAgrupNoMat.Click += new System.EventHandler(this.checkBoxAgrupNoMat_Click);
            // 
            // checkBoxAgrupaArt
            // 
            this.checkBoxAgrupaArt.AutoSize = true;
            this.checkBoxAgrupaArt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAgrupaArt.Location = new System.Drawing.Point(22, 20);
            this.checkBoxAgrupaArt.Name = "checkBoxAgrupaArt";
            this.checkBoxAgrupaArt.Size = new System.Drawing.Size(211, 17);
            this.checkBoxAgrupaArt.TabIndex = 3;
            this.checkBoxAgrupaArt.Text = "Agrupar Cargos Por Código de Artículo";
            this.checkBoxAgrupaArt.UseVisualStyleBackColor = true;
            this.checkBoxAgrupaArt.Click += new System.EventHandler(this.checkBoxAgrupaArt_Click);
            // 
            // bHuecos
            // 
            this.bHuecos.Image = global::galriVik.Resource22.edit_find;
            this.bHuecos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bHuecos.Name = "bHuecos";
            this.bHuecos.Size = new System.Drawing.Size(185, 26);
            this.bHuecos.Text = "Buscar Huecos Núm Albarán";
            this.bHuecos.Click += new System.EventHandler(this.bHuecos_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // edtinumero
            // 
            this.edtinumero.Enabled = false;
            this.edtinumero.Location = new System.Drawing.Point(264, 55);
            this.edtinumero.Name = "edtinumero";
            this.edtinumero.Size = new System.Drawing.Size(95, 21);
            this.edtinumero.TabIndex = 140;
            this.edtinumero.TabStop = false;
            this.edtinumero.Tag = "I";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 139;
            this.label2.Text = "Número Albarán:";
            // 
            // FrmObtenerDatosFactura
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 584);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmObtenerDatosFactura.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmObtenerDatosFactura";
            this.Text = "Introducir Datos Facturación";
            this.Titulo = "Introducir Datos Facturación";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmObtenerDatosFactura_FormClosing);
            this.Load += new System.EventHandler(this.FrmObtenerDatosFactura_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmObtenerDatosFactura_KeyDown);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnomdep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcoddep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtseriedes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesfpago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodfpago.Properties)).EndInit();
            this.groupBoxFacturable.ResumeLayout(false);
            this.groupBoxFacturable.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.MaskedTextBox editfecha;
        private DevExpress.XtraEditors.TextEdit editnomdep;
        private DevExpress.XtraEditors.TextEdit editcoddep;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private DevExpress.XtraEditors.TextEdit edtseriedes;
        private DevExpress.XtraEditors.TextEdit editserie;
        private DevExpress.XtraEditors.TextEdit editdesfpago;
        private DevExpress.XtraEditors.TextEdit editcodfpago;
        private System.Windows.Forms.GroupBox groupBoxFacturable;
        private System.Windows.Forms.CheckBox checkBoxFacturarGastos;
        private System.Windows.Forms.CheckBox checkBoxFacturarMaquinaria;
        private System.Windows.Forms.CheckBox checkBoxFacturarMaterial;
        private System.Windows.Forms.CheckBox checkBoxFacturarManoObra;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonProd;
        private System.Windows.Forms.RadioButton radioButtonCargo;
        private System.Windows.Forms.CheckBox checkBoxFacturarTerceros;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBoxTerceroUnidades;
        private System.Windows.Forms.ComboBox comboBoxGastosUnidades;
        private System.Windows.Forms.ComboBox comboBoxMaquinariaUnidades;
        private System.Windows.Forms.ComboBox comboBoxManoObraUnidades;
        private System.Windows.Forms.ComboBox comboBoxTipoMaterial;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxAgrupNoMat;
        private System.Windows.Forms.CheckBox checkBoxAgrupaArt;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBoxpre;
        private System.Windows.Forms.RadioButton radioButtonresumen;
        private System.Windows.Forms.TextBox editunificado;
        private System.Windows.Forms.TextBox edtcomentario;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bHuecos;
        private System.Windows.Forms.TextBox edtinumero;
        private System.Windows.Forms.Label label2;
    }
}
