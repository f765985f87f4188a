/*
 * Asks for the code and description of a new tariff and hands them back only when both are filled
 * in and no ErpTarifas row already uses the code. On success the trimmed values go into the public
 * fields and DialogResult becomes OK, which closes the dialog when it is shown modally. Escape
 * closes it without a result, and the form's KeyUp handler moves focus with Enter, Down and Up.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Tarifas
{
    public class FrmCopiaTarifa : Form
    {
        /// <summary>
        /// The caller reads these after OK; until then cod_tarifa stays null and nombre stays
        /// empty.
        /// </summary>
        public String cod_tarifa, nombre = "";
        private DevExpress.XtraEditors.SimpleButton cargaColumnasExcel;
        private Label label2;
        private TextBox tCodTarifa;
        private TextBox tDescTarifa;
        private Label label1;
        private System.ComponentModel.IContainer components = null;

        public FrmCopiaTarifa()
        {
            InitializeComponent();
        }


        private void cargaColumnasExcel_Click(object sender, EventArgs e)
        {
            if (tCodTarifa.Text.Trim() == "") MessageBox.Show("Imposible Realizar La Operación, Rellene el código");
            else if (tDescTarifa.Text.Trim() == "") MessageBox.Show("Imposible Realizar La Operación, Rellene el nombre");
            else
            {
                ErpTarifas Relacion = new ErpTarifas();
                Relacion.Query.Where(Relacion.Query.TarifaCodigo.Equal(tCodTarifa.Text.Trim()));
                // Load reports whether any row matched the trimmed code, so an existing code
                // blocks the new tariff.
                if (Relacion.Query.Load()) MessageBox.Show("Imposible Realizar la Operación, Tarifa Existente");
                else
                {
                    cod_tarifa = tCodTarifa.Text.Trim();
                    nombre = tDescTarifa.Text.Trim();
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void tDescTarifa_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void FrmCopiaTarifa_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void FrmCopiaTarifa_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                // Arguments: forward, tab stops only, nested controls, and wrap around at the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
            }
        }

        private void tCodTarifa_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cargaColumnasExcel = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new Label();
            this.tCodTarifa = new TextBox();
            this.tDescTarifa = new TextBox();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // cargaColumnasExcel
            // 
            this.cargaColumnasExcel.Location = new System.Drawing.Point(615, 27);
            this.cargaColumnasExcel.Name = "cargaColumnasExcel";
            this.cargaColumnasExcel.Size = new System.Drawing.Size(98, 22);
            this.cargaColumnasExcel.TabIndex = 33;
            this.cargaColumnasExcel.Text = "Aceptar";
            this.cargaColumnasExcel.Click += new EventHandler(this.cargaColumnasExcel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Código:";
            // 
            // tCodTarifa
            // 
            this.tCodTarifa.Location = new System.Drawing.Point(61, 29);
            this.tCodTarifa.Name = "tCodTarifa";
            this.tCodTarifa.Size = new System.Drawing.Size(66, 20);
            this.tCodTarifa.TabIndex = 31;
            this.tCodTarifa.KeyUp += new KeyEventHandler(this.tCodTarifa_KeyUp);
            // 
            // tDescTarifa
            // 
            this.tDescTarifa.Location = new System.Drawing.Point(204, 29);
            this.tDescTarifa.Name = "tDescTarifa";
            this.tDescTarifa.Size = new System.Drawing.Size(396, 20);
            this.tDescTarifa.TabIndex = 32;
            this.tDescTarifa.KeyUp += new KeyEventHandler(this.tDescTarifa_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(133, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "Descripción:";
            // 
            // FrmCopiaTarifa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 79);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tCodTarifa);
            this.Controls.Add(this.tDescTarifa);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cargaColumnasExcel);
            this.Name = "FrmCopiaTarifa";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Nueva Tarifa";
            this.KeyUp += new KeyEventHandler(this.FrmCopiaTarifa_KeyUp);
            this.Layout += new LayoutEventHandler(this.FrmCopiaTarifa_Layout);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
