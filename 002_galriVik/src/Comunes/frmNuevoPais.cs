/*
 * Creates or edits one country record in a dialog. An empty filter, or the parameterless
 * constructor, starts a new row in paisDS1; otherwise PaisCN.ObtenerPaisFiltro loads the matching
 * country. tPais is bound to pais_nombre through PAIS_BS. Save and delete both write the dataset
 * back with PaisCN.ActualizarDatos and then close the form, but only save raises CambioDatos.
 */
using System;
using System.Data;
using System.Windows.Forms;

using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Comunes
{
    public partial class frmNuevoPais : ControlFormulario.FormBase
    {
        /// <summary>
        /// Empty means new-country mode.
        /// </summary>
        string filtro = "";

        public event EventHandler CambioDatos;
        
        public frmNuevoPais()
        {
            InitializeComponent();
        }
        protected virtual void onCambioDatos(EventArgs e)
        {
            if (CambioDatos != null)
            {
                // Sender is paisDS1, so listeners can read the saved country.
                CambioDatos(paisDS1, e);
            }
        }
        public frmNuevoPais(string _filtro)
        {
            InitializeComponent();
            filtro = _filtro;
        }
        private void frmNuevoPais_Load(object sender, EventArgs e)
        {
            if (filtro == "")
            {
                // New row not yet stored, so delete is disabled.
                PAIS_BS.AddNew();
                bEliminar.Enabled = false;
            }
            else
            {
                PaisCN.ObtenerPaisFiltro(paisDS1, filtro);
            }
        }

        private void bEliminar_Click(object sender, EventArgs e)
        {
            PaisDS.ERP_PAISRow paisRow = (PaisDS.ERP_PAISRow)((DataRowView)PAIS_BS.Current).Row;
            // A row never stored is removed from the binding source without confirmation.
            if (paisRow.RowState == DataRowState.Added)
            {
                PAIS_BS.RemoveCurrent();                
            }
            else
            {
                if (mbox.msgbox("¿Desea eliminar este pais?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    ProvinciaDS provinciaDS = new ProvinciaDS();
                    // A country with any province is kept and the user is told why.
                    ProvinciaCN.ObtenerProvinciasPorPais(provinciaDS, paisRow.pais_id);
                    if (provinciaDS.ERP_PROVINCIA.Count == 0)
                        paisRow.Delete();
                    else
                        mbox.msgbox("El pais no puede ser eliminado ya que tiene provincias asociadas", false);
                }
            }
            // Runs after every branch, so a row marked deleted above reaches the database here.
            PaisCN.ActualizarDatos(paisDS1);
            bSalir_Click(sender, e);
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            PaisDS.ERP_PAISRow newpaisRow = (PaisDS.ERP_PAISRow)((DataRowView)PAIS_BS.Current).Row;
            // The text is copied into the row even though tPais is bound; EndEdit then commits a
            // new row to ERP_PAIS before saving.
            newpaisRow.pais_nombre = tPais.Text;
            PAIS_BS.EndEdit();
            PaisCN.ActualizarDatos(paisDS1);
            onCambioDatos(e);
            bSalir_Click(sender, e);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmNuevoPais_KeyUp(object sender, KeyEventArgs e)
        {
            // Save is skipped when Control is held; delete only fires while bEliminar is enabled.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bGuardar_Click(sender, e);
            }
            if (e.KeyCode == KeyData.telimina && bEliminar.Enabled)
            {
                e.Handled = true;
                bEliminar_Click(sender, e);
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
        }

    }
}
