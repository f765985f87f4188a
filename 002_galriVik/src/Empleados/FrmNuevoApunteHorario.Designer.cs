namespace galriVik.Empleados
{
    using System;

    public partial class FrmNuevoApunteHorario : ControlFormulario.FormBase
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox nomempleado;
        private System.Windows.Forms.TextBox edtnombreobr;
        private DevExpress.XtraEditors.TextEdit edtnumobra;
        private System.Windows.Forms.LinkLabel linkLabelobra;
        private System.Windows.Forms.Label labeltextobra;
        private System.Windows.Forms.ComboBox cmbapartados;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.DateEdit dateEditFechaIni;
        private DevExpress.XtraEditors.TimeEdit timeEditHoraIni;
        private DevExpress.XtraEditors.TimeEdit timeEditHoraFin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelestadotareas;
        private System.Windows.Forms.CheckBox checkBoxfestivo;
        private System.Windows.Forms.CheckBox checkBoxcomida;
        private System.Windows.Forms.CheckBox checkBoxnocturnidad;
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bguarda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;


        
        #region Declaraciones
        private int empleado = -1;
        private int obra = -1;
        private int horas_contrato = 8;
        bool carga_envento = false;
        
        #endregion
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
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNuevoApunteHorario));
            this.nomempleado = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.edtnombreobr = new System.Windows.Forms.TextBox();
            this.edtnumobra = new DevExpress.XtraEditors.TextEdit();
            this.linkLabelobra = new System.Windows.Forms.LinkLabel();
            this.labeltextobra = new System.Windows.Forms.Label();
            this.cmbapartados = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.dateEditFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.timeEditHoraIni = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditHoraFin = new DevExpress.XtraEditors.TimeEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panelestadotareas = new System.Windows.Forms.Panel();
            this.checkBoxfestivo = new System.Windows.Forms.CheckBox();
            this.checkBoxcomida = new System.Windows.Forms.CheckBox();
            this.checkBoxnocturnidad = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumobra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaIni.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraFin.Properties)).BeginInit();
            this.panelestadotareas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.panelestadotareas);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label18);
            this.gradientPanel1.Controls.Add(this.dateEditFechaIni);
            this.gradientPanel1.Controls.Add(this.timeEditHoraIni);
            this.gradientPanel1.Controls.Add(this.timeEditHoraFin);
            this.gradientPanel1.Controls.Add(this.cmbapartados);
            this.gradientPanel1.Controls.Add(this.label13);
            this.gradientPanel1.Controls.Add(this.edtnombreobr);
            this.gradientPanel1.Controls.Add(this.edtnumobra);
            this.gradientPanel1.Controls.Add(this.linkLabelobra);
            this.gradientPanel1.Controls.Add(this.labeltextobra);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.nomempleado);
            this.gradientPanel1.Size = new System.Drawing.Size(630, 394);
            this.gradientPanel1.Controls.SetChildIndex(this.nomempleado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labeltextobra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.linkLabelobra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnumobra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombreobr, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label13, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbapartados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.timeEditHoraFin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.timeEditHoraIni, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dateEditFechaIni, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label18, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelestadotareas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(630, 33);
            this.lblTitulo.Text = "Nuevo Apunte Horario";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(630, 394);
            // 
            // nomempleado
            // 
            this.nomempleado.Location = new System.Drawing.Point(86, 58);
            this.nomempleado.Name = "nomempleado";
            this.nomempleado.Size = new System.Drawing.Size(402, 21);
            this.nomempleado.TabIndex = 93;
            this.nomempleado.TabStop = false;
            this.nomempleado.Tag = "I";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 94;
            this.label1.Text = "Empleado:";
            // 
            // edtnombreobr
            // 
            this.edtnombreobr.Enabled = false;
            this.edtnombreobr.Location = new System.Drawing.Point(182, 88);
            this.edtnombreobr.Name = "edtnombreobr";
            this.edtnombreobr.Size = new System.Drawing.Size(306, 21);
            this.edtnombreobr.TabIndex = 195;
            this.edtnombreobr.Tag = "I";
            // 
            // edtnumobra
            // 
            this.edtnumobra.Enabled = false;
            this.edtnumobra.Location = new System.Drawing.Point(86, 89);
            this.edtnumobra.Name = "edtnumobra";
            this.edtnumobra.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.edtnumobra.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtnumobra.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseFont = true;
            this.edtnumobra.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtnumobra.Size = new System.Drawing.Size(90, 20);
            this.edtnumobra.TabIndex = 194;
            // 
            // linkLabelobra
            // 
            this.linkLabelobra.Location = new System.Drawing.Point(494, 91);
            this.linkLabelobra.Name = "linkLabelobra";
            this.linkLabelobra.Size = new System.Drawing.Size(101, 13);
            this.linkLabelobra.TabIndex = 196;
            this.linkLabelobra.TabStop = true;
            this.linkLabelobra.Text = "Seleccionar Obra";
            this.linkLabelobra.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelobra_LinkClicked);
            // 
            // labeltextobra
            // 
            this.labeltextobra.AutoSize = true;
            this.labeltextobra.Location = new System.Drawing.Point(45, 92);
            this.labeltextobra.Name = "labeltextobra";
            this.labeltextobra.Size = new System.Drawing.Size(35, 13);
            this.labeltextobra.TabIndex = 197;
            this.labeltextobra.Text = "Obra:";
            // 
            // cmbapartados
            // 
            this.cmbapartados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbapartados.FormattingEnabled = true;
            this.cmbapartados.Location = new System.Drawing.Point(86, 119);
            this.cmbapartados.Name = "cmbapartados";
            this.cmbapartados.Size = new System.Drawing.Size(402, 21);
            this.cmbapartados.TabIndex = 198;
            this.cmbapartados.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(21, 122);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 199;
            this.label13.Text = "Apartado :";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(40, 164);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 13);
            this.label18.TabIndex = 203;
            this.label18.Text = "Fecha:";
            // 
            // dateEditFechaIni
            // 
            this.dateEditFechaIni.EditValue = new System.DateTime(2023, 4, 11, 0, 0, 0, 0);
            this.dateEditFechaIni.Location = new System.Drawing.Point(86, 161);
            this.dateEditFechaIni.Name = "dateEditFechaIni";
            this.dateEditFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaIni.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditFechaIni.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaIni.Size = new System.Drawing.Size(78, 20);
            this.dateEditFechaIni.TabIndex = 1;
            this.dateEditFechaIni.EditValueChanged += new System.EventHandler(this.dateEditFechaIni_EditValueChanged);
            this.dateEditFechaIni.Validated += new System.EventHandler(this.dateEditFechaIni_Validated);
            // 
            // timeEditHoraIni
            // 
            this.timeEditHoraIni.EditValue = new System.DateTime(2016, 2, 10, 8, 0, 0, 0);
            this.timeEditHoraIni.Location = new System.Drawing.Point(239, 161);
            this.timeEditHoraIni.Name = "timeEditHoraIni";
            this.timeEditHoraIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditHoraIni.Properties.Mask.EditMask = "HH";
            this.timeEditHoraIni.Size = new System.Drawing.Size(39, 20);
            this.timeEditHoraIni.TabIndex = 2;
            this.timeEditHoraIni.EditValueChanged += new System.EventHandler(this.timeEditHoraIni_EditValueChanged);
            this.timeEditHoraIni.Validating += new System.ComponentModel.CancelEventHandler(this.timeEditHoraIni_Validating);
            this.timeEditHoraIni.Validated += new System.EventHandler(this.timeEditHoraIni_Validated);
            // 
            // timeEditHoraFin
            // 
            this.timeEditHoraFin.EditValue = new System.DateTime(2016, 2, 10, 15, 0, 0, 0);
            this.timeEditHoraFin.Location = new System.Drawing.Point(350, 161);
            this.timeEditHoraFin.Name = "timeEditHoraFin";
            this.timeEditHoraFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditHoraFin.Properties.Mask.EditMask = "HH";
            this.timeEditHoraFin.Size = new System.Drawing.Size(39, 20);
            this.timeEditHoraFin.TabIndex = 3;
            this.timeEditHoraFin.EditValueChanged += new System.EventHandler(this.timeEditHoraFin_EditValueChanged);
            this.timeEditHoraFin.Validating += new System.ComponentModel.CancelEventHandler(this.timeEditHoraFin_Validating);
            this.timeEditHoraFin.Validated += new System.EventHandler(this.timeEditHoraFin_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(171, 164);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 204;
            this.label2.Text = "Hora Inicio:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(293, 164);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 205;
            this.label3.Text = "Hora Fin:";
            // 
            // panelestadotareas
            // 
            this.panelestadotareas.Controls.Add(this.checkBoxfestivo);
            this.panelestadotareas.Controls.Add(this.checkBoxcomida);
            this.panelestadotareas.Controls.Add(this.checkBoxnocturnidad);
            this.panelestadotareas.Location = new System.Drawing.Point(60, 222);
            this.panelestadotareas.Name = "panelestadotareas";
            this.panelestadotareas.Size = new System.Drawing.Size(378, 99);
            this.panelestadotareas.TabIndex = 4;
            this.panelestadotareas.TabStop = true;
            // 
            // checkBoxfestivo
            // 
            this.checkBoxfestivo.AutoSize = true;
            this.checkBoxfestivo.Location = new System.Drawing.Point(21, 60);
            this.checkBoxfestivo.Name = "checkBoxfestivo";
            this.checkBoxfestivo.Size = new System.Drawing.Size(79, 17);
            this.checkBoxfestivo.TabIndex = 220;
            this.checkBoxfestivo.Text = "Dia Festivo";
            this.checkBoxfestivo.UseVisualStyleBackColor = true;
            // 
            // checkBoxcomida
            // 
            this.checkBoxcomida.AutoSize = true;
            this.checkBoxcomida.Location = new System.Drawing.Point(21, 14);
            this.checkBoxcomida.Name = "checkBoxcomida";
            this.checkBoxcomida.Size = new System.Drawing.Size(61, 17);
            this.checkBoxcomida.TabIndex = 216;
            this.checkBoxcomida.Text = "Comida";
            this.checkBoxcomida.UseVisualStyleBackColor = true;
            // 
            // checkBoxnocturnidad
            // 
            this.checkBoxnocturnidad.AutoSize = true;
            this.checkBoxnocturnidad.Enabled = false;
            this.checkBoxnocturnidad.Location = new System.Drawing.Point(21, 37);
            this.checkBoxnocturnidad.Name = "checkBoxnocturnidad";
            this.checkBoxnocturnidad.Size = new System.Drawing.Size(106, 17);
            this.checkBoxnocturnidad.TabIndex = 217;
            this.checkBoxnocturnidad.Text = "Plus Nocturnidad";
            this.checkBoxnocturnidad.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 195);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 13);
            this.label4.TabIndex = 207;
            this.label4.Text = "Opciones Complementarias :";
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bguarda,
            this.toolStripSeparator2,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator3,
            this.toolStripButton3,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 355);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(630, 39);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 208;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bguarda
            // 
            this.bguarda.Image = Resource22.media_floppy;
            this.bguarda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bguarda.Name = "bguarda";
            this.bguarda.Size = new System.Drawing.Size(121, 36);
            this.bguarda.Text = "Registrar Apunte";
            this.bguarda.Click += new System.EventHandler(this.bguarda_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.preferences_desktop_theme;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(158, 36);
            this.toolStripButton1.Text = "Cambiar Turno Mañana";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.system_users;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(143, 36);
            this.toolStripButton2.Text = "Cambiar Turno Tarde";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource32.preferences_desktop_screensaver;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(160, 36);
            this.toolStripButton3.Text = "Cambiar Turno Noche";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // FrmNuevoApunteHorario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 394);
            this.Name = "FrmNuevoApunteHorario";
            this.Text = "Nuevo Apunte Horario";
            this.Titulo = "Nuevo Apunte Horario";
            this.Load += new System.EventHandler(this.FrmNuevoApunteHorario_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNuevoApunteHorario_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtnumobra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaIni.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraFin.Properties)).EndInit();
            this.panelestadotareas.ResumeLayout(false);
            this.panelestadotareas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
