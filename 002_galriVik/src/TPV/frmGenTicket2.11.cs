/*
 * Reprices the lines of albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS, which are reached through
 * eRP_ALBARAN_CLIENTE_LINEASBindingSource and shown in dgLineas. RecalculaLinea and
 * RecalculaLineaPrecio commit and recompute only the current line. AgrupaLineas runs the full pass
 * in RecalculaOfertas2 and then works on the current line. RecalculaOfertas2 walks every line, and
 * for each article that OfertasCN reports on offer it reads the first loaded ERP_OFERTAS row to
 * set a price or discount, to append a linked gift line, or to hand the line to MeterLineas to
 * split off a leftover, after which it reruns itself. Handled lines are flagged through
 * AlbCliLinea_oferta so later passes skip them, and automatic_add stays set while the walk appends
 * rows. buscarDeclinacion is a separate lookup that writes a chosen code into the grid's editor.
 */
#region

using System;
using KeyData = TiendaComun.KeyData;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using C1.Win.C1FlexGrid;
using ControlFormulario;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Clientes;
using galriVik.Productos;

#endregion

namespace galriVik.TPV
{
    public partial class frmGenTicket2 : FormBase
    {
        #region AUXILIARES

        /// <summary>
        /// Recomputes the line under the cursor and does nothing when there is no current item. The
        /// first EndEdit pushes pending edits from bound controls into the row, so the row's own
        /// RecalculaLinea works on current values. The second EndEdit and ResetBindings(false) then
        /// refresh the controls with the recomputed values without rebuilding the list.
        /// </summary>
        private void RecalculaLinea()
        {
            if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
            {
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                // The current item is a DataRowView over the typed row, and the cast exposes the
                // row's calculation methods.
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow drv =
                    (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow) ((DataRowView) eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                drv.RecalculaLinea();
                // repasa_estilo runs after the recalculation, so it sees the new values of the
                // row.
                repasa_estilo(drv);
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.ResetBindings(false);
            }
        }


        /// <summary>
        /// Follows the same commit, recompute and refresh sequence as RecalculaLinea, but calls the
        /// row's RecalculaLineaPrecio and skips repasa_estilo.
        /// </summary>
        private void RecalculaLineaPrecio()
        {
            if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
            {
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow drv =
                    (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow) ((DataRowView) eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                drv.RecalculaLineaPrecio();
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.ResetBindings(false);
            }
        }


        /// <summary>
        /// Reprices the whole ticket and then handles the current line. When no_agrupes is set it
        /// only commits and refreshes. Errors from the outer block are reported through mbox.msgbox
        /// with the exception message and are not rethrown.
        /// </summary>
        private void AgrupaLineas()
        {
            try
            {
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                if (!no_agrupes)
                {
                    // The offer pass runs before the current line is read, so the accessory check
                    // below gets quantities and prices that offers have already adjusted.
                    RecalculaOfertas2();
                    eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                    eRP_ALBARAN_CLIENTE_LINEASBindingSource.ResetBindings(false);
                    // Count includes rows in Deleted state, so this only skips the block when the
                    // table is wholly empty.
                    if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count >= 1)
                    {
                        // Any exception here is swallowed, including the one raised when there is
                        // no current item to cast, so grouping still ends with the refresh below.
                        try
                        {
                            AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow drv =
                                (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow) ((DataRowView) eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).
                                    Row;
                            // The accessory and tax check is skipped while modo_delete is set.
                            if (drv != null && !modo_delete)
                            {
                                Comprueba_y_add_accesorios_y_tasas(drv.AlbCliLinea_CodArticulo, drv.AlbCliLinea_Cantidad,  albaranCliente_CodClienteTextBox.Text, drv);
                                // The caption is either "0,00" alone or "0,00|" followed by the
                                // percentage in n2 format under the current culture. A 12.5
                                // discount gives "0,00|12,50" in a comma-decimal culture.
                                if (drv.AlbCliLinea_PorcDto != 0)
                                    drv.AlbCliLinea_ProdCaracteristica2Nombre = "0,00" + '|' + drv.AlbCliLinea_PorcDto.ToString("n2");
                                else
                                    drv.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                // The refresh runs whether or not the offer pass was skipped.
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.ResetBindings(false);
                dgLineas.Refresh();
            }
            catch (Exception ex)
            {
                mbox.msgbox("Error agrupar lineas : " + ex.Message, false);
            }
        }


        /// <summary>
        /// Walks every line and applies the article's offer. agrupando only decides whether lines
        /// that are not on offer go through comprueba_y_Asigna_Desglose. Any exception shows its
        /// full text in a MessageBox and stops the pass.
        /// </summary>
        private void RecalculaOfertas2(bool agrupando=false)
        {
            try
            {

                // tope is the index of the grid's last row, and row 0 is never inspected. A blank
                // first cell in the last row, or in row 1, stops the pass before any line is
                // touched. With 3 grid rows, tope is 2, and both row 2 and row 1 must have text.
                var tope = dgLineas.Rows.Count - 1;
                if (tope > 0)
                {
                    if (dgLineas[tope, 0].ToString().Trim() == "")
                        return;
                }

                //si hay un unico registro hay que ver que no sea el de totales
                if (tope < 1 || dgLineas[1, 0].ToString().Trim() == "")

                    return;


                // This dataset is filled per article inside the loop, and only its first
                // ERP_OFERTAS row is read.
                OfertasDS ofertasDS = new OfertasDS();
                // The header row under the current item is read only for albaranCliente_Fecha,
                // which is used when asking whether an article is on offer.
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow drv_albaran =
                    (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow) ((DataRowView) eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                int i = 0;

                int incremento = 0;
                bool insertando = false;
                decimal oferta_cantVenta = 0;
                string codVenta = "";
                // The flag stays set for the whole walk, including the rows appended with AddNew,
                // and is cleared after it. An exception skips that reset, because the catch does
                // not touch the flag.
                automatic_add = true;
                // The bound is Count, which is reread on each iteration rather than cached.
                for (i = 0; i < albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count; i++)
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaActual = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS[i];

                    // Deleted rows stay in the table until changes are accepted, so they are
                    // skipped here rather than repriced.
                    if (lineaActual.RowState != DataRowState.Deleted)
                    {
                        // A line already flagged in AlbCliLinea_oferta is left alone, whether it
                        // was repriced, given a gift or judged better without the offer. This test
                        // is what keeps appended gift lines and already handled lines from being
                        // processed again.
                        if (lineaActual.IsAlbCliLinea_ofertaNull() || lineaActual.AlbCliLinea_oferta == false)
                        {
                            if (OfertasCN.EstaEnOferta(lineaActual.AlbCliLinea_CodArticulo, drv_albaran.albaranCliente_Fecha, UsuarioData.Almacen))
                            {
                                OfertasCN.CargaOfertasArticulo(ofertasDS, lineaActual.AlbCliLinea_CodArticulo, UsuarioData.Almacen);
                                
                                
                                // oferta_cantVenta is the quantity that triggers the offer. It
                                // chooses among the branches below: a trigger of exactly 1, a line
                                // quantity equal to the trigger, above it or below it.
                                oferta_cantVenta = ofertasDS.ERP_OFERTAS[0].oferta_cantVenta;
                                codVenta = ofertasDS.ERP_OFERTAS[0].oferta_codVenta;

                                if (lineaActual.AlbCliLinea_oferta == false)
                                {
                                    //Miramos si podemos convertir el total en el precio porque es mas barato que el dcto aplicado
                                    if (ofertasDS.ERP_OFERTAS[0].oferta_tipooferta && lineaActual.AlbCliLinea_Cantidad > 0)
                                    {
                                        if (ofertasDS.ERP_OFERTAS[0].oferta_tipodctoprecio)
                                        {
                                            
                                            decimal precioSIva = 0;
                                            decimal loquecuesta = 0;
                                            
                                            // Per-unit amounts are compared on the same tax basis.
                                            // When prices exclude tax, it uses the net price and
                                            // Total, rounded to EmpresaData.DECIMALES. When prices
                                            // include tax, it uses PVP and TotalIva, rounded to 2
                                            // places.
                                            if (KeyData.Iva_Inc_Precios == false)
                                            {
                                                //sin iva
                                                precioSIva = Math.Round(ofertasDS.ERP_OFERTAS[0].oferta_Precio, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                if (lineaActual.AlbCliLinea_Cantidad != 0)
                                                    loquecuesta = Math.Round(lineaActual.AlbCliLinea_Total / lineaActual.AlbCliLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            }
                                            else
                                            {
                                                precioSIva = Math.Round(ofertasDS.ERP_OFERTAS[0].oferta_PVP, 2, MidpointRounding.AwayFromZero);
                                                if (lineaActual.AlbCliLinea_Cantidad != 0)
                                                    loquecuesta = Math.Round(lineaActual.AlbCliLinea_TotalIva / lineaActual.AlbCliLinea_Cantidad, 2, MidpointRounding.AwayFromZero);
                                            }
                                            // The line is kept when the offer unit price is not
                                            // lower. Example: PVP 4.00 against a line of 2 units
                                            // with TotalIva 7.00 gives 3.50 per unit; 4.00 >=
                                            // 3.50, so the line is flagged and stays at 3.50. A
                                            // zero unit cost never counts as cheaper.
                                            if (loquecuesta != 0 && precioSIva >= loquecuesta)
                                            {
                                                lineaActual.AlbCliLinea_oferta = true;
                                                lineaActual.SetAlbCliLinea_idLineaOfertaNull();
                                                // AcceptChanges sets the row's RowState to Unchanged
                                                // before the row is recalculated.
                                                lineaActual.AcceptChanges();
                                                lineaActual.RecalculaLinea();
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            // For discount offers, the line is kept when its own
                                            // percentage is higher than the offer's. An offer of
                                            // 10 against a line at 15 keeps the 15.
                                            decimal mejor = OfertasCN.descuento(ofertasDS.ERP_OFERTAS[0].oferta_id);
                                            if (mejor < lineaActual.AlbCliLinea_PorcDto)
                                            {
                                                lineaActual.AlbCliLinea_oferta = true;
                                                lineaActual.SetAlbCliLinea_idLineaOfertaNull();
                                                lineaActual.AcceptChanges();
                                                lineaActual.RecalculaLinea();
                                                continue;
                                            }

                                        }
                                    }

                                    //Busca oferta de promo de un mas un regalo
                                    if (oferta_cantVenta == 1)
                                    {
                                        // When oferta_tipooferta is set, the offer changes the
                                        // line's own price or discount. When it is cleared, the
                                        // offer adds the oferta_codRegalo article on a separate
                                        // line.
                                        if (ofertasDS.ERP_OFERTAS[0].oferta_tipooferta)
                                        {
                                            // Any manual linear or percentage discount and its
                                            // caption are cleared first, so the offer replaces
                                            // them rather than adding to them.
                                            lineaActual.AlbCliLinea_DctoLineal = 0;
                                            lineaActual.AlbCliLinea_PorcDto = 0;
                                            lineaActual.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                                            // When oferta_tipodctoprecio is set, a fixed price is
                                            // written to Precio or PrecioIva, depending on
                                            // KeyData.Iva_Inc_Precios. Otherwise the percentage
                                            // from OfertasCN.descuento is written together with
                                            // its caption.
                                            if (ofertasDS.ERP_OFERTAS[0].oferta_tipodctoprecio)
                                            {
                                                if (KeyData.Iva_Inc_Precios == false)
                                                    lineaActual.AlbCliLinea_Precio =
                                                        Math.Round(ofertasDS.ERP_OFERTAS[0].oferta_Precio, EmpresaData.DECIMALES,
                                                            MidpointRounding.AwayFromZero);
                                                else
                                                {
                                                    lineaActual.AlbCliLinea_PrecioIva = Math.Round(ofertasDS.ERP_OFERTAS[0].oferta_PVP, 2,
                                                        MidpointRounding.AwayFromZero);
                                                }
                                                lineaActual.RecalculaLinea();

                                            }
                                            else
                                            {
                                                lineaActual.AlbCliLinea_PorcDto =
                                                    OfertasCN.descuento(ofertasDS.ERP_OFERTAS[0].oferta_id);
                                                if (lineaActual.AlbCliLinea_PorcDto != 0)
                                                    lineaActual.AlbCliLinea_ProdCaracteristica2Nombre = "0,00" + '|' +
                                                                                                        lineaActual.
                                                                                                            AlbCliLinea_PorcDto.
                                                                                                            ToString("n2");
                                                else
                                                    lineaActual.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                                                lineaActual.RecalculaLinea();
                                            }
                                            lineaActual.AlbCliLinea_oferta = true;
                                            lineaActual.SetAlbCliLinea_idLineaOfertaNull();
                                            lineaActual.AcceptChanges();
                                        }
                                        else
                                        {
                                            // The source line is flagged first. A new row is then
                                            // appended and made current by MoveLast, so the cast
                                            // below returns the new row.
                                            lineaActual.AlbCliLinea_oferta = true;
                                            lineaActual.SetAlbCliLinea_idLineaOfertaNull();
                                            lineaActual.AcceptChanges();

                                            eRP_ALBARAN_CLIENTE_LINEASBindingSource.AddNew();
                                            eRP_ALBARAN_CLIENTE_LINEASBindingSource.MoveLast();
                                            AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow drv =
                                                (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)
                                                    ((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                                            // The gift quantity scales with the line. A cantRegalo
                                            // of 1 on a line of 3 units gives 3 gift units, and
                                            // the result keeps the sign of the line quantity.
                                            ProductoCN.InsertaDatosEnAlbaranClienteTPVOferta(ofertasDS.ERP_OFERTAS[0].oferta_codRegalo,
                                                drv,
                                                albaranCliente_CodClienteTextBox.Text, 0,
                                                ofertasDS.ERP_OFERTAS[0].oferta_cantRegalo * lineaActual.AlbCliLinea_Cantidad);
                                            drv.RecalculaLinea();

                                            // The gift row is linked back, through
                                            // AlbCliLinea_idLineaOferta, to the line that earned
                                            // it. It is also flagged, so the walk skips it.
                                            drv.LineaInsertada = true;
                                            drv.AlbCliLinea_oferta = true;
                                            drv.AlbCliLinea_idLineaOferta = lineaActual.AlbCliLinea_Id;
                                            drv.AcceptChanges();
                                        }
                                    }
                                    else
                                    {
                                        // The line quantity equals the trigger exactly, so exactly
                                        // one offer group applies.
                                        if (lineaActual.AlbCliLinea_Cantidad == oferta_cantVenta)
                                        {
                                            if (ofertasDS.ERP_OFERTAS[0].oferta_tipooferta)
                                            {
                                                lineaActual.AlbCliLinea_DctoLineal = 0;
                                                lineaActual.AlbCliLinea_PorcDto = 0;
                                                lineaActual.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                                                if (ofertasDS.ERP_OFERTAS[0].oferta_tipodctoprecio)
                                                {
                                                    if (KeyData.Iva_Inc_Precios == false)
                                                        lineaActual.AlbCliLinea_Precio =
                                                            Math.Round(ofertasDS.ERP_OFERTAS[0].oferta_Precio, EmpresaData.DECIMALES,
                                                                MidpointRounding.AwayFromZero);
                                                    else
                                                    {
                                                        // In this branch the tax-inclusive offer price is
                                                        // rounded to EmpresaData.DECIMALES, while the other
                                                        // branches round it to 2 places.
                                                        lineaActual.AlbCliLinea_PrecioIva = Math.Round(ofertasDS.ERP_OFERTAS[0].oferta_PVP,
                                                            EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                    }
                                                    lineaActual.RecalculaLinea();
                                                }
                                                else
                                                {
                                                    lineaActual.AlbCliLinea_PorcDto =
                                                        OfertasCN.descuento(ofertasDS.ERP_OFERTAS[0].oferta_id);
                                                    if (lineaActual.AlbCliLinea_PorcDto != 0)
                                                        lineaActual.AlbCliLinea_ProdCaracteristica2Nombre = "0,00" + '|' +
                                                                                                            lineaActual.
                                                                                                                AlbCliLinea_PorcDto.
                                                                                                                ToString("n2");
                                                    else
                                                        lineaActual.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                                                    lineaActual.RecalculaLinea();
                                                }
                                                lineaActual.AlbCliLinea_oferta = true;
                                                lineaActual.SetAlbCliLinea_idLineaOfertaNull();

                                                lineaActual.AcceptChanges();
                                            }
                                            else
                                            {
                                                lineaActual.AlbCliLinea_oferta = true;
                                                lineaActual.SetAlbCliLinea_idLineaOfertaNull();

                                                lineaActual.AcceptChanges();
                                                // Gift lines are added the same way as in the
                                                // trigger-of-1 branch.
                                                eRP_ALBARAN_CLIENTE_LINEASBindingSource.AddNew();
                                                eRP_ALBARAN_CLIENTE_LINEASBindingSource.MoveLast();
                                                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow drv =
                                                    (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)
                                                        ((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                                                // There is exactly one offer group, so the gift
                                                // quantity is cantRegalo without scaling.
                                                ProductoCN.InsertaDatosEnAlbaranClienteTPVOferta(ofertasDS.ERP_OFERTAS[0].oferta_codRegalo,
                                                    drv,
                                                    albaranCliente_CodClienteTextBox.Text, 0,
                                                    ofertasDS.ERP_OFERTAS[0].oferta_cantRegalo);
                                                drv.RecalculaLinea();

                                                drv.LineaInsertada = true;
                                                drv.AlbCliLinea_oferta = true;
                                                drv.AlbCliLinea_idLineaOferta = lineaActual.AlbCliLinea_Id;
                                                drv.AcceptChanges();
                                            }
                                        }
                                        else
                                        {
                                            //AGREGO
                                            if (lineaActual.AlbCliLinea_Cantidad > oferta_cantVenta)
                                            {
                                                bool ofertabloque = false;
                                                decimal restodivision = lineaActual.AlbCliLinea_Cantidad % oferta_cantVenta;

                                                //PROMOS O DESCUENTOS POR CANTIDAD
                                                if (restodivision > 0 && ofertasDS.ERP_OFERTAS[0].oferta_tipooferta)
                                                {
                                                    ErpOfertas erp_oferta_bloque = new ErpOfertas();
                                                    // OfertaNoBloque is read from the ErpOfertas entity
                                                    // loaded by the same oferta_id. A missing record or
                                                    // a null value counts as false.
                                                    if (erp_oferta_bloque.LoadByPrimaryKey(ofertasDS.ERP_OFERTAS[0].oferta_id))
                                                    {
                                                        ofertabloque = erp_oferta_bloque.OfertaNoBloque ?? false;
                                                    }
                                                    // With the flag off, MeterLineas splits the line.
                                                    // When it reports an appended line, the loop stops,
                                                    // and the recursive call after the loop starts a
                                                    // fresh walk over the changed table.
                                                    if (!ofertabloque)
                                                    {
                                                        insertando = MeterLineas(lineaActual);
                                                        if (insertando)
                                                        {
                                                            break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // With the flag on, the offer covers the whole
                                                        // quantity, leftover included, in the same way as
                                                        // the equal-quantity branch.
                                                        lineaActual.AlbCliLinea_DctoLineal = 0;
                                                        lineaActual.AlbCliLinea_PorcDto = 0;
                                                        lineaActual.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                                                        if (ofertasDS.ERP_OFERTAS[0].oferta_tipodctoprecio)
                                                        {
                                                            if (KeyData.Iva_Inc_Precios == false)
                                                                lineaActual.AlbCliLinea_Precio =
                                                                    Math.Round(ofertasDS.ERP_OFERTAS[0].oferta_Precio,
                                                                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                            else
                                                            {
                                                                lineaActual.AlbCliLinea_PrecioIva = Math.Round(
                                                                    ofertasDS.ERP_OFERTAS[0].oferta_PVP, 2, MidpointRounding.AwayFromZero);
                                                            }
                                                            lineaActual.RecalculaLinea();
                                                        }
                                                        else
                                                        {
                                                            lineaActual.AlbCliLinea_PorcDto =
                                                                OfertasCN.descuento(ofertasDS.ERP_OFERTAS[0].oferta_id);
                                                            if (lineaActual.AlbCliLinea_PorcDto != 0)
                                                                lineaActual.AlbCliLinea_ProdCaracteristica2Nombre = "0,00" + '|' +
                                                                                                                    lineaActual.
                                                                                                                        AlbCliLinea_PorcDto.
                                                                                                                        ToString("n2");
                                                            else
                                                                lineaActual.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                                                            lineaActual.RecalculaLinea();
                                                        }
                                                        lineaActual.AlbCliLinea_oferta = true;
                                                        lineaActual.SetAlbCliLinea_idLineaOfertaNull();

                                                        lineaActual.AcceptChanges();
                                                    }
                                                }
                                                //Promos tipo 1 mas 1
                                                else
                                                {
                                                    // grupos is the number of complete offer groups,
                                                    // truncated: 7 units at cantVenta 3 give 2.
                                                    decimal grupos = Math.Truncate(lineaActual.AlbCliLinea_Cantidad / oferta_cantVenta);
                                                    //PROMOCIONES A UN PRECIO CON UN DESCUENTO CUANDO LLEGA A UNA CANTIDAD
                                                    if (ofertasDS.ERP_OFERTAS[0].oferta_tipooferta)
                                                    {
                                                        lineaActual.AlbCliLinea_DctoLineal = 0;
                                                        lineaActual.AlbCliLinea_PorcDto = 0;
                                                        lineaActual.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                                                        if (ofertasDS.ERP_OFERTAS[0].oferta_tipodctoprecio)
                                                        {
                                                            if (KeyData.Iva_Inc_Precios == false)
                                                                lineaActual.AlbCliLinea_Precio =
                                                                    Math.Round(ofertasDS.ERP_OFERTAS[0].oferta_Precio,
                                                                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                            else
                                                            {
                                                                lineaActual.AlbCliLinea_PrecioIva = Math.Round(
                                                                    ofertasDS.ERP_OFERTAS[0].oferta_PVP, 2, MidpointRounding.AwayFromZero);
                                                            }
                                                            lineaActual.RecalculaLinea();
                                                        }
                                                        else
                                                        {
                                                            lineaActual.AlbCliLinea_PorcDto = OfertasCN.descuento(ofertasDS.ERP_OFERTAS[0].oferta_id);
                                                            if (lineaActual.AlbCliLinea_PorcDto != 0)
                                                                lineaActual.AlbCliLinea_ProdCaracteristica2Nombre = "0,00" + '|' + lineaActual.AlbCliLinea_PorcDto.ToString("n2");
                                                            else
                                                                lineaActual.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                                                            lineaActual.RecalculaLinea();
                                                        }
                                                        lineaActual.AlbCliLinea_oferta = true;
                                                        lineaActual.SetAlbCliLinea_idLineaOfertaNull();

                                                        lineaActual.AcceptChanges();
                                                    }
                                                    else
                                                    {
                                                        lineaActual.AlbCliLinea_oferta = true;
                                                        lineaActual.SetAlbCliLinea_idLineaOfertaNull();

                                                        lineaActual.AcceptChanges();
                                                        eRP_ALBARAN_CLIENTE_LINEASBindingSource.AddNew();
                                                        eRP_ALBARAN_CLIENTE_LINEASBindingSource.MoveLast();
                                                        AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow drv =
                                                            (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)
                                                                ((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                                                        // One gift batch is given per complete group. A
                                                        // cantRegalo of 1 on 7 units with cantVenta 3 gives
                                                        // 2 gift units, and the leftover unit earns nothing.
                                                        ProductoCN.InsertaDatosEnAlbaranClienteTPVOferta(
                                                            ofertasDS.ERP_OFERTAS[0].oferta_codRegalo, drv,
                                                            albaranCliente_CodClienteTextBox.Text, 0,
                                                            ofertasDS.ERP_OFERTAS[0].oferta_cantRegalo * grupos);
                                                        drv.RecalculaLinea();

                                                        drv.LineaInsertada = true;
                                                        drv.AlbCliLinea_oferta = true;
                                                        drv.AlbCliLinea_idLineaOferta = lineaActual.AlbCliLinea_Id;
                                                        drv.AcceptChanges();
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // The line has fewer units than the trigger. It is
                                                // flagged and recalculated at its current price, and
                                                // later passes skip it while the flag stays set.
                                                lineaActual.AlbCliLinea_oferta = true;
                                                lineaActual.SetAlbCliLinea_idLineaOfertaNull();

                                                lineaActual.AcceptChanges();
                                                lineaActual.RecalculaLinea();
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Articles that are not on offer are never flagged, so every pass
                                // checks them again.
                                if (agrupando == false)
                                {
                                    comprueba_y_Asigna_Desglose(lineaActual);
                                }
                            }
                        }
                    }
                }
                // This line is reached only when the walk finishes without throwing.
                automatic_add = false;

                // After MeterLineas split a line, the walk reruns so the two unflagged parts get
                // priced. The multiple part goes through the equal or grouped branch. The
                // leftover, being below the trigger, goes through the below-trigger branch.
                if (insertando)
                    RecalculaOfertas2();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Devuelve si hay que aplicar recorrido toxico de ofertas 
        /// </summary>
        private bool MeterLineas(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaActual)
        {
            // The article's offers are reloaded here, independently of the caller, and the first
            // row's trigger quantity is used.
            OfertasDS ofertasDS = new OfertasDS();
            OfertasCN.CargaOfertasArticulo(ofertasDS, lineaActual.AlbCliLinea_CodArticulo, UsuarioData.Almacen);
            
            decimal oferta_cantVenta = ofertasDS.ERP_OFERTAS[0].oferta_cantVenta;
            string codVenta = ofertasDS.ERP_OFERTAS[0].oferta_codVenta;

            bool recorrido = false;
            decimal resto;
            // resto is the leftover beyond the last complete group: 7 % 3 = 1.
            resto = lineaActual.AlbCliLinea_Cantidad % oferta_cantVenta;
            if (resto > 0)
            {
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.AddNew();
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.MoveLast();
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow nuevaLinea =
                    (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow) ((DataRowView) eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                // An empty tCodTarifa is passed on as "-1".
                string codTarifa = "";
                if (tCodTarifa.Text != "")
                    codTarifa = tCodTarifa.Text;
                else
                    codTarifa = "-1";

                // Combo indexes 0, 1 and 2 map to xprecio, xtarifa and ximporte. Any other index,
                // including -1 when nothing is selected, keeps ximporte.
                TarifasCN.ModoTarifa anadirPrecio = TarifasCN.ModoTarifa.ximporte;
                switch (comboBoxTarifa.SelectedIndex)
                {
                    case 0:
                        anadirPrecio = TarifasCN.ModoTarifa.xprecio;
                        break;

                    case 1:
                        anadirPrecio = TarifasCN.ModoTarifa.xtarifa;
                        break;

                    case 2:
                        anadirPrecio = TarifasCN.ModoTarifa.ximporte;
                        break;
                }

                // The leftover quantity is set before ProductoCN fills the row from the article.
                nuevaLinea.AlbCliLinea_Cantidad = resto;
                ProductoCN.InsertaDatosEnAlbaranClienteTPV(lineaActual.AlbCliLinea_CodArticulo, nuevaLinea,
                                                                 albaranCliente_CodClienteTextBox.Text, codTarifa, anadirPrecio, true);
                // Price, tax-inclusive price and both discounts are copied from the original line
                // after the fill. The leftover units therefore carry the original line's pricing,
                // overriding whatever the fill produced.
                nuevaLinea.AlbCliLinea_Precio = lineaActual.AlbCliLinea_Precio;
                nuevaLinea.AlbCliLinea_PrecioIva = lineaActual.AlbCliLinea_PrecioIva;
                nuevaLinea.AlbCliLinea_PorcDto = lineaActual.AlbCliLinea_PorcDto;
                nuevaLinea.AlbCliLinea_DctoLineal = lineaActual.AlbCliLinea_DctoLineal;
                // Unlike the other captions, this percentage uses plain ToString, so 12.5 shows as
                // "12.5" or "12,5", depending on the culture, rather than with two decimals.
                if (nuevaLinea.AlbCliLinea_PorcDto != 0)
                    nuevaLinea.AlbCliLinea_ProdCaracteristica2Nombre = "0,00" + '|' + nuevaLinea.AlbCliLinea_PorcDto.ToString();
                else
                    nuevaLinea.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                nuevaLinea.RecalculaLinea();

                // The leftover line is left unflagged, so the next pass evaluates it.
                nuevaLinea.LineaInsertada = true;
                nuevaLinea.AlbCliLinea_oferta = false;
                nuevaLinea.SetAlbCliLinea_idLineaOfertaNull();
                nuevaLinea.AcceptChanges();

                recorrido= true;
            }

            // The variable oferta_cantVenta is reused to hold the reduced quantity: 7 - 1 = 6, a
            // whole multiple of the trigger. When resto is 0, the quantity is unchanged and only
            // the flags and AcceptChanges apply.
            oferta_cantVenta = lineaActual.AlbCliLinea_Cantidad - resto;
            lineaActual.AlbCliLinea_Cantidad = oferta_cantVenta;
            lineaActual.RecalculaLinea();

            lineaActual.LineaInsertada = true;
            lineaActual.AlbCliLinea_oferta = false;
            lineaActual.SetAlbCliLinea_idLineaOfertaNull();
            lineaActual.AcceptChanges();

            // automatic_add is also cleared here, so when this method returns false the caller's
            // walk continues with automatic_add off.
            automatic_add = false;
            return recorrido;
        }

        /// <summary>
        /// Opens frmVistaProductoDeclinaciones for padreId as a modal dialog. On OK, the selected
        /// code replaces the text in the dgLineas editor. The dialog is disposed once it closes,
        /// whatever the result.
        /// </summary>
        private void buscarDeclinacion(int padreId)
        {
            Productos.frmVistaProductoDeclinaciones ver =
                                       new Productos.frmVistaProductoDeclinaciones(padreId, 1);
            if (ver.ShowDialog() == DialogResult.OK)
            {
                dgLineas.Editor.Text = ver.codigoSeleccionado;
            }
            ver.Dispose();
        }

        #endregion
    }
}
