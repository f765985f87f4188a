/*
 * Turns the customer delivery notes selected in the grid into warehouse movements and removes the
 * notes. It first checks permission and validates each selected note, collecting net stock
 * quantities per product and warehouse from the movements on its lines. After the user confirms,
 * it deletes each note, undoing its links to cash movements, services, budgets, orders and lots.
 * It then posts the collected quantities as one exit document and one entry document. secuenciaDOC
 * supplies the document numbers from a counter inside its own SQL transaction, and the producto
 * and retal dictionaries carry the quantities from the first loop to the posting step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using BusinessObjects;
using System.Xml.Xsl;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win.UltraWinMaskedEdit;

namespace galriVik.AlbaranCliente
{
    public partial class ctrlListadoAlbaranes : UserControl
    {
        /// <summary>
        /// The check uses the note-deletion permission because the notes are deleted. Lacking it,
        /// the user gets a message and nothing changes.
        /// </summary>
        private void transbasarToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "ELIMINAR ALBARAN DE CLIENTE"))
            {
                MessageBox.Show("Sin Permisos");
                return;
            }

            // With nothing selected the method returns silently, before any message or dialog.
            if (gridView1.SelectedRowsCount == 0)
                return;

            List<ErpAlbaranCliente> albaranesatrasvasar = new List<ErpAlbaranCliente>();
            List<int> idsatraspasar = new List<int>();

            // The selected row handles are passed to obtener_hijos_grid, which fills hijos. Every
            // later step reads note ids only from the rows in hijos, not from nPosi directly.
            int[] nPosi = gridView1.GetSelectedRows();
            List<int> hijos = new List<int>();

            Genericas.Funciones_Estandar.obtener_hijos_grid(nPosi, ref gridView1, ref hijos);

            // Both maps go from product code to warehouse code to a summed quantity. producto sums
            // the negated stock units of product movements, and retal sums the stock units of
            // remnant movements as they are.
            Dictionary<string, Dictionary<string, decimal>> retal = new Dictionary<string, Dictionary<string, decimal>>();
            Dictionary<string, Dictionary<string, decimal>> producto = new Dictionary<string, Dictionary<string, decimal>>();


            // Any failed check below returns from the whole method before the confirmation dialog.
            // By then the rental and commission calls have already run for every note checked so
            // far in this loop.
            for (int ind = 0; ind < hijos.Count; ind++)
            {
                // mirar si no son albaranes facturados, porque no se pueden trasvasar
                ErpAlbaranCliente al = new ErpAlbaranCliente();
                // The id is parsed from the displayed text of the id column, so int.Parse throws
                // if that text is not a plain integer.
                al.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(hijos[ind], colalbaranCliente_Id)));
                // A value of 1 marks an invoiced note, and one such note in the selection cancels
                // the whole operation.
                if (al.AlbaranClienteStatusFacturado == 1)
                {
                    MessageBox.Show("Imposible Albaranes Facturados en la selección");
                    return;
                }

                // The rental unlink runs only when the rental module flag is on. On failure the
                // callee fills sError, which is shown to the user.
                if (TiendaComun.KeyData.Mod_Alquiler)
                {
                    string sError = "";

                    if (!TiendaNegocio.AlquilerCN.Eliminar_Albaran_Alquiler(al.AlbaranClienteId.GetValueOrDefault(), ref sError))
                    {
                        mbox.msgbox(sError, false);
                        return;
                    }
                }

                // Seller commissions and third-party commissions are each removed in turn. Either
                // call returning false means settled commissions exist, and the method stops.
                if (!TiendaNegocio.DependientesCN.Eliminar_comisiones(al.AlbaranClienteId.GetValueOrDefault()))
                {
                    MessageBox.Show("Imposible eliminar los albaranes, Existen comisiones ya liquidadas - (Dependientes)");
                    return;
                }
                if (!TiendaNegocio.DistribuidoresCN.Eliminar_comisiones(al.AlbaranClienteId.GetValueOrDefault()))
                {
                    MessageBox.Show("Imposible eliminar los albaranes, Existen comisiones ya liquidadas- (Terceros)");
                    return;
                }



                ErpAlbaranClienteLineasCollection linetaalbaran = new ErpAlbaranClienteLineasCollection();
                linetaalbaran.Query.Where(linetaalbaran.Query.AlbCliLineaAlbaranFk == al.AlbaranClienteId.GetValueOrDefault());
                // Load returns false when the note has no lines, so such a note adds nothing to
                // either map but is still listed for transfer.
                if (linetaalbaran.Query.Load())
                {
                    foreach (ErpAlbaranClienteLineas line in linetaalbaran)
                    {



                        // The line's product movement feeds producto with its sign flipped. For
                        // example, two movements of product P in warehouse A with stock units -3
                        // and -2 give producto[P][A] = 3 + 2 = 5.
                        if (line.AlbCliLineaMovimientoFk.HasValue)// Si tiene un movimiento de producto
                        {
                            ErpMovimiento mov = new ErpMovimiento();
                            if (mov.LoadByPrimaryKey(line.AlbCliLineaMovimientoFk.Value))
                            {

                                // The nested entry is created on the first sight of a product or
                                // warehouse, and added to afterwards, so repeated pairs sum
                                // instead of throwing on a duplicate key.
                                if (producto.ContainsKey(mov.MovimientoCodigoProducto))
                                {
                                    if (producto[mov.MovimientoCodigoProducto].ContainsKey(mov.MovimientoCodAlmacen))
                                    {

                                        producto[mov.MovimientoCodigoProducto][mov.MovimientoCodAlmacen] +=
                                            (mov.MovimientoUnidadStock.GetValueOrDefault() * -1);
                                    }
                                    else
                                    {
                                        producto[mov.MovimientoCodigoProducto].Add(mov.MovimientoCodAlmacen, (mov.MovimientoUnidadStock.GetValueOrDefault() * -1));
                                    }
                                }
                                else
                                {
                                    Dictionary<string, decimal> al1 = new Dictionary<string, decimal>();
                                    al1.Add(mov.MovimientoCodAlmacen, (mov.MovimientoUnidadStock.GetValueOrDefault() * -1));
                                    producto.Add(mov.MovimientoCodigoProducto, al1);
                                }
                            }

                        }

                        // The remnant movement feeds retal without a sign change. For example,
                        // units 4 and 1 for the same product and warehouse give 5.
                        if (line.AlbclilineaMovRetal.HasValue)// Si tiene un movimiento de retal
                        {
                            ErpMovimiento mov = new ErpMovimiento();
                            if (mov.LoadByPrimaryKey(line.AlbclilineaMovRetal.Value))
                            {

                                if (retal.ContainsKey(mov.MovimientoCodigoProducto))
                                {
                                    if (retal[mov.MovimientoCodigoProducto].ContainsKey(mov.MovimientoCodAlmacen))
                                    {

                                        retal[mov.MovimientoCodigoProducto][mov.MovimientoCodAlmacen] +=
                                            (mov.MovimientoUnidadStock.GetValueOrDefault());
                                    }
                                    else
                                    {
                                        retal[mov.MovimientoCodigoProducto].Add(mov.MovimientoCodAlmacen, (mov.MovimientoUnidadStock.GetValueOrDefault()));
                                    }
                                }
                                else
                                {
                                    Dictionary<string, decimal> al1 = new Dictionary<string, decimal>();
                                    al1.Add(mov.MovimientoCodAlmacen, (mov.MovimientoUnidadStock.GetValueOrDefault()));
                                    retal.Add(mov.MovimientoCodigoProducto, al1);
                                }
                            }

                        }


                    }


                }

                // The entity and its id are kept only when every check above passed for this note.
                albaranesatrasvasar.Add(al);
                idsatraspasar.Add(al.AlbaranClienteId.GetValueOrDefault());



            }


            // On No nothing else runs, although the rental and commission steps from the loop
            // above have already taken effect.
            if (mbox.msgbox("¿Desea Trasvasar los " + idsatraspasar.Count.ToString() + " albaranes seleccionados, como movientos de almacén ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, false) ==
                DialogResult.Yes)
            {
                // The ids are sorted and copied in reverse, so the notes are handled from highest
                // id down. For example, ids 12, 7, 9 sort to 7, 9, 12, and listr becomes 12, 9, 7.
                idsatraspasar.Sort();

                List<int> listr = new List<int>();

                for (int v = idsatraspasar.Count - 1; v >= 0; v--)
                {
                    listr.Add(idsatraspasar[v]);
                }

                ErpVencimientosServiciosCollection servifacturados = new ErpVencimientosServiciosCollection();

                foreach (int idAlbaran in listr)
                {
                    AlbaranClienteDS ds = new AlbaranClienteDS();
                    // The note is reloaded into a fresh dataset. An id that no longer loads is
                    // skipped.
                    AlbaranClienteCN.CargarAlbaran(ds, idAlbaran);
                    if (ds.ERP_ALBARAN_CLIENTE.Count > 0)
                    {

                        AlbaranClienteDS.ERP_ALBARAN_CLIENTERow drv = ds.ERP_ALBARAN_CLIENTE[0];

                        // The customer's pending balance is lowered by the note's amount to
                        // collect, passed as a negative change.
                        ClienteCN.ActualizarPendienteCliente(drv.albaranCliente_CodCliente, (-1 * drv.albaranCliente_totalCobrar));

                        ErpMovimientoCajaCollection movstrasvasaradocumentos = new ErpMovimientoCajaCollection();
                        // First pass: these are invoice-type cash movements with a customer whose
                        // document key is the note's serie, number and ejercicio joined by
                        // backslashes, and whose budget document field is not null.
                        movstrasvasaradocumentos.Query.Where(
                                movstrasvasaradocumentos.Query.MovCajaTipoDoc == (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.FAC &
                                movstrasvasaradocumentos.Query.MovCajaCodCliente.IsNotNull() &
                                movstrasvasaradocumentos.Query.MovCajaDocPresu.IsNotNull() &
                                movstrasvasaradocumentos.Query.MovCajaDoc == drv.albaranCliente_Serie + "\\" + Convert.ToString(drv.albaranCliente_Num) + "\\" + drv.albaranCliente_Ejercicio);

                        if (movstrasvasaradocumentos.Query.Load())
                        {
                            foreach (ErpMovimientoCaja mov in movstrasvasaradocumentos)
                            {
                                // Movements with a non-blank budget document are turned back into
                                // budget-type movements pointing at that budget document. Their
                                // customer comes from the linked order when there is one,
                                // otherwise from the budget found by the document parts.
                                if (mov.MovCajaDocPresu != null && mov.MovCajaDocPresu.Trim() != "")
                                {
                                    mov.MovCajaTipoDoc = (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.PRS;
                                    mov.MovCajaDoc = mov.MovCajaDocPresu;

                                    if (mov.MovCajaIdPed.HasValue)
                                    {
                                        ErpPedidoCliente ped = new ErpPedidoCliente();
                                        if (ped.LoadByPrimaryKey(mov.MovCajaIdPed.Value))
                                        {
                                            mov.MovCajaCodCliente = ped.PedidoClienteCodCliente;

                                        }
                                    }
                                    else
                                    {
                                        // The budget document key is split on backslashes into
                                        // serie, number and ejercicio. It must have at least three
                                        // parts, or dd[1] or dd[2] throws.
                                        string[] dd = mov.MovCajaDocPresu.Split('\\');
                                        ErpPresupuesto pres = new ErpPresupuesto();
                                        pres.Query.Where(
                                            pres.Query.PresupuestoSerie == dd[0]
                                            & pres.Query.PresupuestoNum == dd[1]
                                            & pres.Query.PresupuestoEjercicio == dd[2]);

                                        if (pres.Query.Load())
                                        {
                                            mov.MovCajaCodCliente = pres.PresupuestoCodCliente;


                                        }
                                    }

                                    // The rows linking this cash movement to delivery notes are
                                    // deleted.
                                    ErpAlbClienteMovCajaCollection lSeleccionar = new ErpAlbClienteMovCajaCollection();
                                    lSeleccionar.Query.Where(lSeleccionar.Query.AlbCliCajaMovimientoFk == mov.MovCajaId.GetValueOrDefault());

                                    if (lSeleccionar.Query.Load())
                                    {
                                        lSeleccionar.MarkAllAsDeleted();
                                        lSeleccionar.Save();


                                    }



                                }
                            }
                            // Saving here changes the converted rows to budget type, so the later
                            // invoice-type queries no longer match them.
                            movstrasvasaradocumentos.Save();

                        }

                        // Second pass: the same document key without the budget-document
                        // condition. Only rows with a blank budget document and a linked order are
                        // changed.
                        ErpMovimientoCajaCollection movstrasvasaradocumentospr = new ErpMovimientoCajaCollection();
                        movstrasvasaradocumentospr.Query.Where(
                                movstrasvasaradocumentospr.Query.MovCajaTipoDoc == (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.FAC &
                                movstrasvasaradocumentospr.Query.MovCajaCodCliente.IsNotNull() &
                                movstrasvasaradocumentospr.Query.MovCajaDoc == drv.albaranCliente_Serie + "\\" + Convert.ToString(drv.albaranCliente_Num) + "\\" + drv.albaranCliente_Ejercicio);

                        if (movstrasvasaradocumentospr.Query.Load())
                        {
                            foreach (ErpMovimientoCaja mov in movstrasvasaradocumentospr)
                            {
                                if (mov.MovCajaDocPresu == null || mov.MovCajaDocPresu.Trim() == "")
                                {

                                    // For an order-linked payment, the document key is cleared,
                                    // the customer is taken from the order, and its delivery-note
                                    // links are deleted. Rows without an order are left for the
                                    // later steps.
                                    if (mov.MovCajaIdPed.HasValue)
                                    {
                                        mov.MovCajaDoc = "";
                                        ErpPedidoCliente ped = new ErpPedidoCliente();
                                        if (ped.LoadByPrimaryKey(mov.MovCajaIdPed.Value))
                                        {
                                            mov.MovCajaCodCliente = ped.PedidoClienteCodCliente;

                                        }
                                        ErpAlbClienteMovCajaCollection lSeleccionar = new ErpAlbClienteMovCajaCollection();
                                        lSeleccionar.Query.Where(lSeleccionar.Query.AlbCliCajaMovimientoFk == mov.MovCajaId.GetValueOrDefault());

                                        if (lSeleccionar.Query.Load())
                                        {
                                            lSeleccionar.MarkAllAsDeleted();
                                            lSeleccionar.Save();


                                        }

                                    }


                                }
                            }
                            movstrasvasaradocumentospr.Save();

                        }



                        // The note's remaining cash movements are loaded into a dataset. All of
                        // them except ticket-type ones are marked deleted and written back through
                        // ActualizarDatos.
                        if (MovimientoCajaCN.AlbaranTieneMovimientos(drv.albaranCliente_Id))
                        {
                            MovCajaDS ds1 = new MovCajaDS();
                            MovimientoCajaCN.ObtenerMovimientosAlbaran(albaranClienteDS, ds1, drv.albaranCliente_Id);

                            foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow dr in ds1.ERP_MOVIMIENTO_CAJA)
                            {
                                if (dr.movCaja_TipoDoc != (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.TIC)
                                    dr.Delete();

                            }
                            MovimientoCajaCN.ActualizarDatos(ds1);

                        }


                        // Third pass: the collection is reused, so QueryReset drops the earlier
                        // filter first. Any invoice-type rows still carrying the note's key keep
                        // existing but have their document key cleared.
                        movstrasvasaradocumentos.QueryReset();
                        movstrasvasaradocumentos.Query.Where(
                                movstrasvasaradocumentos.Query.MovCajaTipoDoc == (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.FAC &
                                movstrasvasaradocumentos.Query.MovCajaCodCliente.IsNotNull() &
                                movstrasvasaradocumentos.Query.MovCajaDoc == drv.albaranCliente_Serie + "\\" + Convert.ToString(drv.albaranCliente_Num) + "\\" + drv.albaranCliente_Ejercicio);

                        if (movstrasvasaradocumentos.Query.Load())
                        {
                            foreach (ErpMovimientoCaja mov in movstrasvasaradocumentos)
                            {
                                mov.MovCajaDoc = "";

                            }
                                movstrasvasaradocumentos.Save();

                        }

                        // For each service expiry billed on this note that has a contract budget,
                        // the expiry total is taken off the budget's executed total. For example,
                        // 1000 executed minus a 250 expiry leaves 750. Each expiry is then
                        // unlinked from the note and marked not invoiced.
                        ErpVencimientosServiciosCollection lServicios = new ErpVencimientosServiciosCollection();
                        lServicios.QueryReset();
                        lServicios.Query.Where(lServicios.Query.AlbaranFk == drv.albaranCliente_Id);

                        if (lServicios.Query.Load())
                        {
                            foreach (ErpVencimientosServicios items in lServicios)
                            {
                                ErpServicios serv = new ErpServicios();
                                if (serv.LoadByPrimaryKey(items.ServicioCltFk.GetValueOrDefault()) && serv.PresupuestoContratoFk.HasValue)
                                {
                                    ErpPresupuesto pres = new ErpPresupuesto();
                                    if (pres.LoadByPrimaryKey(serv.PresupuestoContratoFk.Value))
                                    {
                                        pres.PresupuestoTotalEjecutado = pres.PresupuestoTotalEjecutado.GetValueOrDefault()
                                            - items.Total.GetValueOrDefault();
                                        pres.Save();
                                    }

                                }

                                items.AlbaranFk = null;
                                items.Facturado = false;
                                items.LineaAlb = null;

                            }
                            lServicios.Save();

                        }




                        // The entity is loaded before deletion because RestableceContador takes it
                        // rather than the dataset row.
                        ErpAlbaranCliente drv1 = new ErpAlbaranCliente();
                        drv1.LoadByPrimaryKey(drv.albaranCliente_Id);

                        // The work-charge links, certifications, payments on account, product
                        // breakdown and lots tied to the note are undone while the note still
                        // exists.
                        CargoObraCN.Deshacer_Enlace_Albaran(drv.albaranCliente_Id);
                        PresupuestoCN.Deshacer_Certificaciones(drv.albaranCliente_Id);
                        PresupuestoCN.Deshacer_Acuentas(drv.albaranCliente_Id);

                        ProductoCN.Deshacer_desglose_albaran(drv.albaranCliente_Id);
                        TiendaNegocio.Lotes.Elimina_Lotes_albaran_cliente(drv.albaranCliente_Id);



                        // The order line ids are read before the note is deleted and saved.
                        List<int> Ped = AlbaranClienteCN.obtener_lineas_de_pedidos(drv.albaranCliente_Id);



                        AlbaranClienteCN.RestableceContador(drv1);
                        // Delete only marks the row, and ActualizarDatos then writes the deletion
                        // with the current shop assistant.
                        drv.Delete();

                        AlbaranClienteCN.ActualizarDatos(ds, mainSGI.DependActual);

                        // Only the first order line is used to find the order. That order's state
                        // is set back to the default, after the served quantities of all the
                        // listed lines are reset.
                        if (Ped.Count > 0)
                        {
                            ErpPedidoClienteLineas per = new ErpPedidoClienteLineas();
                            per.LoadByPrimaryKey(Ped[0]);

                            ErpPedidoCliente p = new ErpPedidoCliente();
                            p.LoadByPrimaryKey(per.PedCliLineaPedidoFk.GetValueOrDefault());

                            AlbaranClienteCN.RestableceServido(Ped);


                            // Any exception while setting or saving the order state is ignored, so
                            // the loop moves on to the next note.
                            try
                            {
                                p.PedidoClienteEstadoDesc = TiendaNegocio.EstadoPedClienteCN.EstadoToString(TiendaNegocio.EstadoPedClienteCN.Obtener_estado_defecto());
                                p.PedidoClienteEstadoFk = TiendaNegocio.EstadoPedClienteCN.Obtener_estado_defecto();
                                p.Save();
                            }
                            catch
                            {
                            }
                        }
                    }

                }





                // The warehouse documents take today's date, except when exactly one note was
                // transferred, in which case they take that note's date.
                DateTime fecha = DateTime.Now;
                string XX = "Trasvase de albaranes";
                if (albaranesatrasvasar.Count == 1)
                {
                    fecha = albaranesatrasvasar[0].AlbaranClienteFecha.GetValueOrDefault();
                }

                // One document number, drawn from the MOVIMIENTO_ALMACEN_RETAL_SALIDA counter for
                // the current year, is shared by every product exit line posted below.
                if (producto.Count > 0)
                {
                    int newnumeroalbaran = secuenciaDOC(TiendaComun.Enumerados.TipoContador.MOVIMIENTO_ALMACEN_RETAL_SALIDA,
                                 DateTime.Now.Year.ToString());

                    foreach (KeyValuePair<string, Dictionary<string, decimal>> pro in producto)
                    {
                        string producto1 = pro.Key;
                        ErpProducto producto2 = new ErpProducto();
                        producto2.Query.Where(producto2.Query.ProductoCodigo == producto1);

                        // A product code with no matching product is skipped without notice.
                        if (producto2.Query.Load())
                        {

                            foreach (KeyValuePair<string, decimal> pr in pro.Value)
                            {

                                string productoalmacen = pr.Key;
                                // Zero totals post nothing. For example, units -3 and +3 for the
                                // same product and warehouse net to 0.
                                if (pr.Value != 0)
                                {
                                    decimal Cantidad = pr.Value;
                                    string loteretal = "";
                                    // Both sale prices are read with .Value, so each must be set
                                    // on the product. They are passed as strings for cost and
                                    // average price.
                                    string preciocoste = producto2.ProductoPrecioVenta1SinIva.Value.ToString();
                                    string preciomedio = producto2.ProductoPrecioVenta1.Value.ToString();
                                    string Observacions = "";
                                    string comentarios = "";
                                    string[] lotes = new string[1];
                                    TiendaComun.Enumerados.TiposPrecioMvto tipoprecio =
                                        TiendaComun.Enumerados.TiposPrecioMvto.DOCValor;
                                    int documentoalmacen_id;
                                    string Tipo = "SALIDA";

                                    // Each product and warehouse pair becomes one exit line with
                                    // origin albaran_cliente. Its price type comes from
                                    // Devuelve_Tipo_Precio, with price 1 as the default.
                                    AlmacenCN.GenerarSalidaAlmacen(newnumeroalbaran, producto2.ProductoCodigo, productoalmacen, loteretal, preciocoste, preciomedio, Observacions,
                                        comentarios, XX, Cantidad, lotes, tipoprecio,
                                        DateTime.MinValue, fecha, out documentoalmacen_id,
                                        TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.albaran_cliente, Tipo, ProductoCN.Devuelve_Tipo_Precio(producto1, productoalmacen,
                                                TiendaComun.Enumerados.TiposPrecioMvto.PrecioVenta1PorDefecto, ""));

                                }
                            }
                        }
                    }
                }
                // Remnant totals are posted as entries under one number from the
                // MOVIMIENTO_ALMACEN_ENTRADA counter, with origin albaran_cliente_retal.
                if (retal.Count > 0)
                {
                    int newnumeroalbaran = secuenciaDOC(TiendaComun.Enumerados.TipoContador.MOVIMIENTO_ALMACEN_ENTRADA,
                                  DateTime.Now.Year.ToString());

                    foreach (KeyValuePair<string, Dictionary<string, decimal>> pro in retal)
                    {
                        string producto1 = pro.Key;
                        ErpProducto producto2 = new ErpProducto();
                        producto2.Query.Where(producto2.Query.ProductoCodigo == producto1);

                        if (producto2.Query.Load())
                        {

                            foreach (KeyValuePair<string, decimal> pr in pro.Value)
                            {
                                string productoalmacen = pr.Key;
                                if (pr.Value != 0)
                                {
                                    decimal Cantidad = pr.Value;
                                    string loteretal = "";
                                    string preciocoste = producto2.ProductoPrecioVenta1SinIva.Value.ToString();
                                    string preciomedio = producto2.ProductoPrecioVenta1.Value.ToString();
                                    string Observacions = "";
                                    string comentarios = "";
                                    string concepto = "Trasvase de Albaranes";
                                    string[] lotes = new string[1];
                                    TiendaComun.Enumerados.TiposPrecioMvto tipoprecio =
                                        TiendaComun.Enumerados.TiposPrecioMvto.DOCValor;
                                    int documentoalmacen_id;
                                    // The price type is computed the same way as for exits, but it
                                    // is converted to a string because GenerarEntradaAlmacen takes
                                    // it in that form.
                                    string XX1 = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(producto1, productoalmacen,
                                                TiendaComun.Enumerados.TiposPrecioMvto.PrecioVenta1PorDefecto, "").ToString();
                                    string Tipo = "ENTRADA";

                                    AlmacenCN.GenerarEntradaAlmacen(
                                        newnumeroalbaran,
                                        producto2.ProductoCodigo, productoalmacen,
                                        loteretal,
                                        preciocoste, preciomedio,
                                        Observacions, comentarios,
                                        concepto, Cantidad, lotes, tipoprecio, DateTime.MinValue, XX1,
                                        fecha, out documentoalmacen_id,
                                        TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.albaran_cliente_retal, Tipo);

                                }
                            }
                        }
                    }
                }

                // The form's dataset is cleared and the list reloaded, so the deleted notes drop
                // out of the grid.
                albaranClienteDS.Clear();
                this.CargarAlbaran();
            }



        }

        /// <summary>
        /// Opens a connection with the common connection string and asks the counter adapter, bound
        /// to a new transaction, for the next number of the given counter, ejercicio and company,
        /// then commits. Any exception rolls back the transaction if one was started, and returns
        /// -1.
        /// </summary>
        private static int secuenciaDOC(TiendaComun.Enumerados.TipoContador contador,
                              string sEjercicio)
        {
            int nReturn = -1;


            System.Data.SqlClient.SqlTransaction trans = null;
            try
            {

                System.Data.SqlClient.SqlConnection conn =
                      new System.Data.SqlClient.SqlConnection(TiendaComun.ConfigSQL.Comun);
                conn.Open();

                trans = conn.BeginTransaction();

                TiendaDatos.ContadorDSTableAdapters.ContadorDA adaptercontador =
               new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                adaptercontador._estableceTransaccionAdapter(trans);
                nReturn = adaptercontador.SiguienteNumero(contador,
                    sEjercicio, "", TiendaComun.EmpresaData.Empresa);

                trans.Commit();
            }
            catch
            {
                if (trans != null)
                {
                    trans.Rollback();
                }

                nReturn = -1;
            }
            return nReturn;
        }


        /// <summary>
        /// Leaves the context menu opening unchanged.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }
    }
}
