/*
 * Lists the certification delivery notes made from one quote, oldest first, and lets the user open
 * any of them. The constructor loads the quote, queries the notes that carry its series, number
 * and year with the certification flag set, and copies each one into a DataTable bound to a
 * read-only grid. Once binding completes, the hidden Id column marks the given note's row as
 * selected. A double click passes the same Id to frmDatosAlbaran.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik
{
    /// <summary>
    /// The certifications of a quote: the delivery notes flagged as certification
    /// (albarancliente_certificacion) made from it (its series, number and year on the note),
    /// by date. The note idAlbaran (-1 none) is selected. A double click opens a note.
    /// </summary>
    public class FrmHistorialCertificaciones : ControlFormulario.FormBase
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, Name = "grid", ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly DataTable tabla = new DataTable("certificaciones");

        public FrmHistorialCertificaciones(int idPresupuesto, int idAlbaran)
        {
            this.gradientPanel1.Controls.Add(grid);
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Name = "FrmHistorialCertificaciones";
            this.Titulo = "Historial de certificaciones";
            this.KeyPreview = true;
            this.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) this.Close(); };
            tabla.Columns.Add("Id", typeof(int));
            tabla.Columns.Add("Serie", typeof(string));
            tabla.Columns.Add("Número", typeof(int));
            tabla.Columns.Add("Fecha", typeof(DateTime));
            tabla.Columns.Add("Importe", typeof(decimal));
            ErpPresupuesto presupuesto = new ErpPresupuesto();
            // When the quote's key loads nothing, no query runs and the grid shows only its column
            // headers.
            if (presupuesto.LoadByPrimaryKey(idPresupuesto))
            {
                ErpAlbaranClienteCollection albaranes = new ErpAlbaranClienteCollection();
                // A quote with no number is matched as number 0, because GetValueOrDefault turns
                // the null into 0.
                albaranes.Query.Where(albaranes.Query.AlbaranClienteSeriePresup == presupuesto.PresupuestoSerie
                    & albaranes.Query.AlbaranClienteNumPresup == presupuesto.PresupuestoNum.GetValueOrDefault()
                    & albaranes.Query.AlbaranClienteEjercicioPresup == presupuesto.PresupuestoEjercicio
                    & albaranes.Query.AlbaranclienteCertificacion == true);
                albaranes.Query.OrderBy(albaranes.Query.AlbaranClienteFecha.Ascending);
                // Null ids, numbers and amounts are stored as 0. A null date goes in as DBNull, so
                // its cell shows empty.
                if (albaranes.Query.Load())
                    foreach (ErpAlbaranCliente a in albaranes)
                        tabla.Rows.Add(a.AlbaranClienteId.GetValueOrDefault(), a.AlbaranClienteSerie, a.AlbaranClienteNum.GetValueOrDefault(),
                            (object)a.AlbaranClienteFecha ?? DBNull.Value, a.AlbaranClienteImporte.GetValueOrDefault());
            }
            grid.DataSource = tabla;
            // Grid columns exist only after binding, so the Id column is hidden here and the row
            // is selected here. The Id column stays in the table for the double-click handler.
            grid.DataBindingComplete += delegate
            {
                grid.Columns["Id"].Visible = false;
                foreach (DataGridViewRow r in grid.Rows)
                    if (Convert.ToInt32(r.Cells["Id"].Value) == idAlbaran) r.Selected = true;
            };
            grid.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e)
            {
                // A double click on a column header arrives with RowIndex -1 and is ignored.
                if (e.RowIndex < 0) return;
                // The note opens modally and is disposed when it closes. The list is not reloaded
                // afterwards, so changes made there show only when this form is opened again.
                using (AlbaranCliente.frmDatosAlbaran f = new AlbaranCliente.frmDatosAlbaran(Convert.ToInt32(grid.Rows[e.RowIndex].Cells["Id"].Value)))
                    f.ShowDialog(this);
            };
        }
    }
}
