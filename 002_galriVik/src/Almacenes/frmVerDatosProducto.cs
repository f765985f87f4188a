/*
 * Shows a read-only product card for a warehouse transfer and collects the lot number and expiry
 * date the user types. The constructor stores the product code, the origin and destination
 * warehouse codes and the unit count. Load fetches the product row into the binding source, which
 * drives the designer bindings, including whether the lot and expiry fields are visible, and fills
 * the stock and quantity boxes. Saving checks that any required lot or expiry date is present,
 * stores both in the fields behind NumLote and FCaducidad, and closes the form, leaving the public
 * properties to expose them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ControlFormulario;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;


namespace galriVik.Almacenes
{
    public partial class frmVerDatosProducto : ControlFormulario.FormBase
    {
        private DateTime m_dtFCaducidad;
        public DateTime FCaducidad
        {
            get { return m_dtFCaducidad; }
            set
            {
                m_dtFCaducidad = value;
                // DateTime.MinValue means "no date", so setting it leaves the text box as it was
                // rather than clearing it.
                if (m_dtFCaducidad != DateTime.MinValue)
                    txtFCaducidad.Text = m_dtFCaducidad.ToShortDateString();
            }
        }
        public String m_sNumLote;
        public String NumLote
        {
            get { return m_sNumLote; }
            set
            {
                m_sNumLote = value;
                // Writing the text box raises TextChanged, which assigns m_sNumLote again with the
                // same text.
                txtLote.Text = m_sNumLote;
            }
        }

        public string[] NumSeries { get { return m_asNumSeries; } set { m_asNumSeries = value; } }

        private string _sCodAlmacenOrigen = "";
        private string _sCodAlmacenDestino = "";
        private string _sCodProducto = "";
        private decimal _dbUnidades = 1;

        private string[] m_asNumSeries = null;

        public frmVerDatosProducto(String sCodProducto, String sCodAlmacenOrigen,
            String sCodAlmacenDestino, decimal dbUnidades)
        {
            InitializeComponent();

            _sCodProducto = sCodProducto;
            _sCodAlmacenOrigen = sCodAlmacenOrigen;
            _sCodAlmacenDestino = sCodAlmacenDestino;
            _dbUnidades = dbUnidades;
        }

        /// <summary>
        /// Empty text passes; any other text that DateTime.TryParse rejects cancels validation,
        /// which keeps focus in the box until the date parses.
        /// </summary>
        private void txxtFCaducidad_Validating(object sender, CancelEventArgs e)
        {
            // Si el control no esta vacío.
            if (txtFCaducidad.Text != "")
            {
                DateTime dtFecha;
                // Si la fecha de caducidad es mala.
                e.Cancel = !DateTime.TryParse(txtFCaducidad.Text, out dtFecha);
            }
            else
            {
                e.Cancel = false;
            }
        }

        private void frmVerDatosProducto_Load(object sender, EventArgs e)
        {
            // An empty product code skips all loading, so no row, stock or quantity is shown.
            if (_sCodProducto != "")
            {
                ProductosDS dsProductos = new ProductosDS();

                ProductoCN.CargarProductoCodigo(dsProductos, _sCodProducto);

                // Only the first returned row is bound; with none, every bound box stays empty.
                if (dsProductos.ERP_PRODUCTO.Count > 0)
                {
                    productosDS_ERP_PRODUCTORowBindingSource.DataSource =
                        dsProductos.ERP_PRODUCTO[0];
                }

                // Stock del producto en el almacen origen.
                ProdAlmacenDS.ERP_VISTA_PRODC_ALMACENRow row;

                if (_sCodAlmacenOrigen != "")
                {
                    row = ProductoCN.DatosProductoAlmacen(_sCodProducto, _sCodAlmacenOrigen);
                    if (row != null)
                    {
                        // The format string is built from EmpresaData.DECIMALES, so a value of 2
                        // gives "{0:N2}" and a stock of 12.5 shows as 12.50 in the current
                        // culture; a null row leaves the box blank.
                        txtstckOrigen.Text = string.Format("{0:N" + 
                            EmpresaData.DECIMALES.ToString() + "}", row.acumulado_stockReal);
                    }
                }


                // Stock del producto en el almacen destino.
                if (_sCodAlmacenDestino != "")
                {
                    row = ProductoCN.DatosProductoAlmacen(_sCodProducto, _sCodAlmacenDestino);
                    if (row != null)
                    {
                        txtstckDestino.Text = string.Format("{0:N" + 
                            EmpresaData.DECIMALES.ToString() + "}", row.acumulado_stockReal);
                    }
                }

                // Turns a period into a comma, so 1.5 shows as "1,5" under a culture that writes a
                // period; under a comma culture the text is unchanged.
                txtCantidad.Text = _dbUnidades.ToString().Replace(".",",");
            }
        }

        private void bttGuardar_Click(object sender, EventArgs e)
        {
            ProductosDS.ERP_PRODUCTORow row = (ProductosDS.ERP_PRODUCTORow)productosDS_ERP_PRODUCTORowBindingSource.Current;

            // A null or false producto_caduca resets the date to MinValue. When the product
            // expires, TryParse writes straight into m_dtFCaducidad; a failed parse leaves it at
            // MinValue, shows a message and keeps the form open.
            if (row.Isproducto_caducaNull() == false)
            {
                if (row.producto_caduca)
                {
                    if (DateTime.TryParse(txtFCaducidad.Text, out m_dtFCaducidad) == false)
                    {
                        MessageBox.Show("Especifique la fecha de caducidad del producto", "Traspaso Almacen",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
                else
                    m_dtFCaducidad = DateTime.MinValue;
            }
            else
                m_dtFCaducidad = DateTime.MinValue;

            // A lot is demanded only when producto_lote is true, and blank or whitespace text
            // stops the save; in every other case a single space is stored, not an empty string.
            if (row.Isproducto_loteNull() == false)
            {
                if (row.producto_lote)
                {
                    if (string.IsNullOrWhiteSpace(txtLote.Text))
                    {
                        MessageBox.Show("Especifique el lote del producto", "Traspaso Almacen",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    m_sNumLote = txtLote.Text;
                }
                else
                    m_sNumLote = " ";
            }
            else
                m_sNumLote = " ";

            Close();
        }

        private void bttCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmVerDatosProducto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            // The key in KeyData.tguarda, pressed without Ctrl, runs the same save checks as the
            // button, while Escape closes without any check.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && e.Control == false)
            {
                e.Handled = true;
                bttGuardar_Click(sender, e);
            }

        }

        private void txtLote_TextChanged(object sender, EventArgs e)
        {
            // Keeps m_sNumLote in step with each keystroke, so closing through Salir or Escape
            // still leaves the last typed lot in NumLote.
            m_sNumLote = txtLote.Text;
        }
    }
}
