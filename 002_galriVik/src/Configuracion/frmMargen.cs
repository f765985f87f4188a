/*
 * Lets the user view and edit four margin values, shown in millimetres per the form's caption. On
 * load it reads maquina.xml from the application folder into a DataSet and fills the top, bottom,
 * right and left boxes from the first row's etiq_ columns. If the file is missing it shows a
 * message and calls Application.Exit. Saving, from the Aceptar button or the save key, checks the
 * file again, parses the boxes into the static TickectData properties and calls GuardarDatos with
 * the startup folder.
 */
using System;
using System.Collections.Generic;
using TiendaComun;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Text;

namespace galriVik.Configuracion
{
    public class frmMargen : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds the first row of the loaded DataSet, which is used only in the load handler.
        /// </summary>
        DataRow fila;
        System.Data.DataSet ds = new DataSet();
        private TextBox tizq;
        private Label label1;
        private Label label4;
        private TextBox tinf;
        private Label label3;
        private TextBox tdcha;
        private Label label2;
        private TextBox tsup;
        private ToolStrip toolStrip1;
        private ToolStripButton bAceptar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private Label label5;
        private PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;
        public frmMargen()
        {
            InitializeComponent();
        }

        private void frmMargen_Load(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(Application.StartupPath + "\\maquina.xml") == true)
            {
                ds.ReadXml(Application.StartupPath + "\\maquina.xml");
                // Assumes the XML yields at least one table with at least one row that has all
                // four etiq_ columns.
                fila = ds.Tables[0].Rows[0];
                tsup.Text = fila["etiq_sup"].ToString();
                tinf.Text = fila["etiq_inf"].ToString();
                tdcha.Text = fila["etiq_dcha"].ToString();
                tizq.Text = fila["etiq_izq"].ToString();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Atención, el fichero maquina.xml no existe. La aplicación no puede continuar y se cerrará. Póngase en contacto con Syvavo. Gracias");
                Application.Exit();
            }
        }

        /// <summary>
        /// Does not read fila or ds. The values go only through TickectData, so writing the file is
        /// left to GuardarDatos.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(Application.StartupPath + "\\maquina.xml") == true)
            {
                // Any box left blank becomes 500 before parsing, so an empty field never reaches
                // int.Parse.
                if (tsup.Text == "")
                {
                    tsup.Text = "500";
                }
                if (tinf.Text == "")
                {
                    tinf.Text = "500";
                }
                if (tizq.Text == "")
                {
                    tizq.Text = "500";
                }
                if (tdcha.Text == "")
                {
                    tdcha.Text = "500";
                }

                // Text that is not a whole number, such as "12.5" or "abc", makes int.Parse throw
                // here. No property is set before the failing line, so nothing is saved.
                TiendaComun.TickectData.Etiq_Sup = int.Parse(tsup.Text);
                TiendaComun.TickectData.Etiq_Inf = int.Parse(tinf.Text);
                TiendaComun.TickectData.Etiq_Izq = int.Parse(tizq.Text);
                TiendaComun.TickectData.Etiq_Dcha = int.Parse(tdcha.Text);
                TiendaComun.TickectData.GuardarDatos(Application.StartupPath);

                System.Windows.Forms.MessageBox.Show("Datos guardados");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Atención, el fichero maquina.xml no existe. La aplicación no puede continuar y se cerrará. Póngase en contacto con Syvavo. Gracias");
                Application.Exit();
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmMargen_KeyUp(object sender, KeyEventArgs e)
        {
            // The save key triggers saving only without Ctrl. With Ctrl held, it falls through to
            // the switch, which does not handle it.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && e.Control == false)
            {
                toolStripButton1_Click(sender, e);
            }
            else
            {
                // Enter and Down both pass 1 to mcontrol, and Up passes -1. Other keys are
                // ignored.
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        bSalir_Click(sender, e);
                        break;
                    case Keys.Enter:
                        mcontrol(1);
                        break;
                    case Keys.Down:
                        mcontrol(1);
                        break;
                    case Keys.Up:
                        mcontrol(-1);
                        break;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose rather than a finalizer,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets tab order to top, left, right, bottom, matching the boxes' vertical layout, and
        /// wires the Load and KeyUp handlers that drive the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMargen));
            label1 = new Label();
            tizq = new TextBox();
            label2 = new Label();
            tsup = new TextBox();
            label3 = new Label();
            tdcha = new TextBox();
            label4 = new Label();
            tinf = new TextBox();
            toolStrip1 = new ToolStrip();
            bAceptar = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            bSalir = new ToolStripButton();
            label5 = new Label();
            pictureBox1 = new PictureBox();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(pictureBox1);
            gradientPanel1.Controls.Add(label5);
            gradientPanel1.Controls.Add(toolStrip1);
            gradientPanel1.Controls.Add(label4);
            gradientPanel1.Controls.Add(tinf);
            gradientPanel1.Controls.Add(label3);
            gradientPanel1.Controls.Add(tdcha);
            gradientPanel1.Controls.Add(label2);
            gradientPanel1.Controls.Add(tsup);
            gradientPanel1.Controls.Add(label1);
            gradientPanel1.Controls.Add(tizq);
            gradientPanel1.Size = new System.Drawing.Size(352, 289);
            gradientPanel1.TabIndex = 28;
            gradientPanel1.Controls.SetChildIndex(tizq, 0);
            gradientPanel1.Controls.SetChildIndex(label1, 0);
            gradientPanel1.Controls.SetChildIndex(tsup, 0);
            gradientPanel1.Controls.SetChildIndex(label2, 0);
            gradientPanel1.Controls.SetChildIndex(tdcha, 0);
            gradientPanel1.Controls.SetChildIndex(label3, 0);
            gradientPanel1.Controls.SetChildIndex(tinf, 0);
            gradientPanel1.Controls.SetChildIndex(label4, 0);
            gradientPanel1.Controls.SetChildIndex(toolStrip1, 0);
            gradientPanel1.Controls.SetChildIndex(label5, 0);
            gradientPanel1.Controls.SetChildIndex(pictureBox1, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTitulo.Appearance.Options.UseBackColor = true;
            lblTitulo.Appearance.Options.UseFont = true;
            lblTitulo.Appearance.Options.UseForeColor = true;
            lblTitulo.Appearance.Options.UseImage = true;
            lblTitulo.Size = new System.Drawing.Size(352, 33);
            lblTitulo.Text = "Configuración márgenes";
            // 
            // pannel3
            // 
            pannel3.Size = new System.Drawing.Size(352, 289);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(21, 96);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(52, 13);
            label1.TabIndex = 28;
            label1.Text = "Izquierdo";
            // 
            // tizq
            // 
            tizq.Location = new System.Drawing.Point(89, 93);
            tizq.Name = "tizq";
            tizq.Size = new System.Drawing.Size(63, 21);
            tizq.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(26, 69);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(47, 13);
            label2.TabIndex = 30;
            label2.Text = "Superior";
            // 
            // tsup
            // 
            tsup.Location = new System.Drawing.Point(89, 66);
            tsup.Name = "tsup";
            tsup.Size = new System.Drawing.Size(63, 21);
            tsup.TabIndex = 0;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(26, 123);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(47, 13);
            label3.TabIndex = 32;
            label3.Text = "Derecho";
            // 
            // tdcha
            // 
            tdcha.Location = new System.Drawing.Point(89, 120);
            tdcha.Name = "tdcha";
            tdcha.Size = new System.Drawing.Size(63, 21);
            tdcha.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(30, 150);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(43, 13);
            label4.TabIndex = 34;
            label4.Text = "Inferior";
            // 
            // tinf
            // 
            tinf.Location = new System.Drawing.Point(89, 147);
            tinf.Name = "tinf";
            tinf.Size = new System.Drawing.Size(63, 21);
            tinf.TabIndex = 3;
            // 
            // toolStrip1
            // 
            toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bAceptar, toolStripSeparator1, bSalir });
            toolStrip1.Location = new System.Drawing.Point(0, 260);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(352, 29);
            toolStrip1.TabIndex = 36;
            toolStrip1.Text = "toolStrip1";
            // 
            // bAceptar
            // 
            bAceptar.Image = galriVik.Resource22.aceptar;
            bAceptar.ImageScaling = ToolStripItemImageScaling.None;
            bAceptar.ImageTransparentColor = System.Drawing.Color.Magenta;
            bAceptar.Name = "bAceptar";
            bAceptar.Size = new System.Drawing.Size(89, 26);
            bAceptar.Text = "F3 Aceptar";
            bAceptar.Click += toolStripButton1_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            bSalir.Image = galriVik.Resource22.system_log_out;
            bSalir.ImageScaling = ToolStripItemImageScaling.None;
            bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            bSalir.Name = "bSalir";
            bSalir.Size = new System.Drawing.Size(78, 26);
            bSalir.Text = "ESC Salir";
            bSalir.Click += bSalir_Click;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(11, 42);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(119, 13);
            label5.TabIndex = 37;
            label5.Text = "Márgenes en milímetros";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new System.Drawing.Point(192, 52);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(92, 127);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 38;
            pictureBox1.TabStop = false;
            // 
            // frmMargen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 289);
            Name = "frmMargen";
            Text = "";
            Titulo = "Configuración márgenes";
            Load += frmMargen_Load;
            KeyUp += frmMargen_KeyUp;
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            pannel3.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);

        }
    }
}
