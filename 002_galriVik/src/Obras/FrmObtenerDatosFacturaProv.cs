/*
 * Collects the series code and supplier code for a supplier invoice and shows the amount passed to
 * the constructor. The constructor fills DatosFactura with default values. On load, the series
 * field gets the company's default series and that series is validated. The Validating handlers
 * look up each code in the database and fill the read-only description boxes. Aceptar copies the
 * codes into DatosFactura and closes with DialogResult.OK. Cancelar sets a flag so that
 * FormClosing empties the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Obras
{
    public partial class FrmObtenerDatosFacturaProv : FormBase
    {
        /// <summary>
        /// Holds the result for the caller under the keys "Serie" and "Proveedor". Both keys are
        /// seeded in the constructor, so they exist even if the user never accepts.
        /// </summary>
        public Dictionary<string, string> DatosFactura = new Dictionary<string, string>();
        public string fecha;
        public string coddep;
        /// <summary>
        /// Only Cancelar sets this. After a Cancelar click the caller gets an empty dictionary,
        /// while closing with Escape keeps the seeded defaults.
        /// </summary>
        bool cancelado = false;
        public FrmObtenerDatosFacturaProv(decimal importe, string titulo = "Introducir Datos Facturación")
        {
            InitializeComponent();
            DatosFactura.Add("Serie", "");
            DatosFactura.Add("Proveedor", "-1");
            this.Titulo = titulo;
            this.Text = titulo;

            // "c2" formats the amount as currency with two decimals in the current culture, e.g.
            // 1234.5 becomes "$1,234.50" under en-US.
            labelimporte.Text = importe.ToString("c2");
        }

        private void editfecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            // Set before Close so that FormClosing sees it and clears DatosFactura.
            cancelado = true;
            this.Close();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate runs the Validating handler of the focused editor and stops here if that
            // handler cancelled.
            if (!Validate()) return;
            // The series is stored untrimmed, unlike the supplier code below.
            if (editserie.Text.Trim() != "") DatosFactura["Serie"] = editserie.Text;
            else
            {
                MessageBox.Show("La serie no puede estar vacía");
                return;
            }

            if (edtProv.Text.Trim() != "") DatosFactura["Proveedor"] = edtProv.Text.Trim();
            else
            {
                MessageBox.Show("El Proveedor no puede estar vacío");
                return;
            }
            // Setting DialogResult closes a modal form. Because cancelado is still false, the
            // values survive FormClosing.
            this.DialogResult = DialogResult.OK;
        }

        private void editfecha_Enter(object sender, EventArgs e)
        {
        }

        private void FrmObtenerFechaVen_Load(object sender, EventArgs e)
        {
        }

        private void FrmObtenerFechaVen_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes through the same checks as the Aceptar button.
            if (e.KeyCode == Keys.Enter)
            {
                btnacepta_Click(sender, e);
                e.Handled = true;
            }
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
        }

        private void editcoddep_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void editcoddep_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editcoddep_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            // Matches the editor name through the parent of the focused control, so it works while
            // the cursor is inside the editor's inner text box.
            switch (this.ActiveControl.Parent.Name)
            {
                case "editserie":
                    // The selector result replaces the text even when nothing is chosen. Focus
                    // moves on only when a code came back.
                    editserie.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    if (editserie.Text != "")
                    {
                        edtseriedes.Focus();
                    }
                    break;
                case "edtProv":
                    string prove = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proveedor);
                    if (prove != "")
                    {
                        edtProv.Text = prove;
                        // Assigning Text does not raise Validating, so it is called here to fill
                        // the supplier name.
                        edtProv_Validating(sender, new System.ComponentModel.CancelEventArgs());
                    }
                    break;
               
            }
        }



        private void editserie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A disabled series editor skips every check.
            if (editserie.Enabled)
            {
                if (editserie.Text.Trim() == "")
                {
                    MessageBox.Show("El campo serie  no puede estar vacío");
                    editserie.Focus();
                    e.Cancel = true;
                }
                else
                {
                    BusinessObjects.ErpSeries bu = new BusinessObjects.ErpSeries();
                    // Looks for an exact match on the trimmed code. Load returns true when a row
                    // is found.
                    bu.Query.Where(bu.Query.SerieCodigo.Equal(editserie.Text.Trim()));

                    if (bu.Query.Load())
                    {
                        edtseriedes.Text = bu.SerieDescripcion;
                        e.Cancel = false;
                    }
                    else
                    {
                        MessageBox.Show("Serie no encontrada");
                        // Cancelling keeps focus in the series field until a valid code is
                        // entered.
                        e.Cancel = true;
                    }
                }
            }
        }
        private void editcodfpago_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        private void FrmObtenerDatosFacturaProv_Load(object sender, EventArgs e)
        {
            // Reads the current company's default supplier-invoice series from ERP_EMPRESAS. The
            // filter is built by string concatenation on the company id.
            object devserie = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_prov_serieFactura", "empresa_id=" + TiendaComun.EmpresaData.Empresa);
            // The empty catch swallows a failed cast to string and any error raised while
            // validating, leaving the field as it is.
            try
            {
                editserie.Text = ((string)devserie);
                if (editserie.Text.Trim() != "")
                {
                    // The Cancel result is ignored here. An unknown series only shows its message.
                    editserie_Validating(this, new System.ComponentModel.CancelEventArgs());
                }
            }
            catch { }
            editserie.Focus();
        }
        /// <summary>
        /// Returns true when a dependiente row with that code exists.
        /// </summary>
        private bool comprueba_usuario_es_dependiente(int codigo)
        {
            BusinessObjects.ErpDependientes ben = new BusinessObjects.ErpDependientes();
            ben.Query.Where(ben.Query.Codigo.Equal(codigo));
            if (ben.Query.Load())
            {
                return true;
            }
            else return false;
        }
        private void Carga_Apartados()
        {
        }

        private void FrmObtenerDatosFacturaProv_KeyDown(object sender, KeyEventArgs e)
        {
            // Return, Down and Up move focus through mcontrol: -1 for Up, 1 otherwise. Here Return
            // does not accept the form.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                if (e.KeyCode == Keys.Up) this.mcontrol(-1);
                else this.mcontrol(1);
            }
            // The search key acts only while the search button is visible, which is while the
            // series editor has focus.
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

        }

        private void FrmObtenerDatosFacturaProv_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After Cancelar the caller finds no keys at all, rather than the seeded defaults.
            if (cancelado) DatosFactura.Clear();
        }

        private void editcodfpago_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editcodfpago_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editserie_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editserie_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void editserie_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void checkBox1_Click(object sender, EventArgs e)
        {

        }

        private void checkBoxAgrupaArt_Click(object sender, EventArgs e)
        {

        }

        private void checkBoxAgrupNoMat_Click(object sender, EventArgs e)
        {

        }

        private void comboBoxTipoMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxManoObraUnidades_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxAgrupaArt_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxAgrupNoMat_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxAgrupaApartado_Click(object sender, EventArgs e)
        {

        }

        private void checkBoxPresupuesto_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxParte_Click(object sender, EventArgs e)
        {

        }

        private void checkBoxSepararCargos_Click(object sender, EventArgs e)
        {

        }

        private void checkBoxSepararCargos_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void edtProv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty supplier passes this check and clears the name. Aceptar rejects it later.
            if (edtProv.Text.Trim() != "") 
            {
                BusinessObjects.ErpProveedor bu = new BusinessObjects.ErpProveedor();
                bu.Query.Where(bu.Query.ProveedorCodigo.Equal( edtProv.Text.Trim()));

                if (bu.Query.Load())
                {
                    editdesprov.Text = bu.ProveedorNombre;
                }
                else
                {
                    editdesprov.Text = "";
                    // Clears the code as well, so an unknown supplier code never stays in the
                    // field. Cancel keeps focus here.
                    edtProv.Text = "";
                    MessageBox.Show("Proveedor no existe");
                    e.Cancel = true;
                }
            }
            else
                editdesprov.Text = "";
        }
    }
}
