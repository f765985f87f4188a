/*
 * Shows warehouse stock movements in a read-only grid, filtered by the text boxes, the date range
 * and the direction radio buttons. Parametros turns the filled filters into a Hashtable. Buscar
 * passes that table to AlmacenClass.movimientosAlmacen, binds the returned DataView and totals its
 * in and out units in the bottom label. A search runs on load only when the form was opened for
 * one product. Otherwise it waits for the search button, the refresh key or Return.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using TiendaNegocioAlmacen;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Productos
{
    /// <summary>
    /// Stock movements of the warehouses (Existencias > Consulta de movimientos de Almacén, and the
    /// product card's movements button): filtered by product, warehouse, supplier, customer, dates
    /// and direction through AlmacenClass.movimientosAlmacen, whose keys the filters fill.
    /// </summary>
    public partial class frmMovimientosProducto : FormBase
    {
        /// <summary>
        /// Stays empty when no product is passed, and Load checks it to decide whether to search at
        /// once.
        /// </summary>
        private readonly string codProductoInicial = "";

        public frmMovimientosProducto()
        {
            InitializeComponent();
            dgMovimientos.AutoGenerateColumns = false;
        }

        /// <summary>The movements of one product, shown as soon as the form opens.</summary>
        public frmMovimientosProducto(string sCodProducto) : this()
        {
            // A null argument is stored as empty, so Load treats it as no product.
            codProductoInicial = sCodProducto ?? "";
        }

        private void frmMovimientosProducto_Load(object sender, EventArgs e)
        {
            // The range defaults to the first of January of the current year through now.
            dtDesde.Value = new DateTime(DateTime.Now.Year, 1, 1);
            dtHasta.Value = DateTime.Now;
            if (codProductoInicial != "")
            {
                tCodProducto.Text = codProductoInicial;
                // The date filter is switched off, so the search is not limited to this year's
                // movements.
                chkFechas.Checked = false;
                Buscar();
            }
        }

        /// <summary>The filters given, as the keys movimientosAlmacen reads.</summary>
        private Hashtable Parametros()
        {
            Hashtable param = new Hashtable();
            // Only filled boxes add a key, trimmed, so blank filters add nothing. The customer
            // text is wrapped in % signs: "ana" becomes "%ana%".
            if (tCodProducto.Text.Trim() != "") param["prodcto"] = tCodProducto.Text.Trim();
            if (tCodAlmacen.Text.Trim() != "") param["almcn"] = tCodAlmacen.Text.Trim();
            if (tCodProveedor.Text.Trim() != "") param["proveed"] = tCodProveedor.Text.Trim();
            if (tCliente.Text.Trim() != "") param["cliente"] = "%" + tCliente.Text.Trim() + "%";
            if (rbEntradas.Checked) param["in"] = true;
            if (rbSalidas.Checked) param["out"] = true;
            if (chkFechas.Checked)
            {
                param["fechaI"] = dtDesde.Value;
                param["fechaF"] = dtHasta.Value;
            }
            return param;
        }

        private void Buscar()
        {
            this.Cursor = Cursors.WaitCursor;
            // A null result leaves the count and the totals at zero.
            DataView movimientos = new AlmacenClass().movimientosAlmacen(Parametros());
            bsMovimientos.DataSource = movimientos;
            dgMovimientos.DataSource = bsMovimientos;
            // DBNull cells are skipped. For example, entries of 10 and 2.5 and an exit of 4 give
            // Entradas 12.50, Salidas 4.00 and Diferencia 8.50.
            decimal entradas = 0, salidas = 0;
            if (movimientos != null)
                foreach (DataRowView r in movimientos)
                {
                    if (r["movimiento_unidadEntrada"] != DBNull.Value) entradas += Convert.ToDecimal(r["movimiento_unidadEntrada"]);
                    if (r["movimiento_unidadSalida"] != DBNull.Value) salidas += Convert.ToDecimal(r["movimiento_unidadSalida"]);
                }
            lblTotales.Text = string.Format("Movimientos: {0}   Entradas: {1:N2}   Salidas: {2:N2}   Diferencia: {3:N2}",
                movimientos == null ? 0 : movimientos.Count, entradas, salidas, entradas - salidas);
            this.Cursor = Cursors.Default;
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmMovimientosProducto_KeyUp(object sender, KeyEventArgs e)
        {
            // Return searches only when the focus is not on a button, so pressing Return on a
            // button does not also start a search here.
            if (e.KeyCode == KeyData.trefrescar || (e.KeyCode == Keys.Return && !(ActiveControl is Button)))
            {
                Buscar();
                e.Handled = true;
            }
            // Escape closes the form directly, without calling bSalir_Click.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
        }
    }
}
