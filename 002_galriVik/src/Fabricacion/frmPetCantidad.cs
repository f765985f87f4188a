/*
 * Shows a modal dialog that asks for a quantity of raw material used, a quantity produced and a
 * warehouse code, and returns them through public fields. The caller passes the starting values
 * and two layout flags, shows the dialog, and reads prevista, realizada and almacen after an OK
 * result. Accept validates the warehouse against the database and then parses both quantities
 * before closing. The search key opens a warehouse picker, and a side button shows stock per
 * warehouse for cod_arti and desc_arti.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.Fabricacion
{
    public class frmPetCantidad : ControlFormulario.FormBase
    {
        #region Variables
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton bSalir;
        private Label label2;
        private Label label1;
        private DevExpress.XtraEditors.TextEdit edtrealizada;
        private DevExpress.XtraEditors.TextEdit edtprevista;
        private DevExpress.XtraEditors.TextEdit edtalmacen;
        private Label labelalmacen;
        private Button button1;
        /// <summary>
        /// Hold the constructor values until accept overwrites them with the parsed edit texts.
        /// </summary>
        public decimal prevista = 0;
        public decimal realizada = 0;
        public string almacen = "";
        /// <summary>
        /// Not set anywhere in this form, so the caller assigns them before the stock button is
        /// used; otherwise the stock window receives empty strings.
        /// </summary>
        public string cod_arti = "";
        public string desc_arti = "";
        private IContainer components = null;
        #endregion
        #region Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPetCantidad));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edtprevista = new DevExpress.XtraEditors.TextEdit();
            this.edtrealizada = new DevExpress.XtraEditors.TextEdit();
            this.labelalmacen = new System.Windows.Forms.Label();
            this.edtalmacen = new DevExpress.XtraEditors.TextEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtprevista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtrealizada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtalmacen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.edtalmacen);
            this.gradientPanel1.Controls.Add(this.labelalmacen);
            this.gradientPanel1.Controls.Add(this.edtrealizada);
            this.gradientPanel1.Controls.Add(this.edtprevista);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(426, 186);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtprevista, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtrealizada, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelalmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtalmacen, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(426, 33);
            this.lblTitulo.Text = "Seleccionar Cantidad";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(426, 186);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripSeparator5,
            this.toolStripSeparator4,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 157);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(426, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 61;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::galriVik.Resource22.aceptar;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(89, 26);
            this.toolStripButton3.Text = "F3 Aceptar";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(35, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(198, 13);
            this.label1.TabIndex = 62;
            this.label1.Text = "Cantidad Materia Prima Utilizada :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(35, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 13);
            this.label2.TabIndex = 63;
            this.label2.Text = "Cantidad Realizada :";
            // 
            // edtprevista
            // 
            this.edtprevista.EditValue = "0,00";
            this.edtprevista.Location = new System.Drawing.Point(239, 52);
            this.edtprevista.Name = "edtprevista";
            this.edtprevista.Properties.Appearance.Options.UseTextOptions = true;
            this.edtprevista.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtprevista.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtprevista.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtprevista.Properties.Mask.EditMask = "n2";
            this.edtprevista.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtprevista.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtprevista.Properties.MaxLength = 10;
            this.edtprevista.Size = new System.Drawing.Size(100, 20);
            this.edtprevista.TabIndex = 64;
            // 
            // edtrealizada
            // 
            this.edtrealizada.EditValue = "0,00";
            this.edtrealizada.Location = new System.Drawing.Point(239, 82);
            this.edtrealizada.Name = "edtrealizada";
            this.edtrealizada.Properties.Appearance.Options.UseTextOptions = true;
            this.edtrealizada.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtrealizada.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtrealizada.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtrealizada.Properties.Mask.EditMask = "n2";
            this.edtrealizada.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtrealizada.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtrealizada.Properties.MaxLength = 10;
            this.edtrealizada.Size = new System.Drawing.Size(100, 20);
            this.edtrealizada.TabIndex = 65;
            // 
            // labelalmacen
            // 
            this.labelalmacen.AutoSize = true;
            this.labelalmacen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelalmacen.Location = new System.Drawing.Point(35, 117);
            this.labelalmacen.Name = "labelalmacen";
            this.labelalmacen.Size = new System.Drawing.Size(59, 13);
            this.labelalmacen.TabIndex = 66;
            this.labelalmacen.Text = "Almacén:";
            // 
            // edtalmacen
            // 
            this.edtalmacen.EditValue = "";
            this.edtalmacen.Location = new System.Drawing.Point(239, 114);
            this.edtalmacen.Name = "edtalmacen";
            this.edtalmacen.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtalmacen.Properties.Appearance.Options.UseTextOptions = true;
            this.edtalmacen.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtalmacen.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtalmacen.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtalmacen.Properties.Mask.EditMask = "\\d+";
            this.edtalmacen.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtalmacen.Properties.MaxLength = 10;
            this.edtalmacen.Size = new System.Drawing.Size(100, 20);
            this.edtalmacen.TabIndex = 67;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(345, 112);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 68;
            this.button1.Text = "Stk. Alm.";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmPetCantidad
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 186);
            this.Name = "frmPetCantidad";
            this.Titulo = "Seleccionar Cantidad";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPetCantidad_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtprevista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtrealizada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtalmacen.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        public frmPetCantidad(decimal _prevista, decimal _realizada, string _almacen, bool es_despiece, bool? es_gasto)
        {
            InitializeComponent();
            this.prevista = _prevista;
            this.realizada = _realizada;
            this.almacen = _almacen;
            edtprevista.Text = _prevista.ToString();
            edtrealizada.Text = _realizada.ToString();
            edtalmacen.Text = _almacen.ToString();

            // When es_despiece is false, the material-used row is hidden and the warehouse row
            // moves up into its place at y=55. A null es_gasto counts as false, and es_gasto is
            // only checked when es_despiece is true.
            if (!es_despiece)
            {
                label1.Visible = false;
                edtprevista.Visible = false;
                labelalmacen.Location = new Point(35, 55);
                edtalmacen.Location = new Point(239, 55);
            }
            else if (es_gasto == true)
            {
                labelalmacen.Visible = false;
                edtalmacen.Visible = false;
            }
            // Keeps the stock button on the same row as the warehouse editor, whichever position
            // it ended at.
            button1.Location = new Point(button1.Location.X, edtalmacen.Location.Y);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpAlmacenCollection col_alm = new BusinessObjects.ErpAlmacenCollection();

            // The warehouse is checked first. A blank code and a code with no matching warehouse
            // row show the same message and keep the dialog open.
            if (edtalmacen.Text.ToString().Trim() != "")
            {
                col_alm.Query.Where(col_alm.Query.AlmacenCodigo == edtalmacen.Text.ToString().Trim()).Load();

                // almacen is updated here, before the quantities are checked, so a later parse
                // failure leaves the new code in the field even though no OK result is set.
                if (col_alm.Count == 0)
                {
                    MessageBox.Show("Debes elegir un almacén correcto");
                    return;
                }
                else
                    this.almacen = edtalmacen.Text.ToString().Trim();
            }
            else
            {
                MessageBox.Show("Debes elegir un almacén correcto");
                return;
            }
            

            // Each quantity is parsed separately so the message names the failing field.
            // decimal.Parse uses the current culture, which must accept the comma format of the
            // "0,00" defaults.
            try
            {
                decimal.Parse(edtprevista.Text);
            }
            catch
            {
                MessageBox.Show("La cantidad prevista es incorrecta");
                return;
            }

            try
            {
                decimal.Parse(edtrealizada.Text);
            }
            catch
            {
                MessageBox.Show("La cantidad realizada es incorrecta");
                return;
            }

            this.prevista = decimal.Parse(edtprevista.Text);
            this.realizada = decimal.Parse(edtrealizada.Text);

            // Setting DialogResult on a modal form closes it and returns this value from
            // ShowDialog.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void frmPetCantidad_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == ControlFormulario.KeyData.tbusca)
            {
                string Res;
                Res = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
                // An empty result means no selection, so the current warehouse text is left
                // unchanged.
                if (Res != "")
                {
                    edtalmacen.Text = Res;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog does not dispose the form, so it is disposed explicitly. Any
                // exception while creating or showing it is caught and ignored.
                galriVik.Genericas.frmStockAlmacenes ventana_stk_alm = new Genericas.frmStockAlmacenes(cod_arti, desc_arti);
                ventana_stk_alm.ShowDialog();
                ventana_stk_alm.Dispose();
            }
            catch { }
        }
    }
}
