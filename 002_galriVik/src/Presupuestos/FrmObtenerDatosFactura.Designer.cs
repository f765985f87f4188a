namespace galriVik.Presupuestos
{
    partial class FrmObtenerDatosFactura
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxcetificar_unidades = new System.Windows.Forms.CheckBox();
            this.edtcomentario = new System.Windows.Forms.TextBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.radioButtonProd = new System.Windows.Forms.RadioButton();
            this.radioButtonCargo = new System.Windows.Forms.RadioButton();
            this.tCodEstadoPresup = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.desestado = new DevExpress.XtraEditors.TextEdit();
            this.labelimporte = new System.Windows.Forms.Label();
            this.edtliquido = new System.Windows.Forms.Label();
            this.edtdesgta = new System.Windows.Forms.Label();
            this.checkBoxacuenta = new System.Windows.Forms.CheckBox();
            this.labelgarantiabase = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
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
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.desestado.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.labelgarantiabase);
            this.gradientPanel1.Controls.Add(this.checkBoxacuenta);
            this.gradientPanel1.Controls.Add(this.edtliquido);
            this.gradientPanel1.Controls.Add(this.edtdesgta);
            this.gradientPanel1.Controls.Add(this.labelimporte);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.desestado);
            this.gradientPanel1.Controls.Add(this.tCodEstadoPresup);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.groupBox1);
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
            this.gradientPanel1.Size = new System.Drawing.Size(568, 471);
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
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodEstadoPresup, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.desestado, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelimporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdesgta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtliquido, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxacuenta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelgarantiabase, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(568, 33);
            this.lblTitulo.Text = "Introducir Datos Facturación";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(568, 471);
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
            label7.Click += new System.EventHandler(this.label7_Click);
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
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(24, 359);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(193, 13);
            label3.TabIndex = 139;
            label3.Text = "Importe Total de la Certificación:";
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
            this.bBuscar});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 446);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(568, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 54;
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
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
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
            this.editfecha.Size = new System.Drawing.Size(67, 21);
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
            this.editnomdep.Size = new System.Drawing.Size(371, 20);
            this.editnomdep.TabIndex = 87;
            this.editnomdep.TabStop = false;
            // 
            // editcoddep
            // 
            this.editcoddep.Location = new System.Drawing.Point(89, 134);
            this.editcoddep.Name = "editcoddep";
            this.editcoddep.Properties.Mask.EditMask = "[0-9]+";
            this.editcoddep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcoddep.Properties.MaxLength = 8;
            this.editcoddep.Size = new System.Drawing.Size(67, 20);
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
            this.editserie.Size = new System.Drawing.Size(67, 20);
            this.editserie.TabIndex = 2;
            this.editserie.EditValueChanged += new System.EventHandler(this.editserie_EditValueChanged);
            this.editserie.Enter += new System.EventHandler(this.editserie_Enter);
            this.editserie.Leave += new System.EventHandler(this.editserie_Leave);
            this.editserie.Validating += new System.ComponentModel.CancelEventHandler(this.editserie_Validating);
            // 
            // edtseriedes
            // 
            this.edtseriedes.Location = new System.Drawing.Point(163, 82);
            this.edtseriedes.Name = "edtseriedes";
            this.edtseriedes.Properties.MaxLength = 250;
            this.edtseriedes.Properties.ReadOnly = true;
            this.edtseriedes.Size = new System.Drawing.Size(371, 20);
            this.edtseriedes.TabIndex = 92;
            this.edtseriedes.TabStop = false;
            // 
            // editdesfpago
            // 
            this.editdesfpago.Location = new System.Drawing.Point(163, 108);
            this.editdesfpago.Name = "editdesfpago";
            this.editdesfpago.Properties.MaxLength = 250;
            this.editdesfpago.Properties.ReadOnly = true;
            this.editdesfpago.Size = new System.Drawing.Size(371, 20);
            this.editdesfpago.TabIndex = 94;
            this.editdesfpago.TabStop = false;
            // 
            // editcodfpago
            // 
            this.editcodfpago.Location = new System.Drawing.Point(89, 108);
            this.editcodfpago.Name = "editcodfpago";
            this.editcodfpago.Properties.MaxLength = 50;
            this.editcodfpago.Size = new System.Drawing.Size(67, 20);
            this.editcodfpago.TabIndex = 3;
            this.editcodfpago.Enter += new System.EventHandler(this.editcodfpago_Enter);
            this.editcodfpago.Leave += new System.EventHandler(this.editcodfpago_Leave);
            this.editcodfpago.Validating += new System.ComponentModel.CancelEventHandler(this.editcodfpago_Validating);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxcetificar_unidades);
            this.groupBox1.Controls.Add(this.edtcomentario);
            this.groupBox1.Controls.Add(this.labelControl17);
            this.groupBox1.Controls.Add(this.radioButtonProd);
            this.groupBox1.Controls.Add(this.radioButtonCargo);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(42, 190);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(492, 125);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalle de Línea";
            // 
            // checkBoxcetificar_unidades
            // 
            this.checkBoxcetificar_unidades.AutoSize = true;
            this.checkBoxcetificar_unidades.Location = new System.Drawing.Point(22, 99);
            this.checkBoxcetificar_unidades.Name = "checkBoxcetificar_unidades";
            this.checkBoxcetificar_unidades.Size = new System.Drawing.Size(155, 17);
            this.checkBoxcetificar_unidades.TabIndex = 112;
            this.checkBoxcetificar_unidades.Text = "Certificar Por Unidades";
            this.checkBoxcetificar_unidades.UseVisualStyleBackColor = true;
            this.checkBoxcetificar_unidades.Click += new System.EventHandler(this.checkBoxcetificar_unidades_Click);
            // 
            // edtcomentario
            // 
            this.edtcomentario.Location = new System.Drawing.Point(112, 72);
            this.edtcomentario.Name = "edtcomentario";
            this.edtcomentario.Size = new System.Drawing.Size(364, 21);
            this.edtcomentario.TabIndex = 1;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(20, 75);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(86, 13);
            this.labelControl17.TabIndex = 111;
            this.labelControl17.Text = "Comentario línea:";
            // 
            // radioButtonProd
            // 
            this.radioButtonProd.AutoSize = true;
            this.radioButtonProd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonProd.Location = new System.Drawing.Point(22, 49);
            this.radioButtonProd.Name = "radioButtonProd";
            this.radioButtonProd.Size = new System.Drawing.Size(133, 17);
            this.radioButtonProd.TabIndex = 1;
            this.radioButtonProd.TabStop = true;
            this.radioButtonProd.Text = "Agrupado Por Capítulo";
            this.radioButtonProd.UseVisualStyleBackColor = true;
            this.radioButtonProd.Click += new System.EventHandler(this.radioButtonProd_Click);
            // 
            // radioButtonCargo
            // 
            this.radioButtonCargo.AutoSize = true;
            this.radioButtonCargo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonCargo.Location = new System.Drawing.Point(22, 26);
            this.radioButtonCargo.Name = "radioButtonCargo";
            this.radioButtonCargo.Size = new System.Drawing.Size(96, 17);
            this.radioButtonCargo.TabIndex = 0;
            this.radioButtonCargo.TabStop = true;
            this.radioButtonCargo.Text = "Sin Agrupación";
            this.radioButtonCargo.UseVisualStyleBackColor = true;
            this.radioButtonCargo.Click += new System.EventHandler(this.radioButtonCargo_Click);
            // 
            // tCodEstadoPresup
            // 
            this.tCodEstadoPresup.Location = new System.Drawing.Point(137, 161);
            this.tCodEstadoPresup.Name = "tCodEstadoPresup";
            this.tCodEstadoPresup.Size = new System.Drawing.Size(19, 21);
            this.tCodEstadoPresup.TabIndex = 5;
            this.tCodEstadoPresup.Tag = "B";
            this.tCodEstadoPresup.Enter += new System.EventHandler(this.tCodEstadoPresup_Enter);
            this.tCodEstadoPresup.Leave += new System.EventHandler(this.tCodEstadoPresup_Leave);
            this.tCodEstadoPresup.Validating += new System.ComponentModel.CancelEventHandler(this.tCodEstadoPresup_Validating);
            this.tCodEstadoPresup.Validated += new System.EventHandler(this.tCodEstadoPresup_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 137;
            this.label2.Text = "Estado Presupuesto:";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // desestado
            // 
            this.desestado.Location = new System.Drawing.Point(163, 161);
            this.desestado.Name = "desestado";
            this.desestado.Properties.MaxLength = 250;
            this.desestado.Properties.ReadOnly = true;
            this.desestado.Size = new System.Drawing.Size(371, 20);
            this.desestado.TabIndex = 138;
            this.desestado.TabStop = false;
            // 
            // labelimporte
            // 
            this.labelimporte.AutoSize = true;
            this.labelimporte.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelimporte.Location = new System.Drawing.Point(223, 359);
            this.labelimporte.Name = "labelimporte";
            this.labelimporte.Size = new System.Drawing.Size(42, 13);
            this.labelimporte.TabIndex = 140;
            this.labelimporte.Text = "11111";
            // 
            // edtliquido
            // 
            this.edtliquido.AutoSize = true;
            this.edtliquido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtliquido.Location = new System.Drawing.Point(270, 384);
            this.edtliquido.Name = "edtliquido";
            this.edtliquido.Size = new System.Drawing.Size(42, 13);
            this.edtliquido.TabIndex = 142;
            this.edtliquido.Text = "11111";
            // 
            // edtdesgta
            // 
            this.edtdesgta.AutoSize = true;
            this.edtdesgta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtdesgta.ForeColor = System.Drawing.SystemColors.ControlText;
            this.edtdesgta.Location = new System.Drawing.Point(24, 384);
            this.edtdesgta.Name = "edtdesgta";
            this.edtdesgta.Size = new System.Drawing.Size(240, 13);
            this.edtdesgta.TabIndex = 141;
            this.edtdesgta.Text = "Importe Total Líquido de la Certificación:";
            // 
            // checkBoxacuenta
            // 
            this.checkBoxacuenta.AutoSize = true;
            this.checkBoxacuenta.Enabled = false;
            this.checkBoxacuenta.Location = new System.Drawing.Point(27, 330);
            this.checkBoxacuenta.Name = "checkBoxacuenta";
            this.checkBoxacuenta.Size = new System.Drawing.Size(237, 17);
            this.checkBoxacuenta.TabIndex = 143;
            this.checkBoxacuenta.Text = "Aplicar A Cuentas Asociados Al Presupuesto";
            this.checkBoxacuenta.UseVisualStyleBackColor = true;
            this.checkBoxacuenta.CheckedChanged += new System.EventHandler(this.checkBoxacuenta_CheckedChanged);
            this.checkBoxacuenta.Click += new System.EventHandler(this.checkBoxacuenta_Click);
            // 
            // labelgarantiabase
            // 
            this.labelgarantiabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelgarantiabase.ForeColor = System.Drawing.Color.Red;
            this.labelgarantiabase.Location = new System.Drawing.Point(3, 415);
            this.labelgarantiabase.Name = "labelgarantiabase";
            this.labelgarantiabase.Size = new System.Drawing.Size(562, 13);
            this.labelgarantiabase.TabIndex = 144;
            this.labelgarantiabase.Text = "****Última Certificación Se Añaden las Retenciones Por Garantía Anteriores*****";
            this.labelgarantiabase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelgarantiabase.Visible = false;
            // 
            // FrmObtenerDatosFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 471);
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
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.desestado.Properties)).EndInit();
            this.ResumeLayout(false);

        }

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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonProd;
        private System.Windows.Forms.RadioButton radioButtonCargo;
        private System.Windows.Forms.TextBox edtcomentario;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        internal System.Windows.Forms.TextBox tCodEstadoPresup;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit desestado;
        private System.Windows.Forms.Label labelimporte;
        private System.Windows.Forms.Label edtliquido;
        private System.Windows.Forms.Label edtdesgta;
        private System.Windows.Forms.CheckBox checkBoxcetificar_unidades;
        private System.Windows.Forms.CheckBox checkBoxacuenta;
        private System.Windows.Forms.Label labelgarantiabase;
    }
}
