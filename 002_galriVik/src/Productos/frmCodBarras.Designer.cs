namespace galriVik.Productos
{
    partial class frmCodBarras
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(galriVik.Productos.frmCodBarras));
            this.eRP_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.eRP_PRODUCTOBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tCodigo = new System.Windows.Forms.TextBox();
            this.dgCodigos = new System.Windows.Forms.DataGridView();
            this.prodcodbarracodproductoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prodcodbarracodigoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERP_CODIGOS_BS = new System.Windows.Forms.BindingSource(this.components);
            this.productosDS1 = new TiendaDatos.ProductosDS();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCodigos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_CODIGOS_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productosDS1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.dgCodigos);
            this.gradientPanel1.Controls.Add(this.tCodigo);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.eRP_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(380, 311);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodigo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgCodigos, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(380, 33);
            this.lblTitulo.Text = "Códigos de Barras";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(380, 311);
            // 
            // eRP_PRODUCTOBindingNavigator
            // 
            this.eRP_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.eRP_PRODUCTOBindingNavigatorSaveItem,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 282);
            this.eRP_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_PRODUCTOBindingNavigator.Name = "eRP_PRODUCTOBindingNavigator";
            this.eRP_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(380, 29);
            this.eRP_PRODUCTOBindingNavigator.TabIndex = 28;
            this.eRP_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Enabled = false;
            this.bindingNavigatorDeleteItem.Image = global::galriVik.Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // eRP_PRODUCTOBindingNavigatorSaveItem
            // 
            this.eRP_PRODUCTOBindingNavigatorSaveItem.Image = global::galriVik.Resource22.media_floppy;
            this.eRP_PRODUCTOBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_PRODUCTOBindingNavigatorSaveItem.Name = "eRP_PRODUCTOBindingNavigatorSaveItem";
            this.eRP_PRODUCTOBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            this.eRP_PRODUCTOBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_PRODUCTOBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_PRODUCTOBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Código:";
            // 
            // tCodigo
            // 
            this.tCodigo.Enabled = false;
            this.tCodigo.Location = new System.Drawing.Point(82, 45);
            this.tCodigo.Name = "tCodigo";
            this.tCodigo.Size = new System.Drawing.Size(278, 21);
            this.tCodigo.TabIndex = 30;
            // 
            // dgCodigos
            // 
            this.dgCodigos.AllowUserToAddRows = false;
            this.dgCodigos.AllowUserToDeleteRows = false;
            this.dgCodigos.AutoGenerateColumns = false;
            this.dgCodigos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCodigos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.prodcodbarracodproductoDataGridViewTextBoxColumn,
            this.prodcodbarracodigoDataGridViewTextBoxColumn});
            this.dgCodigos.DataSource = this.ERP_CODIGOS_BS;
            this.dgCodigos.Location = new System.Drawing.Point(82, 72);
            this.dgCodigos.Name = "dgCodigos";
            this.dgCodigos.ReadOnly = true;
            this.dgCodigos.RowHeadersVisible = false;
            this.dgCodigos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCodigos.Size = new System.Drawing.Size(278, 192);
            this.dgCodigos.TabIndex = 31;
            this.dgCodigos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCodigos_CellClick);
            // 
            // prodcodbarracodproductoDataGridViewTextBoxColumn
            // 
            this.prodcodbarracodproductoDataGridViewTextBoxColumn.DataPropertyName = "prod_codbarra_codproducto";
            this.prodcodbarracodproductoDataGridViewTextBoxColumn.HeaderText = "prod_codbarra_codproducto";
            this.prodcodbarracodproductoDataGridViewTextBoxColumn.Name = "prodcodbarracodproductoDataGridViewTextBoxColumn";
            this.prodcodbarracodproductoDataGridViewTextBoxColumn.ReadOnly = true;
            this.prodcodbarracodproductoDataGridViewTextBoxColumn.Visible = false;
            // 
            // prodcodbarracodigoDataGridViewTextBoxColumn
            // 
            this.prodcodbarracodigoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.prodcodbarracodigoDataGridViewTextBoxColumn.DataPropertyName = "prod_codbarra_codigo";
            this.prodcodbarracodigoDataGridViewTextBoxColumn.HeaderText = "Código Barras";
            this.prodcodbarracodigoDataGridViewTextBoxColumn.Name = "prodcodbarracodigoDataGridViewTextBoxColumn";
            this.prodcodbarracodigoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ERP_CODIGOS_BS
            // 
            this.ERP_CODIGOS_BS.DataMember = "ERP_PRODUCTO_CODBARRAS";
            this.ERP_CODIGOS_BS.DataSource = this.productosDS1;
            // 
            // productosDS1
            // 
            this.productosDS1.DataSetName = "ProductosDS";
            this.productosDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmCodBarras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 311);
            this.Name = "frmCodBarras";
            this.Text = "Productos";
            this.Titulo = "Códigos de Barras";
            this.Load += new System.EventHandler(this.frmCodBarras_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCodBarras_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCodigos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_CODIGOS_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productosDS1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgCodigos;
        private System.Windows.Forms.TextBox tCodigo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingNavigator eRP_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton eRP_PRODUCTOBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.BindingSource ERP_CODIGOS_BS;
        private TiendaDatos.ProductosDS productosDS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn prodcodbarracodproductoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prodcodbarracodigoDataGridViewTextBoxColumn;
    }
}
