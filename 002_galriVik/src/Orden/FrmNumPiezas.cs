/*
 * Dialog that asks for a piece count, starting at 1, and stores it as an integer in the public
 * field piezas. Enter in the editor or the confirm button parses the text and sets DialogResult to
 * OK; Escape or the exit button closes without doing so, so piezas stays 0.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using galriVik.Genericas;

#endregion

namespace galriVik.Orden
{
    public class FrmNumPiezas : FormBase
    {
        #region Declaraciones

        private Label label1;
        private DevExpress.XtraEditors.TextEdit editcantidad;
        public int piezas = 0;
        private BindingNavigator ERP_MODULOS_NAV;
        private ToolStripButton bGuardar;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bSalir;
        private IContainer components = null;

        #endregion

        #region Constructor

        public FrmNumPiezas()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Metodos

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmNumPiezas_Shown(object sender, EventArgs e)
        {
            this.editcantidad.Text = "1";
            this.editcantidad.Focus();
            // Selecting the text lets the first keystroke replace the default 1.
            this.editcantidad.SelectAll();
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validate commits the editor's pending edit before its text is read.
            this.Validate();

            // Dots are removed before parsing, so "1.250" becomes 1250; text that is still not an
            // integer makes int.Parse throw before DialogResult is set.
            piezas = int.Parse(this.editcantidad.Text.Trim().Replace(".", ""));

            this.DialogResult = DialogResult.OK;
        }


        #endregion

        #region Propiedades
        #endregion

        private void editcantidad_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;

                // Enter takes the same path as the confirm button.
                this.bGuardar_Click(sender, new EventArgs());
            }
        }

        private void FrmNumPiezas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent here, so this branch is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNumPiezas));
            this.label1 = new System.Windows.Forms.Label();
            this.editcantidad = new DevExpress.XtraEditors.TextEdit();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.editcantidad);
            this.gradientPanel1.Size = new System.Drawing.Size(316, 169);
            this.gradientPanel1.Controls.SetChildIndex(this.editcantidad, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(316, 33);
            this.lblTitulo.Text = "Introduce Número de Piezas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(316, 169);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(38, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 34;
            this.label1.Text = "Piezas";
            // 
            // editcantidad
            // 
            this.editcantidad.EditValue = "1";
            this.editcantidad.Location = new System.Drawing.Point(94, 73);
            this.editcantidad.Name = "editcantidad";
            this.editcantidad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcantidad.Properties.Appearance.Options.UseFont = true;
            this.editcantidad.Properties.Appearance.Options.UseTextOptions = true;
            this.editcantidad.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editcantidad.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.editcantidad.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editcantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editcantidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editcantidad.Properties.Mask.EditMask = "n0";
            this.editcantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editcantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcantidad.Size = new System.Drawing.Size(89, 22);
            this.editcantidad.TabIndex = 33;
            this.editcantidad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcantidad_KeyUp);
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator2,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 140);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(316, 29);
            this.ERP_MODULOS_NAV.TabIndex = 56;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.aceptar;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(128, 26);
            this.bGuardar.Text = "(Enter) Confirmar ";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // FrmNumPiezas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 169);
            this.Name = "FrmNumPiezas";
            this.Text = "Introduce Número de Piezas";
            this.Titulo = "Introduce Número de Piezas";
            this.Shown += new System.EventHandler(this.FrmNumPiezas_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNumPiezas_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editcantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
