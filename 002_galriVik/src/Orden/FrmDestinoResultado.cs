/*
 * Dialog that asks where a leftover amount goes. The combo box lists four destinations and Load
 * preselects the first. Confirming, by the toolbar button or by a key, copies the chosen index
 * into the public destino field and sets DialogResult to OK. The caller reads destino once the
 * dialog returns OK. Escape closes the form without writing destino.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using KeyData = TiendaComun.KeyData;


namespace galriVik.Orden
{
    /// <summary>
    /// Selección del destino del sobrante
    /// </summary>
    public class FrmDestinoResultado : FormBase
    {
        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private Label label4;
        private ComboBox cmbsobrante;
        /// <summary>
        /// Position of the chosen entry in list order, 0 to 3: 0 Cliente, 1 Merma, 2 Almacén No Se
        /// Cobra, 3 Almacén Se Cobra. It is written only on confirmation and keeps 0 otherwise.
        /// </summary>
        public int destino = 0;

        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor 
        /// </summary>
        public FrmDestinoResultado()
        {
            // Necesario para admitir el Diseñador de Windows Forms
            InitializeComponent();
        }

        private void cmbsobrante_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // The combo is a DropDownList preselected at Load, so this is always a list position
            // and never typed text.
            destino = cmbsobrante.SelectedIndex;
            // For a form shown with ShowDialog, setting DialogResult closes it and hands OK back
            // to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void FrmDestinoResultado_KeyUp(object sender, KeyEventArgs e)
        {
            // The two checks are independent ifs, so each key press is tested against both.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }

            // The key held in KeyData.tguarda confirms only when Ctrl is not down, and it runs the
            // same handler as the button.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());
            }
        }

        private void FrmDestinoResultado_Load(object sender, EventArgs e)
        {
            // Confirming without changing the selection therefore gives destino 0 (Cliente).
            cmbsobrante.SelectedIndex = 0;
        }

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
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
        /// Método necesario para la compatibilidad con el Diseñador.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDestinoResultado));
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbsobrante = new System.Windows.Forms.ComboBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.cmbsobrante);
            this.gradientPanel1.Size = new System.Drawing.Size(348, 191);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbsobrante, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(348, 33);
            this.lblTitulo.Text = "Destino Sobrante";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(348, 191);
            // 
            // eRP_CLIENTEBindingNavigator
            // 
            this.eRP_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_CLIENTEBindingNavigatorSaveItem,
            this.bSalir});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 152);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(348, 39);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 146;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = Resource32.media_floppy;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(112, 36);
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "F3 Confirmar";
            this.eRP_CLIENTEBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 191;
            this.label4.Tag = "";
            this.label4.Text = "Des. Sobrante";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbsobrante
            // 
            this.cmbsobrante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsobrante.FormattingEnabled = true;
            this.cmbsobrante.Items.AddRange(new object[] {
            "Cliente",
            "Merma",
            "Almacén No Se Cobra",
            "Almacén Se Cobra"});
            this.cmbsobrante.Location = new System.Drawing.Point(97, 77);
            this.cmbsobrante.Name = "cmbsobrante";
            this.cmbsobrante.Size = new System.Drawing.Size(180, 21);
            this.cmbsobrante.TabIndex = 190;
            this.cmbsobrante.SelectedIndexChanged += new System.EventHandler(this.cmbsobrante_SelectedIndexChanged);
            // 
            // FrmDestinoResultado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 191);
            this.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.Name = "FrmDestinoResultado";
            this.Text = "Destino Sobrante";
            this.Titulo = "Destino Sobrante";
            this.Load += new System.EventHandler(this.FrmDestinoResultado_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmDestinoResultado_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
