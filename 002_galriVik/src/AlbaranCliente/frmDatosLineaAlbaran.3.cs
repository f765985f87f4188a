/*
 * Part of the dialog that edits one customer delivery-note line, bound through a BindingSource to
 * an ERP_ALBARAN_CLIENTE_LINEAS row. The save handler runs a chain of checks on the current row:
 * warehouse, article, lots, expiry, breakdown, sale block, stock, rental pending quantities and
 * wood consumption. It sets DialogResult.OK only when every check passes and otherwise returns
 * early after a message. medidas opens measurement dialogs that write quantity, price and cut
 * measurements back into the row and then call RecalculaLinea. The key handlers map shortcuts to
 * buttons, turn a typed dot into a comma in decimal boxes and toggle manual editing of the IVA and
 * total boxes. Form fields such as recalcula carry state between handlers: the quantity
 * TextChanged handler sets it and the save handler reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using TiendaDatos;
using DevExpress.XtraEditors;
using ControlFormulario;
using System.ComponentModel;
using System.Globalization;
using galriVik.Genericas;
using galriVik.Productos;
using BusinessObjects;
using DevExpress.XtraBars.Docking;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Infragistics.Win.UltraWinGrid;
using galriVik.Almacenes.Aprovisionamiento;
using KeyData = TiendaComun.KeyData;
using Enumerados = TiendaComun.Enumerados;
namespace galriVik.AlbaranCliente
{
    public partial class frmDatosLineaAlbaran : ControlFormulario.FormBase
    {

        /// <summary>
        /// Save handler, also reached from the save shortcut in the KeyUp handler. Every failed
        /// check returns without setting DialogResult, so the dialog stays open. Some steps write
        /// corrections into the row before later checks run (IVA, lot, quantity), and those writes
        /// stay even when a later check aborts.
        /// </summary>
        private void albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            bool esta = false;

            // Validate runs the Validating handlers of the form's controls; if any of them
            // cancels, nothing below runs.
            if (Validate() == true)
            {

                // The visible picture marks nested discounts that were edited but not yet
                // calculated. Answering Yes saves with the old discount.
                if (pictureNOcalculado.Visible)
                {
                    if (MessageBox.Show("Se han Módificado los Descuentos Anidados y no se ha calculado el descuento correspondiente, si continua no se calculará el nuevo descuento. ¿Desea Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }
                // EndEdit pushes pending control values into the bound row so the checks below
                // read what the user typed, not stale values.
                albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow dw = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                // The chapter order is copied into the form field before any check, so it is kept
                // even when a later check aborts the save.
                orden_capitulo = edtordencap.Value;

                // A line whose article is the company's chapter code never carries IVA.
                if (dw.AlbCliLinea_CodArticulo == EmpresaData.CODIGOCAPITULO)
                {
                    dw.AlbCliLinea_PorcIVA = 0;
                }
                // Trim makes a code made only of spaces count as empty.
                if (dw.AlbCliLinea_CodAlmacen.Trim() == "")
                {
                    System.Windows.Forms.MessageBox.Show("Especifique el almacen");
                    return;
                }
                if (dw.AlbCliLinea_CodArticulo.Trim() == "")
                {
                    System.Windows.Forms.MessageBox.Show("Especifique el código del articulo");
                    return;
                }
                // For lot-tracked products, the quantity assigned across AdmLotes must equal the
                // line quantity exactly. For example, quantity 10 with lots totalling 8 or 12
                // blocks the save.
                if (ProductoCN.Producto_con_lotes(dw.AlbCliLinea_CodArticulo))
                {
                    decimal cantlotes;
                    cantlotes = TiendaNegocio.Lotes.Cantidad_Lotes(AdmLotes);
                    // When autolote.cfg exists and no lot quantity is assigned yet, lots are
                    // chosen automatically by expiry date for the whole line quantity, replacing
                    // AdmLotes, and the total is counted again. Both operands of & are evaluated.
                    if (KeyData.Existe_cfg("autolote.cfg") & cantlotes == 0)
                    {
                        AdmLotes = TiendaNegocio.Lotes.Asigna_Lotes_Automaticamente_Por_Fecha_Caducidad(dw.AlbCliLinea_CodArticulo, dw.AlbCliLinea_CodAlmacen, dw.AlbCliLinea_Cantidad);
                        cantlotes = TiendaNegocio.Lotes.Cantidad_Lotes(AdmLotes);
                    }


                    if (cantlotes != dw.AlbCliLinea_Cantidad)
                    {
                        mbox.msgbox("Faltan lotes por asignar, la cantidad de productos es : " + dw.AlbCliLinea_Cantidad.ToString() + " y los lotes asignados son:" + cantlotes.ToString(), this, false);
                        return;
                    }

                }

                // Products that expire need an expiry date on the line before saving.
                if ((bool)dw.AlbCliLinea_Prodcaduca && dw.IsAlbCliLinea_FechaCaducidadNull())
                {
                    System.Windows.Forms.MessageBox.Show("Especifique la fecha de caducidad del producto");

                    return;

                }


                // Breakdown articles: recalcula is set whenever the quantity text changes, so the
                // breakdown dialog is opened again, and the save stops if recalcula is still true
                // afterwards. If no breakdown movements exist for a nonzero quantity, the dialog
                // opens once more and the save stops if it still produced none. A zero quantity
                // needs no movements.
                if (ProductoCN.Articulo_Desglose(dw.AlbCliLinea_CodArticulo))
                {
                    if (recalcula == true)
                    {
                        btndesglose_Click(sender, new EventArgs());
                        if (recalcula == true)
                            return;
                    }
                    if (movimientos_desglose.Count == 0 && dw.AlbCliLinea_Cantidad != 0)
                    {
                        btndesglose_Click(sender, new EventArgs());
                        if (movimientos_desglose.Count == 0)
                            return;
                    }

                }



                // The product is reloaded by trimmed code. An empty result means the code is
                // invalid and is handled by the final else branch.
                TiendaDatos.ProductosDS dspr = new TiendaDatos.ProductosDS();
                TiendaNegocio.ProductoCN.CargarProductoCodigo(dspr, dw.AlbCliLinea_CodArticulo.Trim());
                if (dspr.ERP_PRODUCTO.Count > 0)
                {
                    // Products blocked for sale are rejected outright.
                    if (!(bool)dspr.ERP_PRODUCTO[0].producto_bloqueadoVenta)
                    {

                        //comprueba si hay lotes y no se ha seleccionado ninguno, coge uno mientras haya stock
                        if ((bool)dw.AlbCliLinea_Prodlote && (dw.AlbCliLinea_LoteProducto == " " || dw.AlbCliLinea_LoteProducto == ""))
                        {
                            // The lot helper gets the article, warehouse, quantity, delivery-note
                            // date and the current blank lot, and its result replaces the lot.
                            dw.AlbCliLinea_LoteProducto = AlmacenCN.dameLoteConStock(dw.AlbCliLinea_CodArticulo, dw.AlbCliLinea_CodAlmacen, dw.AlbCliLinea_Cantidad, fechaAlbaran, dw.AlbCliLinea_LoteProducto);
                        }



                        // The stock check runs only when TpvData.DebajoStock is false, only for
                        // product types other than "Z" and only for products without a parent
                        // relation. The empty branch skips the check for products that have one.
                        if (TpvData.DebajoStock == false)
                        {
                            if (dspr.ERP_PRODUCTO[0].producto_codTipo != "Z")
                            {

                                if (!dspr.ERP_PRODUCTO[0].Isproducto_relacionpadreNull() && dspr.ERP_PRODUCTO[0].producto_relacionpadre.Length > 0)
                                {
                                }
                                else
                                {



                                    decimal d = 0;

                                    esta = false;
                                    AcumuladoDS ds = new TiendaDatos.AcumuladoDS();
                                    // Accumulated rows are loaded for the article and warehouse,
                                    // in the year of the delivery-note date and for period
                                    // PERIODO_99. d sums their real stock and skips rows where it
                                    // is null.
                                    AcumuladoCN.obtenerAcumuladoProdAlmacen(ds, dw.AlbCliLinea_CodArticulo.Trim(), fechaAlbaran.Year.ToString(), TiendaComun.Funciones.PERIODO_99, dw.AlbCliLinea_CodAlmacen.Trim());
                                    if (ds.ERP_ACUMULADO.Count > 0)
                                    {

                                        for (int contar = 0; contar < ds.ERP_ACUMULADO.Count; contar++)
                                        {

                                            if (!ds.ERP_ACUMULADO[contar].Isacumulado_stockRealNull())
                                            {
                                                d += ds.ERP_ACUMULADO[contar].acumulado_stockReal;
                                                if (esta == true && ds.ERP_ACUMULADO[contar].acumulado_stockReal > 0)
                                                {
                                                    esta = false;
                                                    if (ds.ERP_ACUMULADO[contar].acumulado_stockReal < dw.AlbCliLinea_Cantidad)
                                                    {
                                                        System.Windows.Forms.MessageBox.Show("No hay stock suficiente del lote seleccionado, se modificará la cantidad, deberá crear otra línea y seleccionar un lote adicional hasta completar la cantidad deseada");

                                                        albCliLinea_CantidadTextBox.Text = ds.ERP_ACUMULADO[contar].acumulado_stockReal.ToString();
                                                        albCliLinea_CantidadTextBox_Validating(sender, new CancelEventArgs());
                                                        dw.AlbCliLinea_Cantidad = ds.ERP_ACUMULADO[contar].acumulado_stockReal;
                                                        RecalculaLinea();

                                                    }
                                                    if (!ds.ERP_ACUMULADO[contar].Isacumulado_loteNull())
                                                        dw.AlbCliLinea_LoteProducto = ds.ERP_ACUMULADO[contar].acumulado_lote;
                                                    else
                                                        dw.AlbCliLinea_LoteProducto = " ";

                                                }
                                            }
                                        }
                                    }

                                    // On a line that already exists, its original quantity is
                                    // added back because that amount is already counted out of
                                    // stock. For example, stock 5, original quantity 3 and new
                                    // quantity 7 give d = 8, so the save continues; a new quantity
                                    // of 9 would be refused.
                                    if (dw.HasVersion(DataRowVersion.Original))
                                        d += decimal.Parse(dw["AlbCliLinea_Cantidad", DataRowVersion.Original].ToString());



                                    if (dw.AlbCliLinea_Cantidad > d)
                                    {
                                        MessageBox.Show("Producto no disponible. Stock insuficiente para el almacén solicitado", "Albaran cliente");
                                        return;
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Producto bloqueado. No se puede vender", "Albaran cliente");
                        return;
                    }

                }
                else
                {
                    MessageBox.Show("Código de producto no válido", "Albaran cliente");
                    return;
                }


                // An IVA box showing exactly "0" forces the line rate to zero.
                if (tIVA.Text == "0")
                {
                    dw.AlbCliLinea_PorcIVA = 0;
                }
                // If the text does not parse, porcret keeps its previous value. The same holds for
                // imprret below, which also accepts currency formatting.
                try
                {
                    porcret = decimal.Parse(edtporcret.Text);
                }
                catch
                {
                }
                try
                {
                    imprret = decimal.Parse(edtimpret.Text, NumberStyles.Currency);
                }
                catch
                {
                }
                bCierra = false;
                // Joins the listed discounts with | and drops the trailing separator. For example,
                // items 10 and 5 give "10|5", and an empty list gives an empty string.
                descuentos = "";
                foreach (string tt in listadto.Items)
                {
                    descuentos = descuentos + tt + "|";
                }
                if (descuentos.Trim() != "")
                    descuentos = descuentos.Substring(0, descuentos.Length - 1);


                // Any exception inside this block, such as non-numeric rental units, is swallowed.
                // The save then continues past all of the block's checks.
                try
                {
                    // For rental and retal lines the units come from the rental units box.
                    if (Alquiler || retal)
                    {
                        unidades_alquiler = Convert.ToDecimal(edit_unides_alquiler.Text);

                        if (retal)
                        {

                            // id_retal is set by medidas, to -1 when no retal product was
                            // measured. With a retal product, the line quantity becomes 1 and the
                            // units hold the measured amount, and non-positive units are refused.
                            // Without one, the units become the line quantity.
                            if (id_retal != -1)
                            {
                                if (unidades_alquiler > 0)
                                    dw.AlbCliLinea_Cantidad = 1;
                                else
                                {
                                    MessageBox.Show("No Implementado devolucion de retal");
                                    return;
                                }
                            }
                            else
                                dw.AlbCliLinea_Cantidad = unidades_alquiler;


                        }

                        // For lines of type "M" linked to a rental line, the stored line is
                        // reloaded and the pending quantity of the linked line is checked. With
                        // tipo_alq 2 this line's original quantity is added back: pending -4 and
                        // original 2 give |−2| = 2, so 3 units are refused. With tipo_alq 3 only
                        // the pending quantity counts. Absolute values make the signs irrelevant.
                        if (!dw.IsAlbCliLinea_tipoProductoNull() && dw.AlbCliLinea_tipoProducto == "M")
                        {
                            ErpAlbaranClienteLineas LineaOriginal = new ErpAlbaranClienteLineas();
                            // If the line cannot be loaded by its id, or has no linked rental
                            // line, the check is skipped.
                            if (LineaOriginal.LoadByPrimaryKey(dw.AlbCliLinea_Id))
                            {
                                if (LineaOriginal.AlbclilineaAlqlineaFk != null)
                                {
                                    ErpVistaAlbaranClienteLineas v1 = new ErpVistaAlbaranClienteLineas();
                                    v1.Query.Where(v1.Query.AlbCliLineaId == LineaOriginal.AlbclilineaAlqlineaFk.GetValueOrDefault());
                                    if (v1.Query.Load())
                                    {
                                        if (tipo_alq == 2)
                                        {
                                            decimal UnidadesPendite;
                                            UnidadesPendite = Math.Abs(v1.Cantpendiente.GetValueOrDefault() + dw.ObtenerCantidadOriginal());
                                            if (UnidadesPendite < Math.Abs(dw.AlbCliLinea_Cantidad))
                                            {
                                                mbox.msgbox("Imposible Realizar la Operación se está devolviendo más cantidad que la Pendiente de Entregar", false);
                                                return;
                                            }
                                        }
                                        else if (tipo_alq == 3)
                                        {
                                            decimal UnidadesPendite;
                                            UnidadesPendite = Math.Abs(v1.Cantpendiente.GetValueOrDefault());
                                            if (UnidadesPendite < Math.Abs(dw.AlbCliLinea_Cantidad))
                                            {
                                                mbox.msgbox("Imposible Realizar la Operación se está albaraneando más cantidad que la Pendiente de Entregar", false);
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                        }



                    }

                }
                catch
                {
                }
                // Wood articles, outside price-only mode, need consumption records that pass the
                // sub-order state check. On failure the check's message is shown if there is one,
                // the pieces dialog opens, and the save stops if the check still fails. The
                // short-circuit || skips the check when consumo is empty.
                if (madera && !solo_modo_precios)
                {
                    if (OrdenCN.articulo_madera(dw.AlbCliLinea_CodArticulo))
                    {

                        string strline = "";
                        if ((consumo.Count == 0) || (!OrdenCN.comprueba_estado_sub_orden(sub_orden, consumo, ref strline)))
                        {
                            if (strline.Trim() != "")
                                mbox.msgbox(strline, false);

                            btnpiezas_Click(sender, new EventArgs());
                            if ((consumo.Count == 0) || (!OrdenCN.comprueba_estado_sub_orden(sub_orden, consumo, ref strline)))
                                return;
                        }
                    }
                }

                // A blank or non-numeric bundle box gives bundle 0.
                try
                {
                    bulto_linea = int.Parse(editbulto.Text.Trim());
                }
                catch
                {
                    bulto_linea = 0;
                }




                // This is the only place in the handler that accepts the line. Setting
                // DialogResult on a modally shown form closes it with OK.
                DialogResult = DialogResult.OK;

            }
        }

        private void frmDatosLineaAlbaran_KeyPress(object sender, KeyPressEventArgs e)
        {


        }

        /// <summary>
        /// Keeps a single decimal comma in the price. A second comma is swallowed. A dot is always
        /// swallowed and, when no comma exists yet and trinfinity is off, is replaced by a comma
        /// sent through SendKeys. For example, typing 12.5 gives 12,5, while 12,5. stays 12,5.
        /// </summary>
        private void albCliLinea_PrecioTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',')
            {
                if (albCliLinea_PrecioTextBox.Text.Contains(","))
                {
                    e.Handled = true;

                }
            }

            if (e.KeyChar == Convert.ToChar("."))
            {

                if (albCliLinea_PrecioTextBox.Text.Contains(","))
                {
                    e.Handled = true;

                }
                else
                {
                    e.Handled = true;
                    if (!trinfinity)
                        SendKeys.Send(",");

                }
            }
        }

        /// <summary>
        /// Same comma rule as the price box, applied to the linear discount box.
        /// </summary>
        private void albCliLinea_DctoLinealTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',')
            {
                if (albCliLinea_DctoLinealTextBox.Text.Contains(","))
                {
                    e.Handled = true;

                }
            }

            if (e.KeyChar == Convert.ToChar("."))
            {

                if (albCliLinea_DctoLinealTextBox.Text.Contains(","))
                {
                    e.Handled = true;

                }
                else
                {
                    e.Handled = true;
                    if (!trinfinity)
                        SendKeys.Send(",");

                }
            }

        }

        /// <summary>
        /// Opens the measurement dialog that fits the product and writes its result into the
        /// current row. Each accepted result calls RecalculaLinea between two ResetBindings calls,
        /// so the row's new values reach the controls before the recalculation and its results
        /// reach them after.
        /// </summary>
        private void medidas(bool saca_pantalla)
        {


            // The pieces button and multiple are reset first, so a product without a measuring
            // unit, or one not found, leaves the button hidden.
            btnpiezas.Visible = false;
            editmultiplo.Text = "";
            if (saca_pantalla)
            {
                // Form validation runs only when a dialog is meant to appear.
                if (!Validate())
                {
                    return;
                }
            }
            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow dw = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
            ErpProducto prod = new ErpProducto();
            prod.Query.Where(prod.Query.ProductoCodigo == dw.AlbCliLinea_CodArticulo);
            // Nothing more happens if no product has the row's article code.
            if (prod.Load())
            {
                // The pieces button appears for products with a measuring unit, or for mechanised
                // products when manufactura is set.
                if (prod.ProductoUnidadMedida != null || (manufactura && prod.ProductoMecanizado == true))
                {
                    btnpiezas.Visible = true;
                    ErpProducto producto_retal = new ErpProducto();
                    // Products with a linked retal product: the dialog gets the retal id, the
                    // current measurements and this product's id. It is shown only when
                    // saca_pantalla is set.
                    if (prod.ProductoRetal != null)
                    {
                        producto_retal.LoadByPrimaryKey((int)prod.ProductoRetal);
                        FrmCalculoMedidas fr = new FrmCalculoMedidas(producto_retal.ProductoId.GetValueOrDefault(), medidas_, prod.ProductoId.GetValueOrDefault());
                        if (saca_pantalla)
                        {
                            if (fr.ShowDialog() == DialogResult.OK)
                            {
                                medidas_ = fr.medidas;
                                decimal cantidad_retal = fr.resultado;
                                id_retal = producto_retal.ProductoId.GetValueOrDefault();



                                // Outside tintoreria mode, the measured result goes into the
                                // rental units box, which is locked, and the line quantity is 1.
                                // In tintoreria mode the result becomes the line quantity itself.
                                if (!tintoreria)
                                {
                                    edit_unides_alquiler.Text = fr.resultado.ToString();
                                    edit_unides_alquiler.Enabled = false;
                                    dw.AlbCliLinea_Cantidad = 1;
                                }
                                else
                                {
                                    albCliLinea_CantidadTextBox.Text = fr.resultado.ToString();
                                    albCliLinea_CantidadTextBox.Enabled = false;
                                    dw.AlbCliLinea_Cantidad = Convert.ToDecimal(albCliLinea_CantidadTextBox.Text);
                                }

                                decimal precio, pvpiva, pvp, dto;
                                precio = 0;
                                pvpiva = 0;
                                pvp = 0;
                                dto = 0;
                                // The price comes from the tariff of the retal product, not the
                                // line's product. pvp is written to both price fields, and the
                                // purchase price becomes both the line cost and
                                // precio_compra_medio.
                                TarifaPreciosCN.DamePrecioTarifa(producto_retal.ProductoCodigo, starifa, ref precio, ref pvpiva, ref pvp, ref dto, modoTarifa, dw.AlbCliLinea_CodAlmacen);
                                dw.AlbCliLinea_Precio = pvp;
                                dw.AlbCliLinea_PrecioIva = pvp;
                                dw.AlbCliLinea_precioCosto = ProductoCN.Devuelve_Tipo_Precio(producto_retal.ProductoCodigo, dw.AlbCliLinea_CodAlmacen, Enumerados.TiposPrecioMvto.precioCompra, "");
                                precio_compra_medio = dw.AlbCliLinea_precioCosto;

                                albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                RecalculaLinea();
                                albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                editmultiplo.Text = fr.multiplo;
                            }
                            fr.Dispose();
                        }

                    }
                    else
                    {
                        // Without a retal product, manufacturing mode chooses between the
                        // mechanised dialog and the cut dialog; otherwise the generic measurement
                        // dialog is used. Unlike the retal branch, these dialogs open whatever
                        // saca_pantalla is.
                        if (manufactura)
                        {
                            if (prod.ProductoMecanizado == true)
                            {
                                ErpUnidadMedida formm2 = new ErpUnidadMedida();
                                formm2.LoadByPrimaryKey((int)prod.ProductoUnidadMedida);
                                // The manufacturing dialog receives the row itself, the current
                                // cut measurements, the chapter order and id_padre.
                                FrmCalculoManufacturaM2 frm1 = new FrmCalculoManufacturaM2(dw, medidas_corte, edtordencap.Value, id_padre);

                                DialogResult dr1 = frm1.ShowDialog();
                                frm1.Dispose();
                                if (dr1 == DialogResult.OK)
                                {
                                    medidas_corte = frm1.medidas;
                                    albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                    RecalculaLinea();
                                    albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                }
                                else
                                {
                                    // On Abort, the cut measurements are cleared and the quantity
                                    // set to 0, and the line is recalculated before the message,
                                    // so the line carries nothing for that position.
                                    if (dr1 == DialogResult.Abort)
                                    {
                                        medidas_corte.Clear();
                                        dw.AlbCliLinea_Cantidad = 0;
                                        albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                        RecalculaLinea();
                                        albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                        mbox.msgbox("Producto Para la ManuFactura No Localizado para la posición Actual", false);
                                    }
                                }
                            }
                            else
                            {
                                ErpUnidadMedida formm2 = new ErpUnidadMedida();
                                formm2.LoadByPrimaryKey((int)prod.ProductoUnidadMedida);
                                FrmCalculoCorteM2 frm1 = new FrmCalculoCorteM2(dw, medidas_corte);
                                // Lines tied to an order line set nocambiomedidas on the dialog
                                // before it is shown.
                                if (!dw.IsAlbCliLinea_PedidoLinea_IdNull())
                                    frm1.nocambiomedidas = true;
                                if (frm1.ShowDialog() == DialogResult.OK)
                                {
                                    medidas_corte = frm1.medidas;
                                    albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                    RecalculaLinea();
                                    albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                }
                                frm1.Dispose();
                            }

                        }
                        else
                        {
                            ErpUnidadMedida med = new ErpUnidadMedida();
                            med.LoadByPrimaryKey((int)prod.ProductoUnidadMedida);
                            // MedidaPiezaCompleta null or false opens the measurement dialog; only
                            // true shows the retal message.
                            if (med.MedidaPiezaCompleta != true)
                            {
                                FrmCalculoMedidas fr = new FrmCalculoMedidas(prod.ProductoId.GetValueOrDefault(), medidas_, -1);

                                if (fr.ShowDialog() == DialogResult.OK)
                                {
                                    medidas_ = fr.medidas;
                                    decimal cantidad_retal = fr.resultado;
                                    // -1 tells the save handler that no retal product applies, so
                                    // the rental units become the line quantity.
                                    id_retal = -1;
                                    if (!tintoreria)
                                    {
                                        edit_unides_alquiler.Text = fr.resultado.ToString();
                                        edit_unides_alquiler.Enabled = false;
                                        dw.AlbCliLinea_Cantidad = Convert.ToDecimal(edit_unides_alquiler.Text);
                                    }
                                    else
                                    {
                                        albCliLinea_CantidadTextBox.Text = fr.resultado.ToString();
                                        albCliLinea_CantidadTextBox.Enabled = false;
                                        dw.AlbCliLinea_Cantidad = Convert.ToDecimal(albCliLinea_CantidadTextBox.Text);
                                    }
                                    albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                    RecalculaLinea();
                                    albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                                    editmultiplo.Text = fr.multiplo;
                                }
                                else
                                {
                                    // On cancel the quantity or units box is still locked.
                                    if (!tintoreria)
                                        edit_unides_alquiler.Enabled = false;
                                    else
                                        albCliLinea_CantidadTextBox.Enabled = false;

                                }
                                fr.Dispose();
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("Rellena Articulo Retal ");
                            }
                        }

                    }
                }
            }
        }


        /// <summary>
        /// While Tecla is set, the next key release is swallowed, the flag cleared and pending
        /// SendKeys flushed. Otherwise Enter and the arrow keys go to mcontrol, Escape closes, and
        /// the save key without Ctrl saves. The remaining shortcuts run only when neither Escape
        /// nor the save key matched.
        /// </summary>
        private void frmDatosLineaAlbaran_KeyUp(object sender, KeyEventArgs e)
        {

            if (Tecla == true)
            {
                e.Handled = true;
                Tecla = false;
                SendKeys.Flush();
            }
            else
            {

                // F4 opens the pieces dialog only after medidas has made the button visible and
                // while it is enabled.
                if (e.KeyCode == Keys.F4 && btnpiezas.Visible == true && btnpiezas.Enabled == true)
                {
                    e.Handled = true;
                    btnpiezas_Click(sender, new EventArgs());
                }
                // Enter is ignored here while Funciones_Estandar.enter is true.
                if (e.KeyCode == Keys.Return && Funciones_Estandar.enter == false)
                {
                    mcontrol(1);
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.Up)
                {
                    mcontrol(-1);
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.Down)
                {
                    mcontrol(1);
                    e.Handled = true;
                }
                // The flag is cleared after every key release, so it suppresses at most one Enter.
                Funciones_Estandar.enter = false;

                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                    e.Handled = true;
                }
                else if (e.KeyCode == KeyData.tguarda && !e.Control)
                {
                    albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(sender, new EventArgs());
                    e.Handled = true;

                }
                else
                {
                    if (e.KeyCode == KeyData.tbusca && bBuscar.Enabled)
                    {
                        e.Handled = true;
                        bBuscar_Click(sender, e);
                    }
                    if (e.KeyCode == KeyData.ttarifa)
                    {
                        e.Handled = true;
                        tsVerFichaProducto_Click(sender, e);
                    }
                    if (e.KeyCode == KeyData.trefrescar && bNumSerie.Enabled)
                    {
                        e.Handled = true;
                        bNumSerie_Click(sender, e);
                    }

                    // The print key depends on the focused control: info from the price box, stock
                    // from the article box. In other controls it only marks the key handled, and
                    // it does nothing while the article box is empty.
                    if (e.KeyCode == KeyData.timprime && albCliLinea_CodArticuloTextBox.Text != "")
                    {
                        e.Handled = true;
                        if (ActiveControl.Name == "albCliLinea_PrecioTextBox")
                            bInfo_Click(sender, e);
                        else if (ActiveControl.Name == "albCliLinea_CodArticuloTextBox")
                            bStock_Click(sender, e);

                    }

                    // Ctrl+R: users with the ADMINISTRADOR permission get the summary form for the
                    // article; others get the per-article form with the warehouse.
                    if (e.Control && e.KeyCode == Keys.R)
                    {
                        if (ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "ADMINISTRADOR"))
                        {
                            frmPRAResumen ff = new frmPRAResumen(albCliLinea_CodArticuloTextBox.Text);
                            ff.ShowDialog();
                            ff.Dispose();
                        }
                        else
                        {
                            frmProductoPRA ff = new frmProductoPRA(albCliLinea_CodArticuloTextBox.Text, albCliLinea_CodAlmacenTextBox.Text);
                            ff.ShowDialog();
                            ff.Dispose();
                        }
                    }

                    if (e.Control && e.KeyCode == Keys.I && KeyData.Soy_Syvavo)
                    {
                        tIVA.Enabled = !tIVA.Enabled;
                        if (!KeyData.Iva_Inc_Precios)
                        {
                            tTotalIva.Enabled = !tTotalIva.Enabled;
                            if (tTotalIva.Enabled)
                                tTotalIva.Validating += albCliLinea_TotalIvaTextBox_Validating;
                            else
                                tTotalIva.Validating -= albCliLinea_TotalIvaTextBox_Validating;

                        }
                    }
                    // Ctrl+B does the same for the line total, whose handler derives the unit
                    // price from the typed total.
                    if (e.Control && e.KeyCode == Keys.B && KeyData.Soy_Syvavo)
                    {
                        albCliLinea_TotalTextBox.Enabled = !albCliLinea_TotalTextBox.Enabled;
                        if (albCliLinea_TotalTextBox.Enabled)
                            albCliLinea_TotalTextBox.Validating += tTotalLinea_Validando;
                        else
                            albCliLinea_TotalTextBox.Validating -= tTotalLinea_Validando;
                    }

                    if (e.KeyCode == Keys.F1 && bCambioTarifa.Enabled)
                    {
                        bCambioTarifa_Click(sender, new EventArgs());
                        e.Handled = true;
                    }

                    if (e.KeyCode == Keys.F2 && bCambioPrecio.Enabled)
                    {
                        bCambioPrecio_Click(sender, new EventArgs());
                        e.Handled = true;
                    }

                    if (e.KeyCode == KeyData.tnuevo && btninsertacap.Enabled)
                    {
                        e.Handled = true;
                        btninsertacap_Click(sender, e);
                    }



                }




            }

        }

        /// <summary>
        /// Back-calculates the unit price from the typed total. The total is divided by cantidad,
        /// multiplied by the rental units for retal or rental lines, times (1 - discount/100), and
        /// rounded to EmpresaData.DECIMALES away from zero. For example, total 90, quantity 2 and a
        /// 10% discount give 90 / 1.8 = 50. A zero quantity, a 100% discount or unparsable units
        /// throw and are swallowed, leaving the price unchanged.
        /// </summary>
        private void tTotalLinea_Validando(object sender, CancelEventArgs e)
        {
            try
            {
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow dw = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                decimal cantidad = dw.AlbCliLinea_Cantidad;
                if (retal || Alquiler)
                    cantidad = Convert.ToDecimal(edit_unides_alquiler.Text) * cantidad;
                decimal porc = 1 - (dw.AlbCliLinea_PorcDto / 100);
                decimal cP = Math.Round(((dw.AlbCliLinea_Total / (cantidad * porc))), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                albCliLinea_PrecioTextBox.Text = cP.ToString();
                // The price is written to the box text before RecalculaLinea, which then works
                // from the new price.
                RecalculaLinea();

            }
            catch
            {

            }
        }

        private void bttBusqalmacen_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any quantity edit invalidates inserted serial numbers and sets recalcula, which makes
        /// the save handler reopen the breakdown dialog for breakdown articles.
        /// </summary>
        private void albCliLinea_CantidadTextBox_TextChanged(object sender, EventArgs e)
        {
            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow dw = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
            dw.NumSerieInsertados = false;
            recalcula = true;
        }

        private void albCliLinea_prodDescripcionTextBox_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click shows the description box's own context menu.
                albCliLinea_prodDescripcionTextBox.ContextMenuStrip.Show();
            }
        }

        /// <summary>
        /// Replaces the description with the product's long description. ExisteCodigo is checked
        /// first, so the [0] index is not reached for an unknown code.
        /// </summary>
        private void insertarDescripciónLargaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ProductoCN.ExisteCodigo(albCliLinea_CodArticuloTextBox.Text))
            {
                TiendaDatos.ProductosDS ds = new TiendaDatos.ProductosDS();
                ProductoCN.CargarProductoCodigo(ds, albCliLinea_CodArticuloTextBox.Text);
                albCliLinea_prodDescripcionTextBox.Text = ds.ERP_PRODUCTO[0].producto_desc_larga;

            }
            else
            {
                MessageBox.Show("Especifique los datos del articulo", "Consulta articulo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // contextMenuStrip1 is closed whether or not the code exists.
            contextMenuStrip1.Close();
        }

        /// <summary>
        /// Same as the long-description item, but copies the short description.
        /// </summary>
        private void insertarDescripciónCortaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ProductoCN.ExisteCodigo(albCliLinea_CodArticuloTextBox.Text))
            {
                TiendaDatos.ProductosDS ds = new TiendaDatos.ProductosDS();
                ProductoCN.CargarProductoCodigo(ds, albCliLinea_CodArticuloTextBox.Text);
                albCliLinea_prodDescripcionTextBox.Text = ds.ERP_PRODUCTO[0].producto_desc_corta;

            }
            else
            {
                MessageBox.Show("Especifique los datos del articulo", "Consulta articulo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            contextMenuStrip1.Close();

        }



    }
}
