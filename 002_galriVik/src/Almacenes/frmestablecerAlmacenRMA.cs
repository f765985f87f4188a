/*
 * A dialog that lets the user pick the default RMA warehouse code. On load the text box is filled
 * from EmpresaData.almacenRMA. Each change to the box redraws the description label through
 * AlmacenCN.AlmacenToString. The search button, or a search key, opens frmSelectorCodigos for
 * warehouses and copies the chosen code into the box. The confirm button or key checks that the
 * box is not empty, then shows a message and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TiendaComun;
using TiendaNegocio;
using galriVik.Almacenes;
using galriVik.Genericas;


namespace galriVik.Almacenes
{
    public class frmestablecerAlmacenRMA : ControlFormulario.FormBase
    {
        private System.Windows.Forms.TextBox txtalmacen;
        private System.Windows.Forms.Label lblalmacen;
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmestablecerAlmacenRMA()
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
        }


        /// <summary>
        /// Runs on every change to the box, including those made by Load and the search handlers,
        /// so the label always matches the current code.
        /// </summary>
        private void aPLinea_CodAlmacenTextBox_TextChanged(object sender, System.EventArgs e)
        {
            lblalmacen.Text = AlmacenCN.AlmacenToString(txtalmacen.Text);
        }

        private void txtalmacen_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only the key held in KeyData.tedita opens the selector from the text box; other keys
            // pass through.
            if (e.KeyCode == KeyData.tedita)
            {
                this.bttBusqalmacen_Click(sender, new System.EventArgs());
            }
        }

        private void bttBusqalmacen_Click(object sender, System.EventArgs e)
        {
            string codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);

            // An empty result from the selector leaves the current code as it is, so searching
            // never clears the box.
            if (codigo != "")
            {
                txtalmacen.Text = codigo;
            }

        }

        private void btnsalir_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnestablecer_Click(object sender, System.EventArgs e)
        {


            // An empty box keeps the dialog open with an information prompt; any non-empty text is
            // accepted here, even one that matches no warehouse.
            if (txtalmacen.Text != "")
            {
                MessageBox.Show("Modificado a partir cambio configuracion. Pendiente");

                Close();
            }
            else
            {
                MessageBox.Show("Seleccione el almacén", "Almacén RMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void frmestablecerAlmacenRMA_Load(object sender, EventArgs e)
        {
            // A non-empty stored value raises TextChanged, which fills the description label
            // before the form is shown.
            txtalmacen.Text = EmpresaData.almacenRMA;
        }

        private void frmestablecerAlmacenRMA_KeyUp(object sender, KeyEventArgs e)
        {
            // Each key is tested in turn and marked handled: Escape closes, the KeyData.tedita key
            // confirms and the KeyData.tbusca key searches.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tedita)
            {
                this.btnestablecer_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tbusca)
            {
                this.bBuscar_Click(sender, e);
                e.Handled = true;
            }

        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            string codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);

            if (codigo != "")
            {
                txtalmacen.Text = codigo;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which owns the BindingNavigator created with it
            // in InitializeComponent.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }  

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmestablecerAlmacenRMA));
            this.txtalmacen = new System.Windows.Forms.TextBox();
            this.lblalmacen = new System.Windows.Forms.Label();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.Label aPLinea_CodAlmacenLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.lblalmacen);
            this.gradientPanel1.Controls.Add(this.txtalmacen);
            this.gradientPanel1.Controls.Add(aPLinea_CodAlmacenLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(308, 189);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(aPLinea_CodAlmacenLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtalmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblalmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(308, 33);
            this.lblTitulo.Text = "Almacén RMA por defecto";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(308, 189);
            // 
            // aPLinea_CodAlmacenLabel
            // 
            aPLinea_CodAlmacenLabel.AutoSize = true;
            aPLinea_CodAlmacenLabel.Location = new System.Drawing.Point(10, 40);
            aPLinea_CodAlmacenLabel.Name = "aPLinea_CodAlmacenLabel";
            aPLinea_CodAlmacenLabel.Size = new System.Drawing.Size(51, 13);
            aPLinea_CodAlmacenLabel.TabIndex = 25;
            aPLinea_CodAlmacenLabel.Text = "Almacen:";
            // 
            // txtalmacen
            // 
            this.txtalmacen.Location = new System.Drawing.Point(67, 37);
            this.txtalmacen.Name = "txtalmacen";
            this.txtalmacen.Size = new System.Drawing.Size(67, 21);
            this.txtalmacen.TabIndex = 1;
            this.txtalmacen.Tag = "B";
            this.txtalmacen.TextChanged += new System.EventHandler(this.aPLinea_CodAlmacenTextBox_TextChanged);
            this.txtalmacen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtalmacen_KeyUp);
            // 
            // lblalmacen
            // 
            this.lblalmacen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblalmacen.Location = new System.Drawing.Point(12, 60);
            this.lblalmacen.Name = "lblalmacen";
            this.lblalmacen.Size = new System.Drawing.Size(284, 91);
            this.lblalmacen.TabIndex = 27;
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 160);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(308, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 67;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(101, 26);
            this.bAceptar.Text = "F4 Establecer";
            this.bAceptar.Click += new System.EventHandler(this.btnestablecer_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // frmestablecerAlmacenRMA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(308, 189);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmestablecerAlmacenRMA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Titulo = "Almacén RMA por defecto";
            this.Load += new System.EventHandler(this.frmestablecerAlmacenRMA_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmestablecerAlmacenRMA_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
