/*
 * Handles the delete button for albaran lines. It collects the ids of the selected tree nodes and
 * their children, then takes one of two paths: a single-line path, which is also used whenever
 * madera is set, and a multiple-line path. Both paths refuse to delete from a certification, from
 * an invoiced albaran, or when the collected amount no longer matches the form's cobrado field,
 * and they apply extra rental checks when tipo_alq is positive. For each line, the code removes
 * dependent records through business-layer calls, deletes the DataSet row, updates the source
 * order line and resets lots and chapter ordering. At the end, recalcula, RecalculaEnergeticas and
 * calculabultosenvio refresh the document.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Data.Common;
using Microsoft.VisualBasic;
using DevExpress.XtraGrid;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using galriVik.Configuracion;
using TiendaNegocio;
using TiendaDatos;
#region Using directives

using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraPrinting;

#endregion

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : FormBase
    {
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            // If the binding source has no current row, nothing happens, even if tree nodes are
            // selected.
            if (bindingSourceVistaAlbaranLineas.Current != null)
            {
               
                // The selection is cast to TreeListMultiSelection below, so the tree must allow
                // multiple selection for the loop to work.
                DevExpress.XtraTreeList.TreeListSelection nodes = treeList1.Selection;
                List<int> lineas = new List<int>();
                List<int> ListaCapitulos;
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode nod in (DevExpress.XtraTreeList.TreeListMultiSelection)nodes)
                {
                    ListaCapitulos = new List<int>();
                    if (!lineas.Contains((int)nod.GetValue(colidlinea)))
                    {
                        ListaCapitulos = CapitulosCN.devuelve_hijos_eliminar(1, (int)nod.GetValue(colidlinea));
                        foreach (int i in ListaCapitulos)
                        {
                            if (!lineas.Contains(i))
                            {
                                lineas.Add(i);
                            }
                        }
                        lineas.Add((int)nod.GetValue(colidlinea));
                    }
                }
                // This guards against an empty selection even when the binding source has a
                // current row.
                if (lineas.Count == 0)
                    return;
                // This path acts only on the binding source's Current row. When madera is set and
                // several ids were collected, only that row is deleted and the other ids are
                // ignored.
                if (lineas.Count == 1 || madera)
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow l;
                    ErpVistaAlbaranClienteLineas vista = (ErpVistaAlbaranClienteLineas)this.bindingSourceVistaAlbaranLineas.Current;
                    // Rental checks apply only to non-chapter lines whose product type is null or
                    // "M" (any case). Other product types fall into the empty branch and skip the
                    // checks.
                    if (tipo_alq > 0)
                    {
                        if (vista.AlbcliLineaEsCapitulo.GetValueOrDefault() == false)
                        {
                            if (vista.AlbCliLineaTipoProducto != null && vista.AlbCliLineaTipoProducto.ToUpper() != "M")
                            {
                            }
                            else
                            {

                                // For tipo_alq 2 or 3, the line's albaran must be the newest
                                // albaran of its rental. Newest means latest by date, then by
                                // highest id. If the query finds no albaran for that rental, the
                                // check passes.
                                if (tipo_alq == 2 || tipo_alq == 3)
                                {
                                    ErpAlbaranCliente na = new ErpAlbaranCliente();
                                    na.LoadByPrimaryKey(vista.AlbCliLineaAlbaranFk.GetValueOrDefault());
                                    int alq = na.AlbaranclienteAlquilerFk.GetValueOrDefault();
                                    ErpAlbaranClienteCollection coa = new ErpAlbaranClienteCollection();
                                    coa.Query.es.Top = 1;
                                    coa.Query.Where(coa.Query.AlbaranclienteAlquilerFk == alq);
                                    coa.Query.OrderBy(coa.Query.AlbaranClienteFecha.Descending, coa.Query.AlbaranClienteId.Descending);
                                    if (coa.Query.Load())
                                    {
                                        if (coa[0].AlbaranClienteId.GetValueOrDefault() != na.AlbaranClienteId.GetValueOrDefault())
                                        {
                                            mbox.msgbox("Imposible Eliminar la Línea. El Albarán no es el último del alquiler por lo que puede implicar errores. Deberá eliminar los albaranes posteriores para poder eliminar la línea ", false);
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    // For any other positive tipo_alq, deletion is refused if some
                                    // line points back to this one through AlbclilineaAlqlineaFk.
                                    ErpAlbaranClienteLineas aclinea = new ErpAlbaranClienteLineas(); // si la linea tiene relaciones no se puede eliminar
                                    aclinea.Query.es.Top = 1;
                                    aclinea.Query.Where(aclinea.Query.AlbclilineaAlqlineaFk == vista.AlbCliLineaId.GetValueOrDefault());
                                    if (aclinea.Query.Load())
                                    {
                                        mbox.msgbox("Imposible Eliminar la Línea. La Línea Tiene Relaciones generadas. Deberá eliminar las relaciones para poder eliminar la línea. Revise los albaranes de devolución y Periodicos para ver tales relaciones. ", false);
                                        return;
                                    }
                                }
                            }
                        }
                    }


                    // The albaran header is reloaded from the database, so the certification,
                    // invoiced and collected checks see its current stored state rather than the
                    // form's copy.
                    ErpAlbaranCliente albaran = new ErpAlbaranCliente();
                    albaran.LoadByPrimaryKey(vista.AlbCliLineaAlbaranFk.GetValueOrDefault());
                    if (albaran.AlbaranclienteCertificacion.GetValueOrDefault())
                    {
                        MessageBox.Show("Imposible Eliminar lineas de una certificación");
                        return;
                    }
                    if (albaran.AlbaranClienteStatusFacturado == 1)
                    {
                        MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                        return;
                    }
                    decimal cobradoactual;
                    // The collected amount is the total rounded to 2 decimals minus the pending
                    // amount. Example: total 100.456 rounds to 100.46, and with 40 pending this
                    // gives 60.46. If cobrado holds 50.46, another payment was recorded, so the
                    // code stops and asks for a refresh.
                    cobradoactual = Math.Round(albaran.AlbaranClienteTotalCobrar.GetValueOrDefault(), 2) - albaran.AlbaranClientePendiente.GetValueOrDefault();
                    if (cobrado != cobradoactual)
                    {
                        mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                        return;
                    }
                    // Any line whose parent id is this line makes the deletion fail. A chapter can
                    // only be removed once it is empty.
                    ErpAlbaranClienteLineasCollection aclCol = new ErpAlbaranClienteLineasCollection();
                    aclCol.Query.Where(aclCol.Query.AlbcliLineaIdPadre == vista.AlbCliLineaId.GetValueOrDefault());
                    if (aclCol.Query.Load())
                    {
                        MessageBox.Show("Imposible Eliminar Capítulo que contengan Líneas, Elimine Primero las Líneas");
                        return;
                    }
                    // The parent id is captured now (0 when there is none) because it is needed
                    // after the row is deleted.
                    int CapPadre = vista.AlbcliLineaIdPadre == null ? 0 : (int)vista.AlbcliLineaIdPadre;  // null cuando se carga del pallet
                    // The typed DataSet row is looked up by id. Its albaran key, id, article code
                    // and order line id are all read before Delete, because a deleted DataRow
                    // throws when its current values are read.
                    l = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.FindByAlbCliLinea_Id(vista.AlbCliLineaId.GetValueOrDefault());
                    int AlbCliLinea_Albaran_Fk=l.AlbCliLinea_albaran_fk;
                    if (mbox.msgbox("¿ Desea Eliminar la linea del albaran ?", "Eliminar Linea", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, false) == DialogResult.Yes)
                    {

                        byte[] rv;
                        rv = AlbaranClienteCN.Devuelve_Rowversion_linea(l.AlbCliLinea_Id);
                        int AlbCliLineaId = l.AlbCliLinea_Id;
                        //Si esta vinculado a un acuenta sobre presupuesto hay que confirmar su desvinculacion
                        ErpAcuentasPresupuesto acuentas = new ErpAcuentasPresupuesto();
                        acuentas.Query.es.Top = 1;
                        // If an acuenta is linked to this line, a second confirmation is asked.
                        // Accepting clears the link and saves the acuenta. Declining returns
                        // before anything has been removed.
                        acuentas.Query.Where(acuentas.Query.AcuentaLineaAlbAsig.IsNotNull() & acuentas.Query.AcuentaLineaAlbAsig.Equal(AlbCliLineaId));
                        if (acuentas.Query.Load())
                        {
                            if (mbox.msgbox("Va a eliminar una línea asociado con un acuenta sobre presupuesto, ¿ Desea Continuar ?", "Eliminar Linea", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, false) == DialogResult.Yes)
                            { acuentas.AcuentaLineaAlbAsig = null; acuentas.Save(); }
                            else return;
                        }
                        // The previous id is obtained before the line disappears, so that
                        // recalcula can use it afterwards. The header id comes from the first
                        // ERP_ALBARAN_CLIENTE row.
                        int id_anterior = CapitulosCN.Obtener_id_anterior(1, vista.AlbCliLineaId.GetValueOrDefault(), albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                        // Records tied to the line id are removed before the row itself. Of these
                        // steps, the CargoObraCN unlink and Elimina_Orden_Linea_Oferta_Albaran
                        // calls appear only in this single-line path.
                        OrdenCN.Elimina_Linea_Albaran(AlbCliLineaId);
                        ProductoCN.EliminaDesglose(AlbCliLineaId, 0);
                        CargoObraCN.Deshacer_Enlace_Albaran_Linea(AlbCliLineaId);
                        AlbaranClienteCN.elimina_datos_medida(AlbCliLineaId);
                        AlbaranClienteCN.elimina_devoluciones(AlbCliLineaId);
                        // The multiple-output stock removal runs only when Existe_cfg finds
                        // manufactura.cfg.
                        if (Existe_cfg("manufactura.cfg")) AlmacenCN.EliminaSalidaRealMultiplo(AlbCliLineaId);
                        // The null test comes first because a typed DataSet column throws when it
                        // is read while null. Only lines with Caracteristica2 equal to 1 have
                        // their tax order removed.
                        if (l.IsAlbCliLinea_Caracteristica2Null() == false && l.AlbCliLinea_Caracteristica2 == 1)
                        {
                            CapitulosCN.Elimina_Orden_Linea_Tasa_Albaran(l.AlbCliLinea_Id, albaranClienteDS);
                        }
                        CapitulosCN.Elimina_Orden_Linea_Oferta_Albaran(l,albaranClienteDS);
                        int pedidolinea=-1;
                        // Reading the order line id throws when that column is null. The catch
                        // leaves pedidolinea at -1, which skips the order update below.
                        try{
                            pedidolinea = l.AlbCliLinea_PedidoLinea_Id;}catch{}
                        string codigoarticulo = l.AlbCliLinea_CodArticulo;
                        ProductoCN.RestableceFechaUltimaVentaLinea(codigoarticulo, l.AlbCliLinea_Id);
                        // Delete only marks the row as deleted. The DataSet is then handed to
                        // ActualizarDatos together with mainSGI.DependActual.
                        l.Delete();
                        AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                        if (pedidolinea > 0)
                        {
                            ErpPedidoClienteLineas pedidolin = new ErpPedidoClienteLineas();
                            pedidolin.LoadByPrimaryKey(pedidolinea);
                            // Served quantity is recomputed as ordered minus still pending.
                            // Example: 10 ordered with 4 pending gives 6 served.
                            pedidolin.PedCliLineaServido = pedidolin.PedCliLineaCantidad.GetValueOrDefault() - pedidolin.PedCliLineaPdteRecibir.GetValueOrDefault();
                            pedidolin.Save();
                            // With madera set, the code only warns the user about related work. It
                            // changes no work order or reservation.
                            if (madera)
                            {

                                // For board articles, the code looks for a work order whose
                                // PedLineaTableroFk equals the article code. For other articles,
                                // it looks for sub-orders with TipoDoc 0 that point to the order
                                // line id.
                                if (OrdenCN.articulo_tablero(pedidolin.PedCliLineaCodArticulo))
                                {
                                    ErpOrdenTrabajo ord = new ErpOrdenTrabajo();
                                    ord.Query.Where(ord.Query.PedLineaTableroFk == pedidolin.PedCliLineaCodArticulo);
                                    if (ord.Query.Load())
                                    {
                                        ErpPedidoCliente ped = new ErpPedidoCliente();
                                        ped.LoadByPrimaryKey(pedidolin.PedCliLineaPedidoFk.GetValueOrDefault());
                                        mbox.msgbox("La Línea eliminada procede de un pedido que contempla una orden de trabajo, Consulte el pedido para resolver su estado, si es necesario. Pedido: " + ped.PedidoClienteSerie + " - " + ped.PedidoClienteNum + " / " + ped.PedidoClienteEjercicio, false);
                                    }
                                }
                                else
                                {
                                    ErpPedidoCliente ped = new ErpPedidoCliente();
                                    ped.LoadByPrimaryKey(pedidolin.PedCliLineaPedidoFk.GetValueOrDefault());

                                    ErpSubOrdenTrabajoCollection subcol = new ErpSubOrdenTrabajoCollection();
                                    subcol.Query.Where(subcol.Query.TipoDoc == 0 & subcol.Query.LineaDocFk == pedidolin.PedCliLineaId.GetValueOrDefault());
                                    if (subcol.Query.Load())
                                    {
                                        mbox.msgbox("La Línea eliminada procede de un pedido que contempla una reserva de piezas o una orden de trabajo, Consulte el pedido para resolver su estado, si es necesario. Pedido: " + ped.PedidoClienteSerie + " - " + ped.PedidoClienteNum + " / " + ped.PedidoClienteEjercicio, false);
                                    }

                                }
                            }
                        }




                        // An empty lot list is passed for this line id, dated with the header's
                        // date, to reset the line's assigned lots.
                        TiendaNegocio.Lotes.Actualiza_Lotes_Asignados_Alb_Cli(AlbCliLineaId, new List<Lotes>(), albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha);

                        // Ordering under the former parent is restored. Chapter totals are
                        // recalculated only when the line had a parent and its article code is not
                        // the chapter code.
                        CapitulosCN.Restablece_Orden_padre(1, CapPadre, AlbCliLinea_Albaran_Fk);
                        if (CapPadre != 0 && codigoarticulo != TiendaComun.EmpresaData.CODIGOCAPITULO) CapitulosCN.Recalcula_Capitulos(1, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, CapPadre,true);
                        // recalcula receives the id captured before the deletion. The energy
                        // recalculation runs only when energetico is set, and the shipping package
                        // count is recalculated last.
                        recalcula(id_anterior);
                        if (energetico)
                        {
                            RecalculaEnergeticas(-1);
                        }
                        calculabultosenvio();
                    }
                }
                else
                { // eliminación multiple
                    // Multiple deletion: the header checks run once, against the albaran of the
                    // binding source's current row.
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow l;
                    ErpVistaAlbaranClienteLineas vista = (ErpVistaAlbaranClienteLineas)this.bindingSourceVistaAlbaranLineas.Current;
                    ErpAlbaranCliente albaran = new ErpAlbaranCliente();
                    albaran.LoadByPrimaryKey(vista.AlbCliLineaAlbaranFk.GetValueOrDefault());
                    if (albaran.AlbaranclienteCertificacion.GetValueOrDefault())
                    {
                        MessageBox.Show("Imposible Eliminar lineas de una certificación");
                        return;
                    }
                    if (albaran.AlbaranClienteStatusFacturado == 1)
                    {
                        MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                        return;
                    }
                    decimal cobradoactual;
                    cobradoactual = Math.Round(albaran.AlbaranClienteTotalCobrar.GetValueOrDefault(), 2) - albaran.AlbaranClientePendiente.GetValueOrDefault();
                    if (cobrado != cobradoactual)
                    {
                        mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                        return;
                    }



                    // Every collected id is validated before any confirmation or deletion. A
                    // single failing line aborts the whole operation with nothing removed.
                    foreach (int idlinea in lineas)
                    {

                        l = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.FindByAlbCliLinea_Id(idlinea);
                        // Each id's position in the binding source gives the view row, which
                        // supplies the chapter flag, product type and parent id that the DataSet
                        // row is not used for here.
                        int pos = bindingSourceVistaAlbaranLineas.Find("AlbCliLineaId", (int)idlinea);
                        vista = (ErpVistaAlbaranClienteLineas)this.bindingSourceVistaAlbaranLineas[pos];

                        if (tipo_alq > 0)
                        {
                            if (vista.AlbcliLineaEsCapitulo.GetValueOrDefault() == false)
                            {
                                if (vista.AlbCliLineaTipoProducto != null && vista.AlbCliLineaTipoProducto.ToUpper() != "M")
                                {
                                }
                                else
                                {
                                    if (tipo_alq == 2 || tipo_alq == 3)
                                    {
                                        ErpAlbaranCliente na = new ErpAlbaranCliente();
                                        na.LoadByPrimaryKey(vista.AlbCliLineaAlbaranFk.GetValueOrDefault());
                                        int alq = na.AlbaranclienteAlquilerFk.GetValueOrDefault();
                                        ErpAlbaranClienteCollection coa = new ErpAlbaranClienteCollection();
                                        coa.Query.es.Top = 1;
                                        coa.Query.Where(coa.Query.AlbaranclienteAlquilerFk == alq);
                                        coa.Query.OrderBy(coa.Query.AlbaranClienteFecha.Descending, coa.Query.AlbaranClienteId.Descending);
                                        if (coa.Query.Load())
                                        {
                                            if (coa[0].AlbaranClienteId.GetValueOrDefault() != na.AlbaranClienteId.GetValueOrDefault())
                                            {
                                                mbox.msgbox("Imposible Eliminar la Línea. El Albarán no es el último del alquiler por lo que puede implicar errores. Deberá eliminar los albaranes posteriores para poder eliminar la línea ", false);
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ErpAlbaranClienteLineas aclinea = new ErpAlbaranClienteLineas(); // si la linea tiene relaciones no se puede eliminar
                                        aclinea.Query.es.Top = 1;
                                        aclinea.Query.Where(aclinea.Query.AlbclilineaAlqlineaFk == vista.AlbCliLineaId.GetValueOrDefault());
                                        if (aclinea.Query.Load())
                                        {
                                            mbox.msgbox("Imposible Eliminar la Línea. La Línea Tiene Relaciones generadas. Deberá eliminar las relaciones para poder eliminar la línea. Revise los albaranes de devolución y Periodicos para ver tales relaciones. ", false);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                        // These locals are recomputed in the deletion loop, so in this loop only
                        // the acuenta check below uses them.
                        int CapPadre = vista.AlbcliLineaIdPadre == null ? 0 : (int)vista.AlbcliLineaIdPadre;  // null cuando se carga del pallet
                        var AlbCliLinea_Albaran_Fk = l.AlbCliLinea_albaran_fk;
                        var AlbCliLinea_Id = l.AlbCliLinea_Id;
                        ErpAcuentasPresupuesto acuentas = new ErpAcuentasPresupuesto();
                        acuentas.Query.es.Top = 1;
                        acuentas.Query.Where(acuentas.Query.AcuentaLineaAlbAsig.IsNotNull() & acuentas.Query.AcuentaLineaAlbAsig.Equal(AlbCliLinea_Id));
                        // Unlike the single-line path, an acuenta link is not cleared here. The
                        // operation stops and the user is told to delete that line on its own.
                        if (acuentas.Query.Load())
                        {
                            mbox.msgbox("Va a eliminar una línea asociado con un acuenta sobre presupuesto, Elimine la Línea Individualemente", false);
                            return;
                        }
                    }
                    // One confirmation covers all validated lines.
                    if (mbox.msgbox("Deseas Eliminar las líneas Seleccionadas del albaran", "Eliminar Linea", MessageBoxButtons.YesNo, MessageBoxIcon.Hand,true) == DialogResult.Yes)
                    {
                        int cont = 0;
                        int id_anterior = -1;
                        int cont2 = 0;
                        // Lines are deleted in collection order, so children go before the chapter
                        // that contained them.
                        foreach (int idlinea in lineas)
                        {
                            l = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.FindByAlbCliLinea_Id(idlinea);
                            int pos = bindingSourceVistaAlbaranLineas.Find("AlbCliLineaId", (int)idlinea);
                            vista = (ErpVistaAlbaranClienteLineas)this.bindingSourceVistaAlbaranLineas[pos];
                            int CapPadre = vista.AlbcliLineaIdPadre == null ? 0 : (int)vista.AlbcliLineaIdPadre;  // null cuando se carga del pallet
                            var AlbCliLinea_Albaran_Fk = l.AlbCliLinea_albaran_fk;
                            byte[] rv;
                            rv = AlbaranClienteCN.Devuelve_Rowversion_linea(l.AlbCliLinea_Id);
                            int AlbCliLineaId = l.AlbCliLinea_Id;

                            cont2++;
                            // The previous id is computed only for the last id in the list, just
                            // before that line is removed. Example: for 11, 12, 10, it is computed
                            // for 10 on the third pass.
                            if (cont2 == lineas.Count) //es la última debo acumular el id del padre
                            {
                                id_anterior = CapitulosCN.Obtener_id_anterior(1, vista.AlbCliLineaId.GetValueOrDefault(), albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                            }
                            // This runs the same cleanup sequence as the single-line path, without
                            // the CargoObraCN unlink and the offer-order removal.
                            OrdenCN.Elimina_Linea_Albaran(AlbCliLineaId);
                            ProductoCN.EliminaDesglose(AlbCliLineaId, 0);
                            AlbaranClienteCN.elimina_datos_medida(AlbCliLineaId);
                            AlbaranClienteCN.elimina_devoluciones(AlbCliLineaId);
                            if (Existe_cfg("manufactura.cfg")) AlmacenCN.EliminaSalidaRealMultiplo(AlbCliLineaId);
                            if (l.IsAlbCliLinea_Caracteristica2Null() == false && l.AlbCliLinea_Caracteristica2 == 1)
                            {
                                CapitulosCN.Elimina_Orden_Linea_Tasa_Albaran(l.AlbCliLinea_Id, albaranClienteDS);
                            }
                            // As in the single-line path, a null order line id leaves -1 and skips
                            // the order update.
                            int pedidolinea = -1;
                            try
                            {
                                pedidolinea = l.AlbCliLinea_PedidoLinea_Id;
                            }
                            catch { }
                            string codigoarticulo = l.AlbCliLinea_CodArticulo;
                            ProductoCN.RestableceFechaUltimaVentaLinea(codigoarticulo, l.AlbCliLinea_Id);
                            // Each row is deleted and handed to ActualizarDatos on its own pass,
                            // rather than in one batch after the loop.
                            l.Delete();
                            AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
                            // LimpiaPool receives a counter that starts at 0 and grows by one per
                            // deleted line, along with the value 50.
                            FuncionesComponentes.LimpiaPool(cont, 50); cont++;
                            // The served quantity is recomputed as in the single-line path. No
                            // madera warnings are shown here.
                            if (pedidolinea > 0)
                            {
                                ErpPedidoClienteLineas pedidolin = new ErpPedidoClienteLineas();
                                pedidolin.LoadByPrimaryKey(pedidolinea);
                                pedidolin.PedCliLineaServido = pedidolin.PedCliLineaCantidad.GetValueOrDefault() - pedidolin.PedCliLineaPdteRecibir.GetValueOrDefault();
                                pedidolin.Save();

                                      
                            }
                            TiendaNegocio.Lotes.Actualiza_Lotes_Asignados_Alb_Cli(AlbCliLineaId, new List<Lotes>(), albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha);

                            // Parent ordering and chapter totals are handled per line, while the
                            // line's former parent id is still known from the view row.
                            CapitulosCN.Restablece_Orden_padre(1, CapPadre, AlbCliLinea_Albaran_Fk);
                            if (CapPadre != 0 && codigoarticulo != TiendaComun.EmpresaData.CODIGOCAPITULO) CapitulosCN.Recalcula_Capitulos(1, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, CapPadre,true);

                            // After each deletion, the lines are reloaded into the DataSet and the
                            // header binding is reset, so the next pass's lookup and Find work
                            // against current data.
                            int AlbCli_id = (int)albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                            AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS, AlbCli_id);
                            eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                        }
                        
                        // The document-wide recalculations run once, after every selected line has
                        // been processed.
                        recalcula(id_anterior);
                        if (energetico)
                        {
                            RecalculaEnergeticas(-1);
                        }
                        calculabultosenvio();

                    }
                }
            }
        }
    }
}
