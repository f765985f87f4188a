namespace galriVik.Agenda
{
    partial class frmCustomEventoAgenda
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomEventoAgenda));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edttotal = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.appointmentsCollection1 = new BusinessObjects.AppointmentsCollection();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbetiqueta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.timeEdit1 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.timeEdit2 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbdependientes = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cmbestado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.rg = new DevExpress.XtraEditors.RadioGroup();
            this.panel3 = new System.Windows.Forms.Panel();
            this.repetir = new System.Windows.Forms.GroupBox();
            this.rbsiempre = new System.Windows.Forms.RadioButton();
            this.lbldesc = new DevExpress.XtraEditors.LabelControl();
            this.cuantas = new DevExpress.XtraEditors.SpinEdit();
            this.rbveces = new System.Windows.Forms.RadioButton();
            this.paginas = new System.Windows.Forms.TabControl();
            this.Una = new System.Windows.Forms.TabPage();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.Diaria = new System.Windows.Forms.TabPage();
            this.recDiaria = new DevExpress.XtraScheduler.UI.DailyRecurrenceControl();
            this.Semanal = new System.Windows.Forms.TabPage();
            this.recSemanal = new DevExpress.XtraScheduler.UI.WeeklyRecurrenceControl();
            this.Mensual = new System.Windows.Forms.TabPage();
            this.recMensual = new DevExpress.XtraScheduler.UI.MonthlyRecurrenceControl();
            this.Anual = new System.Windows.Forms.TabPage();
            this.recanual = new DevExpress.XtraScheduler.UI.YearlyRecurrenceControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.re_descripcion = new DevExpress.XtraRichEdit.RichEditControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.re_solucion = new DevExpress.XtraRichEdit.RichEditControl();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Cancelar = new System.Windows.Forms.ToolStripButton();
            this.btnCreaParte = new System.Windows.Forms.ToolStripButton();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.resourcesCollection1 = new BusinessObjects.ResourcesCollection();
            this.comboBoxEditprioridad = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edttotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbetiqueta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbdependientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbestado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            this.repetir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cuantas.Properties)).BeginInit();
            this.paginas.SuspendLayout();
            this.Una.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            this.Diaria.SuspendLayout();
            this.Semanal.SuspendLayout();
            this.Mensual.SuspendLayout();
            this.Anual.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditprioridad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.flowLayoutPanel1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Size = new System.Drawing.Size(627, 662);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(627, 33);
            this.lblTitulo.Text = "Evento Agenda";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(627, 662);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelControl19);
            this.flowLayoutPanel1.Controls.Add(this.labelControl1);
            this.flowLayoutPanel1.Controls.Add(this.edttotal);
            this.flowLayoutPanel1.Controls.Add(this.labelControl2);
            this.flowLayoutPanel1.Controls.Add(this.textEdit1);
            this.flowLayoutPanel1.Controls.Add(this.labelControl3);
            this.flowLayoutPanel1.Controls.Add(this.cmbetiqueta);
            this.flowLayoutPanel1.Controls.Add(this.labelControl4);
            this.flowLayoutPanel1.Controls.Add(this.timeEdit1);
            this.flowLayoutPanel1.Controls.Add(this.labelControl5);
            this.flowLayoutPanel1.Controls.Add(this.checkEdit1);
            this.flowLayoutPanel1.Controls.Add(this.labelControl6);
            this.flowLayoutPanel1.Controls.Add(this.timeEdit2);
            this.flowLayoutPanel1.Controls.Add(this.labelControl7);
            this.flowLayoutPanel1.Controls.Add(this.labelControl8);
            this.flowLayoutPanel1.Controls.Add(this.cmbdependientes);
            this.flowLayoutPanel1.Controls.Add(this.labelControl9);
            this.flowLayoutPanel1.Controls.Add(this.cmbestado);
            this.flowLayoutPanel1.Controls.Add(this.labelControl16);
            this.flowLayoutPanel1.Controls.Add(this.comboBoxEditprioridad);
            this.flowLayoutPanel1.Controls.Add(this.labelControl12);
            this.flowLayoutPanel1.Controls.Add(this.labelControl11);
            this.flowLayoutPanel1.Controls.Add(this.rg);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.labelControl10);
            this.flowLayoutPanel1.Controls.Add(this.re_descripcion);
            this.flowLayoutPanel1.Controls.Add(this.labelControl15);
            this.flowLayoutPanel1.Controls.Add(this.re_solucion);
            this.flowLayoutPanel1.Controls.Add(this.toolStrip2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 33);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(627, 600);
            this.flowLayoutPanel1.TabIndex = 28;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.flowLayoutPanel1.SetFlowBreak(this.labelControl19, true);
            this.labelControl19.Location = new System.Drawing.Point(3, 3);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(43, 13);
            this.labelControl19.TabIndex = 38;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(3, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 13);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Text = "Asunto :";
            // 
            // edttotal
            // 
            this.edttotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Subject", true));
            this.flowLayoutPanel1.SetFlowBreak(this.edttotal, true);
            this.edttotal.Location = new System.Drawing.Point(66, 22);
            this.edttotal.Name = "edttotal";
            this.edttotal.Properties.MaxLength = 50;
            this.edttotal.Size = new System.Drawing.Size(550, 20);
            this.edttotal.TabIndex = 40;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.appointmentsCollection1;
            // 
            // appointmentsCollection1
            // 
            this.appointmentsCollection1.AllowDelete = true;
            this.appointmentsCollection1.AllowEdit = true;
            this.appointmentsCollection1.AllowNew = true;
            this.appointmentsCollection1.EnableHierarchicalBinding = true;
            this.appointmentsCollection1.Filter = "";
            this.appointmentsCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.appointmentsCollection1.Sort = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(3, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "Ubicación :";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Location", true));
            this.textEdit1.Location = new System.Drawing.Point(66, 48);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.MaxLength = 50;
            this.textEdit1.Size = new System.Drawing.Size(291, 20);
            this.textEdit1.TabIndex = 42;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(363, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(74, 13);
            this.labelControl3.TabIndex = 43;
            this.labelControl3.Text = "Etiqueta :";
            // 
            // cmbetiqueta
            // 
            this.cmbetiqueta.EnterMoveNextControl = true;
            this.flowLayoutPanel1.SetFlowBreak(this.cmbetiqueta, true);
            this.cmbetiqueta.Location = new System.Drawing.Point(443, 48);
            this.cmbetiqueta.Name = "cmbetiqueta";
            this.cmbetiqueta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbetiqueta.Properties.Items.AddRange(new object[] {
            "Ninguno",
            "Importante",
            "Trabajo",
            "Particular",
            "Vacaciones",
            "Requiere Asistencia",
            "Requiere Viajar"});
            this.cmbetiqueta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbetiqueta.Size = new System.Drawing.Size(172, 20);
            this.cmbetiqueta.TabIndex = 43;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(3, 74);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 13);
            this.labelControl4.TabIndex = 49;
            this.labelControl4.Text = "Hora Inicio :";
            // 
            // timeEdit1
            // 
            this.timeEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "StartDate", true));
            this.timeEdit1.EditValue = new System.DateTime(2016, 1, 5, 0, 0, 0, 0);
            this.timeEdit1.Location = new System.Drawing.Point(119, 74);
            this.timeEdit1.Name = "timeEdit1";
            this.timeEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEdit1.Size = new System.Drawing.Size(100, 20);
            this.timeEdit1.TabIndex = 51;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(225, 74);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(132, 13);
            this.labelControl5.TabIndex = 53;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AllDay", true));
            this.flowLayoutPanel1.SetFlowBreak(this.checkEdit1, true);
            this.checkEdit1.Location = new System.Drawing.Point(363, 74);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEdit1.Properties.Caption = "Todo el día";
            this.checkEdit1.Size = new System.Drawing.Size(84, 19);
            this.checkEdit1.TabIndex = 52;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(3, 100);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 13);
            this.labelControl6.TabIndex = 54;
            this.labelControl6.Text = "Hora Fin :";
            // 
            // timeEdit2
            // 
            this.timeEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "EndDate", true));
            this.timeEdit2.EditValue = new System.DateTime(2016, 1, 5, 0, 0, 0, 0);
            this.timeEdit2.Location = new System.Drawing.Point(119, 100);
            this.timeEdit2.Name = "timeEdit2";
            this.timeEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEdit2.Size = new System.Drawing.Size(100, 20);
            this.timeEdit2.TabIndex = 56;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(225, 100);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(132, 13);
            this.labelControl7.TabIndex = 57;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(363, 100);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(86, 13);
            this.labelControl8.TabIndex = 58;
            this.labelControl8.Text = "Dependiente / s :";
            // 
            // cmbdependientes
            // 
            this.cmbdependientes.EditValue = "";
            this.flowLayoutPanel1.SetFlowBreak(this.cmbdependientes, true);
            this.cmbdependientes.Location = new System.Drawing.Point(455, 100);
            this.cmbdependientes.Name = "cmbdependientes";
            this.cmbdependientes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbdependientes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(9)), "Empleado Uno"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(3)), "Empleado Dos")});
            this.cmbdependientes.Size = new System.Drawing.Size(160, 20);
            this.cmbdependientes.TabIndex = 64;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(3, 126);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(110, 13);
            this.labelControl9.TabIndex = 60;
            this.labelControl9.Text = "Estado :";
            // 
            // cmbestado
            // 
            this.cmbestado.Location = new System.Drawing.Point(119, 126);
            this.cmbestado.Name = "cmbestado";
            this.cmbestado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbestado.Properties.Items.AddRange(new object[] {
            "Libre",
            "Provisional",
            "Ocupado",
            "Fuera de la Oficina"});
            this.cmbestado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbestado.Size = new System.Drawing.Size(206, 20);
            this.cmbestado.TabIndex = 61;
            this.cmbestado.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit2_SelectedIndexChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.flowLayoutPanel1.SetFlowBreak(this.labelControl12, true);
            this.labelControl12.Location = new System.Drawing.Point(3, 152);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(110, 13);
            this.labelControl12.TabIndex = 69;
            this.labelControl12.Text = "Frecuencia :";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(3, 171);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(10, 13);
            this.labelControl11.TabIndex = 67;
            // 
            // rg
            // 
            this.rg.Location = new System.Drawing.Point(19, 171);
            this.rg.Name = "rg";
            this.rg.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Único"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Diario"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Semanal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Mensual"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Anual")});
            this.rg.Size = new System.Drawing.Size(100, 162);
            this.rg.TabIndex = 68;
            this.rg.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.repetir);
            this.panel3.Controls.Add(this.paginas);
            this.panel3.Location = new System.Drawing.Point(125, 171);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(490, 162);
            this.panel3.TabIndex = 66;
            // 
            // repetir
            // 
            this.repetir.Controls.Add(this.rbsiempre);
            this.repetir.Controls.Add(this.lbldesc);
            this.repetir.Controls.Add(this.cuantas);
            this.repetir.Controls.Add(this.rbveces);
            this.repetir.Location = new System.Drawing.Point(3, 103);
            this.repetir.Name = "repetir";
            this.repetir.Size = new System.Drawing.Size(484, 56);
            this.repetir.TabIndex = 1;
            this.repetir.TabStop = false;
            this.repetir.Text = "Repetir durante....";
            // 
            // rbsiempre
            // 
            this.rbsiempre.AutoSize = true;
            this.rbsiempre.Location = new System.Drawing.Point(235, 28);
            this.rbsiempre.Name = "rbsiempre";
            this.rbsiempre.Size = new System.Drawing.Size(99, 17);
            this.rbsiempre.TabIndex = 3;
            this.rbsiempre.Text = "Sin fecha de fin";
            this.rbsiempre.UseVisualStyleBackColor = true;
            // 
            // lbldesc
            // 
            this.lbldesc.Location = new System.Drawing.Point(69, 28);
            this.lbldesc.Name = "lbldesc";
            this.lbldesc.Size = new System.Drawing.Size(0, 13);
            this.lbldesc.TabIndex = 2;
            // 
            // cuantas
            // 
            this.cuantas.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cuantas.Location = new System.Drawing.Point(27, 25);
            this.cuantas.Name = "cuantas";
            this.cuantas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cuantas.Properties.IsFloatValue = false;
            this.cuantas.Properties.Mask.EditMask = "N00";
            this.cuantas.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.cuantas.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cuantas.Size = new System.Drawing.Size(36, 20);
            this.cuantas.TabIndex = 1;
            // 
            // rbveces
            // 
            this.rbveces.AutoSize = true;
            this.rbveces.Checked = true;
            this.rbveces.Location = new System.Drawing.Point(7, 28);
            this.rbveces.Name = "rbveces";
            this.rbveces.Size = new System.Drawing.Size(14, 13);
            this.rbveces.TabIndex = 0;
            this.rbveces.TabStop = true;
            this.rbveces.UseVisualStyleBackColor = true;
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.Una);
            this.paginas.Controls.Add(this.Diaria);
            this.paginas.Controls.Add(this.Semanal);
            this.paginas.Controls.Add(this.Mensual);
            this.paginas.Controls.Add(this.Anual);
            this.paginas.ItemSize = new System.Drawing.Size(1, 0);
            this.paginas.Location = new System.Drawing.Point(3, -19);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(484, 120);
            this.paginas.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.paginas.TabIndex = 0;
            // 
            // Una
            // 
            this.Una.Controls.Add(this.labelControl13);
            this.Una.Controls.Add(this.dateEdit1);
            this.Una.Controls.Add(this.labelControl14);
            this.Una.Controls.Add(this.dateEdit2);
            this.Una.Location = new System.Drawing.Point(4, 22);
            this.Una.Name = "Una";
            this.Una.Padding = new System.Windows.Forms.Padding(3);
            this.Una.Size = new System.Drawing.Size(476, 94);
            this.Una.TabIndex = 0;
            this.Una.UseVisualStyleBackColor = true;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(12, 16);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(75, 13);
            this.labelControl13.TabIndex = 56;
            this.labelControl13.Text = "Fecha Inicio :";
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "StartDate", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(93, 16);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(100, 20);
            this.dateEdit1.TabIndex = 57;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(12, 45);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(75, 13);
            this.labelControl14.TabIndex = 58;
            this.labelControl14.Text = "Fecha Fin :";
            // 
            // dateEdit2
            // 
            this.dateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "EndDate", true));
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Location = new System.Drawing.Point(93, 42);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit2.Size = new System.Drawing.Size(100, 20);
            this.dateEdit2.TabIndex = 59;
            // 
            // Diaria
            // 
            this.Diaria.Controls.Add(this.recDiaria);
            this.Diaria.Location = new System.Drawing.Point(4, 22);
            this.Diaria.Name = "Diaria";
            this.Diaria.Padding = new System.Windows.Forms.Padding(3);
            this.Diaria.Size = new System.Drawing.Size(476, 94);
            this.Diaria.TabIndex = 1;
            this.Diaria.UseVisualStyleBackColor = true;
            // 
            // recDiaria
            // 
            this.recDiaria.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.recDiaria.Appearance.Options.UseBackColor = true;
            this.recDiaria.Location = new System.Drawing.Point(6, 0);
            this.recDiaria.Name = "recDiaria";
            this.recDiaria.Size = new System.Drawing.Size(464, 89);
            this.recDiaria.TabIndex = 0;
            // 
            // Semanal
            // 
            this.Semanal.Controls.Add(this.recSemanal);
            this.Semanal.Location = new System.Drawing.Point(4, 22);
            this.Semanal.Name = "Semanal";
            this.Semanal.Size = new System.Drawing.Size(476, 94);
            this.Semanal.TabIndex = 2;
            this.Semanal.UseVisualStyleBackColor = true;
            // 
            // recSemanal
            // 
            this.recSemanal.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.recSemanal.Appearance.Options.UseBackColor = true;
            this.recSemanal.Location = new System.Drawing.Point(3, 3);
            this.recSemanal.Name = "recSemanal";
            this.recSemanal.Size = new System.Drawing.Size(470, 92);
            this.recSemanal.TabIndex = 66;
            // 
            // Mensual
            // 
            this.Mensual.Controls.Add(this.recMensual);
            this.Mensual.Location = new System.Drawing.Point(4, 22);
            this.Mensual.Name = "Mensual";
            this.Mensual.Size = new System.Drawing.Size(476, 94);
            this.Mensual.TabIndex = 3;
            this.Mensual.UseVisualStyleBackColor = true;
            // 
            // recMensual
            // 
            this.recMensual.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.recMensual.Appearance.Options.UseBackColor = true;
            this.recMensual.Location = new System.Drawing.Point(3, 0);
            this.recMensual.Name = "recMensual";
            this.recMensual.Size = new System.Drawing.Size(470, 89);
            this.recMensual.TabIndex = 0;
            // 
            // Anual
            // 
            this.Anual.Controls.Add(this.recanual);
            this.Anual.Location = new System.Drawing.Point(4, 22);
            this.Anual.Name = "Anual";
            this.Anual.Size = new System.Drawing.Size(476, 94);
            this.Anual.TabIndex = 4;
            this.Anual.UseVisualStyleBackColor = true;
            // 
            // recanual
            // 
            this.recanual.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.recanual.Appearance.Options.UseBackColor = true;
            this.recanual.Location = new System.Drawing.Point(3, 0);
            this.recanual.Name = "recanual";
            this.recanual.Size = new System.Drawing.Size(470, 89);
            this.recanual.TabIndex = 0;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.flowLayoutPanel1.SetFlowBreak(this.labelControl10, true);
            this.labelControl10.Location = new System.Drawing.Point(3, 339);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(110, 13);
            this.labelControl10.TabIndex = 63;
            this.labelControl10.Text = "Descripción :";
            // 
            // re_descripcion
            // 
            this.re_descripcion.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.re_descripcion.Appearance.Text.Font = new System.Drawing.Font("Tahoma", 10F);
            this.re_descripcion.Appearance.Text.Options.UseFont = true;
            this.re_descripcion.DataBindings.Add(new System.Windows.Forms.Binding("HtmlText", this.bindingSource1, "Description", true));
            this.re_descripcion.Location = new System.Drawing.Point(3, 358);
            this.re_descripcion.Name = "re_descripcion";
            this.re_descripcion.Options.Behavior.PasteSingleCellAsText = true;
            this.re_descripcion.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.re_descripcion.Options.DocumentSaveOptions.DefaultFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.re_descripcion.Options.Export.Html.FontUnit = DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit.Pixel;
            this.re_descripcion.Options.TableOptions.GridLines = DevExpress.XtraRichEdit.RichEditTableGridLinesVisibility.Visible;
            this.re_descripcion.Size = new System.Drawing.Size(621, 112);
            this.re_descripcion.TabIndex = 149;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.flowLayoutPanel1.SetFlowBreak(this.labelControl15, true);
            this.labelControl15.Location = new System.Drawing.Point(3, 476);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(110, 13);
            this.labelControl15.TabIndex = 150;
            this.labelControl15.Text = "Solución :";
            // 
            // re_solucion
            // 
            this.re_solucion.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.re_solucion.Appearance.Text.Font = new System.Drawing.Font("Tahoma", 10F);
            this.re_solucion.Appearance.Text.Options.UseFont = true;
            this.re_solucion.DataBindings.Add(new System.Windows.Forms.Binding("HtmlText", this.bindingSource1, "Solucion", true));
            this.re_solucion.Location = new System.Drawing.Point(3, 495);
            this.re_solucion.Name = "re_solucion";
            this.re_solucion.Options.Behavior.PasteSingleCellAsText = true;
            this.re_solucion.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.re_solucion.Options.DocumentSaveOptions.DefaultFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.re_solucion.Options.Export.Html.FontUnit = DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit.Pixel;
            this.re_solucion.Options.TableOptions.GridLines = DevExpress.XtraRichEdit.RichEditTableGridLinesVisibility.Visible;
            this.re_solucion.Size = new System.Drawing.Size(621, 105);
            this.re_solucion.TabIndex = 151;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripButton4});
            this.toolStrip2.Location = new System.Drawing.Point(0, 498);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(315, 29);
            this.toolStrip2.TabIndex = 70;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStrip2.Visible = false;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(74, 26);
            this.toolStripButton2.Text = "Aceptar";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.process_stop;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(78, 26);
            this.toolStripButton3.Text = "ESC Salir";
            this.toolStripButton3.ToolTipText = "F3";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(114, 26);
            this.toolStripButton4.Text = "toolStripButton4";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.Cancelar,
            this.btnCreaParte});
            this.toolStrip1.Location = new System.Drawing.Point(0, 633);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(627, 29);
            this.toolStrip1.TabIndex = 29;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(74, 26);
            this.toolStripButton1.Text = "Aceptar";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // Cancelar
            // 
            this.Cancelar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Cancelar.Image = Resource22.process_stop;
            this.Cancelar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Cancelar.Name = "Cancelar";
            this.Cancelar.Size = new System.Drawing.Size(78, 26);
            this.Cancelar.Text = "ESC Salir";
            this.Cancelar.ToolTipText = "F3";
            this.Cancelar.Click += new System.EventHandler(this.Cancelar_Click);
            // 
            // btnCreaParte
            // 
            this.btnCreaParte.Image = Resource22._1272916389_edit_list_icon22;
            this.btnCreaParte.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCreaParte.Name = "btnCreaParte";
            this.btnCreaParte.Size = new System.Drawing.Size(117, 26);
            this.btnCreaParte.Text = "Crear Parte Aviso";
            this.btnCreaParte.Click += new System.EventHandler(this.btnCreaParte_Click);
            // 
            // resourcesCollection1
            // 
            this.resourcesCollection1.AllowDelete = true;
            this.resourcesCollection1.AllowEdit = true;
            this.resourcesCollection1.AllowNew = true;
            this.resourcesCollection1.EnableHierarchicalBinding = true;
            this.resourcesCollection1.Filter = "";
            this.resourcesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.resourcesCollection1.Sort = "";
            // 
            // comboBoxEditprioridad
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.comboBoxEditprioridad, true);
            this.comboBoxEditprioridad.Location = new System.Drawing.Point(398, 126);
            this.comboBoxEditprioridad.Name = "comboBoxEditprioridad";
            this.comboBoxEditprioridad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditprioridad.Properties.Items.AddRange(new object[] {
            "Libre",
            "Provisional",
            "Ocupado",
            "Fuera de la Oficina"});
            this.comboBoxEditprioridad.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditprioridad.Size = new System.Drawing.Size(218, 20);
            this.comboBoxEditprioridad.TabIndex = 62;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(331, 126);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(61, 13);
            this.labelControl16.TabIndex = 152;
            this.labelControl16.Text = "Prioridad :";
            // 
            // frmCustomEventoAgenda
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 662);
            this.Name = "frmCustomEventoAgenda";
            this.Titulo = "Evento Agenda";
            this.Load += new System.EventHandler(this.frmCustomEventoAgenda_Load);
            this.Shown += new System.EventHandler(this.frmCustomEventoAgenda_Shown);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edttotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbetiqueta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbdependientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbestado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.repetir.ResumeLayout(false);
            this.repetir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cuantas.Properties)).EndInit();
            this.paginas.ResumeLayout(false);
            this.Una.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            this.Diaria.ResumeLayout(false);
            this.Semanal.ResumeLayout(false);
            this.Mensual.ResumeLayout(false);
            this.Anual.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditprioridad.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
