namespace galriVik.Productos
{
    partial class frmColoresProducto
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
            this.erpProductoColorCollection1 = new BusinessObjects.ErpProductoColorCollection();
            this.bsDatos = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bEliminar = new System.Windows.Forms.ToolStripButton();
            this.bColor = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.dgDatos = new System.Windows.Forms.DataGridView();
            this.colProductocolorCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProductocolorNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMuestra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatos)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.bNuevo, this.bGuardar, this.bEliminar, this.bColor, this.bSalir});
            this.toolStrip1.Name = "toolStrip1";
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.Text = "F10 Nuevo";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            this.bEliminar.Name = "bEliminar";
            this.bEliminar.Text = "F9 Eliminar";
            this.bEliminar.Click += new System.EventHandler(this.bEliminar_Click);
            this.bColor.Name = "bColor";
            this.bColor.Text = "Color";
            this.bColor.Click += new System.EventHandler(this.bColor_Click);
            this.bSalir.Name = "bSalir";
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.dgDatos.AllowUserToAddRows = false;
            this.dgDatos.AllowUserToDeleteRows = false;
            this.dgDatos.AutoGenerateColumns = false;
            this.dgDatos.BackgroundColor = System.Drawing.Color.White;
            this.dgDatos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colProductocolorCodigo, this.colProductocolorNombre, this.colMuestra});
            this.dgDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatos.Name = "dgDatos";
            this.dgDatos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatos.MultiSelect = false;
            this.dgDatos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgDatos_CellFormatting);
            this.colProductocolorCodigo.DataPropertyName = "ProductocolorCodigo";
            this.colProductocolorCodigo.HeaderText = "Código";
            this.colProductocolorCodigo.Name = "colProductocolorCodigo";
            this.colProductocolorCodigo.Width = 70;
            this.colProductocolorCodigo.ReadOnly = true;
            this.colProductocolorNombre.DataPropertyName = "ProductocolorNombre";
            this.colProductocolorNombre.HeaderText = "Nombre";
            this.colProductocolorNombre.Name = "colProductocolorNombre";
            this.colProductocolorNombre.Width = 300;
            this.colMuestra.HeaderText = "Muestra";
            this.colMuestra.Name = "colMuestra";
            this.colMuestra.ReadOnly = true;
            this.colMuestra.Width = 80;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.gradientPanel1.Controls.Add(this.dgDatos);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "frmColoresProducto";
            this.Text = "Colores de producto";
            this.Load += new System.EventHandler(this.frmColoresProducto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmColoresProducto_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.bsDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatos)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BusinessObjects.ErpProductoColorCollection erpProductoColorCollection1;
        private System.Windows.Forms.BindingSource bsDatos;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton bEliminar;
        private System.Windows.Forms.ToolStripButton bColor;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.DataGridView dgDatos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProductocolorCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProductocolorNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMuestra;
    }
}
