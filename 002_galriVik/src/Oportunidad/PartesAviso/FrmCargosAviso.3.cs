/*
 * Re-applies an edited material charge on a work report and saves it. It first refuses to continue
 * if the charge is already on a delivery note or an invoice. Next it checks the sale block and the
 * stock, and lets the user pick serial numbers and component breakdowns in modal dialogs. It then
 * undoes the charge's old stock movement, posts a new stock exit and writes the results back to
 * the bound charge. Data comes from the material edit boxes and the bound item in bs_Materiales.
 * Cancelling any dialog returns before any stock movement is undone or posted, so the charge keeps
 * its old state.
 */
using BusinessObjects;
using ControlFormulario;
using DevExpress.Data.Mask;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TiendaComun;
using static TiendaComun.Enumerados;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.AlbaranCliente;
using galriVik.Clientes;
using galriVik.Facturas;
using galriVik.Genericas;
using galriVik.Modulos;
using galriVik.Obras;
using galriVik.Oportunidad;
using galriVik.Productos;

namespace galriVik.Oportunidad.PartesAviso
{
    public partial class FrmCargosAviso : FormBase
    {

        /// <summary>
        /// Rebuilds the charge whose Id is cargo_, which must be a row present in bs_Materiales.
        /// The edit boxes edtCodArtMaterial, edtalmacenMaterial, edtcantmaterial, edtpreciomaterial
        /// and edtComentarioMaterial must already hold the new values when this is called.
        /// </summary>
        private void modifica_cargo_en_ejecucion(int cargo_)
        {
            // Filled from the serial dialog and passed to actualiza_series after the save. It
            // stays empty when the product has no serial control or the charge has no movement
            // row.
            Dictionary<string, bool> dic_series = new Dictionary<string, bool>();
            List<string> listado_ids_series = new List<string>();
            // Serial numbers the user ticks. They become the lot array of the stock exit and are
            // turned into series ids for actualiza_series.
            List<string> Listado_ids_marcados = new List<string>();
            // Maps each breakdown component (child id) to its previously recorded serial numbers
            // with a flag. It only preloads the breakdown dialog.
            Dictionary<int, Dictionary<string, bool>> dic_padre_series = new Dictionary<int, Dictionary<string, bool>>();
            Dictionary<int, List<string>> Dic_seleccionados = new Dictionary<int, List<string>>();
            // Starts empty so the final Count check skips ActualizarDesglose for products without
            // a breakdown.
            ErpMovimientosComponentesCollection Lineas_desglose = new ErpMovimientosComponentesCollection();

            // The bound item itself is edited from here on, so the grid sees the new values after
            // ResetBindings at the end.
            int _j = this.bs_Materiales.Find("Id", cargo_);
            ErpObrCargosMateriales carAux = (ErpObrCargosMateriales)bs_Materiales[_j];
            ErpProducto prod = new ErpProducto();
            // The product is looked up by the code typed in the edit box, not by the code stored
            // on the charge.
            prod.Query.Where(prod.Query.ProductoCodigo == edtCodArtMaterial.Text);
            prod.Query.Load();
            // Only charges with Estado "F" are checked against documents. Any other state goes
            // straight to the edit path.
            if (carAux.Estado == "F")
            {
                ErpAlbaranCliente eac = new ErpAlbaranCliente();
                // Only the first delivery note matching number, series and year is examined.
                eac.Query.es.Top = 1;
                // The charge's year is numeric, so it is converted to text to match the note's
                // year field.
                eac.Query.Where(eac.Query.AlbaranClienteNum == carAux.NumDoc & eac.Query.AlbaranClienteSerie == carAux.SerieDoc & eac.Query.AlbaranClienteEjercicio == Convert.ToString(carAux.EjerDoc));
                // If no note matches, the method falls through and edits the charge normally.
                if (eac.Query.Load())
                {
                    // A value of 1 means the note was invoiced, so the matching issued invoice is
                    // searched using the invoice series, number and year stored on the note.
                    if (eac.AlbaranClienteStatusFacturado == 1)
                    {
                        //Esta facturado vamos a comprobar en la tabla de facturas emitidas.
                        ErpFacturasEmitidas efe = new ErpFacturasEmitidas();
                        efe.Query.Where(efe.Query.SerieFactura == eac.AlbaranClienteSerieFactura & efe.Query.NumeroFactura == eac.AlbaranClienteNumeroFactura & efe.Query.EjercicioFactura == eac.AlbaranClienteFacturaEjercicio);
                        if (efe.Query.Load())
                        {
                            // Every blocked case ends in return whatever the user answers. Opening
                            // the document is only a convenience and never lets the edit continue.
                            if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a una factura, ¿Deseas ir a la factura?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                //Abrir la factura correspondiente a ese cargo y ponerla en edición
                                frmDetalleLineasFacturaNew fmdlfn = new frmDetalleLineasFacturaNew(Convert.ToInt32((int?)efe.IdFactura));
                                fmdlfn.ShowDialog();
                                fmdlfn.Dispose();
                            }
                            return;
                        }
                        else
                        {
                            // The note is flagged as invoiced but no invoice record matches, so
                            // the user is offered the note instead.
                            if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                //Abrir el albarán correspondiente a ese cargo
                                frmDatosAlbaran fda = new frmDatosAlbaran(Convert.ToInt32((int?)eac.AlbaranClienteId));
                                fda.ShowDialog();
                                fda.Dispose();
                            }
                            return;
                        }
                    }
                    else
                    {
                        // The note is not invoiced, but the charge still belongs to it and cannot
                        // be changed here.
                        if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            //Abrir el albarán correspondiente a ese cargo
                            frmDatosAlbaran fda = new frmDatosAlbaran(Convert.ToInt32((int?)eac.AlbaranClienteId));
                            fda.ShowDialog();
                            fda.Dispose();
                        }
                        return;
                    }
                }
            }
            // A working copy handed to the serial and breakdown dialogs. The code and both costs
            // come from the edit boxes, while quantity, price, warehouse and date come from the
            // bound charge.
            ErpObrCargosMateriales obrCarAux = new ErpObrCargosMateriales();
            obrCarAux.CodigoArt = edtCodArtMaterial.Text.Trim();
            obrCarAux.Descripcion = carAux.Descripcion;
            obrCarAux.Cantidad = carAux.Cantidad;
            obrCarAux.Precio = carAux.Precio;
            // Purchase cost and average cost are recalculated for the warehouse in the edit box.
            // At the end they overwrite the costs on the bound charge.
            obrCarAux.PrecioCosto = ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiposPrecioMvto.CosteCompra, "");
            obrCarAux.PrecioCostoMedio = ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiposPrecioMvto.CosteMedio, "");
            obrCarAux.Almacen = carAux.Almacen;
            obrCarAux.ParteId = id_parte;
            obrCarAux.TipoCar = carAux.TipoCar;
            obrCarAux.Fecha = carAux.Fecha;
            // The Id is copied so the dialogs and the series lookups refer to the same charge.
            obrCarAux.Id = carAux.Id;

            // A charge that already has a stock movement must have it undone and reposted. A
            // charge without one only gets a new exit, in the else branch further down.
            if (carAux.IdMov != null)
            {
                //comprobamos stocks
                TiendaDatos.MovAlmacenDS mvad = new TiendaDatos.MovAlmacenDS();
                // Loads the existing movement so its quantity can be added back during the stock
                // check.
                TiendaNegocio.MovimientoAlmCN.CargarMovimientoID(mvad, carAux.IdMov.Value);

                // If the movement row is not found, the else branch only undoes the id and clears
                // IdMov, with no checks, dialogs or new exit.
                if (mvad.ERP_MOVIMIENTO.Count > 0)
                {
                    // A null block flag counts as not blocked, because only an explicit true stops
                    // the sale.
                    if (prod.ProductoBloqueadoVenta != true)
                    {
                        // The stock check is skipped for type "Z" products and for products with a
                        // parent relation. It is also skipped when TpvData.DebajoStock is true.
                        if (prod.ProductoCodTipo != "Z")
                        {
                            //Si el producto tiene la relación de tipos higiénico sanitarios se hará una excepcion
                            if (prod.ProductoRelacionpadre == null || prod.ProductoRelacionpadre.Length == 0)
                            {
                                // The units the old movement took out are added back to the real
                                // stock, because that movement is undone before the new exit is
                                // posted. Example: stock 3 and old exit 5 give a limit of 8, so a
                                // quantity of 7 passes and 9 is refused.
                                Decimal Merma = mvad.ERP_MOVIMIENTO[0].movimiento_unidadSalida;//Unidades mermadas dependiendo de formato seleccionado
                                //comprobamos que hay stock disponible
                                if (!TpvData.DebajoStock)
                                {
                                    // Convert.ToDecimal throws if the quantity box holds
                                    // non-numeric text.
                                    if (Convert.ToDecimal(edtcantmaterial.Text) > ProductoCN.devuelve_stock_real_articulo(edtCodArtMaterial.Text, edtalmacenMaterial.Text) + Merma)
                                    {
                                        MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado");
                                        return;
                                    }
                                }
                            }//else se hace la excepion :)
                        }

                    }
                    else
                    {
                        // A blocked product stops the edit before any dialog opens or any stock
                        // changes.
                        MessageBox.Show("Producto bloqueado para venta. No se puede vender");
                        return;
                    }
                    // The master is read again by the trimmed code. If the article is missing, the
                    // method returns silently and the old movement stays untouched.
                    ErpProducto prod_aux = new ErpProducto();
                    prod_aux.Query.Where(prod_aux.Query.ProductoCodigo == Convert.ToString(edtCodArtMaterial.Text.Trim()));
                    if (prod_aux.Query.Load())
                    {
                        if (prod_aux.ProductoControlaSerie == true)
                        {
                            // A quantity that converts to 0 (for example 0.3, which rounds down)
                            // ends the method with no message and no stock change.
                            if (Convert.ToInt32(obrCarAux.Cantidad) == 0)
                                return;//Si la cantidad cae en 0 no permitimos seleccionar series

                            // Parte is set to true here. The branch for charges without a movement
                            // leaves it at its default.
                            frmEspecSerie frmSeries = new frmEspecSerie(obrCarAux);
                            frmSeries.Parte = true;

                            // Preloads the serial numbers already linked to this charge.
                            // Dictionary.Add throws if the same serial number appears twice.
                            ErpCargoSerieCollection series_cargo = new ErpCargoSerieCollection();
                            series_cargo.Query.Where(series_cargo.Query.CargoFk == carAux.Id);
                            if (series_cargo.Query.Load())
                            {
                                foreach (ErpCargoSerie item_ in series_cargo)
                                {
                                    ErpProductoSerie ps = new ErpProductoSerie();
                                    ps.LoadByPrimaryKey(Convert.ToInt32(item_.ProductoSerieFk));

                                    // The flag is false for a positive quantity and true for zero
                                    // or negative, and the breakdown components below use the same
                                    // rule.
                                    if (obrCarAux.Cantidad > 0)
                                        frmSeries.Id_Series.Add(ps.ProdSerieNumSerie, false);
                                    else
                                        frmSeries.Id_Series.Add(ps.ProdSerieNumSerie, true);
                                }
                            }
                            // Cancelling returns before the old movement is undone, so stock is
                            // unchanged.
                            if (frmSeries.ShowDialog() == DialogResult.OK)
                            {
                                dic_series = frmSeries.Id_Series;
                                Listado_ids_marcados = frmSeries.Seleccionados;
                                frmSeries.Dispose();
                            }
                            else
                            {
                                frmSeries.Dispose();
                                return;
                            }
                        }

                        if (prod_aux.ProductoConDesglose == true)
                        {
                            // Loads the charge's saved breakdown lines and the serial numbers
                            // chosen per component, both keyed by the charge Id.
                            Lineas_desglose = ProductoCN.devuelve_movimientos_desglose_obra(carAux.Id.Value);
                            Dic_seleccionados = ProductoCN.devuelve_series_desglose_obra(carAux.Id.Value);

                            foreach (ErpMovimientosComponentes item in Lineas_desglose)
                            {
                                // Only components that already have recorded serial numbers get an
                                // entry in dic_padre_series.
                                if (Dic_seleccionados.ContainsKey(item.MovimientosComponentesIdHijo.Value))
                                {
                                    Dictionary<string, bool> dic_componente_con_series_aux = new Dictionary<string, bool>();
                                    foreach (string it in Dic_seleccionados[item.MovimientosComponentesIdHijo.Value])
                                    {
                                        if (item.MovimientosComponentesCantidad > 0)
                                        {
                                            dic_componente_con_series_aux.Add(it, false);
                                        }
                                        else
                                            dic_componente_con_series_aux.Add(it, true);
                                    }
                                    // Add throws if two breakdown lines share the same child id.
                                    dic_padre_series.Add(item.MovimientosComponentesIdHijo.Value, dic_componente_con_series_aux);
                                }
                            }
                            // cambio tells the dialog whether the working copy's quantity differs
                            // from the bound charge's. It is only computed when the fabrication
                            // config is absent.
                            bool cambio = false;
                            // When fabricacion.cfg is absent, the cargo dialog is used and the
                            // copy is marked Fabricado. When it is present, the fabrication dialog
                            // is used and ActualizarFabricacion also runs after the save.
                            if (!Existe_cfg("fabricacion.cfg"))
                            {
                                obrCarAux.Fabricado = true;

                                if (carAux.Cantidad != obrCarAux.Cantidad)
                                    cambio = true;
                                FrmRepartoDesgloseComponentesCargo frm_desglose = new FrmRepartoDesgloseComponentesCargo(obrCarAux, Lineas_desglose, dic_padre_series, cambio);
                                frm_desglose.parte = true;
                                if (frm_desglose.ShowDialog() == DialogResult.OK)
                                {
                                    // The dialog's selections replace the loaded ones and are what
                                    // ActualizarDesglose stores later.
                                    Dic_seleccionados = frm_desglose.Seleccionados;
                                    Lineas_desglose = frm_desglose.Lineas_desglose;
                                    frm_desglose.Dispose();
                                }
                                else
                                {

                                    frm_desglose.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                // In this branch cambio is always false and Fabricado is not set
                                // on the copy.
                                FrmRepartoDesgloseComponentesFabricacion frm_desglose = new FrmRepartoDesgloseComponentesFabricacion(obrCarAux, Lineas_desglose, dic_padre_series, cambio);
                                frm_desglose.parte = true;
                                if (frm_desglose.ShowDialog() == DialogResult.OK)
                                {
                                    Dic_seleccionados = frm_desglose.Seleccionados;
                                    Lineas_desglose = frm_desglose.Lineas_desglose;
                                    frm_desglose.Dispose();
                                }
                                else
                                {

                                    frm_desglose.Dispose();
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Returns without undoing the old movement, so the charge keeps its
                        // current stock link.
                        return;//si no encuentra el artículo en maestro
                    }

                    //en este caso deshacemos el movimiento y creamos uno nuevo.
                    AlmacenCN.deshacermovimiento(carAux.IdMov.Value);

                    // The link is cleared right after the old movement is undone, so the charge
                    // never points at an undone movement while the new one is posted.
                    carAux.IdMov = null;

                    // The warehouse comes from the stored charge, not from the warehouse edit box
                    // used for the stock check and costs. The price is passed as the raw text of
                    // the price box.
                    string almacen_luis = carAux.Almacen;
                    string PuntoVentaLuis = "";
                    string PrecioLuis = edtpreciomaterial.Text;
                    string tipusurplus_luis = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, carAux.Almacen, TiposPrecioMvto.LPrecio1, ""));
                    string notamov_luis = "";
                    string Comentario_luis = "";
                    // The material comment box text is what goes into this serial number argument
                    // of GenerarSalidaAlmacen.
                    string numSerie_luis = edtComentarioMaterial.Text;
                    string[] lotes_materiales_luis;
                    // Ticked serial numbers are copied into the lot array. With none ticked, a
                    // one-element array holding null is passed.
                    if (Listado_ids_marcados.Count > 0)
                    {
                        lotes_materiales_luis = new string[Listado_ids_marcados.Count];
                        Int32 i = 0;
                        foreach (string item in Listado_ids_marcados)
                        {
                            lotes_materiales_luis[i] = item;
                            i++;
                        }
                    }
                    else
                        lotes_materiales_luis = new string[1];


                    string persona_luis = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, carAux.Almacen, TiposPrecioMvto.CosteCompra, "")));
                    // The exit is valued at average cost.
                    TiposPrecioMvto cprecio_luis = TiposPrecioMvto.CosteMedio;
                    // The client label text is recorded on the movement, prefixed with "Cliente:
                    // ".
                    string art3_luis = "Cliente: " + tCliente.Text;
                    // Filled by the out argument of GenerarSalidaAlmacen with the new movement's
                    // id.
                    int id_mov_ = 0;

                    //Aqui insertamos en el stock...
                    AlmacenCN.GenerarSalidaAlmacen(edtCodArtMaterial.Text, almacen_luis, PuntoVentaLuis, PrecioLuis, tipusurplus_luis, notamov_luis, Comentario_luis, numSerie_luis, obrCarAux.Cantidad.GetValueOrDefault(), lotes_materiales_luis, cprecio_luis, System.DateTime.MinValue, obrCarAux.Fecha.GetValueOrDefault(), out id_mov_, AlmacenClass.enuOrigenMovimiento.Obra, art3_luis, "ERP_OBR_CARGOS_MATERIALES", this.id_parte.ToString(), "P", obrCarAux.Precio.GetValueOrDefault());
                    // Links the charge to the movement just created; the id is filled in by the
                    // out argument.
                    carAux.IdMov = id_mov_;
                }
                else
                {
                    //en este caso deshacemos el movimiento y creamos uno nuevo.
                    AlmacenCN.deshacermovimiento(carAux.IdMov.Value);

                    // In this case the charge is saved with no movement at all, and dic_series and
                    // the breakdown stay empty.
                    carAux.IdMov = null;
                }
            }
            else
            {
                // Same checks as the branch above, but nothing is added back, so the whole
                // quantity must already be in stock. Example: stock 4 and quantity 5 are refused.
                if (prod.ProductoBloqueadoVenta != true)
                {
                    if (prod.ProductoCodTipo != "Z")
                    {
                        //Si el producto tiene la relación de tipos higiénico sanitarios se hará una excepcion
                        if (prod.ProductoRelacionpadre == null || prod.ProductoRelacionpadre.Length == 0)
                        {
                            //comprobamos que hay stock disponible
                            if (!TpvData.DebajoStock)
                            {
                                // Unlike the branch above, no old exit is added to the available
                                // stock here.
                                if (Convert.ToDecimal(edtcantmaterial.Text) > ProductoCN.devuelve_stock_real_articulo(edtCodArtMaterial.Text, edtalmacenMaterial.Text))
                                {
                                    MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado");
                                    return;
                                }
                            }
                        }//else se hace la excepion
                    }

                }
                else
                {
                    MessageBox.Show("Producto bloqueado para venta. No se puede vender");
                    return;
                }

                // Same master lookup as above. A missing article returns before any stock exit is
                // posted.
                ErpProducto prod_aux = new ErpProducto();
                prod_aux.Query.Where(prod_aux.Query.ProductoCodigo == Convert.ToString(edtCodArtMaterial.Text.Trim()));
                if (prod_aux.Query.Load())
                {
                    if (prod_aux.ProductoControlaSerie == true)
                    {
                        // A quantity that converts to 0 returns silently, as in the branch above.
                        if (Convert.ToInt32(obrCarAux.Cantidad) == 0)
                            return;//Si la cantidad cae en 0 no permitimos seleccionar series

                        // Parte is not set on the serial dialog in this branch.
                        frmEspecSerie frmSeries = new frmEspecSerie(obrCarAux);

                        ErpCargoSerieCollection series_cargo = new ErpCargoSerieCollection();
                        series_cargo.Query.Where(series_cargo.Query.CargoFk == carAux.Id);
                        // Previously linked serial numbers are preloaded with the same
                        // quantity-sign flag as in the branch above.
                        if (series_cargo.Query.Load())
                        {
                            foreach (ErpCargoSerie item_ in series_cargo)
                            {
                                ErpProductoSerie ps = new ErpProductoSerie();
                                ps.LoadByPrimaryKey(Convert.ToInt32(item_.ProductoSerieFk));

                                if (obrCarAux.Cantidad > 0)
                                    frmSeries.Id_Series.Add(ps.ProdSerieNumSerie, false);
                                else
                                    frmSeries.Id_Series.Add(ps.ProdSerieNumSerie, true);
                            }
                        }
                        // Cancelling returns with no stock change.
                        if (frmSeries.ShowDialog() == DialogResult.OK)
                        {
                            dic_series = frmSeries.Id_Series;
                            Listado_ids_marcados = frmSeries.Seleccionados;
                            frmSeries.Dispose();
                        }
                        else
                        {
                            frmSeries.Dispose();
                            return;
                        }
                    }

                    if (prod_aux.ProductoConDesglose == true)
                    {
                        // Breakdown handling is the same as in the branch with a movement.
                        // Cancelling either dialog leaves stock untouched.
                        Lineas_desglose = ProductoCN.devuelve_movimientos_desglose_obra(carAux.Id.Value);
                        Dic_seleccionados = ProductoCN.devuelve_series_desglose_obra(carAux.Id.Value);

                        foreach (ErpMovimientosComponentes item in Lineas_desglose)
                        {
                            if (Dic_seleccionados.ContainsKey(item.MovimientosComponentesIdHijo.Value))
                            {
                                Dictionary<string, bool> dic_componente_con_series_aux = new Dictionary<string, bool>();
                                foreach (string it in Dic_seleccionados[item.MovimientosComponentesIdHijo.Value])
                                {
                                    if (item.MovimientosComponentesCantidad > 0)
                                    {
                                        dic_componente_con_series_aux.Add(it, false);
                                    }
                                    else
                                        dic_componente_con_series_aux.Add(it, true);
                                }
                                dic_padre_series.Add(item.MovimientosComponentesIdHijo.Value, dic_componente_con_series_aux);
                            }
                        }
                        bool cambio = false;
                        // The config file picks the dialog here in the same way as in the branch
                        // with a movement.
                        if (!Existe_cfg("fabricacion.cfg"))
                        {
                            obrCarAux.Fabricado = true;

                            if (carAux.Cantidad != obrCarAux.Cantidad)
                                cambio = true;
                            FrmRepartoDesgloseComponentesCargo frm_desglose = new FrmRepartoDesgloseComponentesCargo(obrCarAux, Lineas_desglose, dic_padre_series, cambio);
                            frm_desglose.parte = true;
                            if (frm_desglose.ShowDialog() == DialogResult.OK)
                            {
                                Dic_seleccionados = frm_desglose.Seleccionados;
                                Lineas_desglose = frm_desglose.Lineas_desglose;
                                frm_desglose.Dispose();
                            }
                            else
                            {

                                frm_desglose.Dispose();
                                return;
                            }
                        }
                        else
                        {
                            FrmRepartoDesgloseComponentesFabricacion frm_desglose = new FrmRepartoDesgloseComponentesFabricacion(obrCarAux, Lineas_desglose, dic_padre_series, cambio);
                            frm_desglose.parte = true;
                            if (frm_desglose.ShowDialog() == DialogResult.OK)
                            {
                                Dic_seleccionados = frm_desglose.Seleccionados;
                                Lineas_desglose = frm_desglose.Lineas_desglose;
                                frm_desglose.Dispose();
                            }
                            else
                            {

                                frm_desglose.Dispose();
                                return;
                            }
                        }
                    }
                }
                else
                {
                    return;//si no encuentra el artículo en maestro
                }

                // Nothing needs undoing here, so a new exit is posted from the same arguments as
                // in the branch above.
                string almacen_luis = carAux.Almacen;
                string PuntoVentaLuis = "";
                string PrecioLuis = edtpreciomaterial.Text;
                string tipusurplus_luis = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, carAux.Almacen, TiposPrecioMvto.LPrecio1, ""));
                string notamov_luis = "";
                string Comentario_luis = "";
                string numSerie_luis = edtComentarioMaterial.Text;
                string[] lotes_materiales_luis;
                // With no ticked serial numbers, a one-element array holding null is passed as the
                // lots.
                if (Listado_ids_marcados.Count > 0)
                {
                    lotes_materiales_luis = new string[Listado_ids_marcados.Count];
                    Int32 i = 0;
                    foreach (string item in Listado_ids_marcados)
                    {
                        lotes_materiales_luis[i] = item;
                        i++;
                    }
                }
                else
                    lotes_materiales_luis = new string[1];


                string persona_luis = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, carAux.Almacen, TiposPrecioMvto.CosteCompra, "")));
                TiposPrecioMvto cprecio_luis = TiposPrecioMvto.CosteMedio;
                string art3_luis = "Cliente: " + tCliente.Text;
                int id_mov_ = 0;

                //Aqui insertamos en el stock...
                AlmacenCN.GenerarSalidaAlmacen(edtCodArtMaterial.Text, almacen_luis, PuntoVentaLuis, PrecioLuis, tipusurplus_luis, notamov_luis, Comentario_luis, numSerie_luis, obrCarAux.Cantidad.GetValueOrDefault(), lotes_materiales_luis, cprecio_luis, System.DateTime.MinValue, obrCarAux.Fecha.GetValueOrDefault(), out id_mov_, AlmacenClass.enuOrigenMovimiento.Obra, art3_luis, "ERP_OBR_CARGOS_MATERIALES", this.id_parte.ToString(), "P", obrCarAux.Precio.GetValueOrDefault());
                // The charge is linked to the movement that was just created.
                carAux.IdMov = id_mov_;
            }

            // Price and both recalculated costs are copied from the working copy, and missing
            // values become 0.
            carAux.Precio = obrCarAux.Precio.GetValueOrDefault();
            carAux.ParteId = id_parte;
            carAux.PrecioCosto = obrCarAux.PrecioCosto.GetValueOrDefault();
            carAux.PrecioCostoMedio = obrCarAux.PrecioCostoMedio.GetValueOrDefault();
            // int.Parse throws on an empty or non-numeric client code, which stops the method
            // after the stock exit has already been posted.
            carAux.Cliente = int.Parse(tCodCliente.Text.Trim());

            // Uses the code stored on the charge. Products without a breakdown are always marked
            // Fabricado, while breakdown products take the flag set on the working copy.
            if (ProductoCN.Articulo_Desglose(carAux.CodigoArt))
            {
                carAux.EsDesglose = true;
                carAux.Fabricado = obrCarAux.Fabricado.GetValueOrDefault();
            }
            else
            {
                carAux.EsDesglose = false;
                carAux.Fabricado = true;
            }

            ErpObrCargosMateriales car_aux_stk = carAux;
            // The old breakdown rows are removed before saving and are rebuilt afterwards from the
            // dialog results.
            ProductoCN.EliminaDesglose(carAux.Id.GetValueOrDefault(), 1);

            // The charge is saved before the series are updated. Devuelve_IDS_Series turns the
            // ticked serial numbers into series ids for this charge.
            erpObrCargosMaterialesCollection1.Save();
            actualiza_series(car_aux_stk, ProductoCN.Devuelve_IDS_Series(car_aux_stk, Listado_ids_marcados), dic_series);

            // Runs only when breakdown lines were loaded or returned by a dialog. With the
            // fabrication config present, the fabrication records are refreshed as well.
            if (Lineas_desglose.Count > 0)
            {
                ProductoCN.ActualizarDesglose(Lineas_desglose, Dic_seleccionados, car_aux_stk.Id.GetValueOrDefault());
                if (Existe_cfg("fabricacion.cfg"))
                    ProductoCN.ActualizarFabricacion(Lineas_desglose, car_aux_stk.Id.GetValueOrDefault(), obrCarAux);
            }

            // Passing false refreshes the grid values without rebuilding its columns.
            this.bs_Materiales.ResetBindings(false);
            limpia_datos_Materiales();

            // Only in insert mode is the grid moved to the saved charge.
            if (this.modoOperacion == ControlForm.Insercion)
                Posicionamiento_material(car_aux_stk.Id.GetValueOrDefault());

            // para_tabulador is set before focus returns to the code box, ready for the next
            // material.
            this.para_tabulador = true;
            this.edtCodArtMaterial.Focus();
            // Tax removal and accessory handling run last, after the charge has been saved and its
            // id is settled.
            Elimina_Tasa(car_aux_stk.Id.GetValueOrDefault());
            Procesa_Accesorios(car_aux_stk);
        }
    }
}
