namespace galriVik.Bancos
{
    partial class frmCabeceraPrestamos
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
            System.Windows.Forms.Label label20;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCabeceraPrestamos));
            this.erpPrestamosCabCollection1 = new BusinessObjects.ErpPrestamosCabCollection();
            this.label1 = new System.Windows.Forms.Label();
            this.edtdesc = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.edtref = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edtfecha = new System.Windows.Forms.DateTimePicker();
            this.edtnombrebancoemp = new DevExpress.XtraEditors.TextEdit();
            this.edtbancoemp = new DevExpress.XtraEditors.ButtonEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Importe = new DevExpress.XtraEditors.TextEdit();
            this.Saldo = new DevExpress.XtraEditors.TextEdit();
            this.Amorti = new DevExpress.XtraEditors.TextEdit();
            this.eRP_FACTURA_PROVBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnguardar = new System.Windows.Forms.ToolStripButton();
            this.btnintereses = new System.Windows.Forms.ToolStripButton();
            this.btncuotas = new System.Windows.Forms.ToolStripButton();
            this.btncreacuotas = new System.Windows.Forms.ToolStripButton();
            this.label8 = new System.Windows.Forms.Label();
            this.edtamortiza = new System.Windows.Forms.TextBox();
            this.edtintereses = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnombredep = new DevExpress.XtraEditors.TextEdit();
            label20 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombrebancoemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbancoemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Importe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Saldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Amorti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_PROVBindingNavigator)).BeginInit();
            this.eRP_FACTURA_PROVBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombredep.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtdepar);
            this.gradientPanel1.Controls.Add(this.edtnombredep);
            this.gradientPanel1.Controls.Add(label20);
            this.gradientPanel1.Controls.Add(this.edtintereses);
            this.gradientPanel1.Controls.Add(this.label9);
            this.gradientPanel1.Controls.Add(this.edtamortiza);
            this.gradientPanel1.Controls.Add(this.label8);
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_PROVBindingNavigator);
            this.gradientPanel1.Controls.Add(this.Amorti);
            this.gradientPanel1.Controls.Add(this.Saldo);
            this.gradientPanel1.Controls.Add(this.Importe);
            this.gradientPanel1.Controls.Add(this.label7);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.edtnombrebancoemp);
            this.gradientPanel1.Controls.Add(this.edtbancoemp);
            this.gradientPanel1.Controls.Add(this.edtfecha);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.edtref);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.edtdesc);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Size = new System.Drawing.Size(803, 293);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdesc, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtref, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtbancoemp, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombrebancoemp, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Importe, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Saldo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Amorti, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_PROVBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtamortiza, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtintereses, 0);
            this.gradientPanel1.Controls.SetChildIndex(label20, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombredep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdepar, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(803, 33);
            this.lblTitulo.Text = "Datos del Préstamo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(803, 293);
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(49, 227);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(136, 13);
            label20.TabIndex = 168;
            label20.Text = "Departamento.  Intereses:";
            // 
            // erpPrestamosCabCollection1
            // 
            this.erpPrestamosCabCollection1.AllowDelete = true;
            this.erpPrestamosCabCollection1.AllowEdit = true;
            this.erpPrestamosCabCollection1.AllowNew = true;
            this.erpPrestamosCabCollection1.EnableHierarchicalBinding = true;
            this.erpPrestamosCabCollection1.Filter = "";
            this.erpPrestamosCabCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPrestamosCabCollection1.Sort = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Desrcipción :";
            // 
            // edtdesc
            // 
            this.edtdesc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Descripcion", true));
            this.edtdesc.Location = new System.Drawing.Point(112, 62);
            this.edtdesc.Name = "edtdesc";
            this.edtdesc.Size = new System.Drawing.Size(326, 21);
            this.edtdesc.TabIndex = 0;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpPrestamosCabCollection1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(470, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Nº de Referencia :";
            // 
            // edtref
            // 
            this.edtref.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NReferencia", true));
            this.edtref.Location = new System.Drawing.Point(572, 62);
            this.edtref.Name = "edtref";
            this.edtref.Size = new System.Drawing.Size(197, 21);
            this.edtref.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "Fecha de Constitución :";
            // 
            // edtfecha
            // 
            this.edtfecha.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "FechaAdquisicion", true));
            this.edtfecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfecha.Location = new System.Drawing.Point(149, 104);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Size = new System.Drawing.Size(104, 21);
            this.edtfecha.TabIndex = 2;
            // 
            // edtnombrebancoemp
            // 
            this.edtnombrebancoemp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NombreBanco", true));
            this.edtnombrebancoemp.Location = new System.Drawing.Point(443, 105);
            this.edtnombrebancoemp.Name = "edtnombrebancoemp";
            this.edtnombrebancoemp.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.edtnombrebancoemp.Properties.Appearance.Options.UseForeColor = true;
            this.edtnombrebancoemp.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtnombrebancoemp.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtnombrebancoemp.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtnombrebancoemp.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtnombrebancoemp.Properties.ReadOnly = true;
            this.edtnombrebancoemp.Size = new System.Drawing.Size(326, 20);
            this.edtnombrebancoemp.TabIndex = 4;
            this.edtnombrebancoemp.Tag = "I";
            // 
            // edtbancoemp
            // 
            this.edtbancoemp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodBanco", true));
            this.edtbancoemp.Location = new System.Drawing.Point(383, 105);
            this.edtbancoemp.Name = "edtbancoemp";
            this.edtbancoemp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtbancoemp.Size = new System.Drawing.Size(54, 20);
            this.edtbancoemp.TabIndex = 3;
            this.edtbancoemp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtbancoemp_ButtonClick);
            this.edtbancoemp.Validating += new System.ComponentModel.CancelEventHandler(this.edtbancoemp_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(299, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 89;
            this.label4.Text = "Banco :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 90;
            this.label5.Text = "Capital Concedido :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(305, 151);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 13);
            this.label6.TabIndex = 91;
            this.label6.Text = "Años Amortización :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(533, 151);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 13);
            this.label7.TabIndex = 92;
            this.label7.Text = "Saldo Pendiente :";
            // 
            // Importe
            // 
            this.Importe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Importe", true));
            this.Importe.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Importe.Location = new System.Drawing.Point(149, 148);
            this.Importe.Name = "Importe";
            this.Importe.Properties.Appearance.Options.UseTextOptions = true;
            this.Importe.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Importe.Properties.DisplayFormat.FormatString = "C2";
            this.Importe.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Importe.Properties.EditFormat.FormatString = "C2";
            this.Importe.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Importe.Properties.Mask.EditMask = "c2";
            this.Importe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Importe.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Importe.Size = new System.Drawing.Size(104, 20);
            this.Importe.TabIndex = 5;
            this.Importe.Enter += new System.EventHandler(this.Importe_Enter);
            this.Importe.Validated += new System.EventHandler(this.Importe_Validated);
            // 
            // Saldo
            // 
            this.Saldo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SaldoPte", true));
            this.Saldo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Saldo.Location = new System.Drawing.Point(630, 148);
            this.Saldo.Name = "Saldo";
            this.Saldo.Properties.Appearance.Options.UseTextOptions = true;
            this.Saldo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Saldo.Properties.DisplayFormat.FormatString = "C2";
            this.Saldo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Saldo.Properties.EditFormat.FormatString = "C2";
            this.Saldo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Saldo.Properties.Mask.EditMask = "c2";
            this.Saldo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Saldo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Saldo.Size = new System.Drawing.Size(104, 20);
            this.Saldo.TabIndex = 7;
            // 
            // Amorti
            // 
            this.Amorti.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "AAmorti", true));
            this.Amorti.EditValue = "0";
            this.Amorti.Location = new System.Drawing.Point(406, 148);
            this.Amorti.Name = "Amorti";
            this.Amorti.Properties.Appearance.Options.UseTextOptions = true;
            this.Amorti.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Amorti.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Amorti.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Amorti.Properties.Mask.EditMask = "n0";
            this.Amorti.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Amorti.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Amorti.Properties.MaxLength = 5;
            this.Amorti.Size = new System.Drawing.Size(66, 20);
            this.Amorti.TabIndex = 6;
            // 
            // eRP_FACTURA_PROVBindingNavigator
            // 
            this.eRP_FACTURA_PROVBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.CountItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_PROVBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSalir,
            this.btnguardar,
            this.btnintereses,
            this.btncuotas,
            this.btncreacuotas});
            this.eRP_FACTURA_PROVBindingNavigator.Location = new System.Drawing.Point(0, 264);
            this.eRP_FACTURA_PROVBindingNavigator.MoveFirstItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.MoveLastItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.MoveNextItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.MovePreviousItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.Name = "eRP_FACTURA_PROVBindingNavigator";
            this.eRP_FACTURA_PROVBindingNavigator.PositionItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.Size = new System.Drawing.Size(803, 29);
            this.eRP_FACTURA_PROVBindingNavigator.TabIndex = 96;
            this.eRP_FACTURA_PROVBindingNavigator.Text = "Eliminar Factura";
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnguardar
            // 
            this.btnguardar.Image = global::galriVik.Resource22.media_floppy;
            this.btnguardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(119, 26);
            this.btnguardar.Text = "Guardar Cambios";
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // btnintereses
            // 
            this.btnintereses.Image = global::galriVik.Properties.Resources.x_office_spreadsheet;
            this.btnintereses.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnintereses.Name = "btnintereses";
            this.btnintereses.Size = new System.Drawing.Size(105, 26);
            this.btnintereses.Text = "Adm. Intereses";
            this.btnintereses.Click += new System.EventHandler(this.btnintereses_Click);
            // 
            // btncuotas
            // 
            this.btncuotas.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.btncuotas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncuotas.Name = "btncuotas";
            this.btncuotas.Size = new System.Drawing.Size(96, 26);
            this.btncuotas.Text = "Adm. Cuotas";
            this.btncuotas.Click += new System.EventHandler(this.btncuotas_Click);
            // 
            // btncreacuotas
            // 
            this.btncreacuotas.Image = global::galriVik.Resource32.preferences_system_windows;
            this.btncreacuotas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncreacuotas.Name = "btncreacuotas";
            this.btncreacuotas.Size = new System.Drawing.Size(197, 26);
            this.btncreacuotas.Text = "Creación automática de  cuotas ";
            this.btncreacuotas.Visible = false;
            this.btncreacuotas.Click += new System.EventHandler(this.btncreacuotas_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(29, 196);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(156, 13);
            this.label8.TabIndex = 97;
            this.label8.Text = "Cuenta C. Capital Amortizado :";
            // 
            // edtamortiza
            // 
            this.edtamortiza.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CuentaAmortiza", true));
            this.edtamortiza.Location = new System.Drawing.Point(191, 193);
            this.edtamortiza.MaxLength = 15;
            this.edtamortiza.Name = "edtamortiza";
            this.edtamortiza.Size = new System.Drawing.Size(130, 21);
            this.edtamortiza.TabIndex = 98;
            // 
            // edtintereses
            // 
            this.edtintereses.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CuentaInteres", true));
            this.edtintereses.Location = new System.Drawing.Point(457, 193);
            this.edtintereses.MaxLength = 15;
            this.edtintereses.Name = "edtintereses";
            this.edtintereses.Size = new System.Drawing.Size(130, 21);
            this.edtintereses.TabIndex = 100;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(339, 196);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 13);
            this.label9.TabIndex = 99;
            this.label9.Text = "Cuenta C. Intereses :";
            // 
            // edtdepar
            // 
            this.edtdepar.Location = new System.Drawing.Point(191, 225);
            this.edtdepar.Name = "edtdepar";
            this.edtdepar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdepar.Size = new System.Drawing.Size(130, 20);
            this.edtdepar.TabIndex = 167;
            this.edtdepar.Tag = "B";
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            // 
            // edtnombredep
            // 
            this.edtnombredep.Enabled = false;
            this.edtnombredep.Location = new System.Drawing.Point(327, 224);
            this.edtnombredep.Name = "edtnombredep";
            this.edtnombredep.Size = new System.Drawing.Size(336, 20);
            this.edtnombredep.TabIndex = 169;
            this.edtnombredep.TabStop = false;
            // 
            // frmCabeceraPrestamos
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 293);
            this.Name = "frmCabeceraPrestamos";
            this.Titulo = "Datos del Préstamo";
            this.Load += new System.EventHandler(this.frmCabeceraPrestamos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCabeceraPrestamos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombrebancoemp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbancoemp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Importe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Saldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Amorti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_PROVBindingNavigator)).EndInit();
            this.eRP_FACTURA_PROVBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_PROVBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombredep.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
