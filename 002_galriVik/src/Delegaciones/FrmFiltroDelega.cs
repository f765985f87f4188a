using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace galriVik.Delegaciones
{
    public partial class FrmFiltroDelega : ControlFormulario.FormBase
    {
        /// <summary>
        /// -1 means no client is preselected; any other value is written into both client editors
        /// by the Load handler.
        /// </summary>
        int cod_clt = -1;
        public FrmFiltroDelega(int _cod_clt = -1)
        {
            InitializeComponent();
            cod_clt = _cod_clt;
        }

        /// <summary>
        /// Rebuilt on every accept click with the keys clt_ini, clt_fin, del_ini, del_fin and
        /// ejercicio, all stored as strings.
        /// </summary>
        private Dictionary<string, string> filtro;

        private void FrmFiltroDelega_Load(object sender, EventArgs e)
        {
            // All four range editors start disabled to match both check boxes, which the designer
            // sets as checked.
            editCltDesde.Enabled = false;
            editCltHasta.Enabled = false;
            editDelegaDesde.Enabled = false;
            editDelegaHasta.Enabled = false;
            editEjercicio.Text = DateTime.Now.Year.ToString();

            // Unchecking cbCliente fires cbCliente_CheckedChanged, which enables the client
            // editors again. A preselected client 125 therefore shows as an editable range from
            // 125 to 125, with its description in both labels.
            if(cod_clt != -1)
            {
                cbCliente.Checked = false;
                editCltDesde.Text = cod_clt.ToString();
                lblDescCliente1.Text = TiendaNegocio.ClienteCN.ClienteToString(editCltDesde.Text.Trim());
                editCltHasta.Text = editCltDesde.Text;
                lblDescCliente2.Text = TiendaNegocio.ClienteCN.ClienteToString(editCltDesde.Text.Trim());


            }
        }



        private void editCltDesde_Validating(object sender, CancelEventArgs e)
        {

            if (editCltDesde.Text.Trim() != "")
            {

                e.Cancel = !TiendaNegocio.ClienteCN.ExisteCodigo(editCltDesde.Text.Trim());

                if (!e.Cancel)
                {
                    lblDescCliente1.Text = TiendaNegocio.ClienteCN.ClienteToString(editCltDesde.Text.Trim());

                    editCltHasta.Text = editCltDesde.Text;
                    lblDescCliente2.Text = TiendaNegocio.ClienteCN.ClienteToString(editCltDesde.Text.Trim());
                    cbCliente.Checked = false;
                }
                else
                {
                    editCltDesde.Text = "";
                    lblDescCliente1.Text = "F12 - Seleccione Cliente";
                    MessageBox.Show("Cliente No correcto");
                }
            }
            else
            {
                cbCliente.Checked = true;
            }

        }

        private void editCltHasta_Validating(object sender, CancelEventArgs e)
        {
            if (editCltHasta.Text.Trim() != "")
            {
                e.Cancel = !TiendaNegocio.ClienteCN.ExisteCodigo(editCltHasta.Text.Trim());

                if (!e.Cancel)
                {
                    lblDescCliente2.Text = TiendaNegocio.ClienteCN.ClienteToString(editCltHasta.Text.Trim());
                    cbCliente.Checked = false;
                }
                else
                {
                    editCltHasta.Text = "";
                    lblDescCliente2.Text = "F12 - Seleccione Cliente";
                    MessageBox.Show("Cliente No correcto");
                }
            }
            else
            {
                cbCliente.Checked = true;
            }

        }

        /// <summary>
        /// Delegación codes are not looked up anywhere. A typed Desde is simply copied to Hasta.
        /// Todas need not be cleared here, because these editors can only take input while it is
        /// unchecked.
        /// </summary>
        private void editSerDesde_Validating(object sender, CancelEventArgs e)
        {
            if (editDelegaDesde.Text.Trim() != "")
            {
                editDelegaHasta.Text = editDelegaDesde.Text;
            }
            else
            {
                cbDelega.Checked = true;
            }
        }

        private void editSerHasta_Validating(object sender, CancelEventArgs e)
        {
            if (editDelegaHasta.Text.Trim() != "")
            {
                cbDelega.Checked = false;
            }
            else
            {
                cbDelega.Checked = true;
            }
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {

            // Compares the name of the focused control's parent with the two client editors. With
            // focus anywhere else no case matches and nothing happens.
            switch (this.ActiveControl.Parent.Name)
            {
                case "editCltDesde":

                    string cod_clt;

                    // An empty result leaves the editor's text unchanged. The chosen code is
                    // validated, and its label filled, when focus later leaves the editor.
                    cod_clt = Genericas.Funciones_Estandar.Selecciona_cliente();

                    if (cod_clt != "")
                    {
                        this.editCltDesde.Text = cod_clt;
                    }
                    break;

                case "editCltHasta":

                    cod_clt = Genericas.Funciones_Estandar.Selecciona_cliente();

                    if (cod_clt != "")
                    {
                        this.editCltHasta.Text = cod_clt;
                    }

                    break;

            }

        }

        private void editCltDesde_Leave(object sender, EventArgs e)
        {
            // The search button is visible only while a client editor has focus, and the KeyUp
            // handler uses that visibility to gate the search key.
            bBuscar.Visible = false;
        }

        private void editCltDesde_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editCltHasta_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editCltHasta_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editSerDesde_Enter(object sender, EventArgs e)
        {
        }

        private void editSerDesde_Leave(object sender, EventArgs e)
        {
        }

        private void editSerHasta_Leave(object sender, EventArgs e)
        {
        }

        private void editSerHasta_Enter(object sender, EventArgs e)
        {
        }

        private void editNumSerie_Leave(object sender, EventArgs e)
        {
        }

        private void editNumSerie_Enter(object sender, EventArgs e)
        {
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {

            // Validate raises Validating on the control that last had focus, so a rejected client
            // code stops the filter here.
            if (!this.Validate())
                return;

            // Pumping messages lets the disabled button repaint before the load, which may be
            // slow.
            bAceptar.Enabled = false;
            Application.DoEvents();

            filtro = new Dictionary<string, string>();

            // A checked box, or an empty editor while unchecked, falls back to wide bounds.
            // Clients use 0 to 99999999. Delegaciones use 0 to 999999999 when Todas is checked, or
            // 99999999 for an empty Hasta.
            if (cbCliente.Checked)
            {
                filtro.Add("clt_ini", "0");
                filtro.Add("clt_fin", "99999999");
            }
            else
            {
                if (editCltDesde.Text.Trim() != "")
                {
                    filtro.Add("clt_ini", editCltDesde.Text.Trim());
                }
                else
                {
                    filtro.Add("clt_ini", "0");
                }

                if (editCltHasta.Text.Trim() != "")
                {
                    filtro.Add("clt_fin", editCltHasta.Text.Trim());
                }
                else
                {
                    filtro.Add("clt_fin", "99999999");
                }
            }

            if (cbDelega.Checked)
            {
                filtro.Add("del_ini", "0");
                filtro.Add("del_fin", "999999999");
            }
            else
            {
                if (editDelegaDesde.Text.Trim() != "")
                {
                    filtro.Add("del_ini", editDelegaDesde.Text.Trim());
                }
                else
                {
                    filtro.Add("del_ini", "0");
                }



                if (editDelegaHasta.Text.Trim() != "")
                {
                    filtro.Add("del_fin", editDelegaHasta.Text.Trim());
                }
                else
                {
                    filtro.Add("del_fin", "99999999");
                }

            }
            // Sent exactly as typed; Load fills it with the current year.
            filtro.Add("ejercicio", editEjercicio.Text.Trim());
            
            BusinessObjects.ErpDelegacionesCollection lErpDelegacionesCollection = new BusinessObjects.ErpDelegacionesCollection();

            // The report is shown only when the load returns true, and the form closes after the
            // print dialog is dismissed. A false result keeps the form open with the button
            // enabled for another try.
            if (lErpDelegacionesCollection.CustomCargarDelegaciones(filtro))
            {
                galriVik.Informes2.Delegaciones.Delegaciones informeDelegacion = new Informes2.Delegaciones.Delegaciones();
                informeDelegacion.DataSource = lErpDelegacionesCollection;
                galriVik.Informes2.ImprimirInforme ImprimirInforme = new galriVik.Informes2.ImprimirInforme(informeDelegacion, "Delegaciones");
                ImprimirInforme.ShowDialog();
                ImprimirInforme.Dispose();
            }
            else
            {
                MessageBox.Show("No exiten datos para el filtro introducido");
                bAceptar.Enabled = true;
                return;
            }

            Close();
            bAceptar.Enabled = true;
        }



        /// <summary>
        /// tbusca searches only while bBuscar is visible, and tedita runs the accept. Return and
        /// Down call mcontrol with 1, Up calls it with -1, and Escape closes the form.
        /// </summary>
        private void FrmFiltroServicios_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Visible == true)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
        }

        private void cbCliente_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the editors enabled exactly when the box is unchecked. This also runs whenever
            // Load or the Validating handlers set Checked from code.
            editCltDesde.Enabled = !cbCliente.Checked;
            editCltHasta.Enabled = !cbCliente.Checked;
        }

        private void cbServicios_CheckedChanged(object sender, EventArgs e)
        {
            editDelegaHasta.Enabled = !cbDelega.Checked;
            editDelegaDesde.Enabled = !cbDelega.Checked;
        }

        private void editEjercicio_Validating(object sender, CancelEventArgs e)
        {
            
        }
    }
}
