/*
 * Builds a running ledger of one customer's invoices, their receipts and on-account cash payments
 * over a date range in dgDatos, and lists payments that have no customer in dgPagosNo.
 * bCargar_Click rebuilds everything each time: it clears the single table that CreaTabla adds at
 * Load, writes each invoice followed by its receipts, then the payments, and keeps running totals
 * whose balance is haber minus debe. bAdd_Click attaches a listed unassigned payment to the typed
 * customer code and tags its observation, bQuitar_Click strips that tag and clears the customer,
 * and both save and then call bCargar_Click to reload. Loading depends on Load having run, because
 * every method reaches the table as ds.Tables[0].
 */
using ControlFormulario;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;


namespace galriVik.Facturas
{
    public partial class frmConciliacion : FormBase
    {
        /// <summary>
        /// Holds exactly one table, created once in CreaTabla and cleared, not recreated, on each
        /// load.
        /// </summary>
        DataSet ds = new DataSet();
        public frmConciliacion()
        {
            InitializeComponent();
        }

        private void frmConciliacion_Load(object sender, EventArgs e)
        {
                CreaTabla();
        }

        /// <summary>
        /// Debe, Haber, Pagado and Saldo are string columns so one column can hold currency text,
        /// an empty cell or "ERROR". Saldo and payment Haber values are assigned as raw decimals
        /// and show without the "C2" currency format.
        /// </summary>
        private void CreaTabla()
        {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("ID", typeof(int));
            tabla.Columns.Add("Fecha", typeof(DateTime));
            tabla.Columns.Add("Documento", typeof(string));
            tabla.Columns.Add("Debe", typeof(string));
            tabla.Columns.Add("Haber", typeof(string));
            tabla.Columns.Add("Pagado", typeof(string));
            tabla.Columns.Add("Saldo", typeof(string));
            ds.Tables.Add(tabla);
        }


        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }



        private void bCargar_Click(object sender, EventArgs e)
        {
            if (!chTodos.Checked && tCodCliente.Text == "")
            {
                mbox.msgbox("Seleccione un cliente o marque la casilla 'Ver todos'", false);

            }
            else
            {
                // Clearing first keeps repeated clicks from appending to the previous result.
                ds.Tables[0].Clear();

                // Only the customer and date filters are turned on. Fiscal year, amount and
                // accounting filters are switched off.
                FacturaDS facturaDS = new FacturaDS();
                facturaDS.FiltraEjercicio = false;
                facturaDS.FiltraImportes = false;
                facturaDS.FiltroContabilidad = false;
                if (!chTodos.Checked && tCodCliente.Text != "")
                {
                    facturaDS.CodigoCliente = tCodCliente.Text;
                    facturaDS.FiltroCliente = true;
                    
                }
                else
                {
                facturaDS.FiltroCliente = false;
                }
                facturaDS.FiltroFechas = true;
                facturaDS.FechaDesde = dtFechaIni.Value;
                facturaDS.FechaHasta = dtFechaFin.Value;
                facturaDS.CargarBusqueda();

                DataRow row;

                // debe sums invoice amounts, haber sums receipts and payments, noPagados sums
                // unpaid receipts only, and novacio is the running balance written into each
                // Saldo.
                decimal debe = 0; decimal haber = 0;
                decimal difer = 0;
                decimal noPagados = 0;
                decimal novacio = 0;

                if (facturaDS.ERP_FACTURA_CLIENTE.Count > 0)
                {

                    foreach (FacturaDS.ERP_FACTURA_CLIENTERow facturarow in facturaDS.ERP_FACTURA_CLIENTE)
                    {
                        row = ds.Tables[0].NewRow();
                        row["Fecha"] = facturarow.albaranCliente_FechaFactura.ToShortDateString();
                        row["Documento"] = "Factura " + facturarow.albaranCliente_numeroFactura.ToString() + "/" + facturarow.albaranCliente_serieFactura.ToString() + "/" + facturarow.albaranCliente_facturaEjercicio.ToString();
                        // Uses totalCobrar when present and falls back to Importe. If both are
                        // null, the row shows "ERROR" and adds nothing to debe.
                        if (facturarow.IsalbaranCliente_totalCobrarNull())
                        {
                            if (facturarow.IsalbaranCliente_ImporteNull())
                            {

                                row["Debe"] = "ERROR";
                            }
                            else
                            {
                                row["Debe"] = facturarow.albaranCliente_Importe.ToString("C2");
                                debe = debe + facturarow.albaranCliente_Importe;
                            }
                        }
                        else
                        {
                            row["Debe"] = facturarow.albaranCliente_totalCobrar.ToString("C2");
                            debe = debe + facturarow.albaranCliente_totalCobrar;
                        }
                        // Example: with haber 50 and debe now 150, this invoice row shows Saldo
                        // -100, so a negative balance means more billed than received.
                        novacio = haber - debe;
                        row["Haber"] = "";
                        row["Pagado"] = "";
                        row["Saldo"] = novacio;
                        ds.Tables[0].Rows.Add(row);

                        // Receipts are queried once per invoice so that they are listed directly
                        // under the invoice they belong to.
                        ReciboDS reciboDS = new ReciboDS();
                        ReciboCN.CargarRecibosFactura(reciboDS, facturarow.albaranCliente_numeroFactura, facturarow.albaranCliente_serieFactura, facturarow.albaranCliente_facturaEjercicio);
                        foreach (ReciboDS.ERP_RECIBORow reciboRow in reciboDS.ERP_RECIBO)
                        {
                            row = ds.Tables[0].NewRow();
                            row["Fecha"] = reciboRow.recibo_femision;
                            row["Documento"] = "Recibo " + reciboRow.recibo_id.ToString();
                            row["Debe"] = "";
                            row["Haber"] = reciboRow.recibo_cantidad.ToString("C2");
                            // Every receipt adds to haber, paid or not. Unpaid ones are also added
                            // to noPagados and marked "N" for highlighting.
                            if (reciboRow.recibo_pagado)
                                row["Pagado"] = "S";
                            else
                            {
                                noPagados = noPagados + reciboRow.recibo_cantidad;
                                row["Pagado"] = "N";
                            }
                            haber = haber + reciboRow.recibo_cantidad;
                            novacio = haber - debe;
                            row["Saldo"] = novacio;

                            ds.Tables[0].Rows.Add(row);
                        }

                    }
                }

                MovCajaDS movCajaDS = new MovCajaDS();
                if (!chTodos.Checked)
                    MovimientoCajaCN.ObtenerMovCajaPagosClienteFechas(movCajaDS, int.Parse(tCodCliente.Text), DateTime.Parse(dtFechaIni.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(dtFechaFin.Value.ToShortDateString() + " 23:59:59"));
                else
                    MovimientoCajaCN.ObtenerMovCajaPagosTodosClienteFechas(movCajaDS, DateTime.Parse(dtFechaIni.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(dtFechaFin.Value.ToShortDateString() + " 23:59:59"));

                // Only payment rows fill ID, with the movement id. bQuitar_Click reads that id
                // back, while invoice and receipt rows leave it empty.
                foreach(MovCajaDS.ERP_MOVIMIENTO_CAJARow rw in movCajaDS.ERP_MOVIMIENTO_CAJA)
                {
                    row = ds.Tables[0].NewRow();
                    row["ID"] = rw.movCaja_id;
                    row["Fecha"] = rw.movCaja_Fecha;
                    // The payment's observation is part of the Documento text, so a "(Asociado
                    // manualmente)" tag shows up here and is what bQuitar_Click looks for.
                    if (!rw.IsmovCaja_DocNull())
                    {
                        if (rw.IsmovCaja_observacionNull())
                            row["Documento"] = "Pago a cuenta: " + rw.movCaja_Doc;
                        else
                            row["Documento"] = "Pago a cuenta: "  + rw.movCaja_observacion + " " + rw.movCaja_Doc;
                        
                    }
                    else
                    {
                        if(rw.IsmovCaja_observacionNull())
                            row["Documento"] = "Pago a cuenta: sin nº doc.";
                        else
                            row["Documento"] = "Pago a cuenta: " +  rw.movCaja_observacion + ". Sin nº doc.";
                    }
                    row["Debe"] = "";
                    row["Haber"] = rw.movCaja_cantidad;
                    row["Pagado"] = "";
                    haber = haber + rw.movCaja_cantidad;
                    novacio = haber - debe;
                    row["Saldo"] = novacio;
                    ds.Tables[0].Rows.Add(row);
                }

                // Diferencia is debe minus haber, the opposite sign of Saldo. With debe 300 and
                // haber 250 it shows 50 while the last Saldo is -50.
                tDebe.Text = debe.ToString("C2");
                tHaber.Text = haber.ToString("C2");
                difer = debe - haber;
                tDiferencia.Text = difer.ToString("C2");
                tNoPagados.Text = noPagados.ToString("C2");
                // With AutoGenerateColumns off, only the designer columns are shown, bound through
                // DataPropertyName. Setting null first forces the grid to rebind to the refilled
                // table.
                dgDatos.AutoGenerateColumns = false;
                dgDatos.DataSource = null;
                dgDatos.DataSource = ds.Tables[0];

                DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
                dataGridViewCellStyle1.BackColor = Color.Wheat;

                // Rows with Pagado "N" get the Wheat background that matches the colour swatch
                // beside "Recibo no pagado" in the totals box.
                for (int i = 0; i < dgDatos.Rows.Count; i++)
                {
                    if (dgDatos.Rows[i].Cells["Pagado"].Value != null)
                    {
                        if (dgDatos.Rows[i].Cells["Pagado"].Value.ToString() == "N")
                                dgDatos.Rows[i].DefaultCellStyle = new DataGridViewCellStyle(dataGridViewCellStyle1);
                        System.Windows.Forms.Application.DoEvents();
                    }
                }

                // Unassigned payments are listed for the same day range whatever the customer
                // filter, so any of them can be attached with bAdd_Click.
                MovCajaDS movCajaDS1 = new MovCajaDS();
                MovimientoCajaCN.ObtenerMovCajaPagosClienteNuloFechas(movCajaDS1, DateTime.Parse(dtFechaIni.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(dtFechaFin.Value.ToShortDateString() + " 23:59:59"));
                dgPagosNo.AutoGenerateColumns = false;
                dgPagosNo.DataSource = movCajaDS1.ERP_MOVIMIENTO_CAJA;
            }
        }

        /// <summary>
        /// Runs only while tCodCliente has focus. An empty result from the selector leaves the code
        /// and name unchanged.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            if (this.ActiveControl.Name == "tCodCliente")
            {
                string codigo = "";
                codigo = Funciones_Estandar.Selecciona_cliente();
                if(codigo!="")
                {
                    tCodCliente.Text = codigo;
                    tNombreCliente.Text = ClienteCN.ClienteToString(tCodCliente.Text);
                }
            }
        }

        /// <summary>
        /// The three key checks are independent. Escape closes, the KeyData.tbusca key runs the
        /// search, and Return calls mcontrol(1).
        /// </summary>
        private void frmConciliacion_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }   
        
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validation is never cancelled. An unknown or empty code leaves whatever name was shown
        /// before.
        /// </summary>
        private void tCodCliente_Validating(object sender, CancelEventArgs e)
        {
            if (tCodCliente.Text != "")
            {
                if (ClienteCN.ExisteCodigo(tCodCliente.Text))
                    tNombreCliente.Text = ClienteCN.ClienteToString(tCodCliente.Text);
            }
        }

        /// <summary>
        /// Reloads the selected movement by the id in its movcajaid cell rather than editing the
        /// grid row. It then appends the tag and sets the customer from tCodCliente, which throws
        /// if the code does not parse as an int.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            if (dgPagosNo.CurrentRow != null && dgPagosNo.CurrentRow.Index != -1)
            {
                MovCajaDS movCajaDS = new MovCajaDS();
                MovimientoCajaCN.CargarMovimiento(movCajaDS, int.Parse(dgPagosNo.CurrentRow.Cells["movcajaid"].Value.ToString()));
                if (movCajaDS.ERP_MOVIMIENTO_CAJA.Count > 0)
                {
                    MovCajaDS.ERP_MOVIMIENTO_CAJARow row = movCajaDS.ERP_MOVIMIENTO_CAJA[0];
                    if (row.IsmovCaja_observacionNull())
                        row.movCaja_observacion = "Pago a cuenta (Asociado manualmente)";
                    else
                        row.movCaja_observacion = row.movCaja_observacion + " (Asociado manualmente)";
                    row.movCaja_CodCliente = int.Parse(tCodCliente.Text);
                    MovimientoCajaCN.ActualizarDatos(movCajaDS);
                    // Reloading moves the payment out of the unassigned list and into the ledger
                    // as a tagged row.
                    bCargar_Click(sender, e);
                }
            }

        }

        /// <summary>
        /// Only rows whose Documento carries the manual tag can be detached. For those, the ID cell
        /// holds the movement id, and the tag is removed from the observation and the customer set
        /// to null before saving and reloading.
        /// </summary>
        private void bQuitar_Click(object sender, EventArgs e)
        {
            if (dgDatos.CurrentRow != null && dgDatos.CurrentRow.Index != -1)
            {
                if (dgDatos.CurrentRow.Cells["documento"].Value.ToString().IndexOf("(Asociado manualmente)") != -1)
                {
                    MovCajaDS movCajaDS = new MovCajaDS();
                    MovimientoCajaCN.CargarMovimiento(movCajaDS, int.Parse(dgDatos.CurrentRow.Cells["datosID"].Value.ToString()));
                    if (movCajaDS.ERP_MOVIMIENTO_CAJA.Count > 0)
                    {
                        MovCajaDS.ERP_MOVIMIENTO_CAJARow row = movCajaDS.ERP_MOVIMIENTO_CAJA[0];
                        row.movCaja_observacion = row.movCaja_observacion.Replace(" (Asociado manualmente)", "");
                        row.SetmovCaja_CodClienteNull();
                        MovimientoCajaCN.ActualizarDatos(movCajaDS);
                        bCargar_Click(sender, e);
                    }


                }
                else
                {
                    mbox.msgbox("Solo se puede desasociar un pago previamente asociado", false);
                }
            }
        }
    }
}
