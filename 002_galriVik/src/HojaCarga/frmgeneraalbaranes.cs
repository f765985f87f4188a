/*
 * A dialog that collects three settings: an employee with no contract end date, a series choice
 * (either taken from the client or picked from a list), and a date. It returns them through public
 * fields. On load it fills the two combo boxes from database collections. Parallel lists keep each
 * entry's code at the same index as its display text. Procesar validates the choices, asks for
 * confirmation, stores the values and closes with DialogResult.Yes. Salir closes with Cancel, so
 * callers should read the fields only after Yes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.HojaCarga
{
    
    public class frmgeneraalbaranes : ControlFormulario.FormBase
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbempleados;
        private System.Windows.Forms.ComboBox cmbseries;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnguarda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.DateTimePicker edtfecha;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton respecifica;
        private System.Windows.Forms.RadioButton rseriecli;
        /// <summary>
        /// Holds employee codes at the same index as the names in cmbempleados; both are cleared
        /// and refilled together.
        /// </summary>
        private List<int> cod_empleados = new List<int>();
        /// <summary>
        /// Holds series codes at the same index as the "code-description" items in cmbseries.
        /// </summary>
        private List<string> Cod_Series = new List<string>();
        /// <summary>
        /// These four fields are set only when Procesar is confirmed; serie stays "" when
        /// serie_cliente is true.
        /// </summary>
        public Int32 dependiente = 0;
        public string serie = "";
        public DateTime fecha_alb = DateTime.Now;
        public Boolean serie_cliente = false;
        private IContainer components = null;

        public frmgeneraalbaranes()
        {
            InitializeComponent();
        }

        private void Obtener_empleados()
        {
            cod_empleados.Clear();
            cmbempleados.Items.Clear();

            ErpObrMaestroEmpleadosCollection coleccion = new ErpObrMaestroEmpleadosCollection();
            coleccion.Query.OrderBy(coleccion.Query.Nombre.Ascending);
            coleccion.Query.Load();
            foreach (ErpObrMaestroEmpleados registro in coleccion)
            {
                // Only employees without a contract end date are listed; a null Codigo is stored
                // as 0.
                if (registro.FechaBajaContrato != null) continue;
                cod_empleados.Add(registro.Codigo.GetValueOrDefault());
                cmbempleados.Items.Add(registro.Nombre);
            }
        }

        private void frmgeneraalbaranes_Load(object sender, EventArgs e)
        {
            Obtener_empleados();
            carga_series();
            // Preselects the current dependiente if they are in the active list; otherwise nothing
            // is selected and Procesar will ask for one.
            int indice = cod_empleados.IndexOf(mainSGI.DependActual);
            if (indice != -1)
                cmbempleados.SelectedIndex = indice;
            // The date defaults to tomorrow, so running on the 10th proposes the 11th.
            edtfecha.Value = System.DateTime.Now.AddDays(1);
        }

        private void carga_series()
        {
            cmbseries.Items.Clear();
            Cod_Series.Clear();
            ErpSeriesCollection coleccion = new ErpSeriesCollection();
            coleccion.LoadAll();
            foreach (ErpSeries registro in coleccion)
            {
                cmbseries.Items.Add(registro.SerieCodigo + "-" + registro.SerieDescripcion);
                Cod_Series.Add(registro.SerieCodigo);
            }
        } 

        private void btnguarda_Click(object sender, EventArgs e)
        {   
            if(cmbempleados.SelectedIndex==-1)
            {
                MessageBox.Show("Debe seleccionar un dependiente");
                return;
            }
            if (respecifica.Checked)
            {
                if (cmbseries.SelectedIndex == -1)
                {
                    MessageBox.Show("Debe seleccionar una serie para los documentos");
                    return;
                }
            }

            if (MessageBox.Show("Se van a generar los albaranes correspondientes a la propuesta seleccionada, ¿ Desea Continuar?",
                "Generar Albaranes", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Cleared first so a series from an earlier confirmation is not kept when the client
            // series option is chosen.
            serie = "";
            dependiente = cod_empleados[cmbempleados.SelectedIndex];
            serie_cliente = rseriecli.Checked;
            if (!serie_cliente)
            {
                serie = Cod_Series[cmbseries.SelectedIndex];
            }
            // .Date drops the time part, so 10th 15:42 becomes 10th 00:00.
            fecha_alb = edtfecha.Value.Date;
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void rseriecli_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons use this handler. The combo is enabled only for a specific
            // series, which matches its disabled design-time state when rseriecli starts checked.
            cmbseries.Enabled = respecifica.Checked;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmgeneraalbaranes));
            this.label1 = new System.Windows.Forms.Label();
            this.cmbempleados = new System.Windows.Forms.ComboBox();
            this.cmbseries = new System.Windows.Forms.ComboBox();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.edtfecha = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rseriecli = new System.Windows.Forms.RadioButton();
            this.respecifica = new System.Windows.Forms.RadioButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.botonera.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.edtfecha);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Controls.Add(this.cmbempleados);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Size = new System.Drawing.Size(551, 277);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbempleados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(551, 33);
            this.lblTitulo.Text = "Generación de Albaranes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(551, 277);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(35, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Dependiente :";
            // 
            // cmbempleados
            // 
            this.cmbempleados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbempleados.FormattingEnabled = true;
            this.cmbempleados.Location = new System.Drawing.Point(126, 73);
            this.cmbempleados.Name = "cmbempleados";
            this.cmbempleados.Size = new System.Drawing.Size(317, 21);
            this.cmbempleados.TabIndex = 46;
            // 
            // cmbseries
            // 
            this.cmbseries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbseries.Enabled = false;
            this.cmbseries.FormattingEnabled = true;
            this.cmbseries.Location = new System.Drawing.Point(131, 61);
            this.cmbseries.Name = "cmbseries";
            this.cmbseries.Size = new System.Drawing.Size(201, 21);
            this.cmbseries.TabIndex = 102;
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator1,
            this.bSalir});
            this.botonera.Location = new System.Drawing.Point(0, 250);
            this.botonera.Name = "botonera";
            this.botonera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.botonera.Size = new System.Drawing.Size(551, 27);
            this.botonera.TabIndex = 103;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguarda
            // 
            this.btnguarda.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new System.Drawing.Size(76, 24);
            this.btnguarda.Text = "Procesar";
            this.btnguarda.Click += new System.EventHandler(this.btnguarda_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(53, 24);
            this.bSalir.Text = "Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // edtfecha
            // 
            this.edtfecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfecha.Location = new System.Drawing.Point(243, 203);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Size = new System.Drawing.Size(97, 21);
            this.edtfecha.TabIndex = 106;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(35, 209);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(142, 13);
            this.label4.TabIndex = 105;
            this.label4.Text = "Fecha de los Albaranes :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.respecifica);
            this.groupBox1.Controls.Add(this.rseriecli);
            this.groupBox1.Controls.Add(this.cmbseries);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(38, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(405, 100);
            this.groupBox1.TabIndex = 108;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Serie de los Albaranes";
            // 
            // rseriecli
            // 
            this.rseriecli.AutoSize = true;
            this.rseriecli.Checked = true;
            this.rseriecli.Location = new System.Drawing.Point(6, 20);
            this.rseriecli.Name = "rseriecli";
            this.rseriecli.Size = new System.Drawing.Size(165, 17);
            this.rseriecli.TabIndex = 0;
            this.rseriecli.TabStop = true;
            this.rseriecli.Text = "Obtener Serie del Cliente";
            this.rseriecli.UseVisualStyleBackColor = true;
            this.rseriecli.CheckedChanged += new System.EventHandler(this.rseriecli_CheckedChanged);
            // 
            // respecifica
            // 
            this.respecifica.AutoSize = true;
            this.respecifica.Location = new System.Drawing.Point(6, 62);
            this.respecifica.Name = "respecifica";
            this.respecifica.Size = new System.Drawing.Size(117, 17);
            this.respecifica.TabIndex = 1;
            this.respecifica.Text = "Especificar Serie";
            this.respecifica.UseVisualStyleBackColor = true;
            this.respecifica.CheckedChanged += new System.EventHandler(this.rseriecli_CheckedChanged);
            // 
            // frmgeneraalbaranes
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 277);
            this.Name = "frmgeneraalbaranes";
            this.Titulo = "Generación de Albaranes";
            this.Load += new System.EventHandler(this.frmgeneraalbaranes_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
