using System.Windows.Forms;

namespace galriVik.RRHH
{
    public partial class frmaddmaterialempleados : ControlFormulario.FormBase
    {
        private System.Windows.Forms.Button button1;
        private DateTimePicker edtfecha;
        private System.Windows.Forms.Label label1;
        private CheckedListBox chkmaterial;
        private CheckedListBox chkempleados;
        private System.Windows.Forms.Label label2;
        private System.Collections.Generic.List<int> id_materiales = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> id_empleados = new System.Collections.Generic.List<int>();
        private ToolStrip toolStrip2;
        private ToolStripButton btnAnadir;
        private ToolStripButton btnmodifica;
        private ToolStripButton btnelimina;
        private ToolStripButton btnsalir;
        private ToolStripButton btnacepta;
        private ToolStripButton btncancela;
        private BusinessObjects.ErpMaterialEpi material = new BusinessObjects.ErpMaterialEpi();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmaddmaterialempleados));
            this.button1 = new System.Windows.Forms.Button();
            this.edtfecha = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.chkmaterial = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkempleados = new System.Windows.Forms.CheckedListBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnAnadir = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.btnsalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.toolStrip2);
            this.gradientPanel1.Controls.Add(this.chkempleados);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.edtfecha);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.chkmaterial);
            this.gradientPanel1.Size = new System.Drawing.Size(775, 334);
            this.gradientPanel1.Controls.SetChildIndex(this.chkmaterial, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkempleados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip2, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(775, 33);
            this.lblTitulo.Text = "Asignar material a empleados";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(775, 334);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(594, 172);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(155, 23);
            this.button1.TabIndex = 41;
            this.button1.Text = "Añadir Material a Empleados";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // edtfecha
            // 
            this.edtfecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfecha.Location = new System.Drawing.Point(456, 172);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Size = new System.Drawing.Size(112, 21);
            this.edtfecha.TabIndex = 40;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(74, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 39;
            this.label1.Text = "Material";
            // 
            // chkmaterial
            // 
            this.chkmaterial.FormattingEnabled = true;
            this.chkmaterial.Location = new System.Drawing.Point(43, 84);
            this.chkmaterial.Name = "chkmaterial";
            this.chkmaterial.Size = new System.Drawing.Size(120, 212);
            this.chkmaterial.TabIndex = 38;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(281, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 42;
            this.label2.Text = "Empleados";
            // 
            // chkempleados
            // 
            this.chkempleados.FormattingEnabled = true;
            this.chkempleados.Location = new System.Drawing.Point(202, 84);
            this.chkempleados.Name = "chkempleados";
            this.chkempleados.Size = new System.Drawing.Size(225, 212);
            this.chkempleados.TabIndex = 43;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAnadir,
            this.btnmodifica,
            this.btnelimina,
            this.btnsalir,
            this.btnacepta,
            this.btncancela});
            this.toolStrip2.Location = new System.Drawing.Point(0, 309);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(775, 25);
            this.toolStrip2.TabIndex = 44;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnAnadir
            // 
            this.btnAnadir.Image = global::galriVik.Properties.Resources.list_add;
            this.btnAnadir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAnadir.Name = "btnAnadir";
            this.btnAnadir.Size = new System.Drawing.Size(62, 22);
            this.btnAnadir.Text = "Nuevo";
            this.btnAnadir.Visible = false;
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(78, 22);
            this.btnmodifica.Text = "Modificar";
            this.btnmodifica.Visible = false;
            // 
            // btnelimina
            // 
            this.btnelimina.Image = global::galriVik.Properties.Resources.delete_16x;
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(85, 22);
            this.btnelimina.Text = "F9 Eliminar";
            this.btnelimina.Visible = false;
            // 
            // btnsalir
            // 
            this.btnsalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnsalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.btnsalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(72, 22);
            this.btnsalir.Text = "ESC Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            // 
            // frmaddmaterialempleados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 334);
            this.Name = "frmaddmaterialempleados";
            this.Text = "Asignar material a empleados";
            this.Titulo = "Asignar material a empleados";
            this.Load += new System.EventHandler(this.frmaddmaterialempleados_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmaddmaterialempleados_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
        }

    }
	}
