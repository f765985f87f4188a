namespace galriVik.Contratos
{
    partial class frmListadoContratos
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoContratos));
            this.dgListaProy = new System.Windows.Forms.DataGridView();
            this.contratoClienteIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contratoClienteFechaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contratoClienteNumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contratoClienteSerieDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contratoClienteEjercicioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contratoClienteobservacionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contratoClienteclirazonSocialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contratoClienteBaseImpDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contratoClienteIVADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contratoCliente_Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contratoClienteActivoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ERP_PROYECTOS_BS = new System.Windows.Forms.BindingSource(this.components);
            this.contratosDS1 = new TiendaDatos.ContratosDS();
            this.eRP_PROYECTO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bFacturar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFiltro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.imgmarcas = new System.Windows.Forms.ImageList(this.components);
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaProy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PROYECTOS_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contratosDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROYECTO_BindingNavigator)).BeginInit();
            this.eRP_PROYECTO_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.dgListaProy);
            this.gradientPanel1.Controls.Add(this.eRP_PROYECTO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1020, 553);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PROYECTO_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgListaProy, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(1020, 33);
            this.lblTitulo.Text = "Listado de Contratos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1020, 553);
            // 
            // dgListaProy
            // 
            this.dgListaProy.AllowUserToAddRows = false;
            this.dgListaProy.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgListaProy.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgListaProy.AutoGenerateColumns = false;
            this.dgListaProy.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgListaProy.BackgroundColor = System.Drawing.Color.White;
            this.dgListaProy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.contratoClienteIdDataGridViewTextBoxColumn,
            this.contratoClienteFechaDataGridViewTextBoxColumn,
            this.contratoClienteNumDataGridViewTextBoxColumn,
            this.contratoClienteSerieDataGridViewTextBoxColumn,
            this.contratoClienteEjercicioDataGridViewTextBoxColumn,
            this.contratoClienteobservacionDataGridViewTextBoxColumn,
            this.contratoClienteclirazonSocialDataGridViewTextBoxColumn,
            this.contratoClienteBaseImpDataGridViewTextBoxColumn,
            this.contratoClienteIVADataGridViewTextBoxColumn,
            this.contratoCliente_Importe,
            this.contratoClienteActivoDataGridViewCheckBoxColumn});
            this.dgListaProy.DataSource = this.ERP_PROYECTOS_BS;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgListaProy.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgListaProy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgListaProy.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgListaProy.GridColor = System.Drawing.Color.White;
            this.dgListaProy.Location = new System.Drawing.Point(0, 33);
            this.dgListaProy.MultiSelect = false;
            this.dgListaProy.Name = "dgListaProy";
            this.dgListaProy.ReadOnly = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.dgListaProy.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgListaProy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgListaProy.Size = new System.Drawing.Size(1020, 484);
            this.dgListaProy.TabIndex = 33;
            this.dgListaProy.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgListaProy_CellContentClick);
            this.dgListaProy.DoubleClick += new System.EventHandler(this.dgListaProy_DoubleClick);
            this.dgListaProy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgListaProy_KeyDown);
            this.dgListaProy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgListaProy_KeyUp);
            // 
            // contratoClienteIdDataGridViewTextBoxColumn
            // 
            this.contratoClienteIdDataGridViewTextBoxColumn.DataPropertyName = "contratoCliente_Id";
            this.contratoClienteIdDataGridViewTextBoxColumn.HeaderText = "contratoCliente_Id";
            this.contratoClienteIdDataGridViewTextBoxColumn.Name = "contratoClienteIdDataGridViewTextBoxColumn";
            this.contratoClienteIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.contratoClienteIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // contratoClienteFechaDataGridViewTextBoxColumn
            // 
            this.contratoClienteFechaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.contratoClienteFechaDataGridViewTextBoxColumn.DataPropertyName = "contratoCliente_Fecha";
            this.contratoClienteFechaDataGridViewTextBoxColumn.HeaderText = "Fecha";
            this.contratoClienteFechaDataGridViewTextBoxColumn.Name = "contratoClienteFechaDataGridViewTextBoxColumn";
            this.contratoClienteFechaDataGridViewTextBoxColumn.ReadOnly = true;
            this.contratoClienteFechaDataGridViewTextBoxColumn.Width = 61;
            // 
            // contratoClienteNumDataGridViewTextBoxColumn
            // 
            this.contratoClienteNumDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.contratoClienteNumDataGridViewTextBoxColumn.DataPropertyName = "contratoCliente_Num";
            this.contratoClienteNumDataGridViewTextBoxColumn.HeaderText = "Núm.";
            this.contratoClienteNumDataGridViewTextBoxColumn.Name = "contratoClienteNumDataGridViewTextBoxColumn";
            this.contratoClienteNumDataGridViewTextBoxColumn.ReadOnly = true;
            this.contratoClienteNumDataGridViewTextBoxColumn.Width = 57;
            // 
            // contratoClienteSerieDataGridViewTextBoxColumn
            // 
            this.contratoClienteSerieDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.contratoClienteSerieDataGridViewTextBoxColumn.DataPropertyName = "contratoCliente_Serie";
            this.contratoClienteSerieDataGridViewTextBoxColumn.HeaderText = "Serie";
            this.contratoClienteSerieDataGridViewTextBoxColumn.Name = "contratoClienteSerieDataGridViewTextBoxColumn";
            this.contratoClienteSerieDataGridViewTextBoxColumn.ReadOnly = true;
            this.contratoClienteSerieDataGridViewTextBoxColumn.Width = 56;
            // 
            // contratoClienteEjercicioDataGridViewTextBoxColumn
            // 
            this.contratoClienteEjercicioDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.contratoClienteEjercicioDataGridViewTextBoxColumn.DataPropertyName = "contratoCliente_Ejercicio";
            this.contratoClienteEjercicioDataGridViewTextBoxColumn.HeaderText = "Ejercicio";
            this.contratoClienteEjercicioDataGridViewTextBoxColumn.Name = "contratoClienteEjercicioDataGridViewTextBoxColumn";
            this.contratoClienteEjercicioDataGridViewTextBoxColumn.ReadOnly = true;
            this.contratoClienteEjercicioDataGridViewTextBoxColumn.Width = 71;
            // 
            // contratoClienteobservacionDataGridViewTextBoxColumn
            // 
            this.contratoClienteobservacionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.contratoClienteobservacionDataGridViewTextBoxColumn.DataPropertyName = "contratoCliente_observacion";
            this.contratoClienteobservacionDataGridViewTextBoxColumn.HeaderText = "Descripción";
            this.contratoClienteobservacionDataGridViewTextBoxColumn.Name = "contratoClienteobservacionDataGridViewTextBoxColumn";
            this.contratoClienteobservacionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // contratoClienteclirazonSocialDataGridViewTextBoxColumn
            // 
            this.contratoClienteclirazonSocialDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.contratoClienteclirazonSocialDataGridViewTextBoxColumn.DataPropertyName = "contratoCliente_clirazonSocial";
            this.contratoClienteclirazonSocialDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.contratoClienteclirazonSocialDataGridViewTextBoxColumn.Name = "contratoClienteclirazonSocialDataGridViewTextBoxColumn";
            this.contratoClienteclirazonSocialDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // contratoClienteBaseImpDataGridViewTextBoxColumn
            // 
            this.contratoClienteBaseImpDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.contratoClienteBaseImpDataGridViewTextBoxColumn.DataPropertyName = "contratoCliente_BaseImp";
            dataGridViewCellStyle4.Format = "C2";
            this.contratoClienteBaseImpDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.contratoClienteBaseImpDataGridViewTextBoxColumn.HeaderText = "Base Imp.";
            this.contratoClienteBaseImpDataGridViewTextBoxColumn.Name = "contratoClienteBaseImpDataGridViewTextBoxColumn";
            this.contratoClienteBaseImpDataGridViewTextBoxColumn.ReadOnly = true;
            this.contratoClienteBaseImpDataGridViewTextBoxColumn.Width = 80;
            // 
            // contratoClienteIVADataGridViewTextBoxColumn
            // 
            this.contratoClienteIVADataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.contratoClienteIVADataGridViewTextBoxColumn.DataPropertyName = "contratoCliente_IVA";
            dataGridViewCellStyle5.Format = "C2";
            this.contratoClienteIVADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.contratoClienteIVADataGridViewTextBoxColumn.HeaderText = "IVA";
            this.contratoClienteIVADataGridViewTextBoxColumn.Name = "contratoClienteIVADataGridViewTextBoxColumn";
            this.contratoClienteIVADataGridViewTextBoxColumn.ReadOnly = true;
            this.contratoClienteIVADataGridViewTextBoxColumn.Width = 49;
            // 
            // contratoCliente_Importe
            // 
            this.contratoCliente_Importe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.contratoCliente_Importe.DataPropertyName = "contratoCliente_Importe";
            dataGridViewCellStyle6.Format = "C2";
            this.contratoCliente_Importe.DefaultCellStyle = dataGridViewCellStyle6;
            this.contratoCliente_Importe.HeaderText = "Importe";
            this.contratoCliente_Importe.Name = "contratoCliente_Importe";
            this.contratoCliente_Importe.ReadOnly = true;
            this.contratoCliente_Importe.Width = 70;
            // 
            // contratoClienteActivoDataGridViewCheckBoxColumn
            // 
            this.contratoClienteActivoDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.contratoClienteActivoDataGridViewCheckBoxColumn.DataPropertyName = "contratoCliente_Activo";
            this.contratoClienteActivoDataGridViewCheckBoxColumn.HeaderText = "Activo";
            this.contratoClienteActivoDataGridViewCheckBoxColumn.Name = "contratoClienteActivoDataGridViewCheckBoxColumn";
            this.contratoClienteActivoDataGridViewCheckBoxColumn.ReadOnly = true;
            this.contratoClienteActivoDataGridViewCheckBoxColumn.Width = 43;
            // 
            // ERP_PROYECTOS_BS
            // 
            this.ERP_PROYECTOS_BS.DataMember = "ERP_CONTRATO_CLIENTE";
            this.ERP_PROYECTOS_BS.DataSource = this.contratosDS1;
            // 
            // contratosDS1
            // 
            this.contratosDS1.CodigoCliente = "";
            this.contratosDS1.DataSetName = "ContratosDS";
            this.contratosDS1.FiltroCliente = false;
            this.contratosDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // eRP_PROYECTO_BindingNavigator
            // 
            this.eRP_PROYECTO_BindingNavigator.AddNewItem = null;
            this.eRP_PROYECTO_BindingNavigator.BindingSource = this.ERP_PROYECTOS_BS;
            this.eRP_PROYECTO_BindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_PROYECTO_BindingNavigator.DeleteItem = null;
            this.eRP_PROYECTO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PROYECTO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bNuevo,
            this.bindingNavigatorDeleteItem,
            this.bExcel,
            this.toolStripSeparator4,
            this.bFacturar,
            this.toolStripSeparator3,
            this.tsbFiltro,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.listaConfiguraciones,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_PROYECTO_BindingNavigator.Location = new System.Drawing.Point(0, 517);
            this.eRP_PROYECTO_BindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_PROYECTO_BindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_PROYECTO_BindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_PROYECTO_BindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_PROYECTO_BindingNavigator.Name = "eRP_PROYECTO_BindingNavigator";
            this.eRP_PROYECTO_BindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_PROYECTO_BindingNavigator.Size = new System.Drawing.Size(1020, 36);
            this.eRP_PROYECTO_BindingNavigator.TabIndex = 32;
            this.eRP_PROYECTO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 33);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 33);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 33);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 36);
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
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 36);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 33);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 33);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 36);
            // 
            // bNuevo
            // 
            this.bNuevo.Image = global::galriVik.Properties.Resources.document_new;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(89, 33);
            this.bNuevo.Text = "F10 Nuevo";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = global::galriVik.Properties.Resources.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 33);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Properties.Resources.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(120, 33);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.btnexportar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 36);
            // 
            // bFacturar
            // 
            this.bFacturar.Image = global::galriVik.Properties.Resources.accessories_calculator;
            this.bFacturar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bFacturar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bFacturar.Name = "bFacturar";
            this.bFacturar.Size = new System.Drawing.Size(119, 33);
            this.bFacturar.Text = "Generar facturas";
            this.bFacturar.Click += new System.EventHandler(this.bFacturar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 36);
            // 
            // tsbFiltro
            // 
            this.tsbFiltro.Image = global::galriVik.Properties.Resources.system_search;
            this.tsbFiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFiltro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFiltro.Name = "tsbFiltro";
            this.tsbFiltro.Size = new System.Drawing.Size(84, 33);
            this.tsbFiltro.Text = "F12 Filtrar";
            this.tsbFiltro.Click += new System.EventHandler(this.tsbFiltro_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 36);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personalizarVistaToolStripMenuItem,
            this.guardarVistaToolStripMenuItem,
            this.cargarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Properties.Resources.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 33);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // cargarVistaToolStripMenuItem
            // 
            this.cargarVistaToolStripMenuItem.Name = "cargarVistaToolStripMenuItem";
            this.cargarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cargarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.cargarVistaToolStripMenuItem.Text = "Cargar vista";
            this.cargarVistaToolStripMenuItem.Click += new System.EventHandler(this.cargarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Image = global::galriVik.Properties.Resources.format_justify_fill;
            this.listaConfiguraciones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(81, 36);
            this.listaConfiguraciones.Text = "Vistas";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 36);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 33);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // imgmarcas
            // 
            this.imgmarcas.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgmarcas.ImageStream")));
            this.imgmarcas.TransparentColor = System.Drawing.Color.Transparent;
            this.imgmarcas.Images.SetKeyName(0, "amarillo.gif");
            this.imgmarcas.Images.SetKeyName(1, "azul.gif");
            this.imgmarcas.Images.SetKeyName(2, "rojo.gif");
            this.imgmarcas.Images.SetKeyName(3, "SinMarca.gif");
            this.imgmarcas.Images.SetKeyName(4, "verde.gif");
            // 
            // frmListadoContratos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 553);
            this.Name = "frmListadoContratos";
            this.Text = "Listado de Contratos";
            this.Titulo = "Listado de Contratos";
            this.Load += new System.EventHandler(this.frmListadoContratos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoContratos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgListaProy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PROYECTOS_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contratosDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROYECTO_BindingNavigator)).EndInit();
            this.eRP_PROYECTO_BindingNavigator.ResumeLayout(false);
            this.eRP_PROYECTO_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTERow contratoSeleccionado;
        private System.Windows.Forms.DataGridView dgListaProy;
        private System.Windows.Forms.BindingSource ERP_PROYECTOS_BS;
        private TiendaDatos.ContratosDS contratosDS1;
        private System.Windows.Forms.BindingNavigator eRP_PROYECTO_BindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbFiltro;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cargarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bFacturar;
        private System.Windows.Forms.ImageList imgmarcas;
        private System.Windows.Forms.DataGridViewTextBoxColumn contratoClienteIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contratoClienteFechaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contratoClienteNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contratoClienteSerieDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contratoClienteEjercicioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contratoClienteobservacionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contratoClienteclirazonSocialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contratoClienteBaseImpDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contratoClienteIVADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contratoCliente_Importe;
        private System.Windows.Forms.DataGridViewCheckBoxColumn contratoClienteActivoDataGridViewCheckBoxColumn;

    }
}
