namespace galriVik.PedProveedor
{
    partial class frmListaEstadoPedProv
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaEstadoPedProv));
            this.eRP_PRESUPUESTODataGridView = new System.Windows.Forms.DataGridView();
            this.estprovidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.estprobdescDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eRP_ESTADO_PRESUPUESTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.estadoPedProveedorDS = new TiendaDatos.EstadoPedProveedorDS();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.tsbttExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBttFiltrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.eRP_PRESUPUESTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTODataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_PRESUPUESTOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedProveedorDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTOBindingNavigator)).BeginInit();
            this.eRP_PRESUPUESTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_PRESUPUESTODataGridView);
            this.gradientPanel1.Controls.Add(this.eRP_PRESUPUESTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(940, 581);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PRESUPUESTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PRESUPUESTODataGridView, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(940, 33);
            this.lblTitulo.Text = "Listado de Estados de Pedidos a Proveedor";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(940, 581);
            // 
            // eRP_PRESUPUESTODataGridView
            // 
            this.eRP_PRESUPUESTODataGridView.AllowUserToAddRows = false;
            this.eRP_PRESUPUESTODataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.eRP_PRESUPUESTODataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.eRP_PRESUPUESTODataGridView.AutoGenerateColumns = false;
            this.eRP_PRESUPUESTODataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.eRP_PRESUPUESTODataGridView.BackgroundColor = System.Drawing.Color.White;
            this.eRP_PRESUPUESTODataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.estprovidDataGridViewTextBoxColumn,
            this.estprobdescDataGridViewTextBoxColumn});
            this.eRP_PRESUPUESTODataGridView.DataSource = this.eRP_ESTADO_PRESUPUESTOBindingSource;
            this.eRP_PRESUPUESTODataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eRP_PRESUPUESTODataGridView.GridColor = System.Drawing.Color.White;
            this.eRP_PRESUPUESTODataGridView.Location = new System.Drawing.Point(0, 33);
            this.eRP_PRESUPUESTODataGridView.MultiSelect = false;
            this.eRP_PRESUPUESTODataGridView.Name = "eRP_PRESUPUESTODataGridView";
            this.eRP_PRESUPUESTODataGridView.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.eRP_PRESUPUESTODataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.eRP_PRESUPUESTODataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.eRP_PRESUPUESTODataGridView.Size = new System.Drawing.Size(940, 509);
            this.eRP_PRESUPUESTODataGridView.TabIndex = 29;
            this.eRP_PRESUPUESTODataGridView.DoubleClick += new System.EventHandler(this.eRP_PRESUPUESTODataGridView_DoubleClick);
            this.eRP_PRESUPUESTODataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eRP_PRESUPUESTODataGridView_KeyDown);
            // 
            // estprovidDataGridViewTextBoxColumn
            // 
            this.estprovidDataGridViewTextBoxColumn.DataPropertyName = "estprov_id";
            this.estprovidDataGridViewTextBoxColumn.HeaderText = "Cód.Estado";
            this.estprovidDataGridViewTextBoxColumn.Name = "estprovidDataGridViewTextBoxColumn";
            this.estprovidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // estprobdescDataGridViewTextBoxColumn
            // 
            this.estprobdescDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.estprobdescDataGridViewTextBoxColumn.DataPropertyName = "estprob_desc";
            this.estprobdescDataGridViewTextBoxColumn.HeaderText = "Descripción";
            this.estprobdescDataGridViewTextBoxColumn.Name = "estprobdescDataGridViewTextBoxColumn";
            this.estprobdescDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // eRP_ESTADO_PRESUPUESTOBindingSource
            // 
            this.eRP_ESTADO_PRESUPUESTOBindingSource.DataMember = "ERP_ESTADO_PEDIDOS_PROVEEDOR";
            this.eRP_ESTADO_PRESUPUESTOBindingSource.DataSource = this.estadoPedProveedorDS;
            // 
            // estadoPedProveedorDS
            // 
            this.estadoPedProveedorDS.DataSetName = "EstadoPedProveedorDS";
            this.estadoPedProveedorDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 36);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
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
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(132, 36);
            this.bindingNavigatorAddNewItem.Text = "F10 Agregar nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // tsbttExcel
            // 
            this.tsbttExcel.Image = Resource22.x_office_spreadsheet;
            this.tsbttExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbttExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbttExcel.Name = "tsbttExcel";
            this.tsbttExcel.Size = new System.Drawing.Size(120, 36);
            this.tsbttExcel.Text = "F7 Exportar Excel";
            this.tsbttExcel.Click += new System.EventHandler(this.tsbttExcel_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator4.Visible = false;
            // 
            // tsBttFiltrar
            // 
            this.tsBttFiltrar.Image = Resource22.system_search;
            this.tsBttFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBttFiltrar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsBttFiltrar.Name = "tsBttFiltrar";
            this.tsBttFiltrar.Size = new System.Drawing.Size(84, 36);
            this.tsBttFiltrar.Text = "F12 Filtrar";
            this.tsBttFiltrar.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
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
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistasToolStripMenuItem_Click);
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
            this.cargarVistaToolStripMenuItem.Click += new System.EventHandler(this.cargarVistasToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Image = Resource22.format_justify_fill;
            this.listaConfiguraciones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(81, 39);
            this.listaConfiguraciones.Text = "Vistas";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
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
            // eRP_PRESUPUESTOBindingNavigator
            // 
            this.eRP_PRESUPUESTOBindingNavigator.AddNewItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.BindingSource = this.eRP_ESTADO_PRESUPUESTOBindingSource;
            this.eRP_PRESUPUESTOBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_PRESUPUESTOBindingNavigator.DeleteItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PRESUPUESTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.tsbttExcel,
            this.toolStripSeparator4,
            this.tsBttFiltrar,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.listaConfiguraciones,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_PRESUPUESTOBindingNavigator.Location = new System.Drawing.Point(0, 542);
            this.eRP_PRESUPUESTOBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_PRESUPUESTOBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_PRESUPUESTOBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_PRESUPUESTOBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_PRESUPUESTOBindingNavigator.Name = "eRP_PRESUPUESTOBindingNavigator";
            this.eRP_PRESUPUESTOBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_PRESUPUESTOBindingNavigator.Size = new System.Drawing.Size(940, 39);
            this.eRP_PRESUPUESTOBindingNavigator.TabIndex = 28;
            this.eRP_PRESUPUESTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // frmListaEstadoPedProv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 581);
            this.Name = "frmListaEstadoPedProv";
            this.Text = "Listado de Estados de Pedidos a Proveedor";
            this.Titulo = "Listado de Estados de Pedidos a Proveedor";
            this.Load += new System.EventHandler(this.frmListaEstadoPedProv_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaEstadoPedProv_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTODataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_PRESUPUESTOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedProveedorDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTOBindingNavigator)).EndInit();
            this.eRP_PRESUPUESTOBindingNavigator.ResumeLayout(false);
            this.eRP_PRESUPUESTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource eRP_ESTADO_PRESUPUESTOBindingSource;
        private System.Windows.Forms.DataGridView eRP_PRESUPUESTODataGridView;
        private System.Windows.Forms.BindingNavigator eRP_PRESUPUESTOBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton tsbttExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsBttFiltrar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cargarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private TiendaDatos.EstadoPedProveedorDS estadoPedProveedorDS;
        private System.Windows.Forms.DataGridViewTextBoxColumn estprovidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn estprobdescDataGridViewTextBoxColumn;
    }
}
