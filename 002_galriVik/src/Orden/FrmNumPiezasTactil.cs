/*
 * Touch-screen version of the piece-count dialog: it has larger toolbar buttons and an extra
 * button that opens an on-screen numeric keypad to fill the editor. Confirming parses the editor
 * text into the public field piezas and sets DialogResult to OK. Escape or the exit button closes
 * without doing so, so piezas stays 0.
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
    public class FrmNumPiezasTactil : FormBase
    {
        #region Declaraciones

        private Label label1;
        public int piezas = 0;
        private BindingNavigator ERP_MODULOS_NAV;
        private ToolStripButton bGuardar;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bSalir;
        private IContainer components = null;
        private Button button1;
        private DevExpress.XtraEditors.TextEdit editcantidad;

        #endregion

        #region Constructor

        public FrmNumPiezasTactil()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Metodos

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmNumPiezasTactil_Shown(object sender, EventArgs e)
        {
            this.editcantidad.Text = "1";
            this.editcantidad.Focus();
            // Selecting the text lets the first keystroke replace the default 1.
            this.editcantidad.SelectAll();
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validate commits the editor's pending edit, including a value set by the keypad,
            // before the text is read.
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

        private void FrmNumPiezasTactil_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the keypad modally with entero set to true; only an OK result copies its
            // numero, converted to decimal, into the editor.
            FrmTecladoNumerico FrmTecladoNumerico = new FrmTecladoNumerico();
            FrmTecladoNumerico.entero = true;
            if (FrmTecladoNumerico.ShowDialog() == DialogResult.OK)
            {
                this.editcantidad.EditValue = Convert.ToDecimal(FrmTecladoNumerico.numero);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // whatever the result.
            FrmTecladoNumerico.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // Here components holds the container the navigator was created with, so disposing it
            // also disposes the navigator.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNumPiezasTactil));
            this.label1 = new System.Windows.Forms.Label();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.button1 = new System.Windows.Forms.Button();
            this.editcantidad = new DevExpress.XtraEditors.TextEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcantidad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.editcantidad);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Size = new System.Drawing.Size(316, 213);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcantidad, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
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
            this.pannel3.Size = new System.Drawing.Size(316, 213);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(44, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 34;
            this.label1.Text = "Piezas";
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
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 150);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(316, 63);
            this.ERP_MODULOS_NAV.TabIndex = 56;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.AutoSize = false;
            this.bGuardar.Image = Resource22.aceptar;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(110, 60);
            this.bGuardar.Text = "Confirmar ";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 63);
            // 
            // bSalir
            // 
            this.bSalir.AutoSize = false;
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(110, 60);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // button1
            // 
            this.button1.Image = Resource32.input_keyboard;
            this.button1.Location = new System.Drawing.Point(195, 64);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(55, 54);
            this.button1.TabIndex = 196;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // editcantidad
            // 
            this.editcantidad.EditValue = "1";
            this.editcantidad.Location = new System.Drawing.Point(100, 80);
            this.editcantidad.Name = "editcantidad";
            this.editcantidad.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcantidad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcantidad.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.editcantidad.Properties.Appearance.Options.UseBackColor = true;
            this.editcantidad.Properties.Appearance.Options.UseFont = true;
            this.editcantidad.Properties.Appearance.Options.UseForeColor = true;
            this.editcantidad.Properties.Appearance.Options.UseTextOptions = true;
            this.editcantidad.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editcantidad.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcantidad.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.editcantidad.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editcantidad.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editcantidad.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.editcantidad.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.editcantidad.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editcantidad.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editcantidad.Properties.DisplayFormat.FormatString = "n0";
            this.editcantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editcantidad.Properties.EditFormat.FormatString = "n0";
            this.editcantidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editcantidad.Properties.Mask.EditMask = "n0";
            this.editcantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editcantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcantidad.Size = new System.Drawing.Size(89, 22);
            this.editcantidad.TabIndex = 195;
            this.editcantidad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcantidad_KeyUp);
            // 
            // FrmNumPiezasTactil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 213);
            this.Name = "FrmNumPiezasTactil";
            this.Text = "Introduce Número de Piezas";
            this.Titulo = "Introduce Número de Piezas";
            this.Shown += new System.EventHandler(this.FrmNumPiezasTactil_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNumPiezasTactil_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcantidad.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
