using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using TiendaNegocio;
using TiendaDatos;
using BusinessObjects;

namespace galriVik.FacturasProv
{
    public partial class frmFiltroFac : ControlFormulario.FormBase
    {
        /// <summary>
        /// The caller's object, not a copy. The caller reads the chosen criteria from it after the
        /// dialog returns OK.
        /// </summary>
        public BusinessObjects.FiltroProv _FiltroFac;

        public frmFiltroFac(BusinessObjects.FiltroProv FiltroFac)
        {
            // Set before InitializeComponent, so the value already exists while the controls are
            // being built.
            _decimales = TiendaComun.EmpresaData.DECIMALES;

            InitializeComponent();

            _FiltroFac = FiltroFac;
        }

        /// <summary>
        /// Handles Validating for txtCodProveedor. An unknown code cancels validation, so focus
        /// stays in the box. A known code shows its description and turns the supplier filter on.
        /// Clearing the box turns the filter off again.
        /// </summary>
        private void txtCodCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtCodProveedor.Text != "")
            {
                e.Cancel = !TiendaNegocio.ProveedorCN.ExisteCodigo(txtCodProveedor.Text);
                if (!e.Cancel)
                {
                    lblDescProveedor.Text = TiendaNegocio.ProveedorCN.ProveedorToString(txtCodProveedor.Text);
                    cbProveedor.Checked = false;
                }
            }
            else 
            {
                cbProveedor.Checked = true;
            }
        }

        /// <summary>
        /// Same selection logic as the txtCodProveedor branch of bBuscar_Click. An empty result, as
        /// from a cancelled selector, leaves the fields unchanged.
        /// </summary>
        private void bttBusqCliente_Click(object sender, EventArgs e)
        {
            string codigoprov = "";
            codigoprov = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Proveedor);

            if (codigoprov != "")
            {
                txtCodProveedor.Text = codigoprov;
                lblDescProveedor.Text = TiendaNegocio.ProveedorCN.ProveedorToString(txtCodProveedor.Text);
                cbProveedor.Checked = false;
            }
        }

        private void txtImpDesde_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox t = sender as TextBox;
            if (t.Text != "")
            {
                decimal cantidad; cantidad = 0;
                if (!decimal.TryParse(t.Text, System.Globalization.NumberStyles.Currency, null, out cantidad))
                {
                    e.Cancel = true;
                    cbImporte.Checked = true;
                }
                else
                    cbImporte.Checked = false;
            }
        }

        private void bttFiltrar_Click(object sender, EventArgs e)
        {
            if (!cbEjercicio.Checked)
            {
                _FiltroFac.ejerDesde = txtejerdesde.Text;
                _FiltroFac.ejerHasta = txtejerhasta.Text;
                _FiltroFac.FiltraEjercicio = true;
            }
            else
                _FiltroFac.FiltraEjercicio = false;

            if (!cbFechas.Checked)
            {
                _FiltroFac.FechaDesde = dtFDesde.Value;
                _FiltroFac.FechaHasta = dtFHasta.Value;
                _FiltroFac.FiltroFechas = true;
            }
            else
                _FiltroFac.FiltroFechas = false;
            if (!cbProveedor.Checked)
            {
                _FiltroFac.FiltroProveedor = true;
                _FiltroFac.CodigoProveedor = txtCodProveedor.Text;
            }
            else
                _FiltroFac.FiltroProveedor = false;


            if (!cbSerie.Checked)
            {
                _FiltroFac.FiltroSerie = true;
                _FiltroFac.Serie = tSerie.Text;
            }
            else
                _FiltroFac.FiltroSerie = false;


            // A blank bound is stored as 0, and frmFiltroFac_Load treats 0 as blank. For example,
            // "From 100" with "To" left empty round-trips as ImporteDesde 100 and ImporteHasta 0.
            if (!cbImporte.Checked)
            {
                _FiltroFac.FiltraImportes = true;
                if (txtImpDesde.Text != "")
                    _FiltroFac.ImporteDesde = decimal.Parse(txtImpDesde.Text, System.Globalization.NumberStyles.Currency);
                else
                    _FiltroFac.ImporteDesde = 0 ;

                if (txtImpHasta.Text != "")
                    _FiltroFac.ImporteHasta = decimal.Parse(txtImpHasta.Text, System.Globalization.NumberStyles.Currency);
                else
                    _FiltroFac.ImporteHasta = 0; ;
            }
            else
                _FiltroFac.FiltraImportes = false;
            // No checkbox controls the number filter: any text in tNumDoc turns it on.
            if (tNumDoc.Text != "")
            {
                _FiltroFac.FiltraNumero = true;
                _FiltroFac.NumDocumento = tNumDoc.Text;
            }
            else
                _FiltroFac.FiltraNumero = false;
            // Both flags end up mirroring the two checkboxes. With both unchecked, both flags are
            // false.
            if (cbPagados.Checked | cbImpagados.Checked)
            {
                _FiltroFac.FiltroPagados = cbPagados.Checked;
                _FiltroFac.FiltroImPagados = cbImpagados.Checked;
            }
            else
            {
                _FiltroFac.FiltroPagados = false;
                _FiltroFac.FiltroImPagados = false;
            }
            // Setting DialogResult closes a dialog opened with ShowDialog and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        private void bttCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
 
        /// <summary>
        /// Restores the controls from _FiltroFac first. Where no filter is stored, it then applies
        /// the user's defaults, and the exercise lock runs last so it overrides both.
        /// </summary>
        private void frmFiltroFac_Load(object sender, EventArgs e)
        {
            bool nopermitecambij = TiendaNegocio.UsuarioCN.devuelve_no_permite_change_ejercicio(TiendaComun.UsuarioData.Id_Usuario);
            cbEjercicio.Enabled = true;
            txtejerdesde.Enabled = true;
            txtejerhasta.Enabled = true;
            if (_FiltroFac.FiltroFechas)
            {
                cbFechas.Checked = false;
                // DateTime.MinValue is treated as "not set". It is also below the range a
                // DateTimePicker accepts.
                if (_FiltroFac.FechaDesde != DateTime.MinValue)
                    dtFDesde.Value = _FiltroFac.FechaDesde;
                if (_FiltroFac.FechaHasta != DateTime.MinValue)
                    dtFHasta.Value = _FiltroFac.FechaHasta;
            }
            else
            {
                // A filtro_fecha_defecto of 3 or less selects a day count. The start date is moved
                // back that many days from now, and the end date keeps the picker's default.
                if (TiendaComun.UsuarioData.filtro_fecha_defecto <= 3 && TiendaComun.KeyData.Soy_Syvavo)
                {
                    cbFechas.Checked = false;
                    // Setting the value also fires dtFDesde_ValueChanged, which unchecks cbFechas
                    // as well.
                    dtFDesde.Value = DateTime.Now.AddDays(TiendaNegocio.UsuarioCN.devuelve_dias(TiendaComun.UsuarioData.filtro_fecha_defecto) * -1);
                }
            }

            if (_FiltroFac.FiltraEjercicio)
            {
                cbEjercicio.Checked = false;
                txtejerhasta.Text = _FiltroFac.ejerHasta;
                txtejerdesde.Text = _FiltroFac.ejerDesde;
            }
            else
            {
                // The value 4 selects a fiscal-year range. Each bound is read from the user's
                // ERP_USUARIO row, and the current Ejercicio is used when the stored field is
                // missing or not an int.
                if (TiendaComun.UsuarioData.filtro_fecha_defecto == 4 && TiendaComun.KeyData.Soy_Syvavo)
                {
                    cbEjercicio.Checked = false;
                    Object vejer = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_ejerini", "usuario_id=" + TiendaComun.UsuarioData.Id_Usuario.ToString());
                    if (vejer != null && vejer is int)
                    {
                        txtejerdesde.Text = vejer.ToString();
                    }
                    else
                        txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;

                    vejer = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_ejerfin", "usuario_id=" + TiendaComun.UsuarioData.Id_Usuario.ToString());
                    if (vejer != null && vejer is int)
                    {
                        txtejerhasta.Text = vejer.ToString();
                    }
                    else
                        txtejerhasta.Text = TiendaComun.UsuarioData.Ejercicio;
                }
            }

            if (_FiltroFac.FiltroProveedor)
            {
                cbProveedor.Checked = false;
                txtCodProveedor.Text = _FiltroFac.CodigoProveedor;
                lblDescProveedor.Text = TiendaNegocio.ProveedorCN.ProveedorToString(txtCodProveedor.Text);
            }

          

            // A stored bound of zero leaves its box blank. See the 0 convention in
            // bttFiltrar_Click.
            if (_FiltroFac.FiltraImportes)
            {
                cbImporte.Checked = false;
                if (_FiltroFac.ImporteDesde != decimal.Zero)
                {
                    txtImpDesde.Text = _FiltroFac.ImporteDesde.ToString("C" + TiendaComun.EmpresaData.DECIMALES.ToString());
                }

                if (_FiltroFac.ImporteHasta != decimal.Zero)
                {
                    txtImpHasta.Text = _FiltroFac.ImporteHasta.ToString("C" + TiendaComun.EmpresaData.DECIMALES.ToString());
                }
            }
            cbPagados.Checked = _FiltroFac.FiltroPagados;
            cbImpagados.Checked = _FiltroFac.FiltroImPagados;
            // When the user may not change the exercise, the exercise filter is forced on. A blank
            // bound resets both bounds to the current Ejercicio, and the fields are disabled.
            // Ctrl+E in frmFiltroFac_KeyUp enables them again.
            if (nopermitecambij)
            {
                cbEjercicio.Checked = false;
                if (txtejerdesde.Text.Trim() == "")
                {
                    txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;
                    txtejerhasta.Text = TiendaComun.UsuarioData.Ejercicio;
                }
                if (txtejerhasta.Text.Trim() == "")
                {
                    txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;
                    txtejerhasta.Text = TiendaComun.UsuarioData.Ejercicio;
                }
                cbEjercicio.Enabled = false;
                txtejerdesde.Enabled = false;
                txtejerhasta.Enabled = false;
            }

            if (pncliente.Enabled)
            {
                txtCodProveedor.Focus();
            }
        }
 
        /// <summary>
        /// Shared by both pickers. Any date change, whether made by the user or by code, switches
        /// the date filter on.
        /// </summary>
        private void dtFDesde_ValueChanged(object sender, EventArgs e)
        {
            cbFechas.Checked = false;
        }
        private void cbImporte_CheckedChanged(object sender, EventArgs e)
        {
        }


        private void cbCliente_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by both exercise boxes. Only digits and backspace (8) are accepted. For example,
        /// '-' (45) is below '0', and 'a' is above '9', so both show the message and are discarded.
        /// </summary>
        private void txtejerdesde_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' && e.KeyChar != 8) || (e.KeyChar > '9'))
            {
                MessageBox.Show("Sólo se permiten Números");
                e.Handled = true;
            }
        }
        private void cbFechas_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void txtejerdesde_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recursively adds a TreeNode under treePadre for each child row of familiaSel whose
        /// familia_principal_fk equals iIdFamilia. The node text is "codigo | nombre" and the Tag
        /// holds familia_id. Each child's own subtree is built before the child is attached.
        /// Recursion ends only when a row has no matching children.
        /// </summary>
        private void CargarNodo(int iIdFamilia, TreeNode treePadre, TiendaDatos.FamiliaDS.ERP_FAMILIARow familiaSel)
        {
            TiendaDatos.FamiliaDS.ERP_FAMILIARow[] r = familiaSel.GetERP_FAMILIARows();
            if (r != null)
            {
                for (int i = 0; i < r.Length; i++)
                {
                    if (r[i].familia_principal_fk == iIdFamilia)
                    {
                        TreeNode subnodo = new TreeNode();
                        subnodo.Tag = r[i].familia_id;
                        subnodo.Text = r[i].familia_codigo + " | " + r[i].familia_nombre;
                        CargarNodo(r[i].familia_id, subnodo, r[i]);
                        treePadre.Nodes.Add(subnodo);
                    }

                }
            }
        }

        private void treeFamilia_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        /// <summary>
        /// What the search does depends on which control has focus. Only the supplier code box and
        /// the series box respond; with focus elsewhere nothing happens.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            string sCodigoseleccionado = "";
            int iCodigoseleccionado = 0;
            switch (ActiveControl.Name)
            {
                case "txtCodProveedor":
                    sCodigoseleccionado = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Proveedor);
                    if (sCodigoseleccionado != "")
                    {
                        txtCodProveedor.Text = sCodigoseleccionado;
                        lblDescProveedor.Text = TiendaNegocio.ProveedorCN.ProveedorToString(txtCodProveedor.Text);
                        cbProveedor.Checked = false;
                    }
                    break;
                case "tSerie":
                    // A series chosen in the selector is checked again with ExisteSerie. An empty
                    // selection gives 0, which shows the "does not exist" message.
                    sCodigoseleccionado = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series, false,false);
                    if (sCodigoseleccionado != "")
                        iCodigoseleccionado = TiendaNegocio.SeriesCN.ExisteSerie(sCodigoseleccionado);
                    else
                        iCodigoseleccionado = 0;
                    if (iCodigoseleccionado > 0)
                    {
                        tSerie.Text = sCodigoseleccionado;
                        lblDescSerie.Text = TiendaNegocio.SeriesCN.SerieToString(tSerie.Text);
                        cbSerie.Checked = false;
                    }
                    else
                        mbox.msgbox("La serie indicada no existe", false);
                    break;
            }


        }

        /// <summary>
        /// Return calls mcontrol(1) before the other checks. Escape closes the form and skips the
        /// remaining shortcuts.
        /// </summary>
        private void frmFiltroFac_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                mcontrol(1);

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
            else
            {
                // The search shortcut is ignored while bBuscar is disabled. The filter shortcut
                // has no such guard.
                if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Enabled)
                {
                    e.Handled = true;
                    bBuscar_Click(sender, e);
                }
                if (e.KeyCode == TiendaComun.KeyData.tedita)
                {
                    e.Handled = true;
                    bttFiltrar_Click(sender, e);
                }
                // Enables the exercise controls that frmFiltroFac_Load disables when exercise
                // changes are not allowed.
                if (e.Control && e.KeyCode == Keys.E)
                {
                    e.Handled = true;
                    cbEjercicio.Enabled = true;
                    txtejerdesde.Enabled = true;
                    txtejerhasta.Enabled = true;
                }
            }
        }

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Unlike the supplier box, this never cancels validation. An unknown series only shows a
        /// message, and clearing the box does not re-check "Todas".
        /// </summary>
        private void tSerie_Validating(object sender, CancelEventArgs e)
        {
            if (tSerie.Text != "")
            {
                int i = TiendaNegocio.SeriesCN.ExisteSerie(tSerie.Text);
                if (i > 0)
                {
                    lblDescSerie.Text = TiendaNegocio.SeriesCN.SerieToString(tSerie.Text);
                    cbSerie.Checked = false;
                }
                else
                    mbox.msgbox("La serie indicada no existe", false);
            }
        }

        /// <summary>
        /// A blank start clears the end and selects every exercise. A start with a blank end copies
        /// the start into the end, so typing 7 in the start gives the range 7 to 7.
        /// </summary>
        private void txtejerdesde_Validating(object sender, CancelEventArgs e)
        {
            if (txtejerdesde.Text.Trim().Length == 0)
            {
                cbEjercicio.Checked = true;
                txtejerhasta.Text = "";
            }
            else
            {
                cbEjercicio.Checked = false;
                if (txtejerhasta.Text.Trim() == "")
                    txtejerhasta.Text = txtejerdesde.Text.Trim();
            }

        }



        /// <summary>
        /// If either bound is blank, the start is cleared and every exercise is selected. Otherwise
        /// the exercise filter is turned on.
        /// </summary>
        private void txtejerhasta_Validating(object sender, CancelEventArgs e)
        {
            if (txtejerhasta.Text.Trim().Length == 0 || txtejerdesde.Text.Trim().Length == 0)
            {
                cbEjercicio.Checked = true;
                txtejerdesde.Text = "";
            }
            else
            {
                cbEjercicio.Checked = false;
            }
        }

    }

}
