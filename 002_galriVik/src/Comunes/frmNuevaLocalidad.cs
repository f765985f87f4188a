/*
 * Creates or edits one locality record under the country and province passed in by the caller.
 * Load fills the read-only country and province texts, then either adds a blank row with a
 * suggested code or loads the existing row named by the filter. Save checks the inputs, writes
 * them into the current bound row, persists the dataset, raises CambioDatos and closes. Delete
 * discards an unsaved row outright, but asks first for a stored one and only deletes it when no
 * delivery notes use it. Every button path ends by closing the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BusinessObjects;

using TiendaDatos;
using TiendaNegocio;
using TiendaComun;

namespace galriVik.Comunes
{
    public partial class frmNuevaLocalidad : ControlFormulario.FormBase
    {
        private int idpais = 0;
        private string codprov = "";
        /// <summary>
        /// An empty filter means create mode; otherwise it is the locality code to load and edit.
        /// </summary>
        private string filtro = "";

        //Evento que se lanza cuando el cliente guarda datos
        public event System.EventHandler CambioDatos;

        /// <summary>
        /// The arguments are only stored here and are read later by the Load handler.
        /// </summary>
        public frmNuevaLocalidad(int _idPais, string _codProv, string _filtro)
        {
            InitializeComponent();
            idpais = _idPais;
            codprov = _codProv;
            filtro = _filtro;
        }

        // Usado para llamar el evento CambioDatos
        protected virtual void onCambioDatos(System.EventArgs e)
        {
            // Subscribers receive the whole LocalidadDS as sender, so they can read the saved
            // data.
            if (this.CambioDatos != null)
                this.CambioDatos(this.localidadDS1, e);
        }

        private void frmNuevaLocalidad_Load(object sender, System.EventArgs e)
        {
            tPais.Text = PaisCN.PaisToString(idpais);
            tProvincia.Text = ProvinciaCN.ProvinciaToString(codprov);

            if (filtro == "")
            {
                // AddNew makes the new row current, which is the row Save later reads through
                // LOCALIDAD_BS.Current.
                LOCALIDAD_BS.AddNew();

                //Busco el nuevo codigo en las localidades existentes
                try
                {
                    VistaLocalidadesCollection oMarcLoad = new VistaLocalidadesCollection();
                    if (oMarcLoad.CustomCargarUltimaLocalidad())
                    {
                        try
                        {
                            // Suggests the next code, e.g. a last code of "08012" parses to 8012
                            // and gives "8013"; any failure leaves the code box empty.
                            tCodigo.Text = (int.Parse(oMarcLoad[0].LocalidadCodigo) + 1).ToString();
                        }
                        catch { }
                    }
                }
                catch { }
                bEliminar.Enabled = false;
            }
            else
            {
                //cargo la localidad mediante su codigo
                LocalidadCN.CargarPorId(localidadDS1, filtro);
                // If no row matches, both boxes stay empty and the code remains editable.
                if (localidadDS1.ERP_LOCALIDAD.Rows.Count > 0)
                {
                    tCodigo.Text = localidadDS1.ERP_LOCALIDAD[0].localidad_codigo;
                    tLocalidad.Text = localidadDS1.ERP_LOCALIDAD[0].localidad_nombre;
                    // Locking the code means an existing record's code cannot be changed here.
                    tCodigo.Enabled = false;
                }
            }
        }

        private void bGuardar_Click(object sender, System.EventArgs e)
        {
            if (tCodigo.Text != "" & tLocalidad.Text != "")
            {
                //si es nueva
                if (filtro == "")
                {
                    //busco si existe el codigo de la localidad
                    VistaLocalidadesCollection oMarcLoad = new VistaLocalidadesCollection();
                    oMarcLoad.Query.es.Top = 1;
                    oMarcLoad.Query.Where(oMarcLoad.Query.LocalidadCodigo.Equal(tCodigo.Text));
                    // Load returns true when a row with this code exists, so duplicates are
                    // refused only for new localities.
                    if (oMarcLoad.Query.Load())
                    {
                        mbox.msgbox("Codigo de Localidad Existente", false);
                        return;
                    }
                }

                //selecciono el provincia_codigo
                ProvinciaDS uDS = new ProvinciaDS();
                ProvinciaCN.CargarPorId(uDS, codprov);

                //Actualizo datos
                LocalidadDS.ERP_LOCALIDADRow oRow = (LocalidadDS.ERP_LOCALIDADRow)((DataRowView)LOCALIDAD_BS.Current).Row;
                oRow.localidad_codigo = tCodigo.Text;
                oRow.localidad_nombre = tLocalidad.Text;
                // The foreign key comes from the first province row loaded for codprov.
                oRow.localidad_provincia_fk = uDS.ERP_PROVINCIA[0].provincia_codigo;
                // EndEdit commits the pending edit to the row before ActualizarDatos persists the
                // dataset.
                LOCALIDAD_BS.EndEdit();
                LocalidadCN.ActualizarDatos(localidadDS1);
                onCambioDatos(e);

                //Cierro la ventana
                bSalir_Click(sender, e);
            }
            else mbox.msgbox("Indique código postal y localidad", false);
        }

        private void bEliminar_Click(object sender, System.EventArgs e)
        {
            LocalidadDS.ERP_LOCALIDADRow oRow = (LocalidadDS.ERP_LOCALIDADRow)((DataRowView)LOCALIDAD_BS.Current).Row;
            // A row still in the Added state was never stored, so it is dropped without
            // confirmation or a reference check.
            if (oRow.RowState == DataRowState.Added)
            {
                LOCALIDAD_BS.RemoveCurrent();
                LocalidadCN.ActualizarDatos(localidadDS1);
            }
            else
            {
                if (mbox.msgbox("¿Desea eliminar esta localidad?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    //Compruebo si la localidad ya existe en documentos, si no existe procede a eliminar
                    if (AlbaranClienteCN.ExisteLocalidad(oRow.localidad_codigo) == 0)
                    {
                        oRow.Delete();
                        LocalidadCN.ActualizarDatos(localidadDS1);
                    }
                    else mbox.msgbox("La localidad no puede ser eliminada ya que tiene documentos asociados", false);
                }
            }

            //Cierro la ventana
            bSalir_Click(sender, e);
        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void frmNuevaLocalidad_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The save key combined with Ctrl is ignored.
            if (e.KeyCode == KeyData.tguarda && e.Control == false) { e.Handled = true; bGuardar_Click(sender, e); }
            if (e.KeyCode == KeyData.telimina) { e.Handled = true; bEliminar_Click(sender, e); }
            if (e.KeyCode == Keys.Escape) { e.Handled = true; bSalir_Click(sender, e); }
            if (e.KeyCode == Keys.Return) { e.Handled = true; mcontrol(1); }
        }
    }
}
