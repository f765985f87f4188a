/*
 * Touch-screen version of the leftover-destination dialog. It uses a DevExpress combo with tall
 * drop-down rows and larger toolbar buttons. The flow is the same: Load selects the first of four
 * entries, and confirming copies the index into destino and sets DialogResult to OK. Escape closes
 * the form without writing destino. The components container owns the binding navigator, so
 * disposing the form releases it.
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
    /// Selección del destino del sobrante (táctil)
    /// </summary>
    public class FrmDestinoResultadoTactil : FormBase
    {
        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private Label label4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbsobrante;
        /// <summary>
        /// Position of the chosen entry, 0 to 3, in the order Cliente, Merma, Almacén No Se Cobra,
        /// Almacén Se Cobra. It is written only on confirmation and keeps 0 otherwise.
        /// </summary>
        public int destino = 0;


        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor 
        /// </summary>
        public FrmDestinoResultadoTactil()
        {
            // Necesario para admitir el Diseñador de Windows Forms
            InitializeComponent();
        }

        private void cmbsobrante_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // TextEditStyle is DisableTextEditor, so the user can only pick from the list. After
            // Load this index is a valid position from 0 to 3.
            destino = cmbsobrante.SelectedIndex;
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void FrmDestinoResultadoTactil_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }

            // Ctrl together with the KeyData.tguarda key does not confirm. The key alone runs the
            // same path as the touch button.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());
            }
        }

        private void FrmDestinoResultadoTactil_Load(object sender, EventArgs e)
        {
            // Preselecting 0 makes Cliente the value returned when the user confirms without
            // changing the selection.
            cmbsobrante.SelectedIndex = 0;
        }

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Here components is created in InitializeComponent and contains the binding
            // navigator. The navigator is freed with it only on an explicit Dispose.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDestinoResultadoTactil));
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbsobrante = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbsobrante.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.cmbsobrante);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Size = new System.Drawing.Size(383, 235);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbsobrante, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(383, 33);
            this.lblTitulo.Text = "Destino Sobrante";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(383, 235);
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
            this.toolStripSeparator2,
            this.bSalir,
            this.toolStripSeparator1});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 172);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(383, 63);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 146;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTEBindingNavigatorSaveItem.AutoSize = false;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = Resource32.media_floppy_guardar_;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(120, 60);
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "F3 Confirmar";
            this.eRP_CLIENTEBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 63);
            // 
            // bSalir
            // 
            this.bSalir.AutoSize = false;
            this.bSalir.Image = Resource32.system_log_out1_salir_;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(120, 60);
            this.bSalir.Text = "Salir";
            this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 63);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label4.Location = new System.Drawing.Point(34, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 16);
            this.label4.TabIndex = 191;
            this.label4.Tag = "";
            this.label4.Text = "Des. Sobrante";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbsobrante
            // 
            this.cmbsobrante.Location = new System.Drawing.Point(129, 77);
            this.cmbsobrante.Name = "cmbsobrante";
            this.cmbsobrante.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbsobrante.Properties.Appearance.Options.UseFont = true;
            this.cmbsobrante.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cmbsobrante.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbsobrante.Properties.AutoHeight = false;
            this.cmbsobrante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbsobrante.Properties.DropDownItemHeight = 54;
            this.cmbsobrante.Properties.DropDownRows = 15;
            this.cmbsobrante.Properties.Items.AddRange(new object[] {
            "Cliente",
            "Merma",
            "Almacén No Se Cobra",
            "Almacén Se Cobra"});
            this.cmbsobrante.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.cmbsobrante.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbsobrante.Size = new System.Drawing.Size(180, 33);
            this.cmbsobrante.TabIndex = 192;
            // 
            // FrmDestinoResultadoTactil
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 235);
            this.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmDestinoResultadoTactil.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmDestinoResultadoTactil";
            this.Text = "Destino Sobrante";
            this.Titulo = "Destino Sobrante";
            this.Load += new System.EventHandler(this.FrmDestinoResultadoTactil_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmDestinoResultadoTactil_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbsobrante.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
