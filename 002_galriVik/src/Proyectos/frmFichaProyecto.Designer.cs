namespace galriVik.Proyectos
{
    partial class frmFichaProyecto
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFichaProyecto));
            this.label1 = new System.Windows.Forms.Label();
            this.tCodCliente = new System.Windows.Forms.MaskedTextBox();
            this.ERP_PROYECTOS_BS = new System.Windows.Forms.BindingSource(this.components);
            this.proyectosDS = new TiendaDatos.ProyectosDS();
            this.tNombreCliente = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tNombreProy = new System.Windows.Forms.TextBox();
            this.tCodProyecto = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tFecha = new System.Windows.Forms.MaskedTextBox();
            this.ERP_PROYECTOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.guardarToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.dgDocs = new System.Windows.Forms.DataGridView();
            this.proydetidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbSelec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.proydetfechaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proydetdocDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proydet_tipoDoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoDoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proydetcodProyectoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbFacturado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ERP_PROYECTOS_DET_BS = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAsociarP = new System.Windows.Forms.ToolStripButton();
            this.bDesasociar = new System.Windows.Forms.ToolStripButton();
            this.bAsociarA = new System.Windows.Forms.ToolStripButton();
            this.bAsociarF = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bFActurar = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PROYECTOS_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.proyectosDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PROYECTOS_NAV)).BeginInit();
            this.ERP_PROYECTOS_NAV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PROYECTOS_DET_BS)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.tabControl1);
            this.gradientPanel1.Controls.Add(this.ERP_PROYECTOS_NAV);
            this.gradientPanel1.Controls.Add(this.tFecha);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.tNombreProy);
            this.gradientPanel1.Controls.Add(this.tCodProyecto);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.tNombreCliente);
            this.gradientPanel1.Controls.Add(this.tCodCliente);
            this.gradientPanel1.Size = new System.Drawing.Size(763, 392);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.tCodCliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tNombreCliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodProyecto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tNombreProy, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tFecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PROYECTOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(763, 33);
            this.lblTitulo.Text = "Gestión de Proyectos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(763, 392);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Código Cliente:";
            // 
            // tCodCliente
            // 
            this.tCodCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PROYECTOS_BS, "proyecto_codCliente", true));
            this.tCodCliente.Location = new System.Drawing.Point(105, 67);
            this.tCodCliente.Mask = "000000";
            this.tCodCliente.Name = "tCodCliente";
            this.tCodCliente.Size = new System.Drawing.Size(53, 21);
            this.tCodCliente.TabIndex = 3;
            this.tCodCliente.Tag = "B";
            this.tCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tCodCliente_KeyDown);
            this.tCodCliente.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCodCliente_KeyUp);
            // 
            // ERP_PROYECTOS_BS
            // 
            this.ERP_PROYECTOS_BS.DataMember = "ERP_PROYECTOS";
            this.ERP_PROYECTOS_BS.DataSource = this.proyectosDS;
            this.ERP_PROYECTOS_BS.PositionChanged += new System.EventHandler(this.ERP_PROYECTOS_BS_PositionChanged);
            // 
            // proyectosDS
            // 
            this.proyectosDS.DataSetName = "ProyectosDS";
            this.proyectosDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tNombreCliente
            // 
            this.tNombreCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PROYECTOS_BS, "proyecto_cliente", true));
            this.tNombreCliente.Location = new System.Drawing.Point(164, 67);
            this.tNombreCliente.Name = "tNombreCliente";
            this.tNombreCliente.Size = new System.Drawing.Size(253, 21);
            this.tNombreCliente.TabIndex = 30;
            this.tNombreCliente.TabStop = false;
            this.tNombreCliente.Tag = "I";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(45, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "Proyecto:";
            // 
            // tNombreProy
            // 
            this.tNombreProy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PROYECTOS_BS, "proyecto_nombre", true));
            this.tNombreProy.Location = new System.Drawing.Point(164, 40);
            this.tNombreProy.Name = "tNombreProy";
            this.tNombreProy.Size = new System.Drawing.Size(427, 21);
            this.tNombreProy.TabIndex = 3;
            this.tNombreProy.Tag = "";
            // 
            // tCodProyecto
            // 
            this.tCodProyecto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PROYECTOS_BS, "proyecto_id", true));
            this.tCodProyecto.Location = new System.Drawing.Point(105, 40);
            this.tCodProyecto.Mask = "000000";
            this.tCodProyecto.Name = "tCodProyecto";
            this.tCodProyecto.Size = new System.Drawing.Size(53, 21);
            this.tCodProyecto.TabIndex = 1;
            this.tCodProyecto.Tag = "B";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(435, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "Fecha Creación:";
            // 
            // tFecha
            // 
            this.tFecha.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PROYECTOS_BS, "proyecto_fechaCreacion", true));
            this.tFecha.Location = new System.Drawing.Point(526, 67);
            this.tFecha.Mask = "00/00/0000";
            this.tFecha.Name = "tFecha";
            this.tFecha.Size = new System.Drawing.Size(65, 21);
            this.tFecha.TabIndex = 4;
            this.tFecha.Tag = "";
            // 
            // ERP_PROYECTOS_NAV
            // 
            this.ERP_PROYECTOS_NAV.AddNewItem = this.bindingNavigatorAddNewItem;
            this.ERP_PROYECTOS_NAV.BindingSource = this.ERP_PROYECTOS_BS;
            this.ERP_PROYECTOS_NAV.CountItem = this.bindingNavigatorCountItem;
            this.ERP_PROYECTOS_NAV.DeleteItem = null;
            this.ERP_PROYECTOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PROYECTOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.guardarToolStripButton,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.ERP_PROYECTOS_NAV.Location = new System.Drawing.Point(0, 363);
            this.ERP_PROYECTOS_NAV.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.ERP_PROYECTOS_NAV.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.ERP_PROYECTOS_NAV.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.ERP_PROYECTOS_NAV.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.ERP_PROYECTOS_NAV.Name = "ERP_PROYECTOS_NAV";
            this.ERP_PROYECTOS_NAV.PositionItem = this.bindingNavigatorPositionItem;
            this.ERP_PROYECTOS_NAV.Size = new System.Drawing.Size(763, 29);
            this.ERP_PROYECTOS_NAV.TabIndex = 36;
            this.ERP_PROYECTOS_NAV.Text = "bindingNavigator1";
            this.ERP_PROYECTOS_NAV.RefreshItems += new System.EventHandler(this.ERP_PROYECTOS_NAV_RefreshItems);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 26);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // guardarToolStripButton
            // 
            this.guardarToolStripButton.Image = Resource22.media_floppy;
            this.guardarToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.guardarToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.guardarToolStripButton.Name = "guardarToolStripButton";
            this.guardarToolStripButton.Size = new System.Drawing.Size(90, 26);
            this.guardarToolStripButton.Text = "F3 Guardar";
            this.guardarToolStripButton.Click += new System.EventHandler(this.guardarToolStripButton_Click);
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
            this.bBuscar.RightToLeftAutoMirrorImage = true;
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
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
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // dgDocs
            // 
            this.dgDocs.AllowUserToAddRows = false;
            this.dgDocs.AllowUserToDeleteRows = false;
            this.dgDocs.AutoGenerateColumns = false;
            this.dgDocs.BackgroundColor = System.Drawing.Color.White;
            this.dgDocs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDocs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.proydetidDataGridViewTextBoxColumn,
            this.cbSelec,
            this.proydetfechaDataGridViewTextBoxColumn,
            this.proydetdocDataGridViewTextBoxColumn,
            this.proydet_tipoDoc,
            this.TipoDoc,
            this.proydetcodProyectoDataGridViewTextBoxColumn,
            this.cbFacturado});
            this.dgDocs.DataSource = this.ERP_PROYECTOS_DET_BS;
            this.dgDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDocs.Location = new System.Drawing.Point(3, 42);
            this.dgDocs.Name = "dgDocs";
            this.dgDocs.RowHeadersVisible = false;
            this.dgDocs.Size = new System.Drawing.Size(632, 186);
            this.dgDocs.TabIndex = 38;
            this.dgDocs.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgDocs_CellFormatting);
            this.dgDocs.DoubleClick += new System.EventHandler(this.dgDocs_DoubleClick);
            // 
            // proydetidDataGridViewTextBoxColumn
            // 
            this.proydetidDataGridViewTextBoxColumn.DataPropertyName = "proydet_id";
            this.proydetidDataGridViewTextBoxColumn.HeaderText = "proydet_id";
            this.proydetidDataGridViewTextBoxColumn.Name = "proydetidDataGridViewTextBoxColumn";
            this.proydetidDataGridViewTextBoxColumn.ReadOnly = true;
            this.proydetidDataGridViewTextBoxColumn.Visible = false;
            // 
            // cbSelec
            // 
            this.cbSelec.HeaderText = "";
            this.cbSelec.Name = "cbSelec";
            this.cbSelec.Width = 40;
            // 
            // proydetfechaDataGridViewTextBoxColumn
            // 
            this.proydetfechaDataGridViewTextBoxColumn.DataPropertyName = "proydet_fecha";
            this.proydetfechaDataGridViewTextBoxColumn.HeaderText = "Fecha";
            this.proydetfechaDataGridViewTextBoxColumn.Name = "proydetfechaDataGridViewTextBoxColumn";
            // 
            // proydetdocDataGridViewTextBoxColumn
            // 
            this.proydetdocDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.proydetdocDataGridViewTextBoxColumn.DataPropertyName = "proydet_doc";
            this.proydetdocDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.proydetdocDataGridViewTextBoxColumn.Name = "proydetdocDataGridViewTextBoxColumn";
            // 
            // proydet_tipoDoc
            // 
            this.proydet_tipoDoc.DataPropertyName = "proydet_tipoDoc";
            this.proydet_tipoDoc.HeaderText = "proydet_tipoDoc";
            this.proydet_tipoDoc.Name = "proydet_tipoDoc";
            this.proydet_tipoDoc.Visible = false;
            // 
            // TipoDoc
            // 
            this.TipoDoc.HeaderText = "Tipo Doc.";
            this.TipoDoc.Name = "TipoDoc";
            // 
            // proydetcodProyectoDataGridViewTextBoxColumn
            // 
            this.proydetcodProyectoDataGridViewTextBoxColumn.DataPropertyName = "proydet_codProyecto";
            this.proydetcodProyectoDataGridViewTextBoxColumn.HeaderText = "proydet_codProyecto";
            this.proydetcodProyectoDataGridViewTextBoxColumn.Name = "proydetcodProyectoDataGridViewTextBoxColumn";
            this.proydetcodProyectoDataGridViewTextBoxColumn.Visible = false;
            // 
            // cbFacturado
            // 
            this.cbFacturado.HeaderText = "Facturado";
            this.cbFacturado.Name = "cbFacturado";
            this.cbFacturado.ReadOnly = true;
            this.cbFacturado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cbFacturado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ERP_PROYECTOS_DET_BS
            // 
            this.ERP_PROYECTOS_DET_BS.DataMember = "FK_ERP_PROYECTOS_ERP_PROYECTOS_DETALLE";
            this.ERP_PROYECTOS_DET_BS.DataSource = this.ERP_PROYECTOS_BS;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(105, 94);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(646, 257);
            this.tabControl1.TabIndex = 39;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgDocs);
            this.tabPage1.Controls.Add(this.bindingNavigator1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(638, 231);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Documentos asociados";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = this.bAsociarP;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = this.bDesasociar;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAsociarP,
            this.bAsociarA,
            this.bAsociarF,
            this.toolStripSeparator3,
            this.bDesasociar,
            this.toolStripSeparator4,
            this.bFActurar});
            this.bindingNavigator1.Location = new System.Drawing.Point(3, 3);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(632, 39);
            this.bindingNavigator1.TabIndex = 39;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // bAsociarP
            // 
            this.bAsociarP.Image = Resource22.list_add;
            this.bAsociarP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAsociarP.Name = "bAsociarP";
            this.bAsociarP.RightToLeftAutoMirrorImage = true;
            this.bAsociarP.Size = new System.Drawing.Size(129, 36);
            this.bAsociarP.Text = "F5 Asociar Presup.";
            this.bAsociarP.Click += new System.EventHandler(this.bAsociarP_Click);
            // 
            // bDesasociar
            // 
            this.bDesasociar.Image = Resource22.list_remove;
            this.bDesasociar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bDesasociar.Name = "bDesasociar";
            this.bDesasociar.RightToLeftAutoMirrorImage = true;
            this.bDesasociar.Size = new System.Drawing.Size(131, 36);
            this.bDesasociar.Text = "F8 Desasociar Doc.";
            this.bDesasociar.Click += new System.EventHandler(this.bDesasociar_Click);
            // 
            // bAsociarA
            // 
            this.bAsociarA.Image = Resource22.list_add;
            this.bAsociarA.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAsociarA.Name = "bAsociarA";
            this.bAsociarA.RightToLeftAutoMirrorImage = true;
            this.bAsociarA.Size = new System.Drawing.Size(111, 36);
            this.bAsociarA.Text = "F6 Asociar Alb.";
            this.bAsociarA.Click += new System.EventHandler(this.bAsociarA_Click);
            // 
            // bAsociarF
            // 
            this.bAsociarF.Image = Resource22.list_add;
            this.bAsociarF.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAsociarF.Name = "bAsociarF";
            this.bAsociarF.RightToLeftAutoMirrorImage = true;
            this.bAsociarF.Size = new System.Drawing.Size(109, 36);
            this.bAsociarF.Text = "F7 Asociar Fra.";
            this.bAsociarF.Click += new System.EventHandler(this.bAsociarF_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // bFActurar
            // 
            this.bFActurar.Image = Resource22.applications_system;
            this.bFActurar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bFActurar.Name = "bFActurar";
            this.bFActurar.RightToLeftAutoMirrorImage = true;
            this.bFActurar.Size = new System.Drawing.Size(131, 36);
            this.bFActurar.Text = "F11 Facturar Alb.";
            this.bFActurar.Click += new System.EventHandler(this.bFActurar_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "proydet_tipoDoc";
            this.dataGridViewTextBoxColumn1.HeaderText = "proydet_tipoDoc";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "proydet_fecha";
            this.dataGridViewTextBoxColumn2.HeaderText = "Tipo Doc.";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "proydet_id";
            this.dataGridViewTextBoxColumn3.HeaderText = "proydet_id";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "proydet_fecha";
            this.dataGridViewTextBoxColumn4.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "proydet_doc";
            this.dataGridViewTextBoxColumn5.HeaderText = "Documento";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "proydet_codProyecto";
            this.dataGridViewTextBoxColumn6.HeaderText = "proydet_codProyecto";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // frmFichaProyecto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(763, 392);
            this.Name = "frmFichaProyecto";
            this.Text = "";
            this.Titulo = "Gestión de Proyectos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFichaProyecto_FormClosing);
            this.Load += new System.EventHandler(this.frmFichaProyecto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFichaProyecto_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PROYECTOS_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.proyectosDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PROYECTOS_NAV)).EndInit();
            this.ERP_PROYECTOS_NAV.ResumeLayout(false);
            this.ERP_PROYECTOS_NAV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PROYECTOS_DET_BS)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tNombreProy;
        private System.Windows.Forms.MaskedTextBox tCodProyecto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tNombreCliente;
        private System.Windows.Forms.MaskedTextBox tCodCliente;
        private System.Windows.Forms.MaskedTextBox tFecha;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.BindingNavigator ERP_PROYECTOS_NAV;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private TiendaDatos.ProyectosDS proyectosDS;
        private System.Windows.Forms.BindingSource ERP_PROYECTOS_BS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton guardarToolStripButton;
        private System.Windows.Forms.DataGridView dgDocs;
        private System.Windows.Forms.BindingSource ERP_PROYECTOS_DET_BS;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton bAsociarP;
        private System.Windows.Forms.ToolStripButton bDesasociar;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bAsociarA;
        private System.Windows.Forms.ToolStripButton bAsociarF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bFActurar;
        private System.Windows.Forms.DataGridViewTextBoxColumn proydetidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cbSelec;
        private System.Windows.Forms.DataGridViewTextBoxColumn proydetfechaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn proydetdocDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn proydet_tipoDoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoDoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn proydetcodProyectoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cbFacturado;
    }
}
