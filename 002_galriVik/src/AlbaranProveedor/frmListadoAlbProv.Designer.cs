namespace galriVik.AlbaranProveedor
{
    partial class frmListadoAlbProv
    {
        /// <summary>
        /// The list's controls: its toolbar and the grid of the delivery notes the search loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.albaranProvDS = new TiendaDatos.AlbaranProvDS();
            this.eRP_ALBARAN_PROVEEDORBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bModificar = new System.Windows.Forms.ToolStripButton();
            this.bFiltrar = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.eRP_ALBARAN_PROVEEDORDataGridView = new System.Windows.Forms.DataGridView();
            this.colSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEjercicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodProveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumAlbProveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBaseImp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.albaranProvDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_PROVEEDORBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_PROVEEDORDataGridView)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip1.Name = "toolStrip1";
            this.bNuevo.Name = "bNuevo";
            this.bModificar.Name = "bModificar";
            this.bFiltrar.Name = "bFiltrar";
            this.bRefrescar.Name = "bRefrescar";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.bSalir.Name = "bSalir";
            this.eRP_ALBARAN_PROVEEDORDataGridView.Name = "eRP_ALBARAN_PROVEEDORDataGridView";
            this.eRP_ALBARAN_PROVEEDORBindingSource.DataSource = this.albaranProvDS;
            this.eRP_ALBARAN_PROVEEDORBindingSource.DataMember = "ERP_ALBARAN_PROVEEDOR";
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.bNuevo, this.bModificar, this.bFiltrar, this.bRefrescar, this.toolStripSeparator1, this.bSalir });
            this.bNuevo.Text = "Nuevo";
            this.bModificar.Text = "Modificar";
            this.bFiltrar.Text = "Filtrar";
            this.bRefrescar.Text = "Refrescar";
            this.bSalir.Text = "Salir";
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.eRP_ALBARAN_PROVEEDORDataGridView.AutoGenerateColumns = false;
            this.eRP_ALBARAN_PROVEEDORDataGridView.AllowUserToAddRows = false;
            this.eRP_ALBARAN_PROVEEDORDataGridView.AllowUserToDeleteRows = false;
            this.eRP_ALBARAN_PROVEEDORDataGridView.ReadOnly = true;
            this.eRP_ALBARAN_PROVEEDORDataGridView.RowHeadersVisible = false;
            this.eRP_ALBARAN_PROVEEDORDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.eRP_ALBARAN_PROVEEDORDataGridView.DataSource = this.eRP_ALBARAN_PROVEEDORBindingSource;
            this.eRP_ALBARAN_PROVEEDORDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colSerie, this.colNum, this.colEjercicio, this.colFecha, this.colCodProveedor, this.colNombre, this.colNumAlbProveedor, this.colBaseImp, this.colIVA, this.colImporte, this.colFactura });
            this.colSerie.DataPropertyName = "AlbProveedor_Serie";
            this.colSerie.HeaderText = "Serie";
            this.colSerie.Name = "colSerie";
            this.colSerie.Width = 60;
            this.colNum.DataPropertyName = "AlbProveedor_Num";
            this.colNum.HeaderText = "Número";
            this.colNum.Name = "colNum";
            this.colNum.Width = 70;
            this.colEjercicio.DataPropertyName = "AlbProveedor_Ejercicio";
            this.colEjercicio.HeaderText = "Ejercicio";
            this.colEjercicio.Name = "colEjercicio";
            this.colEjercicio.Width = 60;
            this.colFecha.DataPropertyName = "AlbProveedor_Fecha";
            this.colFecha.HeaderText = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Width = 80;
            this.colCodProveedor.DataPropertyName = "AlbProveedor_CodProveedor";
            this.colCodProveedor.HeaderText = "Proveedor";
            this.colCodProveedor.Name = "colCodProveedor";
            this.colCodProveedor.Width = 70;
            this.colNombre.DataPropertyName = "AlbProveedor_provrazonSocial";
            this.colNombre.HeaderText = "Razón Social";
            this.colNombre.Name = "colNombre";
            this.colNombre.Width = 250;
            this.colNumAlbProveedor.DataPropertyName = "AlbProveedor_NumAlbProveedor";
            this.colNumAlbProveedor.HeaderText = "Nº Alb. Proveedor";
            this.colNumAlbProveedor.Name = "colNumAlbProveedor";
            this.colNumAlbProveedor.Width = 100;
            this.colBaseImp.DataPropertyName = "AlbProveedor_BaseImp";
            this.colBaseImp.HeaderText = "Base Imp.";
            this.colBaseImp.Name = "colBaseImp";
            this.colBaseImp.Width = 90;
            this.colIVA.DataPropertyName = "AlbProveedor_IVA";
            this.colIVA.HeaderText = "IVA";
            this.colIVA.Name = "colIVA";
            this.colIVA.Width = 80;
            this.colImporte.DataPropertyName = "AlbProveedor_Importe";
            this.colImporte.HeaderText = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Width = 90;
            this.colFactura.DataPropertyName = "AlbProveedor_FactProveedor";
            this.colFactura.HeaderText = "Factura";
            this.colFactura.Name = "colFactura";
            this.colFactura.Width = 100;
            this.eRP_ALBARAN_PROVEEDORDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Load += new System.EventHandler(this.frmListadoAlbProv_Load);
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            this.bModificar.Click += new System.EventHandler(this.bModificar_Click);
            this.eRP_ALBARAN_PROVEEDORDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.eRP_ALBARAN_PROVEEDORDataGridView_CellDoubleClick);
            this.bFiltrar.Click += new System.EventHandler(this.bFiltrar_Click);
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoAlbProv_KeyUp);
            // The grid sits in the form's panel under its title, as the other lists place theirs.
            this.gradientPanel1.Controls.Add(this.eRP_ALBARAN_PROVEEDORDataGridView);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ALBARAN_PROVEEDORDataGridView, 0);
            this.Controls.Add(this.toolStrip1);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.KeyPreview = true;
            this.Name = "frmListadoAlbProv";
            this.Text = "Albaranes de Proveedor";
            this.Titulo = "Albaranes de Proveedor";
            ((System.ComponentModel.ISupportInitialize)(this.albaranProvDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_PROVEEDORBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_PROVEEDORDataGridView)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private TiendaDatos.AlbaranProvDS albaranProvDS;
        private System.Windows.Forms.BindingSource eRP_ALBARAN_PROVEEDORBindingSource;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bModificar;
        private System.Windows.Forms.ToolStripButton bFiltrar;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.DataGridView eRP_ALBARAN_PROVEEDORDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEjercicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodProveedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumAlbProveedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBaseImp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFactura;
        private System.ComponentModel.IContainer components = null;
    }
}
