/*
 * Handles the actions a user can take on the row selected in eRP_ALBARAN_CLIENTEBindingSource:
 * opening it, printing it as a report or ticket, invoicing it, filtering the list by its customer,
 * and deleting it together with its cash movements. Most handlers cast BindingSource.Current to a
 * DataRowView and take its typed ERP_ALBARAN_CLIENTERow, so they check Current for null first.
 * Keyboard shortcuts in ctrlListadoAlbaranes_KeyUp call the same click handlers as the toolbar and
 * menu items. The delete key is gated by the delete button's Enabled state, which the
 * PositionChanged handler keeps up to date. The list is reloaded through CargarAlbaran after
 * filter toggles, refreshes and each confirmed deletion, and the FacturaDS overloads of
 * cargaDireccionEnvio and CargaNumerosSerie repeat the AlbaranClienteDS ones for invoice rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Informes;
using TiendaDatos;
using galriVik.Ditas;
using System.Linq;
using galriVik.Facturas.Vencimientos;
using DevExpress.XtraEditors.DXErrorProvider;
using BusinessObjects;

namespace galriVik.AlbaranCliente
{
    public partial class ctrlListadoAlbaranes : UserControl
    {
        /// <summary>
        /// Keeps the delete button in step with the selected row. It is disabled when nothing is
        /// selected or when albaranCliente_statusFacturado is 1, and enabled otherwise, including
        /// when that column is null. The delete key in ctrlListadoAlbaranes_KeyUp checks this
        /// Enabled flag, so rows with status 1 cannot be deleted from the keyboard either.
        /// </summary>
        private void eRP_ALBARAN_CLIENTEBindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                if (!row.IsalbaranCliente_statusFacturadoNull())
                {
                    if (row.albaranCliente_statusFacturado == 1)
                    {
                        bindingNavigatorDeleteItem.Enabled = false;
                        // The early return skips the line below that would re-enable the button.
                        return;
                    }
                }
                bindingNavigatorDeleteItem.Enabled = true;

            }
            else
                bindingNavigatorDeleteItem.Enabled = false;
        }

        /// <summary>
        /// Sorts shortcut keys into three groups by modifier: Alt, neither Alt nor Control, and
        /// Control. The tbusca and Escape keys are then checked whatever modifiers are held. All
        /// checks are independent ifs, not else-if chains, so every matching branch runs.
        /// </summary>
        private void ctrlListadoAlbaranes_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt)
            {
                // Alt plus the export key flips FiltrarSeriesOcultas on the shared dataset and
                // reloads, so the list is rebuilt with the flag's new value.
                if (e.KeyCode == TiendaComun.KeyData.texporta)
                {
                    e.Handled = true;
                    albaranClienteDS.FiltrarSeriesOcultas = !albaranClienteDS.FiltrarSeriesOcultas;
                    CargarAlbaran();
                }
            }
            // While Alt is held this group is skipped, so Alt plus texporta toggles the flag
            // without also starting the Excel export.
            if (!e.Alt && !e.Control)
            {

                if (e.KeyCode == TiendaComun.KeyData.trefrescar)
                {
                    // The wait cursor is shown only while CargarAlbaran runs synchronously on the
                    // UI thread, and is reset right after.
                    this.Cursor = Cursors.WaitCursor;
                    CargarAlbaran();
                    e.Handled = true;
                    this.Cursor = Cursors.Default;
                }
                if (e.KeyCode == Keys.F2)
                {
                    toolStripButton7_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                // The delete key only acts while bindingNavigatorDeleteItem is enabled, which the
                // PositionChanged handler clears when no row is selected or the row has status 1.
                if (e.KeyCode == TiendaComun.KeyData.telimina && bindingNavigatorDeleteItem.Enabled)
                {
                    bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == TiendaComun.KeyData.timprime)
                {
                    bImprimir_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                // Like the delete key, the export key respects the button's Enabled state, here
                // bExcel.Enabled.
                if (e.KeyCode == TiendaComun.KeyData.texporta && bExcel.Enabled)
                {
                    bExcel_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == TiendaComun.KeyData.tnuevo)
                {
                    bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }

            }
            // Every Control combination is marked handled, so Ctrl+P, Ctrl+G and Ctrl+C are
            // swallowed with no action. Only Ctrl+N and Ctrl+F10 do something.
            if (e.Control)
            {
                e.Handled = true;
                if (e.KeyCode == Keys.N)
                {
                    bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.P)
                {
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.G)
                {
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.C)
                {
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.F10)
                {
                    // Ctrl+F10 toggles btnsaldos and transbasarToolStripMenuItem together. The
                    // DoEvents call below lets the UI repaint at once.
                    btnsaldos.Visible = !btnsaldos.Visible;
                    transbasarToolStripMenuItem.Visible = !transbasarToolStripMenuItem.Visible;
                    e.Handled = true;
                    Application.DoEvents();
                }

            }
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                tsBttFiltrar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            // Escape first hides panelControl1 if it is showing. Only an Escape pressed while the
            // panel is hidden closes the parent form through bSalir_Click.
            if (e.KeyCode == Keys.Escape)
            {
                if (panelControl1.Visible)
                    panelControl1.Visible = false;
                else
                    bSalir_Click(sender, e);
            }
        }

        /// <summary>
        /// Loads the ticket data for id_alb into a fresh dataset and prints it with the cash
        /// delivered and change from its payments. For rows whose statusFacturado is not 1, these
        /// amounts come from the cash movements linked to id_alb. For rows with status 1, they come
        /// from movements whose document key is the invoice's serie\numero\ejercicio string.
        /// </summary>
        private void imprimir_ticket(int id_alb)
        {
            frmImpresoras impresoras = new frmImpresoras(true);
            AlbaranClienteDS alb = new AlbaranClienteDS();
            AlbaranClienteCN.CargarDatosTicket(alb, id_alb);
            // An empty table means no row matched id_alb, so the user is asked to select a sale
            // and nothing is printed.
            if (alb.ERP_ALBARAN_CLIENTE.Count == 0)
            {
                mbox.msgbox("Seleccione la venta.",
                    "Imprimir Albarán",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, false);
            }
            else
            {
                if (alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_statusFacturado != 1)
                {
                    MovCajaDS mov = new MovCajaDS();
                    MovimientoCajaCN.ObtenerMovimientosAlbaran(alb, mov, id_alb);
                    decimal efectivo = 0;
                    // With Soy_Syvavo set, the delivered cash is the sum of cantidadEntregada over
                    // every movement, skipping nulls. For example, movements of 20 and 15 give 35.
                    // Otherwise only the first movement's amount is used.
                    if (TiendaComun.KeyData.Soy_Syvavo)
                    {
                        efectivo = 0;
                        if (mov.ERP_MOVIMIENTO_CAJA.Count > 0)
                        {
                            for (int i = 0; i < mov.ERP_MOVIMIENTO_CAJA.Count; i++)
                            {
                                if (!mov.ERP_MOVIMIENTO_CAJA[i].IsmovCaja_cantidadEntregadaNull())
                                {
                                    // The value is read through the column indexer and parsed back
                                    // from its string form. decimal.Parse uses the current culture
                                    // for this.
                                    efectivo += decimal.Parse(mov.ERP_MOVIMIENTO_CAJA[i][mov.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                                }
                            }
                        }
                    }
                    else
                    {
                        if (mov.ERP_MOVIMIENTO_CAJA.Count > 0)
                        {
                            if (!mov.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadEntregadaNull())
                            {
                                efectivo = decimal.Parse(mov.ERP_MOVIMIENTO_CAJA[0][mov.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                            }
                        }
                    }

                    // Change is always taken from the first movement only, whichever way the cash
                    // was computed.
                    decimal cambio = 0;
                    if (mov.ERP_MOVIMIENTO_CAJA.Count > 0)
                    {
                        if (!mov.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadCambioNull())
                        {
                            cambio = decimal.Parse(mov.ERP_MOVIMIENTO_CAJA[0][mov.ERP_MOVIMIENTO_CAJA.movCaja_cantidadCambioColumn.ColumnName].ToString());
                        }
                    }

                    // The till code defaults to the current user's till. It is replaced by the
                    // row's own till when that column is set and not -1.
                    string sCaja = CajaCN.CajaToCodigo(TiendaComun.UsuarioData.Caja);
                    if (!alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_CajaNull() && alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Caja != -1)
                        sCaja = CajaCN.CajaToCodigo(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Caja.ToString());

                    //Albaran Cliente
                    AlbaranClienteCN.Imprimir_Albaran_Factura(alb.ERP_ALBARAN_CLIENTE[0], 
                                                                sCaja, 
                                                                efectivo, 
                                                                cambio);
                }
                else
                {
                    ErpMovimientoCajaCollection gpGridMovCollection = new ErpMovimientoCajaCollection();
                    // Builds the document key from serie, number and ejercicio joined by
                    // backslashes. For example, serie A, number 12 and ejercicio 5 give A\12\5.
                    string Doc = alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura + "\\" + alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura + "\\" + alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_facturaEjercicio;

                    // Only movements with that key, a non-null customer code and MovCajaTipoDoc
                    // equal to 3 are loaded.
                    gpGridMovCollection.Query.Where(gpGridMovCollection.Query.MovCajaDoc.Equal(Doc)
                        & gpGridMovCollection.Query.MovCajaCodCliente.IsNotNull()
                        & gpGridMovCollection.Query.MovCajaTipoDoc.Equal(3));

                    decimal efectivo = 0;
                    decimal cambio = 0;
                    // When Load reports no rows, cash and change stay at zero.
                    if (gpGridMovCollection.Query.Load())
                    {
                        efectivo = 0;
                        foreach (ErpMovimientoCaja movAnticipo in gpGridMovCollection)
                        {
                            // Null amounts count as zero through GetValueOrDefault. The change
                            // below is taken from the first loaded movement.
                            efectivo += movAnticipo.MovCajaCantidadEntregada.GetValueOrDefault();
                        }
                        cambio = gpGridMovCollection[0].MovCajaCantidadCambio.GetValueOrDefault();
                    }

                    string sCaja = CajaCN.CajaToCodigo(TiendaComun.UsuarioData.Caja);
                    if (!alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_CajaNull() && alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Caja != -1)
                        sCaja = CajaCN.CajaToCodigo(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Caja.ToString());


                    AlbaranClienteCN.Imprimir_Albaran_Factura(alb.ERP_ALBARAN_CLIENTE[0],
                                                                sCaja,
                                                                efectivo,
                                                                cambio);
                }
            }
        }

        /// <summary>
        /// Stores the selected row and its id in albaranSeleccionado and _iAlbaranSelId before
        /// raising onAbrirDatosAlbaran, so event handlers can read them. Current must be non-null,
        /// because the cast fails otherwise; verDetalleToolStripMenuItem_Click checks this before
        /// calling.
        /// </summary>
        private void AbrirAlbSeleccionado()
        {
            albaranSeleccionado = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
            _iAlbaranSelId = albaranSeleccionado.albaranCliente_Id;
            onAbrirDatosAlbaran(new EventArgs());
        }

        /// <summary>
        /// Reloads the list unless the configuration file No_Auto_Refrescar.cfg exists, so that
        /// file turns automatic refreshing off.
        /// </summary>
        internal void RecargarPantalla()
        {
            if (!Genericas.Funciones_Estandar.existe_cfg("No_Auto_Refrescar.cfg"))
                CargarAlbaran();
        }

        /// <summary>
        /// Asks for a name, serialises dvl's layout to XML bytes and adds it as a new configuration
        /// row for the logged-in user, then offers to make it the default. An empty name stores
        /// nothing and shows an information message instead.
        /// </summary>
        private void guardaRegilla(Form ventana, DataGridView dvl)
        {
            string nombreConfiguracion = Genericas.InputBox.showInputBox(
                "Configuración de rejilla",
                "Introduzca el nombre de la configuración a guardar:",
                "",
                50,
                false,
                false,
                false,
                false);
            if (nombreConfiguracion != "")
            {
                ConfiguracionRejillaDS dxf = new ConfiguracionRejillaDS();

                byte[] bytes = TiendaComun.Funciones.escribeXML(dvl);

                UsuarioDSTableAdapters.UsuarioDA usuarioDA = new UsuarioDSTableAdapters.UsuarioDA();
                UsuarioDS uds = new UsuarioDS();
                bool El_defecto = false;

                // The user's id comes from looking up the current login. Rows[0] below requires
                // that login to exist in ERP_USUARIO.
                usuarioDA.FillByLogin(uds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                // The existing configurations for this window, grid and user are loaded into dxf
                // first. The new row is then added to the same table that guardarConfiguracion
                // saves.
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(dxf, ventana.Name, dvl.Name, uds.ERP_USUARIO.Rows[0][uds.ERP_USUARIO.usuario_idColumn].ToString());

                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow rw = dxf.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                rw.configuracion_rejilla_defecto = El_defecto;
                rw.configuracion_rejilla_nombre = nombreConfiguracion;
                rw.configuracion_rejilla_rejilla = dvl.Name;
                rw.configuracion_rejilla_usuario = uds.ERP_USUARIO[0].usuario_id;
                rw.configuracion_rejilla_ventana = this.Name;
                rw.configuracion_rejilla_xml = bytes;
                dxf.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(rw);
                TiendaNegocio.ConfiguracionRejillaCN.guardarConfiguracion(dxf);
                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // rw.ID_CONFIGURACION is read after guardarConfiguracion, so the value passed
                    // here is whatever the row holds once the save has run.
                    TiendaNegocio.ConfiguracionRejillaCN.establecerDefecto(dxf, rw.ID_CONFIGURACION);
                }

            }
            else
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the filter dialog over the shared albaranClienteDS. carga is cleared before the
        /// dialog opens and set back to true only on OK, when the binding source is reset to show
        /// the filtered rows. After a cancel, carga stays false.
        /// </summary>
        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
            carga = false;
            frmFiltroAlbCliente frmFiltrofac = new frmFiltroAlbCliente(albaranClienteDS, true);
            if (frmFiltrofac.ShowDialog() == DialogResult.OK)
            {
                eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                carga = true;
            }
            frmFiltrofac.Dispose();
        }

        private void verDetalleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
            {
                AbrirAlbSeleccionado();
            }
        }

        /// <summary>
        /// Prints the selected row with the "AlbaranCliente" report through frmImprimir. The single
        /// parameter is number|serie|ejercicio, for example 12|A|5.
        /// </summary>
        private void imprimirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                List<string> parametros = new List<string>();
                parametros.Add(row.albaranCliente_Num.ToString() + "|" + row.albaranCliente_Serie + "|" + row.albaranCliente_Ejercicio);

                frmImprimir imprimir_reports = new frmImprimir(parametros, "AlbaranCliente");
                imprimir_reports.imp_Tickect = false;
                imprimir_reports.ShowDialog();
                imprimir_reports.Dispose();
            }
        }

        /// <summary>
        /// Fills each line's AlbCliLinea_AlmacenNombre with its serial numbers, scanning the whole
        /// series table once per line.
        /// </summary>
        private void CargaNumerosS(AlbaranClienteDS dsalb)
        {
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea in dsalb.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                CargaNumerosSerie(linea, dsalb.ERP_ALB_CLI_LINEA_SERIES);
            }
        }

        /// <summary>
        /// Returns true as soon as one line has a non-null discount percentage above zero. An empty
        /// table, or lines whose discounts are all null or zero, gives false.
        /// </summary>
        private bool mostrar_descuentos(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASDataTable Lineas)
        {
            bool resultado = false;
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow fila in Lineas)
            {
                if (!fila.IsAlbCliLinea_PorcDtoNull())
                {
                    if (fila.AlbCliLinea_PorcDto > 0)
                    {
                        resultado = true;
                        break;
                    }
                }
            }
            return resultado;
        }

        /// <summary>
        /// Works on the first header row in place. It replaces the shipping locality and province
        /// codes with their names, appends the country name to the province, and prefixes the
        /// street with its street-type name.
        /// </summary>
        private void cargaDireccionEnvio(TiendaDatos.AlbaranClienteDS alb)
        {
            string localidad = TiendaComun.DBHelper.ObtenerLocalidad(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clilocalidadEnv);
            string provincia = TiendaComun.DBHelper.ObtenerProvincia(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliprovEnvio);
            string pais = "";
            if (!alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clipaisEnvioNull())
            {
                pais = TiendaComun.DBHelper.ObtenerPais(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clipaisEnvio.ToString());
            }
            alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clilocalidadEnv = localidad;
            // With a null country, the province ends with a trailing space, for example "X ".
            alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliprovEnvio = provincia + " " + pais;

            if (!(alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clitipoCalleEnvNull()) && !(alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clicalleEnvNull()))
            {
                string tipo = TiendaNegocio.AlbaranClienteCN.ObtenerNombreCalle(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clitipoCalleEnv);
                // MaxLength is widened first so the combined street string fits the column,
                // because an ADO.NET DataColumn throws when assigned a string longer than its
                // MaxLength.
                alb.ERP_ALBARAN_CLIENTE.albaranCliente_clicalleEnvColumn.MaxLength = tipo.Length + alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv.Length + 1;
                alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv = tipo + " " + alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv;
                // Trim removes the leading space left when the street-type name is empty.
                alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv = alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv.Trim();
            }
        }

        /// <summary>
        /// Clears AlbCliLinea_AlmacenNombre, then gathers the serial numbers of the series rows
        /// whose lineaSerie_linea_fk equals this line's id. They are stored as a string like "(S1,
        /// S2)". A line with no matching series keeps the empty string.
        /// </summary>
        private void CargaNumerosSerie(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, TiendaDatos.AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESDataTable Series)
        {
            linea.AlbCliLinea_AlmacenNombre = "";
            string lista = "";
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow serie in Series)
            {
                if (linea.AlbCliLinea_Id == serie.lineaSerie_linea_fk)
                {
                    lista += serie.lineaSerie_numSerie + ", ";
                }
            }
            if (lista.Length > 0)
            {
                // Drops the trailing ", " before adding the parentheses, so "S1, S2, " becomes
                // "(S1, S2)".
                lista = "(" + lista.Substring(0, lista.Length - 2) + ")";

                // The column's MaxLength is raised when needed so the assignment below does not
                // throw.
                if (lista.Length > linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength)
                    linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength = lista.Length;

                linea.AlbCliLinea_AlmacenNombre = lista;
            }
        }

        /// <summary>
        /// Invoices the selected row. It needs a non-empty serie, asks frmFactRapida for number,
        /// serie, date and payment condition, and runs comprueba_simplificada_efectivo. It then
        /// creates the invoice and may generate due dates, print the invoice and create a dita.
        /// Cancelling the dialog creates nothing.
        /// </summary>
        private void facturarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (eRP_ALBARAN_CLIENTEBindingSource.Current == null) return;
            int idalbaran = 0;
            //Factura 
            string Serie = "";
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
            int idfactura = 0;

            idalbaran = row.albaranCliente_Id;

            if (!row.IsalbaranCliente_SerieNull())
            {
                Serie = row.albaranCliente_Serie;
            }

            // A null serie is treated as empty and stops the process here with a message.
            if (Serie == "")
            {
                mbox.msgbox("Debe especificar una serie válida para el albarán", false);
                return;
            }

            frmFactRapida ff = new frmFactRapida(Serie, true);
            // idfactura is 0 at this point. A non-zero number returned by the dialog replaces it,
            // and the variable is then passed by ref to FacturarAlbaranCliente. The value it holds
            // afterwards is used for due dates, the print prompt and the dita lookup.
            ff.NumFactura = idfactura;
            ff.SerieFactura = Serie;
            ff.StartPosition = FormStartPosition.CenterParent;

            if (ff.ShowDialog() == DialogResult.OK)
            {
                if (ff.NumFactura != 0)
                    idfactura = ff.NumFactura;

                if (ff.SerieFactura != "")
                    Serie = ff.SerieFactura;

                string Ejercicio = "";
                string sMensaje = "";
                // The check runs with "-1" and this single row's id. A false result shows sMensaje
                // and returns before any invoice is created.
                if (!AlbaranClienteCN.comprueba_simplificada_efectivo("-1", Serie, ref sMensaje, new int[] { idalbaran }))
                {
                    mbox.msgbox(sMensaje, false);
                    return;
                }

                // Ejercicio is also passed by ref. Afterwards it is used only as the fourth print
                // parameter.
                FacturasCN.FacturarAlbaranCliente(ref idfactura,
                                                    ff.FechaFactura,
                                                    Serie,
                                                    ref Ejercicio,
                                                    ff.CondicionPago.ToString(),
                                                    -1,
                                                    new int[] { idalbaran });

                //Generar los vencimientos si la condicion de pago implica
                if (AlbaranClienteCN.Debe_Generar_Vencimientos(ff.CondicionPago.ToString(), "-1"))
                {
                    // The due-date form receives the year of the chosen invoice date as its
                    // ejercicio.
                    frmVencimientosEmitidas frmvenemi = new frmVencimientosEmitidas((int)idfactura, Serie, ff.FechaFactura.Year.ToString(), false, -1);
                    frmvenemi.ShowDialog();
                    frmvenemi.Dispose();
                }

                if (mbox.msgbox("¿Desea Imprimir la factura?", "Factura " + idfactura.ToString() + " " + Serie, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, false) == DialogResult.Yes)
                {
                    // The print parameter is number|serie|invoice-date year|Ejercicio. The list is
                    // reloaded through CargarBusqueda only on this print path.
                    int numero_factura = Int32.Parse(idfactura.ToString());
                    string serie_ = Serie;
                    string ejercicio = ff.FechaFactura.Year.ToString();
                    List<string> parametros = new List<string>();

                    parametros.Add(numero_factura.ToString() + "|" + serie_ + "|" + ejercicio + "|" + Ejercicio);

                    frmImprimir imprimir_reports = new frmImprimir(parametros, "FacturaCliente");
                    imprimir_reports.imp_Tickect = false;
                    imprimir_reports.ShowDialog();
                    imprimir_reports.Dispose();

                    this.albaranClienteDS.CargarBusqueda();
                }

                //Crear dita si la condicion de pago tiene el campo dita a true
                ErpVistaCondicionPlazo vistacond = new ErpVistaCondicionPlazo();
                // The payment condition view is loaded by id. When CondicionDita is true, the
                // issued invoice is looked up by number, invoice-date year and serie and handed to
                // the dita form.
                vistacond.Query.Where(vistacond.Query.CondicionId == ff.CondicionPago);
                vistacond.Query.Load();
                if ((vistacond.CondicionDita == true))
                {
                    ErpFacturasEmitidas facemit = new ErpFacturasEmitidas();
                    facemit.Query.Where(facemit.Query.NumeroFactura == idfactura & facemit.Query.EjercicioFactura == int.Parse(ff.FechaFactura.Year.ToString()) & facemit.Query.SerieFactura == Serie);
                    facemit.Query.Load();
                    FrmNuevaDitaFactura frmdita = new FrmNuevaDitaFactura(facemit, ff.CondicionPago);
                    frmdita.ShowDialog();
                    frmdita.Dispose();
                }
            }
            // Runs after the OK branch completes or after a cancelled dialog.
            ff.Dispose();
        }

        /// <summary>
        /// Does the same as the albarán overload, but on the first FacturaDS row and its billing
        /// locality, province, country and street fields, with the same MaxLength widening and
        /// trimming.
        /// </summary>
        private void cargaDireccionEnvio(TiendaDatos.FacturaDS fac)
        {
            string localidad = TiendaComun.DBHelper.ObtenerLocalidad(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clilocalidadFact);
            string provincia = TiendaComun.DBHelper.ObtenerProvincia(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_cliprovinciaFact);
            string pais = "";
            if (!fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clipaisFactNull())
            {
                pais = TiendaComun.DBHelper.ObtenerPais(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clipaisFact.ToString());
            }
            fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clilocalidadFact = localidad;
            fac.ERP_FACTURA_CLIENTE[0].albaranCliente_cliprovinciaFact = provincia + " " + pais;

            if (!(fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clitipoCalleFactNull()) && !(fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clicalleFactNull()))
            {
                string tipo = TiendaNegocio.AlbaranClienteCN.ObtenerNombreCalle(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clitipoCalleFact);
                fac.ERP_FACTURA_CLIENTE.albaranCliente_clicalleFactColumn.MaxLength = tipo.Length + fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Length + 1;
                fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact = tipo + " " + fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact;
                fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact = fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Trim();
            }
        }

        /// <summary>
        /// Invoice-line counterpart of the albarán version, producing the same "(S1, S2)" text and
        /// widening MaxLength the same way.
        /// </summary>
        private void CargaNumerosSerie(TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow linea, TiendaDatos.FacturaDS.ERP_FACT_LINEA_SERIESDataTable Series)
        {
            linea.AlbCliLinea_AlmacenNombre = "";
            string lista = "";
            foreach (TiendaDatos.FacturaDS.ERP_FACT_LINEA_SERIESRow serie in Series)
            {
                if (linea.AlbCliLinea_Id == serie.lineaSerie_linea_fk)
                {
                    lista += serie.lineaSerie_numSerie + ", ";
                }
            }
            if (lista.Length > 0)
            {
                lista = "(" + lista.Substring(0, lista.Length - 2) + ")";

                if (lista.Length > linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength)
                    linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength = lista.Length;

                linea.AlbCliLinea_AlmacenNombre = lista;
            }
        }

        private void CargaNumerosS(TiendaDatos.FacturaDS fac)
        {
            foreach (TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow linea in fac.ERP_FACTURA_CLIENTE_LINEAS)
            {
                CargaNumerosSerie(linea, fac.ERP_FACT_LINEA_SERIES);
            }
        }

        /// <summary>
        /// Applies the same first-positive-discount test as mostrar_descuentos to invoice lines. An
        /// empty table gives false.
        /// </summary>
        private bool haydescuentos(TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASDataTable lineas)
        {
            bool resultado = false;
            foreach (TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow fila in lineas)
            {
                if (!fila.IsAlbCliLinea_PorcDtoNull())
                {
                    if (fila.AlbCliLinea_PorcDto > 0)
                    {
                        resultado = true;
                        break;
                    }
                }
            }
            return resultado;
        }

        /// <summary>
        /// Deletes the selected row after confirmation. It first deletes the row's cash movements
        /// and saves them, then removes the row from the binding source and saves the dataset. The
        /// prompt mentions cash movements only when AlbaranTieneMovimientos reports some.
        /// </summary>
        private void eliminarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
            {
                string mensaje = "";
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow lineadalb = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                if (MovimientoCajaCN.AlbaranTieneMovimientos(lineadalb.albaranCliente_Id))
                {
                    mensaje = "Se eliminará el albaran seleccionado y todos los movimientos de caja asociados,¿Desea Continuar?";
                }
                else
                {
                    mensaje = "Se eliminará el albaran seleccionado,¿Desea Continuar?";
                }

                if (MessageBox.Show(mensaje, "Albaran Cliente", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    try
                    {
                        // The movements are deleted and saved before the albarán itself. If a
                        // later step throws, that save has already run, and the exception goes to
                        // ProcessUserException.
                        MovCajaDS movCajaDS = new MovCajaDS();
                        MovimientoCajaCN.ObtenerMovimientosAlbaran(this.albaranClienteDS, movCajaDS, lineadalb.albaranCliente_Id);
                        foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow movcaja in movCajaDS.ERP_MOVIMIENTO_CAJA)
                        {
                            movcaja.Delete();
                        }
                        MovimientoCajaCN.ActualizarDatos(movCajaDS);
                        this.eRP_ALBARAN_CLIENTEBindingSource.RemoveCurrent();
                        AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                    }
                    catch (Exception ex)
                    {
                        TiendaComun.AppService.ProcessUserException(ex);
                    }
                    finally
                    {
                        // The reload in finally runs whether the deletion succeeded or failed,
                        // rebuilding the list from the data source.
                        CargarAlbaran();
                    }
                }
            }
        }

        private void AgregarNuevoAlbaran()
        {
            // Creating the albarán is left to subscribers of onCrearNuevoAlbaran; this control
            // opens no form itself.
            this.onCrearNuevoAlbaran(new EventArgs());
        }

        private void agregarNuevoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AgregarNuevoAlbaran();
        }

        /// <summary>
        /// Sets the dataset's customer filter to the selected row's customer code and reloads.
        /// FiltroCliente is left set to true by this handler.
        /// </summary>
        private void filtrarPorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                albaranClienteDS.FiltroCliente = true;
                albaranClienteDS.CodigoCliente = row.albaranCliente_CodCliente;
                albaranClienteDS.CargarBusqueda();
            }
        }

        /// <summary>
        /// Cancels the context menu when no row is selected. Otherwise the filter item's text
        /// becomes "Filtrar por: " plus the customer name. An empty name hides the item, and this
        /// handler only ever hides it, never shows it again.
        /// </summary>
        private void ctxtAlbCliente_Opening(object sender, CancelEventArgs e)
        {
            if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                string stNombre = "Filtrar por: {0}";
                if (row.albaranCliente_clirazonSocial != "")
                    this.filtrarPorToolStripMenuItem.Text = string.Format(stNombre, row.albaranCliente_clirazonSocial);
                else
                    filtrarPorToolStripMenuItem.Visible = false;
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Closes the hosting form, so ParentForm must be non-null when this runs.
            this.ParentForm.Close();
        }

    }
}
