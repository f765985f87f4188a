/*
 * Posts customer invoices to a ContaPlus database. On load, every series code is collected into
 * v_series. The filter group's checkboxes then decide which FacturaDS filters bContabilizar_Click
 * sets before loading invoices. Each invoice not yet marked as posted is sent through
 * FacturasCN.ContabilizarContaPlus over one OLE DB connection, using consecutive entry numbers,
 * and failures are written to tLog. The series link narrows the series filter. The key-up handler
 * maps keys to the toolbar actions, and the Tecla flag makes it swallow the next key-up after a
 * message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaDatos;
using ControlFormulario;
using TiendaComun;
using galriVik.Genericas;
using galriVik.AlbaranCliente;
using System.Data.OleDb;
using System.Configuration;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Contabilidad
{
    public partial class frmContaPlus : FormBase
    {
        /// <summary>
        /// Starts as every series code from the database and is replaced by the last changed
        /// selection; it is also the preselection handed to frmSeriesAlbaran.
        /// </summary>
        private string[] v_series = null;

        public frmContaPlus()
        {
            InitializeComponent();
        }
        private void frmContaPlus_Load(object sender, EventArgs e)
        {
            SeriesDS ds = new SeriesDS();
            SeriesCN.ObtenerTodasSeries(ds);

            v_series = new string[ds.ERP_SERIES.Count];
            for (int x = 0; x < ds.ERP_SERIES.Count; x++)
            {
                v_series[x] = ds.ERP_SERIES[x].serie_codigo;
            }
        }
        private void bContabilizar_Click(object sender, EventArgs e)
        {
            tLog.Text = "";
            FacturaDS ds = new FacturaDS();
            // Unlike the other filters, the series filter is set only when "all series" is
            // unchecked; otherwise FiltrarPorSeries keeps whatever value FacturaDS already has.
            ds.FiltrarSeriesOcultas = false;
            if (!chClientes.Checked)
            {
                ds.FiltroCliente = true;
                ds.CodigoCliente = tCodCliente.Text;
            }
            else
            {
                ds.FiltroCliente = false;
                ds.CodigoCliente = "";
            }
            if (!chFechas.Checked)
            {
                ds.FiltroFechas = true;
                ds.FiltraEjercicio = false;
                ds.FechaDesde = dtFini.Value;
                ds.FechaHasta = dtFfin.Value;
            }
            else
            {
                // With "all dates" checked, no date range is applied and the FiltraEjercicio flag
                // is switched on instead.
                ds.FiltroFechas = false;
                ds.FiltraEjercicio = true;
            }
            if (!chSerie.Checked)
            {
                ds.FiltrarPorSeries = true;
                // tSerie holds the quoted, comma-separated list built in lnkSeries_LinkClicked,
                // for example 'A','B'.
                ds._sFiltroPorSeries = tSerie.Text;
            }
            ds.FiltroContabilidad = true;
            ds.CargarBusquedaContabilidad();

            if (ds.ERP_FACTURA_CLIENTE.Count > 0)
            {
                //Mostramos el progreso
                pb.Value = 0;
                pb.Maximum = ds.ERP_FACTURA_CLIENTE.Count;

                OleDbConnection cnn;
                // The Jet database path comes from the "contaplus" app setting, which is also
                // passed to every ContabilizarContaPlus call.
                cnn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
                       "Data Source=" + System.Configuration.ConfigurationManager.AppSettings["contaplus"].ToString() + ";User Id=admin;" +
                    "Password=;");
                cnn.Open();

                int iAsiento = 0;
                // Entry numbers start at the typed value and rise by one per posted invoice, even
                // when that invoice reports an error: starting at 100, three invoices get 100, 101
                // and 102.
                iAsiento = Convert.ToInt32(txtAsientoInicial.Text);
                String sResultado = "";

                foreach (FacturaDS.ERP_FACTURA_CLIENTERow row in ds.ERP_FACTURA_CLIENTE)
                {
                    //Barras de progreso
                    pb.Value += 1;
                    // The loop runs on the UI thread, so DoEvents lets the progress bar repaint
                    // between invoices.
                    Application.DoEvents();

                    // Only rows whose Ceconta_Contab flag is null or false are posted; rows
                    // already marked are skipped but still advance the progress bar.
                    if (row.IsCeconta_ContabNull() || !row.Ceconta_Contab)
                    {
                        //existe todos los campos de por defecto, viene de la configuración general
                        sResultado = FacturasCN.ContabilizarContaPlus(row, System.Configuration.ConfigurationManager.AppSettings["contaplus"].ToString(), cnn, iAsiento, mainSGI.DependActual);
                        iAsiento += 1;
                        // A non-empty result string is an error message, logged with invoice
                        // number, series and year.
                        if (sResultado != "")
                        {
                            tLog.Text += "Fac: " + row.albaranCliente_numeroFactura.ToString() + "/" + row.albaranCliente_serieFactura + "/" + row.albaranCliente_facturaEjercicio.ToString() + ": " + sResultado + "\r\n";
                        }
                    }
                }
                cnn.Close();

                // Makes the handler swallow the next key-up, so releasing a key to close the
                // message box does not trigger navigation or another action.
                Tecla = true;
                chClientes.Focus();
                // The form closes only when no error was logged, so the log stays visible
                // otherwise.
                if (tLog.Text == "")
                {
                    mbox.msgbox("Proceso finalizado", false);
                    Close();
                }
                else
                    mbox.msgbox("Proceso finalizado con errores", false);
            }
            else
            {
                Tecla = true;
                mbox.msgbox("El criterio de filtrado no ha seleccionado ninguna factura", false);
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            if (dlgFichero.ShowDialog() == DialogResult.OK)
            {
                tRuta.Text = dlgFichero.FileName;
            }
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        private void tCodCliente_Validating(object sender, CancelEventArgs e)
        {
            if (tCodCliente.Text != "")
            {
                if (ClienteCN.ExisteCodigo(tCodCliente.Text))
                {
                    tNombre.Text = ClienteCN.ClienteToString(tCodCliente.Text);
                    // A valid code unchecks "all clients" so the typed client is actually used as
                    // a filter.
                    chClientes.Checked = false;
                }
                else
                {
                    mbox.msgbox("El cliente indicado no existe", false);
                    // Cancelling keeps focus in the code box until it is emptied or holds an
                    // existing client.
                    e.Cancel = true;
                }
            }
        }
        private void bBuscar_Click(object sender, EventArgs e)
        {

            // Only the client code box has a selector; with any other active control this does
            // nothing.
            switch (ActiveControl.Name)
            {
                case "tCodCliente":
                    tCodCliente.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Clientes);
                    break;
            }
        }
        private void frmLogicWin_KeyUp(object sender, KeyEventArgs e)
        {
            if (Tecla)
            {
                e.Handled = true;
                Tecla = false;
                SendKeys.Flush();
            }
            else
            {
                // Enter and Down move focus forward through mcontrol(1), Up moves back; the
                // remaining keys route to the matching toolbar handlers.
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    mcontrol(1);
                }
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    mcontrol(1);
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    mcontrol(-1);
                }
                if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    bSalir_Click(sender, e);
                }
                if (e.KeyCode == KeyData.trefrescar)
                {
                    e.Handled = true;
                    bContabilizar_Click(sender, e);
                }
                if (e.KeyCode == KeyData.tbusca)
                {
                    e.Handled = true;
                    bBuscar_Click(sender, e);
                }
            }
        }
        private void lnkSeries_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!chSerie.Checked)
            {
                frmSeriesAlbaran _f = new frmSeriesAlbaran(v_series);
                _f.ShowDialog();
                _f.Dispose();
                if (_f.seriesSel != null)
                {
                    //Vemos si se han modificado las series que estaban seleccionadas
                    bool bCambios = false;
                    // Any difference in length or position counts as a change, so the same series
                    // in another order also rebuilds the filter.
                    if (v_series.Length != _f.seriesSel.Length)
                        bCambios = true;
                    else
                    {
                        for (int x = 0; x < v_series.Length; x++)
                        {
                            if (v_series[x] != _f.seriesSel[x])
                                bCambios = true;
                        }
                    }

                    if (bCambios)
                    {
                        v_series = new string[_f.seriesSel.Length];
                        _f.seriesSel.CopyTo(v_series, 0);
                        tSerie.Text = "";
                        for (int x = 0; x < _f.seriesSel.Length; x++)
                        {
                            tSerie.Text += "'" + _f.seriesSel[x] + "',";
                        }
                        // Drops the trailing comma; the check avoids Substring on an empty string
                        // when no series were chosen.
                        if (tSerie.Text != "")
                            tSerie.Text = tSerie.Text.Substring(0, tSerie.Text.Length - 1);

                    }
                }
            }
            else
            {
                mbox.msgbox("Se han seleccionado todas las series", "Facturar Albaran", false);
            }
        }
    }
}
