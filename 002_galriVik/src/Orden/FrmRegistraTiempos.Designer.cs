namespace galriVik.Orden
{
    partial class FrmRegistraTiempos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistraTiempos));
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnbuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.paneldatos = new System.Windows.Forms.Panel();
            this.edtdescripcion = new System.Windows.Forms.TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxestado = new System.Windows.Forms.ComboBox();
            this.comboBoxProcesos = new System.Windows.Forms.ComboBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.editduracion = new DevExpress.XtraEditors.TextEdit();
            this.edithorafin = new System.Windows.Forms.MaskedTextBox();
            this.dateEditFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.edithoraini = new System.Windows.Forms.MaskedTextBox();
            this.btnconfirmar = new System.Windows.Forms.Button();
            this.nomoperario = new System.Windows.Forms.TextBox();
            this.edtoperario = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.dateEditFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpProcesosTiempoCollection1 = new BusinessObjects.ErpProcesosTiempoCollection();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetalleProcesoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaIni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaFin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinutos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.bModificarDetalle = new System.Windows.Forms.ToolStripButton();
            this.bEliminarDetalle = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.paneldatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editduracion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaIni.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControl7);
            this.gradientPanel1.Controls.Add(this.groupControl2);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(687, 585);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(687, 33);
            this.lblTitulo.Text = "Registro de Tiempo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(687, 585);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(53, 16);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 13);
            label2.TabIndex = 167;
            label2.Text = "Operario:";
            // 
            // eRP_CLIENTEBindingNavigator
            // 
            this.eRP_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnbuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 556);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(687, 29);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 147;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnbuscar
            // 
            this.btnbuscar.Image = Resource22.system_search;
            this.btnbuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnbuscar.Name = "btnbuscar";
            this.btnbuscar.Size = new System.Drawing.Size(89, 26);
            this.btnbuscar.Text = "F12 Buscar";
            this.btnbuscar.Visible = false;
            this.btnbuscar.Click += new System.EventHandler(this.btnbuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.paneldatos);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(687, 135);
            this.groupControl1.TabIndex = 148;
            this.groupControl1.Text = "Detalle Proceso";
            // 
            // paneldatos
            // 
            this.paneldatos.BackColor = System.Drawing.Color.White;
            this.paneldatos.Controls.Add(this.edtdescripcion);
            this.paneldatos.Controls.Add(this.labelControl8);
            this.paneldatos.Controls.Add(this.labelControl1);
            this.paneldatos.Controls.Add(this.comboBoxestado);
            this.paneldatos.Controls.Add(this.comboBoxProcesos);
            this.paneldatos.Controls.Add(this.labelControl2);
            this.paneldatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneldatos.Location = new System.Drawing.Point(2, 22);
            this.paneldatos.Name = "paneldatos";
            this.paneldatos.Size = new System.Drawing.Size(683, 111);
            this.paneldatos.TabIndex = 140;
            // 
            // edtdescripcion
            // 
            this.edtdescripcion.AcceptsReturn = true;
            this.edtdescripcion.Enabled = false;
            this.edtdescripcion.Location = new System.Drawing.Point(304, 14);
            this.edtdescripcion.Multiline = true;
            this.edtdescripcion.Name = "edtdescripcion";
            this.edtdescripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtdescripcion.Size = new System.Drawing.Size(353, 84);
            this.edtdescripcion.TabIndex = 175;
            this.edtdescripcion.TabStop = false;
            this.edtdescripcion.Tag = "M";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(235, 14);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(63, 20);
            this.labelControl8.TabIndex = 174;
            this.labelControl8.Text = "Descripción :";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(23, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 173;
            this.labelControl1.Text = "Estado:  ";
            // 
            // comboBoxestado
            // 
            this.comboBoxestado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxestado.Enabled = false;
            this.comboBoxestado.FormattingEnabled = true;
            this.comboBoxestado.Items.AddRange(new object[] {
            "No Iniciada",
            "En Proceso",
            "Finalizada"});
            this.comboBoxestado.Location = new System.Drawing.Point(75, 44);
            this.comboBoxestado.Name = "comboBoxestado";
            this.comboBoxestado.Size = new System.Drawing.Size(154, 21);
            this.comboBoxestado.TabIndex = 171;
            this.comboBoxestado.TabStop = false;
            this.comboBoxestado.Tag = "";
            // 
            // comboBoxProcesos
            // 
            this.comboBoxProcesos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProcesos.Enabled = false;
            this.comboBoxProcesos.FormattingEnabled = true;
            this.comboBoxProcesos.Items.AddRange(new object[] {
            "Entrada",
            "Salida",
            "Traspaso"});
            this.comboBoxProcesos.Location = new System.Drawing.Point(75, 14);
            this.comboBoxProcesos.Name = "comboBoxProcesos";
            this.comboBoxProcesos.Size = new System.Drawing.Size(154, 21);
            this.comboBoxProcesos.TabIndex = 170;
            this.comboBoxProcesos.TabStop = false;
            this.comboBoxProcesos.Tag = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(19, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 172;
            this.labelControl2.Text = "Proceso:  ";
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.Controls.Add(this.panel3);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 168);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(687, 110);
            this.groupControl2.TabIndex = 149;
            this.groupControl2.Text = "Registro de Tiempo Empleado";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.editduracion);
            this.panel3.Controls.Add(this.edithorafin);
            this.panel3.Controls.Add(this.dateEditFechaIni);
            this.panel3.Controls.Add(this.edithoraini);
            this.panel3.Controls.Add(this.btnconfirmar);
            this.panel3.Controls.Add(label2);
            this.panel3.Controls.Add(this.nomoperario);
            this.panel3.Controls.Add(this.edtoperario);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.dateEditFechaFin);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(2, 22);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(683, 86);
            this.panel3.TabIndex = 140;
            // 
            // editduracion
            // 
            this.editduracion.Location = new System.Drawing.Point(543, 47);
            this.editduracion.Name = "editduracion";
            this.editduracion.Properties.Appearance.Options.UseTextOptions = true;
            this.editduracion.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editduracion.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.editduracion.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editduracion.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editduracion.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editduracion.Properties.Mask.EditMask = "n0";
            this.editduracion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editduracion.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editduracion.Size = new System.Drawing.Size(61, 20);
            this.editduracion.TabIndex = 6;
            // 
            // edithorafin
            // 
            this.edithorafin.Location = new System.Drawing.Point(434, 46);
            this.edithorafin.Mask = "00:00";
            this.edithorafin.Name = "edithorafin";
            this.edithorafin.Size = new System.Drawing.Size(44, 21);
            this.edithorafin.TabIndex = 5;
            this.edithorafin.ValidatingType = typeof(System.DateTime);
            this.edithorafin.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditFechaIni_Validating);
            // 
            // dateEditFechaIni
            // 
            this.dateEditFechaIni.EditValue = null;
            this.dateEditFechaIni.Location = new System.Drawing.Point(109, 46);
            this.dateEditFechaIni.Name = "dateEditFechaIni";
            this.dateEditFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaIni.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaIni.Size = new System.Drawing.Size(82, 20);
            this.dateEditFechaIni.TabIndex = 2;
            this.dateEditFechaIni.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditFechaIni_Validating);
            // 
            // edithoraini
            // 
            this.edithoraini.Location = new System.Drawing.Point(197, 45);
            this.edithoraini.Mask = "00:00";
            this.edithoraini.Name = "edithoraini";
            this.edithoraini.Size = new System.Drawing.Size(44, 21);
            this.edithoraini.TabIndex = 3;
            this.edithoraini.ValidatingType = typeof(System.DateTime);
            this.edithoraini.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditFechaIni_Validating);
            // 
            // btnconfirmar
            // 
            this.btnconfirmar.Image = Resource32.list_add;
            this.btnconfirmar.Location = new System.Drawing.Point(619, 38);
            this.btnconfirmar.Name = "btnconfirmar";
            this.btnconfirmar.Size = new System.Drawing.Size(37, 34);
            this.btnconfirmar.TabIndex = 29;
            this.btnconfirmar.UseVisualStyleBackColor = true;
            this.btnconfirmar.Click += new System.EventHandler(this.btnconfirmar_Click);
            // 
            // nomoperario
            // 
            this.nomoperario.BackColor = System.Drawing.Color.LemonChiffon;
            this.nomoperario.Cursor = System.Windows.Forms.Cursors.Default;
            this.nomoperario.Enabled = false;
            this.nomoperario.ForeColor = System.Drawing.Color.Gray;
            this.nomoperario.Location = new System.Drawing.Point(197, 13);
            this.nomoperario.Name = "nomoperario";
            this.nomoperario.Size = new System.Drawing.Size(460, 21);
            this.nomoperario.TabIndex = 166;
            this.nomoperario.Tag = "I";
            // 
            // edtoperario
            // 
            this.edtoperario.Location = new System.Drawing.Point(110, 13);
            this.edtoperario.Name = "edtoperario";
            this.edtoperario.Size = new System.Drawing.Size(81, 21);
            this.edtoperario.TabIndex = 1;
            this.edtoperario.Tag = "B";
            this.edtoperario.Enter += new System.EventHandler(this.edtoperario_Enter);
            this.edtoperario.Leave += new System.EventHandler(this.edtoperario_Leave);
            this.edtoperario.Validating += new System.ComponentModel.CancelEventHandler(this.edtoperario_Validating);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 48);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 13);
            this.label18.TabIndex = 99;
            this.label18.Text = "Fecha / Hora Inicio:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(247, 49);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(93, 13);
            this.label17.TabIndex = 100;
            this.label17.Text = "Fecha / Hora Fin :";
            // 
            // dateEditFechaFin
            // 
            this.dateEditFechaFin.EditValue = null;
            this.dateEditFechaFin.Location = new System.Drawing.Point(346, 46);
            this.dateEditFechaFin.Name = "dateEditFechaFin";
            this.dateEditFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaFin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaFin.Size = new System.Drawing.Size(82, 20);
            this.dateEditFechaFin.TabIndex = 4;
            this.dateEditFechaFin.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditFechaIni_Validating);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(484, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 98;
            this.label8.Text = "Duración:";
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 278);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(687, 278);
            this.groupControl7.TabIndex = 150;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Tiempos Registrados";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.gridControl1);
            this.panel6.Controls.Add(this.toolStrip2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(663, 239);
            this.panel6.TabIndex = 141;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 37);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(663, 202);
            this.gridControl1.TabIndex = 149;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2,
            this.gridView3});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpProcesosTiempoCollection1;
            // 
            // erpProcesosTiempoCollection1
            // 
            this.erpProcesosTiempoCollection1.AllowDelete = true;
            this.erpProcesosTiempoCollection1.AllowEdit = true;
            this.erpProcesosTiempoCollection1.AllowNew = true;
            this.erpProcesosTiempoCollection1.EnableHierarchicalBinding = true;
            this.erpProcesosTiempoCollection1.Filter = "";
            this.erpProcesosTiempoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpProcesosTiempoCollection1.Sort = "";
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colDetalleProcesoFk,
            this.colFechaIni,
            this.colFechaFin,
            this.colMinutos,
            this.colOperario});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView2_CustomUnboundColumnData);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colDetalleProcesoFk
            // 
            this.colDetalleProcesoFk.FieldName = "DetalleProcesoFk";
            this.colDetalleProcesoFk.Name = "colDetalleProcesoFk";
            // 
            // colFechaIni
            // 
            this.colFechaIni.Caption = "Fecha Inicial";
            this.colFechaIni.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colFechaIni.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaIni.FieldName = "FechaIni";
            this.colFechaIni.Name = "colFechaIni";
            this.colFechaIni.Visible = true;
            this.colFechaIni.VisibleIndex = 0;
            this.colFechaIni.Width = 122;
            // 
            // colFechaFin
            // 
            this.colFechaFin.Caption = "Fecha Final";
            this.colFechaFin.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colFechaFin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaFin.FieldName = "FechaFin";
            this.colFechaFin.Name = "colFechaFin";
            this.colFechaFin.Visible = true;
            this.colFechaFin.VisibleIndex = 1;
            this.colFechaFin.Width = 148;
            // 
            // colMinutos
            // 
            this.colMinutos.Caption = "Minutos";
            this.colMinutos.FieldName = "Minutos";
            this.colMinutos.Name = "colMinutos";
            this.colMinutos.Visible = true;
            this.colMinutos.VisibleIndex = 2;
            this.colMinutos.Width = 90;
            // 
            // colOperario
            // 
            this.colOperario.FieldName = "coloperario";
            this.colOperario.Name = "colOperario";
            this.colOperario.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colOperario.Visible = true;
            this.colOperario.VisibleIndex = 3;
            this.colOperario.Width = 94;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Name = "gridView3";
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bModificarDetalle,
            this.bEliminarDetalle});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(663, 37);
            this.toolStrip2.TabIndex = 151;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // bModificarDetalle
            // 
            this.bModificarDetalle.Image = Resource22.edit_find_replace;
            this.bModificarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bModificarDetalle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bModificarDetalle.Name = "bModificarDetalle";
            this.bModificarDetalle.Size = new System.Drawing.Size(166, 34);
            this.bModificarDetalle.Text = "F11 Marcar Finalización";
            this.bModificarDetalle.Click += new System.EventHandler(this.bModificarDetalle_Click);
            // 
            // bEliminarDetalle
            // 
            this.bEliminarDetalle.Image = Resource22.process_stop;
            this.bEliminarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEliminarDetalle.Name = "bEliminarDetalle";
            this.bEliminarDetalle.RightToLeftAutoMirrorImage = true;
            this.bEliminarDetalle.Size = new System.Drawing.Size(91, 34);
            this.bEliminarDetalle.Text = "F9 Eliminar";
            this.bEliminarDetalle.Click += new System.EventHandler(this.bEliminarDetalle_Click);
            // 
            // FrmRegistraTiempos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 585);
            this.Name = "FrmRegistraTiempos";
            this.Text = "Registro de Tiempo";
            this.Titulo = "Registro de Tiempo";
            this.Load += new System.EventHandler(this.FrmRegistraTiempos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRegistraTiempos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.paneldatos.ResumeLayout(false);
            this.paneldatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editduracion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaIni.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnbuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel paneldatos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ComboBox comboBoxestado;
        private System.Windows.Forms.ComboBox comboBoxProcesos;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TextBox edtdescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.DateEdit dateEditFechaFin;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox nomoperario;
        private System.Windows.Forms.TextBox edtoperario;
        private System.Windows.Forms.Button btnconfirmar;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton bModificarDetalle;
        private System.Windows.Forms.ToolStripButton bEliminarDetalle;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpProcesosTiempoCollection erpProcesosTiempoCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleProcesoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaIni;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaFin;
        private DevExpress.XtraGrid.Columns.GridColumn colMinutos;
        private DevExpress.XtraGrid.Columns.GridColumn colOperario;
        private System.Windows.Forms.MaskedTextBox edithoraini;
        private System.Windows.Forms.MaskedTextBox edithorafin;
        private DevExpress.XtraEditors.DateEdit dateEditFechaIni;
        private DevExpress.XtraEditors.TextEdit editduracion;
    }
}
