/*
 * Holds the customer form's handlers for the receipts, opportunities, tasks, delivery notes,
 * budgets, orders and invoices tabs. Most actions read the row under a tab's binding source, open
 * a modal child form on it, dispose the form, then reload that tab's dataset from _datosCliente,
 * assign it as the binding source's DataSource and call ResetBindings so the grid rereads it.
 * Deletions first call RemoveCurrent on the binding source and then pass the whole dataset to a
 * business-layer update method. Invoicing goes through contar_albaranes, then
 * albaranes_seleccionados, then tsbttFacturacion_Click. Those three read the grid's check-box
 * column and the delivery-note binding source in the same row order.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using ControlFormulario;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Clientes
{
    public partial class frmFichaCliente : ControlFormulario.FormBase
    {
        /// <summary>
        /// Changes the state of every receipt selected in the grid to the one picked in
        /// frmCambioEstado. An estdo of -1 skips all edits and the save. For each selected row the
        /// state id and name are written, and a paid receipt keeps its paid flag only if its new
        /// state allows payment. guardarRecibos then saves everything once, and the month-expiry
        /// marking is reapplied.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            galriVik.Facturas.frmCambioEstado frm = new Facturas.frmCambioEstado();
            frm.ShowDialog(this);
            if (!(frm.estdo == -1))
            {
                foreach (DataGridViewRow R in eRP_RECIBODataGridView.SelectedRows)
                {
                    // Find returns the binding-source position of the row whose recibo_id equals
                    // the grid cell's value, parsed from its string form. The indexer at that
                    // position gives the DataRowView whose Row is edited.
                    int fila = eRP_RECIBOBindingSource.Find(reciboDS.ERP_RECIBO.recibo_idColumn.ColumnName, int.Parse(R.Cells[columnaID.Name].Value.ToString()));
                    ReciboDS.ERP_RECIBORow recibo = (ReciboDS.ERP_RECIBORow)((System.Data.DataRowView)eRP_RECIBOBindingSource[fila]).Row;
                    recibo.recibo_estado = frm.estdo;
                    recibo.recibo_estado_nombre = frm.estadoNombre;

                    // Only paid receipts are checked. If the state is null, or
                    // EstadoRecibosCN.SePuedePagar rejects it, recibo_pagado is cleared. Every
                    // branch ends in EndEdit so the change is committed to the row before
                    // guardarRecibos runs.
                    if (recibo.recibo_pagado == true)
                    {
                        if (!recibo.Isrecibo_estadoNull())
                        {
                            // A new EstadoReciboDS is created for each paid row and passed to
                            // SePuedePagar along with the new state id.
                            EstadoReciboDS datosEstado = new EstadoReciboDS();
                            if (EstadoRecibosCN.SePuedePagar(datosEstado, recibo.recibo_estado))
                            {
                                recibo.EndEdit();
                            }
                            else
                            {
                                recibo.recibo_pagado = false;
                                recibo.EndEdit();
                            }
                        }
                        else
                        {
                            recibo.recibo_pagado = false;
                            recibo.EndEdit();
                        }
                    }
                    else
                    {
                        recibo.EndEdit();
                    }
                }
                // Reached only when a state was chosen, after the loop. All edited rows are
                // therefore saved by one call.
                guardarRecibos();
            }
            // The form is disposed only after estdo and estadoNombre have been read from it inside
            // the loop.
            frm.Dispose();

            // Runs whether or not the dialog was cancelled, but only when the receipts grid has at
            // least one row.
            if (eRP_RECIBODataGridView.Rows.Count > 0)
            {
                marcarRegistrosVencenMesActual();
            }

        }

        /// <summary>
        /// Adds an opportunity. Pending grid edits are committed, a new row is attached to the
        /// local table and handed to frmFichaOportunidad. Afterwards the grid is rebound to
        /// whatever _datosCliente.CargarOportunidadesCliente returns, not to the local table with
        /// the added row.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            eRP_OPORTUNIDADBindingSource.EndEdit();
            ClienteDS.ERP_CLIENTERow cliente = (ClienteDS.ERP_CLIENTERow)clienteDS_ERP_CLIENTERowBindingSource.Current;
            OportunidadDS.ERP_OPORTUNIDADRow oportunidad = oportunidadDS.ERP_OPORTUNIDAD.NewERP_OPORTUNIDADRow();
            // The row is added to the table before the dialog opens, so the child form edits a row
            // that already belongs to oportunidadDS.
            oportunidadDS.ERP_OPORTUNIDAD.AddERP_OPORTUNIDADRow(oportunidad);
            frmFichaOportunidad frm = new frmFichaOportunidad(oportunidad, _datosCliente.cliente_codigo);
            // The constructor receives the code from _datosCliente, while ClienteCod is taken from
            // the client row currently bound on this form.
            frm.ClienteCod = cliente.cliente_codigo;
            frm.ShowDialog();
            frm.Dispose();
            oportunidadDS = _datosCliente.CargarOportunidadesCliente;
            eRP_OPORTUNIDADBindingSource.DataSource = oportunidadDS;
            // ResetBindings(false) tells bound controls that values changed but the schema did
            // not, so the grid repaints from the newly assigned dataset.
            eRP_OPORTUNIDADBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Opens the current opportunity for editing, but only when the binding source has a
        /// current row.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (eRP_OPORTUNIDADBindingSource.Current != null)
            {
                SeleccionOportunidad();
            }
        }

        //seleccion de una oportunidad

        private void SeleccionOportunidad()
        {
            // Current is cast to DataRowView without a null check. Every caller (the button, the
            // Enter key and the double-click) checks Current for null before calling.
            OportunidadDS.ERP_OPORTUNIDADRow oportunidad = (OportunidadDS.ERP_OPORTUNIDADRow)((DataRowView)eRP_OPORTUNIDADBindingSource.Current).Row;
            frmFichaOportunidad frm = new frmFichaOportunidad(oportunidad, _datosCliente.cliente_codigo);
            frm.ShowDialog();
            frm.Dispose();
            ClienteDS.ERP_CLIENTERow cliente = (ClienteDS.ERP_CLIENTERow)clienteDS_ERP_CLIENTERowBindingSource.Current;
            // The edited row is not read back. The grid is refilled from
            // CargarOportunidadesCliente, so it shows the stored data after the dialog closes.
            oportunidadDS = _datosCliente.CargarOportunidadesCliente;
            eRP_OPORTUNIDADBindingSource.DataSource = oportunidadDS;
            eRP_OPORTUNIDADBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Opens the current task in frmfichaTarea, then replaces tareaDS with the reload from
        /// CargarTareasCliente and rebinds. Like SeleccionOportunidad, it relies on callers having
        /// checked that Current is not null.
        /// </summary>
        private void SeleccionTarea()
        {
            TareaDS.ERP_TAREARow tarea = (TareaDS.ERP_TAREARow)((DataRowView)eRP_TAREABindingSource.Current).Row;
            frmfichaTarea frm = new frmfichaTarea(tarea, _datosCliente.cliente_codigo);
            frm.ShowDialog();
            frm.Dispose();
            ClienteDS.ERP_CLIENTERow cliente = (ClienteDS.ERP_CLIENTERow)clienteDS_ERP_CLIENTERowBindingSource.Current;
            tareaDS = _datosCliente.CargarTareasCliente;
            eRP_TAREABindingSource.DataSource = tareaDS;
            eRP_TAREABindingSource.ResetBindings(false);
        }


        /// <summary>
        /// Adds a task the same way opportunities are added. The new row is attached to tareaDS
        /// before the dialog, and the grid is then rebound to a fresh CargarTareasCliente result.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            eRP_TAREABindingSource.EndEdit();
            // por defecto la tarea añadida será asignada a la del cliente

            ClienteDS.ERP_CLIENTERow cliente = (ClienteDS.ERP_CLIENTERow)clienteDS_ERP_CLIENTERowBindingSource.Current;
            TareaDS.ERP_TAREARow tarea = tareaDS.ERP_TAREA.NewERP_TAREARow();
            tareaDS.ERP_TAREA.AddERP_TAREARow(tarea);
            frmfichaTarea frm = new frmfichaTarea(tarea, _datosCliente.cliente_codigo);
            // ClienteCod is set from the client row currently bound on this form, so the new task
            // defaults to this customer.
            frm.ClienteCod = cliente.cliente_codigo;
            frm.ShowDialog();
            frm.Dispose();
            tareaDS = _datosCliente.CargarTareasCliente;
            eRP_TAREABindingSource.DataSource = tareaDS;
            eRP_TAREABindingSource.ResetBindings(false);
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            if (eRP_TAREABindingSource.Current != null)
            {
                SeleccionTarea();
            }
        }

        /// <summary>
        /// Deletes the current task after a Yes confirmation. RemoveCurrent marks the row deleted
        /// in tareaDS, TareaCN.ActualizaTareas sends the table, and the grid is reloaded from
        /// _datosCliente.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            if (eRP_TAREABindingSource.Current != null)
            {
                if (MessageBox.Show("¿Eliminar la tarea seleccionada?", "Eliminar tarea", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    eRP_TAREABindingSource.RemoveCurrent();
                    // The update must run before tareaDS is replaced on the next line. Otherwise
                    // the pending deletion would be discarded together with the old dataset.
                    TareaCN.ActualizaTareas(tareaDS);
                    tareaDS = _datosCliente.CargarTareasCliente;
                    eRP_TAREABindingSource.DataSource = tareaDS;
                    eRP_TAREABindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Deletes the current opportunity in the same order as tasks: confirm, RemoveCurrent,
        /// OportunidadCN.ActualizarOportunidades, then reload and rebind.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (eRP_OPORTUNIDADBindingSource.Current != null)
            {

                if (MessageBox.Show("¿Eliminar la oportunidad seleccionada?", "Eliminar oportunidad", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    eRP_OPORTUNIDADBindingSource.RemoveCurrent();
                    OportunidadCN.ActualizarOportunidades(oportunidadDS);
                    oportunidadDS = _datosCliente.CargarOportunidadesCliente;
                    eRP_OPORTUNIDADBindingSource.DataSource = oportunidadDS;
                    eRP_OPORTUNIDADBindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Enter opens the selected opportunity. e.Handled is set even when no row is current, so
        /// the grid's own Enter handling, which moves to the next row, is suppressed in both cases.
        /// </summary>
        private void cargarOportunidadesClienteDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (eRP_OPORTUNIDADBindingSource.Current != null)
                {
                    SeleccionOportunidad();
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// A double-click on cell content opens the current opportunity when there is one.
        /// </summary>
        private void cargarOportunidadesClienteDataGridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (eRP_OPORTUNIDADBindingSource.Current != null)
            {
                SeleccionOportunidad();
            }
        }

        /// <summary>
        /// A double-click on cell content opens the current task when there is one.
        /// </summary>
        private void eRP_TAREADataGridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (eRP_TAREABindingSource.Current != null)
            {
                SeleccionTarea();
            }
        }

        /// <summary>
        /// Enter opens the selected task. As with opportunities, the key is marked handled whether
        /// or not a row is current.
        /// </summary>
        private void eRP_TAREADataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (eRP_TAREABindingSource.Current != null)
                {
                    SeleccionTarea();
                }
                e.Handled = true;
            }
        }

        //### facturar ###

        private int contar_albaranes()
        {
            // Counts the rows whose cbColumnFacturar cell holds true. Cells with null or false are
            // skipped. For example, five rows with two ticked, one null and two unticked give 2.
            int cont = 0;

            if (eRP_ALBARAN_CLIENTEDataGridView.RowCount > 0)
            {
                // CommitEdit pushes a check box the user has just clicked into the cell's Value.
                // Without it, the last click would not be counted yet.
                eRP_ALBARAN_CLIENTEDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                foreach (DataGridViewRow R in eRP_ALBARAN_CLIENTEDataGridView.Rows)
                {
                    DataGridViewCheckBoxCell CB = R.Cells[cbColumnFacturar.Name] as DataGridViewCheckBoxCell;
                    if (CB.Value != null)
                    {
                        if ((bool)CB.Value)
                            cont++;
                    }
                }
            }
            return cont;
        }

        /// <summary>
        /// Returns the ticked delivery-note rows in grid order. It returns null after showing a
        /// message when the grid is empty or nothing is ticked.
        /// </summary>
        private AlbaranClienteDS.ERP_ALBARAN_CLIENTERow[] albaranes_seleccionados()
        {
            if (eRP_ALBARAN_CLIENTEDataGridView.RowCount == 0)
            {
                MessageBox.Show("No hay albaranes para facturar.", "Facturar Albaranes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }

            int n = contar_albaranes();

            if (n == 0)
            {
                MessageBox.Show("Seleccione los albaranes a facturar.", "Facturar Albaranes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }

            // The array is sized from contar_albaranes. The loop below applies the same
            // null-and-true test, so exactly n slots get filled.
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow[] alb = new AlbaranClienteDS.ERP_ALBARAN_CLIENTERow[n];
            int ind = 0;

            for (int i = 0; i < eRP_ALBARAN_CLIENTEDataGridView.RowCount; i++)
            {
                DataGridViewRow R = eRP_ALBARAN_CLIENTEDataGridView.Rows[i];
                DataGridViewCheckBoxCell CB = R.Cells[cbColumnFacturar.Name] as DataGridViewCheckBoxCell;
                if (CB.Value != null)
                {
                    if ((bool)CB.Value)
                    {
                        // The grid row index is used as the binding-source position to reach the
                        // DataRow. This moves the current row, which ends on the last ticked
                        // delivery note.
                        eRP_ALBARAN_CLIENTEBindingSource.Position = i;
                        alb[ind] = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                        ind++;
                    }
                }
            }
            return alb;
        }

        /// <summary>
        /// Invoices the ticked delivery notes. A null from albaranes_seleccionados means a message
        /// has already been shown. FacturasCN.Comprobar_albaranes must accept the set before
        /// frmFacturar opens, and the delivery-note grid is reloaded only on that path.
        /// </summary>
        private void tsbttFacturacion_Click(object sender, EventArgs e)
        {
            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();

            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow[] alb = albaranes_seleccionados();
            if (alb != null)
            {
                if (FacturasCN.Comprobar_albaranes(alb))
                {
                    var frm = new frmFacturar();
                    frm._Albaranes = alb;
                    // alb has at least one element here, because albaranes_seleccionados returns
                    // null when nothing is ticked. The series of the first ticked delivery note is
                    // the one passed to frmFacturar.
                    frm._serie = alb[0].albaranCliente_Serie;
                    frm.ShowDialog(this);
                    frm.Dispose();

                    ClienteDS.ERP_CLIENTERow cliente = (ClienteDS.ERP_CLIENTERow)clienteDS_ERP_CLIENTERowBindingSource.Current;
                    // Reloading from CargarAlbaranesAsociados refreshes the grid with whatever
                    // frmFacturar changed. The reload also discards the ticks, since the new
                    // dataset's rows carry no check values.
                    albaranClienteDS = _datosCliente.CargarAlbaranesAsociados;
                    eRP_ALBARAN_CLIENTEBindingSource.DataSource = albaranClienteDS;
                    eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                }
                else
                {
                    // The text lists the conditions to the user; the actual decision is made in
                    // FacturasCN.Comprobar_albaranes.
                    mbox.msgbox("Los albaranes seleccionados no se pueden facturar por : \n   - Los clientes no coinciden.\n   - El estado de facturado es distinto.\n   - El estado de pago de los albaranes no es el mismo.\n   - La condición de pago establecida en los albaranes no es el mismo.", "Facturar Albaranes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                }

            }
        }

        /// <summary>
        /// Rewrites the shipping fields of the first delivery-note row in place, from stored codes
        /// to display text, by looking up localidad, provincia and pais through DBHelper. The table
        /// must hold at least one row, since index 0 is read unguarded.
        /// </summary>
        private void cargaDireccionEnvio(AlbaranClienteDS alb)
        {
            // se tiene que cargar el nombre de la localidad y la de la provincia ya que no tenemos relaciones entre las
            // tablas
            string localidad = DBHelper.ObtenerLocalidad(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clilocalidadEnv);
            string provincia = DBHelper.ObtenerProvincia(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliprovEnvio);
            // The country stays empty when its column is null, and only then is ObtenerPais
            // skipped.
            string pais = "";
            if (!alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clipaisEnvioNull())
            {
                pais = DBHelper.ObtenerPais(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clipaisEnvio.ToString());
            }

            alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clilocalidadEnv = localidad;
            // Province and country are joined with a space. With no country the value ends in a
            // trailing space, for example "Madrid ".
            alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliprovEnvio = provincia + ' ' + pais;

            //Cargo el tipo de calle del envío y continuo con los datos
            if (!alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clitipoCalleEnvNull() && !alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clicalleEnvNull())
            {
                string nombreCalle = AlbaranClienteCN.ObtenerNombreCalle(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clitipoCalleEnv);
                // A DataColumn rejects strings longer than its MaxLength. The limit is therefore
                // raised to fit the street-type name, one space and the street first. For example,
                // "Calle" (5) plus "Mayor" (5) gives 11, for "Calle Mayor".
                alb.ERP_ALBARAN_CLIENTE.albaranCliente_clicalleEnvColumn.MaxLength = nombreCalle.Length + alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv.Length + 1;
                alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv = nombreCalle + " " + alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv;
                // Trim removes the leading space left when the street-type name is empty, and any
                // spaces stored around the street itself.
                alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv = alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv.Trim();
            }
        }

        /// <summary>
        /// Reuses AlbCliLinea_AlmacenNombre to show a line's serial numbers. It is cleared first,
        /// then filled with the serials whose lineaSerie_linea_fk equals the line id.
        /// </summary>
        private void CargaNumerosSerie(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESDataTable Series)
        {
            linea.AlbCliLinea_AlmacenNombre = "";
            string cadena = "";
            foreach (AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow ser in Series)
            {
                if (linea.AlbCliLinea_Id == ser.lineaSerie_linea_fk)
                {
                    cadena += ser.lineaSerie_numSerie + ", ";
                }
            }
            if (cadena.Length > 0)
            {
                // The last two characters are the trailing ", ". For serials A1 and B2, "A1, B2, "
                // becomes "(A1, B2)". A line with no serials keeps the empty string set at the
                // start.
                cadena = "(" + cadena.Substring(0, cadena.Length - 2) + ")";
                // The column limit is raised only when the new text is longer than it, so the
                // assignment below is accepted.
                if (cadena.Length > linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength)
                {
                    linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength = cadena.Length;
                }
                linea.AlbCliLinea_AlmacenNombre = cadena;
            }
        }

        /// <summary>
        /// Calls CargaNumerosSerie for every line. Each call scans the whole series table, so the
        /// work grows with lines times serials.
        /// </summary>
        private void CargaNumerosS(AlbaranClienteDS dsalb)
        {
            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea in dsalb.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                CargaNumerosSerie(linea, dsalb.ERP_ALB_CLI_LINEA_SERIES);
            }
        }

        /// <summary>
        /// Returns true as soon as one line has a non-null discount percentage above zero. An empty
        /// table, or lines with only null or zero discounts, gives false.
        /// </summary>
        private bool mostrar_descuentos(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASDataTable Lineas)
        {
            bool mostrar = false;
            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea in Lineas)
            {
                if (!linea.IsAlbCliLinea_PorcDtoNull())
                {
                    if (linea.AlbCliLinea_PorcDto > 0)
                    {
                        mostrar = true;
                        break;
                    }
                }
            }
            return mostrar;
        }


        /// <summary>
        /// Prints the current delivery note itself (type 0).
        /// </summary>
        private void btnalbaranDetalle_Click(object sender, EventArgs e)
        {
            Imprime(0);
        }

        /// <summary>
        /// Type 0 prints the current delivery note by its series, number and fiscal year. Type 1
        /// prints the invoice linked to it, using the invoice series, number and year stored on the
        /// delivery-note row plus the customer code. Any other type, or no current row, does
        /// nothing.
        /// </summary>
        private void Imprime(int tipo)
        {
            #region Imprime albarán cliente

            if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                if (tipo == 0)
                {
                    galriVik.Informes.frmImprimir frm = new Informes.frmImprimir(albaran.albaranCliente_Serie, albaran.albaranCliente_Num.ToString(), albaran.albaranCliente_Ejercicio.ToString(), "AlbaranCliente");
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    if (tipo == 1)
                    {
                        galriVik.Informes.frmImprimir frm = new Informes.frmImprimir(albaran.albaranCliente_serieFactura, albaran.albaranCliente_numeroFactura.ToString(), albaran.albaranCliente_facturaEjercicio, "FacturaCliente", albaran.albaranCliente_CodCliente);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
            }
            #endregion
        }

        private void btnexportar_Click(object sender, EventArgs e) { }

        private void tsBttModificarRejilla_Click(object sender, EventArgs e)
        { }
        private void btnguardar_Click(object sender, EventArgs e)
        { }
        /// <summary>
        /// Generates an order from the current budget. The budget id goes to the constructor, and
        /// number and series are set on the form before ShowDialog. Pending edits are committed
        /// first so the current row reflects them.
        /// </summary>
        private void tsGenPedido_Click(object sender, EventArgs e)
        {
            eRP_PRESUPUESTOBindingSource.EndEdit();
            if (eRP_PRESUPUESTOBindingSource.Current != null)
            {
                PresupuestoDS.ERP_PRESUPUESTORow presupuesto = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
                frmGenPedCli frm = new frmGenPedCli(presupuesto.presupuesto_Id);
                frm._iNumPresup = presupuesto.presupuesto_Num;
                frm._sSeriePresup = presupuesto.presupuesto_Serie;
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                MessageBox.Show("Seleccione un presupuesto", "Generar Pedido", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        /// <summary>
        /// Generates a delivery note from the current budget, passing the same values as
        /// tsGenPedido_Click to frmGenAlbPres.
        /// </summary>
        private void tsbttGenAlbaran_Click(object sender, EventArgs e)
        {
            eRP_PRESUPUESTOBindingSource.EndEdit();

            if (eRP_PRESUPUESTOBindingSource.Current != null)
            {
                PresupuestoDS.ERP_PRESUPUESTORow presupuesto = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
                frmGenAlbPres frm = new frmGenAlbPres(presupuesto.presupuesto_Id);
                frm._iNumPresup = presupuesto.presupuesto_Num;
                frm._sSeriePresup = presupuesto.presupuesto_Serie;
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                MessageBox.Show("Seleccione un presupuesto", "Generar Albaran", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds two lists in SelectedRows order: the order ids and a label per order. ids[i] and
        /// series[i] describe the same row. Each label is number, slash, series, so order 15 of
        /// series A becomes "15/A".
        /// </summary>
        private void bttgenAlbPed_Click(object sender, EventArgs e)
        {
            eRP_PEDIDO_CLIENTEBindingSource.EndEdit();
            if (eRP_PEDIDO_CLIENTEDataGridView.SelectedRows.Count > 0)
            {
                int n = eRP_PEDIDO_CLIENTEDataGridView.SelectedRows.Count;
                List<int> ids = new List<int>();
                List<string> series = new List<string>();
                for (int i = 0; i < n; i++)
                {
                    // The id cell is unboxed directly to int, so it must hold an int value.
                    ids.Add((int)eRP_PEDIDO_CLIENTEDataGridView.SelectedRows[i].Cells[idpedido.Name].Value);
                    string serie = eRP_PEDIDO_CLIENTEDataGridView.SelectedRows[i].Cells[numped.Name].Value.ToString() + "/" + eRP_PEDIDO_CLIENTEDataGridView.SelectedRows[i].Cells[serieped.Name].Value.ToString();
                    series.Add(serie);
                }
                if (ids.Count > 0)
                {
                    frmGenAlbPedido frm = new frmGenAlbPedido(ids, series);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            else
            {
                MessageBox.Show("Seleccione los pedidos", "Generar Albaran", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Deletes the current budget after confirmation. RemoveCurrent marks the row deleted, then
        /// PresupuestoCN.ActualizarDatos receives the dataset with false as its flag. The grid is
        /// not reloaded, so it keeps showing the local table without the row.
        /// </summary>
        private void btteliminarpresup_Click(object sender, EventArgs e)
        {
            if (eRP_PRESUPUESTOBindingSource.Current != null)
            {
                if (mbox.msgbox("¿Desea eliminar el presupuesto seleccionado?", "Presupuestos", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    eRP_PRESUPUESTOBindingSource.RemoveCurrent();
                    PresupuestoCN.ActualizarDatos(presupuestoDS, false);
                }
            }
        }

        /// <summary>
        /// Deletes the current order the same way as a budget, but PedClienteCN.ActualizarDatos is
        /// called with true.
        /// </summary>
        private void btneliminarpedido_Click(object sender, EventArgs e)
        {
            if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
            {
                if (mbox.msgbox("¿Desea eliminar el pedido seleccionado?", "Pedido Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    eRP_PEDIDO_CLIENTEBindingSource.RemoveCurrent();
                    PedClienteCN.ActualizarDatos(pedClienteDS, true);
                }
            }
        }

        /// <summary>
        /// Deletes the current delivery note unless its statusFacturado equals Facturado. The
        /// confirmation text also mentions cash movements when AlbaranTieneMovimientos reports some
        /// for this delivery note.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
            {
                string mensaje = "";
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                if (albaran.albaranCliente_statusFacturado == (int)Enumerados.StatusAlbaranFactura.Facturado)
                {
                    mbox.msgbox("El albarán está facturado y no puede eliminarse", false);
                }
                else
                {
                    if (MovimientoCajaCN.AlbaranTieneMovimientos(albaran.albaranCliente_Id))
                    {
                        mensaje = "Se eliminará el albaran seleccionado y todos los movimientos de caja asociados,¿Desea Continuar?";
                    }
                    else
                        mensaje = "Se eliminará el albaran seleccionado,¿Desea Continuar?";

                    if (mbox.msgbox(mensaje, "Albaran Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // se borran también los movimientos de caja del albarán
                        // se carga el dataTable de movimientos y se borran
                        MovCajaDS movCajaDS = new MovCajaDS();
                        // Cash movements are handled first. Every row loaded into movCajaDS is
                        // marked deleted and saved through MovimientoCajaCN.ActualizarDatos. Only
                        // then is the delivery note removed and its dataset saved.
                        MovimientoCajaCN.ObtenerMovimientosAlbaran(albaranClienteDS, movCajaDS, albaran.albaranCliente_Id);

                        foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow movimiento in movCajaDS.ERP_MOVIMIENTO_CAJA)
                        {
                            // Delete only marks loaded rows as deleted, so the enumeration over
                            // the table continues without the collection changing.
                            movimiento.Delete();
                        }
                        MovimientoCajaCN.ActualizarDatos(movCajaDS);
                        eRP_ALBARAN_CLIENTEBindingSource.RemoveCurrent();
                        // borramos las líneas y el albarán , siempre y cuando no esté facturado
                        AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the current invoice. Only Yes proceeds. The invoice-date month falls in an open
        /// period: month and year are passed as plain strings, so month 3 is sent as "3", not "03".
        /// The invoice must also have no paid receipts.
        /// </summary>
        private void btneliminarfactura_Click(object sender, EventArgs e)
        {
            if (eRP_FACTURA_CLIENTEBindingSource.Current != null)
            {
                DialogResult Resul = MessageBox.Show("¿Desea eliminar la factura seleccionada?", "Eliminar Factura", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (Resul == System.Windows.Forms.DialogResult.Yes)
                {
                    TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow fac = (TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow)((DataRowView)eRP_FACTURA_CLIENTEBindingSource.Current).Row;

                    if (TiendaNegocio.EstadoPeriodoCN.ObtenerEstadoPeriodo(TiendaComun.EmpresaData.Empresa, fac.albaranCliente_FechaFactura.Month.ToString(), fac.albaranCliente_FechaFactura.Year.ToString()) == TiendaComun.Enumerados.EstadoPeriodo.Abierto)
                    {
                        // se verifica primero si el no hay ningún recibo pagado
                        ReciboDS datosRecibos = new ReciboDS();
                        TiendaNegocio.ReciboCN.CargarRecibosFacturaPagados(datosRecibos, fac.albaranCliente_numeroFactura, fac.albaranCliente_serieFactura, fac.albaranCliente_facturaEjercicio);
                        // A count of zero also means datosRecibos is still empty when
                        // CargarRecibosFactura loads the invoice's receipts into it.
                        if (datosRecibos.ERP_RECIBO.Count == 0)
                        {
                            // hay una relación directa entre factura y recibo por lo que solo se buscarán los recibos implicados en esta factura
                            TiendaNegocio.ReciboCN.CargarRecibosFactura(datosRecibos, fac.albaranCliente_numeroFactura, fac.albaranCliente_serieFactura, fac.albaranCliente_facturaEjercicio);

                            // hay que borrar los recibos, para ello los cargamos y los borramos, se borran en cascada en la BD
                            FacturaReciboDS facturaReciboDS = new FacturaReciboDS();
                            // For each receipt, its invoice links are loaded into facturaReciboDS,
                            // marked deleted and saved. Then the receipt row is marked deleted.
                            // facturaReciboDS is created once and reused for every receipt.
                            if (datosRecibos.ERP_RECIBO.Count > 0)
                            {
                                foreach (ReciboDS.ERP_RECIBORow row in datosRecibos.ERP_RECIBO)
                                {
                                    // se actualizan las facturas implicadas en cada recibo
                                    TiendaNegocio.FacturaReciboCN.cargarFacturasRecibo(facturaReciboDS, row.recibo_id);
                                    if (facturaReciboDS.ERP_FACTURA_RECIBO.Count > 0)
                                    {
                                        foreach (FacturaReciboDS.ERP_FACTURA_RECIBORow factRow in facturaReciboDS.ERP_FACTURA_RECIBO)
                                        {
                                            factRow.Delete();
                                        }
                                        TiendaNegocio.FacturaReciboCN.ActualizarDatos(facturaReciboDS);
                                    }

                                    //Se borra el recibo de las facturas
                                    row.Delete();
                                }
                                // All receipt deletions are sent in one call, with the invoice's
                                // customer code, before the invoice itself is deleted below.
                                TiendaNegocio.ReciboCN.ActualizarDatos(datosRecibos, fac.albaranCliente_CodCliente);
                            }

                            //Se borra  la Factura
                            TiendaNegocio.FacturasCN.EliminarFacturaCliente(fac.albaranCliente_numeroFactura, fac.albaranCliente_serieFactura, fac.albaranCliente_facturaEjercicio);

                            // se actualiza el grid
                            facturaDS = _datosCliente.CargarFacturasAsociadas;
                            // The grid is reloaded only on the successful path. A refusal for paid
                            // receipts or a closed period leaves it as it was.
                            eRP_FACTURA_CLIENTEBindingSource.DataSource = facturaDS;
                            eRP_FACTURA_CLIENTEBindingSource.ResetBindings(false);
                        }
                        else
                        {
                            MessageBox.Show("La factura no puede eliminarse ya que tiene recibos pagados", "Atención");
                        }
                    }
                    else
                    {
                        mbox.msgbox("La factura no puede eliminarse ya que pertenece a un periodo cerrado", false);
                    }
                }
            }
        }

        /// <summary>
        /// Lists the receipts of the current invoice. When KeyData.Soy_Syvavo is true, the list
        /// opens only if FacturasCN.tiene_recibos_generados confirms there are receipts; otherwise
        /// a message explains how to generate them. When it is false, the list always opens.
        /// </summary>
        private void btnverrecibos_Click(object sender, EventArgs e)
        {
            if (eRP_FACTURA_CLIENTEBindingSource.Current != null)
            {
                bool mostrar = true;
                TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow fac = (TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow)((DataRowView)eRP_FACTURA_CLIENTEBindingSource.Current).Row;
                if (KeyData.Soy_Syvavo)
                    mostrar = FacturasCN.tiene_recibos_generados(fac.albaranCliente_serieFactura, fac.albaranCliente_numeroFactura, fac.albaranCliente_facturaEjercicio);

                if (mostrar)
                {
                    // This local facturaDS hides the form's field of the same name, so the
                    // invoices grid's dataset is not touched. The listing parameters come from row
                    // 0 of the reloaded invoice.
                    FacturaDS facturaDS = new FacturaDS();
                    FacturasCN.CargarFactura(facturaDS, fac.albaranCliente_numeroFactura, fac.albaranCliente_serieFactura, fac.albaranCliente_facturaEjercicio);
                    frmListadoRecibos frm = new frmListadoRecibos(facturaDS.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura, facturaDS.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura, facturaDS.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio, facturaDS.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente, -1);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    MessageBox.Show("No hay recibos que listar , debe generarlos desde la opción de vencimientos");
                }
            }
        }

        /// <summary>
        /// Opens the line detail for the current invoice, identified by number, series, fiscal year
        /// and customer code.
        /// </summary>
        private void btnverLineas_Click(object sender, EventArgs e)
        {
            if (eRP_FACTURA_CLIENTEBindingSource.Current != null)
            {
                TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow fac = (TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow)((DataRowView)eRP_FACTURA_CLIENTEBindingSource.Current).Row;
                galriVik.Facturas.frmDetalleLineasFactura frm = new galriVik.Facturas.frmDetalleLineasFactura(fac.albaranCliente_numeroFactura, fac.albaranCliente_serieFactura, fac.albaranCliente_facturaEjercicio, fac.albaranCliente_CodCliente);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void bBorrarCliente_Click(object sender, EventArgs e)
        { }

        private void clienteDS_ERP_CLIENTERowBindingSource_PositionChanged(object sender, EventArgs e)
        {

        }

        private void txtPdtePago_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes this form.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
