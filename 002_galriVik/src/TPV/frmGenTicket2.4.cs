/*
 * Point-of-sale ticket form logic: it closes the sale held in albaranClienteDS as a credit
 * delivery note or as a paid invoice, loads an earlier sale back into the form for review, and
 * clears the form for a new sale. It also holds helpers that turn an invoice dataset into
 * printable text, such as the address and serial numbers, and that check whether any line has a
 * discount. The close handlers follow a fixed order: EndEdit on both binding sources, Validate,
 * resolve the line being edited, AcceptChanges on the lines, run frmPagar, save or print, then
 * NuevoTicket. Shared flags (ModoValidacionGeneral, bLibre, bEventosPagoTicket, base.Tag
 * "VENTA"/"MODIFICACION") are raised around these steps and lowered afterwards.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using galriVik;
using galriVik.Informes;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Management;
using BusinessObjects;
using TiendaDatos;
using TiendaComun;
using TiendaNegocio;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraPrinting;

using C1.Win.C1FlexGrid;

namespace galriVik.TPV



{
public partial class frmGenTicket2 : ControlFormulario.FormBase
{
    /// <summary>
    /// After a yes, closes the sale as a credit delivery note (tipo 2, TipoVenta 2) and adds its
    /// amount to the customer's pending balance. It can take an optional cash payment, then saves,
    /// can print, and starts a new ticket. Every mbox.msgbox call in this file is preceded by
    /// setting base.Tecla to true. Any exception inside is shown as its full text.
    /// </summary>
    private void bAlbaran_Click(object sender, EventArgs e)
    {
        base.Tecla = true;
        if (mbox.msgbox("¿Desea realizar un albarán a crédito?", "Atención", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
        {
            try
            {
                base.Tag = "VENTA";
                // A cash register must be chosen in UsuarioData; otherwise the final else asks for
                // one and nothing is changed.
                if ((object)TiendaComun.UsuarioData.Caja != null)
                {
                    int caja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                    // Raised for validation and lowered again on the normal exits below: the
                    // empty-lines return, the payment branch, the unpaid branch and the
                    // failed-validation else.
                    ModoValidacionGeneral = true;
                    // Pending grid edits are committed to the rows before Validate runs and before
                    // the Current rows are cast.
                    eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                    eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                    if (base.Validate())
                    {
                        eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                        base.Tecla = true;
                        // The answer is only stored here; it is acted on after the lines are
                        // accepted and the customer balance is updated.
                        System.Windows.Forms.DialogResult entrega = mbox.msgbox("¿Desea realizar alguna entrega al contado?", "Albaran Crédito", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false);
                        TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                        albaran.albaranCliente_tipo = 2;
                        albaran.albaranCliente_TipoVenta = 2;
                        // AwayFromZero rounding: a total of 10.125 gives a pending amount of
                        // 10.13, where banker's rounding would give 10.12.
                        albaran.albaranCliente_Pendiente = System.Math.Round(albaran.albaranCliente_totalCobrar, 2, System.MidpointRounding.AwayFromZero);

                        // The row under the cursor may be an unfinished line. If LineaInsertada is
                        // false, its changes are rejected, and an Added row leaves the table.
                        // Otherwise the header prices are recalculated through EstablecePrecios.
                        if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
                        {
                            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                            if (linea.LineaInsertada == false)
                                linea.RejectChanges();
                            else EstablecePrecios(linea.ERP_ALBARAN_CLIENTERow, 0);
                        }

                        // Checked after the rejection above, because removing an unfinished line
                        // can leave the table empty.
                        if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0)
                        {
                            base.Tecla = true;
                            mbox.msgbox("Seleccione un articulo", "Albaran Crédito", false);
                            ModoValidacionGeneral = false;
                            return;
                        }

                        // AcceptChanges marks every line Unchanged. When no payment is completed,
                        // the loop further down sets them back to Added before ActualizarDatos
                        // saves them.
                        foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lin in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                        {
                            lin.AcceptChanges();
                        }

                        // The customer's pending balance grows by the header Importe before any
                        // cash payment is taken.
                        TiendaNegocio.ClienteCN.ActualizarPendienteCliente(albaran.albaranCliente_CodCliente, albaran.albaranCliente_Importe);

                        bool pagado = false;
                        if (entrega == System.Windows.Forms.DialogResult.Yes)
                        {
                            ModoValidacionGeneral = false;
                            // bEventosPagoTicket is true and bLibre false while frmPagar works on
                            // the same dataset. If the dialog is cancelled, both are restored and
                            // focus goes back to the lines grid.
                            bEventosPagoTicket = true;
                            bLibre = false;
                            frmPagar pagar = new frmPagar(albaranClienteDS, caja, TiendaComun.Enumerados.AccionPostPago.Albaran);
                            if (pagar.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                            {
                                bEventosPagoTicket = false;
                                pagado = true;
                            }
                            else
                            {
                                bLibre = true;
                                bEventosPagoTicket = false;
                                dgLineas.Focus();
                            }
                        }

                        // With no completed payment, every Unchanged line is marked Added again,
                        // with bEventosPagoTicket raised during the loop. After a paid dialog this
                        // method leaves the lines alone.
                        if (!pagado)
                        {
                            bEventosPagoTicket = true;
                            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lin in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                            {
                                if (lin.RowState == DataRowState.Unchanged && lin.RowState != DataRowState.Detached)
                                    lin.SetAdded();
                            }
                            bEventosPagoTicket = false;
                            ModoValidacionGeneral = false;
                        }

                        // The current cash-register detail for the cashier on header row 0 and
                        // this register is looked up. Its id is stored in albaranCliente_Caja
                        // before saving.
                        TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow detalleCaja = TiendaNegocio.CajaCN.ObtenerDetalleCajaActual(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_cajeroAlta, caja);
                        albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Caja = detalleCaja.detalleCaja_id;
                        bLibre = false;
                        // bLibre is false only for the duration of the save with
                        // mainSGI.DependActual.
                        TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                        bLibre = true;
                        base.Tecla = true;
                        if (mbox.msgbox("¿Imprimir Albaran?", "TPV", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            ImprimeAlbaran();
                        }
                        // A new ticket starts whether or not printing was chosen.
                        NuevoTicket();
                    }
                    else ModoValidacionGeneral = false;
                }
                else
                {
                    base.Tecla = true;
                    mbox.msgbox("Seleccione la caja", "Generar Movimiento", false);
                }
            }
            catch (Exception ex)
            {
                base.Tecla = true;
                mbox.msgbox(ex.ToString(), false);
            }
        }
    }

    /// <summary>
    /// Rewrites the billing address on invoice header row 0 into printable text, so the table needs
    /// at least one row. Locality and province codes become names from DBHelper, and the country
    /// name is appended to the province after a space. Example: "Madrid" and "España" give "Madrid
    /// España". A null country leaves a trailing space. The street type name is prefixed to the
    /// street only when both fields are non-null.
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

        string tipoCalle = "";
        if (!fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clitipoCalleFactNull() && !fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clicalleFactNull())
        {
            tipoCalle = TiendaNegocio.AlbaranClienteCN.ObtenerNombreCalle(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clitipoCalleFact);
            // The column limit is raised to exactly type + space + street, e.g. "Calle" (5) +
            // "Mayor" (5) + 1 = 11 for "Calle Mayor". Without this, a DataColumn rejects a string
            // longer than its MaxLength.
            fac.ERP_FACTURA_CLIENTE.albaranCliente_clicalleFactColumn.MaxLength = tipoCalle.Length + fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Length + 1;
            fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact = tipoCalle + " " + fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact;
        }
    }

    /// <summary>
    /// Reuses the line's AlbCliLinea_AlmacenNombre column to carry its serial numbers. It collects
    /// numSerie from every series row whose lineaSerie_linea_fk equals the line id. Example: "A1"
    /// and "B2" build "A1, B2, ", which becomes "(A1, B2)". With no match, the column is left as an
    /// empty string.
    /// </summary>
    private void CargaNumerosSerie(TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow linea, TiendaDatos.FacturaDS.ERP_FACT_LINEA_SERIESDataTable Series)
    {
        linea.AlbCliLinea_AlmacenNombre = "";
        string numeros = "";
        foreach (TiendaDatos.FacturaDS.ERP_FACT_LINEA_SERIESRow serie in Series)
        {
            if (linea.AlbCliLinea_Id == serie.lineaSerie_linea_fk)
            {
                numeros = numeros + serie.lineaSerie_numSerie + ", ";
            }
        }
        if (numeros.Length > 0)
        {
            // Substring drops the trailing ", " before the parentheses are added.
            numeros = "(" + numeros.Substring(0, numeros.Length - 2) + ")";
            // The column limit is only ever raised, and only when the text is longer than the
            // current limit, so the assignment below fits.
            if (numeros.Length > linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength)
            {
                linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength = numeros.Length;
            }
            linea.AlbCliLinea_AlmacenNombre = numeros;
        }
    }

    /// <summary>
    /// Runs CargaNumerosSerie for each invoice line against the whole series table, so the work is
    /// lines × series rows.
    /// </summary>
    private void CargaNumerosS(TiendaDatos.FacturaDS fac)
    {
        foreach (TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow linea in fac.ERP_FACTURA_CLIENTE_LINEAS)
        {
            CargaNumerosSerie(linea, fac.ERP_FACT_LINEA_SERIES);
        }
    }

    /// <summary>
    /// Returns true at the first line with a non-null PorcDto above 0. Null, zero and negative
    /// discounts count as none, and an empty table gives false.
    /// </summary>
    private bool haydescuentos(TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASDataTable lineas)
    {
        bool hay = false;
        foreach (TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow lin in lineas)
        {
            if (!lin.IsAlbCliLinea_PorcDtoNull())
            {
                if (lin.AlbCliLinea_PorcDto > 0)
                {
                    hay = true;
                    break;
                }
            }
        }
        return hay;
    }

    /// <summary>
    /// Closes the sale as an invoice (TipoVenta 1), which requires a completed payment in frmPagar
    /// with the Factura action. There is no confirmation prompt, and an empty sale is refused
    /// before any field is changed. This method makes no ActualizarDatos call, and the sale stays
    /// open unless payment returns OK.
    /// </summary>
    private void bFactura_Click(object sender, EventArgs e)
    {
        base.Tag = "VENTA";
        if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0)
        {
            base.Tecla = true;
            mbox.msgbox("Seleccione un articulo", "Factura", false);
        }
        else if ((object)TiendaComun.UsuarioData.Caja != null)
        {
            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
            albaran.albaranCliente_TipoVenta = 1;
            // Same AwayFromZero rounding as the credit path: 10.125 gives 10.13.
            albaran.albaranCliente_Pendiente = System.Math.Round(albaran.albaranCliente_totalCobrar, 2, System.MidpointRounding.AwayFromZero);
            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
            eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
            ModoValidacionGeneral = true;
            if (base.Validate())
            {
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                int caja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);

                // Same handling as the credit path: an unfinished line is rejected, and an
                // inserted one has its header prices recalculated.
                if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
                {
                    TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                    if (linea.LineaInsertada == false)
                        linea.RejectChanges();
                    else EstablecePrecios(linea.ERP_ALBARAN_CLIENTERow, 0);
                }

                // Re-checked because rejecting the current line can empty the table.
                if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0)
                {
                    base.Tecla = true;
                    mbox.msgbox("Seleccione un articulo", "Imprimir Ticket", false);
                    ModoValidacionGeneral = false;
                }
                else
                {
                    foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lin in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                    {
                        lin.AcceptChanges();
                    }
                    bLibre = false;
                    // Cancelling the payment restores bLibre and bEventosPagoTicket and leaves the
                    // sale as it is. NuevoTicket runs only after OK.
                    frmPagar pagar = new frmPagar(albaranClienteDS, caja, TiendaComun.Enumerados.AccionPostPago.Factura);
                    ModoValidacionGeneral = false;
                    bEventosPagoTicket = true;
                    if (pagar.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        bEventosPagoTicket = false;
                        base.Tecla = true;
                        if (mbox.msgbox("¿Imprimir Factura?", "TPV", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // A printer is chosen first. Imprimir_Albaran_Factura then receives
                            // the register code and frmPagar's Entrega and Cambio, and the printer
                            // is reset afterwards.
                            galriVik.Informes.frmImpresoras impresoras = new galriVik.Informes.frmImpresoras(true);
                            impresoras.ShowDialog();
                            impresoras.Dispose();
                            TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(albaranClienteDS, _datosCaja.caja_codigo, pagar.Entrega, pagar.Cambio);
                            impresoras.restablecer_impresora();

                            // The invoice key is read from header row 0 after payment and joined
                            // with "|" in the order number|serie|ejercicio|cliente. Example:
                            // number 15 and serie "A" give a key starting "15|A|".
                            int numeroFactura = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura;
                            string serieFactura = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura;
                            string ejercicio = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_facturaEjercicio;
                            string codCliente = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente;
                            List<string> facturas = new List<string>();
                            facturas.Add(numeroFactura.ToString() + "|" + serieFactura + "|" + ejercicio + "|" + codCliente);

                            // A one-entry list is printed with the "FacturaCliente" report and
                            // imp_Tickect set to false.
                            galriVik.Informes.frmImprimir imprimir = new galriVik.Informes.frmImprimir(facturas, "FacturaCliente");
                            imprimir.imp_Tickect = false;
                            imprimir.ShowDialog();
                            imprimir.Dispose();
                        }
                        NuevoTicket();
                    }
                    else
                    {
                        bLibre = true;
                        bEventosPagoTicket = false;
                    }
                }
            }
            else ModoValidacionGeneral = false;
        }
        else
        {
            base.Tecla = true;
            mbox.msgbox("Seleccione la caja", "Generar Movimiento", false);
        }
    }

    /// <summary>
    /// Opens the register closing form for the current register and cashier. If it returns a ticket
    /// number other than -1, that ticket replaces the dataset and the close, settle and edit
    /// buttons are disabled, leaving it for viewing only.
    /// </summary>
    private void bttInforCaja_Click(object sender, EventArgs e)
    {
        frmCierreCaja2 cierre = new frmCierreCaja2(Convert.ToInt32(TiendaComun.UsuarioData.Caja), albaranCliente_cajeroAltaTextBox.Text, false);
        cierre.ShowDialog();
        cierre.Dispose();
        if (cierre.n_ticket_cargar != -1)
        {
            albaranClienteDS.Clear();
            TiendaNegocio.AlbaranClienteCN.CargarDatosTicket(albaranClienteDS, cierre.n_ticket_cargar);
            albaranCliente_cajeroAltaTextBox.Focus();
            bAlbaran.Enabled = false;
            bFactura.Enabled = false;
            bTicket.Enabled = false;
            bLiquidar.Enabled = false;
            btngenerapresupuesto.Enabled = false;
            btnimportapaquete.Enabled = false;
            btnmecanizado.Enabled = false;
            btndtototal.Enabled = false;
        }
    }

    /// <summary>
    /// Builds the header row for a new sale for the cash customer _sCodClienteContado, resets the
    /// delegation to "0"/-1, and hands the dataset back as NewObject. Ejercicio and Periodo are the
    /// current year and month as strings. int.Parse throws if sCodCajero is not a whole number.
    /// </summary>
    private void eRP_ALBARAN_CLIENTEBindingSource_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
    {
        TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran = albaranClienteDS.ERP_ALBARAN_CLIENTE.NewERP_ALBARAN_CLIENTERow();
        coddelega.Text = "0";
        nomdelega.Text = "Sin Delegación";
        delegaciones = -1;
        TiendaNegocio.ClienteCN.InsertarDatosClienteAlbaran(_sCodClienteContado, albaran);
        albaran.albaranCliente_Activo = true;
        albaran.albaranCliente_cajeroAlta = sCodCajero;
        albaran.albaranCliente_Agente_fk = int.Parse(sCodCajero);
        albaran.albaranCliente_CodCliente = _sCodClienteContado;
        albaran.albaranCliente_Ejercicio = DateTime.Now.Year.ToString();
        albaran.albaranCliente_falta = DateTime.Now;
        albaran.albaranCliente_Fecha = DateTime.Now;
        albaran.albaranCliente_fmodifica = DateTime.Now;
        albaran.albaranCliente_notaInterna = "";
        albaran.albaranCliente_observacion = "";
        albaran.albaranCliente_Periodo = DateTime.Now.Month.ToString();
        albaran.albaranCliente_Serie = _sCodSerieTicket;
        Serie_Actual = _sCodSerieTicket;
        albaran.albaranCliente_statusFacturado = 0;
        if (base.Tag.ToString() == "VENTA")
            albaran.albaranCliente_tipo = 1;
        else albaran.albaranCliente_tipo = 1;
        albaran.albaranCliente_userAlta = TiendaComun.EmpresaData.Usuario;
        albaran.albaranCliente_userMod = TiendaComun.EmpresaData.Usuario;
        // The number is requested after ejercicio and serie are set, because both are passed with
        // the company to TicketCN.
        albaran.albaranCliente_Num = TiendaNegocio.TicketCN.ObtenerNumeroVirtualTicket(albaran.albaranCliente_Ejercicio, albaran.albaranCliente_Serie, TiendaComun.EmpresaData.Empresa);
        // The row is added to the table before the dataset is returned as the new object.
        albaranClienteDS.ERP_ALBARAN_CLIENTE.AddERP_ALBARAN_CLIENTERow(albaran);
        e.NewObject = albaranClienteDS;
        // The note panel is refreshed for the cash customer, and the tax-id field is enabled for
        // it.
        recarga_panel_nota(_sCodClienteContado);
        habilita_cif_contado(true);
    }

    /// <summary>
    /// Loads the customer whose code is in albaranCliente_CodClienteTextBox; if none is found,
    /// nothing on screen changes. The note tab is shown only for a non-blank observation. When
    /// panelasigtercero is enabled, the default distributor fills the representative fields; every
    /// other case clears them.
    /// </summary>
    private void recarga_panel_nota(string codigo)
    {
        BusinessObjects.ErpCliente cliente = new BusinessObjects.ErpCliente();
        cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(albaranCliente_CodClienteTextBox.Text));
        if (cliente.Query.Load())
        {
            if (cliente.ClienteObservacion == null || cliente.ClienteObservacion.Trim() == "")
            {
                textNotaInterna.Text = "";
                if (tabControl1.TabPages.Contains(tabPageNota)) tabControl1.TabPages.Remove(tabPageNota);
            }
            else
            {
                if (!tabControl1.TabPages.Contains(tabPageNota)) tabControl1.TabPages.Add(tabPageNota);
                textNotaInterna.Text = cliente.ClienteObservacion;
                // When the customer has ClienteAviso set, tab index 3 is selected.
                if (cliente.ClienteAviso.GetValueOrDefault()) tabControl1.SelectedIndex = 3;
            }

            if (panelasigtercero.Enabled)
            {
                BusinessObjects.ErpDistribuidoresClientes distribuidorCliente = new BusinessObjects.ErpDistribuidoresClientes();
                distribuidorCliente.Query.es.Top = 1;
                // Top 1 with both conditions joined by &: the customer's single default
                // distributor link.
                distribuidorCliente.Query.Where(distribuidorCliente.Query.CodigoClt.Equal(albaranCliente_CodClienteTextBox.Text) & distribuidorCliente.Query.PorDefecto.Equal(true));
                if (distribuidorCliente.Query.Load())
                {
                    BusinessObjects.ErpDistribuidores distribuidor = new BusinessObjects.ErpDistribuidores();
                    // A null TerceroFk becomes 0 through GetValueOrDefault.
                    distribuidor.LoadByPrimaryKey(distribuidorCliente.TerceroFk.GetValueOrDefault());
                    // A deactivated distributor clears the fields instead of showing its code.
                    if (!distribuidor.DistribuidorDesactivado.GetValueOrDefault())
                    {
                        edtrepresentante.Text = distribuidor.DistribuidorCodigo.GetValueOrDefault().ToString();
                        edtnomrepresen.Text = distribuidor.DistribuidorRazon;
                    }
                    else
                    {
                        edtrepresentante.Text = "";
                        edtnomrepresen.Text = "";
                    }
                }
                else
                {
                    edtrepresentante.Text = "";
                    edtnomrepresen.Text = "";
                }
            }
            else
            {
                edtrepresentante.Text = "";
                edtnomrepresen.Text = "";
            }
        }
    }

    /// <summary>
    /// Refreshes the customer combo for the new current header; a null Current, as on an empty
    /// list, is ignored.
    /// </summary>
    private void eRP_ALBARAN_CLIENTEBindingSource_PositionChanged(object sender, EventArgs e)
    {
        if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
        {
            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
            EstablecerComboCliente(albaran);
        }
    }

    /// <summary>
    /// Loads an earlier sale chosen in FrmSeleccionaVenta into modification mode, and returns at
    /// once when the selection is -1.
    /// </summary>
    private void bttBusqVenta_Click(object sender, EventArgs e)
    {
        galriVik.AlbaranCliente.FrmSeleccionaVenta seleccion = new galriVik.AlbaranCliente.FrmSeleccionaVenta(Convert.ToInt32(TiendaComun.UsuarioData.Caja), albaranCliente_cajeroAltaTextBox.Text);
        seleccion.ShowDialog();
        seleccion.Dispose();
        if (seleccion.seleccionado == -1) return;

        albaranClienteDS.Clear();
        TiendaNegocio.AlbaranClienteCN.CargarDatosTicket(albaranClienteDS, seleccion.seleccionado);
        foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
        {
            // Each loaded line is marked original and already inserted, so the current-line check
            // in the close handlers recalculates prices instead of rejecting the line.
            linea.LineaTicketOriginal = true;
            linea.LineaInsertada = true;
        }
        base.Tag = "MODIFICACION";
        albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.EndInit();
        refrescaPagos();

        // A saved sale (Id above 0) restores its tariff mode and code from the stored record. An
        // unsaved one falls back to index 2 with no code. An empty description shows "Sin Tarifa".
        // iniciando is true only around these updates.
        iniciando = true;
        if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id > 0)
        {
            BusinessObjects.ErpAlbaranCliente albaran = new BusinessObjects.ErpAlbaranCliente();
            albaran.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
            comboBoxTarifa.SelectedIndex = albaran.AlbaranclienteModoTarifa.GetValueOrDefault();
            tCodTarifa.Text = albaran.AlbaranClienteCodTarifa;
            string descTarifa;
            TiendaNegocio.TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out descTarifa);
            if (descTarifa != "")
                lblDescTarifa.Text = descTarifa;
            else lblDescTarifa.Text = "Sin Tarifa";
        }
        else
        {
            comboBoxTarifa.SelectedIndex = 2;
            tCodTarifa.Text = "";
            lblDescTarifa.Text = "Sin Tarifa";
        }
        iniciando = false;

        MuestraNumSerie();
        // The ticket, invoice and credit-note close and emit buttons are disabled, and the two
        // credit-payment buttons are enabled.
        bFactura.Enabled = false;
        bTicket.Enabled = false;
        bAlbaran.Enabled = false;
        btnemiteticket.Enabled = false;
        btnemitefactura.Enabled = false;
        btnemitealbaran.Enabled = false;
        btnpagoscredito.Enabled = true;
        btncobroAlbCredito.Enabled = true;
        ModoValidacionGeneral = false;
        chverpagos.Checked = true;
        chverpagos.Visible = true;

        // comprueba_pre_ticket decides only Liquidar; quote, package import and machining stay
        // disabled either way.
        if (comprueba_pre_ticket())
        {
            bLiquidar.Enabled = true;
            btngenerapresupuesto.Enabled = false;
            btnimportapaquete.Enabled = false;
            btnmecanizado.Enabled = false;
        }
        else
        {
            bLiquidar.Enabled = false;
            btngenerapresupuesto.Enabled = false;
            btnimportapaquete.Enabled = false;
            btnmecanizado.Enabled = false;
        }
        btndtototal.Enabled = false;

        // A fully paid sale (Pendiente 0) shows the closed label and reprint button when
        // cajaCerrada is true, and then locks the grid and panel. Example: Pendiente 0 with an
        // open register leaves the grid editable with modo_detalle and modo_edicion true. A sale
        // with an amount pending shows the credit-payments button and always locks the grid.
        if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente == 0)
        {
            lblarqueados.BringToFront();
            lblarqueados.Visible = cajaCerrada(seleccion.seleccionado);
            btnreimprimir.Visible = lblarqueados.Visible;
            pnprincipal.Enabled = !cajaCerrada(seleccion.seleccionado);
            btnpagoscredito.Visible = false;
            if (lblarqueados.Visible)
            {
                dgLineas.Enabled = false;
                modo_detalle = false;
                modo_edicion = false;
            }
            else
            {
                dgLineas.Enabled = true;
                modo_detalle = true;
                modo_edicion = true;
            }
        }
        else
        {
            btnpagoscredito.Visible = true;
            dgLineas.Enabled = false;
            modo_detalle = false;
            modo_edicion = false;
        }

        // Customer, cashier and tax-id fields are locked, and the cashier description is refreshed
        // from the trimmed code.
        albaranCliente_CodClienteTextBox.Enabled = false;
        albaranCliente_cajeroAltaTextBox.Enabled = false;
        tDescCajero.Text = TiendaNegocio.DependientesCN.Dependiente_toString(albaranCliente_cajeroAltaTextBox.Text.Trim());
        Cliente_identificacionFiscalTextBox.Enabled = false;
        reinicia_datos_riesgo();
    }

    /// <summary>
    /// Clears the form for a new sale unless comprueba_lineas_antes_de_limpiar_para_Continuar
    /// returns false.
    /// </summary>
    private void bttLimpia_Click(object sender, EventArgs e)
    {
        if (!comprueba_lineas_antes_de_limpiar_para_Continuar()) return;

        // With Soy_Syvavo and comp_lin_sin_liquidar set and an amount pending, clearing is refused
        // while Liquidar is enabled. This applies when there is more than one line, or a single
        // line with a non-empty article code. Example: Pendiente 30 with 2 lines blocks, while a
        // single line with an empty code proceeds.
        if (TiendaComun.KeyData.Soy_Syvavo && comp_lin_sin_liquidar)
        {
            if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente != 0)
            {
                if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Rows.Count > 1 && bLiquidar.Enabled)
                {
                    MessageBox.Show("Tiene líneas sin liquidar, inicie una nueva venta en otra ventana o liquide las líneas pendientes");
                    return;
                }
                if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Rows.Count == 1 && albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS[0].AlbCliLinea_CodArticulo != "" && bLiquidar.Enabled)
                {
                    MessageBox.Show("Tiene líneas sin liquidar, inicie una nueva venta en otra ventana o liquide las líneas pendientes");
                    return;
                }
            }
        }

        // Tag goes back to "VENTA" before NuevoTicket. The payments view, closed label and reprint
        // button are hidden, the panel is enabled, and lots, tariffs and risk are reset.
        identif_virtual = "";
        eliminarVirtual.Visible = false;
        base.Tag = "VENTA";
        NuevoTicket();
        ModoValidacionGeneral = false;
        refrescaPagos();
        chverpagos.Checked = false;
        chverpagos.Visible = false;
        lblarqueados.Visible = false;
        btnreimprimir.Visible = lblarqueados.Visible;
        pnprincipal.Enabled = true;
        lbltipoalbaran.Text = "";
        Todos_los_lotes.Clear();
        reinicia_tarifas_y_riesgo();
    }
}
}
