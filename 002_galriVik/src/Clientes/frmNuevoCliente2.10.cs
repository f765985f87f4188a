/*
 * Event handlers for a customer-editing form. Most act on the services grid (gridView1): printing
 * reports for selected services, exporting, generating documents grouped by customer, bulk changes
 * and a fee filter. Others validate the representative, CNAE and billing-period fields, add or
 * remove third-party links in gridView2, store the user's maximized-window choice and lay out the
 * detail panels on resize. Each service action first checks that erpServiciosCollection1 has items
 * and that gridView1 has data rows and a selection. Service ids come from the display text of the
 * "Id" column, and any row whose text int.Parse rejects is skipped without a message. Customer
 * identity is read from cod_cliente, m_iClienteId or Cliente_codigoTextBox, depending on the
 * handler.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntitySpaces.Core;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Image = System.Drawing.Image;
using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.Informes2.Servicios;
using galriVik.Obras;
using galriVik.Servicios;
using KeyData = TiendaComun.KeyData;

#endregion

namespace galriVik.Clientes
{
    public partial class frmNuevoCliente2 : FormBase
    {
        /// <summary>
        /// Prints the ServiciosContratados report for the selected services. Selecting three rows
        /// where one has a blank Id gives two ids, and the report opens only when at least one id
        /// survives parsing.
        /// </summary>
        private void btnfactura_Click(object sender, EventArgs e)
        {
            // All three conditions must hold: the collection is not empty, the grid has data rows
            // and at least one row is selected. Otherwise the generic "impossible" message is
            // shown.
            if (erpServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                List<int> filasSeleccionadas = new List<int>();
                int[] filas = gridView1.GetSelectedRows();
                for (int i = 0; i < filas.Length; i++)
                {
                    try
                    {
                        // The Id comes from display text rather than the cell value, so a change
                        // to the column's display format could break parsing. Any row that fails
                        // to parse is dropped by the empty catch.
                        filasSeleccionadas.Add(int.Parse(gridView1.GetRowCellDisplayText(filas[i], "Id")));
                    }
                    catch
                    {
                    }
                }

                if (filasSeleccionadas.Count > 0)
                {
                    ErpServiciosCollection collectionfacturas = new ErpServiciosCollection();

                    // Loads the services for the collected id list into a new collection, which
                    // becomes the report's data source.
                    collectionfacturas.CustomCargarServiciosGeneradorInformes(filasSeleccionadas, false);

                    ServiciosContratados Reportfacturas = new ServiciosContratados();
                    Reportfacturas.DataSource = collectionfacturas;

                    // ShowDialog blocks until the print form closes, and the form is disposed
                    // right after.
                    ImprimirInforme formPrint = new ImprimirInforme(Reportfacturas, "Servicios");
                    formPrint.ShowDialog();
                    formPrint.Dispose();
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            // Sends the GridServicios control to the shared Excel export helper, with the flags
            // shown.
            FuncionesComponentes.ExportaExcel(GridServicios, false, "",true);
        }

        /// <summary>
        /// Generates documents for the selected services. It confirms with the user, filters out
        /// services not set to notify by email unless the user agrees, groups the remaining ids by
        /// customer, prints GenerarContratos over all kept ids and hands the per-customer groups to
        /// the print form. It then reloads the filtered services. Any exception outside the per-row
        /// loop aborts the process and is shown with its message.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                if (erpServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
                {
                    if (
                        MessageBox.Show("¿Deseas Generar el/los documentos a los contratos seleccionados?", "",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        bool anadido_opcion = false;
                        ErpServicios regConsulta = new ErpServicios();
                        ErpServicios regConsulta2 = new ErpServicios();
                        List<int> id_servicio = new List<int>();
                        List<int> id_servicio_informe = new List<int>();
                        List<List<int>> Cliente_servicio = new List<List<int>>();

                        // algunoenviar stays true until the first service with notification turned
                        // off is found. The question is asked only at that point, and the answer
                        // stored in avisaservicios is reused for every later service with the same
                        // setting.
                        bool algunoenviar = true;
                        bool avisaservicios = false;
                        int[] filas = gridView1.GetSelectedRows();
                        for (int i = 0; i < filas.Length; i++)
                        {
                            try
                            {
                                var cca = new ErpServicios();
                                cca.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(filas[i], "Id")));
                                // Only an explicit false counts as "do not notify". A null or true
                                // AvisarRenovacion goes to the else branch and is always included.
                                if (cca.AvisarRenovacion.HasValue && !cca.AvisarRenovacion.Value)
                                {
                                    if (algunoenviar)
                                    {
                                        algunoenviar = false;
                                        if (MessageBox.Show("Se ha detectado que existen servicios que no estan definidos para avisar por email ¿Deseas avisarlos de todas formas?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            avisaservicios = true;
                                            // Each kept id goes into both lists: id_servicio is
                                            // used up by the grouping loop, while
                                            // id_servicio_informe stays intact for the report.
                                            id_servicio.Add(int.Parse(gridView1.GetRowCellDisplayText(filas[i], "Id")));
                                            id_servicio_informe.Add(int.Parse(gridView1.GetRowCellDisplayText(filas[i], "Id")));
                                        }
                                        else
                                        {
                                            avisaservicios = false;
                                        }
                                    }
                                    else
                                    {
                                        if (avisaservicios)
                                        {
                                            id_servicio.Add(int.Parse(gridView1.GetRowCellDisplayText(filas[i], "Id")));
                                            id_servicio_informe.Add(int.Parse(gridView1.GetRowCellDisplayText(filas[i], "Id")));
                                        }
                                    }
                                }
                                else
                                {
                                    id_servicio.Add(int.Parse(gridView1.GetRowCellDisplayText(filas[i], "Id")));
                                    id_servicio_informe.Add(int.Parse(gridView1.GetRowCellDisplayText(filas[i], "Id")));
                                }
                            }
                            catch
                            {
                            }
                        }

                        // Reached when the user declined every non-notifying service or no Id
                        // parsed. The return is inside the try, so no reload or completion message
                        // follows.
                        if (id_servicio.Count <= 0)
                        {
                            MessageBox.Show("No existen servicios disponibles para el envío en la selección");
                            return;
                        }

                        //creamos la lista de listas
                        Cliente_servicio.Add(new List<int>());
                        //asignamos el primero
                        Cliente_servicio[0].Add(id_servicio[0]);
                        // Seeds the first group with the first id and takes it out of the queue,
                        // so the loop below only places the remaining ids.
                        id_servicio.RemoveAt(0);

                        int servicio = 0;
                        int servicio2 = 0;
                        // Each remaining id is compared by ClienteFk with the first id of each
                        // existing group. It joins the first group that matches, otherwise it
                        // starts a new group. Example: ids 10 (customer A), 11 (B), 12 (A) give
                        // [[10,12],[11]]. Both records are reloaded from the database on every
                        // comparison, so the cost grows with groups times services.
                        while (id_servicio.Count != 0)
                        {
                            anadido_opcion = false;
                            servicio = id_servicio[0];
                            // QueryReset clears the previous query state before the same entity
                            // object is loaded again.
                            regConsulta.QueryReset();
                            regConsulta.LoadByPrimaryKey(servicio);
                            for (int j = 0; j < Cliente_servicio.Count && !anadido_opcion; j++)
                            {
                                servicio2 = Cliente_servicio[j][0];
                                regConsulta2.QueryReset();
                                regConsulta2.LoadByPrimaryKey(servicio2);

                                // ClienteFk.Value throws if either service has no customer. That
                                // exception reaches the outer catch, so the whole generation stops
                                // with an error message.
                                if (regConsulta.ClienteFk.Value == regConsulta2.ClienteFk.Value)
                                {
                                    Cliente_servicio[j].Add(servicio);
                                    anadido_opcion = true;
                                }
                            }
                            if (!anadido_opcion)
                            {
                                Cliente_servicio.Add(new List<int>());
                                int pccs = Cliente_servicio.Count - 1;
                                Cliente_servicio[pccs].Add(servicio);
                            }
                            // Removing the head on every pass shrinks the queue, which is what
                            // ends the loop.
                            id_servicio.RemoveAt(0);
                        }

                        ErpServiciosCollection collectionfacturas = new ErpServiciosCollection();
                        // The report is loaded with the full, ungrouped list of kept ids. The
                        // grouping travels separately through Servicio_Cli.
                        collectionfacturas.CustomCargarServiciosGeneradorInformes(id_servicio_informe, false);

                        GenerarContratos Reportfacturas = new GenerarContratos();
                        Reportfacturas.DataSource = collectionfacturas;

                        ImprimirInforme formPrint = new ImprimirInforme(Reportfacturas, "Servicios");
                        // Servicio_Cli is assigned before ShowDialog so the dialog has the
                        // customer groups while it is open.
                        formPrint.Servicio_Cli = Cliente_servicio;
                        formPrint.ShowDialog();
                        formPrint.Dispose();

                        // Reloaded after the dialog closes so the grid shows any state the
                        // generation changed.
                        recarga_servicios_con_filtro();

                        MessageBox.Show("Proceso terminado");
                    }
                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación");
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Error: " + Ex.Message);
            }
        }

        /// <summary>
        /// Collects the selected ids and opens the bulk-change form with them and two null
        /// arguments, then reloads and clears the selection. Unlike the print handler, the form
        /// opens even when no id parsed.
        /// </summary>
        private void btncambiosglobales_Click(object sender, EventArgs e)
        {
            if (erpServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                List<int> filasSeleccionadas = new List<int>();
                int[] filas = gridView1.GetSelectedRows();
                for (int i = 0; i < filas.Length; i++)
                {
                    try
                    {
                        filasSeleccionadas.Add(int.Parse(gridView1.GetRowCellDisplayText(filas[i], "Id")));
                    }
                    catch
                    {
                    }
                }
                FrmCambiosGlobalesServicios frm = new FrmCambiosGlobalesServicios(filasSeleccionadas, null, null);
                frm.ShowDialog();
                frm.Dispose();

                recarga_servicios_con_filtro();
                gridView1.ClearSelection();
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout through the shared helper, passing the configuration
            // list and its click handler.
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Opens the fee filter for the selected services. obtener_hijos_grid turns the selected
        /// row handles into the handle list ses, and an Id is read from each of those handles. The
        /// customer code text must parse as an integer, because int.Parse here has no try.
        /// </summary>
        private void btncuota_Click(object sender, EventArgs e)
        {
            if (erpServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                int[] selectedRows = gridView1.GetSelectedRows();
                List<int> ses = new List<int>();
                // ses starts empty and is filled by the helper through ref. Its entries are then
                // used as row handles for gridView1.
                Funciones_Estandar.obtener_hijos_grid(selectedRows, ref gridView1, ref ses);
                List<int> filasSeleccionadas = new List<int>();
                for (int i = 0; i < ses.Count; i++)
                {
                    try
                    {
                        filasSeleccionadas.Add(int.Parse(gridView1.GetRowCellDisplayText(ses[i], "Id")));
                    }
                    catch
                    {
                    }
                }

                if (filasSeleccionadas.Count > 0)
                {
                    FrmFiltroCuotas frm = new FrmFiltroCuotas(null, filasSeleccionadas, "", "", int.Parse(Cliente_codigoTextBox.Text));
                    // The FrmVen form exposed by the filter is shown only when the filter returns
                    // OK, and it is disposed here before the filter itself.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        frm.FrmVen.ShowDialog();
                        frm.FrmVen.Dispose();
                    }
                    frm.Dispose();
                }
            }
            else
                MessageBox.Show("Imposible realizar la operación");
        }

        /// <summary>
        /// Colours the Estado cell of each row from the service's state, loading the service and
        /// its state from the database on every draw of that cell. The state's stored integer Color
        /// is used while the service has not expired or the state is not activated, and otherwise
        /// the fixed value -256 is applied. Any failure, such as a missing state key, is swallowed
        /// and leaves the default appearance.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colEstado)
            {
                try
                {
                    var id = gridView1.GetRowCellDisplayText(e.RowHandle, colId);
                    // Rows with a blank Id text are left undrawn by this handler.
                    if (id != "")
                    {
                        ErpServicios regEstados = new ErpServicios();
                        regEstados.LoadByPrimaryKey(int.Parse(id));

                        ErpEstadoServicios regColorFondo = new ErpEstadoServicios();
                        regColorFondo.LoadByPrimaryKey(regEstados.EstadoServiciosFk.Value);

                        if (KeyData.Soy_Extintor)
                        {
                            // Example: a service expired yesterday whose state is active and has
                            // Mantenimiento false. In extintor mode it gets the fixed colour,
                            // while the other branch below keeps the state colour because
                            // Mantenimiento is false.
                            if (regEstados.FechaVencimiento.Value >= DateTime.Today || !regColorFondo.Activado.Value)
                                e.Appearance.BackColor =
                                    Color.FromArgb(Convert.ToInt32(regColorFondo.Color));
                            else
                                e.Appearance.BackColor = Color.FromArgb(-256);
                        }
                        else
                        {
                            if (regEstados.FechaVencimiento.Value >= DateTime.Today || (!regColorFondo.Activado.Value || !regColorFondo.Mantenimiento.Value))
                                e.Appearance.BackColor =
                                    Color.FromArgb(Convert.ToInt32(regColorFondo.Color));
                            else
                                e.Appearance.BackColor = Color.FromArgb(-256);
                        }
                        regEstados = null;
                        regColorFondo = null;
                    }
                }
                catch
                {
                }
            }
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // Calls recarga_servicios, whereas the action handlers above call
            // recarga_servicios_con_filtro.
            recarga_servicios();
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        private void seleccionarNadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ClearSelection();
        }

        private void expandirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ExpandAllGroups();
        }

        private void contraerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.CollapseAllGroups();
        }

        /// <summary>
        /// Runs only if guarda_todo reports success. It opens the customer's site with the lowest
        /// ObraNumero (Top 1 in ascending order), or a new-site form with id -1 and the customer
        /// code when none exists. It then reloads the customer and its business data.
        /// </summary>
        private void btnaddobra_Click(object sender, EventArgs e)
        {
            if (guarda_todo())
            {
                ErpObras ro = new ErpObras();
                ro.Query.es.Top = 1;
                ro.Query.Where(ro.Query.ObraCodCliente.Equal(Cliente_codigoTextBox.Text));
                ro.Query.OrderBy(ro.Query.ObraNumero.Ascending);
                if (ro.Query.Load())
                {
                    frmAdministracionObrasNew frm = new frmAdministracionObrasNew(ro.ObraId.Value, "");
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    frmAdministracionObrasNew frm = new frmAdministracionObrasNew(-1, Cliente_codigoTextBox.Text);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                // bCambioCliente is set false both before and after the reload, so it is false
                // when the handler ends whatever the reload does to it.
                bCambioCliente = false;

                recarga_cliente(m_iClienteId);
                Cargar_Datos_Bussines(m_iClienteId, false);
                bCambioCliente = false;
            }
        }

        /// <summary>
        /// Validates the representative code: the trimmed text is parsed as an integer and looked
        /// up as a distributor code, and the name is filled on a match. With no match both fields
        /// are cleared, an error is shown and validation is cancelled to keep focus. Text that
        /// fails int.Parse is handled by the catch, which clears and refocuses but neither shows
        /// the error nor sets e.Cancel.
        /// </summary>
        private void edtrepresentante_Validating(object sender, CancelEventArgs e)
        {
            if (edtrepresentante.Text != "")
            {
                try
                {
                    ErpDistribuidores regDis = new ErpDistribuidores();
                    regDis.Query.Where(regDis.Query.DistribuidorCodigo.Equal(int.Parse(edtrepresentante.Text.Trim())));
                    if (regDis.Query.Load())
                    {
                        edtnomrepresen.Text = regDis.DistribuidorRazon;
                    }
                    else
                    {
                        edtnomrepresen.Text = "";
                        edtrepresentante.Text = "";
                        PonError(edtnomrepresen, "Seleccione un Represente Válido");
                        e.Cancel = true;
                        edtrepresentante.Focus();
                    }
                }
                catch
                {
                    edtnomrepresen.Text = "";
                    edtrepresentante.Text = "";
                    edtrepresentante.Focus();
                }
            }
            else
            {
                edtnomrepresen.Text = "";
            }
        }

        /// <summary>
        /// The CNAE code is compared as trimmed text with no number parsing. An unknown code clears
        /// both fields, shows an error and cancels validation, and an empty code just clears the
        /// description.
        /// </summary>
        private void edtcnae_Validating(object sender, CancelEventArgs e)
        {
            if (edtcnae.Text.Trim() != "")
            {
                ErpVistaCnae regCnae = new ErpVistaCnae();
                regCnae.Query.Where(regCnae.Query.CnaeCodigo.Equal(edtcnae.Text.Trim()));
                if (regCnae.Query.Load())
                {
                    desc_cnae.Text = regCnae.CnaeDescripcion;
                }
                else
                {
                    edtcnae.Text = "";
                    desc_cnae.Text = "";
                    PonError(desc_cnae, "Seleccione un Código CNAE Válido");
                    e.Cancel = true;
                    edtcnae.Focus();
                }
            }
            else
                desc_cnae.Text = "";
        }

        private void eRP_CLIENTE_BANCOBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
        }

        private void toolStripDropDownButton2_Click(object sender, EventArgs e)
        {
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // Stores the maximized state per form Name and user id; restoring the window removes
            // that entry.
            DBHelperBusiness.inserta_usuario_en_maximizacion(Name, UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(Name, UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Lays out the detail panels in two columns from the tab width. Example: a width of 1001
        /// gives (1001-81)/2 = 460 by integer division. Right-column items are placed at the left
        /// panel's X plus 27 plus that width, and every Y is kept unchanged.
        /// </summary>
        private void TabControl1_Resize(object sender, EventArgs e)
        {
            int x_distance = 27;
            int panelwidth = (TabControl1.Width - 81)/2;
            panelcontanto.Width = panelwidth;
            panellegal.Width = panelwidth;
            panelenvio.Width = panelwidth;
            panelfacturacion.Width = panelwidth;
            panelTarifas.Width = panelwidth;
            panelFormaPago.Width = panelwidth;
            paneltercero.Width = panelwidth;
            panelnumerobanco.Width = panelwidth;
            panelobservaciones.Width = panelwidth;
            panelnota.Width = panelwidth;
            panelcomercial.Width = panelwidth;
            paneldatosventa.Width = panelwidth;
            PanelContrato.Width = panelwidth;

            // The first three right-hand panels line up against panelcontanto, and the items from
            // Labelnota on line up against panelTarifas.
            panellegal.Location = new Point(panelcontanto.Location.X + x_distance + panelwidth, panellegal.Location.Y);
            panelenvio.Location = new Point(panelcontanto.Location.X + x_distance + panelwidth, panelenvio.Location.Y);
            panelfacturacion.Location = new Point(panelcontanto.Location.X + x_distance + panelwidth,
                panelfacturacion.Location.Y);
            // Labelnota and CheckAviso get extra offsets of 3 and 2 pixels on top of the panel
            // column position.
            Labelnota.Location = new Point(panelTarifas.Location.X + x_distance + panelwidth + 3, Labelnota.Location.Y);
            panelobservaciones.Location = new Point(panelTarifas.Location.X + x_distance + panelwidth,
                panelobservaciones.Location.Y);
            panelnota.Location = new Point(panelTarifas.Location.X + x_distance + panelwidth, panelnota.Location.Y);
            panelcomercial.Location = new Point(panelTarifas.Location.X + x_distance + panelwidth,
                panelcomercial.Location.Y);
            PanelContrato.Location = new Point(panelTarifas.Location.X + x_distance + panelwidth,
                PanelContrato.Location.Y);
            paneldatosventa.Location = new Point(panelTarifas.Location.X + x_distance + panelwidth,
                paneldatosventa.Location.Y);
            CheckAviso.Location = new Point(panelTarifas.Location.X + x_distance + panelwidth + 2,
                CheckAviso.Location.Y);
        }

        private void label19_Click(object sender, EventArgs e)
        {
        }

        private void label35_Click(object sender, EventArgs e)
        {
        }

        private void linkLabelfac_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// A non-empty billing period is looked up through CondPagoCN.Pago and accepted only when
        /// CondicionId is above 0 (a null id counts as 0). Both a rejected code and any exception
        /// show the same message, clear the description, cancel validation and refocus the field.
        /// </summary>
        private void editPeriodoFac_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (editPeriodoFac.Text != "")
                {
                    ErpVistaCondicionPlazo regCpago = CondPagoCN.Pago(editPeriodoFac.Text.Trim());
                    if (regCpago.CondicionId.GetValueOrDefault() > 0)
                        editPeriodoDesFac.Text = regCpago.CondicionNombre;
                    else
                    {
                        MessageBox.Show("Periodo de facturación, no valido");
                        e.Cancel = true;
                        editPeriodoDesFac.Text = "";
                        editPeriodoFac.Focus();
                    }
                }
                else
                {
                    editPeriodoDesFac.Text = "";
                    editPeriodoDesFac.Text = "";
                }
            }
            catch
            {
                MessageBox.Show("Periodo de facturación, no valido");
                e.Cancel = true;
                editPeriodoDesFac.Text = "";
                editPeriodoFac.Focus();
            }
        }

        private void gridView2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        private void gridView2_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Supplies the "Elimina" image from Images for the unbound colquitar column whenever
            // the grid asks for cell data.
            if (e.Column == colquitar & e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }
        }

        /// <summary>
        /// Links the distributor whose code is in edtrepresentante to the customer cod_cliente,
        /// with PorDefecto taken from the checkbox. An existing link is refused with a message.
        /// After saving, the list is reloaded and the inputs are reset for the next entry.
        /// </summary>
        private void botonAceptarNota_Click(object sender, EventArgs e)
        {
            if (edtrepresentante.Text.Trim() != "")
            {
                ErpDistribuidores regDistribuidor = new ErpDistribuidores();
                regDistribuidor.Query.Where(regDistribuidor.Query.DistribuidorCodigo.Equal(int.Parse(edtrepresentante.Text.Trim())));
                regDistribuidor.Query.Load();

                // The duplicate check runs before AddNew, so a distributor is linked to a customer
                // at most once through this button.
                if (!DistribuidoresCN.existe_distribuidor_en_cliente(regDistribuidor.DistribuidorId.GetValueOrDefault(),
                    cod_cliente))
                {
                    ErpDistribuidoresClientes regDistprov = new ErpDistribuidoresClientes();
                    regDistprov.AddNew();
                    regDistprov.CodigoClt = cod_cliente;
                    regDistprov.TerceroFk = regDistribuidor.DistribuidorId.GetValueOrDefault();
                    regDistprov.PorDefecto = checkBoxdefecto.Checked;
                    regDistprov.Save();

                    recarga_distribuidores(cod_cliente);

                    checkBoxdefecto.Checked = false;
                    edtrepresentante.Text = "";
                    edtnomrepresen.Text = "";
                    edtrepresentante.Focus();
                }
                else
                {
                    MessageBox.Show("El Tercero ya está Asociado con el Cliente");
                    edtrepresentante.Focus();
                }
            }
        }

        /// <summary>
        /// Removes a third-party link when a cell in the column captioned "Quitar" is clicked and
        /// the user confirms. Renaming that caption would turn off removal. Errors during the
        /// delete are swallowed.
        /// </summary>
        private void gridControlTercero_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount == 0)
            {
                return;
            }
            else
            {
                // MousePosition is in screen coordinates, so it is converted to the grid control's
                // client coordinates before CalcHitInfo.
                Point cursor_pos = gridControlTercero.PointToClient(Control.MousePosition);

                GridHitInfo hitInfo = gridView2.CalcHitInfo(cursor_pos);

                if (hitInfo.InRowCell)
                {
                    var coordena_fila = hitInfo.RowHandle;
                    GridColumn click_columna = hitInfo.Column;

                    if (click_columna.Caption == "Quitar")
                    {
                        if (MessageBox.Show("¿Desea Quitar la asociación del Tercero con el Cliente?", "",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                // The distributor is taken from bindingSourcetercero.Current
                                // rather than from the hit row handle.
                                var dis = (ErpDistribuidores) bindingSourcetercero.Current;

                                ErpDistribuidoresClientes territiro = new ErpDistribuidoresClientes();
                                // Matches the link row on both the customer code and the
                                // distributor id, and deletes it only if such a row loads.
                                territiro.Query.Where(territiro.Query.CodigoClt.Equal(cod_cliente) & territiro.Query.TerceroFk.Equal(dis.DistribuidorId.GetValueOrDefault()));
                                if (territiro.Query.Load())
                                {
                                    // MarkAsDeleted only flags the entity; Save writes the
                                    // deletion, and the reload refreshes gridView2.
                                    territiro.MarkAsDeleted();
                                    territiro.Save();
                                    recarga_distribuidores(cod_cliente);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
        }

        private void tCodZonaTarifa_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// While CheckAviso is checked, the observations panel uses mainSGI.Color_Rojo and tab
        /// index 1 is selected. Unchecking restores the colour held in defecto.
        /// </summary>
        private void CheckAviso_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckAviso.Checked)
            {
                panelobservaciones.ForeColor = mainSGI.Color_Rojo;

                TabControl1.SelectedIndex = 1;
            }
            else
                panelobservaciones.ForeColor = defecto;
        }

        private void panelobservaciones_Leave(object sender, EventArgs e)
        {
            // Repeats the CheckAviso logic on leaving the panel, so while the box is checked tab
            // index 1 is selected again and the red colour is reapplied.
            if (CheckAviso.Checked)
            {
                panelobservaciones.ForeColor = mainSGI.Color_Rojo;

                TabControl1.SelectedIndex = 1;
            }
            else
                panelobservaciones.ForeColor = defecto;
        }

        private void toolStripButton9_Click_1(object sender, EventArgs e)
        {
            // Opens the email send log for the customer in m_iClienteId as a modal dialog and
            // disposes it afterwards.
            frmLogEnvioCorreos frm = new frmLogEnvioCorreos(m_iClienteId);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void panelcontanto_Click(object sender, EventArgs e)
        {
        }
    }
}
