/*
 * Shows a dialog for invoicing a supplier delivery note that collects the supplier invoice number,
 * issue date and payment condition, plus a payment form and bank whose controls stay hidden. The
 * constructor stores the supplier code, and Load uses it to fill the payment, supplier and bank
 * datasets through the business classes. Accepting, by button or by the KeyData.tedita key,
 * requires a non-empty invoice number, sets DialogResult to OK and closes. The caller then reads
 * the public properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using TiendaDatos;
using TiendaNegocio;
using ControlFormulario;

namespace galriVik.AlbaranProveedor
{
    public class frmFacturaProv : FormBase
    {
        private TextBox albProveedor_FactProveedorTextBox;
        private ComboBox albProveedor_FpagoComboBox;
        private ComboBox albProveedor_provCondPagoComboBox;
        private DateTimePicker albProveedor_FechaFacturaDateTimePicker;
        private Label label1;
        private ComboBox cmbBanco;
        private BindingNavigator FP_NV;
        private ToolStripButton bAceptar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private CondPagoDS condPagoDS1;
        private BindingSource FP_BS;
        private FormasPagoDS formasPagoDS1;
        private ProveedorDS proveedorDS1;
        private BindingSource BANCOS_BS;
        public string FacturaProveedor
        {
            get { return this.albProveedor_FactProveedorTextBox.Text; }
            set { this.albProveedor_FactProveedorTextBox.Text = value; }
        }
        /// <summary>
        /// Returns only the date part, formatted as a short date string by the current culture.
        /// </summary>
        public string FechaEmision { get { return this.albProveedor_FechaFacturaDateTimePicker.Value.ToShortDateString(); } }

        /// <summary>
        /// Needs a selected item: with none, SelectedValue is null and the ToString call throws.
        /// </summary>
        public int FormaPago { get { return int.Parse(this.albProveedor_FpagoComboBox.SelectedValue.ToString()); } }
        /// <summary>
        /// The value comes from the ERP_CONDICION_PLAZO.condicion_id column, through the combo's
        /// binding to condPagoDS1.
        /// </summary>
        public int CondicionPago { get { return int.Parse(this.albProveedor_provCondPagoComboBox.SelectedValue.ToString()); } }
        public int Banco
        {
            get
            {
                // Returns -1 when no bank row is selected, for example when the supplier has no
                // bank rows.
                if (cmbBanco.SelectedValue != null) return int.Parse(cmbBanco.SelectedValue.ToString());
                else return -1;
            }
        }

        /// <summary>
        /// Set once by the constructor, and read in Load to choose which supplier to load.
        /// </summary>
        private string sCodProveedor = "";
        private System.ComponentModel.IContainer components = null;
        public frmFacturaProv(string codProv)
        {
            InitializeComponent();
            this.sCodProveedor = codProv;
        }

        private void bttGenerar_Click(object sender, EventArgs e)
        {
            if (this.albProveedor_FactProveedorTextBox.Text != "")
            {

                // Setting DialogResult before Close lets the code that called ShowDialog see OK
                // and then read the properties. The Escape and Salir paths leave it unset.
                this.DialogResult = DialogResult.OK;
             

                this.Close();
            }
            else
            {
                MessageBox.Show("Especifique el número de factura del proveedor");
            }
        }

        private void cmbBanco_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void frmFacturaProv_Load(object sender, EventArgs e)
        {
            CondPagoCN.ObtenerCondicionesPago(this.condPagoDS1);
            FormasPagoCN.ObtenerFormasPago(this.formasPagoDS1);
            ProveedorCN.CargarProveedor(this.proveedorDS1, this.sCodProveedor);
            // Row 0's id chooses the bank data, so CargarProveedor must have produced at least one
            // supplier row.
            TiendaNegocio.ProveedorCN.CargarDatosBancoProveedor(this.proveedorDS1, this.proveedorDS1.ERP_PROVEEDOR[0].proveedor_id);

            // The bank binding is set up here, after the bank rows are loaded, instead of in the
            // designer.
            this.BANCOS_BS.DataSource = proveedorDS1;
            this.BANCOS_BS.DataMember = "ERP_PROVEEDOR_BANCO";
            this.cmbBanco.DataSource = BANCOS_BS;
            this.cmbBanco.DisplayMember = "provBanco_desc";
            this.cmbBanco.ValueMember = "provBanco_id";

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmFacturaProv_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            // The key held in KeyData.tedita runs the same invoice-number check as the accept
            // button.
            if (e.KeyCode == KeyData.tedita)
            {
                this.bttGenerar_Click(sender, e);
            }
        }

        /// <summary>
        /// Disposes the container that holds the binding sources and the navigator.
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
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFacturaProv));
            this.albProveedor_FactProveedorTextBox = new System.Windows.Forms.TextBox();
            this.albProveedor_FpagoComboBox = new System.Windows.Forms.ComboBox();
            this.FP_BS = new System.Windows.Forms.BindingSource(this.components);
            this.formasPagoDS1 = new TiendaDatos.FormasPagoDS();
            this.albProveedor_provCondPagoComboBox = new System.Windows.Forms.ComboBox();
            this.condPagoDS1 = new TiendaDatos.CondPagoDS();
            this.albProveedor_FechaFacturaDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbBanco = new System.Windows.Forms.ComboBox();
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.FP_NV = new System.Windows.Forms.BindingNavigator(this.components);
            this.proveedorDS1 = new TiendaDatos.ProveedorDS();
            this.BANCOS_BS = new System.Windows.Forms.BindingSource(this.components);

            System.Windows.Forms.Label label2;

            System.Windows.Forms.Label label3;

            System.Windows.Forms.Label label5;

            System.Windows.Forms.Label label6;

            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FP_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formasPagoDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.condPagoDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FP_NV)).BeginInit();
            this.FP_NV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.proveedorDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BANCOS_BS)).BeginInit();
            this.SuspendLayout();

            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();

            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add((System.Windows.Forms.Control)this.FP_NV);
            this.gradientPanel1.Controls.Add((System.Windows.Forms.Control)this.cmbBanco);
            this.gradientPanel1.Controls.Add((System.Windows.Forms.Control)label2);
            this.gradientPanel1.Controls.Add((System.Windows.Forms.Control)this.label1);
            this.gradientPanel1.Controls.Add((System.Windows.Forms.Control)label6);
            this.gradientPanel1.Controls.Add((System.Windows.Forms.Control)this.albProveedor_FechaFacturaDateTimePicker);
            this.gradientPanel1.Controls.Add((System.Windows.Forms.Control)label5);
            this.gradientPanel1.Controls.Add((System.Windows.Forms.Control)this.albProveedor_provCondPagoComboBox);
            this.gradientPanel1.Controls.Add((System.Windows.Forms.Control)label3);
            this.gradientPanel1.Controls.Add((System.Windows.Forms.Control)this.albProveedor_FpagoComboBox);
            this.gradientPanel1.Controls.Add((System.Windows.Forms.Control)this.albProveedor_FactProveedorTextBox);
            this.gradientPanel1.Size = new System.Drawing.Size(382, 160);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.albProveedor_FactProveedorTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albProveedor_FpagoComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albProveedor_provCondPagoComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albProveedor_FechaFacturaDateTimePicker, 0);
            this.gradientPanel1.Controls.SetChildIndex(label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbBanco, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.FP_NV, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184))))); this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(382, 33);
            this.lblTitulo.Text = "Facturar Albaran Proveedor";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(382, 160);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(41, 46);
            label2.Name = "albProveedor_FactProveedorLabel";
            label2.Size = new System.Drawing.Size(88, 13);
            label2.TabIndex = 1;
            label2.Text = "Número Factura:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(62, 171);
            label3.Name = "albProveedor_FpagoLabel";
            label3.Size = new System.Drawing.Size(68, 13);
            label3.TabIndex = 3;
            label3.Text = "Forma Pago:";
            label3.Visible = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(46, 98);
            label6.Name = "albProveedor_provCondPagoLabel";
            label6.Size = new System.Drawing.Size(83, 13);
            label6.TabIndex = 5;
            label6.Text = "Forma de Pago:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(49, 72);
            label5.Name = "albProveedor_FechaFacturaLabel";
            label5.Size = new System.Drawing.Size(80, 13);
            label5.TabIndex = 6;
            label5.Text = "Fecha Factura:";

            // 
            // albProveedor_FactProveedorTextBox
            // 
            this.albProveedor_FactProveedorTextBox.Location = new System.Drawing.Point(136, 43);
            this.albProveedor_FactProveedorTextBox.Name = "albProveedor_FactProveedorTextBox";
            this.albProveedor_FactProveedorTextBox.Size = new System.Drawing.Size(234, 21);
            this.albProveedor_FactProveedorTextBox.TabIndex = 0;
            // 
            // albProveedor_FpagoComboBox
            // 
            this.albProveedor_FpagoComboBox.DataSource = this.FP_BS;
            this.albProveedor_FpagoComboBox.DisplayMember = "fpago_descripcion";
            this.albProveedor_FpagoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.albProveedor_FpagoComboBox.FormattingEnabled = true;
            this.albProveedor_FpagoComboBox.Location = new System.Drawing.Point(136, 168);
            this.albProveedor_FpagoComboBox.Name = "albProveedor_FpagoComboBox";
            this.albProveedor_FpagoComboBox.Size = new System.Drawing.Size(138, 21);
            this.albProveedor_FpagoComboBox.TabIndex = 4;
            this.albProveedor_FpagoComboBox.ValueMember = "fpago_id";
            this.albProveedor_FpagoComboBox.Visible = false;
            // 
            // FP_BS
            // 
            this.FP_BS.DataMember = "ERP_FORMA_PAGO";
            this.FP_BS.DataSource = this.formasPagoDS1;
            // 
            // formasPagoDS1
            // 
            this.formasPagoDS1.DataSetName = "FormasPagoDS";
            this.formasPagoDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // albProveedor_provCondPagoComboBox
            // 
            this.albProveedor_provCondPagoComboBox.DataSource = this.condPagoDS1;
            this.albProveedor_provCondPagoComboBox.DisplayMember = "ERP_CONDICION_PLAZO.condicion_nombre";
            this.albProveedor_provCondPagoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.albProveedor_provCondPagoComboBox.FormattingEnabled = true;
            this.albProveedor_provCondPagoComboBox.Location = new System.Drawing.Point(136, 95);
            this.albProveedor_provCondPagoComboBox.Name = "albProveedor_provCondPagoComboBox";
            this.albProveedor_provCondPagoComboBox.Size = new System.Drawing.Size(234, 21);
            this.albProveedor_provCondPagoComboBox.TabIndex = 6;
            this.albProveedor_provCondPagoComboBox.ValueMember = "ERP_CONDICION_PLAZO.condicion_id";
            // 
            // condPagoDS1
            // 
            this.condPagoDS1.DataSetName = "CondPagoDS";
            this.condPagoDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // albProveedor_FechaFacturaDateTimePicker
            // 
            this.albProveedor_FechaFacturaDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.albProveedor_FechaFacturaDateTimePicker.Location = new System.Drawing.Point(136, 68);
            this.albProveedor_FechaFacturaDateTimePicker.Name = "albProveedor_FechaFacturaDateTimePicker";
            this.albProveedor_FechaFacturaDateTimePicker.Size = new System.Drawing.Size(234, 21);
            this.albProveedor_FechaFacturaDateTimePicker.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(90, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Banco:";
            this.label1.Visible = false;
            // 
            // cmbBanco
            // 
            this.cmbBanco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBanco.FormattingEnabled = true;
            this.cmbBanco.Location = new System.Drawing.Point(136, 152);
            this.cmbBanco.Name = "cmbBanco";
            this.cmbBanco.Size = new System.Drawing.Size(138, 21);
            this.cmbBanco.TabIndex = 11;
            this.cmbBanco.Visible = false;
            this.cmbBanco.SelectedIndexChanged += new System.EventHandler(this.cmbBanco_SelectedIndexChanged);
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(246, 26);
            this.bAceptar.Text = "F4 Generar factura y previsiones de pago";
            this.bAceptar.Click += new System.EventHandler(this.bttGenerar_Click);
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
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // FP_NV
            // 
            this.FP_NV.AddNewItem = null;
            this.FP_NV.CountItem = null;
            this.FP_NV.DeleteItem = null;
            this.FP_NV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FP_NV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bSalir});
            this.FP_NV.Location = new System.Drawing.Point(0, 131);
            this.FP_NV.MoveFirstItem = null;
            this.FP_NV.MoveLastItem = null;
            this.FP_NV.MoveNextItem = null;
            this.FP_NV.MovePreviousItem = null;
            this.FP_NV.Name = "FP_NV";
            this.FP_NV.PositionItem = null;
            this.FP_NV.Size = new System.Drawing.Size(382, 29);
            this.FP_NV.TabIndex = 30;
            this.FP_NV.Text = "bindingNavigator1";
            // 
            // proveedorDS1
            // 
            this.proveedorDS1.DataSetName = "ProveedorDS";
            this.proveedorDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmFacturaProv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 160);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFacturaProv";
            this.Text = "";
            this.Titulo = "Facturar Albaran Proveedor";
            this.Load += new System.EventHandler(this.frmFacturaProv_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFacturaProv_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FP_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formasPagoDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.condPagoDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FP_NV)).EndInit();
            this.FP_NV.ResumeLayout(false);
            this.FP_NV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.proveedorDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BANCOS_BS)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
