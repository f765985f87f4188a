namespace galriVik.Comunes
{
    partial class frmUltimasVentas
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUltimasVentas));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bSelecciona = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.dgVentas = new System.Windows.Forms.DataGridView();
            this.AlbCliLinea_prodDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranClienteFechaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albCliLineaCodArticuloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albCliLineaPrecioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERP_ULTIMAS_BS = new System.Windows.Forms.BindingSource(this.components);
            this.vistaUltimasDS1 = new TiendaDatos.VistaUltimasDS();
            this.ERP_ULT_VENT_MOD_BS = new System.Windows.Forms.BindingSource(this.components);
            this.dgMod = new System.Windows.Forms.DataGridView();
            this.preslineaprodDescripcionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.presupuestoFechaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.presLineaCodArticuloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.presLineaPrecioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.presupuestoCodClienteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.presupuestoclirazonSocialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.presLineaModuloDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_ULTIMAS_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vistaUltimasDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_ULT_VENT_MOD_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMod)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.dgMod);
            this.gradientPanel1.Controls.Add(this.dgVentas);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Size = new System.Drawing.Size(552, 241);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgVentas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgMod, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(552, 33);
            this.lblTitulo.Text = "Últimas ventas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(552, 241);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSelecciona,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 212);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(552, 29);
            this.toolStrip1.TabIndex = 28;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bSelecciona
            // 
            this.bSelecciona.Image = ((System.Drawing.Image)(resources.GetObject("bSelecciona.Image")));
            this.bSelecciona.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSelecciona.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSelecciona.Name = "bSelecciona";
            this.bSelecciona.Size = new System.Drawing.Size(108, 26);
            this.bSelecciona.Text = "F3 Seleccionar";
            this.bSelecciona.Click += new System.EventHandler(this.bSelecciona_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(81, 26);
            this.bSalir.Text = " ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // dgVentas
            // 
            this.dgVentas.AllowUserToAddRows = false;
            this.dgVentas.AllowUserToDeleteRows = false;
            this.dgVentas.AutoGenerateColumns = false;
            this.dgVentas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgVentas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AlbCliLinea_prodDescripcion,
            this.albaranClienteFechaDataGridViewTextBoxColumn,
            this.albCliLineaCodArticuloDataGridViewTextBoxColumn,
            this.albCliLineaPrecioDataGridViewTextBoxColumn});
            this.dgVentas.DataSource = this.ERP_ULTIMAS_BS;
            this.dgVentas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgVentas.Location = new System.Drawing.Point(0, 33);
            this.dgVentas.Name = "dgVentas";
            this.dgVentas.RowHeadersVisible = false;
            this.dgVentas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgVentas.Size = new System.Drawing.Size(552, 179);
            this.dgVentas.TabIndex = 29;
            // 
            // AlbCliLinea_prodDescripcion
            // 
            this.AlbCliLinea_prodDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AlbCliLinea_prodDescripcion.DataPropertyName = "AlbCliLinea_prodDescripcion";
            this.AlbCliLinea_prodDescripcion.HeaderText = "Descripción";
            this.AlbCliLinea_prodDescripcion.Name = "AlbCliLinea_prodDescripcion";
            // 
            // albaranClienteFechaDataGridViewTextBoxColumn
            // 
            this.albaranClienteFechaDataGridViewTextBoxColumn.DataPropertyName = "albaranCliente_Fecha";
            this.albaranClienteFechaDataGridViewTextBoxColumn.HeaderText = "Fecha";
            this.albaranClienteFechaDataGridViewTextBoxColumn.Name = "albaranClienteFechaDataGridViewTextBoxColumn";
            // 
            // albCliLineaCodArticuloDataGridViewTextBoxColumn
            // 
            this.albCliLineaCodArticuloDataGridViewTextBoxColumn.DataPropertyName = "AlbCliLinea_CodArticulo";
            this.albCliLineaCodArticuloDataGridViewTextBoxColumn.HeaderText = "Cód.";
            this.albCliLineaCodArticuloDataGridViewTextBoxColumn.Name = "albCliLineaCodArticuloDataGridViewTextBoxColumn";
            // 
            // albCliLineaPrecioDataGridViewTextBoxColumn
            // 
            this.albCliLineaPrecioDataGridViewTextBoxColumn.DataPropertyName = "AlbCliLinea_Precio";
            this.albCliLineaPrecioDataGridViewTextBoxColumn.HeaderText = "Precio";
            this.albCliLineaPrecioDataGridViewTextBoxColumn.Name = "albCliLineaPrecioDataGridViewTextBoxColumn";
            // 
            // ERP_ULTIMAS_BS
            // 
            this.ERP_ULTIMAS_BS.DataMember = "ERP_VISTA_ULTIMAS_VENTAS";
            this.ERP_ULTIMAS_BS.DataSource = this.vistaUltimasDS1;
            this.ERP_ULTIMAS_BS.Sort = "albaranCliente_Fecha desc";
            // 
            // vistaUltimasDS1
            // 
            this.vistaUltimasDS1.DataSetName = "VistaUltimasDS";
            this.vistaUltimasDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ERP_ULT_VENT_MOD_BS
            // 
            this.ERP_ULT_VENT_MOD_BS.DataMember = "ERP_VISTA_VENTASMODULO";
            this.ERP_ULT_VENT_MOD_BS.DataSource = this.vistaUltimasDS1;
            // 
            // dgMod
            // 
            this.dgMod.AllowUserToAddRows = false;
            this.dgMod.AllowUserToDeleteRows = false;
            this.dgMod.AutoGenerateColumns = false;
            this.dgMod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.preslineaprodDescripcionDataGridViewTextBoxColumn,
            this.presupuestoFechaDataGridViewTextBoxColumn,
            this.presLineaCodArticuloDataGridViewTextBoxColumn,
            this.presLineaPrecioDataGridViewTextBoxColumn,
            this.presupuestoCodClienteDataGridViewTextBoxColumn,
            this.presupuestoclirazonSocialDataGridViewTextBoxColumn,
            this.presLineaModuloDataGridViewCheckBoxColumn});
            this.dgMod.DataSource = this.ERP_ULT_VENT_MOD_BS;
            this.dgMod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMod.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgMod.Location = new System.Drawing.Point(0, 33);
            this.dgMod.Name = "dgMod";
            this.dgMod.ReadOnly = true;
            this.dgMod.RowHeadersVisible = false;
            this.dgMod.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMod.Size = new System.Drawing.Size(552, 179);
            this.dgMod.TabIndex = 30;
            this.dgMod.Visible = false;
            // 
            // preslineaprodDescripcionDataGridViewTextBoxColumn
            // 
            this.preslineaprodDescripcionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.preslineaprodDescripcionDataGridViewTextBoxColumn.DataPropertyName = "preslinea_prodDescripcion";
            this.preslineaprodDescripcionDataGridViewTextBoxColumn.HeaderText = "Descripción";
            this.preslineaprodDescripcionDataGridViewTextBoxColumn.Name = "preslineaprodDescripcionDataGridViewTextBoxColumn";
            this.preslineaprodDescripcionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // presupuestoFechaDataGridViewTextBoxColumn
            // 
            this.presupuestoFechaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.presupuestoFechaDataGridViewTextBoxColumn.DataPropertyName = "presupuesto_Fecha";
            this.presupuestoFechaDataGridViewTextBoxColumn.HeaderText = "Fecha";
            this.presupuestoFechaDataGridViewTextBoxColumn.Name = "presupuestoFechaDataGridViewTextBoxColumn";
            this.presupuestoFechaDataGridViewTextBoxColumn.ReadOnly = true;
            this.presupuestoFechaDataGridViewTextBoxColumn.Width = 61;
            // 
            // presLineaCodArticuloDataGridViewTextBoxColumn
            // 
            this.presLineaCodArticuloDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.presLineaCodArticuloDataGridViewTextBoxColumn.DataPropertyName = "PresLinea_CodArticulo";
            this.presLineaCodArticuloDataGridViewTextBoxColumn.HeaderText = "Cód.";
            this.presLineaCodArticuloDataGridViewTextBoxColumn.Name = "presLineaCodArticuloDataGridViewTextBoxColumn";
            this.presLineaCodArticuloDataGridViewTextBoxColumn.ReadOnly = true;
            this.presLineaCodArticuloDataGridViewTextBoxColumn.Width = 55;
            // 
            // presLineaPrecioDataGridViewTextBoxColumn
            // 
            this.presLineaPrecioDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.presLineaPrecioDataGridViewTextBoxColumn.DataPropertyName = "PresLinea_Precio";
            this.presLineaPrecioDataGridViewTextBoxColumn.HeaderText = "Precio";
            this.presLineaPrecioDataGridViewTextBoxColumn.Name = "presLineaPrecioDataGridViewTextBoxColumn";
            this.presLineaPrecioDataGridViewTextBoxColumn.ReadOnly = true;
            this.presLineaPrecioDataGridViewTextBoxColumn.Width = 61;
            // 
            // presupuestoCodClienteDataGridViewTextBoxColumn
            // 
            this.presupuestoCodClienteDataGridViewTextBoxColumn.DataPropertyName = "presupuesto_CodCliente";
            this.presupuestoCodClienteDataGridViewTextBoxColumn.HeaderText = "Cód.Cliente";
            this.presupuestoCodClienteDataGridViewTextBoxColumn.Name = "presupuestoCodClienteDataGridViewTextBoxColumn";
            this.presupuestoCodClienteDataGridViewTextBoxColumn.ReadOnly = true;
            this.presupuestoCodClienteDataGridViewTextBoxColumn.Visible = false;
            // 
            // presupuestoclirazonSocialDataGridViewTextBoxColumn
            // 
            this.presupuestoclirazonSocialDataGridViewTextBoxColumn.DataPropertyName = "presupuesto_clirazonSocial";
            this.presupuestoclirazonSocialDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.presupuestoclirazonSocialDataGridViewTextBoxColumn.Name = "presupuestoclirazonSocialDataGridViewTextBoxColumn";
            this.presupuestoclirazonSocialDataGridViewTextBoxColumn.ReadOnly = true;
            this.presupuestoclirazonSocialDataGridViewTextBoxColumn.Visible = false;
            // 
            // presLineaModuloDataGridViewCheckBoxColumn
            // 
            this.presLineaModuloDataGridViewCheckBoxColumn.DataPropertyName = "PresLinea_Modulo";
            this.presLineaModuloDataGridViewCheckBoxColumn.HeaderText = "PresLinea_Modulo";
            this.presLineaModuloDataGridViewCheckBoxColumn.Name = "presLineaModuloDataGridViewCheckBoxColumn";
            this.presLineaModuloDataGridViewCheckBoxColumn.ReadOnly = true;
            this.presLineaModuloDataGridViewCheckBoxColumn.Visible = false;
            // 
            // frmUltimasVentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 241);
            this.Name = "frmUltimasVentas";
            this.Text = "";
            this.Titulo = "Últimas ventas";
            this.Load += new System.EventHandler(this.frmUltCompras_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUltimasVentas_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmUltCompras_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_ULTIMAS_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vistaUltimasDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_ULT_VENT_MOD_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMod)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.DataGridView dgVentas;
        private System.Windows.Forms.BindingSource ERP_ULTIMAS_BS;
        private TiendaDatos.VistaUltimasDS vistaUltimasDS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn albCliLineaProdFamiliaDescripcionDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripButton bSelecciona;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranClienteFechaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albCliLineaCodArticuloDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlbCliLinea_prodDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn albCliLineaPrecioDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource ERP_ULT_VENT_MOD_BS;
        private System.Windows.Forms.DataGridView dgMod;
        private System.Windows.Forms.DataGridViewTextBoxColumn preslineaprodDescripcionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn presupuestoFechaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn presLineaCodArticuloDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn presLineaPrecioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn presupuestoCodClienteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn presupuestoclirazonSocialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn presLineaModuloDataGridViewCheckBoxColumn;
    }
}
