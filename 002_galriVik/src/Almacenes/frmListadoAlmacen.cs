/*
 * Every reload goes through CargaAlmacenes, whether at start, on Refrescar, on filtering or after
 * the card closes; it empties the dataset and refills it through AlmacenCN, with or without the
 * remembered filter text. The filter lives in two fields, so it stays in force across refreshes
 * and card edits until an empty search is applied. Enter in the search box filters, Enter or a
 * double-click in the grid opens the current warehouse, and form-level keys map to new, edit,
 * refresh and close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using TiendaDatos;
using TiendaNegocio;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Almacenes
{
    /// <summary>
    /// List of the warehouses (Tablas Auxiliares > Almacenes), as the other lists of the auxiliary
    /// tables: a filter, the rows, and the warehouse card (frmNuevoAlmacen) for a new one or the
    /// one picked; the list reloads when the card closes.
    /// </summary>
    public partial class frmListadoAlmacen : FormBase
    {
        /// <summary>
        /// Set only by tsbFiltro_Click; it is true exactly when sFiltradoAlmacenes is not empty.
        /// </summary>
        private bool bEsFiltrado = false;
        private string sFiltradoAlmacenes = "";

        public frmListadoAlmacen()
        {
            InitializeComponent();
            dgListaAlmacenes.AutoGenerateColumns = false;
        }

        private void frmListadoAlmacen_Load(object sender, EventArgs e)
        {
            CargaAlmacenes();
        }

        /// <summary>Loads the warehouses, filtered or all of them.</summary>
        void CargaAlmacenes()
        {
            // Cleared first so the rows of the previous load don't stay next to the new ones.
            almacenDS.Clear();
            this.Cursor = Cursors.WaitCursor;
            if (bEsFiltrado)
            {
                // The filter button shows as checked while a filter is in force.
                tsbFiltro.Checked = true;
                AlmacenCN.ObtenerAlmacenesFiltro(almacenDS, sFiltradoAlmacenes);
            }
            else
            {
                tsbFiltro.Checked = false;
                AlmacenCN.ObtenerTodosAlmacenes(almacenDS);
            }
            ERP_ALMACEN_BS.DataSource = almacenDS;
            ERP_ALMACEN_BS.DataMember = almacenDS.ERP_ALMACEN.TableName;
            dgListaAlmacenes.DataSource = ERP_ALMACEN_BS;
            this.Cursor = Cursors.Default;
            dgListaAlmacenes.Focus();
        }

        /// <summary>With modo true an empty card opens for a new warehouse, else the card of the one picked.</summary>
        private void FichaAlmacen(bool modo)
        {
            frmNuevoAlmacen ficha;
            if (!modo)
            {
                // The binding source's current item is a DataRowView over ERP_ALMACEN;
                // bModificar_Click checks that it is not null before this runs.
                AlmacenDS.ERP_ALMACENRow fila = (AlmacenDS.ERP_ALMACENRow)((DataRowView)ERP_ALMACEN_BS.Current).Row;
                ficha = new frmNuevoAlmacen(fila.almacen_id);
            }
            else
                ficha = new frmNuevoAlmacen();
            ficha.StartPosition = FormStartPosition.CenterScreen;
            ficha.modo_nuevo = modo;
            // The card is modal, so the list reloads only once it has closed, whatever was done in
            // it.
            ficha.ShowDialog(this);
            ficha.Dispose();
            CargaAlmacenes();
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            FichaAlmacen(true);
        }

        private void bModificar_Click(object sender, EventArgs e)
        {
            if (ERP_ALMACEN_BS.Current != null)
                FichaAlmacen(false);
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            CargaAlmacenes();
        }

        private void tsbFiltro_Click(object sender, EventArgs e)
        {
            sFiltradoAlmacenes = tFiltro.Text.Trim();
            // A search of only spaces trims to an empty string and turns filtering off, which
            // loads every warehouse.
            bEsFiltrado = sFiltradoAlmacenes != "";
            CargaAlmacenes();
        }

        private void tFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tsbFiltro_Click(sender, e);
                e.Handled = true;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgListaAlmacenes_DoubleClick(object sender, EventArgs e)
        {
            bModificar_Click(sender, e);
        }

        private void dgListaAlmacenes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bModificar_Click(sender, e);
                e.Handled = true;
            }
        }

        private void frmListadoAlmacen_KeyUp(object sender, KeyEventArgs e)
        {
            // Each key is tested separately against the shortcut values in KeyData, and KeyPreview
            // lets these keys reach the form from any control.
            if (e.KeyCode == KeyData.tnuevo)
            {
                bNuevo_Click(sender, e);
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tedita)
            {
                bModificar_Click(sender, e);
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.trefrescar)
            {
                bRefrescar_Click(sender, e);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                bSalir_Click(sender, e);
                e.Handled = true;
            }
        }
    }
}
