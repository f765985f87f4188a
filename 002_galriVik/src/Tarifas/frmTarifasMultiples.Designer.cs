namespace galriVik.Tarifas
{
    partial class frmTarifasMultiples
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgTodos = new System.Windows.Forms.DataGridView();
            this.productoidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productocodigoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productodescripcionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TodosProductosDS = new TiendaDatos.ProductosDS();
            this.bDeleteAll = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.bAdd = new System.Windows.Forms.Button();
            this.bAddAll = new System.Windows.Forms.Button();
            this.dgSelec = new System.Windows.Forms.DataGridView();
            this.productoidDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productocodigoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productodescripcionDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelecProductosDS = new TiendaDatos.ProductosDS();
            this.Navigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tFiltro = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.bFiltrar = new System.Windows.Forms.Button();
            this.bLimpiar = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBoxoperación = new System.Windows.Forms.ComboBox();
            this.comboBoxcalculo = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxtipo = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tClase = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tOperador = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tPrecio = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tTarifa = new System.Windows.Forms.TextBox();
            this.tValor = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodosProductosDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSelec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelecProductosDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Navigator)).BeginInit();
            this.Navigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.comboBoxoperación);
            this.gradientPanel1.Controls.Add(this.comboBoxcalculo);
            this.gradientPanel1.Controls.Add(this.label15);
            this.gradientPanel1.Controls.Add(this.comboBoxtipo);
            this.gradientPanel1.Controls.Add(this.label14);
            this.gradientPanel1.Controls.Add(this.label13);
            this.gradientPanel1.Controls.Add(this.label12);
            this.gradientPanel1.Controls.Add(this.label11);
            this.gradientPanel1.Controls.Add(this.label10);
            this.gradientPanel1.Controls.Add(this.tClase);
            this.gradientPanel1.Controls.Add(this.label7);
            this.gradientPanel1.Controls.Add(this.tOperador);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.tPrecio);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.tTarifa);
            this.gradientPanel1.Controls.Add(this.tValor);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.bLimpiar);
            this.gradientPanel1.Controls.Add(this.bFiltrar);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.tFiltro);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.Navigator);
            this.gradientPanel1.Controls.Add(this.dgSelec);
            this.gradientPanel1.Controls.Add(this.bDeleteAll);
            this.gradientPanel1.Controls.Add(this.bDelete);
            this.gradientPanel1.Controls.Add(this.bAdd);
            this.gradientPanel1.Controls.Add(this.bAddAll);
            this.gradientPanel1.Controls.Add(this.dgTodos);
            this.gradientPanel1.Size = new System.Drawing.Size(722, 586);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.dgTodos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bAddAll, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bAdd, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bDelete, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bDeleteAll, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgSelec, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Navigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tFiltro, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bFiltrar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bLimpiar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tValor, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tTarifa, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tPrecio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tOperador, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tClase, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label11, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label12, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label13, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label14, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxtipo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label15, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxcalculo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxoperación, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(722, 33);
            this.lblTitulo.Text = "Generación de tarifas para múltiples productos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(722, 586);
            // 
            // dgTodos
            // 
            this.dgTodos.AllowUserToAddRows = false;
            this.dgTodos.AllowUserToDeleteRows = false;
            this.dgTodos.AutoGenerateColumns = false;
            this.dgTodos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTodos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.productoidDataGridViewTextBoxColumn,
            this.productocodigoDataGridViewTextBoxColumn,
            this.productodescripcionDataGridViewTextBoxColumn});
            this.dgTodos.DataMember = "ERP_PRODUCTO";
            this.dgTodos.DataSource = this.TodosProductosDS;
            this.dgTodos.Location = new System.Drawing.Point(12, 95);
            this.dgTodos.Name = "dgTodos";
            this.dgTodos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTodos.Size = new System.Drawing.Size(322, 276);
            this.dgTodos.TabIndex = 98;
            this.dgTodos.Tag = "";
            // 
            // productoidDataGridViewTextBoxColumn
            // 
            this.productoidDataGridViewTextBoxColumn.DataPropertyName = "producto_id";
            this.productoidDataGridViewTextBoxColumn.HeaderText = "producto_id";
            this.productoidDataGridViewTextBoxColumn.Name = "productoidDataGridViewTextBoxColumn";
            this.productoidDataGridViewTextBoxColumn.ReadOnly = true;
            this.productoidDataGridViewTextBoxColumn.Visible = false;
            // 
            // productocodigoDataGridViewTextBoxColumn
            // 
            this.productocodigoDataGridViewTextBoxColumn.DataPropertyName = "producto_codigo";
            this.productocodigoDataGridViewTextBoxColumn.HeaderText = "Cód.";
            this.productocodigoDataGridViewTextBoxColumn.Name = "productocodigoDataGridViewTextBoxColumn";
            // 
            // productodescripcionDataGridViewTextBoxColumn
            // 
            this.productodescripcionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.productodescripcionDataGridViewTextBoxColumn.DataPropertyName = "producto_descripcion";
            this.productodescripcionDataGridViewTextBoxColumn.HeaderText = "Descripción";
            this.productodescripcionDataGridViewTextBoxColumn.Name = "productodescripcionDataGridViewTextBoxColumn";
            // 
            // TodosProductosDS
            // 
            this.TodosProductosDS.DataSetName = "ProductosDS";
            this.TodosProductosDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bDeleteAll
            // 
            this.bDeleteAll.Image = Resource22.go_first;
            this.bDeleteAll.Location = new System.Drawing.Point(340, 228);
            this.bDeleteAll.Name = "bDeleteAll";
            this.bDeleteAll.Size = new System.Drawing.Size(38, 35);
            this.bDeleteAll.TabIndex = 102;
            this.bDeleteAll.UseVisualStyleBackColor = true;
            this.bDeleteAll.Click += new System.EventHandler(this.bDeleteAll_Click);
            // 
            // bDelete
            // 
            this.bDelete.Image = Resource22.go_previous;
            this.bDelete.Location = new System.Drawing.Point(340, 187);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(38, 35);
            this.bDelete.TabIndex = 101;
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // bAdd
            // 
            this.bAdd.Image = Resource22.go_next;
            this.bAdd.Location = new System.Drawing.Point(340, 146);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(38, 35);
            this.bAdd.TabIndex = 100;
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // bAddAll
            // 
            this.bAddAll.Image = Resource22.go_last;
            this.bAddAll.Location = new System.Drawing.Point(340, 105);
            this.bAddAll.Name = "bAddAll";
            this.bAddAll.Size = new System.Drawing.Size(38, 35);
            this.bAddAll.TabIndex = 99;
            this.bAddAll.UseVisualStyleBackColor = true;
            this.bAddAll.Click += new System.EventHandler(this.bAddAll_Click);
            // 
            // dgSelec
            // 
            this.dgSelec.AllowUserToAddRows = false;
            this.dgSelec.AllowUserToDeleteRows = false;
            this.dgSelec.AutoGenerateColumns = false;
            this.dgSelec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSelec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.productoidDataGridViewTextBoxColumn1,
            this.productocodigoDataGridViewTextBoxColumn1,
            this.productodescripcionDataGridViewTextBoxColumn1});
            this.dgSelec.DataMember = "ERP_PRODUCTO";
            this.dgSelec.DataSource = this.SelecProductosDS;
            this.dgSelec.Location = new System.Drawing.Point(387, 68);
            this.dgSelec.Name = "dgSelec";
            this.dgSelec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSelec.Size = new System.Drawing.Size(323, 303);
            this.dgSelec.TabIndex = 103;
            // 
            // productoidDataGridViewTextBoxColumn1
            // 
            this.productoidDataGridViewTextBoxColumn1.DataPropertyName = "producto_id";
            this.productoidDataGridViewTextBoxColumn1.HeaderText = "producto_id";
            this.productoidDataGridViewTextBoxColumn1.Name = "productoidDataGridViewTextBoxColumn1";
            this.productoidDataGridViewTextBoxColumn1.ReadOnly = true;
            this.productoidDataGridViewTextBoxColumn1.Visible = false;
            // 
            // productocodigoDataGridViewTextBoxColumn1
            // 
            this.productocodigoDataGridViewTextBoxColumn1.DataPropertyName = "producto_codigo";
            this.productocodigoDataGridViewTextBoxColumn1.HeaderText = "Cód.";
            this.productocodigoDataGridViewTextBoxColumn1.Name = "productocodigoDataGridViewTextBoxColumn1";
            // 
            // productodescripcionDataGridViewTextBoxColumn1
            // 
            this.productodescripcionDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.productodescripcionDataGridViewTextBoxColumn1.DataPropertyName = "producto_descripcion";
            this.productodescripcionDataGridViewTextBoxColumn1.HeaderText = "Descripción";
            this.productodescripcionDataGridViewTextBoxColumn1.Name = "productodescripcionDataGridViewTextBoxColumn1";
            // 
            // SelecProductosDS
            // 
            this.SelecProductosDS.DataSetName = "ProductosDS";
            this.SelecProductosDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Navigator
            // 
            this.Navigator.AddNewItem = null;
            this.Navigator.CountItem = null;
            this.Navigator.DeleteItem = null;
            this.Navigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Navigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.Navigator.Location = new System.Drawing.Point(0, 557);
            this.Navigator.MoveFirstItem = null;
            this.Navigator.MoveLastItem = null;
            this.Navigator.MoveNextItem = null;
            this.Navigator.MovePreviousItem = null;
            this.Navigator.Name = "Navigator";
            this.Navigator.PositionItem = null;
            this.Navigator.Size = new System.Drawing.Size(722, 29);
            this.Navigator.TabIndex = 104;
            this.Navigator.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(124, 26);
            this.bGuardar.Text = "F3 Generar tarifas";
            this.bGuardar.ToolTipText = "F3";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.ToolTipText = "F3";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 13);
            this.label3.TabIndex = 105;
            this.label3.Text = "Lista de productos:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(384, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 13);
            this.label4.TabIndex = 106;
            this.label4.Text = "Productos seleccionados:";
            // 
            // tFiltro
            // 
            this.tFiltro.Location = new System.Drawing.Point(57, 68);
            this.tFiltro.Name = "tFiltro";
            this.tFiltro.Size = new System.Drawing.Size(211, 21);
            this.tFiltro.TabIndex = 107;
            this.tFiltro.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tFiltro_KeyUp);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 108;
            this.label5.Text = "Filtrar:";
            // 
            // bFiltrar
            // 
            this.bFiltrar.Image = Resource22.system_search;
            this.bFiltrar.Location = new System.Drawing.Point(272, 67);
            this.bFiltrar.Name = "bFiltrar";
            this.bFiltrar.Size = new System.Drawing.Size(30, 23);
            this.bFiltrar.TabIndex = 109;
            this.bFiltrar.UseVisualStyleBackColor = true;
            this.bFiltrar.Click += new System.EventHandler(this.bFiltrar_Click);
            // 
            // bLimpiar
            // 
            this.bLimpiar.Image = Resource22.edit_clear;
            this.bLimpiar.Location = new System.Drawing.Point(304, 67);
            this.bLimpiar.Name = "bLimpiar";
            this.bLimpiar.Size = new System.Drawing.Size(30, 23);
            this.bLimpiar.TabIndex = 110;
            this.bLimpiar.UseVisualStyleBackColor = true;
            this.bLimpiar.Click += new System.EventHandler(this.bLimpiar_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "producto_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "producto_id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "producto_codigo";
            this.dataGridViewTextBoxColumn2.HeaderText = "Cód.";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "producto_descripcion";
            this.dataGridViewTextBoxColumn3.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "producto_id";
            this.dataGridViewTextBoxColumn4.HeaderText = "producto_id";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "producto_codigo";
            this.dataGridViewTextBoxColumn5.HeaderText = "Cód.";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "producto_descripcion";
            this.dataGridViewTextBoxColumn6.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // comboBoxoperación
            // 
            this.comboBoxoperación.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxoperación.FormattingEnabled = true;
            this.comboBoxoperación.Items.AddRange(new object[] {
            "% Sobre Margen Comercial (MV)",
            "% Margen Sobre Compras (MC)",
            "Lineal (€)",
            "Dto. Sobre Precio Final (%)"});
            this.comboBoxoperación.Location = new System.Drawing.Point(211, 464);
            this.comboBoxoperación.Name = "comboBoxoperación";
            this.comboBoxoperación.Size = new System.Drawing.Size(200, 21);
            this.comboBoxoperación.TabIndex = 116;
            this.comboBoxoperación.SelectedIndexChanged += new System.EventHandler(this.comboBoxoperación_SelectedIndexChanged);
            // 
            // comboBoxcalculo
            // 
            this.comboBoxcalculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcalculo.FormattingEnabled = true;
            this.comboBoxcalculo.Items.AddRange(new object[] {
            "Precio Compra Genérico ( PCG )",
            "Precio Última Compra Por Almacén ( PC )",
            "Precio Compra Medio Por Almacén ( PCM )",
            "Precio Compra Fijo ( PCF )",
            "Precio Venta 1 Sin Iva ( PVP1 )   ",
            "Precio Venta 2 Sin Iva ( PVP2 )  ",
            "Precio Venta 3 Sin Iva ( PVP3 )   ",
            "Precio Venta 4 Sin Iva ( PVP4 )  ",
            "Precio Venta 5 Sin Iva ( PVP5 )",
            "Precio Venta 6 Sin Iva ( PVP6 )  ",
            "Otra Tarifa"});
            this.comboBoxcalculo.Location = new System.Drawing.Point(211, 383);
            this.comboBoxcalculo.Name = "comboBoxcalculo";
            this.comboBoxcalculo.Size = new System.Drawing.Size(200, 21);
            this.comboBoxcalculo.TabIndex = 112;
            this.comboBoxcalculo.SelectedIndexChanged += new System.EventHandler(this.comboBoxcalculo_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(41, 494);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 13);
            this.label15.TabIndex = 128;
            this.label15.Text = "Tipo operación:";
            // 
            // comboBoxtipo
            // 
            this.comboBoxtipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxtipo.FormattingEnabled = true;
            this.comboBoxtipo.Items.AddRange(new object[] {
            "Recalculo de Precio Final (R)",
            "Aplicado a Descuento Linea (D)"});
            this.comboBoxtipo.Location = new System.Drawing.Point(128, 491);
            this.comboBoxtipo.Name = "comboBoxtipo";
            this.comboBoxtipo.Size = new System.Drawing.Size(216, 21);
            this.comboBoxtipo.TabIndex = 117;
            this.comboBoxtipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxtipo_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(402, 524);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(245, 13);
            this.label14.TabIndex = 127;
            this.label14.Text = "Ej1: PC + 10 %MC --> D | Ej2: PC + 0,10 € --> R";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(208, 440);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 13);
            this.label13.TabIndex = 126;
            this.label13.Text = "Valor numérico";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(62, 467);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 125;
            this.label12.Text = "Operación:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(87, 440);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 13);
            this.label11.TabIndex = 124;
            this.label11.Text = "Valor:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(65, 413);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 123;
            this.label10.Text = "Operador:";
            // 
            // tClase
            // 
            this.tClase.BackColor = System.Drawing.Color.White;
            this.tClase.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tClase.Location = new System.Drawing.Point(128, 464);
            this.tClase.Name = "tClase";
            this.tClase.ReadOnly = true;
            this.tClase.Size = new System.Drawing.Size(74, 21);
            this.tClase.TabIndex = 115;
            this.tClase.TabStop = false;
            this.tClase.Tag = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(208, 413);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 13);
            this.label7.TabIndex = 122;
            this.label7.Text = "+,-";
            // 
            // tOperador
            // 
            this.tOperador.Location = new System.Drawing.Point(128, 410);
            this.tOperador.Name = "tOperador";
            this.tOperador.Size = new System.Drawing.Size(74, 21);
            this.tOperador.TabIndex = 113;
            this.tOperador.Tag = "";
            this.tOperador.Validating += new System.ComponentModel.CancelEventHandler(this.tOperador_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(428, 386);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 13);
            this.label2.TabIndex = 121;
            this.label2.Text = " F5 para seleccionar otra tarifa";
            // 
            // tPrecio
            // 
            this.tPrecio.BackColor = System.Drawing.Color.White;
            this.tPrecio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tPrecio.Location = new System.Drawing.Point(128, 383);
            this.tPrecio.Name = "tPrecio";
            this.tPrecio.ReadOnly = true;
            this.tPrecio.Size = new System.Drawing.Size(74, 21);
            this.tPrecio.TabIndex = 111;
            this.tPrecio.Tag = "B";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 524);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 120;
            this.label1.Text = "Tarifa generada:";
            // 
            // tTarifa
            // 
            this.tTarifa.BackColor = System.Drawing.Color.White;
            this.tTarifa.Location = new System.Drawing.Point(128, 521);
            this.tTarifa.Name = "tTarifa";
            this.tTarifa.Size = new System.Drawing.Size(268, 21);
            this.tTarifa.TabIndex = 118;
            this.tTarifa.TabStop = false;
            this.tTarifa.Tag = "I";
            // 
            // tValor
            // 
            this.tValor.Location = new System.Drawing.Point(128, 437);
            this.tValor.Name = "tValor";
            this.tValor.Size = new System.Drawing.Size(74, 21);
            this.tValor.TabIndex = 114;
            this.tValor.Validating += new System.ComponentModel.CancelEventHandler(this.tValor_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(37, 386);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 119;
            this.label6.Text = "Valor de cálculo:";
            // 
            // frmTarifasMultiples
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 586);
            this.Name = "frmTarifasMultiples";
            this.Text = "Generación de tarifas para múltiples productos";
            this.Titulo = "Generación de tarifas para múltiples productos";
            this.Load += new System.EventHandler(this.frmTarifasMultiples_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmTarifasMultiples_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodosProductosDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSelec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelecProductosDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Navigator)).EndInit();
            this.Navigator.ResumeLayout(false);
            this.Navigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgTodos;
        private System.Windows.Forms.DataGridView dgSelec;
        private System.Windows.Forms.Button bDeleteAll;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.Button bAddAll;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.BindingNavigator Navigator;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private TiendaDatos.ProductosDS TodosProductosDS;
        private TiendaDatos.ProductosDS SelecProductosDS;
        private System.Windows.Forms.DataGridViewTextBoxColumn productoidDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn productocodigoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn productodescripcionDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn productoidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productocodigoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productodescripcionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.Button bLimpiar;
        private System.Windows.Forms.Button bFiltrar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tFiltro;
        private System.Windows.Forms.ComboBox comboBoxoperación;
        private System.Windows.Forms.ComboBox comboBoxcalculo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBoxtipo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tClase;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tOperador;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tPrecio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tTarifa;
        private System.Windows.Forms.TextBox tValor;
        private System.Windows.Forms.Label label6;
    }
}
