/*
 * Lists one till's detail rows in a grid built in code, fills it on Load and opens the detail form
 * on a double click. The till id from the constructor is the only filter. Each column is bound by
 * property name and named the same, which is how the double-click handler finds the id cell.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Administracion
{
    /// <summary>
    /// The openings and cash counts of one till (ERP_CAJA_DETALLE), newest first, as the till form's
    /// Arqueo button lists them; a double click opens the count in frmDetalleCaja.
    /// </summary>
    public class frmListadoArqueos : ControlFormulario.FormBase
    {
        private readonly int _iCajaId;
        private readonly ErpCajaDetalleCollection arqueos = new ErpCajaDetalleCollection();
        private readonly DataGridView dgvArqueos = new DataGridView();

        public frmListadoArqueos(int iCajaId)
        {
            _iCajaId = iCajaId;
            Titulo = "Arqueos de la caja";
            Width = 800;
            Height = 500;

            dgvArqueos.Dock = DockStyle.Fill;
            dgvArqueos.ReadOnly = true;
            dgvArqueos.AllowUserToAddRows = false;
            dgvArqueos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // With generation off, only the eight columns added below appear, whatever else the
            // collection exposes.
            dgvArqueos.AutoGenerateColumns = false;
            dgvArqueos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Columna("DetalleCajaId", "Nº");
            Columna("DetalleCajaFApertura", "Apertura");
            Columna("DetallaCajaCajeroApertura", "Cajero apertura");
            Columna("DetalleCajaFCierra", "Cierre");
            Columna("DetalleCajaCajeroCierra", "Cajero cierre");
            Columna("DetallaCajaTotalContado", "Contado");
            Columna("DetallaCajaTotalCredito", "Crédito");
            Columna("DetalleCajaArqueada", "Arqueada");
            dgvArqueos.CellDoubleClick += dgvArqueos_CellDoubleClick;
            gradientPanel1.Controls.Add(dgvArqueos);
            Load += frmListadoArqueos_Load;
        }

        private void Columna(string propiedad, string titulo)
        {
            // Name equals the bound property, so Cells["DetalleCajaId"] in the double-click
            // handler resolves to this column.
            dgvArqueos.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = propiedad, HeaderText = titulo, Name = propiedad });
        }

        private void frmListadoArqueos_Load(object sender, EventArgs e)
        {
            // The filter on the till's foreign key is set before loading, and the grid is bound
            // only after the load.
            arqueos.Query.Where(arqueos.Query.DetalleCajaCajaFk == _iCajaId);
            arqueos.Query.OrderBy(arqueos.Query.DetalleCajaFApertura.Descending);
            arqueos.Query.Load();
            dgvArqueos.DataSource = arqueos;
        }

        private void dgvArqueos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header row gives RowIndex -1, which opens nothing.
            if (e.RowIndex < 0) return;
            object id = dgvArqueos.Rows[e.RowIndex].Cells["DetalleCajaId"].Value;
            if (id == null) return;
            frmDetalleCaja detalle = new frmDetalleCaja(Convert.ToInt32(id));
            // When this list is itself an MDI child, the detail opens inside the same parent
            // instead of as a floating window.
            if (MdiParent != null)
                detalle.MdiParent = MdiParent;
            detalle.Show();
        }
    }
}
