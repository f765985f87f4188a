/*
 * Builds a return or corrective document at the till from a delivery note or invoice that the user
 * picks. The menu handler picks the note in FrmSeleccionaAlbaran, checks that it came from a till,
 * and lets FrmDevolucion choose lines, quantities and mode. It then starts a fresh ticket and
 * fills it according to the mode. Mode 2 creates corrective lines in the typed dataset. Mode 1
 * creates customer return lines the same way. Any other mode builds a separate business-object
 * return in devolucion_actual. For each selected line it copies series, sub-orders, lots and
 * component breakdowns into the form's shared dictionaries, keyed by the new line, and then
 * recalculates the ticket totals.
 */
#region

using BusinessObjects;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ControlFormulario;
using DevExpress.XtraEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.Data;

using System.Media;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.AlbaranCliente;
using galriVik.Facturas;
using galriVik.Informes;
using galriVik.Presupuestos;
using galriVik.Properties;
using Ionic.Zip;
using Keys = System.Windows.Forms.Keys;
using System.Xml.Xsl;

#endregion


namespace galriVik.TPV
{
    public partial class frmGenTicket2 : FormBase
    {


        /// <summary>
        /// Menu handler for returns. It only works when the till is not in the retal module and the
        /// user confirms both the note selection and the return dialog; otherwise it does nothing
        /// beyond showing a message or closing the dialogs.
        /// </summary>
        private void otrosPagosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In retal mode returns are blocked with a message, and no dialog is opened or state
            // changed.
            if (retal)
            {
                MessageBox.Show("No se Pueden Realizar devoluciones desde el tpv, modulo retal, aun no implementado. Consulte a su administrador metodo alternativo");
            }

            else
            { 
                    Tag = "VENTA";
                    string codcliente = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente;
                    // The selection dialog is limited to this customer's notes, and its
                    // seleccionado property holds the primary key of the chosen note.
                    FrmSeleccionaAlbaran _frm = new FrmSeleccionaAlbaran(codcliente);
                    if (_frm.ShowDialog() == DialogResult.OK)
                    {

                        // The return form is created here with the chosen note's key and a 0
                        // argument, but it is only shown after the origin check below passes.
                        FrmDevolucion frmDevolucion = new FrmDevolucion(_frm.seleccionado, 0);
                        ErpAlbaranCliente esAlbaranCliente = new ErpAlbaranCliente();
                        // The chosen note is loaded only to check where it was created.
                        esAlbaranCliente.LoadByPrimaryKey(_frm.seleccionado);
                        // Only notes linked to a till detail (a present, positive
                        // AlbaranClienteDetallecajaFk) can be returned here. A null or zero link
                        // means the document was made in administration, so the user is told and
                        // the method returns after disposing the selection dialog.
                        if (!esAlbaranCliente.AlbaranClienteDetallecajaFk.HasValue || esAlbaranCliente.AlbaranClienteDetallecajaFk <= 0)
                        {
                            mbox.msgbox("No se Puede Realizar la devolución de un documento generado desde administración, Pruebe a devolverlo desde administración",false);
                            _frm.Dispose();
                            return;
                        }

                        // Everything below runs only when the user confirms the return form. On
                        // Cancel, only the two dialogs are disposed.
                        if (frmDevolucion.ShowDialog() == DialogResult.OK)
                        {
                            no_agrupes = true;
                            Tag = "VENTA";
                            var numeroventa = ultimaVenta;
                            NuevoTicket();
                            // A return ticket can be closed as a delivery note but not as an
                            // invoice, so only the note button is enabled.
                            bAlbaran.Enabled = true;
                            bFactura.Enabled = false;
                            // Series rows and line rows are cleared before new lines are added, so
                            // nothing from the previous ticket mixes with the return. Series rows
                            // go first because they point to lines.
                            albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES.Clear();
                            albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Clear();
                            ultimaVenta = numeroventa;
                            var esfactura = new ErpAlbaranCliente();
                            // The current series is the default. If the original document loads,
                            // its own customer and series replace the defaults below.
                            string sserie = Serie_Actual;
                            if (esfactura.LoadByPrimaryKey(_frm.seleccionado))
                            {
                               codcliente = esfactura.AlbaranClienteCodCliente;
                               sserie = esfactura.AlbaranClienteSerie;
                            } 
                            // The header row under edit is taken from the binding source's current
                            // item and cast to the typed header row. All header fields set below
                            // go to this row.
                            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row =
                                (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                         
                            row.albaranCliente_CodCliente = codcliente;
                            // Fills the header's customer fields from the customer code before the
                            // agent, surcharge flag and combo are set.
                            ClienteCN.InsertarDatosClienteAlbaran(codcliente, row);
                            // Called with the original note's key before the header is finished.
                            comprueba_delega(_frm.seleccionado);
                            // The agent is parsed from the cashier text box. A non-numeric value
                            // throws FormatException here, after the ticket has already been
                            // reset.
                            row.albaranCliente_Agente_fk = int.Parse(albaranCliente_cajeroAltaTextBox.Text);
                            // A missing surcharge flag on the original document is taken as false.
                            row.albaranCliente_cliaplicaRE = esfactura.AlbaranClienteCliaplicaRE.GetValueOrDefault();
                            EstablecerComboCliente(row);
                            reinicia_tarifas_y_riesgo();
                            // ResetBindings(false) refreshes the bound controls with the new
                            // header values; the false argument means the schema did not change.
                            eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                            // The selections made in FrmDevolucion are kept in the form's
                            // *_devolucion fields. Each is keyed by an ErpVistaDevolucion row, so
                            // the loops below look them up with the same fila objects taken from
                            // frmDevolucion.devolucion.
                            Linea_series_devolucion = frmDevolucion.Linea_series;
                            lineas_lotes_devolucion = frmDevolucion.lineas_lotes;
                            desglose_devolucion = frmDevolucion.desglose;
                            seleccionados_desglose_devolucion = frmDevolucion.seleccionados_desglose;
                            seleccionados_lotes_devolucion = frmDevolucion.seleccionados_lotes;
                            sub_ordenes_devolucion = frmDevolucion.sub_ordenes;
                            suborden_consumo_devolucion = frmDevolucion.suborden_consumo;
                            int modo = frmDevolucion.modo;
                            concepto = frmDevolucion.concepto;
                            // Mode 2 builds a corrective document in the rectifying series, points
                            // it at the original invoice, and records whether every line was
                            // returned in full.
                            if (modo == 2)//rectificativa.
                            {
                                sserie = _scodserierectificada;
                                // Reloads the series settings for the rectifying series before any
                                // line is added.
                                recarga_serie(sserie);
                                habilita_devolucion(false);
                                bLiquidar.Enabled = true;
                                row.albaranCliente_observacion = concepto;
                                // The invoice being corrected is the original's invoice key, or 0
                                // when it has none.
                                rectifica_factura = esfactura.AlbaranClienteFacturaFk.GetValueOrDefault();
                                devoluciones = frmDevolucion.devolucion;
                                // identificador_accesorio starts at 0 and ends as the largest
                                // AlbcliLineaIdPadreTasa found on the returned lines; for example,
                                // lines with 4 and 7 leave it at 7.
                                identificador_accesorio = 0;
                                bool incompleto = false;
                                int numeroLinea = 0;
                                foreach (ErpVistaDevolucion fila in devoluciones)
                                {
                                    numeroLinea++;
                                    if (fila.Seleccionado.GetValueOrDefault())
                                    {
                                        ErpAlbaranClienteLineas lineaorigen = new ErpAlbaranClienteLineas();
                                        lineaorigen.LoadByPrimaryKey(fila.Idlinea.GetValueOrDefault());
                                        // A partial quantity marks the correction as incomplete.
                                        // For example, 3 of 5 units returned gives 5 != 3, so
                                        // incompleto is set.
                                        if (lineaorigen.AlbCliLineaCantidad.GetValueOrDefault() != fila.Seleccionada.GetValueOrDefault())
                                            incompleto = true;
                                        // Each selected line becomes a new typed line row, filled
                                        // from two sources: the original line loaded from the
                                        // database, and the values edited in the return grid
                                        // (fila).
                                        AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowdevolucion =
                                            albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                                        ErpAlbaranClienteLineas esAlbaranLineas = new ErpAlbaranClienteLineas();
                                        esAlbaranLineas.LoadByPrimaryKey(fila.Idlinea.GetValueOrDefault());
                                        // The new line belongs to the ticket's first header row,
                                        // the same one reset by NuevoTicket.
                                        rowdevolucion.AlbCliLinea_albaran_fk = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                                        rowdevolucion.AlbCliLinea_AlmacenNombre = esAlbaranLineas.AlbCliLineaAlmacenNombre;
                                        // Optional attributes, characteristics and expiry dates
                                        // are only copied when the original has a value; otherwise
                                        // the row keeps its column default.
                                        if (esAlbaranLineas.AlbCliLineaAtributo1.HasValue)
                                            rowdevolucion.AlbCliLinea_Atributo1 = esAlbaranLineas.AlbCliLineaAtributo1.GetValueOrDefault();
                                        if (esAlbaranLineas.AlbCliLineaAtributo2.HasValue)
                                            rowdevolucion.AlbCliLinea_Atributo2 = esAlbaranLineas.AlbCliLineaAtributo2.GetValueOrDefault();
                                        // Returned quantities are stored as negatives; returning 3
                                        // units gives a quantity of -3, so totals for the line
                                        // come out negative.
                                        rowdevolucion.AlbCliLinea_Cantidad = -1 * fila.Seleccionada.GetValueOrDefault();
                                        if (esAlbaranLineas.AlbCliLineaCaracteristica1.HasValue)
                                            rowdevolucion.AlbCliLinea_Caracteristica1 = esAlbaranLineas.AlbCliLineaCaracteristica1.GetValueOrDefault();
                                        if (esAlbaranLineas.AlbCliLineaCaracteristica2.HasValue)
                                            rowdevolucion.AlbCliLinea_Caracteristica2 = esAlbaranLineas.AlbCliLineaCaracteristica2.GetValueOrDefault();
                                        rowdevolucion.AlbCliLinea_CodAlmacen = esAlbaranLineas.AlbCliLineaCodAlmacen;
                                        // Article code, discounts, VAT, prices and description
                                        // come from the return grid row, not from the original
                                        // line, so edits made in FrmDevolucion are kept.
                                        rowdevolucion.AlbCliLinea_CodArticulo = fila.Codigo;
                                        if (esAlbaranLineas.AlbCliLineaFechaCaducidad.HasValue)
                                            rowdevolucion.AlbCliLinea_FechaCaducidad = esAlbaranLineas.AlbCliLineaFechaCaducidad.GetValueOrDefault();
                                        rowdevolucion.AlbCliLinea_LoteProducto = esAlbaranLineas.AlbCliLineaLoteProducto;
                                        rowdevolucion.AlbCliLinea_orden = esAlbaranLineas.AlbCliLineaOrden.GetValueOrDefault();
                                        rowdevolucion.AlbCliLinea_PorcDto = fila.Dto.GetValueOrDefault();
                                        rowdevolucion.AlbCliLinea_PorcIVA = fila.Iva.GetValueOrDefault();
                                        // Unit prices are rounded to EmpresaData.DECIMALES places
                                        // with midpoints going away from zero; at two decimals
                                        // 0.125 becomes 0.13, not 0.12.
                                        rowdevolucion.AlbCliLinea_Precio =
                                            Math.Round(fila.TotalUnitario.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        rowdevolucion.AlbCliLinea_PrecioIva =
                                            Math.Round(fila.TotalUnitarioIva.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        rowdevolucion.AlbCliLinea_prodDescripcion = fila.Descripcion;
                                        rowdevolucion.AlbCliLinea_DctoLineal = fila.Dtolineal.GetValueOrDefault();
                                        if (esAlbaranLineas.AlbCliLineaTipoProducto != null)
                                            rowdevolucion.AlbCliLinea_tipoProducto = esAlbaranLineas.AlbCliLineaTipoProducto;
                                        rowdevolucion.AlbCliLinea_precioCosto = esAlbaranLineas.AlbCliLineaPrecioCosto.GetValueOrDefault();
                                        // AlbcliLineaIdPadreTasa, when present, is also used to
                                        // raise identificador_accesorio to the highest value seen.
                                        if (esAlbaranLineas.AlbcliLineaIdPadreTasa.HasValue)
                                        {
                                            rowdevolucion.AlbCliLinea_ProdCaracteristica1Nombre =
                                                esAlbaranLineas.AlbcliLineaIdPadreTasa.ToString();
                                            if (identificador_accesorio < esAlbaranLineas.AlbcliLineaIdPadreTasa.GetValueOrDefault())
                                                identificador_accesorio = esAlbaranLineas.AlbcliLineaIdPadreTasa.GetValueOrDefault();

                                        }
                                        else
                                            rowdevolucion.AlbCliLinea_ProdCaracteristica1Nombre = esAlbaranLineas.AlbCliLineaProdCaracteristica1Nombre;
                                        // The remaining product descriptors, flags and cost price
                                        // are copied from the original line as they are.
                                        rowdevolucion.AlbCliLinea_Prodatributo2Nombre = esAlbaranLineas.AlbCliLineaProdatributo2Nombre;
                                        rowdevolucion.AlbCliLinea_Prodcaduca = esAlbaranLineas.AlbCliLineaProdcaduca.GetValueOrDefault();
                                        rowdevolucion.AlbCliLinea_ProdCaracteristica1Nombre = esAlbaranLineas.AlbCliLineaProdCaracteristica1Nombre;
                                        rowdevolucion.AlbCliLinea_ProdCaracteristica2Nombre = esAlbaranLineas.AlbCliLineaProdCaracteristica2Nombre;
                                        rowdevolucion.AlbCliLinea_ProdcodFamilia = esAlbaranLineas.AlbCliLineaProdcodFamilia;
                                        rowdevolucion.AlbCliLinea_ProdFamiliaDescripcion = esAlbaranLineas.AlbCliLineaProdFamiliaDescripcion;
                                        rowdevolucion.AlbCliLinea_Prodlote = esAlbaranLineas.AlbCliLineaProdlote.GetValueOrDefault();
                                        rowdevolucion.AlbCliLinea_ProdtallaColor = esAlbaranLineas.AlbCliLineaProdtallaColor.GetValueOrDefault();
                                        rowdevolucion.AlbCliLinea_prodNumSerie = esAlbaranLineas.AlbCliLineaProdNumSerie.GetValueOrDefault();
                                        // Recomputes the line from the quantity, price and
                                        // discount fields set above, so it must run after all of
                                        // them and before the row is added.
                                        rowdevolucion.RecalculaLinea(0, false, 0);
                                        // The row is added to the lines table, then linked to its
                                        // grid row in enlace_devoluciones. Each row is new, so the
                                        // Add cannot meet an existing key.
                                        albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(rowdevolucion);
                                        enlace_devoluciones.Add(rowdevolucion, fila);
                                        // The flags are set to true on the added row.
                                        rowdevolucion.ProductoValidado = true;
                                        rowdevolucion.LineaInsertada = true;
                                        rowdevolucion.NumSerieInsertados = true;
                                        // If serial numbers were chosen for this grid row, each
                                        // one becomes a series row pointing at the new line's id,
                                        // and a copy of the serial-to-flag map is stored in
                                        // Linea_series under that id.
                                        if (Linea_series_devolucion.ContainsKey(fila))
                                        {
                                            Dictionary<string, bool> lform = new Dictionary<string, bool>();
                                            
                                            foreach (KeyValuePair<string, bool> item in Linea_series_devolucion[fila])
                                            {
                                                lform.Add(item.Key, item.Value);
                                                AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow itemrow =
                                                    albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES.NewERP_ALB_CLI_LINEA_SERIESRow();
                                                itemrow.lineaSerie_linea_fk = rowdevolucion.AlbCliLinea_Id;
                                                itemrow.lineaSerie_numSerie = item.Key;
                                                albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES.AddERP_ALB_CLI_LINEA_SERIESRow(itemrow);
                                            }
                                            // Dictionary.Add throws if Linea_series already has
                                            // this line id, so line ids must not repeat between
                                            // calls.
                                            Linea_series.Add(rowdevolucion.AlbCliLinea_Id, lform);
                                        }

                                        // A work sub-order tied to the returned row is copied into
                                        // a new ErpSubOrdenTrabajo that keeps only Cantidad and
                                        // Medida and has Tipo and TipoDoc set to 1.
                                        if (sub_ordenes_devolucion.ContainsKey(fila))
                                        {


                                            ErpSubOrdenTrabajo subtrabajo = sub_ordenes_devolucion[fila];
                                            ErpSubOrdenTrabajo subordentraeb = new ErpSubOrdenTrabajo();
                                            subordentraeb.Cantidad = subtrabajo.Cantidad;
                                            subordentraeb.Medida = subtrabajo.Medida;
                                            subordentraeb.Tipo = 1;
                                            subordentraeb.TipoDoc = 1;
                                            // The consumptions are found by using the returned
                                            // sub-order object as the key in
                                            // suborden_consumo_devolucion; if that object is
                                            // missing there, the indexer throws
                                            // KeyNotFoundException.
                                            var subconsumos = suborden_consumo_devolucion[sub_ordenes_devolucion[fila]];
                                            ErpConsumoSubOrdenCollection consumoslHijos = new ErpConsumoSubOrdenCollection();
                                            // Each consumption is copied field by field into a new
                                            // child of the new collection, with a missing
                                            // SeCobraAlmacen taken as false.
                                            foreach (ErpConsumoSubOrden item1 in subconsumos)
                                            {
                                                ErpConsumoSubOrden newhijo = consumoslHijos.AddNew();
                                                newhijo.Cantidad = item1.Cantidad;
                                                newhijo.CodAlmacen = item1.CodAlmacen;
                                                newhijo.CodArticulo = item1.CodArticulo;
                                                newhijo.ConsumoPieza = item1.ConsumoPieza;
                                                newhijo.MedidaPieza = item1.MedidaPieza;
                                                newhijo.PaqueteFk = item1.PaqueteFk;
                                                newhijo.PaqueteNombre = item1.PaqueteNombre;
                                                newhijo.SobrantePieza = item1.SobrantePieza;
                                                newhijo.TipoSobrante = item1.TipoSobrante;
                                                newhijo.SeCobraAlmacen = item1.SeCobraAlmacen.GetValueOrDefault();
                                            }
                                            
                                            // The new sub-order is registered against the new
                                            // line, its consumptions against the new sub-order,
                                            // and an empty regularisation list against the line.
                                            sub_ordenes.Add(rowdevolucion, subordentraeb);
                                            suborden_consumo.Add(subordentraeb,consumoslHijos);
                                            lista_regularizacion.Add(rowdevolucion,new List<ErpPiezasRegularizacion>());
                                        }

                                        // Lot lines get a lot identifier built from the current
                                        // time and the line counter, with no padding. At
                                        // 9:05:07.042 on row 3 it is "TMP" + "9" + "5" + "7" +
                                        // "42" + "3" = "TMP957423". The line is flagged as
                                        // lot-managed.
                                        if (lineas_lotes_devolucion.ContainsKey(fila))
                                        {
                                            string id_temporal = "TMP" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() +
                                                    DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString() + numeroLinea.ToString();
                                            rowdevolucion.AlbCliLinea_LoteProducto = id_temporal;
                                            rowdevolucion.AlbCliLinea_Prodlote = true;
                                            foreach (Lotes lote in lineas_lotes_devolucion[fila])
                                            {
                                                Todos_los_lotes.Add(new Lotes
                                                    {
                                                        N_Lote = lote.N_Lote,
                                                        Cantidad = lote.Cantidad,
                                                        F_Caducidad = lote.F_Caducidad,
                                                        id_temporal = id_temporal,
                                                        ubica=lote.ubica,
                                                        cajas=lote.cajas,
                                                        id_entrada=lote.id_entrada
                                                    });
                                            }
                                        }
                                        // Component movements from the breakdown are changed in
                                        // place. Each is pointed at the new line id, its document
                                        // and warehouse, with type 0, and the list is stored in
                                        // desglose under the line id.
                                        if (desglose_devolucion.ContainsKey(fila))
                                        {
                                            foreach (ErpMovimientosComponentes item in desglose_devolucion[fila])
                                            {
                                                item.MovimientosComponentesLineaAlb = rowdevolucion.AlbCliLinea_Id;
                                                item.MovimientosComponentesTipo = 0;
                                                item.MovimientosComponentesIdDoc = rowdevolucion.AlbCliLinea_albaran_fk;
                                                item.MovimientosComponentesAlmacen = rowdevolucion.AlbCliLinea_CodAlmacen;
                                            }
                                            desglose.Add(rowdevolucion.AlbCliLinea_Id, desglose_devolucion[fila]);
                                            // Lines with a breakdown always get entries in
                                            // seleccionados_desglose and seleccionados_lotes. When
                                            // the return form chose nothing, an empty dictionary
                                            // is stored, so later lookups by line id still find an
                                            // entry.
                                            if (seleccionados_desglose_devolucion.ContainsKey(fila))
                                                seleccionados_desglose.Add(rowdevolucion.AlbCliLinea_Id, seleccionados_desglose_devolucion[fila]);
                                            else
                                            {
                                                Dictionary<int, List<string>> sellote = new Dictionary<int, List<string>>();
                                                seleccionados_desglose.Add(rowdevolucion.AlbCliLinea_Id, sellote);
                                            }
                                            if (seleccionados_lotes_devolucion.ContainsKey(fila))
                                                seleccionados_lotes.Add(rowdevolucion.AlbCliLinea_Id, seleccionados_lotes_devolucion[fila]);
                                            else
                                            {
                                                seleccionados_lotes.Add(rowdevolucion.AlbCliLinea_Id, new Dictionary<int, List<Lotes>>());
                                            }
                                        }
                                    }
                                    else incompleto = true;

                                }
                                // The correction counts as complete only when every row was
                                // selected and each was returned in its full original quantity.
                                completo_retifica = !incompleto;
                                tipo_operacion_retifica = frmDevolucion.tipo_retifica; 
                            }
                            else
                            {
                                // Mode 1 is a return from the customer. It fills lines the same
                                // way as mode 2 but uses the customer's series and records neither
                                // completeness nor the invoice being corrected.
                                if (modo == 1) // devolucion desde cliente
                                {
                                    identificador_accesorio = 0;
                                    // The series is reloaded for the customer instead of the
                                    // rectifying series.
                                    recarga_serie_cliente();
                                    bLiquidar.Enabled = true;
                                    row.albaranCliente_observacion = concepto;
                                    devoluciones = frmDevolucion.devolucion;
                                    row.albaranCliente_observacion = concepto;
                                    int numeroLinea = 0;
                                    foreach (ErpVistaDevolucion fila in devoluciones)
                                    {
                                        numeroLinea++;
                                        // Unselected rows are skipped, with no effect on this
                                        // mode.
                                        if (fila.Seleccionado.GetValueOrDefault())
                                        {
                                            AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowdevolucion =
                                             albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                                            ErpAlbaranClienteLineas esAlbaranLineas = new ErpAlbaranClienteLineas();
                                            esAlbaranLineas.LoadByPrimaryKey(fila.Idlinea.GetValueOrDefault());
                                            rowdevolucion.AlbCliLinea_albaran_fk = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                                            rowdevolucion.AlbCliLinea_AlmacenNombre = esAlbaranLineas.AlbCliLineaAlmacenNombre;
                                            if (esAlbaranLineas.AlbCliLineaAtributo1.HasValue)
                                                rowdevolucion.AlbCliLinea_Atributo1 = esAlbaranLineas.AlbCliLineaAtributo1.GetValueOrDefault();
                                            if (esAlbaranLineas.AlbCliLineaAtributo2.HasValue)
                                                rowdevolucion.AlbCliLinea_Atributo2 = esAlbaranLineas.AlbCliLineaAtributo2.GetValueOrDefault();
                                            // Quantities are negated here as well; 2 returned
                                            // units give -2.
                                            rowdevolucion.AlbCliLinea_Cantidad = -1 * fila.Seleccionada.GetValueOrDefault();
                                            if (esAlbaranLineas.AlbCliLineaCaracteristica1.HasValue)
                                                rowdevolucion.AlbCliLinea_Caracteristica1 = esAlbaranLineas.AlbCliLineaCaracteristica1.GetValueOrDefault();
                                            if (esAlbaranLineas.AlbCliLineaCaracteristica2.HasValue)
                                                rowdevolucion.AlbCliLinea_Caracteristica2 = esAlbaranLineas.AlbCliLineaCaracteristica2.GetValueOrDefault();
                                            rowdevolucion.AlbCliLinea_CodAlmacen = esAlbaranLineas.AlbCliLineaCodAlmacen;
                                            rowdevolucion.AlbCliLinea_CodArticulo = fila.Codigo;
                                            if (esAlbaranLineas.AlbCliLineaFechaCaducidad.HasValue)
                                                rowdevolucion.AlbCliLinea_FechaCaducidad = esAlbaranLineas.AlbCliLineaFechaCaducidad.GetValueOrDefault();
                                            rowdevolucion.AlbCliLinea_LoteProducto = esAlbaranLineas.AlbCliLineaLoteProducto;
                                            rowdevolucion.AlbCliLinea_orden = esAlbaranLineas.AlbCliLineaOrden.GetValueOrDefault();
                                            rowdevolucion.AlbCliLinea_PorcDto = fila.Dto.GetValueOrDefault();
                                            rowdevolucion.AlbCliLinea_PorcIVA = fila.Iva.GetValueOrDefault();
                                            // Prices follow the same rounding as mode 2, away from
                                            // zero at EmpresaData.DECIMALES places.
                                            rowdevolucion.AlbCliLinea_Precio =
                                                Math.Round(fila.TotalUnitario.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            rowdevolucion.AlbCliLinea_PrecioIva =
                                                Math.Round(fila.TotalUnitarioIva.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            rowdevolucion.AlbCliLinea_prodDescripcion = fila.Descripcion;
                                            rowdevolucion.AlbCliLinea_DctoLineal = fila.Dtolineal.GetValueOrDefault();
                                            if (esAlbaranLineas.AlbCliLineaTipoProducto != null)
                                                rowdevolucion.AlbCliLinea_tipoProducto = esAlbaranLineas.AlbCliLineaTipoProducto;
                                            rowdevolucion.AlbCliLinea_precioCosto = esAlbaranLineas.AlbCliLineaPrecioCosto.GetValueOrDefault();
                                            rowdevolucion.AlbCliLinea_Prodatributo2Nombre = esAlbaranLineas.AlbCliLineaProdatributo2Nombre;
                                            rowdevolucion.AlbCliLinea_Prodcaduca = esAlbaranLineas.AlbCliLineaProdcaduca.GetValueOrDefault();
                                            // AlbcliLineaIdPadreTasa, when present, raises
                                            // identificador_accesorio to the highest value seen.
                                            if (esAlbaranLineas.AlbcliLineaIdPadreTasa.HasValue)
                                            {
                                                rowdevolucion.AlbCliLinea_ProdCaracteristica1Nombre =
                                                    esAlbaranLineas.AlbcliLineaIdPadreTasa.ToString();

                                                if (identificador_accesorio < esAlbaranLineas.AlbcliLineaIdPadreTasa.GetValueOrDefault())
                                                    identificador_accesorio = esAlbaranLineas.AlbcliLineaIdPadreTasa.GetValueOrDefault();
                                            }
                                            else
                                                rowdevolucion.AlbCliLinea_ProdCaracteristica1Nombre = esAlbaranLineas.AlbCliLineaProdCaracteristica1Nombre;
                                            rowdevolucion.AlbCliLinea_ProdCaracteristica2Nombre = esAlbaranLineas.AlbCliLineaProdCaracteristica2Nombre;
                                            rowdevolucion.AlbCliLinea_ProdcodFamilia = esAlbaranLineas.AlbCliLineaProdcodFamilia;
                                            rowdevolucion.AlbCliLinea_ProdFamiliaDescripcion = esAlbaranLineas.AlbCliLineaProdFamiliaDescripcion;
                                            rowdevolucion.AlbCliLinea_Prodlote = esAlbaranLineas.AlbCliLineaProdlote.GetValueOrDefault();
                                            rowdevolucion.AlbCliLinea_ProdtallaColor = esAlbaranLineas.AlbCliLineaProdtallaColor.GetValueOrDefault();
                                            rowdevolucion.AlbCliLinea_prodNumSerie = esAlbaranLineas.AlbCliLineaProdNumSerie.GetValueOrDefault();
                                            // The line is recalculated before it is added and
                                            // linked to its grid row, and the same flags as in
                                            // mode 2 are then set.
                                            rowdevolucion.RecalculaLinea(0, false, 0);
                                            albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(rowdevolucion);
                                            enlace_devoluciones.Add(rowdevolucion, fila);
                                            rowdevolucion.ProductoValidado = true;
                                            rowdevolucion.LineaInsertada = true;
                                            rowdevolucion.NumSerieInsertados = true;
                                            // Serial numbers become series rows under the new line
                                            // id and are copied into Linea_series; a repeated id
                                            // makes Dictionary.Add throw.
                                            if (Linea_series_devolucion.ContainsKey(fila))
                                            {
                                                Dictionary<string, bool> lform = new Dictionary<string, bool>();
                                                foreach (KeyValuePair<string, bool> item in Linea_series_devolucion[fila])
                                                {
                                                    lform.Add(item.Key, item.Value);
                                                    AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow itemrow =
                                                        albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES.NewERP_ALB_CLI_LINEA_SERIESRow();
                                                    itemrow.lineaSerie_linea_fk = rowdevolucion.AlbCliLinea_Id;
                                                    itemrow.lineaSerie_numSerie = item.Key;
                                                    albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES.AddERP_ALB_CLI_LINEA_SERIESRow(itemrow);
                                                }
                                                Linea_series.Add(rowdevolucion.AlbCliLinea_Id, lform);
                                            }

                                            // The sub-order and its consumptions are copied into
                                            // new objects with Tipo and TipoDoc set to 1, together
                                            // with an empty regularisation list for the line.
                                            if (sub_ordenes_devolucion.ContainsKey(fila))
                                            {
                                               
                                                
                                                ErpSubOrdenTrabajo subtrabajo = sub_ordenes_devolucion[fila];
                                                ErpSubOrdenTrabajo subordentraeb = new ErpSubOrdenTrabajo();
                                                subordentraeb.Cantidad = subtrabajo.Cantidad;
                                                subordentraeb.Medida = subtrabajo.Medida;
                                                subordentraeb.Tipo = 1;
                                                subordentraeb.TipoDoc = 1;
                                                var subconsumos = suborden_consumo_devolucion[sub_ordenes_devolucion[fila]];
                                                ErpConsumoSubOrdenCollection consumoslHijos = new ErpConsumoSubOrdenCollection();
                                                foreach (ErpConsumoSubOrden item1 in subconsumos)
                                                {
                                                    ErpConsumoSubOrden newhijo = consumoslHijos.AddNew();
                                                    newhijo.Cantidad = item1.Cantidad;
                                                    newhijo.CodAlmacen = item1.CodAlmacen;
                                                    newhijo.CodArticulo = item1.CodArticulo;
                                                    newhijo.ConsumoPieza = item1.ConsumoPieza;
                                                   newhijo.MedidaPieza = item1.MedidaPieza;
                                                    newhijo.PaqueteFk = item1.PaqueteFk;
                                                    newhijo.PaqueteNombre = item1.PaqueteNombre;
                                                    newhijo.SobrantePieza = item1.SobrantePieza;
                                                    newhijo.TipoSobrante = item1.TipoSobrante;
                                                    newhijo.SeCobraAlmacen = item1.SeCobraAlmacen.GetValueOrDefault();
                                                   
                                                }

                                                sub_ordenes.Add(rowdevolucion, subordentraeb);
                                                suborden_consumo.Add(subordentraeb, consumoslHijos);
                                                lista_regularizacion.Add(rowdevolucion, new List<ErpPiezasRegularizacion>());
                                            }

                                            if (lineas_lotes_devolucion.ContainsKey(fila))
                                            {
                                                string id_temporal = "TMP" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() +
                                                        DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString() + numeroLinea.ToString();
                                                rowdevolucion.AlbCliLinea_LoteProducto = id_temporal;
                                                rowdevolucion.AlbCliLinea_Prodlote = true;
                                                foreach (Lotes lote in lineas_lotes_devolucion[fila])
                                                {
                                                    Todos_los_lotes.Add(new Lotes
                                                    {
                                                        N_Lote = lote.N_Lote,
                                                        Cantidad = lote.Cantidad,
                                                        F_Caducidad = lote.F_Caducidad,
                                                        id_temporal = id_temporal,
                                                        ubica=lote.ubica,
                                                        cajas=lote.cajas,
                                                        id_entrada=lote.id_entrada
                                                    });
                                                }
                                            }
                                            // The breakdown movements are re-pointed at the new
                                            // line and registered, and empty selection
                                            // dictionaries are stored when the return form chose
                                            // nothing.
                                            if (desglose_devolucion.ContainsKey(fila))
                                            {
                                                foreach (ErpMovimientosComponentes item in desglose_devolucion[fila])
                                                {
                                                    item.MovimientosComponentesLineaAlb = rowdevolucion.AlbCliLinea_Id;
                                                    item.MovimientosComponentesTipo = 0;
                                                    item.MovimientosComponentesIdDoc = rowdevolucion.AlbCliLinea_albaran_fk;
                                                    item.MovimientosComponentesAlmacen = rowdevolucion.AlbCliLinea_CodAlmacen;
                                                }
                                                desglose.Add(rowdevolucion.AlbCliLinea_Id, desglose_devolucion[fila]);
                                                if (seleccionados_desglose_devolucion.ContainsKey(fila))
                                                    seleccionados_desglose.Add(rowdevolucion.AlbCliLinea_Id, seleccionados_desglose_devolucion[fila]);
                                                else
                                                {
                                                    Dictionary<int, List<string>> sellote = new Dictionary<int, List<string>>();
                                                    seleccionados_desglose.Add(rowdevolucion.AlbCliLinea_Id, sellote);
                                                }
                                                if (seleccionados_lotes_devolucion.ContainsKey(fila))
                                                    seleccionados_lotes.Add(rowdevolucion.AlbCliLinea_Id, seleccionados_lotes_devolucion[fila]);
                                                else
                                                {
                                                    seleccionados_lotes.Add(rowdevolucion.AlbCliLinea_Id, new Dictionary<int, List<Lotes>>());
                                                }
                                            }
                                        }
                                    }
                                }
                                else   // devolucion desde ticket
                                {
                                    // This path is taken for any mode other than 1 or 2 and builds
                                    // a return from a ticket. NuevaDevolucion is called with the
                                    // original document's customer and the concept; after it, the
                                    // lines go into devolucion_actual's line collection rather
                                    // than the typed dataset.
                                    concepto = frmDevolucion.concepto;
                                    NuevaDevolucion(esfactura.AlbaranClienteCodCliente, concepto);
                                    // The surcharge flag is copied from the original document,
                                    // keeping a null if the original has one.
                                    devolucion_actual.AlbaranClienteCliaplicaRE = esfactura.AlbaranClienteCliaplicaRE;
                                    
                                    devoluciones = frmDevolucion.devolucion;
                                    // incompleto follows the same rule as in mode 2: a row left
                                    // unselected or a quantity different from the original marks
                                    // the return as partial.
                                    bool incompleto = false;
                                    foreach (ErpVistaDevolucion fila in devoluciones)
                                    {
                                        if (fila.Seleccionado.GetValueOrDefault())
                                        {
                                            ErpAlbaranClienteLineas lineaorigen = new ErpAlbaranClienteLineas();
                                            lineaorigen.LoadByPrimaryKey(fila.Idlinea.GetValueOrDefault());
                                            if (lineaorigen.AlbCliLineaCantidad.GetValueOrDefault() != fila.Seleccionada.GetValueOrDefault())
                                                incompleto = true;
                                            ErpAlbaranClienteLineas rowdevolucion =
                                                devolucion_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
                                            rowdevolucion.AlbCliLineaCodArticulo = fila.Codigo;
                                            // The warehouse comes from the till's own warehouse,
                                            // not from the original line, so the stock goes back
                                            // to this till's store.
                                            rowdevolucion.AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                                            rowdevolucion.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);
                                            // Quantities are negated here as well, so 1 returned
                                            // unit becomes -1.
                                            rowdevolucion.AlbCliLineaCantidad = -1 * fila.Seleccionada.GetValueOrDefault();

                                            // The product is loaded by code into a ProductosDS.
                                            ProductosDS tablePro = new ProductosDS();
                                            ProductoCN.CargarProductoCodigo(tablePro, rowdevolucion.AlbCliLineaCodArticulo);

                                            string almacenProducto = "";
                                            // Product data is filled in by the business layer with
                                            // the profile tariff mode. The description, discounts,
                                            // VAT and prices set right after it overwrite those
                                            // values with the figures from the return grid.
                                            ProductoCN.InsertaDatosEnAlbaranClienteTPV(rowdevolucion.AlbCliLineaCodArticulo, rowdevolucion, albaranCliente_CodClienteTextBox.Text, almacenProducto, TarifasCN.ModoTarifa.Perfil,true);
                                            rowdevolucion.AlbCliLineaProdDescripcion = fila.Descripcion;
                                            rowdevolucion.AlbCliLineaDctoLineal = fila.Dtolineal.GetValueOrDefault();
                                            rowdevolucion.AlbCliLineaPorcDto = fila.Dto;
                                            rowdevolucion.AlbCliLineaPorcIVA = fila.Iva;
                                            rowdevolucion.AlbCliLineaPrecio = fila.TotalUnitario.GetValueOrDefault();
                                            rowdevolucion.AlbCliLineaPrecioIva = fila.TotalUnitarioIva.GetValueOrDefault();
                                            // The line is flagged as an offer.
                                            rowdevolucion.AlbCliLineaOferta = true;
                                            ErpAlbaranClienteLineas lineaOriginal = new ErpAlbaranClienteLineas();
                                            // The cost price comes from the original line when it
                                            // loads, and is 0 when it does not.
                                            if (lineaOriginal.LoadByPrimaryKey(fila.Idlinea.GetValueOrDefault()))
                                                rowdevolucion.AlbCliLineaPrecioCosto = lineaOriginal.AlbCliLineaPrecioCosto.GetValueOrDefault();
                                            else
                                                rowdevolucion.AlbCliLineaPrecioCosto = 0;
                                            // Recalculates the line using the company's
                                            // VAT-included-prices setting and decimal count, after
                                            // every price and quantity field has been set.
                                            rowdevolucion.RecalculaLinea(KeyData.Iva_Inc_Precios,EmpresaData.DECIMALES);
                                            // The business-object line is linked to its grid row
                                            // in a separate map from the dataset-based
                                            // enlace_devoluciones.
                                            enlace_devoluciones_Business.Add(rowdevolucion, fila);
                                        }
                                        else incompleto = true;
                                    }
                                    // The return records the invoice being corrected (0 when the
                                    // original has none), the correction type chosen in the form,
                                    // and whether it is a full correction.
                                    devolucion_actual.AlbaranclienteRectificaFk = esfactura.AlbaranClienteFacturaFk.GetValueOrDefault();
                                    devolucion_actual.AlbaranclienteTipoRectifica = frmDevolucion.tipo_retifica;
                                    devolucion_actual.AlbaranclienteTotalRectifica = !incompleto;


                                    // Totals must be computed before the label reads
                                    // AlbaranClienteTotalCobrar. The total is negative for a
                                    // return, so it is negated for display; a total of -12.5 is
                                    // shown as 12.5 in the current culture's currency format with
                                    // two decimals.
                                    EstablecePrecios(devolucion_actual);
                                    labeldevolucion.Text = "Importe a Devolver: " + (-1 * devolucion_actual.AlbaranClienteTotalCobrar.GetValueOrDefault()).ToString("c2");
                                    labeldevolucion.Visible = true;
                                    // The return button is shown and enabled so the user can
                                    // complete this ticket-based return.
                                    bDevolucion.Visible = true;
                                    bDevolucion.Enabled = true;

                                    recarga_serie_cliente();
                                    }
                            }
                                
                            
                            
                            
                            // After every mode, the header totals are recalculated from the lines
                            // just added, and focus moves to the line grid.
                            EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0],0);
                            dgLineas.Focus();
                            tabControl1.Focus();
                            // An Insert key press is passed to the grid's KeyUp handler, which
                            // runs whatever the grid does on Insert once the return lines are
                            // loaded.
                            dgLineas_KeyUp(sender, new KeyEventArgs(Keys.Insert));
                            Tag = "VENTA";
                            // toolStripButton4 stays disabled and no_agrupes is cleared only here,
                            // at the end of the confirmed path.
                            toolStripButton4.Enabled = false;
                            no_agrupes = false;
                        }
                        // The return form is disposed once its dictionaries and lists have been
                        // copied into the form's fields, whether or not the user confirmed it.
                        frmDevolucion.Dispose();
                    }
                    _frm.Dispose();
                }
            
        }


    }
}
