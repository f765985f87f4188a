/*
 * Adds lines to a customer delivery note held in albaranClienteDS and rebuilds its energy
 * surcharge lines. agregar_nueva_linea reloads the header from the database and refuses the change
 * if the note is a certification, is invoiced, or has collections that differ from the form's
 * cobrado field. It then opens a line dialog for a fresh row, saves it, and applies stock,
 * serials, lots, measures, accessories, offers and chapter ordering. On success it calls itself to
 * offer the next line, so only a cancel ends the chain. When a line is dropped on an energetico
 * note, RecalculaEnergeticas removes the "Fija"/"Hoja" lines, reinserts them at the end of the
 * root level, saves and reloads the tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos;
using TiendaNegocio;
using DevExpress.XtraReports.UI;
using ControlFormulario;
using galriVik.Genericas;
using TiendaComun;
using EntitySpaces.Core;
using Ionic.Zip;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : FormBase
    {
        #region Métodos Propios
        /// <summary>
        /// id_padre is the line the new one hangs under, and orden is its position there. Each
        /// accepted line leads to a recursive call with the next position, so the chain of dialogs
        /// ends only when the user cancels.
        /// </summary>
        private void agregar_nueva_linea(int id_padre, decimal orden)
        {
            // With no current header row the method does nothing.
            if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow datosPrincipales = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                ErpAlbaranCliente entidadAlbaran = new ErpAlbaranCliente();
                // The header is reloaded from the database rather than read from the bound row, so
                // certification, invoicing and collection changes saved by other users are seen
                // here.
                entidadAlbaran.LoadByPrimaryKey(datosPrincipales.albaranCliente_Id);
                if (entidadAlbaran.AlbaranclienteCertificacion.GetValueOrDefault())
                {
                    MessageBox.Show("Imposible añadir más lineas a una certificación");
                    return;
                }
                if (entidadAlbaran.AlbaranClienteStatusFacturado == 1)
                {
                    MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                    return;
                }
                // Collected amount is the total rounded to two decimals minus the pending amount,
                // e.g. total 100.004 and pending 40 give 60.00; any difference from cobrado aborts
                // before a row is created.
                decimal cobro_actual = Math.Round(entidadAlbaran.AlbaranClienteTotalCobrar.GetValueOrDefault(), 2) - entidadAlbaran.AlbaranClientePendiente.GetValueOrDefault();
                if (cobrado != cobro_actual)
                {
                    mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                    return;
                }
                datosPrincipales.albaranCliente_cancelado = false;
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow nuevalinea = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                nuevalinea.AlbCliLinea_albaran_fk = datosPrincipales.albaranCliente_Id;
                int identidad = datosPrincipales.albaranCliente_Id;
                // The warehouse comes from the header's series and the user's warehouse; the same
                // lookup is repeated to fill the warehouse name.
                nuevalinea.AlbCliLinea_CodAlmacen = SeriesCN.Devuelve_Almacen_Venta(datosPrincipales.albaranCliente_Serie, UsuarioData.Almacen);
                nuevalinea.AlbCliLinea_AlmacenNombre = AlmacenCN.AlmacenToString(SeriesCN.Devuelve_Almacen_Venta(datosPrincipales.albaranCliente_Serie, UsuarioData.Almacen));
                nuevalinea.AlbCliLinea_oferta = false;
                albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(nuevalinea);
                DialogResult resultado_op = DialogResult.OK;
                // A tax percentage is copied only when the selected IVA entry has a positive
                // TipoIvaId; otherwise the row keeps its default.
                ErpVistaTablasIva iva_seleccionado = (ErpVistaTablasIva)cmbTablaIVA.SelectedItem;
                if (iva_seleccionado.TipoIvaId > 0)
                {
                    nuevalinea.AlbCliLinea_PorcIVA = iva_seleccionado.TipoIvaPorcIva.GetValueOrDefault();
                }
                // The dialog edits nuevalinea directly and gets the header date, client, tariff
                // code, tariff mode and header discount; decimal.Parse throws if edtdesc does not
                // hold a number.
                frmDatosLineaAlbaran lineas = new frmDatosLineaAlbaran(nuevalinea, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha, albaranCliente_CodClienteTextBox.Text, tCodTarifa.Text, Funciones_Estandar.ObtenerModoTarifa(comboBoxTarifa.SelectedIndex), decimal.Parse(edtdesc.Text), es_alquiler);
                lineas.id_padre = id_padre;
                lineas.orden_capitulo = orden;
                if (lineas.ShowDialog() == DialogResult.OK)
                {
                    // These outputs are read after the first acceptance; the serial loop below
                    // refreshes only Admin_Series, so the other values keep what that first pass
                    // returned.
                    int id_retal = lineas.id_retal;
                    Dictionary<string, bool> Admin_Series = lineas.Admin_Series;
                    Dictionary<int, Dictionary<int, decimal>> medidas_ = lineas.medidas_;
                    Dictionary<int, List<string>> series_seleccionados_desglose = lineas.series_seleccionados_desglose;
                    Dictionary<int, List<Lotes>> lotes_seleccionados_desglose = lineas.lotes_seleccionados_desglose;
                    ErpMovimientosComponentesCollection movimientos_desglose = lineas.movimientos_desglose;
                    ErpSubOrdenTrabajo sub_orden = lineas.sub_orden;
                    List<ErpPiezasRegularizacion> regularizaciones = lineas.regularizaciones;
                    ErpConsumoSubOrdenCollection consumo = lineas.consumo;
                    Dictionary<string, decimal> medidas_corte = lineas.medidas_corte;
                    // While the serial check fails and the user keeps confirming, the dialog
                    // reopens with focus on quantity; a cancel here falls to the branch that
                    // deletes the row.
                    while (resultado_op == DialogResult.OK && !numerosDeSerie(nuevalinea, ref Admin_Series, ref lineas))
                    {
                        lineas.foco_en_cantidad = true;
                        resultado_op = lineas.ShowDialog();
                        Admin_Series = lineas.Admin_Series;
                        lineas.Dispose();
                    }
                    if (resultado_op == DialogResult.OK)
                    {
                        bImprimir.Visible = true;
                        id_padre = lineas.id_padre;
                        orden = lineas.orden_capitulo;
                        int AlbCliLinea_albaran_fk = nuevalinea.AlbCliLinea_albaran_fk;
                        string AlbCliLinea_CodArticulo = nuevalinea.AlbCliLinea_CodArticulo;
                        decimal AlbCliLinea_Cantidad = nuevalinea.AlbCliLinea_Cantidad;
                        string descuentos = lineas.descuentos;
                        decimal unidades_alquiler = lineas.unidades_alquiler;
                        decimal precio_compra_medio = lineas.precio_compra_medio;
                        int bulto_linea = lineas.bulto_linea;
                        // Only positive quantities call CompraVenta, with false and the header
                        // date.
                        if (AlbCliLinea_Cantidad > 0) ProductoCN.CompraVenta(nuevalinea.AlbCliLinea_CodArticulo, false, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha);
                        string almacen = nuevalinea.AlbCliLinea_CodAlmacen;
                        // The dataset is saved before Rellena_Nuevos_Datos_Linea_Albaran_Nueva,
                        // which receives nuevalinea.AlbCliLinea_Id.
                        AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                        bFacturar.Visible = true;
                        bcobro.Visible = true;
                        bcobro.Enabled = true;
                        btnsolicitafirma.Enabled = true;
                        int posicionado = -1;
                        // posicionado is the line id that every later step works on: discounts,
                        // sub-orders, regularizations, breakdowns, lots, serials and measures.
                        posicionado = AlbaranClienteCN.Rellena_Nuevos_Datos_Linea_Albaran_Nueva(nuevalinea.AlbCliLinea_Id, AlbCliLinea_albaran_fk, AlbCliLinea_CodArticulo, precio_compra_medio, lineas.porcret, lineas.imprret, almacen, unidades_alquiler, id_padre, orden, bulto_linea);
                        Funciones_Estandar.Actualizar_descuentos_anidados(posicionado, descuentos, 4, "");
                        // Sub-orders and regularizations apply only in madera mode; a sub-order is
                        // inserted only for wood articles, and each regularization is linked to
                        // the new line and saved one at a time.
                        if (madera)
                        {
                            //Madera
                            if (OrdenCN.articulo_madera(AlbCliLinea_CodArticulo)) OrdenCN.Inserta_sub_orden(posicionado, sub_orden, consumo);
                            if (regularizaciones.Count > 0)
                            {
                                foreach (ErpPiezasRegularizacion regularizacion in regularizaciones)
                                {
                                    regularizacion.LineaDocFk = posicionado;
                                    regularizacion.Save();

                                }
                            }
                        }
                        if (movimientos_desglose.Count > 0) ProductoCN.ActualizarDesglose(movimientos_desglose, series_seleccionados_desglose, lotes_seleccionados_desglose, posicionado);
                        // Lots and serials need a valid line id, whereas measures and order
                        // recalculation below run even when posicionado is -1.
                        if (posicionado != -1)
                        {
                            Lotes.Actualiza_Lotes_Asignados_Alb_Cli(posicionado, lineas.AdmLotes,albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha);
                            ProductoCN.ActualizarSeriesProductoVenta(posicionado, Admin_Series);
                        }
                        AlbaranClienteCN.rellena_datos_medida(posicionado, id_retal, medidas_, medidas_corte);
                        //Me aseguro que el orden del articulo recien insertado es correcto y lo recalculo en caso de que no lo sea
                        CapitulosCN.Recalcula_Orden_Nodo(1, posicionado);
                        List<int> lineas_actualizadas = new List<int>();
                        //Procesa los accesorios que tiene cada linea de albarán
                        int id_ultima_linea = Procesa_Accesorios(posicionado, ref orden, lineas_actualizadas);
                        int rellena_posicion_oferta = OfertasCN.Aplica_Ofertas(nuevalinea, datosPrincipales.albaranCliente_Fecha, ref orden, lineas_actualizadas);
                        // When both inserted lines, ordering is recalculated from the last
                        // accessory line, not from the offer.
                        if (id_ultima_linea != -1 || rellena_posicion_oferta != -1)
                        {
                            //Si es necesario recalcula las ordenes de todos los capitulos debido a la inserccion de ofertas o accesorios
                            if (id_ultima_linea != -1) CapitulosCN.Recalcula_Orden_Nodo(1, id_ultima_linea);
                            else CapitulosCN.Recalcula_Orden_Nodo(1, rellena_posicion_oferta);
                        }
                        RecalculaCapitulos(posicionado, true);
                        // After accessories or offers, prices are recomputed and each touched line
                        // is marked modified so the next ActualizarDatos writes it; ids missing
                        // from the table make SetModified throw, and the empty catch skips them.
                        if (id_ultima_linea != -1 || rellena_posicion_oferta != -1)
                        {
                            EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
                            foreach (int id in lineas_actualizadas)
                            {
                                try
                                {
                                    albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.FindByAlbCliLinea_Id(id).SetModified();
                                }
                                catch { }
                            }
                            AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                            // The tree is reloaded on the last inserted line, then the dataset
                            // lines are reloaded and bindings refreshed so the grid shows saved
                            // values.
                            if (id_ultima_linea != -1) cargar_lineas_en_tree(id_ultima_linea);
                            else cargar_lineas_en_tree(rellena_posicion_oferta);
                            AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS, identidad);
                            eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                        }
                        //Muestra como rellenar los bultos del envío
                        calculabultosenvio();
                        // A plain article advances the position, e.g. orden 3 gives 4; a chapter
                        // line becomes the parent and the next line starts at 1 inside it.
                        if (AlbCliLinea_CodArticulo != EmpresaData.CODIGOCAPITULO) orden = orden + 1;
                        else { id_padre = posicionado; orden = 1; }
                        // Each accepted line deepens the call stack, and this dialog is disposed
                        // only after the inner calls return.
                        agregar_nueva_linea(id_padre, orden);
                    }
                    else
                    {
                        // Cancelling after the serial loop removes the new row, recomputes prices
                        // and saves, so the header totals no longer include it.
                        nuevalinea.Delete();
                        EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
                        AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                        AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS, identidad);
                        eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                        // The current line id is remembered, or -1 if none is selected or the cast
                        // fails, so the energy rebuild can reposition the tree.
                        if (energetico)
                        {
                            int actual = -1;
                            if (bindingSourceVistaAlbaranLineas.Current != null)
                            {
                                try
                                {
                                    ErpVistaAlbaranClienteLineas posicion_actual = (ErpVistaAlbaranClienteLineas)bindingSourceVistaAlbaranLineas.Current;
                                    actual = posicion_actual.AlbCliLineaId.GetValueOrDefault();
                                }
                                catch { }
                            }
                            RecalculaEnergeticas(actual);
                        }
                    }
                }
                else
                {
                    // Cancelling the first dialog runs the same cleanup as cancelling inside the
                    // serial loop.
                    nuevalinea.Delete();
                    EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
                    AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                    AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS, identidad);
                    eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                    if (energetico)
                    {
                        int actual = -1;
                        if (bindingSourceVistaAlbaranLineas.Current != null)
                        {
                            try
                            {
                                ErpVistaAlbaranClienteLineas posicion_actual = (ErpVistaAlbaranClienteLineas)bindingSourceVistaAlbaranLineas.Current;
                                actual = posicion_actual.AlbCliLineaId.GetValueOrDefault();
                            }
                            catch { }
                        }
                        RecalculaEnergeticas(actual);
                    }
                }
                lineas.Dispose();
            }
        }
        #endregion

		/// <summary>
		/// Takes the energy lines out, reorders their parents and inserts them again as the last
		/// root lines; id_posiciona is the line the tree reselects.
		/// </summary>
		private void RecalculaEnergeticas(int id_posiciona = -1)
    {
        // The returned dictionary holds the removed lines under "Fija" and "Hoja"; if it is empty
        // nothing is saved or reloaded.
        Dictionary<string, ErpAlbaranClienteLineas> electricas = CapitulosCN.Elimina_Orden_Linea_Energetica_Albaran(albaranClienteDS);
        if (electricas.Count > 0)
        {
            EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
            AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);

            // padres_fijos collects the distinct parents of the removed lines, so two lines under
            // one parent give one entry; a null parent counts as 0, the root.
            List<int> padres_fijos = new List<int>();
            if (electricas.ContainsKey("Fija")) if (!padres_fijos.Contains(electricas["Fija"].AlbcliLineaIdPadre.GetValueOrDefault()))
                    padres_fijos.Add(electricas["Fija"].AlbcliLineaIdPadre.GetValueOrDefault());
            if (electricas.ContainsKey("Hoja")) if (!padres_fijos.Contains(electricas["Hoja"].AlbcliLineaIdPadre.GetValueOrDefault()))
                    padres_fijos.Add(electricas["Hoja"].AlbcliLineaIdPadre.GetValueOrDefault());
            foreach (int padre in padres_fijos)
            {
                // Every parent gets its order restored, but chapter totals are recalculated here
                // only for non-root parents; the root is handled after the reinsert.
                CapitulosCN.Restablece_Orden_padre(1, padre, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                if (padre != 0) CapitulosCN.Recalcula_Capitulos_Padre(1, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, padre);
            }
            // The next root position is passed by reference to both inserts, so Hoja is placed
            // after Fija when both are reinserted.
            decimal siguiente_orden = (decimal)CapitulosCN.Obtener_Siguiente_Orden(1, 0, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
            int posicion_fija = -1, posicion_hoja = -1;//Seran lineas de tarifa -> por lo tanto posicionan en la tree y cargan los datos del producto (treeAlbaranCliente_AfterSelect)
            if (electricas.ContainsKey("Fija")) posicion_fija = AlbaranClienteCN.Recargo_Electrico_Fijo(electricas["Fija"], ref siguiente_orden);
            if (electricas.ContainsKey("Hoja")) posicion_hoja = AlbaranClienteCN.Recargo_Electrico_Hoja(electricas["Hoja"], ref siguiente_orden);
            // If neither line was reinserted, root totals are recalculated only when the root was
            // one of the parents.
            if (posicion_fija == -1 && posicion_hoja == -1)
            {
                foreach (int padre in padres_fijos)
                {
                    if (padre == 0) CapitulosCN.Recalcula_Capitulos_Padre(1, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, padre);
                }
            }
            else
            {
                // After a reinsert the root order is restored and totals are rebuilt from the Hoja
                // line, or from the Fija line when Hoja returned -1.
                CapitulosCN.Restablece_Orden_padre(1, 0, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                int id_linea_rellena_totales_padres = posicion_hoja;
                if (posicion_hoja == -1) id_linea_rellena_totales_padres = posicion_fija; //-1->Me dice que ha habido un error al insertar la padre de energeticas(w&p) y solo queda w&p
                CapitulosCN.Recalcula_Capitulos(1, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, id_linea_rellena_totales_padres, false);
            }
            int id_cabecera = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
            // The tree and dataset are reloaded so the reinserted lines exist locally before they
            // are marked modified.
            cargar_lineas_en_tree(id_posiciona);
            AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS, id_cabecera);
            eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
            // The reinserted lines are tariff lines, so prices are recomputed, they are marked
            // modified and saved, and the tree and bindings reload a second time.
            if (posicion_fija != -1 || posicion_hoja != -1)
            {
                EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
                if (posicion_fija != -1)
                {
                    albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.FindByAlbCliLinea_Id(posicion_fija).SetModified();
                }
                if (posicion_hoja != -1)
                {
                    albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.FindByAlbCliLinea_Id(posicion_hoja).SetModified();
                }
                AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                cargar_lineas_en_tree(id_posiciona);
                AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS, id_cabecera);
                eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
            }
        }
    }
    }
}
