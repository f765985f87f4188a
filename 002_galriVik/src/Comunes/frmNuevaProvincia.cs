/*
 * Edits one province of a given country in a small dialog. With an empty filter it starts a new
 * row; otherwise ProvinciaCN loads the province matching the filter and country. Saving or
 * deleting writes provinciaDS1 back through ProvinciaCN.ActualizarDatos, and only a save raises
 * CambioDatos before the form closes. The province name box is not data-bound, so its text is
 * copied into the row by hand.
 */
using System;
using System.Data;
using System.Windows.Forms;

using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Comunes
{
    public partial class frmNuevaProvincia : ControlFormulario.FormBase
    {
        /// <summary>
        /// Country the province belongs to: shown in tPais and written to provincia_pais_fk on
        /// save.
        /// </summary>
        int idpais = 0;
        /// <summary>
        /// Province name used to look up an existing row; an empty string puts the form in
        /// new-province mode.
        /// </summary>
        string filtro = "";

        public event EventHandler CambioDatos;

        public frmNuevaProvincia(int _idpais, string _filtro)            
        {
            InitializeComponent();
            idpais = _idpais;
            filtro = _filtro;
           
        }
        /// <summary>
        /// Raised only after a save; subscribers receive provinciaDS1 as sender, so they can read
        /// the stored rows.
        /// </summary>
        protected virtual void onCambioDatos(EventArgs e)
        {
            if (CambioDatos != null)
            {
                CambioDatos(provinciaDS1, e);
            }
        }
        private void frmNuevaProvincia_Load(object sender, EventArgs e)
        {            
            tPais.Text = PaisCN.PaisToString(idpais);
            if (filtro == "")
            {
                // AddNew leaves the row Detached until EndEdit, which bGuardar_Click relies on to
                // decide whether a code is needed; delete is disabled because nothing is stored
                // yet.
                eRP_PROVINCIASBindingSource.AddNew();
                bEliminar.Enabled = false;
            }
            else
            {
                ProvinciaCN.ObtenerProvinciaFiltroPais(provinciaDS1, filtro, idpais);
                // The name box is filled only when the lookup returned at least one row.
                if (provinciaDS1.ERP_PROVINCIA.Count > 0)
                {
                    tProvincia.Text = filtro;
                }
            }
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (tProvincia.Text != "")
            {
                ProvinciaDS.ERP_PROVINCIARow provinciaRow = (ProvinciaDS.ERP_PROVINCIARow)((DataRowView)eRP_PROVINCIASBindingSource.Current).Row;
                // Only a still-Detached (new) row gets a fresh code from ProvinciaCN.DameCodigo;
                // an existing row keeps its code.
                if (provinciaRow.RowState == DataRowState.Detached) provinciaRow.provincia_codigo = ProvinciaCN.DameCodigo();
                provinciaRow.provincia_nombre = tProvincia.Text;
                provinciaRow.provincia_pais_fk = idpais;
                // EndEdit commits the new row into ERP_PROVINCIA so ActualizarDatos sees it.
                eRP_PROVINCIASBindingSource.EndEdit();
                ProvinciaCN.ActualizarDatos(provinciaDS1);
                onCambioDatos(e);
                
                bSalir_Click(sender, e);
            }
            else
                mbox.msgbox("Indique provincia", false);
        }       

        private void bEliminar_Click(object sender, EventArgs e)
        {
            ProvinciaDS.ERP_PROVINCIARow provinciaRow = (ProvinciaDS.ERP_PROVINCIARow)((DataRowView)eRP_PROVINCIASBindingSource.Current).Row;
            // An Added row has never been stored, so it is dropped without asking.
            if (provinciaRow.RowState == DataRowState.Added)
            {
                eRP_PROVINCIASBindingSource.RemoveCurrent();
                ProvinciaCN.ActualizarDatos(provinciaDS1);
            }
            else
            {
                if (mbox.msgbox("¿Desea eliminar esta provincia?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    LocalidadDS localidadDS = new LocalidadDS();
                    // Deletion is refused while any locality refers to this province code.
                    LocalidadCN.ObtenerLocalidadsPorProvincia(localidadDS, provinciaRow.provincia_codigo);
                    if (localidadDS.ERP_LOCALIDAD.Count == 0)
                    {
                        provinciaRow.Delete();
                        ProvinciaCN.ActualizarDatos(provinciaDS1);
                    }
                    else
                        mbox.msgbox("La provincia no puede ser eliminada ya que tiene localidades asociadas", false);
                }
            }
            // The form closes whichever branch ran, including a declined confirmation or a refused
            // delete.
            bSalir_Click(sender, e);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmNuevaProvincia_KeyUp(object sender, KeyEventArgs e)
        {
            // Separate ifs, not else-if; the delete shortcut fires only while bEliminar is
            // enabled, so a new record cannot be deleted from the keyboard.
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
