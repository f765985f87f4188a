/*
 * Converts a quantity between units, grams and kilos and keeps a price for each unit in step,
 * showing a rounded total for each pair. The caller sets conversionGramosAUnidades, unidades and
 * precio, then shows the form. On Shown those values are loaded and the unit-price handler spreads
 * them to the other boxes. After that, each quantity edit recomputes the other two quantities and
 * all three totals, and writes unidades and precio back for the caller to read once the dialog
 * closes. The preciomod flag stops the price handlers from feeding back into each other.
 */
using System;
using System.Windows.Forms;
using TiendaComun;

namespace galriVik.AlbaranProveedor
{
    public partial class frmAuxConversionUnidades : DevExpress.XtraEditors.XtraForm
    {
        public frmAuxConversionUnidades()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Units per gram; it must be non-zero before Shown, because the unit and kilo-price
        /// handlers divide by it.
        /// </summary>
        public decimal conversionGramosAUnidades = 0;
        /// <summary>
        /// Input before Shown, and also the output, since each quantity handler rewrites it from
        /// the boxes.
        /// </summary>
        public decimal unidades = 0;
        public decimal precio = 0;
        private bool preciomod = false; //Lo tengo para saber si el precio de las unidades lo he cambiado o ha sido el programa al cambiar la cantidad ( gramo o kg).

        /// <summary>
        /// Worked example with 2 kilos and 0.5 units per gram: gramos becomes 2000 and unidades
        /// 1000. Each total is quantity times its price, rounded to 2 decimals and formatted as
        /// currency.
        /// </summary>
        private void txtkilos_EditValueChanged(object sender, EventArgs e)
        {
            txtgramos.Text = (decimal.Parse(txtkilos.Text) * 1000).ToString();
            // Replacing '.' with ',' makes a dot typed in a price parse the same as a comma.
            simpleLabelItem2.Text = ((Math.Round(decimal.Parse(txtgramos.Text) * decimal.Parse(txtpreciogramo.Text.Replace('.', ',')), 2)).ToString("C2"));
            txtunidades.Text = (decimal.Parse(txtgramos.Text) * conversionGramosAUnidades).ToString();
            simpleLabelItem1.Text = ((Math.Round(decimal.Parse(txtunidades.Text) * decimal.Parse(txtpreciounidad.Text.Replace('.', ',')), 2)).ToString("C2"));
            simpleLabelItem3.Text = ((Math.Round(decimal.Parse(txtkilos.Text) * decimal.Parse(txtpreciokilo.Text.Replace('.', ',')), 2)).ToString("C2"));
            unidades = decimal.Parse(txtunidades.Text);
            precio = decimal.Parse(txtpreciounidad.Text.Replace('.', ','));
        }

        private void txtgramos_EditValueChanged(object sender, EventArgs e)
        {
            txtkilos.Text = (decimal.Parse(txtgramos.Text) / 1000).ToString();
            simpleLabelItem2.Text = ((Math.Round(decimal.Parse(txtgramos.Text) * decimal.Parse(txtpreciogramo.Text.Replace('.', ',')), 2)).ToString("C2"));
            txtunidades.Text = (decimal.Parse(txtgramos.Text) * conversionGramosAUnidades).ToString();
            simpleLabelItem1.Text = ((Math.Round(decimal.Parse(txtunidades.Text) * decimal.Parse(txtpreciounidad.Text.Replace('.', ',')), 2)).ToString("C2"));
            simpleLabelItem3.Text = ((Math.Round(decimal.Parse(txtkilos.Text) * decimal.Parse(txtpreciokilo.Text.Replace('.', ',')), 2)).ToString("C2"));
            unidades = decimal.Parse(txtunidades.Text);
            precio = decimal.Parse(txtpreciounidad.Text.Replace('.', ','));
        }

        private void frmAuxConversionUnidades_KeyDown(object sender, KeyEventArgs e)
        {            
            // Enter moves focus to the next tab stop inside the layout, wrapping round at the end,
            // instead of being passed on.
            if (e.KeyCode == Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                layoutControl1.SelectNextControl(layoutControl1.ActiveControl, true, true, true, true);
                e.Handled = true;
            }

            // The key in KeyData.tguarda closes the dialog with OK unless Ctrl is held, so the
            // caller keeps unidades and precio.
            if (e.KeyCode== KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                DialogResult = DialogResult.OK;
            }
            if (e.KeyCode==Keys.Escape )
            {
                e.Handled = true;
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Worked example with 1000 units and 0.5 units per gram: 2000 grams, then 2 kilos.
        /// </summary>
        private void txtunidades_EditValueChanged(object sender, EventArgs e)
        {
            txtgramos.Text = (decimal.Parse(txtunidades.Text) / conversionGramosAUnidades).ToString();
            txtkilos.Text = (decimal.Parse(txtgramos.Text) / 1000).ToString();
            simpleLabelItem2.Text = ((Math.Round(decimal.Parse(txtgramos.Text) * decimal.Parse(txtpreciogramo.Text.Replace('.', ',')), 2)).ToString("C2"));
            simpleLabelItem1.Text = ((Math.Round(decimal.Parse(txtunidades.Text) * decimal.Parse(txtpreciounidad.Text.Replace('.', ',')), 2)).ToString("C2"));
            simpleLabelItem3.Text = ((Math.Round(decimal.Parse(txtkilos.Text) * decimal.Parse(txtpreciokilo.Text.Replace('.', ',')), 2)).ToString("C2"));
            unidades = decimal.Parse(txtunidades.Text);
            precio = decimal.Parse(txtpreciounidad.Text.Replace('.', ','));
        }

        /// <summary>
        /// Worked example at 0.10 per unit and 0.5 units per gram: the gram price is 0.05 and the
        /// kilo price 50. preciomod is set first so the two price writes do not run their own
        /// handlers; the quantity handler then refreshes the totals with the new prices.
        /// </summary>
        private void txtpreciounidad_EditValueChanged(object sender, EventArgs e)
        {
            if (!preciomod)
            {
                preciomod = true;
                txtpreciogramo.Text = (decimal.Parse(txtpreciounidad.Text.Replace('.', ',')) * conversionGramosAUnidades).ToString();
                txtpreciokilo.Text = (decimal.Parse(txtpreciounidad.Text.Replace('.', ',')) * conversionGramosAUnidades * 1000).ToString();
                txtunidades_EditValueChanged(sender, e);
                preciomod = false;
            }
        }

        /// <summary>
        /// Unit price is gram price divided by units per gram, and kilo price is gram price times
        /// 1000; the totals are then refreshed through the grams handler.
        /// </summary>
        private void txtpreciogramo_EditValueChanged(object sender, EventArgs e)
        {
            if (!preciomod)
            {
                preciomod = true;
                txtpreciounidad.Text = (decimal.Parse(txtpreciogramo.Text.Replace('.', ',')) / conversionGramosAUnidades).ToString();
                txtpreciokilo.Text = (decimal.Parse(txtpreciogramo.Text.Replace('.', ',')) * 1000).ToString();
                txtgramos_EditValueChanged(sender, e);
                preciomod = false;
            }
        }

        /// <summary>
        /// Unit price is kilo price over units per kilo (conversion times 1000), and gram price is
        /// kilo price over 1000.
        /// </summary>
        private void txtpreciokilo_EditValueChanged(object sender, EventArgs e)
        {
            if (!preciomod)
            {
                preciomod = true;
                txtpreciounidad.Text = (decimal.Parse(txtpreciokilo.Text.Replace('.', ',')) / (conversionGramosAUnidades*1000)).ToString();
                txtpreciogramo.Text = (decimal.Parse(txtpreciokilo.Text.Replace('.', ',')) / 1000).ToString();
                txtkilos_EditValueChanged(sender, e);
                preciomod = false;
            }
        }

        private void frmAuxConversionUnidades_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// The fields are copied to locals first, because setting the unit-price box can run
        /// handlers that overwrite unidades and precio from boxes still holding 0.
        /// </summary>
        private void frmAuxConversionUnidades_Shown(object sender, EventArgs e)
        {            
            decimal preciokiloaux = precio;
            decimal auxunidades = unidades;
            txtpreciounidad.Text = preciokiloaux.ToString().Replace('.',',');
            txtunidades.Text = auxunidades.ToString();
            // Called directly so the other prices and the totals are derived from the loaded units
            // and unit price.
            txtpreciounidad_EditValueChanged(sender,e);
            labelControl2.Text = "Equivalencia: 1 gramo equivale a " + conversionGramosAUnidades.ToString("N2") + " unidades";
            txtgramos.Focus();
        }
    }
}
