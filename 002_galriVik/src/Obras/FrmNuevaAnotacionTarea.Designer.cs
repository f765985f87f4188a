namespace galriVik.Obras
{
    partial class FrmNuevaAnotacionTarea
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
            this.lblFecha = new System.Windows.Forms.Label();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.chkRevisada = new System.Windows.Forms.CheckBox();
            this.edtDescripcion = new System.Windows.Forms.TextBox();
            this.btnacepta = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblFecha.Location = new System.Drawing.Point(12, 44);
            this.lblFecha.Size = new System.Drawing.Size(60, 20);
            this.lblFecha.Text = "Fecha";
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(80, 40);
            this.dtFecha.Size = new System.Drawing.Size(120, 20);
            this.chkRevisada.Location = new System.Drawing.Point(220, 40);
            this.chkRevisada.Size = new System.Drawing.Size(120, 20);
            this.chkRevisada.Text = "Revisada";
            this.edtDescripcion.Location = new System.Drawing.Point(12, 70);
            this.edtDescripcion.Multiline = true;
            this.edtDescripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtDescripcion.Size = new System.Drawing.Size(460, 200);
            this.btnacepta.Location = new System.Drawing.Point(387, 280);
            this.btnacepta.Size = new System.Drawing.Size(85, 25);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            this.ClientSize = new System.Drawing.Size(484, 315);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.dtFecha);
            this.Controls.Add(this.chkRevisada);
            this.Controls.Add(this.edtDescripcion);
            this.Controls.Add(this.btnacepta);
            this.KeyPreview = true;
            this.Name = "FrmNuevaAnotacionTarea";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anotación de la Tarea";
            this.Load += new System.EventHandler(this.FrmNuevaAnotacionTarea_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNuevaAnotacionTarea_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.CheckBox chkRevisada;
        private System.Windows.Forms.TextBox edtDescripcion;
        private System.Windows.Forms.Button btnacepta;
    }
}
