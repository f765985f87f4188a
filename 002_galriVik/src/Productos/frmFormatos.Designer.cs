namespace galriVik.Productos
{
    partial class frmFormatos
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
            this.erpFormatoProductoCollection1 = new BusinessObjects.ErpFormatoProductoCollection();
            this.bsDatos = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bEliminar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.dgDatos = new System.Windows.Forms.DataGridView();
            this.colFormatoCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFormatoDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFormatoUnidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFormatoDimensionUnidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFormatoUnidadesPorSubdivisionEmbalaje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFormatoTraduccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatos)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.bNuevo, this.bGuardar, this.bEliminar, this.bSalir});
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
            this.bSalir.Name = "bSalir";
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.dgDatos.AllowUserToAddRows = false;
            this.dgDatos.AllowUserToDeleteRows = false;
            this.dgDatos.AutoGenerateColumns = false;
            this.dgDatos.BackgroundColor = System.Drawing.Color.White;
            this.dgDatos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colFormatoCodigo, this.colFormatoDescripcion, this.colFormatoUnidades, this.colFormatoDimensionUnidades, this.colFormatoUnidadesPorSubdivisionEmbalaje, this.colFormatoTraduccion});
            this.dgDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatos.Name = "dgDatos";
            this.dgDatos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatos.MultiSelect = false;
            this.colFormatoCodigo.DataPropertyName = "FormatoCodigo";
            this.colFormatoCodigo.HeaderText = "Código";
            this.colFormatoCodigo.Name = "colFormatoCodigo";
            this.colFormatoCodigo.Width = 70;
            this.colFormatoDescripcion.DataPropertyName = "FormatoDescripcion";
            this.colFormatoDescripcion.HeaderText = "Descripción";
            this.colFormatoDescripcion.Name = "colFormatoDescripcion";
            this.colFormatoDescripcion.Width = 220;
            this.colFormatoUnidades.DataPropertyName = "FormatoUnidades";
            this.colFormatoUnidades.HeaderText = "Unidades";
            this.colFormatoUnidades.Name = "colFormatoUnidades";
            this.colFormatoUnidades.Width = 80;
            this.colFormatoDimensionUnidades.DataPropertyName = "FormatoDimensionUnidades";
            this.colFormatoDimensionUnidades.HeaderText = "Dimensión";
            this.colFormatoDimensionUnidades.Name = "colFormatoDimensionUnidades";
            this.colFormatoDimensionUnidades.Width = 100;
            this.colFormatoUnidadesPorSubdivisionEmbalaje.DataPropertyName = "FormatoUnidadesPorSubdivisionEmbalaje";
            this.colFormatoUnidadesPorSubdivisionEmbalaje.HeaderText = "Uds. por subdivisión";
            this.colFormatoUnidadesPorSubdivisionEmbalaje.Name = "colFormatoUnidadesPorSubdivisionEmbalaje";
            this.colFormatoUnidadesPorSubdivisionEmbalaje.Width = 120;
            this.colFormatoTraduccion.DataPropertyName = "FormatoTraduccion";
            this.colFormatoTraduccion.HeaderText = "Traducción";
            this.colFormatoTraduccion.Name = "colFormatoTraduccion";
            this.colFormatoTraduccion.Width = 140;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.gradientPanel1.Controls.Add(this.dgDatos);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "frmFormatos";
            this.Text = "Formatos de venta";
            this.Load += new System.EventHandler(this.frmFormatos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFormatos_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.bsDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatos)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BusinessObjects.ErpFormatoProductoCollection erpFormatoProductoCollection1;
        private System.Windows.Forms.BindingSource bsDatos;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton bEliminar;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.DataGridView dgDatos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormatoCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormatoDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormatoUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormatoDimensionUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormatoUnidadesPorSubdivisionEmbalaje;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormatoTraduccion;
    }
}
