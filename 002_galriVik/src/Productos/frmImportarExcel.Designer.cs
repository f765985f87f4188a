namespace galriVik.Productos
{
    partial class frmImportarExcel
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
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cargaColumnasExcel = new DevExpress.XtraEditors.SimpleButton();
            this.txtrutaExcel = new DevExpress.XtraEditors.ButtonEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControl2 = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControl3 = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodProveedor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.rbnuevoyact = new System.Windows.Forms.RadioButton();
            this.rbactualiza = new System.Windows.Forms.RadioButton();
            this.rbsolonuevos = new System.Windows.Forms.RadioButton();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblfacturas = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblcuenta = new DevExpress.XtraEditors.LabelControl();
            this.lblalbaranes = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cmbhoja = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbactualizar = new System.Windows.Forms.ComboBox();
            this.edtcodprov = new DevExpress.XtraEditors.ButtonEdit();
            this.lblalmacen = new DevExpress.XtraEditors.LabelControl();
            this.edtcodalm = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnomalmacen = new DevExpress.XtraEditors.TextEdit();
            this.chkdesactiva = new System.Windows.Forms.CheckBox();
            this.btnexporta = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrutaExcel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodprov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodalm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnomalmacen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl2
            // 
            this.gridControl2.AllowDrop = true;
            this.gridControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl2.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl2.Location = new System.Drawing.Point(12, 339);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1098, 287);
            this.gridControl2.TabIndex = 1;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridControl2.Click += new System.EventHandler(this.gridControl2_Click);
            this.gridControl2.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl2_DragDrop);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(168, 26);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.RowAutoHeight = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView2_CustomDrawCell);
            this.gridView2.EndSorting += new System.EventHandler(this.gridView2_EndSorting);
            this.gridView2.Click += new System.EventHandler(this.gridView2_Click);
            // 
            // cargaColumnasExcel
            // 
            this.cargaColumnasExcel.Location = new System.Drawing.Point(568, 10);
            this.cargaColumnasExcel.Name = "cargaColumnasExcel";
            this.cargaColumnasExcel.Size = new System.Drawing.Size(98, 22);
            this.cargaColumnasExcel.TabIndex = 22;
            this.cargaColumnasExcel.TabStop = false;
            this.cargaColumnasExcel.Text = "Abrir excel";
            this.cargaColumnasExcel.Click += new System.EventHandler(this.cargaColumnasExcel_Click);
            // 
            // txtrutaExcel
            // 
            this.txtrutaExcel.Location = new System.Drawing.Point(196, 12);
            this.txtrutaExcel.Name = "txtrutaExcel";
            this.txtrutaExcel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtrutaExcel.Size = new System.Drawing.Size(366, 20);
            this.txtrutaExcel.TabIndex = 21;
            this.txtrutaExcel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtrutaExcel_ButtonClick);
            this.txtrutaExcel.EditValueChanged += new System.EventHandler(this.txtrutaExcel_EditValueChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Archivos Excell (*.xls)|*.xls|Archivos Excell (*.xlsx)|*.xlsx";
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Location = new System.Drawing.Point(12, 106);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(290, 203);
            this.listBoxControl1.TabIndex = 23;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 78);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(149, 23);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Campos a asignar";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton2.Location = new System.Drawing.Point(308, 106);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(64, 57);
            this.simpleButton2.TabIndex = 26;
            this.simpleButton2.TabStop = false;
            this.simpleButton2.Text = "Asociar campos seleccionados";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // listBoxControl2
            // 
            this.listBoxControl2.Location = new System.Drawing.Point(378, 106);
            this.listBoxControl2.Name = "listBoxControl2";
            this.listBoxControl2.Size = new System.Drawing.Size(236, 203);
            this.listBoxControl2.TabIndex = 27;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(378, 78);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(162, 23);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "Campos en el Excel";
            // 
            // listBoxControl3
            // 
            this.listBoxControl3.Location = new System.Drawing.Point(672, 106);
            this.listBoxControl3.Name = "listBoxControl3";
            this.listBoxControl3.Size = new System.Drawing.Size(438, 203);
            this.listBoxControl3.TabIndex = 29;
            this.listBoxControl3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listBoxControl3_KeyPress);
            this.listBoxControl3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listBoxControl3_KeyUp);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(672, 78);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(107, 23);
            this.labelControl4.TabIndex = 30;
            this.labelControl4.Text = "Asignaciones";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Options.UseTextOptions = true;
            this.simpleButton3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton3.Location = new System.Drawing.Point(308, 179);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(64, 57);
            this.simpleButton3.TabIndex = 31;
            this.simpleButton3.TabStop = false;
            this.simpleButton3.Text = "Asignar valor constante";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(1009, 78);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(101, 22);
            this.simpleButton4.TabIndex = 32;
            this.simpleButton4.TabStop = false;
            this.simpleButton4.Text = "Guardar Asignacion";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(902, 78);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(101, 22);
            this.simpleButton5.TabIndex = 33;
            this.simpleButton5.TabStop = false;
            this.simpleButton5.Text = "Cargar Asignacion";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton1.Location = new System.Drawing.Point(826, 632);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(284, 35);
            this.simpleButton1.TabIndex = 34;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "Procesar filas seleccionadas  >>";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Appearance.Options.UseTextOptions = true;
            this.simpleButton6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton6.Location = new System.Drawing.Point(308, 252);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(64, 57);
            this.simpleButton6.TabIndex = 35;
            this.simpleButton6.TabStop = false;
            this.simpleButton6.Text = "Campo de búsqueda";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(620, 179);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 39);
            this.labelControl5.TabIndex = 36;
            this.labelControl5.Text = ">>";
            // 
            // simpleButton7
            // 
            this.simpleButton7.Location = new System.Drawing.Point(785, 78);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(111, 22);
            this.simpleButton7.TabIndex = 37;
            this.simpleButton7.TabStop = false;
            this.simpleButton7.Text = "Eliminar seleccionado";
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(178, 23);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Importar desde excel";
            this.labelControl2.Click += new System.EventHandler(this.labelControl2_Click);
            // 
            // txtCodProveedor
            // 
            this.txtCodProveedor.Location = new System.Drawing.Point(826, 31);
            this.txtCodProveedor.Name = "txtCodProveedor";
            this.txtCodProveedor.Size = new System.Drawing.Size(283, 20);
            this.txtCodProveedor.TabIndex = 38;
            this.txtCodProveedor.Tag = "I";
            this.txtCodProveedor.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(729, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(380, 29);
            this.labelControl6.TabIndex = 39;
            this.labelControl6.Text = "Selecione un proveedor único para asignar a la ref. de proveedor múltiple  o asigne una columna al campo código de proveedor";
            this.labelControl6.Visible = false;
            // 
            // rbnuevoyact
            // 
            this.rbnuevoyact.AutoSize = true;
            this.rbnuevoyact.Location = new System.Drawing.Point(12, 316);
            this.rbnuevoyact.Name = "rbnuevoyact";
            this.rbnuevoyact.Size = new System.Drawing.Size(203, 17);
            this.rbnuevoyact.TabIndex = 40;
            this.rbnuevoyact.Text = "Crear Nuevos y Actualizar Existentes";
            this.rbnuevoyact.UseVisualStyleBackColor = true;
            // 
            // rbactualiza
            // 
            this.rbactualiza.AutoSize = true;
            this.rbactualiza.Checked = true;
            this.rbactualiza.Location = new System.Drawing.Point(359, 316);
            this.rbactualiza.Name = "rbactualiza";
            this.rbactualiza.Size = new System.Drawing.Size(148, 17);
            this.rbactualiza.TabIndex = 41;
            this.rbactualiza.TabStop = true;
            this.rbactualiza.Text = "Solo Actualizar Existentes";
            this.rbactualiza.UseVisualStyleBackColor = true;
            // 
            // rbsolonuevos
            // 
            this.rbsolonuevos.AutoSize = true;
            this.rbsolonuevos.Location = new System.Drawing.Point(221, 316);
            this.rbsolonuevos.Name = "rbsolonuevos";
            this.rbsolonuevos.Size = new System.Drawing.Size(121, 17);
            this.rbsolonuevos.TabIndex = 42;
            this.rbsolonuevos.Text = "Solor Crear Nuevos ";
            this.rbsolonuevos.UseVisualStyleBackColor = true;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl2.Controls.Add(this.lblfacturas);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.lblcuenta);
            this.groupControl2.Controls.Add(this.lblalbaranes);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Location = new System.Drawing.Point(12, 626);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(451, 53);
            this.groupControl2.TabIndex = 70;
            this.groupControl2.Text = "Leyenda Procesados";
            // 
            // lblfacturas
            // 
            this.lblfacturas.Appearance.BackColor = System.Drawing.Color.Green;
            this.lblfacturas.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblfacturas.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblfacturas.Appearance.Options.UseBackColor = true;
            this.lblfacturas.Appearance.Options.UseFont = true;
            this.lblfacturas.Appearance.Options.UseForeColor = true;
            this.lblfacturas.Appearance.Options.UseTextOptions = true;
            this.lblfacturas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblfacturas.AutoEllipsis = true;
            this.lblfacturas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblfacturas.Location = new System.Drawing.Point(85, 25);
            this.lblfacturas.Name = "lblfacturas";
            this.lblfacturas.Size = new System.Drawing.Size(45, 23);
            this.lblfacturas.TabIndex = 7;
            this.lblfacturas.Text = "       ";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(5, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(74, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "Insertados :";
            // 
            // lblcuenta
            // 
            this.lblcuenta.Appearance.BackColor = System.Drawing.Color.Red;
            this.lblcuenta.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblcuenta.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblcuenta.Appearance.Options.UseBackColor = true;
            this.lblcuenta.Appearance.Options.UseFont = true;
            this.lblcuenta.Appearance.Options.UseForeColor = true;
            this.lblcuenta.Appearance.Options.UseTextOptions = true;
            this.lblcuenta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblcuenta.AutoEllipsis = true;
            this.lblcuenta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblcuenta.Location = new System.Drawing.Point(385, 26);
            this.lblcuenta.Name = "lblcuenta";
            this.lblcuenta.Size = new System.Drawing.Size(56, 22);
            this.lblcuenta.TabIndex = 5;
            // 
            // lblalbaranes
            // 
            this.lblalbaranes.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblalbaranes.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblalbaranes.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblalbaranes.Appearance.Options.UseBackColor = true;
            this.lblalbaranes.Appearance.Options.UseFont = true;
            this.lblalbaranes.Appearance.Options.UseForeColor = true;
            this.lblalbaranes.Appearance.Options.UseTextOptions = true;
            this.lblalbaranes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblalbaranes.AutoEllipsis = true;
            this.lblalbaranes.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblalbaranes.Location = new System.Drawing.Point(234, 25);
            this.lblalbaranes.Name = "lblalbaranes";
            this.lblalbaranes.Size = new System.Drawing.Size(47, 23);
            this.lblalbaranes.TabIndex = 3;
            this.lblalbaranes.Text = " ";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(296, 32);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(83, 14);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Descartados :";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(143, 32);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(85, 14);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Actualizados :";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(12, 43);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(125, 19);
            this.labelControl9.TabIndex = 71;
            this.labelControl9.Text = "Hoja a Importar :";
            this.labelControl9.Click += new System.EventHandler(this.labelControl9_Click);
            // 
            // cmbhoja
            // 
            this.cmbhoja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbhoja.FormattingEnabled = true;
            this.cmbhoja.Location = new System.Drawing.Point(143, 43);
            this.cmbhoja.Name = "cmbhoja";
            this.cmbhoja.Size = new System.Drawing.Size(229, 21);
            this.cmbhoja.TabIndex = 72;
            this.cmbhoja.SelectedIndexChanged += new System.EventHandler(this.cmbhoja_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(669, 318);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 13);
            this.label1.TabIndex = 73;
            this.label1.Text = "Actualización de datos en la web:";
            // 
            // cmbactualizar
            // 
            this.cmbactualizar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbactualizar.FormattingEnabled = true;
            this.cmbactualizar.Items.AddRange(new object[] {
            "No Actualizar ",
            "Actualizar solo Nuevos",
            "Actualizar solo Modificados",
            "Actualizar Ambos (Nuevos y Modificados)"});
            this.cmbactualizar.Location = new System.Drawing.Point(842, 315);
            this.cmbactualizar.Name = "cmbactualizar";
            this.cmbactualizar.Size = new System.Drawing.Size(267, 21);
            this.cmbactualizar.TabIndex = 74;
            // 
            // edtcodprov
            // 
            this.edtcodprov.Location = new System.Drawing.Point(729, 31);
            this.edtcodprov.Name = "edtcodprov";
            this.edtcodprov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcodprov.Size = new System.Drawing.Size(75, 20);
            this.edtcodprov.TabIndex = 75;
            this.edtcodprov.Visible = false;
            this.edtcodprov.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            this.edtcodprov.Validated += new System.EventHandler(this.buttonEdit1_Validated);
            // 
            // lblalmacen
            // 
            this.lblalmacen.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblalmacen.Appearance.Options.UseFont = true;
            this.lblalmacen.Appearance.Options.UseTextOptions = true;
            this.lblalmacen.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblalmacen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblalmacen.Location = new System.Drawing.Point(729, 57);
            this.lblalmacen.Name = "lblalmacen";
            this.lblalmacen.Size = new System.Drawing.Size(64, 15);
            this.lblalmacen.TabIndex = 76;
            this.lblalmacen.Text = "Almacen :";
            this.lblalmacen.Visible = false;
            // 
            // edtcodalm
            // 
            this.edtcodalm.Location = new System.Drawing.Point(785, 55);
            this.edtcodalm.Name = "edtcodalm";
            this.edtcodalm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcodalm.Size = new System.Drawing.Size(51, 20);
            this.edtcodalm.TabIndex = 77;
            this.edtcodalm.Visible = false;
            this.edtcodalm.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick_1);
            this.edtcodalm.Validated += new System.EventHandler(this.edtcodalm_Validated);
            // 
            // edtnomalmacen
            // 
            this.edtnomalmacen.Location = new System.Drawing.Point(842, 55);
            this.edtnomalmacen.Name = "edtnomalmacen";
            this.edtnomalmacen.Size = new System.Drawing.Size(267, 20);
            this.edtnomalmacen.TabIndex = 78;
            this.edtnomalmacen.Tag = "I";
            this.edtnomalmacen.Visible = false;
            // 
            // chkdesactiva
            // 
            this.chkdesactiva.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkdesactiva.Location = new System.Drawing.Point(485, 632);
            this.chkdesactiva.Name = "chkdesactiva";
            this.chkdesactiva.Size = new System.Drawing.Size(206, 35);
            this.chkdesactiva.TabIndex = 79;
            this.chkdesactiva.Text = "Desactivar artículos no incluidos en el catálogo";
            this.chkdesactiva.UseVisualStyleBackColor = true;
            // 
            // btnexporta
            // 
            this.btnexporta.Location = new System.Drawing.Point(697, 632);
            this.btnexporta.Name = "btnexporta";
            this.btnexporta.Size = new System.Drawing.Size(123, 35);
            this.btnexporta.TabIndex = 80;
            this.btnexporta.Text = "button1";
            this.btnexporta.UseVisualStyleBackColor = true;
            this.btnexporta.Visible = false;
            this.btnexporta.Click += new System.EventHandler(this.btnexporta_Click);
            // 
            // frmImportarExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1122, 679);
            this.Controls.Add(this.btnexporta);
            this.Controls.Add(this.chkdesactiva);
            this.Controls.Add(this.edtnomalmacen);
            this.Controls.Add(this.edtcodalm);
            this.Controls.Add(this.lblalmacen);
            this.Controls.Add(this.edtcodprov);
            this.Controls.Add(this.cmbactualizar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbhoja);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.rbsolonuevos);
            this.Controls.Add(this.rbactualiza);
            this.Controls.Add(this.rbnuevoyact);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtCodProveedor);
            this.Controls.Add(this.simpleButton7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.simpleButton6);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButton5);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.listBoxControl3);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.listBoxControl2);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.listBoxControl1);
            this.Controls.Add(this.cargaColumnasExcel);
            this.Controls.Add(this.txtrutaExcel);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gridControl2);
            this.Name = "frmImportarExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importación de datos desde archivos Excell";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmImportarExcel_FormClosed);
            this.Load += new System.EventHandler(this.frmImportarExcel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrutaExcel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodprov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodalm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnomalmacen.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton cargaColumnasExcel;
        private DevExpress.XtraEditors.ButtonEdit txtrutaExcel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCodProveedor;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private System.Windows.Forms.RadioButton rbnuevoyact;
        private System.Windows.Forms.RadioButton rbactualiza;
        private System.Windows.Forms.RadioButton rbsolonuevos;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblfacturas;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblcuenta;
        private DevExpress.XtraEditors.LabelControl lblalbaranes;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.ComboBox cmbhoja;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbactualizar;
        private DevExpress.XtraEditors.ButtonEdit edtcodprov;
        private DevExpress.XtraEditors.LabelControl lblalmacen;
        private DevExpress.XtraEditors.ButtonEdit edtcodalm;
        private DevExpress.XtraEditors.TextEdit edtnomalmacen;
        private System.Windows.Forms.CheckBox chkdesactiva;
        private System.Windows.Forms.Button btnexporta;
    }
}
