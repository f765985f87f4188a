namespace galriVik.Almacenes
{
    partial class frmListadoAlmacen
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
            this.almacenDS = new TiendaDatos.AlmacenDS();
            this.ERP_ALMACEN_BS = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bModificar = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lFiltro = new System.Windows.Forms.ToolStripLabel();
            this.tFiltro = new System.Windows.Forms.ToolStripTextBox();
            this.tsbFiltro = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.dgListaAlmacenes = new System.Windows.Forms.DataGridView();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocalidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPredeterminado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_ALMACEN_BS)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaAlmacenes)).BeginInit();
            this.SuspendLayout();
            //
            // almacenDS
            //
            this.almacenDS.DataSetName = "AlmacenDS";
            //
            // ERP_ALMACEN_BS
            //
            this.ERP_ALMACEN_BS.DataMember = "ERP_ALMACEN";
            this.ERP_ALMACEN_BS.DataSource = this.almacenDS;
            //
            // toolStrip1
            //
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevo,
            this.bModificar,
            this.bRefrescar,
            this.toolStripSeparator1,
            this.lFiltro,
            this.tFiltro,
            this.tsbFiltro,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(760, 25);
            this.toolStrip1.TabIndex = 0;
            //
            // bNuevo
            //
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.Text = "Nuevo";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            //
            // bModificar
            //
            this.bModificar.Name = "bModificar";
            this.bModificar.Text = "Modificar";
            this.bModificar.Click += new System.EventHandler(this.bModificar_Click);
            //
            // bRefrescar
            //
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.Text = "Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            //
            // lFiltro
            //
            this.lFiltro.Name = "lFiltro";
            this.lFiltro.Text = "Buscar:";
            //
            // tFiltro
            //
            this.tFiltro.Name = "tFiltro";
            this.tFiltro.Size = new System.Drawing.Size(160, 25);
            this.tFiltro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tFiltro_KeyDown);
            //
            // tsbFiltro
            //
            this.tsbFiltro.Name = "tsbFiltro";
            this.tsbFiltro.Text = "Filtrar";
            this.tsbFiltro.Click += new System.EventHandler(this.tsbFiltro_Click);
            //
            // bSalir
            //
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Name = "bSalir";
            this.bSalir.Text = "Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            //
            // dgListaAlmacenes
            //
            this.dgListaAlmacenes.AllowUserToAddRows = false;
            this.dgListaAlmacenes.AllowUserToDeleteRows = false;
            this.dgListaAlmacenes.AutoGenerateColumns = false;
            this.dgListaAlmacenes.BackgroundColor = System.Drawing.Color.White;
            this.dgListaAlmacenes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigo,
            this.colNombre,
            this.colLocalidad,
            this.colTelefono,
            this.colPredeterminado});
            this.dgListaAlmacenes.DataSource = this.ERP_ALMACEN_BS;
            this.dgListaAlmacenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgListaAlmacenes.Location = new System.Drawing.Point(0, 25);
            this.dgListaAlmacenes.MultiSelect = false;
            this.dgListaAlmacenes.Name = "dgListaAlmacenes";
            this.dgListaAlmacenes.ReadOnly = true;
            this.dgListaAlmacenes.RowHeadersVisible = false;
            this.dgListaAlmacenes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgListaAlmacenes.Size = new System.Drawing.Size(760, 405);
            this.dgListaAlmacenes.TabIndex = 1;
            this.dgListaAlmacenes.DoubleClick += new System.EventHandler(this.dgListaAlmacenes_DoubleClick);
            this.dgListaAlmacenes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgListaAlmacenes_KeyDown);
            //
            // colCodigo
            //
            this.colCodigo.DataPropertyName = "almacen_codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 90;
            //
            // colNombre
            //
            this.colNombre.DataPropertyName = "almacen_nombre";
            this.colNombre.HeaderText = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.ReadOnly = true;
            this.colNombre.Width = 300;
            //
            // colLocalidad
            //
            this.colLocalidad.DataPropertyName = "almacen_localidad";
            this.colLocalidad.HeaderText = "Localidad";
            this.colLocalidad.Name = "colLocalidad";
            this.colLocalidad.ReadOnly = true;
            this.colLocalidad.Width = 150;
            //
            // colTelefono
            //
            this.colTelefono.DataPropertyName = "almacen_telefono";
            this.colTelefono.HeaderText = "Teléfono";
            this.colTelefono.Name = "colTelefono";
            this.colTelefono.ReadOnly = true;
            this.colTelefono.Width = 110;
            //
            // colPredeterminado
            //
            this.colPredeterminado.DataPropertyName = "almacen_predeterminado";
            this.colPredeterminado.HeaderText = "Predeterminado";
            this.colPredeterminado.Name = "colPredeterminado";
            this.colPredeterminado.ReadOnly = true;
            this.colPredeterminado.Width = 100;
            //
            // frmListadoAlmacen
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 430);
            this.gradientPanel1.Controls.Add(this.dgListaAlmacenes);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "frmListadoAlmacen";
            this.Text = "Almacenes";
            this.Load += new System.EventHandler(this.frmListadoAlmacen_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoAlmacen_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.almacenDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_ALMACEN_BS)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaAlmacenes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TiendaDatos.AlmacenDS almacenDS;
        private System.Windows.Forms.BindingSource ERP_ALMACEN_BS;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bModificar;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lFiltro;
        private System.Windows.Forms.ToolStripTextBox tFiltro;
        private System.Windows.Forms.ToolStripButton tsbFiltro;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.DataGridView dgListaAlmacenes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocalidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelefono;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPredeterminado;
    }
}
