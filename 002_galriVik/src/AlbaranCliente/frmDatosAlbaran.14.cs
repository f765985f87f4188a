/*
 * Adds stock to an open customer delivery note in two ways: by importing a stock package, and by
 * pasting lines from a per-user clipboard. The form's dataset (albaranClienteDS) is the working
 * copy. New lines are built there and saved with AlbaranClienteCN.ActualizarDatos, which gives
 * them database ids. Those ids are then used to patch single line entities and to create work
 * sub-orders, and the dataset is reloaded afterwards. After lines are added, prices and discounts
 * are recalculated, the note is saved again and chapter totals are refreshed. Both entry points
 * first reload the note from the database and stop if it has been invoiced or if another user has
 * recorded a payment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ControlFormulario;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using TiendaComun;
using Infragistics.Win.UltraWinGrid;
using BusinessObjects;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using KeyData = TiendaComun.KeyData;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : FormBase
    {
        /// <summary>
        /// Imports package `paquete` as one chapter line titled `descripcion`, followed by one
        /// priced line for each article and warehouse pair found among its pieces. Each of those
        /// lines gets a temporary work sub-order that carries the piece consumptions. Returns false
        /// when a guard rejects the call or when an exception is caught, and true once every step
        /// has finished.
        /// </summary>
        private bool inserta_lineas_paquete(int paquete, string descripcion)
        {
            // Read-only, rental and retal notes are rejected. The message is shown only when the
            // form is not read-only, so a read-only form returns false without telling the user.
            if (soloLectura || es_alquiler || retal)
            {
                if (!soloLectura) MessageBox.Show("Módulo No Implementado para Módulo ALQUILER NI MÓDULO RETAL");
                return false;
            }

            // Id of the first header row in the dataset. It is used later as the suffix of the
            // "paquete-" tag written on each article line.
            int albaranCliente_Id = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
            ErpCliente cliente = new ErpCliente();

            // The customer is looked up by the code on the header. Its ClienteId drives the VAT
            // exemption test later; if no customer is found, GetValueOrDefault passes 0.
            cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente));

            cliente.Query.Load();

            // Current top-level chapter order for this note. The new chapter line gets contador +
            // 1.
            decimal contador = Convert.ToDecimal(CapitulosCN.Obtener_Orden_Nivel_Cero(1, Convert.ToInt32(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id)));

            int albCli_Id = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;

            ErpAlbaranCliente albCli = new ErpAlbaranCliente();

            // The note is loaded from the database, not taken from the dataset, so the checks
            // below see changes saved from other sessions.
            albCli.LoadByPrimaryKey(albCli_Id);

            if (albCli.AlbaranclienteCertificacion.GetValueOrDefault())
            {
                mbox.msgbox("Imposible Pegar lineas a una certificación", false);
                return false;
            }

            if (albCli.AlbaranClienteStatusFacturado == 1)
            {
                MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                return false;
            }

            // Amount already collected, taken from the stored note. Example: total to collect
            // 120.004 rounds to 120.00, pending is 45.00, so sumapago is 75.00. It must equal the
            // `cobrado` value held by this form, or the import stops.
            decimal sumapago = Math.Round(albCli.AlbaranClienteTotalCobrar.GetValueOrDefault(), 2) -
                albCli.AlbaranClientePendiente.GetValueOrDefault();

            if (this.cobrado != sumapago)
            {
                mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                return false;
            }

            // Line ids only exist after the first save. These two maps keep each new article row's
            // sub-order and that sub-order's consumptions until then, so they can be inserted
            // afterwards.
            Dictionary<TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, ErpSubOrdenTrabajo> Comienzo_Ordenes = new Dictionary<TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, ErpSubOrdenTrabajo>();

            Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection> Consumo_Ordenes = new Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection>();

            // Collects the saved ids of the article lines created here, so that only those lines
            // get their prices recalculated later.
            List<int> lstNumLinea = new List<int>();

            HiloNuevoCN hilo = new HiloNuevoCN();

            // Shows a progress form on a helper thread. FinalizarHilo is called on both the
            // success path and the catch path.
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Importado Paquete."));

            try
            {
                int contadorregistros = 0;

                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowAlbaranCliente =
                  (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)
                  this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

                rowAlbaranCliente.albaranCliente_cancelado = false;

                // Default warehouse comes from the series and the user's warehouse. It is
                // overridden by the warehouse of the first purchase piece linked to the package,
                // if one exists (Top = 1).
                string codAlm = TiendaNegocio.SeriesCN.Devuelve_Almacen_Venta(rowAlbaranCliente.albaranCliente_Serie, TiendaComun.UsuarioData.Almacen);

                ErpPiezasCompras piezasCompras = new ErpPiezasCompras();

                piezasCompras.Query.es.Top = 1;

                piezasCompras.Query.Where(piezasCompras.Query.PaqueteFk.Equal(paquete));

                if (piezasCompras.Query.Load()) codAlm = piezasCompras.CodigoAlm;


                //Insertar en Linea de Albaran...
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow newRow =
                    albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();

                // Chapter line: article CODIGOCAPITULO, the package description, zero quantity,
                // zero prices and zero taxes.
                newRow.AlbCliLinea_albaran_fk = rowAlbaranCliente.albaranCliente_Id;
                newRow.AlbCliLinea_CodAlmacen = codAlm;
                newRow.AlbCliLinea_AlmacenNombre = AlmacenCN.AlmacenToString(codAlm);
                newRow.AlbCliLinea_LoteProducto = "";
                newRow.AlbCliLinea_prodNumSerie = false;
                newRow.AlbCliLinea_tipoProducto = "M";
                newRow.AlbCliLinea_ProdtallaColor = false;
                newRow.AlbCliLinea_CodArticulo = EmpresaData.CODIGOCAPITULO;

                ErpProducto producto = new ErpProducto();

                producto.Query.Where(producto.Query.ProductoCodigo.Equal(newRow.AlbCliLinea_CodArticulo));

                // Type "M" stays in place unless the product is found, in which case its own type
                // code replaces it.
                if (producto.Query.Load())
                {
                    newRow.AlbCliLinea_tipoProducto = producto.ProductoCodTipo;
                }

                newRow.AlbCliLinea_prodDescripcion = descripcion;
                newRow.AlbCliLinea_Cantidad = 0;
                newRow.AlbCliLinea_Precio = 0;
                newRow.AlbCliLinea_PrecioIva = 0;
                newRow.AlbCliLinea_DctoLineal = 0;
                newRow.AlbCliLinea_PorcDto = 0;

                newRow.AlbCliLinea_PorcIVA = 0;
                newRow.AlbCliLinea_CuotaIva = 0;
                newRow.AlbCliLinea_CuotaIvaTotal = 0;
                newRow.AlbCliLinea_TotalIva = 0;
                newRow.AlbCliLinea_precioCosto = 0;

                // Recalculates the computed fields with zero surcharges, so the all-zero chapter
                // row has consistent totals before it is added.
                newRow.RecalculaLinea(0.0M, false, 0.0M);

                albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(newRow);

                //Insertar en lineas de consumo Consistente en el duplicado de stock en el almacén *** ***
                ErpVistaAlmacenPiezasPaquetesCollection maPaq = new ErpVistaAlmacenPiezasPaquetesCollection();

                // Loads the package's piece rows. The second argument, 0, is passed as it stands.
                maPaq.CustomCargarAlmacenPiezasPaquete(paquete, 0);

                //Diccionario de Almacen para cada codigo.
                Dictionary<string, Dictionary<string, ErpConsumoSubOrdenCollection>> ConsumoPorAlmacen = new Dictionary<string, Dictionary<string, ErpConsumoSubOrdenCollection>>();

                // Groups pieces by article, then by warehouse, with one consumption record per
                // piece row. Example: rows (A, W1), (A, W1), (A, W2), (B, W1) give A → {W1: 2
                // records, W2: 1 record} and B → {W1: 1 record}.
                foreach (ErpVistaAlmacenPiezasPaquetes piezaProd in maPaq)
                {
                    if (!ConsumoPorAlmacen.ContainsKey(piezaProd.CodigoArt))
                    {
                        Dictionary<string, ErpConsumoSubOrdenCollection> nuevoAlm = new Dictionary<string, ErpConsumoSubOrdenCollection>();

                        ErpConsumoSubOrdenCollection ConsumoSubOrdenCollectionAlm = new ErpConsumoSubOrdenCollection();

                        ErpConsumoSubOrden consumoAlm = ConsumoSubOrdenCollectionAlm.AddNew();

                        consumoAlm.CodAlmacen = piezaProd.CodigoAlm;
                        consumoAlm.CodArticulo = piezaProd.CodigoArt;
                        consumoAlm.Cantidad = piezaProd.Piezas;
                        consumoAlm.MedidaPieza = piezaProd.Medida;
                        // Every consumption is marked as a normal piece with a normal surplus
                        // type, and ConsumoPieza equals the piece measure, so each piece is
                        // consumed in full.
                        consumoAlm.SobrantePieza = (int)Enumerados.TipoPieza.Normal;
                        consumoAlm.TipoSobrante = (int)Enumerados.TipoSobrantes.Normal;
                        consumoAlm.PaqueteFk = paquete;

                        //Consumo
                        consumoAlm.ConsumoPieza = piezaProd.Medida;
                        nuevoAlm.Add(piezaProd.CodigoAlm, ConsumoSubOrdenCollectionAlm);

                        // The first piece of a new article creates both dictionary levels here.
                        // The branches below either add a new warehouse level or append to an
                        // existing one.
                        ConsumoPorAlmacen.Add(piezaProd.CodigoArt, nuevoAlm);
                    }
                    else
                    {
                        if (!ConsumoPorAlmacen[piezaProd.CodigoArt].ContainsKey(piezaProd.CodigoAlm))
                        {
                            ErpConsumoSubOrdenCollection ConsumoSubOrdenCollectionAlm = new ErpConsumoSubOrdenCollection();

                            ErpConsumoSubOrden consumoAlm = ConsumoSubOrdenCollectionAlm.AddNew();

                            consumoAlm.CodAlmacen = piezaProd.CodigoAlm;
                            consumoAlm.CodArticulo = piezaProd.CodigoArt;
                            consumoAlm.Cantidad = piezaProd.Piezas;
                            consumoAlm.MedidaPieza = piezaProd.Medida;

                            consumoAlm.SobrantePieza = (int)Enumerados.TipoPieza.Normal;
                            consumoAlm.TipoSobrante = (int)Enumerados.TipoSobrantes.Normal;
                            consumoAlm.PaqueteFk = paquete;

                            //Consumo
                            consumoAlm.ConsumoPieza = piezaProd.Medida;
                            ConsumoPorAlmacen[piezaProd.CodigoArt].Add(piezaProd.CodigoAlm,
                                ConsumoSubOrdenCollectionAlm);

                        }
                        else
                        {
                            // Same article and warehouse seen before: the record is appended to
                            // the existing collection, which later feeds a single line.
                            ErpConsumoSubOrdenCollection ConsumoSubOrdenCollectionAlm = ConsumoPorAlmacen[piezaProd.CodigoArt][piezaProd.CodigoAlm];

                            ErpConsumoSubOrden consumoAlm = ConsumoSubOrdenCollectionAlm.AddNew();

                            consumoAlm.CodAlmacen = piezaProd.CodigoAlm;
                            consumoAlm.CodArticulo = piezaProd.CodigoArt;
                            consumoAlm.Cantidad = piezaProd.Piezas;
                            consumoAlm.MedidaPieza = piezaProd.Medida;

                            consumoAlm.SobrantePieza = (int)Enumerados.TipoPieza.Normal;
                            consumoAlm.TipoSobrante = (int)Enumerados.TipoSobrantes.Normal;
                            consumoAlm.PaqueteFk = paquete;

                            //Consumo
                            consumoAlm.ConsumoPieza = piezaProd.Medida;
                        }
                    }
                }

                //Insertar en Líneas de Albaran las lineas diferenciadas por campo almacén.
                //Consumo Total de a Orden *
                foreach (KeyValuePair<string, Dictionary<string, ErpConsumoSubOrdenCollection>> dicAlm in ConsumoPorAlmacen)
                {
                    // One delivery note line per article and warehouse pair. With the example
                    // above, three lines are created and contadorregistros ends at 3.
                    foreach (KeyValuePair<string, ErpConsumoSubOrdenCollection> dicConsumo in dicAlm.Value)
                    {
                        contadorregistros++;

                        // newRow is reused. After the loops it refers to the last row built, or to
                        // the chapter row if the package produced no pieces.
                        newRow = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();

                        //número de registro
                        newRow.AlbCliLinea_albaran_fk = rowAlbaranCliente.albaranCliente_Id;

                        ///codigoAlmacen
                        newRow.AlbCliLinea_CodAlmacen = dicConsumo.Key;
                        newRow.AlbCliLinea_AlmacenNombre = AlmacenCN.AlmacenToString(dicConsumo.Key);
                        newRow.AlbCliLinea_LoteProducto = "";
                        newRow.AlbCliLinea_prodNumSerie = false;

                        newRow.AlbCliLinea_tipoProducto = "M";
                        newRow.AlbCliLinea_ProdtallaColor = false;

                        newRow.AlbCliLinea_CodArticulo = dicAlm.Key;

                        producto = new ErpProducto();

                        producto.Query.Where(producto.Query.ProductoCodigo.Equal(newRow.AlbCliLinea_CodArticulo));

                        if (producto.Query.Load())
                        {
                            newRow.AlbCliLinea_tipoProducto = producto.ProductoCodTipo;
                        }

                        //Resolver concepto de la linea...
                        newRow.AlbCliLinea_prodDescripcion = producto.ProductoDescripcion;

                        // Line quantity is whatever OrdenCN.salida_consumo computes from the
                        // pair's consumption records.
                        newRow.AlbCliLinea_Cantidad = OrdenCN.salida_consumo(dicConsumo.Value, null, null);

                        //Precios por defecto.
                        if (KeyData.Iva_Inc_Precios) newRow.AlbCliLinea_PrecioIva = producto.ProductoPrecioVenta1.GetValueOrDefault();
                        else newRow.AlbCliLinea_Precio = producto.ProductoPrecioVenta1SinIva.GetValueOrDefault();

                        newRow.AlbCliLinea_DctoLineal = 0;
                        newRow.AlbCliLinea_PorcDto = 0;

                        int codDelegacionActual = 0;
                        // Delegation code is read from the internodelega box and is 0 when the box
                        // is empty. Non-numeric text makes int.Parse throw, and the outer catch
                        // handles it.
                        if (internodelega.Text != "")
                        {
                            codDelegacionActual = int.Parse(internodelega.Text);
                        }
                        //Impuestos.

                        if (TiendaNegocio.ClienteCN.Cliente_o_Delegacion_Sin_Iva(cliente.ClienteId.GetValueOrDefault(), codDelegacionActual) || TiendaNegocio.SeriesCN.EsSerieOculta(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie))
                            newRow.AlbCliLinea_PorcIVA = 0;
                        else
                            newRow.AlbCliLinea_PorcIVA = producto.ProductoPorcIvaVenta.GetValueOrDefault();

                        //Insertamos paquete en campo Caracteristica2Nombre
                        newRow.AlbCliLinea_ProdCaracteristica2Nombre = "paquete-" + albaranCliente_Id.ToString();

                        // Cost price uses the expense price type for the line's warehouse. The
                        // CODIGOVARIOS article always gets 0.
                        if (newRow.AlbCliLinea_CodArticulo != EmpresaData.CODIGOVARIOS)
                            newRow.AlbCliLinea_precioCosto = ProductoCN.Devuelve_Tipo_Precio(newRow.AlbCliLinea_CodArticulo,
                                dicConsumo.Key, Enumerados.TiposPrecioMvto.TipoGasto, "");
                        else newRow.AlbCliLinea_precioCosto = 0;

                        decimal recargo = 0.0M;

                        decimal recargoPorPeso = 0.0M;

                        // Both surcharges are zero, so the recalculation only derives totals from
                        // price, VAT rate and quantity.
                        newRow.RecalculaLinea(recargo, false, recargoPorPeso);

                        albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(
                            newRow);

                        //Crear Ordenes Temporales...

                        ErpSubOrdenTrabajo subOrden = new ErpSubOrdenTrabajo();

                        // The sub-order is built in memory with measure 0, quantity 1, type 1 and
                        // document type 1. It is only persisted in the Inserta_sub_orden loop
                        // below.
                        subOrden.Medida = 0;
                        subOrden.Cantidad = 1;
                        subOrden.Tipo = 1;
                        subOrden.TipoDoc = 1;

                        // The row object is the key because its id is not known yet. The same
                        // object holds the database id after ActualizarDatos.
                        Comienzo_Ordenes.Add(newRow, subOrden);

                        Consumo_Ordenes.Add(subOrden, dicConsumo.Value);
                        
                        //stock movementes
                        if (newRow.AlbCliLinea_Cantidad > 0.0M)
                        {
                            ProductoCN.CompraVenta(newRow.AlbCliLinea_CodArticulo, false, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha);
                        }
                    }
                }

                // At least one article line was added, so invoicing, payment and signature request
                // are enabled.
                if (contadorregistros > 0)
                {
                    bFacturar.Visible = true;
                    bcobro.Visible = true;
                    bcobro.Enabled = true;
                    btnsolicitafirma.Enabled = true;
                }

                // First save. It assigns AlbCliLinea_Id to the new rows, and the code below
                // depends on those ids.
                AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);

                // Takes the id of newRow, the last row built (see the reuse note above). That line
                // is the one reloaded and changed into the chapter marker.
                int linea = newRow.AlbCliLinea_Id;

                ErpAlbaranClienteLineas lineaPaquete = new ErpAlbaranClienteLineas();

                lineaPaquete.LoadByPrimaryKey(linea);

                // Example: if Obtener_Orden_Nivel_Cero returned 4, this line gets chapter order 5.
                lineaPaquete.AlbcliLineaOrdenCapitulo = contador + 1;

                // contador is reset to 1 before it is passed to Rellena_Nuevos_Datos_Desde_Paquete
                // together with that line's id.
                contador = 1;

                lineaPaquete.AlbcliLineaEsCapitulo = true;

                lineaPaquete.AlbCliLineaPorcentRet = 0.0M;

                lineaPaquete.AlbCliLineaImpRetencion = 0.0M;

                lineaPaquete.AlbCliLineaCodTarifa = "";

                lineaPaquete.AlbCliLineaCostoMedio = 0.0M;

                lineaPaquete.AlbCliLineaDescAnidados = "0,00";

                // Saves the entity straight to the database, outside the dataset. The reload
                // further down brings the change back into the form.
                lineaPaquete.Save();

                int key_albaran = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;

                TiendaNegocio.AlbaranClienteCN.Rellena_Nuevos_Datos_Desde_Paquete(key_albaran, contador, lineaPaquete.AlbCliLineaId.GetValueOrDefault());
                //--------------------------------------------

                //*** Insercion de Ordenes, Movimientos de Almacén y Piezas de Stock *** 
                if (Comienzo_Ordenes.Count > 0)
                {
                    // Now that ids exist, each sub-order is inserted for its line together with
                    // its consumptions, and the line id is recorded for recalculation.
                    foreach (KeyValuePair<TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, ErpSubOrdenTrabajo> valueComienzo in Comienzo_Ordenes)
                    {
                        OrdenCN.Inserta_sub_orden(valueComienzo.Key.AlbCliLinea_Id, valueComienzo.Value, Consumo_Ordenes[valueComienzo.Value]);

                        lstNumLinea.Add(valueComienzo.Key.AlbCliLinea_Id);
                    }
                }

                // Reloads the lines from the database so the dataset includes the entity save and
                // the work done by Rellena_Nuevos_Datos_Desde_Paquete.
                TiendaNegocio.AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS, key_albaran);

                //Se ejecuta para cada una de las líneas
                foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowLinea in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                {

                    if (lstNumLinea.Contains(rowLinea.AlbCliLinea_Id))
                    {
                        // Ordinary articles get the tariff and the discount. CODIGOVARIOS gets
                        // only the discount. Chapter lines are skipped. Any line whose
                        // Caracteristica2 is set to a value other than 1 is also skipped.
                        if (rowLinea.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO
                            && rowLinea.AlbCliLinea_CodArticulo != EmpresaData.CODIGOVARIOS
                            && (rowLinea.IsAlbCliLinea_Caracteristica2Null() || rowLinea.AlbCliLinea_Caracteristica2 == 1))
                        {
                            RecalculaLineaTarifaDescuento(rowLinea);
                        }
                        else
                        {
                            if (rowLinea.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO
                            && (rowLinea.IsAlbCliLinea_Caracteristica2Null() || rowLinea.AlbCliLinea_Caracteristica2 == 1))
                                //Recalceular porcentaje de descuento dada una tarifa de precios
                                RecalculaLineaDescuento(rowLinea);
                        }
                    }
                }

                // Order of the final steps: document prices, second save, tariff data fill,
                // Guarda_Bussines, average margin, form reload, then chapter recalculation.
                EstablecePrecios((TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)albaranClienteDS.ERP_ALBARAN_CLIENTE.Rows[0]);

                TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);

                TiendaNegocio.AlbaranClienteCN.Rellena_Nuevos_Datos_Desde_Tarifas(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                Guarda_Bussines(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                EstableceBeneficioMedio(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                RecalculaCapitulos(-1, false);

                // Closes the progress form, passing 5000 to FinalizarHilo.
                hilo.FinalizarHilo(5000);

                return true;
            }
            catch (Exception err)
            {
                // Steps already saved before the exception are not undone here. The progress form
                // is closed, DoEvents lets the UI process pending messages, and the error text is
                // shown.
                hilo.FinalizarHilo(5000);

                Application.DoEvents();

                MessageBox.Show("error inexperado:" + err.Message);

                return false;
            }
        }

        /// <summary>
        /// Recalculates lines pasted from the clipboard, meaning lines whose Caracteristica2Nombre
        /// contains "porta-". Then it saves and refreshes the document the same way the package
        /// import does.
        /// </summary>
        public void RecalculaCambioTarifasDesdePortapapeles()
        {
            // Yes applies the note's tariff and discount. No only recalculates the discount.
            if (mbox.msgbox("Al Pegar lineas al portapapeles, se aplicará el descuento global del documento automáticamente. ¿Desea aplicar la tarifa de precios seleccionada en el Albarán?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow item in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                {
                    // The test uses Contains, so a line that already has the "porta-" prefix keeps
                    // matching when this method runs again, and it is prefixed once more each
                    // time.
                    if (!(item.IsAlbCliLinea_ProdCaracteristica2NombreNull()) && item.AlbCliLinea_ProdCaracteristica2Nombre.Contains("porta-"))
                    {

                        // Ordinary articles, excluding chapter and CODIGOVARIOS lines, whose
                        // Caracteristica2 is null or 1, get the full tariff and discount
                        // recalculation.
                        if (item.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO
                            && item.AlbCliLinea_CodArticulo != EmpresaData.CODIGOVARIOS
                            && (item.IsAlbCliLinea_Caracteristica2Null() || item.AlbCliLinea_Caracteristica2 == 1))
                        {
                            RecalculaLineaTarifaDescuento(item);
                            item.AlbCliLinea_ProdCaracteristica2Nombre =
                                "porta-" + item.AlbCliLinea_ProdCaracteristica2Nombre;
                        }
                    }
                    else if (!(item.IsAlbCliLinea_ProdCaracteristica2NombreNull()) && item.AlbCliLinea_ProdCaracteristica2Nombre.Contains("porta-"))
                    {
                        if (item.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO
                            && (item.IsAlbCliLinea_Caracteristica2Null() || item.AlbCliLinea_Caracteristica2 == 1))
                        {
                            //Recalceular porcentaje de descuento dada una tarifa de precios
                            RecalculaLineaDescuento(item);
                            item.AlbCliLinea_ProdCaracteristica2Nombre =
                                "porta-" + item.AlbCliLinea_ProdCaracteristica2Nombre;
                        }
                    }
                }
            }
            else
            {
                // When the user declines the tariff, every non-chapter pasted line, CODIGOVARIOS
                // included, only has its discount recalculated.
                foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow item in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                {

                    if (!(item.IsAlbCliLinea_ProdCaracteristica2NombreNull()) && item.AlbCliLinea_ProdCaracteristica2Nombre.Contains("porta-"))
                    {
                        if (item.AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO
                            && (item.IsAlbCliLinea_Caracteristica2Null() || item.AlbCliLinea_Caracteristica2 == 1))
                        {
                            //Recalceular porcentaje de descuento dada una tarifa de precios
                            RecalculaLineaDescuento(item);
                            item.AlbCliLinea_ProdCaracteristica2Nombre =
                                "porta-" + item.AlbCliLinea_ProdCaracteristica2Nombre;
                        }
                    }
                }

            }

            // Both branches end the same way: document prices, save, tariff data fill for pasted
            // lines, then chapter recalculation.
            EstablecePrecios((TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)albaranClienteDS.ERP_ALBARAN_CLIENTE.Rows[0]);

            TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);

            TiendaNegocio.AlbaranClienteCN.Rellena_Nuevos_Datos_Portapapeles_Desde_Tarifas(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

            RecalculaCapitulos(-1, false);
        }

        /// <summary>
        /// Copies the selected tree lines to the current user's clipboard, keyed by the line id
        /// column. The final argument, 1, is passed as it stands.
        /// </summary>
        private void copiarLíneasAlPortapapelesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Genericas.PortaPapeles.Copia_PortaPapeles(mainSGI.UsuarioActual, treeList1, colidlinea, 1);
        }

        /// <summary>
        /// Paste handler. It does nothing in read-only mode, refuses rental notes, and runs header
        /// validations before inserting the clipboard lines.
        /// </summary>
        private void pegarLíneasDelPortapapelesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!soloLectura)
            {
                if (!es_alquiler)
                {
                    // Validate commits pending edits in the focused control. A failed validation
                    // cancels the paste.
                    if (!this.Validate()) return;

                    TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowAlbaranCliente =
                  (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)
                  this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

                    ErpAlbaranCliente albaran = new ErpAlbaranCliente();

                    // Same invoiced and payment checks as the package import, but only when the
                    // note already exists in the database. An unsaved new note skips them.
                    if (albaran.LoadByPrimaryKey(rowAlbaranCliente.albaranCliente_Id))
                    {
                        if (albaran.AlbaranClienteStatusFacturado == 1)
                        {
                            MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                            return;
                        }

                        decimal sumapago = Math.Round(albaran.AlbaranClienteTotalCobrar.GetValueOrDefault(), 2) -
                                           albaran.AlbaranClientePendiente.GetValueOrDefault();

                        if (this.cobrado != sumapago)
                        {
                            mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                            return;
                        }
                    }

                    // An agent code and a series are required before pasting.
                    if (this.tCodAgente.Text.Trim() == "")
                    {
                        mbox.msgbox("Debe introducir un código de Agente", false);
                        return;
                    }
                    if (albaranCliente_SerieTextBox.Text == "")
                    {
                        mbox.msgbox("Debe especificar una serie válida", false);
                        return;
                    }

                    // The year of the date in the picker text must equal WorkYear, compared as
                    // strings. DateTime.Parse throws on text it cannot read, and this handler does
                    // not catch it.
                    if (DateTime.Parse(albaranCliente_FechaDateTimePicker.Text).Year.ToString() != TiendaComun.Funciones.WorkYear)
                    {
                        mbox.msgbox("La fecha no pertenece al ejercicio actual", false);
                        return;
                    }

                    // A customer code is required only when KeyData.Soy_Syvavo is set.
                    if (KeyData.Soy_Syvavo && albaranCliente_CodClienteTextBox.Text.Trim() == "")
                    {
                        mbox.msgbox("Debe introducir un código de cliente", false);
                        return;
                    }

                    // Inserts the clipboard lines for the current user. A new note is saved only
                    // if this succeeds.
                    bool resultado = inserta_lineas_portapapeles(mainSGI.UsuarioActual);

                    if (this.bNuevo && resultado)
                    {
                        guardar_sin_salir();
                    }
                }
                else mbox.msgbox("Imposible realizar la operación sobre serie alquiler", false);
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the save handler with bGuardar as the sender, so it behaves as if the save button
        /// had been pressed.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(this.bGuardar,new EventArgs());

        }

        private void frmDatosAlbaran_Leave(object sender, EventArgs e)
        {
        }
    }
}
