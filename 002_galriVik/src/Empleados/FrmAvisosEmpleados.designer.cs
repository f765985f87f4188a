namespace galriVik.Empleados
{
    partial class FrmAvisosEmpleados
    {
        /// <summary>
        /// Variable del diseñador requerida.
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
            System.Windows.Forms.Label nombreLabel;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label49;
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAvisosEmpleados));
            this.editnombre = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpObrMaestroEmpleadosCollection1 = new BusinessObjects.ErpObrMaestroEmpleadosCollection();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.chealertas = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edtfechaveri = new DevExpress.XtraEditors.DateEdit();
            this.chkverifactu = new System.Windows.Forms.CheckBox();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.erpAlertasEmpleadosCollection1 = new BusinessObjects.ErpAlertasEmpleadosCollection();
            this.checkBoxincidecia = new System.Windows.Forms.CheckBox();
            this.checkBoxpresupiuesto = new System.Windows.Forms.CheckBox();
            this.chkcitas = new System.Windows.Forms.CheckBox();
            this.chkavisos = new System.Windows.Forms.CheckBox();
            this.chkminimos = new System.Windows.Forms.CheckBox();
            this.comboBoxPrioridad = new System.Windows.Forms.ComboBox();
            this.checkBoxalerta = new System.Windows.Forms.CheckBox();
            this.editminutos = new DevExpress.XtraEditors.TextEdit();
            caja_codigoLabel = new System.Windows.Forms.Label();
            nombreLabel = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
            this.eRP_ServiciosBindingNavigator.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaveri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaveri.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editminutos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.editminutos);
            this.gradientPanel1.Controls.Add(label49);
            this.gradientPanel1.Controls.Add(this.checkBoxalerta);
            this.gradientPanel1.Controls.Add(label19);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.comboBoxPrioridad);
            this.gradientPanel1.Controls.Add(this.chealertas);
            this.gradientPanel1.Controls.Add(this.eRP_ServiciosBindingNavigator);
            this.gradientPanel1.Controls.Add(this.editnombre);
            this.gradientPanel1.Controls.Add(nombreLabel);
            this.gradientPanel1.Controls.Add(this.editcod);
            this.gradientPanel1.Controls.Add(caja_codigoLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(814, 450);
            this.gradientPanel1.Controls.SetChildIndex(caja_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcod, 0);
            this.gradientPanel1.Controls.SetChildIndex(nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editnombre, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ServiciosBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chealertas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxPrioridad, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label19, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxalerta, 0);
            this.gradientPanel1.Controls.SetChildIndex(label49, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editminutos, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58,158, 184);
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
            this.lblTitulo.Size = new System.Drawing.Size(814, 33);
            this.lblTitulo.Text = "Gestión Alertas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(814, 450);
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(9, 51);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(43, 13);
            caja_codigoLabel.TabIndex = 63;
            caja_codigoLabel.Text = "Código:";
            // 
            // nombreLabel
            // 
            nombreLabel.AutoSize = true;
            nombreLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nombreLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            nombreLabel.Location = new System.Drawing.Point(159, 51);
            nombreLabel.Name = "label1";
            nombreLabel.Size = new System.Drawing.Size(47, 13);
            nombreLabel.TabIndex = 64;
            nombreLabel.Text = "Nombre:";
            // 
            // editnombre
            // 
            this.editnombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Nombre", true));
            this.editnombre.Location = new System.Drawing.Point(212, 48);
            this.editnombre.Name = "editnombre";
            this.editnombre.Properties.MaxLength = 50;
            this.editnombre.Properties.ReadOnly = true;
            this.editnombre.Size = new System.Drawing.Size(295, 20);
            this.editnombre.TabIndex = 62;
            this.editnombre.TabStop = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpObrMaestroEmpleadosCollection1;
            // 
            // erpObrMaestroEmpleadosCollection1
            // 
            this.erpObrMaestroEmpleadosCollection1.AllowDelete = true;
            this.erpObrMaestroEmpleadosCollection1.AllowEdit = true;
            this.erpObrMaestroEmpleadosCollection1.AllowNew = true;
            this.erpObrMaestroEmpleadosCollection1.EnableHierarchicalBinding = true;
            this.erpObrMaestroEmpleadosCollection1.Filter = "";
            this.erpObrMaestroEmpleadosCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            this.erpObrMaestroEmpleadosCollection1.Sort = "";
            // 
            // editcod
            // 
            this.editcod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Codigo", true));
            this.editcod.Location = new System.Drawing.Point(58, 48);
            this.editcod.Name = "editcod";
            this.editcod.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.editcod.Properties.MaskSettings.Set("allowBlankInput", true);
            this.editcod.Properties.MaskSettings.Set("mask", "[0-9]+");
            this.editcod.Properties.MaxLength = 8;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(95, 20);
            this.editcod.TabIndex = 61;
            this.editcod.TabStop = false;
            // 
            // eRP_ServiciosBindingNavigator
            // 
            this.eRP_ServiciosBindingNavigator.AddNewItem = null;
            this.eRP_ServiciosBindingNavigator.CountItem = null;
            this.eRP_ServiciosBindingNavigator.DeleteItem = null;
            this.eRP_ServiciosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ServiciosBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_ServiciosBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.bSalir});
            this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 421);
            this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
            this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
            this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            this.eRP_ServiciosBindingNavigator.PositionItem = null;
            this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(814, 29);
            this.eRP_ServiciosBindingNavigator.TabIndex = 65;
            this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = ((System.Drawing.Image)(resources.GetObject("btnacepta.Image")));
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(90, 26);
            this.btnacepta.Text = "F3 Guardar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // chealertas
            // 
            this.chealertas.AutoSize = true;
            this.chealertas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "AlertasInicio", true));
            this.chealertas.Location = new System.Drawing.Point(12, 86);
            this.chealertas.Name = "chealertas";
            this.chealertas.Size = new System.Drawing.Size(164, 17);
            this.chealertas.TabIndex = 66;
            this.chealertas.Text = "Alertas al Iniciar la Aplicación";
            this.chealertas.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.edtfechaveri);
            this.groupBox1.Controls.Add(this.chkverifactu);
            this.groupBox1.Controls.Add(this.checkBoxincidecia);
            this.groupBox1.Controls.Add(this.checkBoxpresupiuesto);
            this.groupBox1.Controls.Add(this.chkcitas);
            this.groupBox1.Controls.Add(this.chkavisos);
            this.groupBox1.Controls.Add(this.chkminimos);
            this.groupBox1.Location = new System.Drawing.Point(13, 110);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(789, 295);
            this.groupBox1.TabIndex = 67;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipos de Alertas";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(267, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(212, 13);
            this.label2.TabIndex = 74;
            this.label2.Tag = 256;
            this.label2.Text = "Fecha Inicio comprobación No presentadas";
            // 
            // edtfechaveri
            // 
            this.edtfechaveri.EditValue = null;
            this.edtfechaveri.Location = new System.Drawing.Point(309, 141);
            this.edtfechaveri.Name = "edtfechaveri";
            this.edtfechaveri.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtfechaveri.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtfechaveri.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtfechaveri.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtfechaveri.Properties.AutoHeight = false;
            this.edtfechaveri.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtfechaveri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfechaveri.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfechaveri.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtfechaveri.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtfechaveri.Size = new System.Drawing.Size(95, 21);
            this.edtfechaveri.TabIndex = 73;
            // 
            // chkverifactu
            // 
            this.chkverifactu.AutoSize = true;
            this.chkverifactu.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource2, "AlertaVerifactu", true));
            this.chkverifactu.Location = new System.Drawing.Point(27, 144);
            this.chkverifactu.Name = "chkverifactu";
            this.chkverifactu.Size = new System.Drawing.Size(261, 17);
            this.chkverifactu.TabIndex = 72;
            this.chkverifactu.Text = "Facturas Rechazadas / No Presentadas Verifactu";
            this.chkverifactu.UseVisualStyleBackColor = true;
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = this.erpAlertasEmpleadosCollection1;
            // 
            // erpAlertasEmpleadosCollection1
            // 
            this.erpAlertasEmpleadosCollection1.AllowDelete = true;
            this.erpAlertasEmpleadosCollection1.AllowEdit = true;
            this.erpAlertasEmpleadosCollection1.AllowNew = true;
            this.erpAlertasEmpleadosCollection1.EnableHierarchicalBinding = true;
            this.erpAlertasEmpleadosCollection1.Filter = "";
            this.erpAlertasEmpleadosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpAlertasEmpleadosCollection1.Sort = "";
            // 
            // checkBoxincidecia
            // 
            this.checkBoxincidecia.AutoSize = true;
            this.checkBoxincidecia.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource2, "AlertaIncidencia", true));
            this.checkBoxincidecia.Location = new System.Drawing.Point(27, 121);
            this.checkBoxincidecia.Name = "checkBoxincidecia";
            this.checkBoxincidecia.Size = new System.Drawing.Size(79, 17);
            this.checkBoxincidecia.TabIndex = 71;
            this.checkBoxincidecia.Text = "Incidencias";
            this.checkBoxincidecia.UseVisualStyleBackColor = true;
            // 
            // checkBoxpresupiuesto
            // 
            this.checkBoxpresupiuesto.AutoSize = true;
            this.checkBoxpresupiuesto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource2, "AlertaPresupuesto", true));
            this.checkBoxpresupiuesto.Location = new System.Drawing.Point(27, 98);
            this.checkBoxpresupiuesto.Name = "checkBoxpresupiuesto";
            this.checkBoxpresupiuesto.Size = new System.Drawing.Size(147, 17);
            this.checkBoxpresupiuesto.TabIndex = 70;
            this.checkBoxpresupiuesto.Text = "Presupuestos Pendientes";
            this.checkBoxpresupiuesto.UseVisualStyleBackColor = true;
            // 
            // chkcitas
            // 
            this.chkcitas.AutoSize = true;
            this.chkcitas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource2, "AlertaCrm", true));
            this.chkcitas.Location = new System.Drawing.Point(27, 75);
            this.chkcitas.Name = "chkcitas";
            this.chkcitas.Size = new System.Drawing.Size(131, 17);
            this.chkcitas.TabIndex = 69;
            this.chkcitas.Text = "Citas pendientes CRM";
            this.chkcitas.UseVisualStyleBackColor = true;
            // 
            // chkavisos
            // 
            this.chkavisos.AutoSize = true;
            this.chkavisos.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource2, "AlertaAvisos", true));
            this.chkavisos.Location = new System.Drawing.Point(27, 29);
            this.chkavisos.Name = "chkavisos";
            this.chkavisos.Size = new System.Drawing.Size(113, 17);
            this.chkavisos.TabIndex = 68;
            this.chkavisos.Text = "Avisos Pendientes";
            this.chkavisos.UseVisualStyleBackColor = true;
            // 
            // chkminimos
            // 
            this.chkminimos.AutoSize = true;
            this.chkminimos.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource2, "AlertaBajoMinimo", true));
            this.chkminimos.Location = new System.Drawing.Point(27, 52);
            this.chkminimos.Name = "chkminimos";
            this.chkminimos.Size = new System.Drawing.Size(138, 17);
            this.chkminimos.TabIndex = 67;
            this.chkminimos.Text = "Productos Bajo Mínimos";
            this.chkminimos.UseVisualStyleBackColor = true;
            // 
            // comboBoxPrioridad
            // 
            this.comboBoxPrioridad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrioridad.FormattingEnabled = true;
            this.comboBoxPrioridad.Items.AddRange(new object[] {
            "Ninguna",
            "Avisos Pendientes",
            "Bajo Mínimos",
            "Citas CRM",
            "Presupuestos Pendientes",
            "Facturas Verifactu"});
            this.comboBoxPrioridad.Location = new System.Drawing.Point(322, 84);
            this.comboBoxPrioridad.Name = "comboBoxPrioridad";
            this.comboBoxPrioridad.Size = new System.Drawing.Size(137, 21);
            this.comboBoxPrioridad.TabIndex = 145;
            this.comboBoxPrioridad.TabStop = false;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColor = System.Drawing.SystemColors.ControlText;
            label19.Location = new System.Drawing.Point(182, 87);
            label19.Name = "label25";
            label19.Size = new System.Drawing.Size(134, 13);
            label19.TabIndex = 146;
            label19.Text = "Tipo de Alerta Por defecto:";
            // 
            // checkBoxalerta
            // 
            this.checkBoxalerta.AutoSize = true;
            this.checkBoxalerta.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "AlertaNotificacion", true));
            this.checkBoxalerta.Location = new System.Drawing.Point(478, 83);
            this.checkBoxalerta.Name = "checkBoxalerta";
            this.checkBoxalerta.Size = new System.Drawing.Size(103, 17);
            this.checkBoxalerta.TabIndex = 147;
            this.checkBoxalerta.Text = "Notificar Alertas";
            this.checkBoxalerta.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label49.Location = new System.Drawing.Point(591, 85);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(67, 13);
            label49.TabIndex = 195;
            label49.Text = "Avisar cada:";
            // 
            // editminutos
            // 
            this.editminutos.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AlertaTime", true));
            this.editminutos.EditValue = 0;
            this.editminutos.Location = new System.Drawing.Point(660, 82);
            this.editminutos.Name = "editminutos";
            this.editminutos.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.editminutos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editminutos.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.editminutos.Properties.Appearance.Options.UseBackColor = true;
            this.editminutos.Properties.Appearance.Options.UseFont = true;
            this.editminutos.Properties.Appearance.Options.UseForeColor = true;
            this.editminutos.Properties.Appearance.Options.UseTextOptions = true;
            this.editminutos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editminutos.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.editminutos.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editminutos.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.editminutos.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editminutos.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.editminutos.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.editminutos.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editminutos.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editminutos.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.editminutos.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editminutos.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.editminutos.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.editminutos.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editminutos.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editminutos.Properties.AutoHeight = false;
            this.editminutos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.editminutos.Properties.DisplayFormat.FormatString = "n0";
            this.editminutos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editminutos.Properties.EditFormat.FormatString = "n0";
            this.editminutos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editminutos.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.editminutos.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editminutos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editminutos.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.editminutos.Properties.MaskSettings.Set("mask", "n0");
            this.editminutos.Properties.MaxLength = 100;
            this.editminutos.Size = new System.Drawing.Size(59, 21);
            this.editminutos.TabIndex = 194;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(728, 86);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(44, 13);
            label3.TabIndex = 196;
            label3.Text = "Minutos";
            // 
            // FrmAvisosEmpleados
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmAvisosEmpleados.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmAvisosEmpleados";
            this.Text = "Gestión Alertas";
            this.Titulo = "Gestión Alertas";
            this.Load += new System.EventHandler(this.FrmAvisosEmpleados_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmAvisosEmpleados_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
            this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
            this.eRP_ServiciosBindingNavigator.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaveri.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaveri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editminutos.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit editnombre;
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpObrMaestroEmpleadosCollection erpObrMaestroEmpleadosCollection1;
        private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkminimos;
        private System.Windows.Forms.CheckBox chealertas;
        private System.Windows.Forms.CheckBox chkavisos;
        private System.Windows.Forms.ComboBox comboBoxPrioridad;
        private System.Windows.Forms.CheckBox chkcitas;
        private BusinessObjects.ErpAlertasEmpleadosCollection erpAlertasEmpleadosCollection1;
        private System.Windows.Forms.BindingSource bindingSource2;
        private System.Windows.Forms.CheckBox checkBoxpresupiuesto;
        private System.Windows.Forms.CheckBox checkBoxincidecia;
        private System.Windows.Forms.CheckBox chkverifactu;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit edtfechaveri;
        private System.Windows.Forms.CheckBox checkBoxalerta;
        private DevExpress.XtraEditors.TextEdit editminutos;
    }
}
