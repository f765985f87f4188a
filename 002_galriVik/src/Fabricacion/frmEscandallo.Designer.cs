namespace galriVik.Fabricacion
{
    partial class frmEscandallo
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
            System.Windows.Forms.Label producto_codigoLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label producto_fCreacionLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label21;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.producto_fCreacionDateTimePicker = new System.Windows.Forms.MaskedTextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpEscandalloCollection1 = new BusinessObjects.ErpEscandalloCollection();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblProductoDescripcion = new System.Windows.Forms.TextBox();
            this.producto_codigoTextBox = new System.Windows.Forms.TextBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkmanoobra = new System.Windows.Forms.CheckBox();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label4 = new System.Windows.Forms.LinkLabel();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraOptionSet2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colEscandallolineaEscandalloFk = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEscandallolineaFase = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEscandallolineaDesfasehoras = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEscandallolineaControldetiempo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEscandallolineaControldeoperario = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEscandallolineaAutocompletar = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEscandallolineaOrdenenlafase = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEscandallolineaTipolinea = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEscandallolineaCodigo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEscandallolineaNombre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEscandallolineaCantidad = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEscandallolineaPorcentajemerma = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEscandallolineaMultiplocantidad = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEscandallolineaSimbolocantidad = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnid = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.erpEscandalloLineasCollectionByEscandallolineaEscandalloFkBindingSource = new System.Windows.Forms.BindingSource();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsNuevaFase = new System.Windows.Forms.ToolStripButton();
            this.tsNuevoProceso = new System.Windows.Forms.ToolStripButton();
            this.tsNuevoComponente = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsEliminar = new System.Windows.Forms.ToolStripButton();
            this.ugComponentes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.erpEscandalloFasesCollection1 = new BusinessObjects.ErpEscandalloFasesCollection();
            this.btnnuevogasto = new System.Windows.Forms.ToolStripButton();
            producto_codigoLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            producto_fCreacionLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpEscandalloLineasCollectionByEscandallolineaEscandalloFkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugComponentes)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.checkButton1);
            this.gradientPanel1.Controls.Add(this.ultraGroupBox5);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.ultraGroupBox2);
            this.gradientPanel1.Controls.Add(this.ultraGroupBox1);
            this.gradientPanel1.Size = new System.Drawing.Size(675, 692);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraGroupBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraGroupBox5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkButton1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(675, 33);
            this.lblTitulo.Text = "Escandallos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(675, 692);
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.Location = new System.Drawing.Point(26, 76);
            producto_codigoLabel.Name = "producto_codigoLabel";
            producto_codigoLabel.Size = new System.Drawing.Size(54, 13);
            producto_codigoLabel.TabIndex = 6;
            producto_codigoLabel.Text = "Producto:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(8, 23);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(72, 13);
            label2.TabIndex = 11;
            label2.Text = "Identificador:";
            label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(13, 49);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(65, 13);
            label3.TabIndex = 12;
            label3.Text = "Descripción:";
            label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // producto_fCreacionLabel
            // 
            producto_fCreacionLabel.AutoSize = true;
            producto_fCreacionLabel.Location = new System.Drawing.Point(142, 23);
            producto_fCreacionLabel.Name = "producto_fCreacionLabel";
            producto_fCreacionLabel.Size = new System.Drawing.Size(62, 13);
            producto_fCreacionLabel.TabIndex = 13;
            producto_fCreacionLabel.Text = "Fecha Alta:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(107, 28);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(34, 13);
            label1.TabIndex = 19;
            label1.Text = "horas";
            label1.Visible = false;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(133, 169);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(15, 13);
            label8.TabIndex = 23;
            label8.Text = "%";
            // 
            // label9
            // 
            label9.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label9.Location = new System.Drawing.Point(25, 164);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(52, 23);
            label9.TabIndex = 10;
            label9.Text = "Mermas:";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(11, 32);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(61, 13);
            label11.TabIndex = 7;
            label11.Text = "Fase Núm.:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(19, 87);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(53, 13);
            label12.TabIndex = 27;
            label12.Text = "Producto:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(32, 60);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(39, 13);
            label10.TabIndex = 30;
            label10.Text = "Orden:";
            // 
            // label14
            // 
            label14.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label14.Location = new System.Drawing.Point(21, 134);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(56, 25);
            label14.TabIndex = 33;
            label14.Text = "Cantidad:";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            label15.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label15.Location = new System.Drawing.Point(159, 134);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(56, 25);
            label15.TabIndex = 34;
            label15.Text = "unidades";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            label13.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label13.Location = new System.Drawing.Point(159, 166);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(56, 25);
            label13.TabIndex = 34;
            label13.Text = "horas";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            label16.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label16.Location = new System.Drawing.Point(28, 166);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(49, 25);
            label16.TabIndex = 33;
            label16.Text = "Tiempo:";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(32, 60);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(39, 13);
            label17.TabIndex = 30;
            label17.Text = "Orden:";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(11, 94);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(124, 13);
            label18.TabIndex = 27;
            label18.Text = "Descripcion del proceso:";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(133, 201);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(15, 13);
            label19.TabIndex = 23;
            label19.Text = "%";
            // 
            // label20
            // 
            label20.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label20.Location = new System.Drawing.Point(11, 196);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(66, 23);
            label20.TabIndex = 10;
            label20.Text = "Desviación:";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(11, 32);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(61, 13);
            label21.TabIndex = 7;
            label21.Text = "Fase Núm.:";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.producto_fCreacionDateTimePicker);
            this.ultraGroupBox1.Controls.Add(producto_fCreacionLabel);
            this.ultraGroupBox1.Controls.Add(label3);
            this.ultraGroupBox1.Controls.Add(label2);
            this.ultraGroupBox1.Controls.Add(this.textBox2);
            this.ultraGroupBox1.Controls.Add(this.textBox1);
            this.ultraGroupBox1.Controls.Add(this.lblProductoDescripcion);
            this.ultraGroupBox1.Controls.Add(producto_codigoLabel);
            this.ultraGroupBox1.Controls.Add(this.producto_codigoTextBox);
            this.ultraGroupBox1.Location = new System.Drawing.Point(8, 39);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(408, 110);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Escandallo de producto";
            // 
            // producto_fCreacionDateTimePicker
            // 
            this.producto_fCreacionDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EscandalloFechaAlta", true));
            this.producto_fCreacionDateTimePicker.Location = new System.Drawing.Point(210, 20);
            this.producto_fCreacionDateTimePicker.Mask = "00/00/0000";
            this.producto_fCreacionDateTimePicker.Name = "producto_fCreacionDateTimePicker";
            this.producto_fCreacionDateTimePicker.Size = new System.Drawing.Size(68, 21);
            this.producto_fCreacionDateTimePicker.TabIndex = 0;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpEscandalloCollection1;
            // 
            // erpEscandalloCollection1
            // 
            this.erpEscandalloCollection1.AllowDelete = true;
            this.erpEscandalloCollection1.AllowEdit = true;
            this.erpEscandalloCollection1.AllowNew = true;
            this.erpEscandalloCollection1.EnableHierarchicalBinding = true;
            this.erpEscandalloCollection1.Filter = "";
            this.erpEscandalloCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpEscandalloCollection1.Sort = "";
            // 
            // textBox2
            // 
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EscandalloDescripcion", true));
            this.textBox2.Location = new System.Drawing.Point(86, 46);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(312, 21);
            this.textBox2.TabIndex = 1;
            this.textBox2.Tag = "";
            this.textBox2.Text = "Descripción escandallo";
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EscandalloId", true));
            this.textBox1.Location = new System.Drawing.Point(86, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(49, 21);
            this.textBox1.TabIndex = 8;
            this.textBox1.Tag = "I";
            this.textBox1.Text = "1253";
            // 
            // lblProductoDescripcion
            // 
            this.lblProductoDescripcion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EscandalloDescripcionProducto", true));
            this.lblProductoDescripcion.Location = new System.Drawing.Point(150, 73);
            this.lblProductoDescripcion.Name = "lblProductoDescripcion";
            this.lblProductoDescripcion.Size = new System.Drawing.Size(248, 21);
            this.lblProductoDescripcion.TabIndex = 7;
            this.lblProductoDescripcion.Tag = "I";
            this.lblProductoDescripcion.Text = "Descripción producto";
            // 
            // producto_codigoTextBox
            // 
            this.producto_codigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EscandalloCodigoProducto", true));
            this.producto_codigoTextBox.Location = new System.Drawing.Point(86, 73);
            this.producto_codigoTextBox.Name = "producto_codigoTextBox";
            this.producto_codigoTextBox.Size = new System.Drawing.Size(58, 21);
            this.producto_codigoTextBox.TabIndex = 2;
            this.producto_codigoTextBox.Tag = "B";
            this.producto_codigoTextBox.TextChanged += new System.EventHandler(this.producto_codigoTextBox_TextChanged);
            this.producto_codigoTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.producto_codigoTextBox_KeyUp);
            this.producto_codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.producto_codigoTextBox_Validating);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.chkmanoobra);
            this.ultraGroupBox2.Controls.Add(this.ultraGroupBox4);
            this.ultraGroupBox2.Controls.Add(this.ultraGroupBox3);
            this.ultraGroupBox2.Location = new System.Drawing.Point(8, 497);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(607, 140);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Valoración y tiempos";
            // 
            // chkmanoobra
            // 
            this.chkmanoobra.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EscandalloAddManoobra", true));
            this.chkmanoobra.Location = new System.Drawing.Point(307, 34);
            this.chkmanoobra.Name = "chkmanoobra";
            this.chkmanoobra.Size = new System.Drawing.Size(226, 17);
            this.chkmanoobra.TabIndex = 2;
            this.chkmanoobra.Text = "Incluir mano de obra en Precio de Coste";
            this.chkmanoobra.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.label4);
            this.ultraGroupBox4.Controls.Add(this.ultraButton2);
            this.ultraGroupBox4.Controls.Add(label1);
            this.ultraGroupBox4.Controls.Add(this.ultraNumericEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraOptionSet2);
            this.ultraGroupBox4.Location = new System.Drawing.Point(390, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(208, 110);
            this.ultraGroupBox4.TabIndex = 1;
            this.ultraGroupBox4.Text = "Tiempo de crecimiento";
            this.ultraGroupBox4.Visible = false;
            // 
            // label4
            // 
            this.label4.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource1, "EscandalloDisponibilidadCalendarioFk", true));
            this.label4.Location = new System.Drawing.Point(72, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 41);
            this.label4.TabIndex = 22;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.label4_LinkClicked);
            // 
            // ultraButton2
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.TextHAlignAsString = "Right";
            this.ultraButton2.Appearance = appearance1;
            this.ultraButton2.ImageSize = new System.Drawing.Size(32, 32);
            this.ultraButton2.Location = new System.Drawing.Point(188, 52);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(107, 41);
            this.ultraButton2.TabIndex = 20;
            this.ultraButton2.Text = "Seleccionar calendario";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "EscandalloDisponibilidadHoras", true));
            this.ultraNumericEditor1.Location = new System.Drawing.Point(53, 24);
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.Nullable = true;
            this.ultraNumericEditor1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.ultraNumericEditor1.PromptChar = ' ';
            this.ultraNumericEditor1.Size = new System.Drawing.Size(48, 22);
            this.ultraNumericEditor1.TabIndex = 1;
            this.ultraNumericEditor1.Value = null;
            this.ultraNumericEditor1.Visible = false;
            // 
            // ultraOptionSet2
            // 
            this.ultraOptionSet2.BackColor = System.Drawing.Color.Transparent;
            this.ultraOptionSet2.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraOptionSet2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSet2.CheckedIndex = 1;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Fijo";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Variable";
            this.ultraOptionSet2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSet2.ItemSpacingVertical = 20;
            this.ultraOptionSet2.Location = new System.Drawing.Point(14, 18);
            this.ultraOptionSet2.Name = "ultraOptionSet2";
            this.ultraOptionSet2.Size = new System.Drawing.Size(219, 75);
            this.ultraOptionSet2.TabIndex = 0;
            this.ultraOptionSet2.Text = "Variable";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.ultraCurrencyEditor1);
            this.ultraGroupBox3.Controls.Add(this.ultraOptionSet1);
            this.ultraGroupBox3.Location = new System.Drawing.Point(16, 25);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(275, 110);
            this.ultraGroupBox3.TabIndex = 0;
            this.ultraGroupBox3.Text = "Cálculo de costes";
            // 
            // ultraCurrencyEditor1
            // 
            this.ultraCurrencyEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "EscandalloCostefijoEuros", true));
            this.ultraCurrencyEditor1.Enabled = false;
            this.ultraCurrencyEditor1.Location = new System.Drawing.Point(54, 20);
            this.ultraCurrencyEditor1.Name = "ultraCurrencyEditor1";
            this.ultraCurrencyEditor1.Size = new System.Drawing.Size(100, 22);
            this.ultraCurrencyEditor1.TabIndex = 1;
            // 
            // ultraOptionSet1
            // 
            this.ultraOptionSet1.BackColor = System.Drawing.Color.Transparent;
            this.ultraOptionSet1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSet1.CheckedIndex = 1;
            valueListItem3.DataValue = 0;
            valueListItem3.DisplayText = "Fijo:";
            valueListItem4.DataValue = 1;
            valueListItem4.DisplayText = "Variable sobre precio medio de compra";
            valueListItem5.DataValue = 2;
            valueListItem5.DisplayText = "Variable sobre precio ultima compra";
            this.ultraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.ultraOptionSet1.ItemSpacingVertical = 7;
            this.ultraOptionSet1.Location = new System.Drawing.Point(14, 21);
            this.ultraOptionSet1.Name = "ultraOptionSet1";
            this.ultraOptionSet1.Size = new System.Drawing.Size(219, 75);
            this.ultraOptionSet1.TabIndex = 0;
            this.ultraOptionSet1.Text = "Variable sobre precio medio de compra";
            this.ultraOptionSet1.ValueChanged += new System.EventHandler(this.ultraOptionSet1_ValueChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripButton4,
            this.toolStripSeparator2,
            this.toolStripButton1,
            this.toolStripSeparator4,
            this.toolStripButton5});
            this.toolStrip1.Location = new System.Drawing.Point(0, 657);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(675, 35);
            this.toolStrip1.TabIndex = 34;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.media_floppy;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(84, 32);
            this.toolStripButton2.Text = "F3 Guardar";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Enabled = false;
            this.toolStripButton3.Image = Resource22.edit_copy;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(102, 32);
            this.toolStripButton3.Text = "F4 Copiar de...";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = Resource22.document_print;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(88, 32);
            this.toolStripButton4.Text = "F5 Imprimir";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.process_stop;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(85, 32);
            this.toolStripButton1.Text = "F8 Eliminar";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 35);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = Resource22._1272916546_box_generic_package_product_icon22;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(128, 32);
            this.toolStripButton5.Text = "F11 Ficha producto";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.treeList1);
            this.ultraGroupBox5.Controls.Add(this.toolStrip2);
            this.ultraGroupBox5.Controls.Add(this.ugComponentes);
            this.ultraGroupBox5.Enabled = false;
            this.ultraGroupBox5.Location = new System.Drawing.Point(8, 155);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(660, 336);
            this.ultraGroupBox5.TabIndex = 2;
            this.ultraGroupBox5.Text = "Proceso productivo y desglose de componentes";
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colEscandallolineaEscandalloFk,
            this.colEscandallolineaFase,
            this.colEscandallolineaDesfasehoras,
            this.colEscandallolineaControldetiempo,
            this.colEscandallolineaControldeoperario,
            this.colEscandallolineaAutocompletar,
            this.colEscandallolineaOrdenenlafase,
            this.colEscandallolineaTipolinea,
            this.colEscandallolineaCodigo,
            this.colEscandallolineaNombre,
            this.colEscandallolineaCantidad,
            this.colEscandallolineaPorcentajemerma,
            this.colEscandallolineaMultiplocantidad,
            this.colEscandallolineaSimbolocantidad,
            this.columnid});
            this.treeList1.DataSource = this.erpEscandalloLineasCollectionByEscandallolineaEscandalloFkBindingSource;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Black;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "([PreslineaEsCapitulo]  == 1 ) ";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.PapayaWhip;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Black;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "([PreslineaEsCapitulo]  == 1 )   And  ([Seleccionado]==0)";
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "([PreslineaEsCapitulo]   !=  1 )   And (Abs([PresLineaTotal]) < Abs([Totalcosto]) )";
            this.treeList1.FormatConditions.AddRange(new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
            this.treeList1.KeyFieldName = "EscandallolineaId";
            this.treeList1.Location = new System.Drawing.Point(3, 17);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.PopulateServiceColumns = true;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsSelection.MultiSelect = true;
            this.treeList1.OptionsSelection.UseIndicatorForSelection = true;
            this.treeList1.OptionsView.AutoWidth = false;
            this.treeList1.ParentFieldName = "EscandalloIdpadre";
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2});
            this.treeList1.Size = new System.Drawing.Size(654, 281);
            this.treeList1.TabIndex = 77;
            this.treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
            this.treeList1.DoubleClick += new System.EventHandler(this.treeList1_DoubleClick);
            // 
            // colEscandallolineaEscandalloFk
            // 
            this.colEscandallolineaEscandalloFk.FieldName = "EscandallolineaEscandalloFk";
            this.colEscandallolineaEscandalloFk.Name = "colEscandallolineaEscandalloFk";
            // 
            // colEscandallolineaFase
            // 
            this.colEscandallolineaFase.Caption = "Num. Fase";
            this.colEscandallolineaFase.FieldName = "EscandallolineaFase";
            this.colEscandallolineaFase.Name = "colEscandallolineaFase";
            this.colEscandallolineaFase.Visible = true;
            this.colEscandallolineaFase.VisibleIndex = 1;
            this.colEscandallolineaFase.Width = 60;
            // 
            // colEscandallolineaDesfasehoras
            // 
            this.colEscandallolineaDesfasehoras.FieldName = "EscandallolineaDesfasehoras";
            this.colEscandallolineaDesfasehoras.Name = "colEscandallolineaDesfasehoras";
            // 
            // colEscandallolineaControldetiempo
            // 
            this.colEscandallolineaControldetiempo.FieldName = "EscandallolineaControldetiempo";
            this.colEscandallolineaControldetiempo.Name = "colEscandallolineaControldetiempo";
            // 
            // colEscandallolineaControldeoperario
            // 
            this.colEscandallolineaControldeoperario.FieldName = "EscandallolineaControldeoperario";
            this.colEscandallolineaControldeoperario.Name = "colEscandallolineaControldeoperario";
            // 
            // colEscandallolineaAutocompletar
            // 
            this.colEscandallolineaAutocompletar.FieldName = "EscandallolineaAutocompletar";
            this.colEscandallolineaAutocompletar.Name = "colEscandallolineaAutocompletar";
            // 
            // colEscandallolineaOrdenenlafase
            // 
            this.colEscandallolineaOrdenenlafase.FieldName = "EscandallolineaOrdenenlafase";
            this.colEscandallolineaOrdenenlafase.Name = "colEscandallolineaOrdenenlafase";
            // 
            // colEscandallolineaTipolinea
            // 
            this.colEscandallolineaTipolinea.Caption = "Tipo Línea";
            this.colEscandallolineaTipolinea.FieldName = "EscandallolineaTipolinea";
            this.colEscandallolineaTipolinea.Name = "colEscandallolineaTipolinea";
            this.colEscandallolineaTipolinea.Visible = true;
            this.colEscandallolineaTipolinea.VisibleIndex = 2;
            this.colEscandallolineaTipolinea.Width = 100;
            // 
            // colEscandallolineaCodigo
            // 
            this.colEscandallolineaCodigo.Caption = "Cod. Artículo";
            this.colEscandallolineaCodigo.FieldName = "EscandallolineaCodigo";
            this.colEscandallolineaCodigo.Name = "colEscandallolineaCodigo";
            this.colEscandallolineaCodigo.Visible = true;
            this.colEscandallolineaCodigo.VisibleIndex = 3;
            this.colEscandallolineaCodigo.Width = 82;
            // 
            // colEscandallolineaNombre
            // 
            this.colEscandallolineaNombre.Caption = "Descripción";
            this.colEscandallolineaNombre.FieldName = "EscandallolineaNombre";
            this.colEscandallolineaNombre.Name = "colEscandallolineaNombre";
            this.colEscandallolineaNombre.Visible = true;
            this.colEscandallolineaNombre.VisibleIndex = 4;
            this.colEscandallolineaNombre.Width = 236;
            // 
            // colEscandallolineaCantidad
            // 
            this.colEscandallolineaCantidad.Caption = "Cantidad";
            this.colEscandallolineaCantidad.FieldName = "EscandallolineaCantidad";
            this.colEscandallolineaCantidad.Name = "colEscandallolineaCantidad";
            this.colEscandallolineaCantidad.Visible = true;
            this.colEscandallolineaCantidad.VisibleIndex = 5;
            // 
            // colEscandallolineaPorcentajemerma
            // 
            this.colEscandallolineaPorcentajemerma.FieldName = "EscandallolineaPorcentajemerma";
            this.colEscandallolineaPorcentajemerma.Name = "colEscandallolineaPorcentajemerma";
            // 
            // colEscandallolineaMultiplocantidad
            // 
            this.colEscandallolineaMultiplocantidad.FieldName = "EscandallolineaMultiplocantidad";
            this.colEscandallolineaMultiplocantidad.Name = "colEscandallolineaMultiplocantidad";
            // 
            // colEscandallolineaSimbolocantidad
            // 
            this.colEscandallolineaSimbolocantidad.FieldName = "EscandallolineaSimbolocantidad";
            this.colEscandallolineaSimbolocantidad.Name = "colEscandallolineaSimbolocantidad";
            // 
            // columnid
            // 
            this.columnid.Caption = "Id";
            this.columnid.FieldName = "EscandallolineaId";
            this.columnid.Name = "columnid";
            this.columnid.Visible = true;
            this.columnid.VisibleIndex = 0;
            this.columnid.Width = 23;
            // 
            // erpEscandalloLineasCollectionByEscandallolineaEscandalloFkBindingSource
            // 
            this.erpEscandalloLineasCollectionByEscandallolineaEscandalloFkBindingSource.DataMember = "ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk";
            this.erpEscandalloLineasCollectionByEscandallolineaEscandalloFkBindingSource.DataSource = this.bindingSource1;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNuevaFase,
            this.tsNuevoProceso,
            this.tsNuevoComponente,
            this.btnnuevogasto,
            this.toolStripSeparator3,
            this.tsEliminar});
            this.toolStrip2.Location = new System.Drawing.Point(3, 298);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(654, 35);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsNuevaFase
            // 
            this.tsNuevaFase.Image = Resource22.list_add;
            this.tsNuevaFase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNuevaFase.Name = "tsNuevaFase";
            this.tsNuevaFase.Size = new System.Drawing.Size(121, 32);
            this.tsNuevaFase.Text = "Ctrl+F Nueva fase";
            this.tsNuevaFase.Click += new System.EventHandler(this.tsNuevaFase_Click);
            // 
            // tsNuevoProceso
            // 
            this.tsNuevoProceso.Image = Resource22.list_add;
            this.tsNuevoProceso.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNuevoProceso.Name = "tsNuevoProceso";
            this.tsNuevoProceso.Size = new System.Drawing.Size(144, 32);
            this.tsNuevoProceso.Text = "Ctrl+P Nuevo proceso";
            this.tsNuevoProceso.Click += new System.EventHandler(this.tsNuevoProceso_Click);
            // 
            // tsNuevoComponente
            // 
            this.tsNuevoComponente.Image = Resource22.list_add;
            this.tsNuevoComponente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNuevoComponente.Name = "tsNuevoComponente";
            this.tsNuevoComponente.Size = new System.Drawing.Size(140, 32);
            this.tsNuevoComponente.Text = "Ctrl+N Nuevo Comp.";
            this.tsNuevoComponente.Click += new System.EventHandler(this.tsNuevoComponente_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // tsEliminar
            // 
            this.tsEliminar.Image = Resource22.process_stop;
            this.tsEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEliminar.Name = "tsEliminar";
            this.tsEliminar.Size = new System.Drawing.Size(108, 32);
            this.tsEliminar.Text = "Ctrl+D Eliminar";
            this.tsEliminar.Click += new System.EventHandler(this.tsEliminar_Click);
            // 
            // ugComponentes
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugComponentes.DisplayLayout.Appearance = appearance2;
            this.ugComponentes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugComponentes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugComponentes.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugComponentes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugComponentes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugComponentes.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugComponentes.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugComponentes.DisplayLayout.MaxColScrollRegions = 1;
            this.ugComponentes.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugComponentes.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugComponentes.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ugComponentes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugComponentes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ugComponentes.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugComponentes.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugComponentes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugComponentes.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugComponentes.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ugComponentes.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugComponentes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugComponentes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugComponentes.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugComponentes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugComponentes.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugComponentes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugComponentes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugComponentes.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugComponentes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugComponentes.Location = new System.Drawing.Point(3, 17);
            this.ugComponentes.Name = "ugComponentes";
            this.ugComponentes.Size = new System.Drawing.Size(654, 152);
            this.ugComponentes.TabIndex = 0;
            this.ugComponentes.Text = "ultraGrid1";
            this.ugComponentes.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugComponentes_InitializeRow);
            this.ugComponentes.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugComponentes_DoubleClickRow);
            // 
            // checkButton1
            // 
            this.checkButton1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EscandalloPordefecto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "False"));
            this.checkButton1.Location = new System.Drawing.Point(422, 49);
            this.checkButton1.Name = "checkButton1";
            this.checkButton1.Size = new System.Drawing.Size(234, 31);
            this.checkButton1.TabIndex = 35;
            this.checkButton1.Text = "Escandallo predeterminado";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Controls.Add(this.textEdit1);
            this.groupBox1.Location = new System.Drawing.Point(422, 88);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(234, 61);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Unidades de producto final";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(125, 32);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(84, 13);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "más información";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EscandalloUnidadesproducidas", true));
            this.textEdit1.EditValue = "1";
            this.textEdit1.Location = new System.Drawing.Point(19, 25);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit1.Properties.Mask.EditMask = "f";
            this.textEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit1.Size = new System.Drawing.Size(100, 24);
            this.textEdit1.TabIndex = 0;
            // 
            // erpEscandalloFasesCollection1
            // 
            this.erpEscandalloFasesCollection1.AllowDelete = true;
            this.erpEscandalloFasesCollection1.AllowEdit = true;
            this.erpEscandalloFasesCollection1.AllowNew = true;
            this.erpEscandalloFasesCollection1.EnableHierarchicalBinding = true;
            this.erpEscandalloFasesCollection1.Filter = "";
            this.erpEscandalloFasesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpEscandalloFasesCollection1.Sort = "";
            // 
            // btnnuevogasto
            // 
            this.btnnuevogasto.Image = Resource22.list_add;
            this.btnnuevogasto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnnuevogasto.Name = "btnnuevogasto";
            this.btnnuevogasto.Size = new System.Drawing.Size(95, 32);
            this.btnnuevogasto.Text = "Nuevo Gasto";
            this.btnnuevogasto.Click += new System.EventHandler(this.btnnuevogasto_Click);
            // 
            // frmEscandallo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(675, 692);
            this.Name = "frmEscandallo";
            this.Text = "Escandallos";
            this.Titulo = "Escandallos";
            this.Load += new System.EventHandler(this.frmEscandallo_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEscandallo_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpEscandalloLineasCollectionByEscandallolineaEscandalloFkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugComponentes)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.TextBox producto_codigoTextBox;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox lblProductoDescripcion;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.MaskedTextBox producto_fCreacionDateTimePicker;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugComponentes;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet1;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ultraCurrencyEditor1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsNuevaFase;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsEliminar;
        private System.Windows.Forms.ToolStripButton tsNuevoComponente;
        private System.Windows.Forms.ToolStripButton tsNuevoProceso;
        private BusinessObjects.ErpEscandalloCollection erpEscandalloCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ProcCantidadTiempo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ProcOrden;
        private System.Windows.Forms.TextBox ProcDescripcion;
        private Infragistics.Win.Misc.UltraButton btnProcCancelar;
        private Infragistics.Win.Misc.UltraLabel ProclblError;
        private Infragistics.Win.Misc.UltraButton btnProcGuardar;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ProcMermaDesviacion;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ProcFaseNum;
        private BusinessObjects.ErpEscandalloFasesCollection erpEscandalloFasesCollection1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private System.Windows.Forms.LinkLabel label4;
        private DevExpress.XtraEditors.CheckButton checkButton1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEscandallolineaEscandalloFk;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEscandallolineaFase;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEscandallolineaDesfasehoras;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEscandallolineaControldetiempo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEscandallolineaControldeoperario;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEscandallolineaAutocompletar;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEscandallolineaOrdenenlafase;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEscandallolineaTipolinea;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEscandallolineaCodigo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEscandallolineaNombre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEscandallolineaCantidad;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEscandallolineaPorcentajemerma;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEscandallolineaMultiplocantidad;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEscandallolineaSimbolocantidad;
        private System.Windows.Forms.BindingSource erpEscandalloLineasCollectionByEscandallolineaEscandalloFkBindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnid;
        private System.Windows.Forms.CheckBox chkmanoobra;
        private System.Windows.Forms.ToolStripButton btnnuevogasto;
    }
}
