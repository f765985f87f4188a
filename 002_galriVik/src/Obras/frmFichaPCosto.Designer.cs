namespace galriVik.Obras
{
    partial class frmFichaPCosto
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
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.edtDescripcion = new System.Windows.Forms.TextBox();
            this.lblFecha = new System.Windows.Forms.Label();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.lblManoObra = new System.Windows.Forms.Label();
            this.edtManoObra = new System.Windows.Forms.NumericUpDown();
            this.btnacepta = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.edtManoObra)).BeginInit();
            this.SuspendLayout();
            this.lblDescripcion.Location = new System.Drawing.Point(12, 44);
            this.lblDescripcion.Size = new System.Drawing.Size(130, 20);
            this.lblDescripcion.Text = "Descripción";
            this.edtDescripcion.Location = new System.Drawing.Point(150, 40);
            this.edtDescripcion.Size = new System.Drawing.Size(320, 20);
            this.lblFecha.Location = new System.Drawing.Point(12, 74);
            this.lblFecha.Size = new System.Drawing.Size(130, 20);
            this.lblFecha.Text = "Fecha";
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(150, 70);
            this.dtFecha.Size = new System.Drawing.Size(120, 20);
            this.lblManoObra.Location = new System.Drawing.Point(12, 104);
            this.lblManoObra.Size = new System.Drawing.Size(130, 20);
            this.lblManoObra.Text = "Precio mano de obra";
            this.edtManoObra.DecimalPlaces = 2;
            this.edtManoObra.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.edtManoObra.Location = new System.Drawing.Point(150, 100);
            this.edtManoObra.Size = new System.Drawing.Size(120, 20);
            this.btnacepta.Location = new System.Drawing.Point(385, 140);
            this.btnacepta.Size = new System.Drawing.Size(85, 25);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            this.ClientSize = new System.Drawing.Size(484, 180);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.edtDescripcion);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.dtFecha);
            this.Controls.Add(this.lblManoObra);
            this.Controls.Add(this.edtManoObra);
            this.Controls.Add(this.btnacepta);
            this.KeyPreview = true;
            this.Name = "frmFichaPCosto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Plantilla de Costo";
            this.Load += new System.EventHandler(this.frmFichaPCosto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFichaPCosto_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.edtManoObra)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox edtDescripcion;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label lblManoObra;
        private System.Windows.Forms.NumericUpDown edtManoObra;
        private System.Windows.Forms.Button btnacepta;
    }
}
