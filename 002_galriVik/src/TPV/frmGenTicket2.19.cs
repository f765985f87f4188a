/*
 * Fills the detail lines of the current delivery-note header from one of two sources:
 * `inserta_lineas_TPV` copies virtual TPV lines saved under a TPV name, and
 * `inserta_lineas_paquete` expands a stock package into one line per piece. Both paths build each
 * row detached with `NewERP_ALBARAN_CLIENTE_LINEASRow`, set its fields, call `RecalculaLinea`, add
 * it to the table and call `Validate`. Both read the header from
 * `eRP_ALBARAN_CLIENTEBindingSource.Current`, so a header row must be current before either is
 * called. Work-order data is shared with the rest of the form through `sub_ordenes` (line row to
 * sub-order), `suborden_consumo` (sub-order to its consumptions) and, in the TPV path,
 * `lista_regularizacion`. The package path then reprices its piece lines from the selected tariff
 * and finishes with `EstablecePrecios` and `calcula_estilo`.
 */
using BusinessObjects;
using ControlFormulario;
using C1.Win.C1FlexGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

using ComboBox = System.Windows.Forms.ComboBox;

namespace galriVik.TPV
{
    public partial class frmGenTicket2 : FormBase
    {
        /// <summary>
        /// Header data (customer, tariff, cashier, agent, series) is taken from the first loaded
        /// line only; every loaded line then becomes one detail row. When `Load()` finds no line
        /// for `Id_Tpv`, the method changes nothing.
        /// </summary>
        private void inserta_lineas_TPV(string Id_Tpv)
        {
            ErpVirtualTpvCollection lineas_tpv = new ErpVirtualTpvCollection();
            lineas_tpv.Query.Where(lineas_tpv.Query.NombreTPV.Equal(Id_Tpv));
            if (lineas_tpv.Query.Load())
            {
                // The cast requires the current binding item to be a `DataRowView` over a header
                // row; with no current item the `.Row` access throws.
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowMaestro = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                
                rowMaestro.albaranCliente_CodCliente = lineas_tpv[0].Cliente.ToString();
                tCodTarifa.Text = lineas_tpv[0].Tarifa;
                // `GetValueOrDefault` makes a missing dependent become 0, so the header stores "0"
                // as cashier and 0 as agent.
                rowMaestro.albaranCliente_cajeroAlta = lineas_tpv[0].Dependiente.GetValueOrDefault().ToString();
                rowMaestro.albaranCliente_Agente_fk = lineas_tpv[0].Dependiente.GetValueOrDefault();
                albaranCliente_cajeroAltaTextBox.Text = lineas_tpv[0].Dependiente.ToString();

                //Serie y su número
                try
                {
                    // The series is assigned before the comparison below, so the comparison
                    // effectively tests the loaded series against `Serie_Actual`.
                    rowMaestro.albaranCliente_Serie = lineas_tpv[0].Serie;

                    // A new number is requested only when the series is non-blank and differs from
                    // `Serie_Actual`. Reloading with the same series keeps the number already on
                    // the header; `Serie_Actual` then remembers the series just numbered.
                    if (lineas_tpv[0].Serie.Trim() != "" && rowMaestro.albaranCliente_Serie != Serie_Actual)
                    {
                        rowMaestro.albaranCliente_Num = TicketCN.ObtenerNumeroVirtualTicket(rowMaestro.albaranCliente_Ejercicio, rowMaestro.albaranCliente_Serie, EmpresaData.Empresa);
                        Serie_Actual = rowMaestro.albaranCliente_Serie;
                        // The row was edited directly rather than through the controls, so
                        // `ResetBindings(false)` refreshes the bound controls to show the new
                        // series and number.
                        eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                    }
                }
                catch { }

                // Invokes the Validated handler directly, so the same logic runs as when the user
                // leaves the cashier box.
                albaranCliente_cajeroAltaTextBox_Validated(albaranCliente_cajeroAltaTextBox, new System.EventArgs());
                tDescCajero.Text = DependientesCN.Dependiente_toString(rowMaestro.albaranCliente_Agente_fk.ToString());

                // Clears any delegation: code "0" in the box and -1 in `delegaciones`, which
                // `inserta_lineas_paquete` reads as no delegation (it then uses 0).
                coddelega.Text = "0";
                nomdelega.Text = "Sin Delegaci\u00F3n";

                this.delegaciones = -1;
                // Customer data is copied into the header first; the risk data and the delegation
                // check (-1) are refreshed after it.
                ClienteCN.InsertarDatosClienteAlbaran(lineas_tpv[0].Cliente.ToString(), rowMaestro);
                reinicia_datos_riesgo();

                comprueba_delega(-1);
                
                foreach (ErpVirtualTpv linea_tpv in lineas_tpv)
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowDetalle = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();

                    // Links the detail row to the header through the header's id.
                    rowDetalle.AlbCliLinea_albaran_fk = rowMaestro.albaranCliente_Id;
                    rowDetalle.AlbCliLinea_CodAlmacen = TiendaComun.UsuarioData.Almacen;
                    rowDetalle.AlbCliLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(TiendaComun.UsuarioData.Almacen);
                    rowDetalle.AlbCliLinea_LoteProducto = "";
                    rowDetalle.AlbCliLinea_prodNumSerie = false;
                    rowDetalle.AlbCliLinea_tipoProducto = "M";
                    rowDetalle.AlbCliLinea_ProdtallaColor = false;
                    rowDetalle.AlbCliLinea_CodArticulo = linea_tpv.CodArt;
                    rowDetalle.AlbCliLinea_prodDescripcion = linea_tpv.DescArt;
                    rowDetalle.AlbCliLinea_Cantidad = linea_tpv.Cantidad.GetValueOrDefault();
                    // The price is rounded to `EmpresaData.DECIMALES` places, with halves away
                    // from zero; with 2 places, 1.005 becomes 1.01.
                    rowDetalle.AlbCliLinea_Precio = Math.Round(linea_tpv.Precio.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    rowDetalle.AlbCliLinea_DctoLineal = linea_tpv.DtoCant.GetValueOrDefault();
                    rowDetalle.AlbCliLinea_PorcDto = linea_tpv.DtoPor.GetValueOrDefault();

                    // The percentage discount is encoded into `ProdCaracteristica2Nombre`:
                    // `PorcDto` 10 gives "0,00|10", and no discount gives just "0,00".
                    if (rowDetalle.AlbCliLinea_PorcDto != 0)
                        rowDetalle.AlbCliLinea_ProdCaracteristica2Nombre = "0,00|" + rowDetalle.AlbCliLinea_PorcDto;
                    else
                        rowDetalle.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";

                    rowDetalle.AlbCliLinea_PorcIVA = linea_tpv.Iva.GetValueOrDefault();
                    // Tax is derived from the net price while the taxed price and the total come
                    // from the TPV line. Example: `Precio` 10, IVA 21 gives `CuotaIva` 2.1; with
                    // `Cantidad` 3, `CuotaIvaTotal` is 6.3; with `Importe` 36.3, `Total` is 30 and
                    // `TotalIva` is 36.3.
                    rowDetalle.AlbCliLinea_CuotaIva = rowDetalle.AlbCliLinea_Precio * (rowDetalle.AlbCliLinea_PorcIVA / 100);
                    rowDetalle.AlbCliLinea_PrecioIva = Math.Round(linea_tpv.PrecioIva.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    rowDetalle.AlbCliLinea_CuotaIvaTotal = rowDetalle.AlbCliLinea_CuotaIva * rowDetalle.AlbCliLinea_Cantidad;
                    rowDetalle.AlbCliLinea_margen = 0;
                    rowDetalle.AlbCliLinea_Total = linea_tpv.Importe.GetValueOrDefault() - rowDetalle.AlbCliLinea_CuotaIvaTotal;
                    rowDetalle.AlbCliLinea_TotalIva = linea_tpv.Importe.GetValueOrDefault();

                    rowDetalle.LineaInsertada = true;

                    // Cost is the weighted average price in the user's warehouse, except for the
                    // chapter and miscellaneous codes, which get 0.
                    if (rowDetalle.AlbCliLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO && rowDetalle.AlbCliLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOVARIOS)
                        rowDetalle.AlbCliLinea_precioCosto = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(rowDetalle.AlbCliLinea_CodArticulo, TiendaComun.UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.MedioPonderado, "");
                    else
                        rowDetalle.AlbCliLinea_precioCosto = 0;

                    rowDetalle.AlbCliLinea_capitulo = "";

                    // A null `TextPrecio` stores DB null in `codseccion`. The tariff step in
                    // `inserta_lineas_paquete` overwrites prices only on lines whose `codseccion`
                    // is null or blank.
                    if (linea_tpv.TextPrecio != null)
                        rowDetalle.AlbCliLinea_codseccion = linea_tpv.TextPrecio;
                    else
                        rowDetalle.SetAlbCliLinea_codseccionNull();

                    // Each row is recalculated while still detached, before it joins the table.
                    rowDetalle.RecalculaLinea(0, false, 0);

                    albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(rowDetalle);

                    // In `madera` mode, the pieces stored for this virtual line produce one
                    // sub-order, with one consumption per piece. Regularizations stored for the
                    // line are attached as well.
                    if (madera)
                    {
                        ErpTpvVirtualPiezasCollection piezas = new ErpTpvVirtualPiezasCollection();
                        piezas.Query.Where(piezas.Query.VirtualLineaFk.Equal(linea_tpv.Id.GetValueOrDefault()));

                        if (piezas.Query.Load())
                        {
                            // The sub-order built from TPV pieces has measure 0 and quantity 1;
                            // the per-piece measures live in its consumptions instead.
                            ErpSubOrdenTrabajo subOrden = new ErpSubOrdenTrabajo();
                            subOrden.Medida = 0;
                            subOrden.Cantidad = 1;
                            subOrden.Tipo = 1;
                            subOrden.TipoDoc = 1;

                            ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();
                            foreach (ErpTpvVirtualPiezas pieza in piezas)
                            {
                                ErpConsumoSubOrden consumo = consumos.AddNew();
                                consumo.CodAlmacen = TiendaComun.UsuarioData.Almacen;
                                consumo.CodArticulo = rowDetalle.AlbCliLinea_CodArticulo;
                                consumo.Cantidad = pieza.VirtualCantidad;
                                consumo.MedidaPieza = pieza.VirtualMedida;
                                consumo.SobrantePieza = 0;
                                consumo.TipoSobrante = 0;
                                consumo.PaqueteFk = pieza.VirtualPaquete;
                                consumo.ConsumoPieza = pieza.VirtualMedida;
                            }
                            // `rowDetalle` is a new row and `subOrden` a new object, so these
                            // `Dictionary.Add` calls cannot hit an existing key. An empty
                            // regularization list is registered so the line has an entry even
                            // without regularizations.
                            sub_ordenes.Add(rowDetalle, subOrden);
                            suborden_consumo.Add(subOrden, consumos);
                            lista_regularizacion.Add(rowDetalle, new List<ErpPiezasRegularizacion>());
                        }

                        // Regularizations are loaded by the primary keys linked to this virtual
                        // line; a null link loads key 0.
                        ErpTpvVirtualRegularizacionCollection reg_virt = new ErpTpvVirtualRegularizacionCollection();
                        reg_virt.Query.Where(reg_virt.Query.VirtualLineaFk.Equal(linea_tpv.Id.GetValueOrDefault()));

                        if (reg_virt.Query.Load())
                        {
                            List<ErpPiezasRegularizacion> pieces_reg = new List<ErpPiezasRegularizacion>();
                            foreach (ErpTpvVirtualRegularizacion virtual_reg in reg_virt)
                            {
                                ErpPiezasRegularizacion reg = new ErpPiezasRegularizacion();
                                reg.LoadByPrimaryKey(virtual_reg.VirtualRegularizacionFk.GetValueOrDefault());
                                pieces_reg.Add(reg);
                            }
                            // Replaces the empty list added with the sub-order, or adds a new
                            // entry when the line had no pieces and therefore no sub-order.
                            if (!lista_regularizacion.ContainsKey(rowDetalle))
                                lista_regularizacion.Add(rowDetalle, pieces_reg);
                            else
                                lista_regularizacion[rowDetalle] = pieces_reg;
                        }
                    }
                    // `Validate` is called after each line rather than once at the end.
                    Validate();
                }
            }
        }

        /// <summary>
        /// Adds a descriptive line carrying `descripcion`, then one line per piece of `paquete`,
        /// each with its own sub-order and consumption, and then reprices the piece lines from the
        /// tariff. It returns without changes when the header's customer code does not load.
        /// </summary>
        private void inserta_lineas_paquete(int paquete, string descripcion)
        {
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowautfac = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

            ErpCliente cli = new ErpCliente();
            cli.Query.Where(cli.Query.ClienteCodigo.Equal(rowautfac.albaranCliente_CodCliente));
            if (!cli.Query.Load()) return;

            //Eliminamos la l\u00EDnea en blanco
            AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowLineas = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
            if (rowLineas.AlbCliLinea_CodArticulo == "")
            {
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveCurrent();
            }

            // Collects only the piece lines, so the repricing loop below never touches the
            // description line.
            List<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow> filas_agregadas = new List<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow>();

            string almacen = UsuarioData.Almacen;

            // The description line uses the warehouse of the package's first purchase piece (`Top
            // = 1`), or the user's warehouse when the package has none.
            ErpPiezasCompras lote_pieza = new ErpPiezasCompras();
            lote_pieza.Query.es.Top = 1;
            lote_pieza.Query.Where(lote_pieza.Query.PaqueteFk.Equal(paquete));
            if (lote_pieza.Query.Load())
                almacen = lote_pieza.CodigoAlm;

            //Comienzo por la descripci\u00F3n
            AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowLQuantom = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();

            rowLQuantom.AlbCliLinea_albaran_fk = rowautfac.albaranCliente_Id;
            rowLQuantom.AlbCliLinea_CodAlmacen = almacen;
            rowLQuantom.AlbCliLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(almacen);
            rowLQuantom.AlbCliLinea_LoteProducto = "";
            rowLQuantom.AlbCliLinea_prodNumSerie = false;
            rowLQuantom.AlbCliLinea_tipoProducto = "M";
            rowLQuantom.AlbCliLinea_ProdtallaColor = false;
            // The description line uses the miscellaneous article with all amounts zero. Its
            // product type comes from that article when it exists, otherwise it stays "M".
            rowLQuantom.AlbCliLinea_CodArticulo = TiendaComun.EmpresaData.CODIGOVARIOS;

            ErpProducto art_var = new ErpProducto();
            art_var.Query.Where(art_var.Query.ProductoCodigo.Equal(rowLQuantom.AlbCliLinea_CodArticulo));

            if (art_var.Query.Load())
            {
                rowLQuantom.AlbCliLinea_tipoProducto = art_var.ProductoCodTipo;
            }

            rowLQuantom.AlbCliLinea_prodDescripcion = descripcion;
            rowLQuantom.AlbCliLinea_Cantidad = 0;
            rowLQuantom.AlbCliLinea_Precio = 0;
            rowLQuantom.AlbCliLinea_PrecioIva = 0;
            rowLQuantom.AlbCliLinea_DctoLineal = 0;
            rowLQuantom.AlbCliLinea_PorcDto = 0;
            rowLQuantom.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
            rowLQuantom.AlbCliLinea_PorcIVA = 0;
            rowLQuantom.AlbCliLinea_CuotaIva = 0;
            rowLQuantom.AlbCliLinea_CuotaIvaTotal = 0;
            rowLQuantom.AlbCliLinea_TotalIva = 0;
            rowLQuantom.AlbCliLinea_precioCosto = 0;
            rowLQuantom.AlbCliLinea_margen = 0;
            rowLQuantom.LineaInsertada = true;
            rowLQuantom.AlbCliLinea_capitulo = "";
            rowLQuantom.SetAlbCliLinea_codseccionNull();

            rowLQuantom.RecalculaLinea(0, false, 0);

            albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(rowLQuantom);
            Validate();

            ErpVistaAlmacenPiezasPaquetesCollection piezas_paquete = new ErpVistaAlmacenPiezasPaquetesCollection();
            // Loads the pieces of the package, one result per article and warehouse row, which
            // each become a sale line.
            piezas_paquete.CustomCargarAlmacenPiezasPaquete(paquete, 0);

            foreach (ErpVistaAlmacenPiezasPaquetes pieza in piezas_paquete)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowLineasPieza = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                rowLineasPieza.AlbCliLinea_albaran_fk = rowautfac.albaranCliente_Id;
                rowLineasPieza.AlbCliLinea_CodAlmacen = pieza.CodigoAlm;
                rowLineasPieza.AlbCliLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(pieza.CodigoAlm);
                rowLineasPieza.AlbCliLinea_LoteProducto = "";
                rowLineasPieza.AlbCliLinea_prodNumSerie = false;
                rowLineasPieza.AlbCliLinea_tipoProducto = "M";
                rowLineasPieza.AlbCliLinea_ProdtallaColor = false;
                rowLineasPieza.AlbCliLinea_CodArticulo = pieza.CodigoArt;

                ErpProducto art = new ErpProducto();
                art.Query.Where(art.Query.ProductoCodigo.Equal(rowLineasPieza.AlbCliLinea_CodArticulo));

                if (art.Query.Load())
                {
                    rowLineasPieza.AlbCliLinea_tipoProducto = art.ProductoCodTipo;
                }

                string codart = rowLineasPieza.AlbCliLinea_CodArticulo;
                rowLineasPieza.AlbCliLinea_prodDescripcion = art.ProductoDescripcion;

                // Quantity is pieces times the measure divided by 1000, times the article's
                // multiplier, with the second factor rounded to 4 places. Example: 3 pieces of
                // 2500 with multiplier 1 gives 3 × 2.5 = 7.5.
                decimal multiplicador = OrdenCN.establece_Multiplicador(codart);

                // In metal mode, the same quantity is passed through
                // `establece_Multiplicador_metal` before it is stored.
                if (DBHelperBusiness.metal == true)
                {
                    rowLineasPieza.AlbCliLinea_Cantidad = OrdenCN.establece_Multiplicador_metal(codart, (decimal)pieza.Piezas.GetValueOrDefault() * Math.Round((decimal)pieza.Medida.GetValueOrDefault() / 1000 * multiplicador, 4, MidpointRounding.AwayFromZero));
                }
                else
                    rowLineasPieza.AlbCliLinea_Cantidad = (decimal)pieza.Piezas.GetValueOrDefault() * Math.Round((decimal)pieza.Medida.GetValueOrDefault() / 1000 * multiplicador, 4, MidpointRounding.AwayFromZero);
                
                // Prices start from the product's sale price 1, with and without tax, rounded like
                // the TPV path; the tariff step later can replace them.
                rowLineasPieza.AlbCliLinea_PrecioIva = Math.Round(art.ProductoPrecioVenta1.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                rowLineasPieza.AlbCliLinea_Precio = Math.Round(art.ProductoPrecioVenta1SinIva.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                rowLineasPieza.AlbCliLinea_DctoLineal = 0;
                rowLineasPieza.AlbCliLinea_PorcDto = 0;

                int delegacion = 0;
                if (this.delegaciones != -1)
                {
                    delegacion = this.delegaciones;
                }

                // IVA is 0 when the customer or delegation is marked without IVA, or when the
                // series of the first header row is hidden. Otherwise the product's sale IVA is
                // used.
                if (ClienteCN.Cliente_o_Delegacion_Sin_Iva(cli.ClienteId.GetValueOrDefault(), delegacion) || SeriesCN.EsSerieOculta(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie))
                    rowLineasPieza.AlbCliLinea_PorcIVA = 0;
                else
                    rowLineasPieza.AlbCliLinea_PorcIVA = art.ProductoPorcIvaVenta.GetValueOrDefault();
                rowLineasPieza.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";

                // Miscellaneous articles get cost 0; every other article gets the weighted average
                // price in the piece's warehouse.
                if (!comprueba_varios(rowLineasPieza.AlbCliLinea_CodArticulo))
                    rowLineasPieza.AlbCliLinea_precioCosto = ProductoCN.Devuelve_Tipo_Precio(rowLineasPieza.AlbCliLinea_CodArticulo, pieza.CodigoAlm, TiendaComun.Enumerados.TiposPrecioMvto.MedioPonderado, "");
                else
                    rowLineasPieza.AlbCliLinea_precioCosto = 0;

                rowLineasPieza.AlbCliLinea_margen = 0;
                rowLineasPieza.LineaInsertada = true;
                rowLineasPieza.AlbCliLinea_capitulo = "";
                rowLineasPieza.SetAlbCliLinea_codseccionNull();

                rowLineasPieza.RecalculaLinea(0, false, 0);
                
                albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(rowLineasPieza);
                Validate();

                filas_agregadas.Add(rowLineasPieza);

                // Each piece gets its own sub-order with the piece's measure and count, and a
                // single consumption tied to `paquete`.
                ErpSubOrdenTrabajo subOrden = new ErpSubOrdenTrabajo();
                subOrden.Medida = pieza.Medida.GetValueOrDefault();
                subOrden.Cantidad = pieza.Piezas.GetValueOrDefault();
                subOrden.Tipo = 1;
                subOrden.TipoDoc = 1;

                ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();
                ErpConsumoSubOrden consumo = consumos.AddNew();
                consumo.CodAlmacen = pieza.CodigoAlm;
                consumo.CodArticulo = pieza.CodigoArt;
                consumo.Cantidad = pieza.Piezas;
                consumo.MedidaPieza = pieza.Medida;
                consumo.SobrantePieza = 0;
                consumo.TipoSobrante = 0;
                consumo.PaqueteFk = paquete;
                consumo.ConsumoPieza = pieza.Medida;

                // Both keys are new objects, so `Add` cannot meet a duplicate.
                sub_ordenes.Add(rowLineasPieza, subOrden);
                suborden_consumo.Add(subOrden, consumos);
            }

            // Commits pending grid edits before the added lines are repriced.
            eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();

            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowL in filas_agregadas)
            {
                // Deleted lines, lines with a null or empty article code, and miscellaneous
                // articles are skipped.
                if (rowL.RowState != DataRowState.Deleted)
                {
                    if (rowL.IsAlbCliLinea_CodArticuloNull()) continue;
                    if (rowL.AlbCliLinea_CodArticulo == "") continue;
                    if (comprueba_varios(rowL.AlbCliLinea_CodArticulo)) continue;

                    // When a breakdown exists for the line id, it is dropped together with any
                    // selected breakdown and lots for that line, and `pregunta` is cleared.
                    if (desglose.ContainsKey(rowL.AlbCliLinea_Id))
                    {
                        if (seleccionados_desglose.ContainsKey(rowL.AlbCliLinea_Id)) seleccionados_desglose.Remove(rowL.AlbCliLinea_Id);
                        if (seleccionados_lotes.ContainsKey(rowL.AlbCliLinea_Id)) seleccionados_lotes.Remove(rowL.AlbCliLinea_Id);
                        desglose.Remove(rowL.AlbCliLinea_Id);
                        pregunta = false;
                    }

                    // Lines whose `Caracteristica2` is 2 keep their current prices.
                    if (rowL.IsAlbCliLinea_Caracteristica2Null() || rowL.AlbCliLinea_Caracteristica2 != 2)
                    {
                        decimal precioTarifa = decimal.Zero;
                        decimal cuotaTarifa = decimal.Zero;
                        decimal precioIvaTarifa = decimal.Zero;
                        decimal m_porcentajeDtoComercial = decimal.Zero;

                        TarifasCN.ModoTarifa modo = TarifasCN.ModoTarifa.Precio_Mas_Iva;

                        // Combo index 0 selects net price, 1 selects price with tax included, and
                        // 2 (or any other index) keeps price plus tax.
                        if (comboBoxTarifa.SelectedIndex == 0) modo = TarifasCN.ModoTarifa.Precio_Sin_Iva;
                        if (comboBoxTarifa.SelectedIndex == 1) modo = TarifasCN.ModoTarifa.Precio_Con_Iva;
                        if (comboBoxTarifa.SelectedIndex == 2) modo = TarifasCN.ModoTarifa.Precio_Mas_Iva;

                        string cod_art = rowL.AlbCliLinea_CodArticulo;
                        // For offcuts, the tariff is looked up for the article mapped in
                        // `ids_retal` instead of the line's own article.
                        if (retal)
                        {
                            if (ids_retal.ContainsKey(rowL.AlbCliLinea_Id))
                            {
                                ErpProducto retal_art = new ErpProducto();
                                retal_art.LoadByPrimaryKey(ids_retal[rowL.AlbCliLinea_Id]);

                                cod_art = retal_art.ProductoCodigo;
                            }
                        }

                        TarifaPreciosCN.DamePrecioTarifa(cod_art, tCodTarifa.Text, ref precioTarifa, ref cuotaTarifa, ref precioIvaTarifa, ref m_porcentajeDtoComercial, modo, rowL.AlbCliLinea_CodAlmacen);
                        // Prices are replaced only when `codseccion` is null or blank; here both
                        // `Precio` and `PrecioIva` receive the rounded `precioIvaTarifa`.
                        if (rowL.IsAlbCliLinea_codseccionNull() || rowL.AlbCliLinea_codseccion.Trim().Length == 0)
                        {
                            rowL.AlbCliLinea_Precio = Math.Round(precioIvaTarifa, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            rowL.AlbCliLinea_PrecioIva = Math.Round(precioIvaTarifa, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            rowL.AlbCliLinea_CuotaIva = cuotaTarifa;
                        }
                        // The discount and tariff code are set whether or not the prices were
                        // replaced, and the discount is encoded the same way as in the TPV path.
                        rowL.AlbCliLinea_PorcDto = m_porcentajeDtoComercial;
                        rowL.AlbCliLinea_CodTarifa = tCodTarifa.Text;

                        if (rowL.AlbCliLinea_PorcDto != 0)
                            rowL.AlbCliLinea_ProdCaracteristica2Nombre = "0,00|" + rowL.AlbCliLinea_PorcDto;
                        else
                            rowL.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";

                        rowL.RecalculaLinea(0, false, 0);
                    }
                }
            }

            // Totals are set on the first header row with a zero argument; the grid edits are then
            // committed and the styling is refreshed.
            EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0], decimal.Zero);
            eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();

            calcula_estilo();
        }
    }
}
