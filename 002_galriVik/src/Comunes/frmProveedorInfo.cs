/*
 * Shows one supplier, found by the code given to the constructor, and lets the user edit and save
 * its observations. The parameterized constructor stores the code in _codproveedor. The Load
 * handler then queries ErpProveedor by that code and copies the code, business name and
 * observations into the text boxes. Saving copies tObs back into the loaded entity, calls Save and
 * closes the form. In KeyUp, Escape closes the form and KeyData.tguarda saves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Comunes
{
    /// <summary>
    /// Formulario de gestión de información del proveedor
    /// </summary>
    public class frmProveedorInfo : ControlFormulario.FormBase
    {
        /// <summary>
        /// Created in the Load handler and reused by bttGuardar_Click, so saving relies on Load
        /// having run first.
        /// </summary>
        private BusinessObjects.ErpProveedor prov;
        private System.Windows.Forms.TextBox tObs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tCodCliente;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bttGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        /// <summary>
        /// The parameterless constructor leaves this at its initial value.
        /// </summary>
        string _codproveedor = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor de formulario
        /// </summary>
        public frmProveedorInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Control de carga de formulario, método privado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmClienteInfo_Load(object sender, EventArgs e)
        {
            prov = new BusinessObjects.ErpProveedor();
            // Filters on ProveedorCodigo equal to the code stored by the constructor.
            prov.Query.Where(prov.Query.ProveedorCodigo.Equal(_codproveedor));
            // Load returns whether a matching record was found; when it returns false the three
            // text boxes stay empty.
            if (prov.Query.Load())
            {
                tCodCliente.Text = prov.ProveedorCodigo;
                textBox2.Text = prov.ProveedorRazonSocial;
                tObs.Text = prov.ProveedorObs;
            }
        }

        /// <summary>
        /// Constructor con parámetros para llamada
        /// </summary>
        /// <param name="codproveedor">código del proveedor</param>
        public frmProveedorInfo(string codproveedor)
        {
            InitializeComponent();
            // Set after InitializeComponent but before the form is shown, so the Load handler sees
            // it.
            _codproveedor = codproveedor;
        }

        /// <summary>
        /// Control de tecla pulsada, método privado
        /// </summary>
        /// <param name="sender">origen del evento</param>
        /// <param name="e">argumentos del evento</param>
        private void frmProveedorInfo_KeyUp(object sender, KeyEventArgs e)
        {
            // Every key is marked handled, not only Escape and the save key.
            e.Handled = true;
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            // The !e.Control check keeps Ctrl plus the save key from saving; null is passed as the
            // event args because bttGuardar_Click does not read them.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                bttGuardar_Click(this, null);
            }
        }

        /// <summary>
        /// Control de clic de guardado, método privado
        /// </summary>
        /// <param name="sender">origen del evento</param>
        /// <param name="e">argumentos del evento</param>
        private void bttGuardar_Click(object sender, EventArgs e)
        {
            // Only the observations are written back; edits made in tCodCliente or textBox2 are
            // not copied into prov.
            prov.ProveedorObs = this.tObs.Text;
            prov.Save();
            // Closes right after Save, so the user gets no further view of the saved data in this
            // form.
            this.Close();
        }

        /// <summary>
        /// Control de clic de salida, método privado
        /// </summary>
        /// <param name="sender">origen del evento</param>
        /// <param name="e">argumentos del evento</param>
        private void bSalir_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Limpia los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tCodCliente = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tObs = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bttGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.tObs);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.textBox2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.tCodCliente);
            this.gradientPanel1.Size = new System.Drawing.Size(535, 332);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.tCodCliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tObs, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(535, 33);
            this.lblTitulo.Text = "Información del proveedor";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(535, 332);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Proveedor:";
            // 
            // tCodCliente
            // 
            this.tCodCliente.Location = new System.Drawing.Point(100, 48);
            this.tCodCliente.Name = "tCodCliente";
            this.tCodCliente.Size = new System.Drawing.Size(73, 21);
            this.tCodCliente.TabIndex = 29;
            this.tCodCliente.Tag = "I";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(179, 48);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(332, 21);
            this.textBox2.TabIndex = 30;
            this.textBox2.Tag = "I";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "Observaciones:";
            // 
            // tObs
            // 
            this.tObs.Location = new System.Drawing.Point(100, 80);
            this.tObs.Multiline = true;
            this.tObs.Name = "tObs";
            this.tObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tObs.Size = new System.Drawing.Size(411, 179);
            this.tObs.TabIndex = 32;
            this.tObs.Tag = "M";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bttGuardar,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 303);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(535, 29);
            this.toolStrip1.TabIndex = 33;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bttGuardar
            // 
            this.bttGuardar.Image = Resource22.media_floppy;
            this.bttGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttGuardar.Name = "bttGuardar";
            this.bttGuardar.Size = new System.Drawing.Size(90, 26);
            this.bttGuardar.Text = "F3 Guardar";
            this.bttGuardar.ToolTipText = "F3";
            this.bttGuardar.Click += new System.EventHandler(this.bttGuardar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click_1);
            // 
            // frmProveedorInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 332);
            this.Name = "frmProveedorInfo";
            this.Text = "Información del proveedor";
            this.Titulo = "Información del proveedor";
            this.Load += new System.EventHandler(this.frmClienteInfo_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmProveedorInfo_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

      
    }
}
