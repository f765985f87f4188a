/*
 * Pastes externally chosen lines into the customer delivery note open in this form, from a history
 * view or from a product combination. Both methods run the same guards first: they refuse in
 * soloLectura, es_alquiler or retal mode, then reload the header from the database and refuse
 * certifications, invoiced notes, and notes whose collected amount no longer matches the form's
 * cobrado field. Under a progress-bar thread they add rows to
 * albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS and save through AlbaranClienteCN.ActualizarDatos.
 * They then let Rellena_Nuevos_Datos_Desde_Historial complete the saved lines, reload them,
 * reapply tariffs, discounts and automatic lots, save again, and refresh totals, chapters and the
 * form. The combination variant also inserts a chapter header line and, after the first save,
 * numbers it after the existing chapters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Text;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Mime;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using TiendaComun;
using static TiendaComun.Enumerados;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Productos;
using KeyData = TiendaComun.KeyData;
using MessageBox = System.Windows.Forms.MessageBox;
using NumberStyles = System.Globalization.NumberStyles;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : FormBase
    {
        #region ventas albaranes
        /// <summary>
        /// Pastes history lines. It returns true only when the whole sequence finishes. Each guard
        /// failure returns false, with a message unless soloLectura is set. Any exception inside
        /// the try is shown and also returns false.
        /// </summary>
        private bool inserta_lineas_historial(ErpVistaHistorialLineasAlbCollection Lineas_Porta)
        {
            // In read-only mode the refusal is silent; es_alquiler or retal shows the message.
            if (soloLectura || es_alquiler || retal)
            {
                if (!soloLectura) MessageBox.Show("Módulo No Implementado para Módulo ALQUILER NI MÓDULO RETAL");
                return false;
            }
            // Captured before any save and used in the "historial-" tag of every new line; it is
            // read again after the first save.
            var albaranId = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
            // The customer is looked up by the header's code. If nothing matches,
            // ClienteId.GetValueOrDefault() yields 0 for the VAT-exemption check below.
            var cliF = new ErpCliente();
            cliF.Query.Where(cliF.Query.ClienteCodigo ==
                             albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente);
            cliF.Query.Load();
            // The zero-level chapter order is read before any line is added. It is passed
            // unchanged, with -1, to Rellena_Nuevos_Datos_Desde_Historial after the first save.
            var boe = (decimal) CapitulosCN.Obtener_Orden_Nivel_Cero(1,
                albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

            var albaranIdActivo = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
            var albaranCabeActivo = new ErpAlbaranCliente();
            // The header is reloaded from the database instead of read from the dataset, so
            // changes made by other users since the form opened are seen by the checks below.
            albaranCabeActivo.LoadByPrimaryKey(albaranIdActivo);
            if (albaranCabeActivo.AlbaranclienteCertificacion.GetValueOrDefault())
            {
                mbox.msgbox("Imposible Pegar lineas a una certificación", false);
                return false;
            }
            // A status of 1 is treated as already invoiced, as the message says.
            if (albaranCabeActivo.AlbaranClienteStatusFacturado.GetValueOrDefault()== 1)
            {
                MessageBox.Show(
                        "El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                return false;
            }
            decimal cobro = albaranCabeActivo.AlbaranClienteTotalCobrar.GetValueOrDefault();
            // The collected amount is the total to collect rounded to two decimals minus the
            // pending amount. For example, 120.456 rounds to 120.46, and minus 20.46 pending gives
            // 100.00. If cobrado holds anything else, such as 80.00, another payment was recorded
            // and the paste stops. The comparison is exact.
            cobro = Math.Round((decimal)cobro, 2) - albaranCabeActivo.AlbaranClientePendiente.GetValueOrDefault();
            if (cobrado != cobro)
            {
                mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                return false;
            }

            var wTrabajo = new HiloNuevoCN();
            // The progress bar runs on its own thread, so both the success path and the catch
            // block must call FinalizarHilo(5000) before returning.
            wTrabajo.HiloDeCarga(() => new frmBarraProgreso("Pegando Líneas del Historial."));
            try
            {
                var numLineas = 0;
                foreach (var lFiltrada in Lineas_Porta)
                {
                    // Lines with a null or zero Actual quantity are skipped and not counted;
                    // numLineas counts only lines actually pasted.
                    if (lFiltrada.Actual.GetValueOrDefault() == 0) continue;
                    numLineas++;
                    // The header row is taken from the binding source's current item, and its
                    // cancelado flag is cleared on every pasted line.
                    var albaran1 =
                        (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)
                        ((DataRowView) eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                    albaran1.albaranCliente_cancelado = false;
                    // New rows start with defaults: the sale warehouse derived from the series and
                    // the user's warehouse, no lot, no serial number, and type "M" until the
                    // product lookup overrides it.
                    var activoLineaAdd = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                    activoLineaAdd.AlbCliLinea_albaran_fk = albaran1.albaranCliente_Id;
                    activoLineaAdd.AlbCliLinea_CodAlmacen = SeriesCN.Devuelve_Almacen_Venta(albaran1.albaranCliente_Serie, UsuarioData.Almacen);
                    activoLineaAdd.AlbCliLinea_AlmacenNombre = AlmacenCN.AlmacenToString(SeriesCN.Devuelve_Almacen_Venta(albaran1.albaranCliente_Serie, UsuarioData.Almacen));
                    activoLineaAdd.AlbCliLinea_LoteProducto = "";
                    activoLineaAdd.AlbCliLinea_prodNumSerie = false;
                    activoLineaAdd.AlbCliLinea_tipoProducto = "M";
                    activoLineaAdd.AlbCliLinea_ProdtallaColor = false;
                    activoLineaAdd.AlbCliLinea_CodArticulo = lFiltrada.Codigo;
                    // If the product code is not found, prod stays unloaded, so the price, VAT and
                    // type fall back to 0 or "M" through GetValueOrDefault and the skipped
                    // assignment.
                    var prod = new ErpProducto();
                    prod.Query.Where(prod.Query.ProductoCodigo == activoLineaAdd.AlbCliLinea_CodArticulo);
                    if (prod.Query.Load())
                    {
                        activoLineaAdd.AlbCliLinea_tipoProducto = prod.ProductoCodTipo;
                    }
                    activoLineaAdd.AlbCliLinea_prodDescripcion = lFiltrada.Descripcion;
                    activoLineaAdd.AlbCliLinea_Cantidad = lFiltrada.Actual.GetValueOrDefault();

                    // Only one price field is filled from the product's first sale price: with VAT
                    // when KeyData.Iva_Inc_Precios is set, without VAT otherwise.
                    if (KeyData.Iva_Inc_Precios)
                        activoLineaAdd.AlbCliLinea_PrecioIva = prod.ProductoPrecioVenta1.GetValueOrDefault();
                    else
                        activoLineaAdd.AlbCliLinea_Precio = prod.ProductoPrecioVenta1SinIva.GetValueOrDefault();

                    // Discounts start at zero; tariff discounts are applied after the reload by
                    // RecalculaLineaTarifaDescuento.
                    activoLineaAdd.AlbCliLinea_DctoLineal = 0;
                    activoLineaAdd.AlbCliLinea_PorcDto = 0;

                    // An empty internodelega means delegation 0. Non-numeric text makes int.Parse
                    // throw, which lands in the catch block and returns false.
                    var nDelega = 0;
                    if (internodelega.Text != "")
                    {
                        nDelega = int.Parse(internodelega.Text);
                    }
                    // VAT is zero when the customer or delegation is exempt or the header's series
                    // is hidden (EsSerieOculta); otherwise the product's sale VAT percentage is
                    // used.
                    if (TiendaNegocio.ClienteCN.Cliente_o_Delegacion_Sin_Iva(cliF.ClienteId.GetValueOrDefault(), nDelega) ||
                        TiendaNegocio.SeriesCN.EsSerieOculta(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie))
                        activoLineaAdd.AlbCliLinea_PorcIVA = 0;
                    else
                        activoLineaAdd.AlbCliLinea_PorcIVA = prod.ProductoPorcIvaVenta.GetValueOrDefault();

                    // Every pasted line is tagged "historial-" plus the note id in
                    // ProdCaracteristica2Nombre.
                    activoLineaAdd.AlbCliLinea_ProdCaracteristica2Nombre = "historial-" + albaranId;
                    // CODIGOVARIOS lines get cost 0. Others take the VENTA price type for the sale
                    // warehouse as their cost.
                    if (activoLineaAdd.AlbCliLinea_CodArticulo != EmpresaData.CODIGOVARIOS)
                        activoLineaAdd.AlbCliLinea_precioCosto =
                            ProductoCN.Devuelve_Tipo_Precio(activoLineaAdd.AlbCliLinea_CodArticulo,
                                SeriesCN.Devuelve_Almacen_Venta(albaran1.albaranCliente_Serie, UsuarioData.Almacen),
                                TiposPrecioMvto.VENTA, "");
                    else
                        activoLineaAdd.AlbCliLinea_precioCosto = 0;
                    // Product lines are added to the table and then recalculated. CODIGOCAPITULO
                    // lines get VAT amounts and cost zeroed and are added without recalculation.
                    if (activoLineaAdd.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO)
                    {
                        albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(activoLineaAdd);
                        activoLineaAdd.RecalculaLinea(0, false, 0);
                    }
                    else
                    {
                        activoLineaAdd.AlbCliLinea_CuotaIva = 0;
                        activoLineaAdd.AlbCliLinea_CuotaIvaTotal = 0;
                        activoLineaAdd.AlbCliLinea_TotalIva = 0;
                        activoLineaAdd.AlbCliLinea_precioCosto = 0;
                        albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(activoLineaAdd);
                    }
                    // CompraVenta is called only for positive quantities, with false and the note
                    // date, so negative quantities skip it.
                    if (activoLineaAdd.AlbCliLinea_Cantidad > 0)
                    {
                        ProductoCN.CompraVenta(activoLineaAdd.AlbCliLinea_CodArticulo, false,
                            albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha);
                    }
                }

                // The invoice, collection and signature buttons are enabled only if at least one
                // line was pasted.
                if (numLineas > 0)
                {
                    bFacturar.Visible = true;
                    bcobro.Visible = true;
                    bcobro.Enabled = true;
                    btnsolicitafirma.Enabled = true;
                }

                // The first save stores the new lines so that they exist in the database before
                // the server-side fill and reload that follow.
                AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                albaranId = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;

                // The history variant passes the original chapter order and -1, meaning no chapter
                // header line.
                AlbaranClienteCN.Rellena_Nuevos_Datos_Desde_Historial(albaranId, boe, -1);

                // The lines are loaded again from the database, so the loop below sees stored rows
                // with their ids, which lot assignment needs.
                AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS, albaranId);
                // Every line of the note is revisited, not only the pasted ones.
                foreach (var activolin in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                {
                    // Product lines other than CODIGOVARIOS whose Caracteristica2 is null or 1 get
                    // tariff plus discount recalculation. CODIGOVARIOS lines with the same
                    // condition get discount only. Chapter lines and other Caracteristica2 values
                    // get neither.
                    if (activolin.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO &&
                        activolin.AlbCliLinea_CodArticulo != EmpresaData.CODIGOVARIOS &&
                        (activolin.IsAlbCliLinea_Caracteristica2Null() || activolin.AlbCliLinea_Caracteristica2 == 1))
                    {
                        RecalculaLineaTarifaDescuento(activolin);
                    }
                    else
                    {
                        if (activolin.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO &&
                            (activolin.IsAlbCliLinea_Caracteristica2Null() || activolin.AlbCliLinea_Caracteristica2 == 1))
                            RecalculaLineaDescuento(activolin);
                    }
                    // Lot handling runs only for products managed by lots.
                    if (ProductoCN.Producto_con_lotes(activolin.AlbCliLinea_CodArticulo))
                    {
                        // Lotess starts as a new empty list, so the count checked below is taken
                        // from that empty list.
                        var Lotess = new List<Lotes>();
                        var numLotesFijar = Lotes.Cantidad_Lotes(Lotess);
                        // buscamos lote para salida
                        if (KeyData.Existe_cfg("autolote.cfg") & // cfg
                            numLotesFijar == 0)
                        {
                            // When autolote.cfg exists, lots are picked by expiry date for the
                            // line's warehouse and quantity, then recorded against the line id
                            // with the note date. The single & evaluates both conditions.
                            Lotess = Lotes.Asigna_Lotes_Automaticamente_Por_Fecha_Caducidad(
                                activolin.AlbCliLinea_CodArticulo,
                                activolin.AlbCliLinea_CodAlmacen, activolin.AlbCliLinea_Cantidad);
                            numLotesFijar = Lotes.Cantidad_Lotes(Lotess);
                            Lotes.Actualiza_Lotes_Asignados_Alb_Cli(activolin.AlbCliLinea_Id, Lotess,
                                albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha);
                        }
                    } // lotes
                }
                // Header prices are set and the recalculated lines are saved before the
                // database-side tariff fill runs. Then come Guarda_Bussines, the average profit,
                // the form reload and the chapter recalculation, in that order.
                EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
                AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                AlbaranClienteCN.Rellena_Nuevos_Datos_Desde_Tarifas(
                    albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                Guarda_Bussines(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                EstableceBeneficioMedio(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                RecalculaCapitulos(-1, false);
                // This closes the progress thread, waiting up to 5000 ms, before returning
                // success.
                wTrabajo.FinalizarHilo(5000);
                return true;
            }
            catch (Exception er)
            {
                // The progress thread is closed and pending UI messages are processed before the
                // modal error box. Anything ActualizarDatos already saved stays saved, because
                // nothing here rolls it back.
                wTrabajo.FinalizarHilo(5000);
                Application.DoEvents();
                MessageBox.Show("error inexperado:" + er.Message);
                return false;
            }
        }
        
        /// <summary>
        /// Pastes the lines of a product combination under a new chapter header line. It follows
        /// the same guards and save sequence as inserta_lineas_historial and skips lines with zero
        /// Cantidad. It returns false without a message when the combination itself cannot be
        /// loaded.
        /// </summary>
        private bool inserta_lineas_combinacion(ErpVistaProductoCombinacionCollection Lineas_Porta)
        {
            if (soloLectura || es_alquiler || retal)
            {
                if (!soloLectura) MessageBox.Show("Módulo No Implementado para Módulo ALQUILER NI MÓDULO RETAL");
                return false;
            }
            // Pending edits in the header binding are committed before header values are read;
            // only this variant does this.
            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
            var albaranId = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
            var cliF = new ErpCliente();
            cliF.Query.Where(cliF.Query.ClienteCodigo ==
                             albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente);
            cliF.Query.Load();
            var boe = (decimal) CapitulosCN.Obtener_Orden_Nivel_Cero(1,
                albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

            var albaranIdActivo = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
            var albaranCabeActivo = new ErpAlbaranCliente();
            albaranCabeActivo.LoadByPrimaryKey(albaranIdActivo);
            if (albaranCabeActivo.AlbaranclienteCertificacion.GetValueOrDefault())
            {
                mbox.msgbox("Imposible Pegar lineas a una certificación", false);
                return false;
            }
            if (albaranCabeActivo.AlbaranClienteStatusFacturado.GetValueOrDefault() == 1)
            {
                MessageBox.Show(
                        "El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                return false;
            }
            decimal cobro = albaranCabeActivo.AlbaranClienteTotalCobrar.GetValueOrDefault();
            cobro = Math.Round((decimal)cobro, 2) - albaranCabeActivo.AlbaranClientePendiente.GetValueOrDefault();
            if (cobrado != cobro)
            {
                mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                return false;
            }

            var wTrabajo = new HiloNuevoCN();
            wTrabajo.HiloDeCarga(() => new frmBarraProgreso("Insertando Líneas de la Combinación."));
            try
            {
                var numLineas = 0;
                var combiCab = new ErpCombinacion();
                // The combination is taken from the first element's CombinacionFk, so all elements
                // are expected to belong to one combination. If the load fails, the progress bar
                // is closed and false is returned.
                if (!combiCab.LoadByPrimaryKey(Lineas_Porta[0].CombinacionFk.GetValueOrDefault()))
                {
                    wTrabajo.FinalizarHilo(5000);
                    return false;
                }
                // The header row and warehouse are resolved once here and reused for every line,
                // unlike the history variant, which resolves them per line.
                var albaran1 =
                    (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow) ((DataRowView) eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                albaran1.albaranCliente_cancelado = false;
                var almacen = SeriesCN.Devuelve_Almacen_Venta(albaran1.albaranCliente_Serie, UsuarioData.Almacen);
                #region línea del cabecero para el texto
                // This is the chapter header line: code CODIGOCAPITULO, the combination's
                // description, and every quantity, price, discount, VAT and cost set to zero.
                var lineaAddCap = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                lineaAddCap.AlbCliLinea_albaran_fk = albaran1.albaranCliente_Id;
                lineaAddCap.AlbCliLinea_CodAlmacen = almacen;
                lineaAddCap.AlbCliLinea_AlmacenNombre = AlmacenCN.AlmacenToString(almacen);
                lineaAddCap.AlbCliLinea_LoteProducto = "";
                lineaAddCap.AlbCliLinea_prodNumSerie = false;
                lineaAddCap.AlbCliLinea_tipoProducto = "M";
                lineaAddCap.AlbCliLinea_ProdtallaColor = false;
                lineaAddCap.AlbCliLinea_CodArticulo = EmpresaData.CODIGOCAPITULO;
                var prod = new ErpProducto();
                prod.Query.Where(prod.Query.ProductoCodigo == lineaAddCap.AlbCliLinea_CodArticulo);
                if (prod.Query.Load())
                {
                    lineaAddCap.AlbCliLinea_tipoProducto = prod.ProductoCodTipo;
                }
                lineaAddCap.AlbCliLinea_prodDescripcion = combiCab.CombinacionDescripcion;
                lineaAddCap.AlbCliLinea_Cantidad = 0;
                lineaAddCap.AlbCliLinea_Precio = 0;
                lineaAddCap.AlbCliLinea_PrecioIva = 0;
                lineaAddCap.AlbCliLinea_DctoLineal = 0;
                lineaAddCap.AlbCliLinea_PorcDto = 0;
                lineaAddCap.AlbCliLinea_PorcIVA = 0;
                lineaAddCap.AlbCliLinea_CuotaIva = 0;
                lineaAddCap.AlbCliLinea_CuotaIvaTotal = 0;
                lineaAddCap.AlbCliLinea_TotalIva = 0;
                lineaAddCap.AlbCliLinea_precioCosto = 0;
                // The header line is recalculated before being added to the table, the reverse of
                // the product lines below.
                lineaAddCap.RecalculaLinea(0, false, 0);
                albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(lineaAddCap);
                #endregion

                
                foreach (var lFiltrada in Lineas_Porta)
                {
                    // Lines with null or zero Cantidad are skipped and not counted.
                    if (lFiltrada.Cantidad.GetValueOrDefault() == 0) continue;
                    numLineas++;
                    albaran1.albaranCliente_cancelado = false;
                    var activoLineaAdd =
                        albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                    activoLineaAdd.AlbCliLinea_albaran_fk = albaran1.albaranCliente_Id;
                    activoLineaAdd.AlbCliLinea_CodAlmacen = almacen;
                    activoLineaAdd.AlbCliLinea_AlmacenNombre = AlmacenCN.AlmacenToString(almacen);
                    activoLineaAdd.AlbCliLinea_LoteProducto = "";
                    activoLineaAdd.AlbCliLinea_prodNumSerie = false;
                    activoLineaAdd.AlbCliLinea_tipoProducto = "M";
                    activoLineaAdd.AlbCliLinea_ProdtallaColor = false;
                    activoLineaAdd.AlbCliLinea_CodArticulo = lFiltrada.ProductoCodigo;
                    var prodTemp = new ErpProducto();
                    prodTemp.Query.Where(prodTemp.Query.ProductoCodigo == activoLineaAdd.AlbCliLinea_CodArticulo);
                    if (prodTemp.Query.Load())
                    {
                        activoLineaAdd.AlbCliLinea_tipoProducto = prodTemp.ProductoCodTipo;
                    }
                    activoLineaAdd.AlbCliLinea_prodDescripcion = lFiltrada.ProductoDescripcion;
                    activoLineaAdd.AlbCliLinea_Cantidad = lFiltrada.Cantidad.GetValueOrDefault();

                    if (KeyData.Iva_Inc_Precios)
                        activoLineaAdd.AlbCliLinea_PrecioIva = prodTemp.ProductoPrecioVenta1.GetValueOrDefault();
                    else
                        activoLineaAdd.AlbCliLinea_Precio = prodTemp.ProductoPrecioVenta1SinIva.GetValueOrDefault();

                    activoLineaAdd.AlbCliLinea_DctoLineal = 0;
                    activoLineaAdd.AlbCliLinea_PorcDto = 0;

                    var nDelega = 0;
                    if (internodelega.Text != "")
                    {
                        nDelega = int.Parse(internodelega.Text);
                    }
                    if (TiendaNegocio.ClienteCN.Cliente_o_Delegacion_Sin_Iva(cliF.ClienteId.GetValueOrDefault(), nDelega) ||
                        TiendaNegocio.SeriesCN.EsSerieOculta(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie))
                        activoLineaAdd.AlbCliLinea_PorcIVA = 0;
                    else
                        activoLineaAdd.AlbCliLinea_PorcIVA = prodTemp.ProductoPorcIvaVenta.GetValueOrDefault();

                    // Combination lines also receive the "historial-" tag.
                    activoLineaAdd.AlbCliLinea_ProdCaracteristica2Nombre = "historial-" + albaranId;
                    if (activoLineaAdd.AlbCliLinea_CodArticulo != EmpresaData.CODIGOVARIOS)
                        activoLineaAdd.AlbCliLinea_precioCosto =
                            ProductoCN.Devuelve_Tipo_Precio(activoLineaAdd.AlbCliLinea_CodArticulo,
                                SeriesCN.Devuelve_Almacen_Venta(albaran1.albaranCliente_Serie, UsuarioData.Almacen),
                                TiposPrecioMvto.VENTA, "");
                    else
                        activoLineaAdd.AlbCliLinea_precioCosto = 0;
                    // A combination entry whose code is CODIGOCAPITULO is added with zeroed VAT
                    // and cost and is not recalculated, like in the history variant.
                    if (activoLineaAdd.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO)
                    {
                        albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(activoLineaAdd);
                        activoLineaAdd.RecalculaLinea(0, false, 0);
                    }
                    else
                    {
                        activoLineaAdd.AlbCliLinea_CuotaIva = 0;
                        activoLineaAdd.AlbCliLinea_CuotaIvaTotal = 0;
                        activoLineaAdd.AlbCliLinea_TotalIva = 0;
                        activoLineaAdd.AlbCliLinea_precioCosto = 0;
                        albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(activoLineaAdd);
                    }
                    
                    if (activoLineaAdd.AlbCliLinea_Cantidad > 0)
                    {
                        ProductoCN.CompraVenta(activoLineaAdd.AlbCliLinea_CodArticulo, false,
                            albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha);
                    }
                }
                if (numLineas > 0)
                {
                    bFacturar.Visible = true;
                    bcobro.Visible = true;
                    bcobro.Enabled = true;
                    btnsolicitafirma.Enabled = true;
                }
                // The first save gives the chapter header line its database id, which is read
                // right after.
                AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                var linea_id_cab = lineaAddCap.AlbCliLinea_Id;
                // The stored header line is reloaded and marked as a chapter. Its order is the
                // previous top-level order plus one, so boe 3 gives chapter 4. Retention, tariff
                // and average cost are cleared, and DescAnidados is set to "0,00" before saving.
                var cab = new ErpAlbaranClienteLineas();
                cab.LoadByPrimaryKey(linea_id_cab);
                cab.AlbcliLineaOrdenCapitulo = boe + 1;
                // boe is reset to 0 so the fill routine receives 0 plus the chapter line id,
                // instead of the original order and -1 that the history variant passes.
                boe = 0;
                cab.AlbcliLineaEsCapitulo = true;
                cab.AlbCliLineaPorcentRet = 0;
                cab.AlbCliLineaImpRetencion = 0;
                cab.AlbCliLineaCodTarifa = "";
                cab.AlbCliLineaCostoMedio = 0;
                cab.AlbCliLineaDescAnidados = "0,00";
                cab.Save();
                albaranId = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                AlbaranClienteCN.Rellena_Nuevos_Datos_Desde_Historial(albaranId, boe, cab.AlbCliLineaId.GetValueOrDefault());

                // The lines are reloaded, and every stored line gets the same tariff, discount and
                // lot pass as in inserta_lineas_historial.
                AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS, albaranId);
                foreach (var activolin in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                {
                    if (activolin.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO &&
                        activolin.AlbCliLinea_CodArticulo != EmpresaData.CODIGOVARIOS &&
                        (activolin.IsAlbCliLinea_Caracteristica2Null() || activolin.AlbCliLinea_Caracteristica2 == 1))
                    {
                        RecalculaLineaTarifaDescuento(activolin);
                    }
                    else
                    {
                        if (activolin.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO &&
                            (activolin.IsAlbCliLinea_Caracteristica2Null() || activolin.AlbCliLinea_Caracteristica2 == 1))
                            RecalculaLineaDescuento(activolin);
                    }
                    if (ProductoCN.Producto_con_lotes(activolin.AlbCliLinea_CodArticulo))
                    {
                        var Lotess = new List<Lotes>();
                        var numLotesFijar = Lotes.Cantidad_Lotes(Lotess);
                        // buscamos lote para salida
                        if (KeyData.Existe_cfg("autolote.cfg") & // cfg
                            numLotesFijar == 0)
                        {
                            Lotess = Lotes.Asigna_Lotes_Automaticamente_Por_Fecha_Caducidad(
                                activolin.AlbCliLinea_CodArticulo,
                                activolin.AlbCliLinea_CodAlmacen, activolin.AlbCliLinea_Cantidad);
                            numLotesFijar = Lotes.Cantidad_Lotes(Lotess);
                            Lotes.Actualiza_Lotes_Asignados_Alb_Cli(activolin.AlbCliLinea_Id, Lotess,
                                albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha);
                        }
                    } // lotes
                }
                // This is the same closing order as the history variant: prices, second save,
                // tariff fill, Guarda_Bussines, average profit, form reload and chapter
                // recalculation.
                EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
                AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                AlbaranClienteCN.Rellena_Nuevos_Datos_Desde_Tarifas(
                    albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                Guarda_Bussines(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                EstableceBeneficioMedio(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                RecalculaCapitulos(-1, false);
                wTrabajo.FinalizarHilo(5000);

                return true;
            }
            catch (Exception er)
            {
                // On any exception the progress thread is closed, UI messages are processed, the
                // error is shown, and false is returned; lines already saved remain.
                wTrabajo.FinalizarHilo(5000);
                Application.DoEvents();
                MessageBox.Show("error inexperado:" + er.Message);
                return false;
            }
        }
        #endregion ventas albaranes
    }
}
