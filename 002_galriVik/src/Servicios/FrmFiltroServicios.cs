#region "Librerias"
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using ControlFormulario;
using galriVik.Genericas;
using BusinessObjects;
using KeyData = TiendaComun.KeyData;
#endregion
namespace galriVik.Servicios
{
    public partial class FrmFiltroServicios : FormBase
    {
        /// <summary>
        /// Null until bAceptar_Click runs. After that it is a new dictionary holding exactly seven
        /// keys: ven_ini, ven_fin, clt_ini, clt_fin, ser_ini, ser_fin and numserie.
        /// </summary>
        public Dictionary<string, string> filtro;
        /// <summary>
        /// MDI parent for the result forms that posicionForm opens. If it is still null at accept
        /// time, it is taken from MdiParent.
        /// </summary>
        private Form padre = null;
        public FrmFiltroServicios(Form _padre)
        {
            InitializeComponent();
            this.padre = _padre;
        }
        /// <summary>
        /// Leaves padre null, so bAceptar_Click falls back to MdiParent.
        /// </summary>
        public FrmFiltroServicios()
        {
            InitializeComponent();
        }
        private void FrmFiltroServicios_Load(object sender, EventArgs e)
        {
            editCltDesde.Enabled = false;
            editCltHasta.Enabled = false;
            editSerDesde.Enabled = false;
            editSerHasta.Enabled = false;
            editNumSerie.Enabled = false;
            panelextintores.Visible = KeyData.Soy_Extintor;
            // Both branches uncheck cbFechas, so a date range is active by default and only its
            // width differs. The first branch uses a window of UsuarioCN.devuelve_dias days on
            // each side of today. The second uses 120 days, so today minus 120 days through today
            // plus 120 days.
            if (UsuarioData.filtro_fecha_defecto <= 3 && KeyData.Soy_Syvavo)
            {
                cbFechas.Checked = false;
                this.dtFDesde.Value = DateTime.Now.AddDays(UsuarioCN.devuelve_dias((UsuarioData.filtro_fecha_defecto)) * -1);
                this.dtFHasta.Value = DateTime.Now.AddDays(UsuarioCN.devuelve_dias(UsuarioData.filtro_fecha_defecto));
            }
            else
            {
                cbFechas.Checked = false;
                this.dtFDesde.Value = DateTime.Now.AddDays(-120);
                this.dtFHasta.Value = DateTime.Now.AddDays(120);
            }
        }

        #region "Validates"
        /// <summary>
        /// A valid code fills both labels and copies the code into editCltHasta, giving a
        /// one-client range. An unknown code sets e.Cancel, which keeps the focus here, and clears
        /// the text. An empty box re-checks cbCliente, and through cbCliente_CheckedChanged that
        /// disables both client edits.
        /// </summary>
        private void editCltDesde_Validating(object sender, CancelEventArgs e)
        {
            if (editCltDesde.Text.Trim() != "")
            {
                e.Cancel = !ClienteCN.ExisteCodigo(editCltDesde.Text.Trim());
                if (!e.Cancel)
                {
                    lblDescCliente1.Text = ClienteCN.ClienteToString(editCltDesde.Text.Trim());
                    // The Hasta label is set here because changing its Text from code does not run
                    // editCltHasta_Validating.
                    editCltHasta.Text = editCltDesde.Text;
                    lblDescCliente2.Text = ClienteCN.ClienteToString(editCltDesde.Text.Trim());
                    this.cbCliente.Checked = false;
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
                this.cbCliente.Checked = true;
            }
        }
        /// <summary>
        /// Same checks as editCltDesde_Validating, except nothing is copied back into editCltDesde.
        /// </summary>
        private void editCltHasta_Validating(object sender, CancelEventArgs e)
        {
            if (editCltHasta.Text.Trim() != "")
            {
                e.Cancel = !ClienteCN.ExisteCodigo(editCltHasta.Text.Trim());
                if (!e.Cancel)
                {
                    lblDescCliente2.Text = ClienteCN.ClienteToString(editCltHasta.Text.Trim());
                    this.cbCliente.Checked = false;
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
                this.cbCliente.Checked = true;
            }
        }
        /// <summary>
        /// ErpMaestroServicios is queried by Codigo. Query.Load returns false when no row matches,
        /// and that result drives e.Cancel and the error branch.
        /// </summary>
        private void editSerDesde_Validating(object sender, CancelEventArgs e)
        {
            if (editSerDesde.Text.Trim() != "")
            {
                ErpMaestroServicios serv = new ErpMaestroServicios();
                serv.Query.Where(serv.Query.Codigo == editSerDesde.Text.Trim());
                e.Cancel = !serv.Query.Load();
                if (!e.Cancel)
                {
                    labelser1.Text = serv.Descripcion;
                    editSerHasta.Text = editSerDesde.Text;
                    labelser2.Text = serv.Descripcion;
                    this.cbServicios.Checked = false;
                }
                else
                {
                    editSerDesde.Text = "";
                    labelser1.Text = "F12 - Seleccione Servicio";
                    MessageBox.Show("Servicio No correcto");
                }
            }
            else
            {
                this.cbServicios.Checked = true;
            }

        }
        /// <summary>
        /// Same as editSerDesde_Validating, but it only updates the Hasta label.
        /// </summary>
        private void editSerHasta_Validating(object sender, CancelEventArgs e)
        {
            if (editSerHasta.Text.Trim() != "")
            {
                ErpMaestroServicios serv = new ErpMaestroServicios();
                serv.Query.Where(serv.Query.Codigo == editSerHasta.Text.Trim());
                e.Cancel = !serv.Query.Load();
                if (!e.Cancel)
                {
                    labelser2.Text = serv.Descripcion;
                    this.cbServicios.Checked = false;
                }
                else
                {
                    editSerHasta.Text = "";
                    labelser2.Text = "F12 - Seleccione Servicio";
                    MessageBox.Show("Servicio No correcto");
                }
            }
            else
            {
                this.cbServicios.Checked = true;
            }

        }
        /// <summary>
        /// Accepts text that matches either NumSerie or Descripcion of any contracted service, and
        /// Top 1 makes it an existence check. Unlike the other validators, it never changes
        /// cbNumserie.
        /// </summary>
        private void editNumSerie_Validating(object sender, CancelEventArgs e)
        {
            if (editNumSerie.Text.Trim() != "")
            {
                ErpServicios serv = new ErpServicios();
                serv.Query.es.Top = 1;
                serv.Query.Where(serv.Query.NumSerie == editNumSerie.Text.Trim() | serv.Query.Descripcion == editNumSerie.Text.Trim());
                if (!serv.Query.Load())
                {
                    MessageBox.Show("No existe ningún servicio contratado con ese número de serie / referencia");
                    e.Cancel = true;
                    editNumSerie.Text = "";
                }
                else
                    e.Cancel = false;
            }
            else
                e.Cancel = false;
        }
        #endregion


        #region "F12 - Buscar"
        /// <summary>
        /// The focused control is the inner text box of a DevExpress TextEdit, so its Parent's Name
        /// identifies the field. Any other focused control matches no case, and nothing happens.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (this.ActiveControl.Parent.Name)
            {
                case "editCltDesde":
                    // An empty string means no client was picked, so the current text is kept.
                    // Validating runs on the new text when focus leaves.
                    string clt = Genericas.Funciones_Estandar.Selecciona_cliente();
                    if (clt != "")
                    {
                        editCltDesde.Text = clt;
                    }
                    break;
                case "editCltHasta":
                    string cltHasta = Genericas.Funciones_Estandar.Selecciona_cliente();
                    if (cltHasta != "")
                    {
                        editCltHasta.Text = cltHasta;
                    }
                    break;
                case "editSerDesde":
                    string codserv = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.MaestroServicios);
                    if (codserv != "")
                    {
                        editSerDesde.Text = codserv;
                    }
                    break;
                case "editSerHasta":
                    string codservhast = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.MaestroServicios);
                    if (codservhast != "")
                    {
                        editSerHasta.Text = codservhast;
                    }
                    break;
                case "editNumSerie":
                    // num_serie_sel stays -1 when no row was picked.
                    FrmSeriesServicios frm = new FrmSeriesServicios(0, -1, false);
                    frm.ShowDialog();
                    frm.Dispose();
                    if (frm.num_serie_sel != -1)
                    {
                        ErpServicios serv = new ErpServicios();
                        serv.LoadByPrimaryKey(frm.num_serie_sel);
                        // The text is the serial number, or the description when the serial is
                        // null; editNumSerie_Validating accepts either one.
                        if (serv.NumSerie != null)
                        {
                            editNumSerie.Text = serv.NumSerie;
                        }
                        else
                        {
                            editNumSerie.Text = serv.Descripcion;
                        }
                    }
                    break;
            }

        }
        #endregion

        #region "Focus: Show/Hide F12 - Buscar"
        /// <summary>
        /// The Enter/Leave pairs keep bBuscar visible only while a lookup edit has focus.
        /// FrmFiltroServicios_KeyUp checks bBuscar.Visible, so the search key works only in these
        /// fields.
        /// </summary>
        private void editCltDesde_Leave(object sender, EventArgs e)
        {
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
            bBuscar.Visible = true;
        }

        private void editSerDesde_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editSerHasta_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editSerHasta_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;

        }

        private void editNumSerie_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editNumSerie_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }
        #endregion

        #region "F4 - Buscar/Aceptar"
        //Salir sin Grabar
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //Buscar
        private void bAceptar_Click(object sender, EventArgs e)
        {
            // Validate runs the focused edit's Validating handler. If that handler cancels, for
            // example on an unknown code, no filter is built.
            if (!this.Validate())
            {
                return;
            }
            // The button is disabled, and DoEvents lets it repaint before the dictionary is built.
            bAceptar.Enabled = false;
            Application.DoEvents();
            filtro = new Dictionary<string, string>();
            // "Todas" sends empty strings instead of dates.
            if (cbFechas.Checked)
            {
                filtro.Add("ven_ini", "");
                filtro.Add("ven_fin", "");
            }
            else
            {
                filtro.Add("ven_ini", dtFDesde.Value.ToShortDateString()); //fecha inicio filtros
                filtro.Add("ven_fin", dtFHasta.Value.ToShortDateString()); //fecha final filtros
            }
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

            // Service edits allow 7 digits, so both upper bounds used here, 999999999 and
            // 99999999, are above any code that can be typed.
            if (cbServicios.Checked)
            {
                filtro.Add("ser_ini", "0");
                filtro.Add("ser_fin", "999999999");
            }
            else
            {
                if (editSerDesde.Text.Trim() != "")
                {
                    filtro.Add("ser_ini", editSerDesde.Text.Trim());
                }
                else
                {
                    filtro.Add("ser_ini", "0");
                }
                if (editSerHasta.Text.Trim() != "")
                {
                    filtro.Add("ser_fin", editSerHasta.Text.Trim());
                }
                else
                {
                    filtro.Add("ser_fin", "99999999");
                }
            }

            // An empty numserie means no serial filter is applied.
            if (cbNumserie.Checked)
                filtro.Add("numserie", "");
            else
                filtro.Add("numserie", editNumSerie.Text.Trim());

            // Closes the form when it was shown as a modal dialog.
            this.DialogResult = DialogResult.OK;
            bAceptar.Enabled = true;
            // Opened from the menu (Gestión de Servicios > Servicios Contratados) it is no dialog:
            // the contracted services it selects open beside it in the main window.
            if (!Modal)
            {
                if (padre == null) padre = MdiParent;
                // Passing false makes the result form an MDI child of padre, and the focus then
                // returns to this filter.
                posicionForm(new FrmServiciosContratados(filtro), false);
            }


        }
        #endregion
        /// <summary>
        /// When centrado is true, the form is shown centered on screen with no parent. When it is
        /// false, the form becomes a child of padre and the focus returns to this form, so the
        /// filter stays usable.
        /// </summary>
        public void posicionForm(Object formu, Boolean centrado)//es para que los formularios se cargen hay o sea que formularios son hijos
        {
            if (centrado)
            {
                ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
                ((Form)formu).Show();// si esta a true muestra el formulario sin coger valores del padre csea aparece centrado
            }
            else
            {
                ((Form)formu).MdiParent = padre;
                ((Form)formu).Show();
                Focus();
            }
        }
        /// <summary>
        /// Each key is tested independently. F12 works only while bBuscar is visible, Escape closes
        /// the form, and Down and Return call mcontrol(1) while Up calls mcontrol(-1).
        /// KeyData.tedita accepts the filter the same way as bAceptar.
        /// </summary>
        private void FrmFiltroServicios_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca && bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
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

            if (e.KeyCode == KeyData.tedita)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
        }

        /// <summary>
        /// Also fires when the validators set Checked from code, so clearing a client edit disables
        /// both client edits again.
        /// </summary>
        private void cbCliente_CheckedChanged(object sender, EventArgs e)
        {
            editCltDesde.Enabled = !cbCliente.Checked;
            editCltHasta.Enabled = !cbCliente.Checked;
        }

        private void cbServicios_CheckedChanged(object sender, EventArgs e)
        {
            editSerHasta.Enabled = !cbServicios.Checked;
            editSerDesde.Enabled = !cbServicios.Checked;
        }

        /// <summary>
        /// Same pattern for the serial number edit.
        /// </summary>
        private void cbNumserie_CheckedChanged(object sender, EventArgs e)
        {
            editNumSerie.Enabled = !cbNumserie.Checked;
        }



    }
}
