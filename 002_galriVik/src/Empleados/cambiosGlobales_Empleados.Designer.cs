namespace galriVik.Empleados
{
    partial class cambiosGlobales_Empleados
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
            this.chkCategoria = new System.Windows.Forms.CheckBox();
            this.edtCategoria = new System.Windows.Forms.TextBox();
            this.chkDepartamento = new System.Windows.Forms.CheckBox();
            this.cmbDepartamento = new System.Windows.Forms.ComboBox();
            this.chkFechaBaja = new System.Windows.Forms.CheckBox();
            this.dtFechaBaja = new System.Windows.Forms.DateTimePicker();
            this.btnacepta = new System.Windows.Forms.Button();
            this.btncancela = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.chkCategoria.Location = new System.Drawing.Point(12, 52);
            this.chkCategoria.Size = new System.Drawing.Size(150, 20);
            this.chkCategoria.Text = "Categoría";
            this.edtCategoria.Location = new System.Drawing.Point(170, 50);
            this.edtCategoria.Size = new System.Drawing.Size(250, 20);
            this.chkDepartamento.Location = new System.Drawing.Point(12, 82);
            this.chkDepartamento.Size = new System.Drawing.Size(150, 20);
            this.chkDepartamento.Text = "Departamento";
            this.cmbDepartamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepartamento.Location = new System.Drawing.Point(170, 80);
            this.cmbDepartamento.Size = new System.Drawing.Size(250, 21);
            this.chkFechaBaja.Location = new System.Drawing.Point(12, 112);
            this.chkFechaBaja.Size = new System.Drawing.Size(150, 20);
            this.chkFechaBaja.Text = "Fecha baja contrato";
            this.dtFechaBaja.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFechaBaja.ShowCheckBox = true;
            this.dtFechaBaja.Location = new System.Drawing.Point(170, 110);
            this.dtFechaBaja.Size = new System.Drawing.Size(120, 20);
            this.btnacepta.Location = new System.Drawing.Point(245, 150);
            this.btnacepta.Size = new System.Drawing.Size(85, 25);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            this.btncancela.Location = new System.Drawing.Point(335, 150);
            this.btncancela.Size = new System.Drawing.Size(85, 25);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            this.ClientSize = new System.Drawing.Size(435, 190);
            this.Controls.Add(this.chkCategoria);
            this.Controls.Add(this.edtCategoria);
            this.Controls.Add(this.chkDepartamento);
            this.Controls.Add(this.cmbDepartamento);
            this.Controls.Add(this.chkFechaBaja);
            this.Controls.Add(this.dtFechaBaja);
            this.Controls.Add(this.btnacepta);
            this.Controls.Add(this.btncancela);
            this.KeyPreview = true;
            this.Name = "cambiosGlobales_Empleados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cambios Globales Empleados";
            this.Load += new System.EventHandler(this.cambiosGlobales_Empleados_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cambiosGlobales_Empleados_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkCategoria;
        private System.Windows.Forms.TextBox edtCategoria;
        private System.Windows.Forms.CheckBox chkDepartamento;
        private System.Windows.Forms.ComboBox cmbDepartamento;
        private System.Windows.Forms.CheckBox chkFechaBaja;
        private System.Windows.Forms.DateTimePicker dtFechaBaja;
        private System.Windows.Forms.Button btnacepta;
        private System.Windows.Forms.Button btncancela;
    }
}
