/*
 * Handles the point-of-sale form's closing actions for a sale held in albaranClienteDS: issuing it
 * as a credit delivery note, issuing it as a paid invoice, or collecting on a credit note through
 * frmPagosCredito. It also toggles the payments panel and opens cash movements. The three sale
 * handlers share one prelude: require a selected caja, commit the binding sources, run Validate,
 * discard or price the line being edited, then recheck that lines remain. Each then opens a
 * payment dialog and, depending on its result, records cash movements, offers printing and calls
 * NuevoTicket to start the next sale. ModoValidacionGeneral, Tecla and bEventosPagoTicket are form
 * flags that the handlers raise around dialogs and validation and lower afterwards;
 * inserta_linea_tintoreria copies an existing line into a new single-unit line of the same sale.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;
using BusinessObjects;
using TiendaNegocioAlmacen;
using TiendaComun;
using ControlFormulario;
using System.Linq;
using System.Data;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.TPV
{
    public partial class frmGenTicket2 : FormBase
    {
        /// <summary>
        /// Closes the current sale as a credit delivery note. An optional cash payment goes through
        /// frmPagar; if no payment is completed, a cash entry for the full amount labelled CRÉDITO
        /// is recorded and linked to the note instead. Afterwards the user can print, and the form
        /// is reset for a new ticket.
        /// </summary>
        private void emitirAlbaránACreditoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tag = "VENTA";
            if (UsuarioData.Caja != null)
            {
                // The null check above matters here: Convert.ToInt32 on a null object returns 0,
                // which would silently target caja 0.
                int caja_fk = Convert.ToInt32(UsuarioData.Caja);
                ModoValidacionGeneral = true;
                // Pending edits are pushed into the DataRows so that Validate and the row reads
                // below see what is on screen.
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                if (Validate())
                {
                    // Validate raises control validation, and WinForms data binding writes control
                    // values into the bound row on validation by default, so the lines source is
                    // committed again before its current row is read.
                    eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                    Tecla = true;
                    // Validamos la entrega a cuenta o imposición inicial
                    var dr2 = mbox.msgbox("¿Desea realizar alguna entrega al contado?", "Albaran Crédito", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row_albaran_tmp = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                    // The type is set to CREDITO before any branch, so it stays set in memory even
                    // if the sale is later rejected for having no lines.
                    row_albaran_tmp.albaranCliente_tipo = (byte)Enumerados.AlbaranTipo.CREDITO;

                    if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
                    {
                        var row_linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                        // A line still being entered (LineaInsertada false) is dropped:
                        // RejectChanges removes an Added row from the table and restores the
                        // original values of a modified one. A finished line instead triggers
                        // EstablecePrecios on its header row.
                        if (!row_linea.LineaInsertada)
                        { row_linea.RejectChanges(); }
                        else
                        {
                            EstablecePrecios(row_linea.ERP_ALBARAN_CLIENTERow, 0);
                        }
                    }
                    // Rechecked here because the RejectChanges above may have removed the only
                    // line.
                    if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0)
                    {
                        Tecla = true;
                        mbox.msgbox("Seleccione un articulo", "Albaran Crédito");
                        ModoValidacionGeneral = false;
                    }
                    else
                    {
                        bool cobroRealizado = false;
                        // OK in the earlier question means the customer wants to pay something
                        // now; Cancel goes straight to the credit path below.
                        if (dr2 == DialogResult.OK)
                        {
                            bEventosPagoTicket = true;
                            Enumerados.AccionPostPago AccionPost = Enumerados.AccionPostPago.AlbaranCrédito;
                            // frmPagar receives the whole dataset and the AlbaranCrédito action;
                            // only a dialog result of OK counts as a completed payment.
                            frmPagar frmPagar = new frmPagar(albaranClienteDS, caja_fk, AccionPost);
                            if (frmPagar.ShowDialog(this) == DialogResult.OK)
                            {
                                cobroRealizado = true;
                                
                            }
                            bEventosPagoTicket = false;
                        }
                        // Reached when the user declined to pay or closed frmPagar without OK.
                        if (!cobroRealizado)
                        {
                            bEventosPagoTicket = true;
                            // SetAdded only accepts Unchanged rows and throws otherwise, hence the
                            // state check; it makes those lines count as new when the dataset is
                            // processed.
                            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow fila in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                            {
                                if (fila.RowState == System.Data.DataRowState.Unchanged)
                                    fila.SetAdded();
                            }
                            MovCajaDS tempDS2 = new MovCajaDS();
                            // The current caja detail for this cashier and caja supplies the
                            // detalleCaja_id that the movement references.
                            TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow row_detalle_caja = CajaCN.ObtenerDetalleCajaActual(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_cajeroAlta, caja_fk);
                            MovCajaDS.ERP_MOVIMIENTO_CAJARow nuevoMov = tempDS2.ERP_MOVIMIENTO_CAJA.NewERP_MOVIMIENTO_CAJARow();
                            nuevoMov.movCaja_arqueo = false;
                            nuevoMov.movCaja_caja_fk = caja_fk;
                            // The movement amount is the whole albaranCliente_Importe, with
                            // nothing handed over and no change, and it is recorded as an Entrada.
                            nuevoMov.movCaja_cantidad = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe;
                            nuevoMov.movCaja_cantidadCambio = 0;
                            nuevoMov.movCaja_cantidadEntregada = 0;
                            nuevoMov.movCaja_CodCajero = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_cajeroAlta;
                            nuevoMov.movCaja_detalleCaja_fk = row_detalle_caja.detalleCaja_id;
                            nuevoMov.movCaja_ejercicio = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio;
                            nuevoMov.movCaja_fCreacion = DateTime.Now;
                            // Date and time strings derive from the same DateTime as
                            // movCaja_fCreacion, so the three fields agree; their format follows
                            // the current culture's short patterns.
                            nuevoMov.movCaja_Fecha = nuevoMov.movCaja_fCreacion.ToShortDateString();
                            nuevoMov.movCaja_hora = nuevoMov.movCaja_fCreacion.ToShortTimeString();
                            nuevoMov.movCaja_observacion = "CRÉDITO";
                            nuevoMov.movCaja_tipo = (byte)Enumerados.AlContadoTipo.Entrada;
                            tempDS2.ERP_MOVIMIENTO_CAJA.AddERP_MOVIMIENTO_CAJARow(nuevoMov);
                            // The link row ties the note to the movement by id and repeats the
                            // amount and the timestamp.
                            AlbaranClienteDS.ERP_ALB_CLIENTE_MOV_CAJARow nueva_relacion = albaranClienteDS.ERP_ALB_CLIENTE_MOV_CAJA.NewERP_ALB_CLIENTE_MOV_CAJARow();
                            nueva_relacion.albaranCliente_fk = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                            nueva_relacion.albCliCaja_cantidad = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe;
                            nueva_relacion.albCliCaja_fecha = nuevoMov.movCaja_fCreacion;
                            nueva_relacion.albCliCaja_movimiento_fk = nuevoMov.movCaja_id;
                            albaranClienteDS.ERP_ALB_CLIENTE_MOV_CAJA.AddERP_ALB_CLIENTE_MOV_CAJARow(nueva_relacion);
                            // Both datasets go to ProcesarEntregaAlbaranCredito together, so the
                            // note, its lines, the link row and the movement are handled in one
                            // call.
                            MovimientoCajaCN.ProcesarEntregaAlbaranCredito(albaranClienteDS, tempDS2, EmpresaData.Empresa);
                            bEventosPagoTicket = false;
                            ModoValidacionGeneral = false;
                        }
                        // Printing and NuevoTicket run whether or not a cash payment was
                        // completed.
                        Tecla = true;
                        if (mbox.msgbox("¿Imprimir Albaran?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            ImprimeAlbaran();
                        }
                        NuevoTicket();
                    }
                }
                else
                { 
                    ModoValidacionGeneral = false;
                }
            }
            else
            {
                Tecla = true;
                mbox.msgbox("Seleccione la caja", "Generar Movimiento");
            }

        }

        /// <summary>
        /// Closes the current sale as an invoice paid through frmPagar with the Factura action.
        /// Unlike the credit path, it refuses an empty sale before checking the caja. When payment
        /// is cancelled, the sale stays on screen instead of being reset.
        /// </summary>
        private void emitirFacturaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tag = "VENTA";
            if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0)
            {
                Tecla = true;
                mbox.msgbox("Seleccione un articulo", "Factura");
            }
            else if (UsuarioData.Caja != null)
            {
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                ModoValidacionGeneral = true;
                if (Validate())
                {
                    eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                    eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                    int caja_fk = Convert.ToInt32(UsuarioData.Caja);   
                    if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
                    {
                        var row_linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                        // Same handling of the edited line as in the credit note path, and the
                        // count is rechecked afterwards for the same reason.
                        if (!row_linea.LineaInsertada)
                        { row_linea.RejectChanges(); }
                        else
                        {
                            EstablecePrecios(row_linea.ERP_ALBARAN_CLIENTERow, 0);
                        }
                    }
                    if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0)
                    {
                        Tecla = true;
                        mbox.msgbox("Seleccione un articulo", "Imprimir Ticket");
                        ModoValidacionGeneral = false;
                    }
                    else
                    {
                        frmPagar frmPagar = new frmPagar(albaranClienteDS, caja_fk, TiendaComun.Enumerados.AccionPostPago.Factura);
                        // Here ModoValidacionGeneral is lowered before the payment dialog opens,
                        // while the credit paths keep it raised during payment.
                        ModoValidacionGeneral = false;
                        bEventosPagoTicket = true;
                        if (frmPagar.ShowDialog(this) == DialogResult.OK)
                        {
                            bEventosPagoTicket = false;
                            Tecla = true;                           

                            if (mbox.msgbox("¿Imprimir Factura?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // frmImpresoras is shown modally before printing, and
                                // restablecer_impresora is called after the print call.
                                var impresora = new galriVik.Informes.frmImpresoras(true);
                                impresora.ShowDialog();
                                impresora.Dispose();
                                // Imprimir_Albaran_Factura receives the caja code plus the amount
                                // handed over and the change that frmPagar recorded.
                                AlbaranClienteCN.Imprimir_Albaran_Factura(albaranClienteDS, _datosCaja.caja_codigo, frmPagar.Entrega, frmPagar.Cambio);
                                impresora.restablecer_impresora();
                                var informe = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
                                ErpVistaFacturaV2Collection col = new ErpVistaFacturaV2Collection();


                                var lst = new List<int>();
                                ErpAlbaranClienteCollection coll = new ErpAlbaranClienteCollection();
                                lst.Add(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                                // The view is filtered with an IN over a one-element list holding
                                // this sale's albaranCliente_Id, so only rows of this sale load.
                                col.Query.Where(col.Query.AlbaranClienteId.In(lst.ToArray()));
                                col.Query.Load();


                                informe.DataSource = col;
                                // RequestParameters false makes the DevExpress report print
                                // without prompting for its parameters.
                                informe.RequestParameters = false;

                                // The third argument comes from FacturasCN.copia_factura for the
                                // current company.
                                galriVik.Informes2.ImprimirInforme imprimirInforme = new galriVik.Informes2.ImprimirInforme(informe, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
                                imprimirInforme.ShowDialog();
                                imprimirInforme.Dispose();
                            }
                            // NuevoTicket runs only after a completed payment, whether or not the
                            // user printed.
                            NuevoTicket();
                        }
                        else
                        {
                            // On a cancelled payment only the flag is lowered; the sale and its
                            // lines remain on the form.
                            bEventosPagoTicket = false;
                        }
                    }
                }
                else
                {
                    ModoValidacionGeneral = false;
                }
            }
            else
            {
                Tecla = true;
                mbox.msgbox("Seleccione la caja", "Generar Movimiento");
            }
        }

        /// <summary>
        /// Shows or hides the payments group box, and refrescaPagos reloads it only when it becomes
        /// visible. dgLineas is brought to the front in both states.
        /// </summary>
        private void chverpagos_CheckedChanged(object sender, EventArgs e)
        {
            if (chverpagos.Checked)
            {
                grbpagos.Visible = true;
                dgLineas.BringToFront();                
                refrescaPagos();
            }
            else
            {
                grbpagos.Visible = false;
                dgLineas.BringToFront();
            }
        }

        /// <summary>
        /// Collects on a credit delivery note through frmPagosCredito. It shares the prelude of the
        /// credit note handler but records no cash movement itself. Printing is offered only after
        /// a completed collection, and NuevoTicket runs whenever validation succeeded.
        /// </summary>
        private void btncobroAlbCredito_Click(object sender, EventArgs e)
        {
            Tag = "VENTA";
            if (UsuarioData.Caja != null)
            {
                int caja_fk = Convert.ToInt32(UsuarioData.Caja);
                ModoValidacionGeneral = true;
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                if (Validate())
                {
                    eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                    Tecla = true;
                    // Validamos la entrega a cuenta o imposición inicial
                    var dr2 = mbox.msgbox("¿Desea realizar alguna entrega al contado?", "Albaran Crédito", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row_albaran_tmp = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                    row_albaran_tmp.albaranCliente_tipo = (byte)Enumerados.AlbaranTipo.CREDITO;

                    if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
                    {
                        var row_linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                        if (!row_linea.LineaInsertada)
                        { row_linea.RejectChanges(); }
                        else
                        {
                            EstablecePrecios(row_linea.ERP_ALBARAN_CLIENTERow, 0);
                        }
                    }
                    if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0)
                    {
                        Tecla = true;
                        mbox.msgbox("Seleccione un articulo", "Albaran Crédito");
                        ModoValidacionGeneral = false;
                        // This return skips the payments refresh and checkbox reset at the end of
                        // the handler, which every other path reaches.
                        return;
                    }
                    bool cobroRealizado = false;
                    if (dr2 == DialogResult.OK)
                    {
                        bEventosPagoTicket = true;
                        frmPagosCredito frmPagosCredito = new frmPagosCredito(albaranClienteDS, caja_fk);
                        if (frmPagosCredito.ShowDialog(this) == DialogResult.OK)
                        {
                            cobroRealizado = true;

                        }
                        bEventosPagoTicket = false;
                    }
                    
                    if (!cobroRealizado)
                    {
                        ModoValidacionGeneral = false;
                    }
                    else
                    {
                        // Only reached when frmPagosCredito returned OK.
                        Tecla = true;
                        if (mbox.msgbox("¿Imprimir Albaran?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            ImprimeAlbaran();
                        }
                    }
                    ModoValidacionGeneral = false;
                    NuevoTicket();
                }
                else
                {                    
                    ModoValidacionGeneral = false;
                }
            }
            else
            {
                Tecla = true;
                mbox.msgbox("Seleccione la caja", "Generar Movimiento");
            }
            // Runs after every path except the empty-lines return, including when no caja is
            // selected or validation fails.
            refrescaPagos();
            // Unchecking raises CheckedChanged if the box was checked; with
            // chverpagos_CheckedChanged attached, that hides grbpagos. The checkbox itself is then
            // hidden.
            chverpagos.Checked = false;
            chverpagos.Visible = false;
        }

        /// <summary>
        /// Opens frmGenMovimiento for the cashier shown in albaranCliente_cajeroAltaTextBox and the
        /// selected caja. Because the dialog is modal, reinicia_datos_riesgo runs only after it
        /// closes.
        /// </summary>
        private void cobrosToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (UsuarioData.Caja != null)
            {
                int caja_fk = Convert.ToInt32(UsuarioData.Caja);
                var f = new frmGenMovimiento(albaranCliente_cajeroAltaTextBox.Text, caja_fk, true, -1);
                f.ShowDialog();
                f.Dispose();
                reinicia_datos_riesgo();
            }
            else
            {
                Tecla = true;
                mbox.msgbox("Seleccione la caja", "Generar Movimiento");
            }
        }

        /// <summary>
        /// Appends to the current sale a copy of the given line with quantity 1, referencing
        /// albaranClienteDS.ERP_ALBARAN_CLIENTE[0]. Other fields are copied unchanged except the
        /// prices, which are rounded to EmpresaData.DECIMALES.
        /// </summary>
        private void inserta_linea_tintoreria(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea)
        {
            AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow fila3 = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
            fila3.AlbCliLinea_albaran_fk = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
            fila3.AlbCliLinea_AlmacenNombre = linea.AlbCliLinea_AlmacenNombre;
            // Nullable columns are copied only when set, because a typed DataSet property throws
            // StrongTypingException when read on a DBNull value.
            if (!linea.IsAlbCliLinea_Atributo1Null()) fila3.AlbCliLinea_Atributo1 = linea.AlbCliLinea_Atributo1;
            if (!linea.IsAlbCliLinea_Atributo2Null()) fila3.AlbCliLinea_Atributo2 = linea.AlbCliLinea_Atributo2;
            fila3.AlbCliLinea_Cantidad = 1;
            if (!linea.IsAlbCliLinea_Caracteristica1Null()) fila3.AlbCliLinea_Caracteristica1 = linea.AlbCliLinea_Caracteristica1;
            if (!linea.IsAlbCliLinea_Caracteristica2Null()) fila3.AlbCliLinea_Caracteristica2 = linea.AlbCliLinea_Caracteristica2;
            fila3.AlbCliLinea_CodAlmacen = linea.AlbCliLinea_CodAlmacen;
            fila3.AlbCliLinea_CodArticulo = linea.AlbCliLinea_CodArticulo;
            if (!linea.IsAlbCliLinea_FechaCaducidadNull()) fila3.AlbCliLinea_FechaCaducidad = linea.AlbCliLinea_FechaCaducidad;
            fila3.AlbCliLinea_LoteProducto = linea.AlbCliLinea_LoteProducto;
            fila3.AlbCliLinea_PorcDto = linea.AlbCliLinea_PorcDto;
            fila3.AlbCliLinea_PorcIVA = linea.AlbCliLinea_PorcIVA;
            // AwayFromZero rounds midpoints up in magnitude: with 2 decimals, 1.125 becomes 1.13,
            // where the default banker's rounding would give 1.12.
            fila3.AlbCliLinea_Precio = Math.Round(linea.AlbCliLinea_Precio, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            fila3.AlbCliLinea_PrecioIva = Math.Round(linea.AlbCliLinea_PrecioIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            fila3.AlbCliLinea_prodDescripcion = linea.AlbCliLinea_prodDescripcion;
            fila3.AlbCliLinea_DctoLineal = linea.AlbCliLinea_DctoLineal;
            if (!linea.IsAlbCliLinea_tipoProductoNull()) fila3.AlbCliLinea_tipoProducto = linea.AlbCliLinea_tipoProducto;
            fila3.AlbCliLinea_precioCosto = linea.AlbCliLinea_precioCosto;
            fila3.AlbCliLinea_Prodatributo2Nombre = linea.AlbCliLinea_Prodatributo2Nombre;
            fila3.AlbCliLinea_Prodcaduca = linea.AlbCliLinea_Prodcaduca;
            fila3.AlbCliLinea_ProdCaracteristica1Nombre = linea.AlbCliLinea_ProdCaracteristica1Nombre;
            fila3.AlbCliLinea_ProdCaracteristica2Nombre = linea.AlbCliLinea_ProdCaracteristica2Nombre;
            fila3.AlbCliLinea_ProdcodFamilia = linea.AlbCliLinea_ProdcodFamilia;
            fila3.AlbCliLinea_ProdFamiliaDescripcion = linea.AlbCliLinea_ProdFamiliaDescripcion;
            fila3.AlbCliLinea_Prodlote = linea.AlbCliLinea_Prodlote;
            fila3.AlbCliLinea_ProdtallaColor = linea.AlbCliLinea_ProdtallaColor;
            fila3.AlbCliLinea_prodNumSerie = linea.AlbCliLinea_prodNumSerie;
            // RecalculaLinea runs on the detached row, before it joins the table.
            fila3.RecalculaLinea(0, false, 0);
            albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(fila3);
            // Flags are set after the row is added. LineaInsertada true means the edit-line check
            // in the sale handlers keeps this row rather than rejecting it.
            fila3.ProductoValidado = true;
            fila3.LineaInsertada = true;
            fila3.NumSerieInsertados = true;

        }
    }
}
