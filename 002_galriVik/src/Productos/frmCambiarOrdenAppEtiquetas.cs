/*
 * Edits a product's label order, which is kept as one decimal: the integer part is the group index
 * and the fractional part is the column index from the two ten-item lists. Load splits the stored
 * value into the two selections. Saving rebuilds the value, rejects it if another product already
 * holds it, then saves the product and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;
using TiendaDatos;
using BusinessObjects;
using EntitySpaces.Interfaces;
using System.Data.SqlClient;
using TiendaComun;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Productos
{
    public partial class frmCambiarOrdenAppEtiquetas : FormBase
    {
        ErpProducto prod;

        public frmCambiarOrdenAppEtiquetas(ErpProducto _prod)
        {
            InitializeComponent();
            prod = _prod;
        }

        private void frmCambiarOrdenAppEtiquetas_Load(object sender, EventArgs e)
        {
            string[] split = prod.ProductoOrdenEtiqueta.GetValueOrDefault().ToString().Split(',');
            if (split.Length > 1)
            {
                // The stored value holds indices, not item text, so item "3" is index 2. With
                // group 2 and column 5, the value reads "2,5" under a culture whose decimal
                // separator is a comma.
                comboBoxGrupo.SelectedIndex = int.Parse(split[0]);
                comboBoxColumna.SelectedIndex = int.Parse(split[1]);
            }
            else
            {
                // A value with no comma part, such as a missing order read as 0, selects the first
                // item in both lists.
                comboBoxGrupo.SelectedIndex = 0;
                comboBoxColumna.SelectedIndex = 0;
            }
        }

        private void frmCambiarOrdenAppEtiquetas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                DialogResult = DialogResult.Cancel;
                Close();
            }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == KeyData.tguarda)
            {
                bGuardar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            ErpProductoCollection collection = new ErpProductoCollection();           

            string text = comboBoxGrupo.SelectedIndex.ToString() + "," + comboBoxColumna.SelectedIndex.ToString();

            // The product's own id is excluded so that keeping its current order is not reported
            // as a duplicate.
            collection.Query.Where(collection.Query.ProductoId.NotEqual(prod.ProductoId) & collection.Query.ProductoOrdenEtiqueta.Equal(decimal.Parse(text)));
            if (collection.Query.Load())
            {
                mbox.msgbox("Ya existe un producto con ese orden de etiqueta.Por favor, elija otro.", false);
                return;
            }            

            prod.ProductoOrdenEtiqueta = decimal.Parse(comboBoxGrupo.SelectedIndex.ToString() + "," + comboBoxColumna.SelectedIndex.ToString());
            prod.Save();

            DialogResult = DialogResult.OK;
            Close();
        }

    }

}
