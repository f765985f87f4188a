/*
 * Lets the user pick a stock lot of one product in one warehouse for a sale, and shows that
 * product's stock totals. The constructor stores the product, warehouse, description and requested
 * quantity. Load copies them into read-only boxes and runs cargaDatos, which queries the lots view
 * and the pending inbound and outbound movements, binds each result to its grid and sums them into
 * the four stock labels. Selecting a row updates stockLoteSeleccionado and a shortage warning.
 * Accepting writes loteSeleccionado and stockLoteSeleccionado and ends the dialog with OK, so
 * callers should read those two fields only after an OK result. In automatic mode Load does the
 * picking itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace galriVik
{
    public partial class frmSeleccionaLoteVenta : ControlFormulario.FormBase
    {
        private Label label1;
        private TextBox tCodAlmacen;
        private Label label2;
        private TextBox tCodProd;
        private TextBox tDesc;
        private DataGridView dgViewPorLotes;
        private ToolStrip toolStrip1;
        private ToolStripButton bAceptar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        /// <summary>
        /// Values passed to the constructor; they are stored before InitializeComponent and only
        /// applied to the controls in Load.
        /// </summary>
        private string _codProducto;
        private string _codAlmacen;
        private string _descripcionProducto;
        /// <summary>
        /// Requested quantity; the selected lot's stock is compared against it, and it is returned
        /// as the stock when the DebajoStock path is taken.
        /// </summary>
        private decimal _cantidad;
        /// <summary>
        /// Results read by the caller after an OK dialog result; a lot with no code is returned as
        /// a single space.
        /// </summary>
        public string loteSeleccionado;
        public decimal stockLoteSeleccionado;

        /// <summary>
        /// When true, Load picks lots and closes the dialog itself instead of waiting for the user.
        /// </summary>
        private bool automatico = false;
        private ErpVistaStockAlmLotesCollection erpVistaStockAlmLotesCollection1;
        private DataGridViewTextBoxColumn acumuladoCodAlmacenDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn acumuladoLoteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn acumuladoStockRealDataGridViewTextBoxColumn;
        private UltraLabel ultraLabel2;
        private UltraLabel lblStockReal;
        private UltraLabel ultraLabel6;
        private UltraLabel lblStockDisponible;
        private UltraLabel ultraLabel4;
        private UltraLabel lblStockPendienteServir;
        private UltraLabel ultraLabel1;
        private UltraLabel lblStockPdteRecibir;
        private ErpMovimientoCollection erpMovimientoCollection1;
        private ErpMovimientoCollection erpMovimientoCollection2;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn movimientoCodAlmacenDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn movimientoCodProveedorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn movimientoFechaEntradaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn movimientoUnidadEntradaDataGridViewTextBoxColumn;
        private DataGridView dataGridView2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;

        /// <summary>
        /// Leaves automatico false, so the user must choose a lot.
        /// </summary>
        public frmSeleccionaLoteVenta(string codProducto, string codAlmacen, string descripcionProducto, decimal cantidad)
        {
            _codAlmacen = codAlmacen;
            _codProducto = codProducto;
            _descripcionProducto = descripcionProducto;
            _cantidad = cantidad;
            InitializeComponent();
        }

        public frmSeleccionaLoteVenta(string codProducto, string codAlmacen, string descripcionProducto, decimal cantidad, bool _automatico)
        {
            automatico = _automatico;
            _codAlmacen = codAlmacen;
            _codProducto = codProducto;
            _descripcionProducto = descripcionProducto;
            _cantidad = cantidad;
            InitializeComponent();
        }
        private UltraLabel lblInformacion;

        private void frmSeleccionaLoteVenta_Load(object sender, EventArgs e)
        {
            tCodProd.Text = _codProducto;
            tCodAlmacen.Text = _codAlmacen;
            // Run here so the boxes already hold the constructor values when cargaDatos reads
            // them.
            tCodProd_Validating(sender, new System.ComponentModel.CancelEventArgs());
            tCodAlmacen.ReadOnly = true;
            tCodProd.ReadOnly = true;
            tDesc.Text = _descripcionProducto;

            // Clears the designer placeholder text; SelectionChanged fills it in later if a
            // shortage appears.
            lblInformacion.Text = "";
            cargaDatos();

            if (automatico) // cuando llega aqui puede ser que el stock baste, o que este por debajo, la solucion hay que mirarla antes de llamar a este form.
            {
                if (dgViewPorLotes.Rows.Count > 0)
                {
                    // Each row is selected in turn, and every row with positive stock calls
                    // bAceptar_Click. The loop does not stop after the first call, so later calls
                    // overwrite loteSeleccionado and stockLoteSeleccionado.
                    foreach (DataGridViewRow row in dgViewPorLotes.Rows)
                    {
                        dgViewPorLotes.Rows[row.Index].Selected = true;

                        if (decimal.Parse(dgViewPorLotes.Rows[row.Index].Cells[2].Value.ToString()) > 0)
                        {
                            bAceptar_Click(sender, e);
                        }
                    }

                    // With DebajoStock set, any lot picked above is replaced by a blank lot
                    // carrying the full requested quantity, and the dialog is set to OK.
                    if (TiendaComun.TpvData.DebajoStock)
                    {
                        loteSeleccionado = " ";
                        stockLoteSeleccionado = _cantidad;

                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
                else
                {
                    // With no lots found, the dialog returns only when DebajoStock is set;
                    // otherwise it stays open with an empty grid.
                    if (TiendaComun.TpvData.DebajoStock)
                    {
                        loteSeleccionado = " ";
                        stockLoteSeleccionado = _cantidad;
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
            }
        }

        /// <summary>
        /// Each call creates new collections and rebinds the grids, replacing whatever the designer
        /// or an earlier call bound. An empty warehouse box drops the warehouse filter, so lots and
        /// movements from every warehouse are counted.
        /// </summary>
        private void cargaDatos()
        {
            erpVistaStockAlmLotesCollection1 = new ErpVistaStockAlmLotesCollection();
            if (tCodAlmacen.Text != "") erpVistaStockAlmLotesCollection1.Query.Where(erpVistaStockAlmLotesCollection1.Query.AcumuladoCodAlmacen == tCodAlmacen.Text);
            erpVistaStockAlmLotesCollection1.Query.Where(erpVistaStockAlmLotesCollection1.Query.AcumuladoCodProducto == tCodProd.Text);
            // Only rows for the working year with period "99" are read, and lots with zero real
            // stock are excluded, ordered by lot code.
            erpVistaStockAlmLotesCollection1.Query.Where(erpVistaStockAlmLotesCollection1.Query.AcumuladoEjercicio == TiendaComun.Funciones.WorkYear);
            erpVistaStockAlmLotesCollection1.Query.Where(erpVistaStockAlmLotesCollection1.Query.AcumuladoPeriodo == "99");
            erpVistaStockAlmLotesCollection1.Query.Where(erpVistaStockAlmLotesCollection1.Query.AcumuladoStockReal != "0");
            erpVistaStockAlmLotesCollection1.Query.OrderBy(erpVistaStockAlmLotesCollection1.Query.AcumuladoLote.Ascending);

            erpVistaStockAlmLotesCollection1.Query.Load();

            dgViewPorLotes.DataSource = erpVistaStockAlmLotesCollection1;

            // Open movements of type "1" with a non-zero inbound quantity make up the
            // pending-to-receive list, shown in a hidden grid that exists so its rows can be
            // summed.
            erpMovimientoCollection1 = new ErpMovimientoCollection();
            if (tCodAlmacen.Text != "") erpMovimientoCollection1.Query.Where(erpMovimientoCollection1.Query.MovimientoCodAlmacen == tCodAlmacen.Text);
            erpMovimientoCollection1.Query.Where(erpMovimientoCollection1.Query.MovimientoCodigoProducto == tCodProd.Text);
            erpMovimientoCollection1.Query.Where(erpMovimientoCollection1.Query.MovimientoEstadoFk == "1");
            erpMovimientoCollection1.Query.Where(erpMovimientoCollection1.Query.MovimientoTipo == "1");
            erpMovimientoCollection1.Query.Where(erpMovimientoCollection1.Query.MovimientoUnidadEntrada != "0");

            erpMovimientoCollection1.Query.Load();

            dataGridView1.DataSource = erpMovimientoCollection1;

            // Same filters with type "2" and a non-zero outbound quantity give the
            // pending-to-serve list.
            erpMovimientoCollection2 = new ErpMovimientoCollection();
            if (tCodAlmacen.Text != "") erpMovimientoCollection2.Query.Where(erpMovimientoCollection2.Query.MovimientoCodAlmacen == tCodAlmacen.Text);
            erpMovimientoCollection2.Query.Where(erpMovimientoCollection2.Query.MovimientoCodigoProducto == tCodProd.Text);
            erpMovimientoCollection2.Query.Where(erpMovimientoCollection2.Query.MovimientoEstadoFk == "1");
            erpMovimientoCollection2.Query.Where(erpMovimientoCollection2.Query.MovimientoTipo == "2");
            erpMovimientoCollection2.Query.Where(erpMovimientoCollection2.Query.MovimientoUnidadSalida != "0");

            erpMovimientoCollection2.Query.Load();

            dataGridView2.DataSource = erpMovimientoCollection2;

            decimal StockReal, StockPendienteRecibir, StockPendienteServir, StockDisponible;
            StockReal = 0;
            StockPendienteRecibir = 0;
            StockPendienteServir = 0;
            StockDisponible = 0;

            // Totals are summed from the grid cells, not from the collections; a null cell value
            // makes ToString throw, and decimal.Parse uses the current culture.
            foreach (DataGridViewRow row in dgViewPorLotes.Rows)
            {
                StockReal = StockReal + decimal.Parse(row.Cells["acumuladoStockRealDataGridViewTextBoxColumn"].Value.ToString());
            }

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                StockPendienteRecibir = StockPendienteRecibir + decimal.Parse(row.Cells["movimientoUnidadEntradaDataGridViewTextBoxColumn"].Value.ToString());
            }

            foreach (DataGridViewRow row in dataGridView2.Rows)
            {
                StockPendienteServir = StockPendienteServir + decimal.Parse(row.Cells["dataGridViewTextBoxColumn4"].Value.ToString());
            }

            // Example: real 120, pending receipt 30, pending to serve 50 gives 120 + 30 - 50 = 100
            // available.
            StockDisponible = StockReal + StockPendienteRecibir - StockPendienteServir;
            // The "n" format groups thousands and shows two decimals using the current culture's
            // separators.
            lblStockReal.Text = String.Format("{0:n}", StockReal);
            lblStockPdteRecibir.Text = String.Format("{0:n}", StockPendienteRecibir);
            lblStockPendienteServir.Text = String.Format("{0:n}", StockPendienteServir);
            lblStockDisponible.Text = String.Format("{0:n}", StockDisponible);
        }

        private void frmSeleccionaLoteVenta_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            // The inherited save key accepts the selected lot unless Ctrl is held.
            if (e.KeyCode == ControlFormulario.KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                this.bAceptar_Click(sender, e);
            }
            // Return and Down pass +1, Up passes -1, to the inherited mcontrol.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form ends ShowDialog with Cancel and leaves the
            // result fields as they were.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void tCodProd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cargaDatos();
            // The handler never cancels, so focus can always leave the box once the data has been
            // reloaded.
            e.Cancel = false;
        }

        private void tCodAlmacen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cargaDatos();
            e.Cancel = false;
        }

        /// <summary>
        /// With no selected row nothing happens and the dialog stays open.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
            if (dgViewPorLotes.SelectedRows.Count > 0)
            {
                // Cell 1 is the lot column and cell 2 the real-stock column, following the column
                // order set in the designer.
                if (dgViewPorLotes.SelectedRows[0].Cells[1].Value != null)
                    loteSeleccionado = dgViewPorLotes.SelectedRows[0].Cells[1].Value.ToString();
                else
                    loteSeleccionado = " ";

                stockLoteSeleccionado = decimal.Parse(dgViewPorLotes.SelectedRows[0].Cells[2].Value.ToString());
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Runs on every selection change, including the selections made in automatic mode, so
        /// stockLoteSeleccionado always follows the first selected row even before Accept is
        /// pressed.
        /// </summary>
        private void dgViewPorLotes_SelectionChanged(object sender, EventArgs e)
        {
            if (dgViewPorLotes.SelectedRows.Count > 0)
            {
                stockLoteSeleccionado = decimal.Parse(dgViewPorLotes.SelectedRows[0].Cells[2].Value.ToString());
                // Example: a lot with 5 units against a requested 8 shows the warning; a lot with
                // 8 or more clears it.
                if (stockLoteSeleccionado < _cantidad)
                    lblInformacion.Text = "El lote seleccionado no tiene stock suficiente para servir el pedido, se le pedirá que seleccione otro lote para completarlo";
                else
                    lblInformacion.Text = "";
            }
        }
    }
}
