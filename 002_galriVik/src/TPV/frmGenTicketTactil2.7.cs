/*
 * Handles the touch-screen sale form's buttons and menu items. These reprint the current sale,
 * open the cash drawer, start credit sales and cash movements, and open the stock and settings
 * windows. The reprint path starts from Ticket_actual's id. Either a device dialog picks printer,
 * report or nothing, or one copy goes straight to Imprimir_Albaran_Factura. The cash and change
 * passed there come from the sale's cash movements when it is not invoiced, or from movements
 * matched by the invoice's document string when it is. The handlers share Ticket_actual,
 * _datosCaja, base.Tag ("VENTA" or "DEVOLUCION") and ModoValidacionGeneral, which is set before
 * Validate and reset when validation or a check fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using ZXing;
using TiendaComun;
using C1.Win.C1FlexGrid;
using ControlFormulario;
using galriVik.Genericas;
using galriVik.Clientes;
using galriVik.Productos;
using galriVik.Facturas;
using galriVik.TPV;

namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : FormBase
    {
        private void insertarDescripcionLargaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.Close();
        }

        private void consultarStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.Close();

        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks for confirmation first; only a Yes answer calls IAbreCajon, and any other answer
        /// leaves the drawer alone.
        /// </summary>
        private void btnAbrecajon_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿ Abrir el cajón portamonedas ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                TiendaNegocio.AlbaranClienteCN.IAbreCajon();
            }
        }

        /// <summary>
        /// Reprints the current sale. A null or non-positive AlbaranClienteId counts as 0 and ends
        /// in the "Ticket No Liquidado" message. When impalbliq.cfg exists, a dialog chooses the
        /// output and the copy count. Without it, one copy goes straight to the ticket printer.
        /// Both paths end by refocusing the barcode box when barcode entry is selected, unless they
        /// returned early.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (Ticket_actual.AlbaranClienteId.GetValueOrDefault() > 0)
            {
                

                // The presence of this configuration file is the only thing that decides between
                // the dialog path and the direct one-copy path below.
                bool es_cfg = galriVik.Genericas.Funciones_Estandar.existe_cfg("impalbliq.cfg");

                if (es_cfg)
                {
                    // valor is 1 when the sale already holds an invoice key and 0 otherwise; it
                    // goes to the dialog as its first argument with the sale id.
                    int valor=0;
                    if (Ticket_actual.AlbaranClienteFacturaFk.HasValue)
                        valor = 1;
                    FPregunta_dispositivo_salida_tactil FPRE = new FPregunta_dispositivo_salida_tactil(valor,Ticket_actual.AlbaranClienteId.GetValueOrDefault(),"",-1);

                    FPRE.ShowDialog();
                    FPRE.Dispose();

                    // salida 0 sends the sale to the ticket printer, 2 prints nothing, and any
                    // other value builds a report and shows it through ImprimirInformeTactil.
                    if (FPRE.salida == 0)//impresora
                    {
                        galriVik.Informes.frmImpresoras impresora = new galriVik.Informes.frmImpresoras(true);

                        
                        int albid = Ticket_actual.AlbaranClienteId.GetValueOrDefault();
                        TiendaDatos.AlbaranClienteDS albaranes = new TiendaDatos.AlbaranClienteDS();
                        // CargarDatosTicket fills the dataset for this id; an empty table means
                        // the sale was not found, so Tecla is set, a message is shown and the
                        // method returns without refocusing.
                        TiendaNegocio.AlbaranClienteCN.CargarDatosTicket(albaranes, albid);
                        if (albaranes.ERP_ALBARAN_CLIENTE.Count == 0)
                        {
                            Tecla = true;
                            mbox.msgbox("Seleccione la venta.", "Imprimir Albarán",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                            return;
                        }

                        //SI EL ALBARÁN NO HA SIDO FACTURADO
                        
                        if (albaranes.ERP_ALBARAN_CLIENTE[0].albaranCliente_statusFacturado != 1)
                        {
                            // For a sale not yet invoiced, the cash figures come from the
                            // movements that ObtenerMovimientosAlbaran loads for it; with no
                            // movements a message is shown and nothing is printed.
                            TiendaDatos.MovCajaDS pagos_albaran = new TiendaDatos.MovCajaDS();
                            TiendaNegocio.MovimientoCajaCN.ObtenerMovimientosAlbaran(albaranes, pagos_albaran, albid);
                            if (pagos_albaran.ERP_MOVIMIENTO_CAJA.Count > 0)
                            {
                                decimal efectivo = 0;
                                // With Soy_Syvavo the cash given is summed over all movements (20
                                // and 30 give 50); otherwise only the first movement counts (20).
                                // A null amount adds nothing.
                                if (TiendaComun.KeyData.Soy_Syvavo)
                                {
                                    efectivo = 0;
                                    for (int k = 0; k < pagos_albaran.ERP_MOVIMIENTO_CAJA.Count; k++)
                                    {
                                        if (!pagos_albaran.ERP_MOVIMIENTO_CAJA[k].IsmovCaja_cantidadEntregadaNull())
                                        {
                                            // Each amount is read through the column name, turned
                                            // to text and parsed back as a decimal.
                                            efectivo += decimal.Parse(pagos_albaran.ERP_MOVIMIENTO_CAJA[k][pagos_albaran.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    if (!pagos_albaran.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadEntregadaNull())
                                    {
                                        efectivo = decimal.Parse(pagos_albaran.ERP_MOVIMIENTO_CAJA[0][pagos_albaran.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                                    }
                                }
                                // Change always comes from the first movement, whichever cash rule
                                // applied: movements (20, change 3) and (30, change 0) give camb
                                // 3.
                                decimal camb = 0;
                                if (!pagos_albaran.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadCambioNull())
                                {
                                    camb = decimal.Parse(pagos_albaran.ERP_MOVIMIENTO_CAJA[0][pagos_albaran.ERP_MOVIMIENTO_CAJA.movCaja_cantidadCambioColumn.ColumnName].ToString());
                                }

                                // The same ticket is printed once per copy the dialog returned; a
                                // count of 0 prints nothing.
                                for (int i = 0; i < FPRE.copias; i++)
                                    TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_actual, _datosCaja.caja_codigo, efectivo, camb);
                            }
                            else
                            {
                                mbox.msgbox("El ticket actual no ha generado aún ningún movimiento de caja.", "Imprimir ticket",
                                MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                            }
                        }
                        else
                        {
                            // For an invoiced sale, movements are matched by a document string. It
                            // is built as invoice series, backslash, invoice number, backslash,
                            // invoice year field, for example A\15\ followed by the year. Only
                            // rows with a client code and the FacturaCliente document type count.
                            ErpMovimientoCajaCollection movs = new ErpMovimientoCajaCollection();

                            string dc =
                                albaranes.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura + "\\" +
                                albaranes.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura + "\\" +
                                albaranes.ERP_ALBARAN_CLIENTE[0].albaranCliente_facturaEjercicio;

                            movs.Query.Where(movs.Query.MovCajaDoc == dc
                                              & movs.Query.MovCajaCodCliente.IsNotNull()
                                              & movs.Query.MovCajaTipoDoc == (int)TipoDocXMovCaja.FacturaCliente);

                            decimal efectivo = 0;
                            decimal camb = 0;
                            // Load gives false when nothing matches; then cash and change stay 0
                            // and the ticket still prints. Otherwise cash is the sum over every
                            // matched movement, with nulls adding 0, and change is the first
                            // movement's.
                            if (movs.Query.Load())
                            {
                                efectivo = 0;
                                foreach (ErpMovimientoCaja mov in movs)
                                {
                                    efectivo += mov.MovCajaCantidadEntregada.GetValueOrDefault();
                                }
                                camb = movs[0].MovCajaCantidadCambio.GetValueOrDefault();
                            }
                            for (int i = 0; i < FPRE.copias; i++)
                                TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_actual, _datosCaja.caja_codigo, efectivo, camb);
                        }

                    }
                    else if (FPRE.salida != 2)
                    {
                        
                        // The report path picks the invoice report when the sale is marked
                        // invoiced (status 1; null counts as 0) and the valued delivery note
                        // report otherwise.
                        if(Ticket_actual.AlbaranClienteStatusFacturado.GetValueOrDefault() == 1)
                        {



                            Informes2.FacturaCliente.InformeFacturaCliente rpt = new Informes2.FacturaCliente.InformeFacturaCliente();
                            ErpVistaFacturaV2Collection facVisCol = new ErpVistaFacturaV2Collection();
                            // The invoice view is searched by sale id and its first row is
                            // indexed, so the view must hold a row for this sale.
                            facVisCol.Query.Where(facVisCol.Query.AlbaranClienteId == Ticket_actual.AlbaranClienteId.GetValueOrDefault());
                            facVisCol.Query.Load();
                            ErpFacturasEmitidasCollection fac = new ErpFacturasEmitidasCollection();
                            // The issued invoice is found by series, number and year; the year is
                            // stored as text in the view and int.Parse throws on a value that is
                            // not a whole number.
                            fac.Query.Where(fac.Query.SerieFactura == facVisCol[0].AlbaranClienteSerieFactura
                                & fac.Query.NumeroFactura == facVisCol[0].AlbaranClienteNumeroFactura
                                & fac.Query.EjercicioFactura == int.Parse(facVisCol[0].AlbaranClienteFacturaEjercicio));


                            // When no issued invoice matches, no report is shown and the method
                            // goes on to the refocus step.
                            if (fac.Query.Load())
                            {
                                rpt.DataSource = fac;
                                galriVik.TPV.ImprimirInformeTactil Imprimir = new galriVik.TPV.ImprimirInformeTactil(rpt, "FacturaCliente", FPRE.copias);
                                // The invoice's client code is handed to the print dialog through
                                // Cod_clientes.
                                Imprimir.Cod_clientes.Add(fac[0].CodCliente.ToString());
                                Imprimir.ShowDialog();
                                Imprimir.Dispose();
                            }
                        }
                        else
                        {
                            ErpAlbaranClienteCollection albcollec = new ErpAlbaranClienteCollection();
                            albcollec.Query.Where(albcollec.Query.AlbaranClienteId == Ticket_actual.AlbaranClienteId.GetValueOrDefault());
                            if (albcollec.Query.Load())
                            {
                                foreach (ErpAlbaranCliente alb in albcollec)
                                {
                                    // cambiaCodigosPorTexto runs on every loaded row before the
                                    // collection is bound to the report.
                                    alb.cambiaCodigosPorTexto();
                                }
                                galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado rpt = new Informes2.AlbaranCliente.inf01_albaran_venta_valorado();

                                rpt.DataSource = albcollec;
                                // The footer text comes from detalleEmbalajesToString. Its key is
                                // number, series and year joined with no separator: number 15 and
                                // series "A" give "15A" followed by the year. A line break is
                                // appended after the text.
                                rpt.lblpie.Value = ErpLineaembalajeCollection.detalleEmbalajesToString(albcollec[0].AlbaranClienteNum.GetValueOrDefault().ToString()+albcollec[0].AlbaranClienteSerie+ albcollec[0].AlbaranClienteEjercicio) + "\r\n";
                                // Turning RequestParameters off lets the report show without
                                // asking for parameters first.
                                rpt.RequestParameters = false;
                                galriVik.TPV.ImprimirInformeTactil Imprimir = new galriVik.TPV.ImprimirInformeTactil(rpt, "AlbaranCliente", FPRE.copias);
                                Imprimir.Cod_clientes.Add(albcollec[0].AlbaranClienteCodCliente);
                                Imprimir.ShowDialog();
                                Imprimir.Dispose();
                            }
                        }

                    }
                    FPRE = null;
                }
                else
                {
                    // Direct path with no dialog: same lookups and cash rules as the printer
                    // branch above, but always exactly one copy.
                    galriVik.Informes.frmImpresoras impresora = new galriVik.Informes.frmImpresoras(true);

                    int albid = Ticket_actual.AlbaranClienteId.GetValueOrDefault();
                    TiendaDatos.AlbaranClienteDS albaranes = new TiendaDatos.AlbaranClienteDS();
                    TiendaNegocio.AlbaranClienteCN.CargarDatosTicket(albaranes, albid);
                    if (albaranes.ERP_ALBARAN_CLIENTE.Count == 0)
                    {
                        Tecla = true;
                        mbox.msgbox("Seleccione la venta.", "Imprimir Albarán",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                        return;
                    }

                    //SI EL ALBARÁN NO HA SIDO FACTURADO
                    if (albaranes.ERP_ALBARAN_CLIENTE[0].albaranCliente_statusFacturado != 1)
                    {
                        TiendaDatos.MovCajaDS pagos_albaran = new TiendaDatos.MovCajaDS();
                        TiendaNegocio.MovimientoCajaCN.ObtenerMovimientosAlbaran(albaranes, pagos_albaran, albid);
                        if (pagos_albaran.ERP_MOVIMIENTO_CAJA.Count > 0)
                        {
                            decimal efectivo = 0;
                            // Same cash rule as above: sum of all movements with Soy_Syvavo,
                            // otherwise the first one only.
                            if (TiendaComun.KeyData.Soy_Syvavo)
                            {
                                efectivo = 0;
                                for (int k = 0; k < pagos_albaran.ERP_MOVIMIENTO_CAJA.Count; k++)
                                {
                                    if (!pagos_albaran.ERP_MOVIMIENTO_CAJA[k].IsmovCaja_cantidadEntregadaNull())
                                    {
                                        efectivo += decimal.Parse(pagos_albaran.ERP_MOVIMIENTO_CAJA[k][pagos_albaran.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                                    }
                                }
                            }
                            else
                            {
                                if (!pagos_albaran.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadEntregadaNull())
                                {
                                    efectivo = decimal.Parse(pagos_albaran.ERP_MOVIMIENTO_CAJA[0][pagos_albaran.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                                }
                            }
                            // As above, change is taken from the first movement only.
                            decimal camb = 0;
                            if (!pagos_albaran.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadCambioNull())
                            {
                                camb = decimal.Parse(pagos_albaran.ERP_MOVIMIENTO_CAJA[0][pagos_albaran.ERP_MOVIMIENTO_CAJA.movCaja_cantidadCambioColumn.ColumnName].ToString());
                            }

                            TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_actual, _datosCaja.caja_codigo, efectivo, camb);
                        }
                        else
                        {
                            mbox.msgbox("El ticket actual no ha generado aún ningún movimiento de caja.", "Imprimir ticket",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                        }
                    }
                    else
                    {
                        // Same document-string lookup as the invoiced printer branch:
                        // series\number\year, client code present, FacturaCliente type.
                        ErpMovimientoCajaCollection movs = new ErpMovimientoCajaCollection();

                        string dc =
                            albaranes.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura + "\\" +
                            albaranes.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura + "\\" +
                            albaranes.ERP_ALBARAN_CLIENTE[0].albaranCliente_facturaEjercicio;

                        movs.Query.Where(movs.Query.MovCajaDoc == dc
                                          & movs.Query.MovCajaCodCliente.IsNotNull()
                                          & movs.Query.MovCajaTipoDoc == (int)TipoDocXMovCaja.FacturaCliente);

                        decimal efectivo = 0;
                        decimal camb = 0;
                        if (movs.Query.Load())
                        {
                            efectivo = 0;
                            foreach (ErpMovimientoCaja mov in movs)
                            {
                                efectivo += mov.MovCajaCantidadEntregada.GetValueOrDefault();
                            }
                            camb = movs[0].MovCajaCantidadCambio.GetValueOrDefault();
                        }


                        // Printed once even when no movement matched, in which case both amounts
                        // are 0.
                        TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_actual, _datosCaja.caja_codigo, efectivo, camb);
                    }


                }

            }
            else
            {
                // Reached when the sale has no saved id; the method returns here, so the barcode
                // box is not refocused.
                mbox.msgbox("Ticket No Liquidado", false);
                return;
            }
            // Selecting the text after focusing lets the next scan overwrite the previous code
            // instead of appending to it.
            if (radioButtonbarras.Checked)
            {
                edtbarras.Focus();
                edtbarras.SelectAll();
            }
        }

        private void btnlistado_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// On becoming visible the form returns to sale mode ("VENTA", the value the credit handler
        /// compares against "DEVOLUCION") and focuses the lines grid. primeraCarga is cleared on
        /// every visibility change, hiding included.
        /// </summary>
        private void frmGenTicketTactil2_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                base.Tag = "VENTA";
                dgLineas.Focus();
            }
            primeraCarga = false;
        }

       

        /// <summary>
        /// Opens the stock window modally and disposes it once closed; the same steps appear in the
        /// stock menu item.
        /// </summary>
        private void btnstock_Click(object sender, EventArgs e)
        {
            Genericas.frmStockAlmacenes FRStock = new Genericas.frmStockAlmacenes();
            FRStock.ShowDialog();
            FRStock.Dispose();
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }


        private void button3_Click_1(object sender, EventArgs e)
        {


        }
        
        /// <summary>
        /// Sale on credit. It needs a selected till, then commits pending binding edits so Validate
        /// and the current row see them, with ModoValidacionGeneral set during validation. The type
        /// fields are written to 2 before the empty-lines check, so they stay changed when that
        /// check returns. Finally it calls bttLimpia_Click with the same sender and arguments.
        /// </summary>
        private void button3_Click_2(object sender, EventArgs e)
        {
            base.Tag = "VENTA";
            if (TiendaComun.UsuarioData.Caja != null)
            {
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row;
                // Convert.ToInt32 throws when the stored till value cannot be read as an integer.
                int idcaja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                ModoValidacionGeneral = true;
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                if (this.Validate() == true)
                {
                    DialogResult resultado = MessageBox.Show("¿Desea realizar alguna entrega al contado?", "Albaran Crédito", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    
                    // The current binding item must be a DataRowView over an ERP_ALBARAN_CLIENTE
                    // row; the cast throws otherwise.
                    TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowa = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                    rowa.albaranCliente_tipo = 2;
                    rowa.albaranCliente_TipoVenta = 2;
                    if (Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count == 0)
                    {
                        MessageBox.Show("Seleccione un articulo", "Albaran Crédito");
                        ModoValidacionGeneral = false;
                        return;
                    }
                    bool grabado = false;
                    if(resultado == DialogResult.OK)
                    {
                        
                    }
                    if (!grabado)
                    {
                        ModoValidacionGeneral = false;
                    }
                    else
                    {
                        if (MessageBox.Show("¿Imprimir Albaran?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            ImprimeAlbaran();
                        }
                        
                    }
                    bttLimpia_Click(sender, e);
                    
                }
                else
                {
                    ModoValidacionGeneral = false;
                }
            }
            else
            {
                MessageBox.Show("Seleccione la caja", "Generar Movimiento");
            }
        }

        private void btnconfigurar_Click(object sender, EventArgs e)
        {
        }

        private void btnabrircajon_Click(object sender, EventArgs e)
        {
 
        }
        
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            
        }

        private void btnimprimiralbaran_Click(object sender, EventArgs e)
        {
            
        }

        private void btnimprimirfactura_Click(object sender, EventArgs e)
        {
            
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the till settings modally. When not cancelled, _reconfigurar is set and the form
        /// closes so the new settings take effect on reopening; a cancel only clears the flag.
        /// </summary>
        private void conToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Configuracion.frmConfTPV f = new galriVik.Configuracion.frmConfTPV();
            f.ShowDialog();
            f.Dispose();
            if (!f._cancelar)
            {
                _reconfigurar = true;
                MessageBox.Show("La ventana se cerrará para que los cambios tengan efecto", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                _reconfigurar = false;
            }
        }

        /// <summary>
        /// Opens the drawer through the default printer: a new PrintDocument's settings supply that
        /// printer's name. The till code comes from devuelve_codigo_caja for the user's till.
        /// </summary>
        private void abrirCajónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿ Abrir el cajón portamonedas ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();
                string ImpresoraDefecto = doc.PrinterSettings.PrinterName;

                TiendaComun.Ticket.App.AbreCajon(ImpresoraDefecto, TiendaNegocio.CajaCN.devuelve_codigo_caja(TiendaComun.UsuarioData.Caja));
            }
        }

        

        
        private void tickectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void facturaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void facturaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Resets the form to sale mode before NuevoTicket starts a new sale.
        /// </summary>
        private void nuevaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.Tag = "VENTA";
            this.NuevoTicket();
        }

        private void detalleDeCajaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Needs at least one line and a selected till. Edits are committed before validation, and
        /// a failed validation resets ModoValidacionGeneral. Once past the line check, the form is
        /// put back into sale mode whatever happened.
        /// </summary>
        private void emitirTicketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count == 0)
            {
                MessageBox.Show("Seleccione un articulo", "Imprimir Ticket");
                return;
            }
            if (TiendaComun.UsuarioData.Caja != null)
            {
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row;
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                ModoValidacionGeneral = true;
                if (this.Validate() == true)
                {
                    eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                    int idcaja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                }
                else
                {
                    ModoValidacionGeneral = false;
                }
            }
            else
            {
                MessageBox.Show("Seleccione la caja", "Generar Movimiento");
            }
            
            base.Tag = "VENTA";
        }

        /// <summary>
        /// Same till check, commit and validation sequence as the credit button; on success the
        /// current row's type is set to 2 after the cash-payment question.
        /// </summary>
        private void emitirAlbaránACreditoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.Tag = "VENTA";
            if (TiendaComun.UsuarioData.Caja != null)
            {
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row;
                int idcaja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                ModoValidacionGeneral = true;
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                if (this.Validate() == true)
                {
                    DialogResult resultado = MessageBox.Show("¿Desea realizar alguna entrega al contado?", "Albaran Crédito", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                    TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowa = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                    rowa.albaranCliente_tipo = 2;
                }
                else
                {
                    ModoValidacionGeneral = false;
                }
            }
            else
            {
                MessageBox.Show("Seleccione la caja", "Generar Movimiento");
            }
        }

        /// <summary>
        /// Requires at least one line before anything else; then the same till check and validation
        /// sequence, with ModoValidacionGeneral reset on failure.
        /// </summary>
        private void emitirFacturaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.Tag = "VENTA";
            if (Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count == 0)
            {
                MessageBox.Show("Seleccione un articulo", "Factura");
                return;
            }
            if (TiendaComun.UsuarioData.Caja != null)
            {
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row;
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                ModoValidacionGeneral = true;
                if (this.Validate() == true)
                {
                    eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                    int idcaja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                }
                else
                {
                    ModoValidacionGeneral = false;
                }
            }
            else
            {
                MessageBox.Show("Seleccione la caja", "Generar Movimiento");
            }
        }

        private void chverpagos_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Collection of a credit sale. After a passing validation the row type is set to 2, the
        /// validation flag is reset and a new sale is started. refrescaPagos runs on every path,
        /// including a missing till and failed validation.
        /// </summary>
        private void btncobroAlbCredito_Click(object sender, EventArgs e)
        {
            base.Tag = "VENTA";
            if (TiendaComun.UsuarioData.Caja != null)
            {
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row;
                int idcaja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);

                ModoValidacionGeneral = true;
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                if (this.Validate() == true)
                {
                    DialogResult resultado = MessageBox.Show("¿Desea realizar alguna entrega al contado?", "Albaran Crédito", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                    TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowa = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                    rowa.albaranCliente_tipo = 2;
                    ModoValidacionGeneral = false;
                    this.NuevoTicket();
                }
                else
                {
                    ModoValidacionGeneral = false;
                }
            }
            else
            {
                MessageBox.Show("Seleccione la caja", "Generar Movimiento");
            }
            refrescaPagos();
        }

        /// <summary>
        /// Opens the cash movement window without blocking, with the cashier text, the till id,
        /// true and -1. It becomes a child of this form's MDI parent when there is one.
        /// </summary>
        private void cobrosToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (TiendaComun.UsuarioData.Caja != null)
            {
                int idcaja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                frmGenMovimiento f = new frmGenMovimiento(albaranCliente_cajeroAltaTextBox.Text,idcaja,true,-1);
                if (base.MdiParent != null)
                    f.MdiParent = base.MdiParent;
                f.Show();
            }
            else
            {
                MessageBox.Show("Seleccione la caja", "Generar Movimiento");
            }
        }

        private void otrosPagosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Credit movement. Outside return mode the window opens with the cashier, the till and -1.
        /// In "DEVOLUCION" mode it also gets a description such as "Devolución albarán a crédito:
        /// 15/A" for number 15 and series A. base.Tag must be set beforehand, since ToString on a
        /// null Tag throws.
        /// </summary>
        private void creditoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //generar movimiento a crédito
            if (TiendaComun.UsuarioData.Caja != null)
            {
                int idcaja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                if (base.Tag.ToString() == "DEVOLUCION")
                {
                    frmGenMovimiento f = new frmGenMovimiento(albaranCliente_cajeroAltaTextBox.Text, idcaja, false,
                        ("Devolución albarán a crédito: " + albaranCliente_NumTextBox.Text) + "/" + albaranCliente_SerieTextBox.Text,
                        -1);
                    if (base.MdiParent != null){ f.MdiParent = base.MdiParent; }
                    // posicionarForm is called with this form and the new window before it is
                    // shown.
                    Funciones.posicionarForm(this, f);
                    f.Show();
                }
                else
                {
                    frmGenMovimiento f = new frmGenMovimiento(albaranCliente_cajeroAltaTextBox.Text, idcaja, false,-1);
                    if (base.MdiParent != null) { f.MdiParent = base.MdiParent; }
                    Funciones.posicionarForm(this, f);
                    f.Show();
                }
            }
            else
            {
                MessageBox.Show("Seleccione la caja", "Generar Movimiento");
            }
        }

        /// <summary>
        /// Same modal stock window as btnstock_Click, disposed after closing.
        /// </summary>
        private void stockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Genericas.frmStockAlmacenes FRStock = new Genericas.frmStockAlmacenes();
            FRStock.ShowDialog();
            FRStock.Dispose();
        }

        private void ventasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void listadoDeVentasToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void cierreDeCajaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes the sale id to AlbaranArqueado and returns its answer unchanged.
        /// </summary>
        private bool cajaCerrada(int alb)
        {
            return TiendaNegocio.MovimientoCajaCN.AlbaranArqueado(alb);
        }
    }
}
