/*
 * Dialog for editing the payment details of one issued invoice: payment date, penalty percentage,
 * pallet count and pallet weight. The constructor stores the invoice key. Load reads the invoice
 * to fill the fields and proposes a payment date from the invoice's payment terms when none is
 * stored. Aceptar reloads the same invoice, copies the fields back, saves it and sets DialogResult
 * to OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using TiendaNegocio;

namespace galriVik.Buques
{
    public class FrmBuquePago : FormBase
    {
        /// <summary>
        /// Primary key of the invoice; Load and Aceptar each load the record by it separately.
        /// </summary>
        int idfac;

        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.MaskedTextBox editFPago;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit editPenal;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtpeso;
        private System.Windows.Forms.NumericUpDown edtnumpales;
        private System.ComponentModel.IContainer components = null;

        public FrmBuquePago(int _idfac)
        {
            InitializeComponent();
            this.idfac = _idfac;
        }

        private void editFPago_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // An empty 00/00/0000 mask trims to "/  /" and is accepted; any other text must
                // convert to a DateTime, or the field is cleared and focus stays on it.
                if (editFPago.Text.Trim() != @"/  /") {                    

                    DateTime fecha = System.Convert.ToDateTime(editFPago.Text);
                }                
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha Pago no valida");
                editFPago.Text = "";
                editFPago.Focus();
                e.Cancel = true;
            }
        }

        private void FrmBuquePago_Load(object sender, EventArgs e)
        {
            ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
            fac.LoadByPrimaryKey(idfac);

            this.Titulo = "Detalle Pago - Factura: " + fac.SerieFactura + "-" + Convert.ToString(fac.NumeroFactura.Value)
                + "/" + Convert.ToString(fac.EjercicioFactura.Value) + " - Cliente: " + fac.CodCliente.Value.ToString();

            if ( fac.FechaPago.HasValue )
                editFPago.Text = fac.FechaPago.Value.ToShortDateString();
            else
            {
                // With no stored payment date, the proposal is the invoice date plus the
                // first-term days of its payment condition, e.g. 1 March plus 30 days gives 31
                // March.
                int dispagos = (int)BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_diasPrimerPlazo", "condicion_id=" + fac.FormaPagoFk);
                editFPago.Text = fac.FechaFactura.Value.AddDays(Convert.ToDouble(dispagos)).ToShortDateString();
            }

            if ( fac.Penalizacion.HasValue )
                editPenal.Text = Convert.ToString( fac.Penalizacion.Value );
            else
                editPenal.Text = "0";

       }

       private void btncancela_Click(object sender, EventArgs e)
       {
            this.Close();
       }

        private void btnacepta_Click(object sender, EventArgs e)
        {

            // Returns before loading or saving when validation fails, so nothing is written.
            if (!Validate())
            {
                return;
            }

            ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
            fac.LoadByPrimaryKey(idfac);

            // An empty date mask stores a null payment date.
            if ( editFPago.Text.Trim() != @"/  /" )
                fac.FechaPago = System.Convert.ToDateTime(editFPago.Text);
            else
                fac.FechaPago = null;

            if (editPenal.Text.Trim() != "")
                fac.Penalizacion = System.Convert.ToDecimal(editPenal.Text.Trim());
            else
                fac.Penalizacion = 0;

            // Pallet count and weight fall back to 0 when conversion throws, so the save still
            // happens.
            try
            {
                fac.BuquesNumPales = System.Convert.ToInt32(edtnumpales.Value);
            }
            catch
            {
                fac.BuquesNumPales = 0;
            }

            try
            {
                fac.BuquesPesoPales = System.Convert.ToDecimal(edtpeso.Text.Trim());
            }
            catch
            {
                fac.BuquesPesoPales = 0;
            }
            

            fac.Save();

            // For a modal dialog this closes the form and tells the caller the invoice was saved.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Load and both button handlers; the input masks limit penalty to {double:3.2} and
        /// weight to {double:5.2}.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBuquePago));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.editFPago = new System.Windows.Forms.MaskedTextBox();
            this.editPenal = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.edtnumpales = new System.Windows.Forms.NumericUpDown();
            this.edtpeso = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            System.Windows.Forms.Label label22 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label27 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumpales)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtpeso);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.edtnumpales);
            this.gradientPanel1.Controls.Add(this.editPenal);
            this.gradientPanel1.Controls.Add(label27);
            this.gradientPanel1.Controls.Add(this.editFPago);
            this.gradientPanel1.Controls.Add(label22);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(458, 169);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(label22, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editFPago, 0);
            this.gradientPanel1.Controls.SetChildIndex(label27, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editPenal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnumpales, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtpeso, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(458, 33);
            this.lblTitulo.Text = "Detalle Pago";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(458, 169);
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label22.ForeColor = System.Drawing.SystemColors.ControlText;
            label22.Location = new System.Drawing.Point(10, 56);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(68, 13);
            label22.TabIndex = 121;
            label22.Text = "Fecha Pago:";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label27.ForeColor = System.Drawing.SystemColors.ControlText;
            label27.Location = new System.Drawing.Point(176, 56);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(84, 13);
            label27.TabIndex = 123;
            label27.Text = "Penalización(%):";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(12, 100);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(69, 13);
            label1.TabIndex = 126;
            label1.Text = "Nº de Palés :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(176, 100);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(97, 13);
            label2.TabIndex = 127;
            label2.Text = "Peso de los Palés :";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 144);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(458, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 119;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // editFPago
            // 
            this.editFPago.Location = new System.Drawing.Point(84, 53);
            this.editFPago.Mask = "00/00/0000";
            this.editFPago.Name = "editFPago";
            this.editFPago.Size = new System.Drawing.Size(71, 21);
            this.editFPago.TabIndex = 120;
            this.editFPago.Validating += new System.ComponentModel.CancelEventHandler(this.editFPago_Validating);
            // 
            // editPenal
            // 
            this.editPenal.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.editPenal.InputMask = "{double:3.2}";
            this.editPenal.Location = new System.Drawing.Point(280, 53);
            this.editPenal.Name = "editPenal";
            this.editPenal.Nullable = false;
            this.editPenal.NullText = "0";
            this.editPenal.Size = new System.Drawing.Size(104, 21);
            this.editPenal.TabIndex = 124;
            this.editPenal.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // edtnumpales
            // 
            this.edtnumpales.Location = new System.Drawing.Point(87, 98);
            this.edtnumpales.Name = "edtnumpales";
            this.edtnumpales.Size = new System.Drawing.Size(68, 21);
            this.edtnumpales.TabIndex = 125;
            // 
            // edtpeso
            // 
            this.edtpeso.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.edtpeso.InputMask = "{double:5.2}";
            this.edtpeso.Location = new System.Drawing.Point(279, 98);
            this.edtpeso.Name = "edtpeso";
            this.edtpeso.Nullable = false;
            this.edtpeso.NullText = "0";
            this.edtpeso.Size = new System.Drawing.Size(104, 21);
            this.edtpeso.TabIndex = 128;
            this.edtpeso.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // FrmBuquePago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 169);
            this.Name = "FrmBuquePago";
            this.Text = "Detalle Pago";
            this.Titulo = "Detalle Pago";
            this.Load += new System.EventHandler(this.FrmBuquePago_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumpales)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
