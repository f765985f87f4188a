/*
 * Drives a customer record form. For a customer that already exists, the load path fills the
 * tariff, group and VAT labels, the banks, opportunities, tasks, contacts, contracts, cash
 * payments, sales totals and the two monthly statistics grids from _datosCliente; for every
 * customer it then loads the lookup combos, binds the row and rebuilds the country, province and
 * locality cascades. The budget, delivery note, order, invoice and contact grids open a modal
 * dialog on double-click or Enter. After a dialog closes, the matching dataset is read again from
 * _datosCliente and its BindingSource is reset. Each dependent combo only holds valid items after
 * its parent's handler has loaded them, which fixes the order in which address values are set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;


namespace galriVik.Clientes
{
    public partial class frmFichaCliente : ControlFormulario.FormBase
    {
        #region Enventos
        /// <summary>
        /// Copies the shipping address into the billing fields. The country handler is called
        /// directly after setting the country, so the province list matches that country even when
        /// the selected index did not change. The province handler is then called the same way
        /// before the locality is set. A missing shipping country skips province and locality, and
        /// a missing province skips locality.
        /// </summary>
        private void lbFact_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (cliente_tipoCalleEnvComboBox.SelectedValue != null)
                cliente_tipoCalleFactComboBox.SelectedValue = cliente_tipoCalleEnvComboBox.SelectedValue;
            cliente_calleFactTextBox.Text = cliente_calleEnvTextBox.Text;
            
            if (cliente_paisEnvioComboBox.SelectedValue != null)
            {
                cliente_paisFactComboBox.SelectedValue = cliente_paisEnvioComboBox.SelectedValue;
                cliente_paisFactComboBox_SelectedIndexChanged(cliente_paisFactComboBox, e);
                if (cliente_provEnvioComboBox.SelectedValue != null)
                {
                    cliente_provinciaFactComboBox.SelectedValue = cliente_provEnvioComboBox.SelectedValue;
                    cliente_provinciaFactComboBox_SelectedIndexChanged(cliente_provinciaFactComboBox, e);
                    if (cliente_localidadEnvComboBox.SelectedValue != null)
                    {
                        cliente_localidadFactComboBox.SelectedValue = cliente_localidadEnvComboBox.SelectedValue;
                    }
                }
            }

            // The free-text locality and the postal code are copied whether or not a shipping
            // country was selected.
            cliente_oLocalidadFactTextBox.Text = cliente_oLocalidadEnvTextBox.Text;
            cliente_codPostalFactTextBox.Text = cliente_codPostalEnvioTextBox.Text;
        }
	    /// <summary>
	    /// Handler shared through sender, so any TextBox wired to it gets the info background while
	    /// it has focus; the Leave handler below restores the normal window colour.
	    /// </summary>
	    private void cliente_codigoTextBox_Enter(object sender, EventArgs e)
	    {
		    TextBox t = sender as TextBox;
		    t.BackColor = SystemColors.Info;
	    }
	    private void cliente_codigoTextBox_Leave(object sender, EventArgs e)
	    {
		    TextBox t = sender as TextBox;
		    t.BackColor = SystemColors.Window;
        }
        /// <summary>
        /// Shows the wait cursor while recargar runs its database loads.
        /// </summary>
        private void frmFichaCliente_Load(object sender, EventArgs e)
        {
			Cursor = Cursors.WaitCursor;
            recargar();
			Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Adds eleven years to both year combos: with current year Y, the items are Y-10 through Y
        /// inclusive.
        /// </summary>
        private void cargaAños()
        {
            int anio = DateTime.Today.Year -  10;
            for (int i = anio; i <= DateTime.Today.Year; i++)
            {
                cbEjer1.Items.Add(i);
                cbEjer2.Items.Add(i);
            }
            // Items and WorkYear are compared as text, so both combos select the same index. If
            // WorkYear falls outside the eleven-year range, neither combo gets a selection.
            if (cbEjer1.Items.Count > 0)
            {
                for (int i = 0; i < cbEjer1.Items.Count; i++)
                {
                    if (cbEjer1.Items[i].ToString() == TiendaComun.Funciones.WorkYear)
                    {
                        cbEjer1.SelectedIndex = i;
                        cbEjer2.SelectedIndex = i;
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Related data is loaded only for rows that already exist in the database. Any exception
        /// in that block is shown in a message box and ends the block, but the lookup combos and
        /// the address binding below still run.
        /// </summary>
        private void recargar()
        {
            if (_datosCliente.RowState != DataRowState.Added)
            {
                try
                {
                    // The zone code and name are taken from the first row that CargaZonas loads,
                    // and only after ExisteZonasTarifas has confirmed the zone.
                    if (!_datosCliente.Iscliente_Zona_fkNull())
                    {
                        string stsdesc = "";
                        if (TiendaNegocio.TarifasZonasCN.ExisteZonasTarifas(_datosCliente.cliente_Zona_fk, out stsdesc))
                        {
                            TiendaDatos.TarifasZonaDS tds = new TiendaDatos.TarifasZonaDS();
                            TiendaNegocio.TarifasZonasCN.CargaZonas(tds, _datosCliente.cliente_Zona_fk);
                            tCodZonaTarifa.Text = tds.ERP_TARIFAS_ZONAS[0].tarifa_zona_codigo;
                            lblDescZonaTarifa.Text = tds.ERP_TARIFAS_ZONAS[0].tarifa_zona_nombre;
                        }
                    }

                    // The return value of ExisteGrupoTarifas is ignored; a non-empty description
                    // filled through ref is what counts as an existing group. The foreign key must
                    // parse as an integer.
                    if (!_datosCliente.Iscliente_GrupoTarifa_fkNull() && _datosCliente.cliente_GrupoTarifa_fk != "")
                    {
                        string stsdesc = "";
                        TiendaNegocio.TarifasGruposCN.ExisteGrupoTarifas(Convert.ToInt32(_datosCliente.cliente_GrupoTarifa_fk), ref stsdesc);
                        if (stsdesc != "")
                        {
                            tCodGrupoTarifa.Text = _datosCliente.cliente_GrupoTarifa_fk;
                            lblDescGrupoTarifa.Text = stsdesc;
                        }
                    }

                    // An unknown tariff leaves the code textbox unchanged and labels it "Sin
                    // Tarifa".
                    if (!_datosCliente.Iscliente_Tarifa_fkNull() && _datosCliente.cliente_Tarifa_fk != "")
                    {
                        string desc3 = "";
                        TiendaNegocio.TarifaPreciosCN.ExisteTarifa(_datosCliente.cliente_Tarifa_fk, out desc3);
                        if (desc3 != "")
                        {
                            tCodTarifa.Text = _datosCliente.cliente_Tarifa_fk;
                            lblDescTarifa.Text = desc3;
                        }
                        else
                        {
                            lblDescTarifa.Text = "Sin Tarifa";
                        }
                    }

                    // The refresh flag is set immediately before CargarBancosCliente is read, so
                    // that read sees it.
                    _datosCliente.RefrescaDatosBanco = true;
                    cargarBancosClienteBindingSource.DataSource = _datosCliente.CargarBancosCliente;

                    oportunidadDS.ClienteCod = _datosCliente.cliente_codigo;
                    oportunidadDS = _datosCliente.CargarOportunidadesCliente;
                    eRP_OPORTUNIDADBindingSource.DataSource = oportunidadDS;
                    eRP_OPORTUNIDADBindingSource.ResetBindings(false);
                    // A failure while loading tasks is swallowed so that contacts, contracts and
                    // payments still load.
                    try { tareaDS.CargaTareasCliente(_datosCliente.cliente_codigo); }                    catch { }

                    // The customer code is converted to an integer here and below. A non-numeric
                    // code throws, and the outer catch then skips every later load in this block.
                    ContactoCN.ObtenerContactosCliente(contactoDS, Convert.ToInt32(_datosCliente.cliente_codigo));

                    eRP_CONTACTOBindingSource.DataSource = contactoDS.ERP_CONTACTO;
                    eRP_CONTACTOBindingSource.ResetBindings(false);

                    // Contratos asociados
                    ContratosCN.ObtenerContratosCliente(contratosDS1, _datosCliente.cliente_codigo);
                    // Turning off column generation before binding keeps only the columns defined
                    // on the payments grid.
                    dgPagosCuenta.AutoGenerateColumns = false;

                    MovimientoCajaCN.ObtenerMovCajaPagosCliente(movCajaDS, Convert.ToInt32(_datosCliente.cliente_codigo));
                    ERP_PAGOS_CUENTABindingSource.DataSource = movCajaDS;
                    ERP_PAGOS_CUENTABindingSource.ResetBindings(false);
                    dgPagosCuenta.DataSource = ERP_PAGOS_CUENTABindingSource;
                    // Sums every cash movement of the customer. The format string is built from
                    // DECIMALES, so with DECIMALES = 2 it becomes "{0:N2}" and a sum of 1234.5 is
                    // shown with two decimals and group separators in the current culture.
                    int i = 0;
                    decimal suma = 0;
                    for (i = 0; i < movCajaDS.ERP_MOVIMIENTO_CAJA.Count; i++)
                        suma += movCajaDS.ERP_MOVIMIENTO_CAJA[i].movCaja_cantidad;

                    tPagoCuenta.Text = String.Format("{0:N" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(suma));

                    // Both sales totals use the current calendar year from DateTime.Now, not
                    // WorkYear.
                    tTotalVentas.Text = String.Format("{0:N" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaNegocio.AlbaranClienteCN.ObtenerTotalVentasEjercicioCliente(Convert.ToInt32(_datosCliente.cliente_codigo), DateTime.Now.Year.ToString()));
                    tPdteFacturar.Text = String.Format("{0:N" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaNegocio.AlbaranClienteCN.ObtenerTotalVentasEjercicioClienteNoFacturado(Convert.ToInt32(_datosCliente.cliente_codigo), DateTime.Now.Year.ToString()));
                    // The group and VAT labels are only set when their foreign keys are present;
                    // otherwise they keep their designer text.
                    if (!_datosCliente.Iscliente_grupo_fkNull())
                        lblDescGrupo.Text = TiendaNegocio.GrupoClienteCN.GrupoClienteToString(_datosCliente.cliente_grupo_fk);
                    if (!_datosCliente.Iscliente_grupoIvaNull())
                        lblDescIVA.Text = TipoIvaCN.TipoIvaToString(_datosCliente.cliente_grupoIva);


                    // Both statistics calls use WorkYear. The call with 0 fills the second grid
                    // and the call with 1 fills the first. After the second call both totals
                    // exist, so the difference is shown: with equal totals of 500 the difference
                    // is 0 and the ratio is 100%.
                    cargaAños();
                    Estadisticas(TiendaComun.Funciones.WorkYear, 0);
                    Estadisticas(TiendaComun.Funciones.WorkYear, 1);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
            else if (_datosCliente.RowState == DataRowState.Deleted)
            {
                this.Close();
                return;
            }

            // These lookup lists load for new customers too, and they must be filled before the
            // saved address values are selected below.
            CMBHelper.CargarTiposIdentificacion(cliente_tipoIdentificacion_fkComboBox);
            CMBHelper.CargarTiposCalle(cliente_tipoCalleEnvComboBox);
            CMBHelper.CargarTiposCalle(cliente_tipoCalleFactComboBox);
            CMBHelper.CargarPaises(cliente_paisEnvioComboBox);
            CMBHelper.CargarPaises(cliente_paisFactComboBox);
            
            CondPagoDS c = new CondPagoDS();
            TiendaNegocio.CondPagoCN.ObtenerCondicionesPago(c);
            cliente_condicionPago_fkComboBox.DataSource = c.ERP_CONDICION_PLAZO;
            cliente_condicionPago_fkComboBox.DisplayMember = "condicion_nombre";
            cliente_condicionPago_fkComboBox.ValueMember = "condicion_id";

            // Address values are read from the row before binding; -1 and "" mean "not set". A
            // missing country skips its province and locality, and a missing province skips its
            // locality.
            string provEnv = "";
            string locEnv = "";
            string provFac = "";
            string locFac = "";
            int idpaisenv = -1;
            int idpaisfac = -1;

            if (!_datosCliente.Iscliente_paisEnvioNull())
            {
                idpaisenv = _datosCliente.cliente_paisEnvio;
                if (!_datosCliente.Iscliente_provEnvioNull())
                {
                    provEnv = _datosCliente.cliente_provEnvio;
                    if (!_datosCliente.Iscliente_localidadEnvNull())
                        locEnv = _datosCliente.cliente_localidadEnv;
                }
            }
            if (!_datosCliente.Iscliente_paisFactNull())
            {
                idpaisfac = _datosCliente.cliente_paisFact;
                if (!_datosCliente.Iscliente_provinciaFactNull())
                {
                    provFac = _datosCliente.cliente_provinciaFact;
                    if (!_datosCliente.Iscliente_localidadFactNull())
                        locFac = _datosCliente.cliente_localidadFact;
                }
            }



            // Binding the form to the row happens before the address combos are set, so the values
            // chosen below are the ones finally shown.
            clienteDS_ERP_CLIENTERowBindingSource.DataSource = _datosCliente;

            // The billing address is restored in country, province, locality order. The country
            // handler is not called directly here, so the province list depends on
            // SelectedIndexChanged firing from this assignment.
            if (idpaisfac != -1)
            {
                cliente_paisFactComboBox.SelectedValue = idpaisfac;
                if (provFac != "")
                {
                    cliente_provinciaFactComboBox.SelectedValue = provFac;
                    // The province handlers ignore their arguments, so passing this and null is
                    // enough to load the localities before the locality value is set.
                    cliente_provinciaFactComboBox_SelectedIndexChanged(this, null);
                    if (locFac != "")
                        cliente_localidadFactComboBox.SelectedValue = locFac;
                }
            }
            if (idpaisenv != -1)
            {
                cliente_paisEnvioComboBox.SelectedValue = idpaisenv;
                if (provEnv != "")
                {
                    cliente_provEnvioComboBox.SelectedValue = provEnv;
                    cliente_provEnvioComboBox_SelectedIndexChanged(this, null);
                    if (locEnv != "")
                        cliente_localidadEnvComboBox.SelectedValue = locEnv;
                }
            }
        }

        /// <summary>
        /// Builds a twelve-row, one-column table, one row per month, fills it from the statistics
        /// view for the given year, and binds it to the first grid when num is 1, otherwise to the
        /// second. The monthly and grand totals are formatted as currency in the current culture.
        /// </summary>
        private void Estadisticas(string ejercicio,int num)
        {
            try
            {
                decimal total = 0;
                decimal total1 = 0;
                decimal total2 = 0;
                // A DataColumn created without a type holds strings, so the 0 placed in each row
                // and the "C2" text written later are both stored as text.
                DataTable dt = new DataTable();
                DataColumn dc = new DataColumn();
                dt.Columns.Add(dc);
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);

                for (int i = 1; i <= 12; i++)
                {
                    DataRow dr = ds.Tables[0].NewRow();
                    dr[0] = 0;
                    ds.Tables[0].Rows.Add(dr);
                    
                }
                ds.AcceptChanges();
                EstadisticasDS resul = new EstadisticasDS();
                EstadisticasCN.EstadisticasCliente(resul,ejercicio, _datosCliente.cliente_codigo);
                if (resul.ERP_VISTA_ESTADISTICAS_CLIENTE.Count > 0)
                {
                    for (int i = 0; i < resul.ERP_VISTA_ESTADISTICAS_CLIENTE.Count; i++)
                    {
                        // Each period maps to a row by subtracting one, so period 3 lands in row
                        // 2. A period outside 1 to 12 throws, and the message box in the catch
                        // reports it.
                        ds.Tables[0].Rows[int.Parse(resul.ERP_VISTA_ESTADISTICAS_CLIENTE[i].albaranCliente_Periodo.ToString()) -1][0] = resul.ERP_VISTA_ESTADISTICAS_CLIENTE[i].Total.ToString("C2");
                        total += resul.ERP_VISTA_ESTADISTICAS_CLIENTE[i].Total;
                    }
                    ds.Tables[0].AcceptChanges();
                }
                if (num == 1)
                {
                    dgEjer1.DataSource = ds.Tables[0];
                    tTotal1.Text = total.ToString("C2");
                }
                else
                {
                    dgEjer2.DataSource = ds.Tables[0];
                    tTotal2.Text = total.ToString("C2");
                }
                // The difference and the percentage are worked out from the two totals' text,
                // parsed back as currency in the same culture that formatted them. With 1000 in
                // the first total and 1250 in the second, the difference is 250 and the ratio 1.25
                // is shown as "125%".
                if (tTotal1.Text != "" && tTotal2.Text != "")
                {
                    total = decimal.Parse(tTotal2.Text, System.Globalization.NumberStyles.Currency) - decimal.Parse(tTotal1.Text, System.Globalization.NumberStyles.Currency);
                    // A first total of zero makes the division throw, and the catch shows the
                    // percentage as 0%.
                    try { total2 = decimal.Parse(tTotal2.Text, System.Globalization.NumberStyles.Currency) / decimal.Parse(tTotal1.Text, System.Globalization.NumberStyles.Currency); }
                    catch { total2 = 0; }
                    tdif.Text = total.ToString("C2");
                    total2 = total2 * 100;
                    tPorcDif.Text = total2.ToString("N0") + "%";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #region Presupuestos Asociados
        /// <summary>
        /// Header cells report a row or column index of -1, so double-clicks on headers are
        /// ignored.
        /// </summary>
        private void eRP_PRESUPUESTODataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            
            if (eRP_PRESUPUESTOBindingSource.Current != null)
            {
                SeleccionPresupuesto();
            }
        }
        private void eRP_PRESUPUESTODataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking Enter as handled keeps the grid from also moving to the next row.
            if (e.KeyCode == Keys.Return)
	{
                if (eRP_PRESUPUESTOBindingSource.Current != null)
                {
                    SeleccionPresupuesto();
                    e.Handled = true;
                }
	}
        }
        /// <summary>
        /// Opens the budget under the cursor in a modal editor. The dialog is disposed after
        /// closing, then the customer's budgets are read again and the grid is reset so edits made
        /// in the dialog show up.
        /// </summary>
        private void SeleccionPresupuesto()
        {
            PresupuestoDS.ERP_PRESUPUESTORow presupuesto = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
            Presupuestos.frmDatosPresup p = new Presupuestos.frmDatosPresup(presupuesto);
            p.ShowDialog();
            p.Dispose();

            presupuestoDS = _datosCliente.PresupuestosAsociados;
            eRP_PRESUPUESTOBindingSource.DataSource = presupuestoDS;
            eRP_PRESUPUESTOBindingSource.ResetBindings(false);
        }
        #endregion
        #region Metodos Comboboxes
        /// <summary>
        /// Loads the provinces of the selected shipping country. SelectedValue is null while
        /// nothing is selected, and then the province list is left as it was.
        /// </summary>
        private void cliente_paisEnvioComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cliente_paisEnvioComboBox.SelectedValue != null)
            CMBHelper.CargarProvincias(Convert.ToInt32(cliente_paisEnvioComboBox.SelectedValue), cliente_provEnvioComboBox);
        }

        /// <summary>
        /// Loads the localities of the selected shipping province, keyed by its value as text.
        /// </summary>
        private void cliente_provEnvioComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cliente_provEnvioComboBox.SelectedValue != null)
            CMBHelper.CargarLocalidades(cliente_provEnvioComboBox.SelectedValue.ToString(), cliente_localidadEnvComboBox);
        }

        /// <summary>
        /// Billing-side twin of the shipping country handler; lbFact_LinkClicked and recargar also
        /// rely on it.
        /// </summary>
        private void cliente_paisFactComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cliente_paisFactComboBox.SelectedValue != null)
            CMBHelper.CargarProvincias(Convert.ToInt32(cliente_paisFactComboBox.SelectedValue), cliente_provinciaFactComboBox);
        }

        /// <summary>
        /// Billing-side twin of the shipping province handler; recargar and the copy link call it
        /// directly to fill localities before a locality is chosen.
        /// </summary>
        private void cliente_provinciaFactComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cliente_provinciaFactComboBox.SelectedValue != null)
            CMBHelper.CargarLocalidades(cliente_provinciaFactComboBox.SelectedValue.ToString(), cliente_localidadFactComboBox);
        }
        #endregion
        #region Ventas
        private void eRP_ALBARAN_CLIENTEDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
            {
                SeleccionAlbaran();
            }
        }
        private void eRP_ALBARAN_CLIENTEDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Unlike the other grids, Enter is not marked as handled here, so the grid still
            // processes the key after the dialog closes.
            if (e.KeyCode == Keys.Return)
            {
                if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
                {
                 SeleccionAlbaran();
                }
            }
        }
        /// <summary>
        /// Opens the delivery note by its id in a modal form, then reloads the customer's delivery
        /// notes and resets the grid.
        /// </summary>
        private void SeleccionAlbaran()
        {
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
            AlbaranCliente.frmDatosAlbaran da = new AlbaranCliente.frmDatosAlbaran(albaran.albaranCliente_Id);
            da.ShowDialog();
            da.Dispose();

            albaranClienteDS = _datosCliente.CargarAlbaranesAsociados;
            eRP_ALBARAN_CLIENTEBindingSource.DataSource = albaranClienteDS;
            eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
        }
        #endregion
        #region Pedidos
        /// <summary>
        /// After the order dialog closes, the double-click path reloads the orders a second time
        /// through the bound customer row with its refresh flag set. The Enter key path does not do
        /// this second reload.
        /// </summary>
        private void eRP_PEDIDO_CLIENTEDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
            {
                SeleccionPedidos();
                TiendaDatos.ClienteDS.ERP_CLIENTERow cs = (TiendaDatos.ClienteDS.ERP_CLIENTERow)clienteDS_ERP_CLIENTERowBindingSource.Current;
                cs.RefrescaDatosPedCliente = true;
                pedClienteDS = cs.CargarPedidosAsociados;
                eRP_PEDIDO_CLIENTEBindingSource.DataSource = pedClienteDS;
                eRP_PEDIDO_CLIENTEBindingSource.ResetBindings(false);
            }
        }
	    private void eRP_PEDIDO_CLIENTEDataGridView_KeyDown(object sender, KeyEventArgs e)
	    {
		    if (e.KeyCode == Keys.Return)
		    {
			    if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
			    {
				    SeleccionPedidos();
				    e.Handled = true;
			    }
		    }
	    }
        /// <summary>
        /// Passes the selected order row itself to the order form, then reloads the orders from
        /// _datosCliente and rebinds the grid.
        /// </summary>
        private void SeleccionPedidos()
        {
            PedClienteDS.ERP_PEDIDO_CLIENTERow pedido = (PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row;
            PedCliente.frmDatosPedido dp = new PedCliente.frmDatosPedido(pedido);
            dp.ShowDialog();
            dp.Dispose();

            pedClienteDS = _datosCliente.CargarPedidosAsociados;
            eRP_PEDIDO_CLIENTEBindingSource.DataSource = pedClienteDS;
            eRP_PEDIDO_CLIENTEBindingSource.ResetBindings(false);
        }
        #endregion

        #region Facturas

        private void cargarFacturasAsociadasDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Opens an action chooser for the selected invoice. Only an OK result triggers printing,
        /// the receipts view or the line detail, each as chosen. The sent and listed flags picked
        /// in the dialog are then written to every delivery note of that invoice (number, series
        /// and year), saved, copied onto the invoice row, and the sales view is refreshed.
        /// </summary>
        private void cargarFacturasAsociadasDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (eRP_FACTURA_CLIENTEBindingSource.Current == null)
                return;
            
            FacturaDS.ERP_FACTURA_CLIENTERow factura = (FacturaDS.ERP_FACTURA_CLIENTERow)((DataRowView)eRP_FACTURA_CLIENTEBindingSource.Current).Row;

            Facturas.frmAccionFactura sv = new Facturas.frmAccionFactura(factura);
            if (sv.ShowDialog() == DialogResult.OK)
            {
                if (sv.Imprime)
                {
                    tsbImprimir_Click(sender, new EventArgs());
                }
                if (sv.VerRecibos)
                {
                    btnverrecibos_Click(sender, new EventArgs());
                }
                if (sv.VerDetalles)
                {
                    Facturas.frmDetalleLineasFactura dlf = new Facturas.frmDetalleLineasFactura(factura.albaranCliente_numeroFactura, factura.albaranCliente_serieFactura, factura.albaranCliente_facturaEjercicio, factura.albaranCliente_CodCliente);
                    dlf.ShowDialog();
                    dlf.Dispose();
                }
                AlbaranClienteDS ad = new AlbaranClienteDS();
                AlbaranClienteCN.ObtenerTodosAlbFactura(ad, factura.albaranCliente_numeroFactura, factura.albaranCliente_serieFactura, factura.albaranCliente_facturaEjercicio);
                int i = 0;
                for (i = 0; i < ad.ERP_ALBARAN_CLIENTE.Count; i++)
                {
                    ad.ERP_ALBARAN_CLIENTE[i].albaranCliente_Enviado = sv.Enviado;
                    ad.ERP_ALBARAN_CLIENTE[i].albaranCliente_Listado = sv.Listado;
                }
                AlbaranClienteCN.ActualizarDatos(ad, mainSGI.DependActual);
                factura.albaranCliente_Enviado = sv.Enviado;
                factura.albaranCliente_Listado = sv.Listado;
                SeleccionVentas();

            }
            // The chooser is disposed whether the user confirmed or cancelled.
            sv.Dispose();

        }
        #endregion
        /// <summary>
        /// Handler shared by the group and VAT textboxes and told apart by control name; only the
        /// KeyData.tedita key opens the code selector. An empty selection shows a "no value" label.
        /// The key is marked handled even when the sender is neither textbox.
        /// </summary>
        private void cliente_grupo_fkTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tedita)
            {
                TextBox t = sender as TextBox;
                if (t.Name == cliente_grupo_fkTextBox.Name)
                    {
                        t.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.GrupoCliente, t.Text, true, false,true);
                        if (t.Text != "")
                        {
                            lblDescGrupo.Text = TiendaNegocio.GrupoClienteCN.GrupoClienteToString(t.Text);
                            ttFichaCliente.SetToolTip(lblDescGrupo, lblDescGrupo.Text);
                        }
                        else
                        {
                            lblDescGrupo.Text = "Sin Grupo";
                        }
                    }
                else if (t.Name == cliente_grupoIvaTextBox.Name)
                    {
                        t.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.TipoIva, t.Text, true, false,true);
                        if (t.Text != "")
                        {
                            lblDescIVA.Text = TiendaNegocio.TipoIvaCN.TipoIvaToString(t.Text);
                            ttFichaCliente.SetToolTip(lblDescIVA, lblDescIVA.Text);
                        }
                        else
                        {
                            lblDescIVA.Text = "Sin Tipo Iva";
                        }
                    }
                e.Handled = true;
            }
        }

        /// <summary>
        /// An empty group code passes validation. A non-empty code that is not found cancels
        /// validation, which keeps focus in the textbox; a valid code updates the label and its
        /// tooltip.
        /// </summary>
        private void cliente_grupo_fkTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (cliente_grupo_fkTextBox.Text != "")
            {
                String desc;
                e.Cancel = !TiendaNegocio.GrupoClienteCN.ExisteCodigo(cliente_grupo_fkTextBox.Text,out desc);
                if (!e.Cancel)
                {
                    lblDescGrupo.Text = desc;
                    ttFichaCliente.SetToolTip(lblDescGrupo, lblDescGrupo.Text);
                }
            }
        }

        /// <summary>
        /// Same rule for the VAT type: empty passes, an unknown code keeps focus, and a known code
        /// sets the description and tooltip.
        /// </summary>
        private void cliente_grupoIvaTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (cliente_grupoIvaTextBox.Text != "")
            {
                e.Cancel = !TiendaNegocio.TipoIvaCN.ExisteCodigo(cliente_grupoIvaTextBox.Text);
                if (!e.Cancel)
                {
                    lblDescIVA.Text = TiendaNegocio.TipoIvaCN.TipoIvaToString(cliente_grupoIvaTextBox.Text);
                    ttFichaCliente.SetToolTip(lblDescIVA, lblDescIVA.Text);
                }
            }
        }

        /// <summary>
        /// Creates a budget for this customer in the working year. When WorkYear is not the current
        /// calendar year, the date is set to 31 December of WorkYear, and WorkYear must parse as an
        /// integer. The row is added to presupuestoDS before the editor opens; afterwards the bound
        /// customer's budget refresh flag is set and the budget grid is reloaded.
        /// </summary>
        private void tsAddPresup_Click(object sender, EventArgs e)
        {

            PresupuestoDS.ERP_PRESUPUESTORow nuevo = presupuestoDS.ERP_PRESUPUESTO.NewERP_PRESUPUESTORow();
            nuevo.presupuesto_Ejercicio = Funciones.WorkYear;
            if (DateTime.Now.Year.ToString() != Funciones.WorkYear)
                nuevo.presupuesto_Fecha = new DateTime(int.Parse(Funciones.WorkYear), 12, 31);


            nuevo.presupuesto_CodCliente = cliente_codigoTextBox.Text;
            TiendaNegocio.ClienteCN.InsertarDatosClientePresupuesto(cliente_codigoTextBox.Text, nuevo);
            presupuestoDS.ERP_PRESUPUESTO.AddERP_PRESUPUESTORow(nuevo);
            Presupuestos.frmDatosPresup p = new Presupuestos.frmDatosPresup(nuevo);
            p.ShowDialog();
            p.Dispose();

            TiendaDatos.ClienteDS.ERP_CLIENTERow cs = (TiendaDatos.ClienteDS.ERP_CLIENTERow)clienteDS_ERP_CLIENTERowBindingSource.Current;
            cs.RefrescaDatosPresup = true;
            presupuestoDS = _datosCliente.PresupuestosAsociados;
            eRP_PRESUPUESTOBindingSource.DataSource = presupuestoDS;
            eRP_PRESUPUESTOBindingSource.ResetBindings(false);

        }

        /// <summary>
        /// The four export handlers below each send one grid's contents to Excel through the shared
        /// helper.
        /// </summary>
        private void tsExportExcelPresup_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportarExcel(eRP_PRESUPUESTODataGridView);
        }

        private void tsExportPedido_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportarExcel(eRP_PEDIDO_CLIENTEDataGridView);
        }

        private void tsExporAlb_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportarExcel(eRP_ALBARAN_CLIENTEDataGridView);
        }

        private void tsExpoExc_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportarExcel(cargarFacturasAsociadasDataGridView);
        }

        /// <summary>
        /// Enter opens the selected contact and is marked handled so the grid does not also move to
        /// the next row.
        /// </summary>
        private void eRP_CONTACTODataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (eRP_CONTACTOBindingSource.Current != null)
                {
                    SeleccionContacto();
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// Same header guard and selection check as the other grids before opening the contact.
        /// </summary>
        private void eRP_CONTACTODataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            if (eRP_CONTACTOBindingSource.Current != null)
            {
                SeleccionContacto();
            }
        }
        /// <summary>
        /// Sets a status icon in each receipt's grid row. The position comes from Find on the
        /// binding source, and receipts not found there (-1) are skipped. The checks run in this
        /// order: paid, then unpaid with an issue date in the working month and year, then an issue
        /// date before today, otherwise regular.
        /// </summary>
        private void marcarRegistrosVencenMesActual()
        {
            foreach (TiendaDatos.ReciboDS.ERP_RECIBORow r in reciboDS.ERP_RECIBO)
            {
                int pos = this.eRP_RECIBOBindingSource.Find(this.reciboDS.ERP_RECIBO.recibo_idColumn.ColumnName, r.recibo_id);
                if (pos >= 0)
                {
                    if (r.recibo_pagado)
                    {
                        eRP_RECIBODataGridView.Rows[pos].Cells["color"].Value = imgstatus.Images["pagado.gif"];
                    }
                    else
                    {
                        // Vencen este mes ...
                        if (r.recibo_femision.Month == int.Parse(TiendaComun.Funciones.WorkMonth) && r.recibo_femision.Year == int.Parse(TiendaComun.Funciones.WorkYear))
                        {
                            eRP_RECIBODataGridView.Rows[pos].Cells["color"].Value = imgstatus.Images["vencenmes.gif"];
                        }
                        else
                        {
                            // The comparison includes the time of day, so an issue date of today
                            // at 10:00 is still later than today's midnight and gets the regular
                            // icon.
                            if (DateTime.Today.CompareTo(r.recibo_femision) > 0)
                            {
                                eRP_RECIBODataGridView.Rows[pos].Cells["color"].Value = imgstatus.Images["vencido.gif"];
                            }
                            else
                            {
                                eRP_RECIBODataGridView.Rows[pos].Cells["color"].Value = imgstatus.Images["regular.gif"];
                            }
                        }
                    }
                }
            }
        }

        #endregion

    }
}
