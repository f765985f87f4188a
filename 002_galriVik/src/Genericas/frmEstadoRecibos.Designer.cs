namespace galriVik.Genericas
{
    partial class frmEstadoRecibos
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
            System.Windows.Forms.Label estado_nombreLabel;
            System.Windows.Forms.Label estado_puede_pagarLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            this.eRP_ESTADO_RECIBOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.eRP_ESTADO_RECIBOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.estadoReciboDS = new TiendaDatos.EstadoReciboDS();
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
            this.eRP_ESTADO_RECIBOBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.estado_nombreTextBox = new System.Windows.Forms.TextBox();
            this.estado_puede_pagarCheckBox = new System.Windows.Forms.CheckBox();
            this.errorVentana = new System.Windows.Forms.ErrorProvider(this.components);
            this.eRP_ESTADO_RECIBODataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.estado_puede_pagar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.menucontextual = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sePuedePagarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noSePuedePagarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxDefecto = new System.Windows.Forms.CheckBox();
            this.checkBoxDevuelto = new System.Windows.Forms.CheckBox();
            estado_nombreLabel = new System.Windows.Forms.Label();
            estado_puede_pagarLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_RECIBOBindingNavigator)).BeginInit();
            this.eRP_ESTADO_RECIBOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_RECIBOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoReciboDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorVentana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_RECIBODataGridView)).BeginInit();
            this.menucontextual.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.checkBoxDevuelto);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.checkBoxDefecto);
            this.gradientPanel1.Controls.Add(this.eRP_ESTADO_RECIBODataGridView);
            this.gradientPanel1.Controls.Add(estado_nombreLabel);
            this.gradientPanel1.Controls.Add(this.estado_nombreTextBox);
            this.gradientPanel1.Controls.Add(estado_puede_pagarLabel);
            this.gradientPanel1.Controls.Add(this.estado_puede_pagarCheckBox);
            this.gradientPanel1.Size = new System.Drawing.Size(914, 390);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.estado_puede_pagarCheckBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(estado_puede_pagarLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.estado_nombreTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(estado_nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ESTADO_RECIBODataGridView, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxDefecto, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxDevuelto, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(914, 33);
            this.lblTitulo.Text = "Estado de recibos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(914, 390);
            // 
            // estado_nombreLabel
            // 
            estado_nombreLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            estado_nombreLabel.AutoSize = true;
            estado_nombreLabel.Location = new System.Drawing.Point(3, 324);
            estado_nombreLabel.Name = "estado_nombreLabel";
            estado_nombreLabel.Size = new System.Drawing.Size(44, 13);
            estado_nombreLabel.TabIndex = 3;
            estado_nombreLabel.Text = "Estado:";
            // 
            // estado_puede_pagarLabel
            // 
            estado_puede_pagarLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            estado_puede_pagarLabel.AutoSize = true;
            estado_puede_pagarLabel.Location = new System.Drawing.Point(544, 324);
            estado_puede_pagarLabel.Name = "estado_puede_pagarLabel";
            estado_puede_pagarLabel.Size = new System.Drawing.Size(142, 13);
            estado_puede_pagarLabel.TabIndex = 4;
            estado_puede_pagarLabel.Text = "Marcar Recibo como Pagado";
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(306, 324);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(204, 13);
            label1.TabIndex = 29;
            label1.Text = "Marcar Estado por Defecto en la Emisión:";
            // 
            // label2
            // 
            label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(720, 324);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(149, 13);
            label2.TabIndex = 31;
            label2.Text = "Marcar Recibo como Devuelto";
            // 
            // eRP_ESTADO_RECIBOBindingNavigator
            // 
            this.eRP_ESTADO_RECIBOBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.eRP_ESTADO_RECIBOBindingNavigator.BindingSource = this.eRP_ESTADO_RECIBOBindingSource;
            this.eRP_ESTADO_RECIBOBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_ESTADO_RECIBOBindingNavigator.DeleteItem = null;
            this.eRP_ESTADO_RECIBOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ESTADO_RECIBOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.eRP_ESTADO_RECIBOBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_ESTADO_RECIBOBindingNavigator.Location = new System.Drawing.Point(0, 361);
            this.eRP_ESTADO_RECIBOBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_ESTADO_RECIBOBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_ESTADO_RECIBOBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_ESTADO_RECIBOBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_ESTADO_RECIBOBindingNavigator.Name = "eRP_ESTADO_RECIBOBindingNavigator";
            this.eRP_ESTADO_RECIBOBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_ESTADO_RECIBOBindingNavigator.Size = new System.Drawing.Size(914, 29);
            this.eRP_ESTADO_RECIBOBindingNavigator.TabIndex = 0;
            this.eRP_ESTADO_RECIBOBindingNavigator.Text = "bindingNavigator1";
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
            // eRP_ESTADO_RECIBOBindingSource
            // 
            this.eRP_ESTADO_RECIBOBindingSource.DataMember = "ERP_ESTADO_RECIBO";
            this.eRP_ESTADO_RECIBOBindingSource.DataSource = this.estadoReciboDS;
            this.eRP_ESTADO_RECIBOBindingSource.CurrentChanged += new System.EventHandler(this.eRP_ESTADO_RECIBOBindingSource_CurrentChanged);
            this.eRP_ESTADO_RECIBOBindingSource.PositionChanged += new System.EventHandler(this.eRP_ESTADO_RECIBOBindingSource_PositionChanged);
            // 
            // estadoReciboDS
            // 
            this.estadoReciboDS.DataSetName = "EstadoReciboDS";
            this.estadoReciboDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // eRP_ESTADO_RECIBOBindingNavigatorSaveItem
            // 
            this.eRP_ESTADO_RECIBOBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.eRP_ESTADO_RECIBOBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_ESTADO_RECIBOBindingNavigatorSaveItem.Name = "eRP_ESTADO_RECIBOBindingNavigatorSaveItem";
            this.eRP_ESTADO_RECIBOBindingNavigatorSaveItem.Size = new System.Drawing.Size(122, 26);
            this.eRP_ESTADO_RECIBOBindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.eRP_ESTADO_RECIBOBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_ESTADO_RECIBOBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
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
            // estado_nombreTextBox
            // 
            this.estado_nombreTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.estado_nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ESTADO_RECIBOBindingSource, "estado_nombre", true));
            this.estado_nombreTextBox.Location = new System.Drawing.Point(53, 321);
            this.estado_nombreTextBox.Name = "estado_nombreTextBox";
            this.estado_nombreTextBox.Size = new System.Drawing.Size(247, 21);
            this.estado_nombreTextBox.TabIndex = 1;
            this.estado_nombreTextBox.Validated += new System.EventHandler(this.estado_nombreTextBox_Validated);
            // 
            // estado_puede_pagarCheckBox
            // 
            this.estado_puede_pagarCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.estado_puede_pagarCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.eRP_ESTADO_RECIBOBindingSource, "estado_puede_pagar", true));
            this.estado_puede_pagarCheckBox.Location = new System.Drawing.Point(692, 319);
            this.estado_puede_pagarCheckBox.Name = "estado_puede_pagarCheckBox";
            this.estado_puede_pagarCheckBox.Size = new System.Drawing.Size(22, 24);
            this.estado_puede_pagarCheckBox.TabIndex = 3;
            this.estado_puede_pagarCheckBox.CheckedChanged += new System.EventHandler(this.estado_puede_pagarCheckBox_CheckedChanged);
            // 
            // errorVentana
            // 
            this.errorVentana.ContainerControl = this;
            // 
            // eRP_ESTADO_RECIBODataGridView
            // 
            this.eRP_ESTADO_RECIBODataGridView.AllowUserToAddRows = false;
            this.eRP_ESTADO_RECIBODataGridView.AllowUserToDeleteRows = false;
            this.eRP_ESTADO_RECIBODataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eRP_ESTADO_RECIBODataGridView.AutoGenerateColumns = false;
            this.eRP_ESTADO_RECIBODataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.estado_puede_pagar});
            this.eRP_ESTADO_RECIBODataGridView.ContextMenuStrip = this.menucontextual;
            this.eRP_ESTADO_RECIBODataGridView.DataSource = this.eRP_ESTADO_RECIBOBindingSource;
            this.eRP_ESTADO_RECIBODataGridView.Location = new System.Drawing.Point(2, 34);
            this.eRP_ESTADO_RECIBODataGridView.Name = "eRP_ESTADO_RECIBODataGridView";
            this.eRP_ESTADO_RECIBODataGridView.ReadOnly = true;
            this.eRP_ESTADO_RECIBODataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.eRP_ESTADO_RECIBODataGridView.Size = new System.Drawing.Size(911, 270);
            this.eRP_ESTADO_RECIBODataGridView.TabIndex = 5;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "estado_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "estado_id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "estado_nombre";
            this.dataGridViewTextBoxColumn2.HeaderText = "Estado";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // estado_puede_pagar
            // 
            this.estado_puede_pagar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.estado_puede_pagar.DataPropertyName = "estado_puede_pagar";
            this.estado_puede_pagar.HeaderText = "";
            this.estado_puede_pagar.Name = "estado_puede_pagar";
            this.estado_puede_pagar.ReadOnly = true;
            this.estado_puede_pagar.Width = 5;
            // 
            // menucontextual
            // 
            this.menucontextual.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sePuedePagarToolStripMenuItem,
            this.noSePuedePagarToolStripMenuItem});
            this.menucontextual.Name = "menucontextual";
            this.menucontextual.Size = new System.Drawing.Size(174, 48);
            // 
            // sePuedePagarToolStripMenuItem
            // 
            this.sePuedePagarToolStripMenuItem.Name = "sePuedePagarToolStripMenuItem";
            this.sePuedePagarToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.sePuedePagarToolStripMenuItem.Text = "Se puede pagar";
            this.sePuedePagarToolStripMenuItem.Click += new System.EventHandler(this.sePuedePagarToolStripMenuItem_Click);
            // 
            // noSePuedePagarToolStripMenuItem
            // 
            this.noSePuedePagarToolStripMenuItem.Name = "noSePuedePagarToolStripMenuItem";
            this.noSePuedePagarToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.noSePuedePagarToolStripMenuItem.Text = "No se puede pagar";
            this.noSePuedePagarToolStripMenuItem.Click += new System.EventHandler(this.noSePuedePagarToolStripMenuItem_Click);
            // 
            // checkBoxDefecto
            // 
            this.checkBoxDefecto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxDefecto.Location = new System.Drawing.Point(516, 319);
            this.checkBoxDefecto.Name = "checkBoxDefecto";
            this.checkBoxDefecto.Size = new System.Drawing.Size(22, 24);
            this.checkBoxDefecto.TabIndex = 2;
            this.checkBoxDefecto.CheckedChanged += new System.EventHandler(this.checkBoxDefecto_CheckedChanged);
            // 
            // checkBoxDevuelto
            // 
            this.checkBoxDevuelto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxDevuelto.Location = new System.Drawing.Point(875, 319);
            this.checkBoxDevuelto.Name = "checkBoxDevuelto";
            this.checkBoxDevuelto.Size = new System.Drawing.Size(22, 24);
            this.checkBoxDevuelto.TabIndex = 4;
            // 
            // frmEstadoRecibos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 390);
            this.Controls.Add(this.eRP_ESTADO_RECIBOBindingNavigator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEstadoRecibos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Estado de recibos";
            this.Titulo = "Estado de recibos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEstadoRecibos_FormClosing);
            this.Load += new System.EventHandler(this.frmEstadoRecibos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEstadoRecibos_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.eRP_ESTADO_RECIBOBindingNavigator, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_RECIBOBindingNavigator)).EndInit();
            this.eRP_ESTADO_RECIBOBindingNavigator.ResumeLayout(false);
            this.eRP_ESTADO_RECIBOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_RECIBOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoReciboDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorVentana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_RECIBODataGridView)).EndInit();
            this.menucontextual.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource eRP_ESTADO_RECIBOBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_ESTADO_RECIBOBindingNavigator;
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
        private System.Windows.Forms.ToolStripButton eRP_ESTADO_RECIBOBindingNavigatorSaveItem;
        private System.Windows.Forms.TextBox estado_nombreTextBox;
        private System.Windows.Forms.CheckBox estado_puede_pagarCheckBox;
        private System.Windows.Forms.ErrorProvider errorVentana;
        private System.Windows.Forms.DataGridView eRP_ESTADO_RECIBODataGridView;
        private System.Windows.Forms.ContextMenuStrip menucontextual;
        private System.Windows.Forms.ToolStripMenuItem sePuedePagarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noSePuedePagarToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn estado_puede_pagar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.CheckBox checkBoxDefecto;
        private System.Windows.Forms.CheckBox checkBoxDevuelto;
    }
}
