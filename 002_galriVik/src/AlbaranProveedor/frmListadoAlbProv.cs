/*
 * Shows supplier delivery notes in a read-only grid bound to albaranProvDS and opens them for
 * editing. Recargar reruns the dataset's search and refreshes the binding. It runs on load, on
 * Refrescar and after each edit dialog closes, so the grid shows what was saved. A new note is
 * added as a row to the same dataset before frmDatosAlbProv receives it, and the filter form is
 * given that dataset too.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;

namespace galriVik.AlbaranProveedor
{
    /// <summary>
    /// The list of supplier delivery notes that the menu (Compras / Gastos > Albaranes) opens: the
    /// notes the AlbaranProvDS search finds (this year's by default, the filter form sets the
    /// rest), a new note or the chosen one opened on frmDatosAlbProv, as frmListPedProveedor does
    /// for orders.
    /// </summary>
    public partial class frmListadoAlbProv : ControlFormulario.FormBase
    {
        public frmListadoAlbProv()
        {
            InitializeComponent();
        }

        private void Recargar()
        {
            albaranProvDS.CargarBusqueda();
            // Passing false refreshes the grid's rows without treating the change as a schema
            // change.
            eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);
        }

        private void frmListadoAlbProv_Load(object sender, EventArgs e)
        {
            Recargar();
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow r = albaranProvDS.ERP_ALBARAN_PROVEEDOR.NewERP_ALBARAN_PROVEEDORRow();
            // When the current year is not the working year, the note is dated 31 December of the
            // working year, so its periodo becomes "12".
            DateTime dt = DateTime.Now;
            if (dt.Year.ToString() != Funciones.WorkYear)
                dt = new DateTime(int.Parse(Funciones.WorkYear), 12, 31);
            r["AlbProveedor_Activo"] = (short)1;
            r["AlbProveedor_aplicaRE"] = false;
            r.AlbProveedor_Ejercicio = dt.Year.ToString();
            r.AlbProveedor_periodo = dt.Month.ToString("00");
            r.AlbProveedor_Fecha = dt;
            r["AlbProveedor_FCreacion"] = DateTime.Now;
            r["AlbProveedor_FechaMod"] = DateTime.Now;
            r["AlbProveedor_userAlta"] = EmpresaData.Usuario;
            r["AlbProveedor_userMod"] = EmpresaData.Usuario;
            // The row is in the table before the dialog opens, so frmDatosAlbProv edits a row
            // already in the dataset; Recargar then reloads the list from the search.
            albaranProvDS.ERP_ALBARAN_PROVEEDOR.AddERP_ALBARAN_PROVEEDORRow(r);
            frmDatosAlbProv formDatos = new frmDatosAlbProv(r);
            formDatos.ShowDialog();
            formDatos.Dispose();
            Recargar();
        }

        private void bModificar_Click(object sender, EventArgs e)
        {
            // With an empty list there is no current row and nothing opens.
            if (eRP_ALBARAN_PROVEEDORBindingSource.Current == null)
                return;
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow r = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
            frmDatosAlbProv formDatos = new frmDatosAlbProv(r);
            formDatos.ShowDialog();
            formDatos.Dispose();
            Recargar();
        }

        private void eRP_ALBARAN_PROVEEDORDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click has RowIndex -1 and is ignored; otherwise the binding source's
            // current row is edited.
            if (e.RowIndex >= 0)
                bModificar_Click(sender, e);
        }

        private void bFiltrar_Click(object sender, EventArgs e)
        {
            frmFiltroAlbProv filtro = new frmFiltroAlbProv(albaranProvDS);
            // On OK the grid is only rebound and CargarBusqueda does not run; Refrescar and every
            // edit call Recargar, which runs it again.
            if (filtro.ShowDialog() == DialogResult.OK)
                eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);
            filtro.Dispose();
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            Recargar();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmListadoAlbProv_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in the designer, lets these keys reach the form from any of its
            // controls, and Escape closes the list.
            if (e.KeyCode == KeyData.tnuevo) bNuevo_Click(sender, e);
            else if (e.KeyCode == KeyData.tedita) bModificar_Click(sender, e);
            else if (e.KeyCode == KeyData.trefrescar) bRefrescar_Click(sender, e);
            else if (e.KeyCode == Keys.Escape) bSalir_Click(sender, e);
        }
    }
}
