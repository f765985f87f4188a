/*
 * Loads one customer delivery-note line by its id and sets which editing controls are shown or
 * enabled. The choice depends on the line's own data, on related records and on the form's mode
 * flags (Alquiler, retal, tintoreria, madera, manufactura). Along the way it fills shared form
 * fields such as medidas_, medidas_corte, id_retal, id_padre, tipo_alq, capitulo, certificacion
 * and margen_ant. The Load handler sets input masks, formats and visibility from configuration,
 * loads the product and the line data, then recalculates the line. It then applies permissions,
 * positions the window and runs recalcula_padre_y_orden, which shows the parent chapter and
 * computes maximo, the upper bound for the chapter order. In carga_Bussines the blocks run top to
 * bottom, and each block only sets the controls it names, so a later block can re-enable a control
 * that an earlier block disabled.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

#endregion


namespace galriVik.AlbaranCliente
{
    public partial class frmDatosLineaAlbaran : ControlFormulario.FormBase
    {
        #region Carga_Business
     
        /// <summary>
        /// Reads the line with the given primary key; if the load fails, no control or field is
        /// changed. Otherwise the checks below run in sequence, and each one only disables, hides
        /// or (in the rental block) re-enables controls. The final state of a control is decided by
        /// the last block that touches it.
        /// </summary>
        private void carga_Bussines(int Id_Linea)
        {

            // A fresh business object is used for each call, so no values remain from an earlier
            // load.
            BusinessObjects.ErpAlbaranClienteLineas Linea_albaran = new BusinessObjects.ErpAlbaranClienteLineas();

            if (Linea_albaran.LoadByPrimaryKey(Id_Linea))
            {
                editbulto.Text = Linea_albaran.AlbclilineaBulto.GetValueOrDefault().ToString();

                // Keeps the article code as it was loaded, so it can be compared later with the
                // code the user enters.
                art_ant = Linea_albaran.AlbCliLineaCodArticulo;

                // Lines for articles that Articulo_Desglose reports as true cannot have their
                // article code changed.
                if (TiendaNegocio.ProductoCN.Articulo_Desglose(Linea_albaran.AlbCliLineaCodArticulo) == true)
                {
                    albCliLinea_CodArticuloTextBox.Enabled = false;
                }

                //2010-03-11: Carga datos anidados, por línea
                if (Linea_albaran.AlbCliLineaDescAnidados != null && Linea_albaran.AlbCliLineaDescAnidados.Trim() != "")
                {
                    // The nested descriptions are stored as one pipe-separated string, e.g.
                    // "A|B|C" becomes three list items. A null or whitespace-only value is skipped
                    // by the check above.
                    String[] anidados = Linea_albaran.AlbCliLineaDescAnidados.Split('|');

                    foreach (String s in anidados) listadto.Items.Add(s);
                }

                // The rental units panel and value are shown for Alquiler or retal, but not in
                // tintoreria mode.
                if(Alquiler==true || retal==true || tintoreria==true)
                {
                    if (tintoreria == false)
                    {
                        edit_unides_alquiler.Text = Linea_albaran.AlbcliLineaUndesAlquiler.GetValueOrDefault().ToString();
                        panelalquiler.Visible = true;
                    }

                    if (retal == true || tintoreria == true)
                    {
                        BusinessObjects.ErpLineadocMedidaCollection lineas = new BusinessObjects.ErpLineadocMedidaCollection();
                        // Only measure rows of type 0 that are linked to this line are read.
                        lineas.Query.Where(lineas.Query.LineamedidaLineadoc == Linea_albaran.AlbCliLineaId.GetValueOrDefault() && lineas.Query.LineamedidaTipo == 0);

                        if (lineas.Query.Load())
                        {
                            foreach (BusinessObjects.ErpLineadocMedida q in lineas)
                            {
                                // Each measure row gets its own one-entry dictionary, mapping
                                // multiplo to cantidad, stored under the row's detail-measure id.
                                Dictionary<int, decimal> d = new Dictionary<int, decimal>();

                                d.Add(q.LineamedidaMultiplo.GetValueOrDefault(), q.LineamedidaCantidad.GetValueOrDefault());

                                medidas_.Add(q.LineamedidaDetallemedidafk.GetValueOrDefault(), d);
                            }
                        
                            // These locks apply only when at least one measure row was found. In
                            // tintoreria mode the quantity is locked; otherwise (retal) the rental
                            // units are locked.
                            if (tintoreria == true)
                            {
                                albCliLinea_CantidadTextBox.Enabled = false;
                            }
                            else
                            {
                                edit_unides_alquiler.Enabled = false;
                            }
                        }

                        //Buscamos el ID de producto que vamos a regresar: id_retal.

                        if (Linea_albaran.AlbclilineaMovRetal.HasValue)
                        {
                            // The line's retal movement is used to find its product code, and the
                            // product with that code supplies id_retal. If the movement or the
                            // product is not found, id_retal keeps its previous value.
                            BusinessObjects.ErpMovimiento m = new BusinessObjects.ErpMovimiento();

                            if (m.LoadByPrimaryKey(Linea_albaran.AlbclilineaMovRetal.GetValueOrDefault()))
                            { 
                                BusinessObjects.ErpProducto p=new BusinessObjects.ErpProducto();
                                p.Query.Where(p.Query.ProductoCodigo == m.MovimientoCodigoProducto);
                                
                                if (p.Query.Load())
                                {
                                    id_retal = p.ProductoId.GetValueOrDefault();
                                }
                            }
                        }
                    }
                }

                // A chapter line carries no price or quantity of its own, so every pricing field
                // is locked and capitulo is flagged.
                if (Linea_albaran.AlbcliLineaEsCapitulo.GetValueOrDefault())
                {
                    albCliLinea_CodArticuloTextBox.Enabled=false;
                    albCliLinea_CantidadTextBox.Visible = true;
                    panelalquiler.Visible = false;
                    albCliLinea_CantidadTextBox.Enabled = false;
                    albCliLinea_PrecioTextBox.Enabled = false;
                    albCliLinea_PorcDtoTextBox.Enabled = false;
                    albCliLinea_DctoLinealTextBox.Enabled = false;
                    EdtPrecioIva.Enabled = false;
                    edtcosto.Enabled = false;
                    editmargen.Enabled = false;
                    capitulo = true;
                }
                

                // Lines whose movement key is -1 are locked. The exception is madera mode with a
                // wood article: for example, madera true and articulo_madera true make the second
                // operand false, so nothing here is locked.
                if (Linea_albaran.AlbCliLineaMovimientoFk.GetValueOrDefault() == -1 
                    && (madera==false || TiendaNegocio.OrdenCN.articulo_madera(Linea_albaran.AlbCliLineaCodArticulo)==false))
                {
                    albCliLinea_CantidadTextBox.Enabled = false;
                    albCliLinea_CodArticuloTextBox.Enabled = false;
                    albCliLinea_CodAlmacenTextBox.Enabled = false;
                    bNumSerie.Enabled = false;
                    bnumlote.Enabled = false;
                    btninsertacap.Enabled = false;

                    BusinessObjects.ErpAlbaranCliente a = new BusinessObjects.ErpAlbaranCliente();

                    // certificacion is set only inside the movement -1 branch, and only when the
                    // parent note loads and has its certification flag. In that case nearly all
                    // price and chapter controls are locked as well.
                    if (a.LoadByPrimaryKey(Linea_albaran.AlbCliLineaAlbaranFk.GetValueOrDefault()))
                        if (a.AlbaranclienteCertificacion.GetValueOrDefault())
                        {
                            certificacion = true;
                            albCliLinea_PrecioTextBox.Enabled = false;
                            EdtPrecioIva.Enabled = false;
                            edtcosto.Enabled = false;
                            editmargen.Enabled = false;
                            bInfo.Enabled = false;
                            albCliLinea_PorcDtoTextBox.Enabled = false;
                            albCliLinea_DctoLinealTextBox.Enabled = false;
                            btnadd.Enabled = false;
                            btnedit.Enabled = false;
                            btncalcula.Enabled = false;
                            button3.Enabled = false;
                            button1.Enabled = false;
                            button2.Enabled = false;
                            edtordencap.Enabled = false;
                            tIVA.Enabled = false;
                            edtporcret.Enabled = false;
                            bCambioPrecio.Enabled = false;
                            bCambioTarifa.Enabled = false;
                        }
                }

                // Tasa values 1 and 2 both lock the chapter buttons and the article code; only
                // value 1 also locks the chapter order.
                if (Linea_albaran.AlbcliLineaTasa.GetValueOrDefault() == 1 || Linea_albaran.AlbcliLineaTasa.GetValueOrDefault() == 2)
                {
                    if (Linea_albaran.AlbcliLineaTasa.GetValueOrDefault() == 1) edtordencap.Enabled = false;

                    button3.Enabled = false;
                    button1.Enabled = false;
                    button2.Enabled = false;
                    albCliLinea_CodArticuloTextBox.Enabled = false; 
                }

                // Products with serial numbers keep their warehouse and article; the quantity is
                // locked only when soy_coche is set.
                if(TiendaNegocio.ProductoCN.producto_con_numero_de_serie(Linea_albaran.AlbCliLineaCodArticulo))
                {
                    albCliLinea_CodAlmacenTextBox.Enabled = false;
                    albCliLinea_CodArticuloTextBox.Enabled = false;
                    if(soy_coche) albCliLinea_CantidadTextBox.Enabled = false;
                }

                // Products with lots likewise keep their warehouse and article.
                if (TiendaNegocio.ProductoCN.Producto_con_lotes(Linea_albaran.AlbCliLineaCodArticulo))
                {
                    albCliLinea_CodAlmacenTextBox.Enabled = false;
                    albCliLinea_CodArticuloTextBox.Enabled = false;
                }

                //2010-07-25: Para poder presentar el costo medio, y la posibilidad
                //de que cambie el margen.
                //-------------------------------------------------------------------
                precio_compra_medio = Linea_albaran.AlbCliLineaCostoMedio.GetValueOrDefault();
                // The margin percentage is computed for this line id. margen_ant keeps it as the
                // starting value, so a later change in margin can be detected against it.
                editmargen.Value = TiendaNegocio.AlbaranClienteCN.Obterner_porcentaje_beneficio_linea(Id_Linea);
                margen_ant = Convert.ToDecimal(editmargen.Value);
                //-------------------------------------------------------------------

                es_modificacion = true;

                // In madera mode the sub-order is looked up with document type 1 for this line,
                // and its consumption rows are loaded only if that sub-order exists. The pieces
                // button is shown either way.
                if(madera)
                {
                    sub_orden.Query.Where(sub_orden.Query.LineaDocFk == Linea_albaran.AlbCliLineaId.GetValueOrDefault() && sub_orden.Query.TipoDoc == 1);

                    if (sub_orden.Query.Load())
                    {
                        consumo.Query.Where(consumo.Query.SubOrdenFk == sub_orden.IdSuborden.GetValueOrDefault());
                        consumo.Query.Load();
                    }

                    btnpiezas.Visible = true;
                }

                // tintoreria and manufactura both relabel the pieces button as "F4 Medidas". In
                // manufactura mode the button is hidden again unless the product is a manufactured
                // one or has a unit of measure.
                if (tintoreria == true || manufactura == true)
                {
                    btnpiezas.Visible = true;
                    btnpiezas.Text = "F4 Medidas";

                    if (manufactura == true)
                    {
                        btnpiezas.Visible = false;

                        if (TiendaNegocio.ProductoCN.Producto_Manufactura(Linea_albaran.AlbCliLineaCodArticulo) == true ||
                            TiendaNegocio.ProductoCN.Tiene_Unidad_Medida(Linea_albaran.AlbCliLineaCodArticulo) == true)
                        { 
                            btnpiezas.Visible = true;

                            // The line's stored piece count and three measures plus the free value
                            // are copied into medidas_corte under fixed keys. Because the quantity
                            // derives from these, the quantity field is locked.
                            medidas_corte.Add("unidades", Linea_albaran.AlbclilineaUnidadesPiezas.GetValueOrDefault());
                            medidas_corte.Add("medida1", Linea_albaran.AlbclilineaMedida1.GetValueOrDefault());
                            medidas_corte.Add("medida2", Linea_albaran.AlbclilineaMedida2.GetValueOrDefault());
                            medidas_corte.Add("medida3", Linea_albaran.AlbclilineaMedida3.GetValueOrDefault());
                            medidas_corte.Add("libre", Linea_albaran.AlbclilineaLibre.GetValueOrDefault());

                            albCliLinea_CantidadTextBox.Enabled = false;

                        }
                    }
                }

                // Any value other than -1 means the article has accessories, so warehouse, article
                // and quantity are locked.
                int accesorios_con = TiendaNegocio.ProductoCN.Articulo_Con_Accesorios(Linea_albaran.AlbCliLineaCodArticulo);

                if(accesorios_con!=-1)
                {
                    albCliLinea_CodAlmacenTextBox.Enabled = false;
                    albCliLinea_CodArticuloTextBox.Enabled = false;
                    albCliLinea_CantidadTextBox.Enabled = false;

                }


                // Rental handling runs last, so its choices here override all earlier enable and
                // disable settings for these controls.
                if (Alquiler)
                {
                    bool ult = false;
                    bool cap = false;

                    BusinessObjects.ErpAlbaranCliente c = new BusinessObjects.ErpAlbaranCliente();

                    if (c.LoadByPrimaryKey(Linea_albaran.AlbCliLineaAlbaranFk.GetValueOrDefault())) 
                    {
                        tipo_alq = c.AlbaranclienteTipoalq.GetValueOrDefault();

                        // Rental type 1 locks the rental units field.
                        if (tipo_alq == 1) edit_unides_alquiler.Enabled = false;
                    

                        if (!Linea_albaran.AlbcliLineaEsCapitulo.GetValueOrDefault())
                        { 
                            // A non-null product type other than "M" (case-insensitive, since "m"
                            // becomes "M") re-enables quantity, article and warehouse. A null type
                            // or "M" goes to the type-based checks below.
                            if (Linea_albaran.AlbCliLineaTipoProducto != null && Linea_albaran.AlbCliLineaTipoProducto.ToUpper() != "M")
                            {
                                albCliLinea_CantidadTextBox.Enabled = true;
                                albCliLinea_CodArticuloTextBox.Enabled = true;
                                albCliLinea_CodAlmacenTextBox.Enabled = true;
                            }
                            else
                            {
                                if (tipo_alq == 2 || tipo_alq == 3)
                                {
                                    // For rental types 2 and 3, id_padre takes the rental key of
                                    // the note. The query then fetches the single newest note
                                    // sharing that key, newest by date with ties broken by the
                                    // highest id.
                                    id_padre = c.AlbaranclienteAlquilerFk.GetValueOrDefault();

                                    BusinessObjects.ErpAlbaranClienteCollection alb2=new BusinessObjects.ErpAlbaranClienteCollection();
                                    alb2.Query.es.Top=1;
                                    alb2.Query.Where(alb2.Query.AlbaranclienteAlquilerFk == id_padre);
                                    alb2.Query.OrderBy(alb2.Query.AlbaranClienteFecha.Descending,alb2.Query.AlbaranClienteId.Descending);
                                    if (alb2.Query.Load())
                                    {
                                        // ult is true only when that newest note is the current
                                        // one; if nothing loads, ult stays false. Only the newest
                                        // note may still change its quantity.
                                        if (alb2[0].AlbaranClienteId.GetValueOrDefault() == c.AlbaranClienteId.GetValueOrDefault()) ult = true;
                                        else ult = false;
                                    }

                                    if (ult == true)
                                    {
                                        albCliLinea_CantidadTextBox.Enabled = true;
                                        albCliLinea_CodArticuloTextBox.Enabled = false;
                                        albCliLinea_CodAlmacenTextBox.Enabled = false;

                                        bNumSerie.Enabled=false;
                                        bnumlote.Enabled=false;
                                        btninsertacap.Enabled = false;
                                    }
                                    else
                                    {
                                        albCliLinea_CantidadTextBox.Enabled = false;
                                        albCliLinea_CodArticuloTextBox.Enabled = false;
                                        albCliLinea_CodAlmacenTextBox.Enabled = false;

                                        bNumSerie.Enabled = false;
                                        bnumlote.Enabled = false;
                                        btninsertacap.Enabled = false;
                                    }
                                }
                                else
                                {

                                    // For other rental types, the code looks for any line whose
                                    // rental-line key points to this line. If one exists, this
                                    // line is locked.
                                    BusinessObjects.ErpAlbaranClienteLineas x = new BusinessObjects.ErpAlbaranClienteLineas();
                                    
                                    x.Query.es.Top=1;

                                    x.Query.Where(x.Query.AlbclilineaAlqlineaFk==Linea_albaran.AlbCliLineaId.GetValueOrDefault());
                                    
                                    if(x.Query.Load())
                                    {
                                        cap=false;
                                    }
                                    else cap=true;

                                    if(cap==false)
                                    { 
                                        albCliLinea_CantidadTextBox.Enabled = false;
                                        albCliLinea_CodArticuloTextBox.Enabled = false;
                                        albCliLinea_CodAlmacenTextBox.Enabled = false;
                                        bNumSerie.Enabled = false;
                                        bnumlote.Enabled = false;
                                        btninsertacap.Enabled = false;
                                    }

                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Runs when the form opens. The order matters: the product flags come first, then the line
        /// data, then RecalculaLinea and Permisos, and the solo_modo_precios locks are applied near
        /// the end so they win over earlier settings.
        /// </summary>
        private void frmDatosLineaAlbaran_Load(object sender, EventArgs e)
        {
            labelStockactual.Text = "";

            // The bundle field and its label are shown only when the "bulto.cfg" configuration
            // exists.
            bool bultos = Existe_cfg("bulto.cfg");
            if (bultos == true)
            {
                editbulto.Visible = true;
                labelbulto.Visible = true;
            }
            else
            {
                editbulto.Visible = false;
                labelbulto.Visible = false;
            }

            // The quantity box's original position is saved in x and y before anything can move
            // it.
            y = albCliLinea_CantidadTextBox.Location.Y;
            x = albCliLinea_CantidadTextBox.Location.X;
            
            // The masks take their decimal count from company data. With DECIMALES = 2, for
            // example, the mask is "{double:9.2} €". The cost uses the separate purchase-decimal
            // setting.
            albCliLinea_DctoLinealTextBox.InputMask = "{double:9." + TiendaComun.EmpresaData.DECIMALES.ToString() + "} €";
            albCliLinea_PrecioTextBox.InputMask = "{double:9." + TiendaComun.EmpresaData.DECIMALES.ToString() + "} €";
            EdtPrecioIva.InputMask = "{double:9." + TiendaComun.EmpresaData.DECIMALES.ToString() + "} €";
            edtcosto.InputMask = "{double:9." + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString() + "} €";
            // The currency format string follows the same setting, e.g. "C2".
            albCliLinea_TotalTextBox.DataBindings[0].FormatString = "C" + TiendaComun.EmpresaData.DECIMALES.ToString();
            albCliLinea_CuotaLineaIvaTextBox.DataBindings[0].FormatString = "C" + TiendaComun.EmpresaData.DECIMALES.ToString();
            tIVA.DataBindings[0].FormatString = "N2";
            //2010-01-21: Solo Syvavo usa grupos anidados.
            GrupoAnidados.Visible = TiendaComun.KeyData.Soy_Syvavo;

            if (TiendaComun.KeyData.Soy_Syvavo) albCliLinea_CodArticuloTextBox.Focus(); else albCliLinea_CodAlmacenTextBox.Focus();

            bool lotes = false;
            bool numeros = false;
            bool desglose = false;

            // CargaProducto runs only when an article code is present. Otherwise the lot, serial
            // and breakdown controls keep their designer visibility, and desglose is not assigned
            // here.
            if (albCliLinea_CodArticuloTextBox.Text != "")
            {
                CargaProducto(out lotes, out numeros, out desglose);

                bnumlote.Visible = lotes; bNumSerie.Visible = numeros;
                btndesglose.Visible = desglose;
                // Cost cannot be edited for breakdown articles.
                edtcosto.Enabled = !desglose;
                this.desglose = desglose;
            }

            // The line being edited is the current row of the binding source; its id drives the
            // business-data load below.
            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;

            // The retention amount is never edited directly. The retention percentage is enabled
            // only when both the company and the client are subject to retention.
            edtimpret.Enabled = false;

            Es_Cliente_Rentencion = TiendaNegocio.ClienteCN.Es_Cliente_Sujeto_a_Retenciones(sCodCliente);
            if (TiendaComun.EmpresaData.Sujeto_Retencion == true && Es_Cliente_Rentencion == true)
            {
                edtporcret.Enabled = true;
            }

            carga_datos_Bussines(linea.AlbCliLinea_Id);

            RecalculaLinea();

            this.Permisos();

            if (TiendaComun.KeyData.Soy_Syvavo)
            {
                albCliLinea_LoteProductoTextBox.Visible = false;
                albCliLinea_DctoLinealLabel.Text = "Dto. en Cantidad:";
                albCliLinea_DctoLinealLabel.Left = albCliLinea_DctoLinealLabel.Left - 24;
                tIVA.Enabled = false;
            }

            Posiciona_Ventana();

            recalcula_padre_y_orden();

            // Exactly one of the two price boxes is visible, depending on whether prices include
            // VAT.
            EdtPrecioIva.Visible = TiendaComun.KeyData.Iva_Inc_Precios;
            albCliLinea_PrecioTextBox.Visible = !TiendaComun.KeyData.Iva_Inc_Precios;

            if ( Cliente_exento_iva == true || serie_sin_iva == true)
            {
                // If both flags are true, the client message is assigned second and is the one
                // shown.
                if (serie_sin_iva == true) lblexentoiva.Text = "Documento Exento de Iva";
                if (Cliente_exento_iva == true) lblexentoiva.Text = "Cliente o Delega. Exento de Iva";
                lblexentoiva.Visible = true;
            }
            else lblexentoiva.Visible = false;

            // Price-only mode locks the warehouse, article, pieces and quantity. This runs after
            // all earlier enabling, so it always takes effect.
            if (solo_modo_precios == true)
            {
                albCliLinea_CodAlmacenTextBox.Enabled = false;
                albCliLinea_CodArticuloTextBox.Enabled = false;
                btnpiezas.Enabled = false;
                albCliLinea_CantidadTextBox.Enabled = false;
            }

            if (tintoreria == true || manufactura==true)
            {
                btnpiezas.Text = "F4 Medidas";
            }
        }
                
        #endregion

        /// <summary>
        /// Records the parent chapter at entry, shows its description or "Raíz" for id 0, and loads
        /// the current chapter order into edtordencap.
        /// </summary>
        private void recalcula_padre_y_orden()
        {
            id_padre_inicio = id_padre;

            if (id_padre != 0)
            {
                BusinessObjects.ErpAlbaranClienteLineas p = new BusinessObjects.ErpAlbaranClienteLineas();
                p.LoadByPrimaryKey(id_padre);

                edtcapitulopadre.Text = p.AlbCliLineaProdDescripcion;
            }
            else edtcapitulopadre.Text = "Raíz";

            // Obtener_Maximo is queried with type 1 for the parent and the line's delivery note.
            maximo = TiendaNegocio.CapitulosCN.Obtener_Maximo(1, id_padre, lineaAlbaran_.AlbCliLinea_albaran_fk);

            // Because id_padre_inicio was just set from id_padre, this decrement here depends only
            // on es_modificacion. For example, an edited line with Obtener_Maximo returning 5
            // gives maximo 4.
            if (es_modificacion == true && id_padre == id_padre_inicio) maximo = maximo - 1;

            edtordencap.Value = orden_capitulo;
        }
    }
}
