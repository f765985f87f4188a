namespace galriVik.Plantillas
{
    partial class frmListadoPlantillas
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgListaProy = new System.Windows.Forms.DataGridView();
            this.plantillaidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plantillanombreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plantilladescripcionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERP_PROYECTOS_BS = new System.Windows.Forms.BindingSource(this.components);
            this.plantillasDS = new TiendaDatos.PlantillasDS();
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
            this.btnexportar = new System.Windows.Forms.ToolStripButton();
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
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaProy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PROYECTOS_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantillasDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROYECTO_BindingNavigator)).BeginInit();
            this.eRP_PROYECTO_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.dgListaProy);
            this.gradientPanel1.Controls.Add(this.eRP_PROYECTO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(819, 589);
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
            this.lblTitulo.Size = new System.Drawing.Size(819, 33);
            this.lblTitulo.Text = "Listado de Plantillas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(819, 589);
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
            this.plantillaidDataGridViewTextBoxColumn,
            this.plantillanombreDataGridViewTextBoxColumn,
            this.plantilladescripcionDataGridViewTextBoxColumn});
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
            this.dgListaProy.Size = new System.Drawing.Size(819, 517);
            this.dgListaProy.TabIndex = 31;
            this.dgListaProy.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgListaProy_CellContentClick);
            this.dgListaProy.DoubleClick += new System.EventHandler(this.dgListaProy_DoubleClick);
            this.dgListaProy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgListaProy_KeyDown);
            this.dgListaProy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgListaProy_KeyUp);
            // 
            // plantillaidDataGridViewTextBoxColumn
            // 
            this.plantillaidDataGridViewTextBoxColumn.DataPropertyName = "plantilla_id";
            this.plantillaidDataGridViewTextBoxColumn.HeaderText = "Cód.Plantilla";
            this.plantillaidDataGridViewTextBoxColumn.Name = "plantillaidDataGridViewTextBoxColumn";
            this.plantillaidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // plantillanombreDataGridViewTextBoxColumn
            // 
            this.plantillanombreDataGridViewTextBoxColumn.DataPropertyName = "plantilla_nombre";
            this.plantillanombreDataGridViewTextBoxColumn.HeaderText = "Plantilla";
            this.plantillanombreDataGridViewTextBoxColumn.Name = "plantillanombreDataGridViewTextBoxColumn";
            this.plantillanombreDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // plantilladescripcionDataGridViewTextBoxColumn
            // 
            this.plantilladescripcionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.plantilladescripcionDataGridViewTextBoxColumn.DataPropertyName = "plantilla_descripcion";
            this.plantilladescripcionDataGridViewTextBoxColumn.HeaderText = "Descripción";
            this.plantilladescripcionDataGridViewTextBoxColumn.Name = "plantilladescripcionDataGridViewTextBoxColumn";
            this.plantilladescripcionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ERP_PROYECTOS_BS
            // 
            this.ERP_PROYECTOS_BS.DataMember = "ERP_PLANTILLAS";
            this.ERP_PROYECTOS_BS.DataSource = this.plantillasDS;
            // 
            // plantillasDS
            // 
            this.plantillasDS.DataSetName = "PlantillasDS";
            this.plantillasDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.btnexportar,
            this.toolStripSeparator3,
            this.tsbFiltro,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.listaConfiguraciones,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_PROYECTO_BindingNavigator.Location = new System.Drawing.Point(0, 550);
            this.eRP_PROYECTO_BindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_PROYECTO_BindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_PROYECTO_BindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_PROYECTO_BindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_PROYECTO_BindingNavigator.Name = "eRP_PROYECTO_BindingNavigator";
            this.eRP_PROYECTO_BindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_PROYECTO_BindingNavigator.Size = new System.Drawing.Size(819, 39);
            this.eRP_PROYECTO_BindingNavigator.TabIndex = 30;
            this.eRP_PROYECTO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 36);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 39);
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
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bNuevo
            // 
            this.bNuevo.Image = Resource22.document_new;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(89, 36);
            this.bNuevo.Text = "F10 Nuevo";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // btnexportar
            // 
            this.btnexportar.Image = Resource22.x_office_spreadsheet;
            this.btnexportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnexportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnexportar.Name = "btnexportar";
            this.btnexportar.Size = new System.Drawing.Size(120, 36);
            this.btnexportar.Text = "F7 Exportar Excel";
            this.btnexportar.Click += new System.EventHandler(this.btnexportar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbFiltro
            // 
            this.tsbFiltro.Image = Resource22.system_search;
            this.tsbFiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFiltro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFiltro.Name = "tsbFiltro";
            this.tsbFiltro.Size = new System.Drawing.Size(84, 36);
            this.tsbFiltro.Text = "F12 Filtrar";
            this.tsbFiltro.Click += new System.EventHandler(this.tsbFiltro_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personalizarVistaToolStripMenuItem,
            this.guardarVistaToolStripMenuItem,
            this.cargarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.format_indent_less;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(134, 36);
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
            this.listaConfiguraciones.Image = Resource22.format_justify_fill;
            this.listaConfiguraciones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(81, 39);
            this.listaConfiguraciones.Text = "Vistas";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "plantilla_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Cód.Plantilla";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "plantilla_nombre";
            this.dataGridViewTextBoxColumn2.HeaderText = "Plantilla";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "plantilla_descripcion";
            this.dataGridViewTextBoxColumn3.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // frmListadoPlantillas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 589);
            this.Name = "frmListadoPlantillas";
            this.Text = "Listado de Plantillas";
            this.Titulo = "Listado de Plantillas";
            this.Load += new System.EventHandler(this.frmListadoPlantillas_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoPlantillas_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgListaProy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PROYECTOS_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantillasDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROYECTO_BindingNavigator)).EndInit();
            this.eRP_PROYECTO_BindingNavigator.ResumeLayout(false);
            this.eRP_PROYECTO_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgListaProy;
        private System.Windows.Forms.DataGridViewTextBoxColumn plantillaidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn plantillanombreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn plantilladescripcionDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource ERP_PROYECTOS_BS;
        private TiendaDatos.PlantillasDS plantillasDS;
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
        private System.Windows.Forms.ToolStripButton btnexportar;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    }
}
