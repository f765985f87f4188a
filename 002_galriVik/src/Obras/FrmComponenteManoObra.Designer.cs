namespace galriVik.Obras
{
    partial class FrmComponenteManoObra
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComponenteManoObra));
            this.nomempleado = new System.Windows.Forms.TextBox();
            this.edtcodemp = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnommanoobra = new System.Windows.Forms.TextBox();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.edittotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtmanoobraCant = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.edtmanoobraprecio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxManoObraUnidades = new System.Windows.Forms.ComboBox();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.ComboboxTipoManoObra = new System.Windows.Forms.ComboBox();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.Label producto_codproveedorLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edittotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobraCant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobraprecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Controls.Add(this.edittotal);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.edtmanoobraCant);
            this.gradientPanel1.Controls.Add(this.labelControl16);
            this.gradientPanel1.Controls.Add(this.edtmanoobraprecio);
            this.gradientPanel1.Controls.Add(this.labelControl19);
            this.gradientPanel1.Controls.Add(this.comboBoxManoObraUnidades);
            this.gradientPanel1.Controls.Add(this.labelControl18);
            this.gradientPanel1.Controls.Add(this.ComboboxTipoManoObra);
            this.gradientPanel1.Controls.Add(this.labelControl27);
            this.gradientPanel1.Controls.Add(this.edtnommanoobra);
            this.gradientPanel1.Controls.Add(this.labelControl49);
            this.gradientPanel1.Controls.Add(this.nomempleado);
            this.gradientPanel1.Controls.Add(producto_codproveedorLabel);
            this.gradientPanel1.Controls.Add(this.edtcodemp);
            this.gradientPanel1.Size = new System.Drawing.Size(517, 213);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcodemp, 0);
            this.gradientPanel1.Controls.SetChildIndex(producto_codproveedorLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.nomempleado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl49, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnommanoobra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl27, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ComboboxTipoManoObra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl18, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxManoObraUnidades, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl19, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtmanoobraprecio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl16, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtmanoobraCant, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edittotal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(517, 33);
            this.lblTitulo.Text = "Asigna Mano de Obra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(517, 213);
            // 
            // producto_codproveedorLabel
            // 
            producto_codproveedorLabel.AutoSize = true;
            producto_codproveedorLabel.Location = new System.Drawing.Point(10, 53);
            producto_codproveedorLabel.Name = "producto_codproveedorLabel";
            producto_codproveedorLabel.Size = new System.Drawing.Size(57, 13);
            producto_codproveedorLabel.TabIndex = 44;
            producto_codproveedorLabel.Text = "Empleado:";
            // 
            // nomempleado
            // 
            this.nomempleado.Location = new System.Drawing.Point(166, 50);
            this.nomempleado.Name = "nomempleado";
            this.nomempleado.Size = new System.Drawing.Size(314, 21);
            this.nomempleado.TabIndex = 43;
            this.nomempleado.TabStop = false;
            this.nomempleado.Tag = "I";
            // 
            // edtcodemp
            // 
            this.edtcodemp.Location = new System.Drawing.Point(77, 51);
            this.edtcodemp.Name = "edtcodemp";
            this.edtcodemp.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.edtcodemp.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtcodemp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcodemp.Size = new System.Drawing.Size(83, 20);
            this.edtcodemp.TabIndex = 42;
            this.edtcodemp.TabStop = false;
            this.edtcodemp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtcodemp_ButtonClick);
            this.edtcodemp.Validating += new System.ComponentModel.CancelEventHandler(this.edtcodemp_Validating);
            this.edtcodemp.Validated += new System.EventHandler(this.edtcodemp_Validated);
            // 
            // edtnommanoobra
            // 
            this.edtnommanoobra.Location = new System.Drawing.Point(77, 77);
            this.edtnommanoobra.Name = "edtnommanoobra";
            this.edtnommanoobra.Size = new System.Drawing.Size(403, 21);
            this.edtnommanoobra.TabIndex = 106;
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl49.Location = new System.Drawing.Point(6, 80);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(64, 13);
            this.labelControl49.TabIndex = 107;
            this.labelControl49.Text = "Descripción:";
            // 
            // edittotal
            // 
            this.edittotal.Location = new System.Drawing.Point(373, 136);
            this.edittotal.Name = "edittotal";
            this.edittotal.Properties.Appearance.Options.UseTextOptions = true;
            this.edittotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edittotal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edittotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edittotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edittotal.Properties.ReadOnly = true;
            this.edittotal.Size = new System.Drawing.Size(107, 20);
            this.edittotal.TabIndex = 131;
            this.edittotal.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(319, 139);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 130;
            this.labelControl1.Text = "Total :  ";
            // 
            // edtmanoobraCant
            // 
            this.edtmanoobraCant.Location = new System.Drawing.Point(77, 136);
            this.edtmanoobraCant.Name = "edtmanoobraCant";
            this.edtmanoobraCant.Properties.Appearance.Options.UseTextOptions = true;
            this.edtmanoobraCant.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtmanoobraCant.Properties.DisplayFormat.FormatString = "n2";
            this.edtmanoobraCant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtmanoobraCant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtmanoobraCant.Properties.Mask.EditMask = "n2";
            this.edtmanoobraCant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtmanoobraCant.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtmanoobraCant.Size = new System.Drawing.Size(88, 20);
            this.edtmanoobraCant.TabIndex = 122;
            this.edtmanoobraCant.Validating += new System.ComponentModel.CancelEventHandler(this.edtmanoobraCant_Validating);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(19, 139);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 13);
            this.labelControl16.TabIndex = 129;
            this.labelControl16.Text = "Horas :  ";
            // 
            // edtmanoobraprecio
            // 
            this.edtmanoobraprecio.Location = new System.Drawing.Point(224, 136);
            this.edtmanoobraprecio.Name = "edtmanoobraprecio";
            this.edtmanoobraprecio.Properties.Appearance.Options.UseTextOptions = true;
            this.edtmanoobraprecio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtmanoobraprecio.Properties.DisplayFormat.FormatString = "n4";
            this.edtmanoobraprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtmanoobraprecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtmanoobraprecio.Properties.Mask.EditMask = "n4";
            this.edtmanoobraprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtmanoobraprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtmanoobraprecio.Size = new System.Drawing.Size(89, 20);
            this.edtmanoobraprecio.TabIndex = 123;
            this.edtmanoobraprecio.Validating += new System.ComponentModel.CancelEventHandler(this.edtmanoobraprecio_Validating);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(170, 139);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 13);
            this.labelControl19.TabIndex = 128;
            this.labelControl19.Text = "Precio :  ";
            // 
            // comboBoxManoObraUnidades
            // 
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
            "Extra 11"});
            this.comboBoxManoObraUnidades.Location = new System.Drawing.Point(224, 104);
            this.comboBoxManoObraUnidades.Name = "comboBoxManoObraUnidades";
            this.comboBoxManoObraUnidades.Size = new System.Drawing.Size(109, 21);
            this.comboBoxManoObraUnidades.TabIndex = 127;
            this.comboBoxManoObraUnidades.TabStop = false;
            this.comboBoxManoObraUnidades.SelectedIndexChanged += new System.EventHandler(this.comboBoxManoObraUnidades_SelectedIndexChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(171, 107);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(47, 13);
            this.labelControl18.TabIndex = 126;
            this.labelControl18.Text = "Unidad  :  ";
            // 
            // ComboboxTipoManoObra
            // 
            this.ComboboxTipoManoObra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboboxTipoManoObra.FormattingEnabled = true;
            this.ComboboxTipoManoObra.Items.AddRange(new object[] {
            "Precio",
            "Costo"});
            this.ComboboxTipoManoObra.Location = new System.Drawing.Point(77, 104);
            this.ComboboxTipoManoObra.Name = "ComboboxTipoManoObra";
            this.ComboboxTipoManoObra.Size = new System.Drawing.Size(88, 21);
            this.ComboboxTipoManoObra.TabIndex = 124;
            this.ComboboxTipoManoObra.TabStop = false;
            this.ComboboxTipoManoObra.SelectedIndexChanged += new System.EventHandler(this.ComboboxTipoManoObra_SelectedIndexChanged);
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.Location = new System.Drawing.Point(44, 107);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(35, 13);
            this.labelControl27.TabIndex = 125;
            this.labelControl27.Text = "Tipo : ";
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator5,
            this.bBuscar,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 184);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(517, 29);
            this.ERP_MODULOS_NAV.TabIndex = 132;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(89, 26);
            this.bGuardar.Text = "F3 Aceptar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.RightToLeftAutoMirrorImage = true;
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            // 
            // FrmComponenteManoObra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 213);
            this.Name = "FrmComponenteManoObra";
            this.Text = "Asigna Mano de Obra";
            this.Titulo = "Asigna Mano de Obra";
            this.Load += new System.EventHandler(this.FrmComponenteManoObra_Load);
            this.Shown += new System.EventHandler(this.FrmComponenteManoObra_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmComponenteManoObra_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtcodemp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edittotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobraCant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobraprecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox nomempleado;
        private DevExpress.XtraEditors.ButtonEdit edtcodemp;
        private System.Windows.Forms.TextBox edtnommanoobra;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.TextEdit edittotal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtmanoobraCant;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit edtmanoobraprecio;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private System.Windows.Forms.ComboBox comboBoxManoObraUnidades;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private System.Windows.Forms.ComboBox ComboboxTipoManoObra;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripButton bSalir;
    }
}
