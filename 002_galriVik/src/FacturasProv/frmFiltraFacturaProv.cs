using System;
using System.ComponentModel;
using ControlFormulario;
using System.Windows.Forms;
using galriVik.Genericas;

namespace galriVik.FacturasProv
{
    public partial class frmFiltraFacturaProv : ControlFormulario.FormBase
    {
        TiendaDatos.FacturaProveedorDS _facturaDS;
        public frmFiltraFacturaProv(TiendaDatos.FacturaProveedorDS facturaDS, bool cambioCliente)
        {
            _decimales = TiendaComun.EmpresaData.DECIMALES;
            InitializeComponent();
            _facturaDS = facturaDS;
            // When cambioCliente is false the whole provider panel, including the code box, is
            // disabled.
            pncliente.Enabled = cambioCliente;
        }

        private void frmFiltraFacturaProv_Load(object sender, EventArgs e)
        {
            // Each block clears the "all" checkbox only when that filter is already active in the
            // dataset, so the form reopens showing the previous filter.
            if (_facturaDS.FiltroFechas)
            {
                cbFechas.Checked = false;
                // DateTime.MinValue marks an unset bound, which leaves the picker at its default
                // value.
                if (_facturaDS.FechaDesde != DateTime.MinValue)
                    dtFDesde.Value = _facturaDS.FechaDesde;
                if (_facturaDS.FechaHasta != DateTime.MinValue)
                    dtFHasta.Value = _facturaDS.FechaHasta;

            }

            if (_facturaDS.FiltraEjercicio)
            {
                cbEjercicio.Checked = false;
                // Each assignment fires txtejerdesde_TextChanged, which recomputes cbEjercicio; if
                // both stored values are blank, it ends up checked again.
                txtejerhasta.Text = _facturaDS.ejerHasta;
                txtejerdesde.Text = _facturaDS.ejerDesde;
            }


            if (_facturaDS.FiltroProveedor)
            {
                cbProveedor.Checked = false;
                txtCodProv.Text = _facturaDS.CodigoProveedor;
                lblDescCliente.Text = TiendaNegocio.ProveedorCN.ProveedorToString(txtCodProv.Text);

            }

            if (_facturaDS.FiltraImportes)
            {
                cbImporte.Checked = false;
                // Zero marks an unset bound and leaves the box blank.
                if (_facturaDS.ImporteDesde != decimal.Zero)
                {
                    // The value is shown as currency. With DECIMALES = 2 the format is "{0:C2}",
                    // and the Currency parse used later accepts that text.
                    txtImpDesde.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", _facturaDS.ImporteDesde);
                }

                if (_facturaDS.ImporteHasta != decimal.Zero)
                {
                    txtImpHasta.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", _facturaDS.ImporteHasta);
                }

            }


        }

        private void txtCodProv_Validating(object sender, CancelEventArgs e)
        {
            // An empty code turns provider filtering off. An unknown code cancels validation,
            // which keeps focus in the box.
            if (txtCodProv.Text != "")
            {
                e.Cancel = !TiendaNegocio.ProveedorCN.ExisteCodigo(txtCodProv.Text);
                if (!e.Cancel)
                {
                    lblDescCliente.Text = TiendaNegocio.ProveedorCN.ProveedorToString(txtCodProv.Text);
                    cbProveedor.Checked = false;
                }
            }
            else
            {
                cbProveedor.Checked = true;
            }

        }

        /// <summary>
        /// Shared by both amount boxes. A parsable amount unchecks cbImporte, while an unparsable
        /// one cancels validation and re-checks it. Empty text changes nothing.
        /// </summary>
        private void txtImpDesde_Validating(object sender, CancelEventArgs e)
        {
            TextBox me = sender as TextBox;
            if (me.Text != "")
            {
                decimal importe = new decimal();
                e.Cancel = !decimal.TryParse(me.Text, System.Globalization.NumberStyles.Currency, null, out importe);
                cbImporte.Checked = e.Cancel;
            }


        }

        /// <summary>
        /// Shared by both pickers. Any change, including one made in Load, switches the date filter
        /// on.
        /// </summary>
        private void dtFDesde_ValueChanged(object sender, EventArgs e)
        {
            cbFechas.Checked = false;
        }




        /// <summary>
        /// Shared by both year boxes. The filter is off only when both are blank after trimming.
        /// </summary>
        private void txtejerdesde_TextChanged(object sender, EventArgs e)
        {
            if ((txtejerdesde.Text.Trim().Length == 0) && (txtejerhasta.Text.Trim().Length == 0))
            {
                cbEjercicio.Checked = true;
            }
            else
            {
                cbEjercicio.Checked = false;
            }


        }

        /// <summary>
        /// Escape closes the form. The KeyData.tedita key runs the filter, and the KeyData.tbusca
        /// key opens the provider search only while bBuscar is enabled.
        /// </summary>
        private void frmFiltraFacturaProv_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();

            }

            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                bttFiltrar_Click(sender, e);
            }

            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                if (bBuscar.Enabled)
                {
                    bBuscar_Click(sender, e);
                }
            }


        }

        /// <summary>
        /// Bounds are copied only for criteria whose checkbox is unchecked. For the others only the
        /// flag is cleared, so any old bounds stay in the dataset.
        /// </summary>
        private void bttFiltrar_Click(object sender, EventArgs e)
        {
            if (!cbEjercicio.Checked)
            {
                _facturaDS.ejerDesde = txtejerdesde.Text;
                _facturaDS.ejerHasta = txtejerhasta.Text;
                _facturaDS.FiltraEjercicio = true;
            }
            else
            {
                _facturaDS.FiltraEjercicio = false;
            }


            if (!cbFechas.Checked)
            {
                _facturaDS.FechaDesde = dtFDesde.Value;
                _facturaDS.FechaHasta = dtFHasta.Value;
                _facturaDS.FiltroFechas = true;


            }
            else
            {
                _facturaDS.FiltroFechas = false;
            }

            if (!cbProveedor.Checked)
            {
                _facturaDS.FiltroProveedor = true;
                _facturaDS.CodigoProveedor = txtCodProv.Text;
            }
            else
            {
                _facturaDS.FiltroProveedor = false;
            }



            if (!cbImporte.Checked)
            {
                _facturaDS.FiltraImportes = true;

                // A blank amount is stored as zero, which Load later reads as "no bound".
                if (txtImpDesde.Text != "")
                {
                    _facturaDS.ImporteDesde = decimal.Parse(txtImpDesde.Text, System.Globalization.NumberStyles.Currency);
                }
                else
                {
                    _facturaDS.ImporteDesde = decimal.Zero;
                }

                if (txtImpHasta.Text != "")
                {
                    _facturaDS.ImporteHasta = decimal.Parse(txtImpHasta.Text, System.Globalization.NumberStyles.Currency);
                }
                else
                {
                    _facturaDS.ImporteHasta = decimal.Zero;
                }

            }
            else
            {
                _facturaDS.FiltraImportes = false;
            }

            // CargarBusqueda runs before DialogResult is set, so the search is reloaded before the
            // modal dialog closes.
            _facturaDS.CargarBusqueda();
            this.DialogResult = DialogResult.OK;

        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            string codigoSeleccionado = "";
            codigoSeleccionado = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proveedor);
            // An empty string means no code was chosen, so the current provider is kept.
            if (codigoSeleccionado != "")
            {
                txtCodProv.Text = codigoSeleccionado;
                lblDescCliente.Text = TiendaNegocio.ProveedorCN.ProveedorToString(txtCodProv.Text);
                cbProveedor.Checked = false;
            }


        }

        /// <summary>
        /// The toolbar button follows the same path as the filter shortcut key.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
            this.bttFiltrar_Click(sender, e);
        }
    }
}
