/*
 * Records material charges against a fixed asset: each charge line posts a stock exit from a
 * warehouse and keeps that movement's id in IdMov. btnMaterial_Click checks the inputs and stock,
 * then either adds a new row to erpObrCargosMaterialesCollection1 or rewrites the row that is
 * current in bs_Materiales, redoing its warehouse movement. The grid click handler chooses between
 * editing and deleting, which shares state with the button. When it sets modoOperacion to 1 and
 * loads the row into the editors, the next button click updates that row instead of adding one.
 * While it fills the editors, the validando flag stops edtCodArtMaterial_Validating from running.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using System.Linq;
using TiendaComun;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Genericas;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Inmovilizado
{
    public partial class FrmCargosInmovilizado : FormBase
    {

        #region "Botones Materiales"
     
        /// <summary>
        /// Saves the material line in the editors and keeps its warehouse exit in step with it. It
        /// stops at the first empty required field, in the order code, warehouse, price, quantity.
        /// The non-empty check does not make the text numeric, so decimal.Parse can still throw
        /// further down.
        /// </summary>
        private void btnMaterial_Click(object sender, EventArgs e)
        {
            // Se comprueban los datos

            if (edtCodArtMaterial.Text.Trim() == "")
            {
                MessageBox.Show("El campo código articulo no puede estar vacío");
                return;
            }

            if (edtalmacenMaterial.Text.Trim() == "")
            {
                MessageBox.Show("El campo Almacén no puede estar vacío");
                return;
            }

            if (edtpreciomaterial.Text.Trim() == "")
            {
                MessageBox.Show("El campo Precio no puede estar vacío");
                return;
            }

            if (edtcantmaterial.Text.Trim() == "")
            {
                MessageBox.Show("El campo Cantidad no puede estar vacío");
                return;
            }

            Dictionary<string, bool> AdmSeries = new Dictionary<string, bool>();
            List<string> SeriesVisualizar = new List<string>();
            Dictionary<int, Dictionary<string, bool>> DiccionarioSeriesMovs = new Dictionary<int, Dictionary<string, bool>>();
            Dictionary<int, List<string>> DiccionarioSeriesMovsScaner = new Dictionary<int, List<string>>();

            // Takes the out value of GenerarSalidaAlmacen, which the code then stores as the
            // line's IdMov.
            int existencia_en_el_almacen = 0;

            ErpMovimientosComponentesCollection ColeccionComponentes = new ErpMovimientosComponentesCollection();


            // Loaded from the raw text of the code field and used in both branches for the
            // blocked-for-sale, service-type and parent-relation checks.
            ErpProducto artic = new ErpProducto();
            artic.Query.Where(artic.Query.ProductoCodigo.Equal(edtCodArtMaterial.Text));
            artic.Query.Load();

            ErpInmoCargosMateriales materiales = new ErpInmoCargosMateriales();

            // A value of 0 builds a new line. Any other value treats bs_Materiales.Current as the
            // line to update.
            if (modoOperacion == 0)
            {
                //Comprobamos si el artículo esta bloqueado para la venta
                if (artic.ProductoBloqueadoVenta.GetValueOrDefault() == true)
                {
                    MessageBox.Show("Producto bloqueado para venta. No se puede vender");
                    return;
                }

                //Comprobar si es servicio y no se descomprime pues no hay que comprobar el estock
                if (artic.ProductoCodTipo != "Z")
                {
                    // The stock check is skipped for type "Z", for products with a parent
                    // relation, and whenever TpvData.DebajoStock is true. For example, a quantity
                    // of 5 against a real stock of 3 is rejected with no changes made.
                    if (artic.ProductoRelacionpadre == null || artic.ProductoRelacionpadre.Length == 0)
                        if (TpvData.DebajoStock == false && Convert.ToDecimal(edtcantmaterial.Text) > ProductoCN.devuelve_stock_real_articulo(edtCodArtMaterial.Text, edtalmacenMaterial.Text))
                        {
                            MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado");
                            return;
                        }
                }


                materiales.CodigoArt = edtCodArtMaterial.Text;
                materiales.Descripcion = edtdesart.Text;
                materiales.Almacen = edtalmacenMaterial.Text;
                // decimal.Parse uses the current culture, so the text has to follow its decimal
                // separator.
                materiales.Cantidad = decimal.Parse(edtcantmaterial.Text);
                materiales.Precio = decimal.Parse(edtpreciomaterial.Text);
                materiales.PrecioCosto = ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, Enumerados.TiposPrecioMvto.Venta, "");
                materiales.PrecioCostoMedio = ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, Enumerados.TiposPrecioMvto.CosteMedio, "");
                materiales.InmoFk = id_inmovilizado;
                materiales.Fecha = edtfechaMaterial.DateTime;

                //Crear Movimiento por cada artículo.
                ErpProducto pro = new ErpProducto();
                // Looks the product up again by the same code. If nothing is found, the method
                // returns silently before any movement is posted or anything is saved.
                pro.Query.Where(pro.Query.ProductoCodigo == materiales.CodigoArt);

                if (!pro.Query.Load())
                {
                    return;
                }

                string almacen_origen = edtalmacenMaterial.Text;
                string almacen_destino = "";
                string precio = edtpreciomaterial.Text;
                // The unit cost is sent as text, built from the UltimoCoste price type.
                string costeunitario = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, Enumerados.TiposPrecioMvto.UltimoCoste, ""));
                string contador_inicial = "";
                string contador_final = "";
                string refcontable = edtComentarioMaterial.Text;
                // A one-element array with no value, so no serial numbers are sent with the exit.
                string[] id_series_seleccionadas = new string[1];
                string precio_costo = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, Enumerados.TiposPrecioMvto.Costo, "")));
                // The exit is valued by average cost, which is the same price type
                // ObtenerPrecioMaterial shows in the price field.
                Enumerados.TiposPrecioMvto tipo_precio = Enumerados.TiposPrecioMvto.CosteMedio;

                //La salida de almacén falla si no establecemos un origen de movimiento y un documento asociado
                string p_documento = "Inmovilizado: " + tinmovilizado.Text;
                string origen = "ERP_INMO_CARGOS_MATERIALES"; // Documento al que pertenece en el ERP
                string p_lote = "";

                // Posts the exit of the entered quantity from the origin warehouse, with an empty
                // destination and DateTime.MinValue, tagged as an Inmovilizado origin with the
                // document text and table name. The movement is posted before the collection is
                // saved.
                AlmacenCN.GenerarSalidaAlmacen(edtCodArtMaterial.Text, almacen_origen, almacen_destino, precio,
                    costeunitario, contador_inicial, contador_final, refcontable, materiales.Cantidad.GetValueOrDefault(),
                    id_series_seleccionadas, tipo_precio, DateTime.MinValue, edtfechaMaterial.DateTime, out existencia_en_el_almacen, AlmacenClass.enuOrigenMovimiento.Inmovilizado, p_documento, origen, p_lote, "", materiales.Precio.GetValueOrDefault());

                // Al crear el movimiento en Almacén guardaremos su ID en Materiales
                materiales.IdMov = existencia_en_el_almacen;

                // Adds a new row to the bound collection and copies the values over. Replacing
                // materiales with this row lets the later positioning, tax and accessory steps
                // read the Id it has after Save.
                var oMat = erpObrCargosMaterialesCollection1.AddNew();
                oMat.IdMov = materiales.IdMov;
                oMat.CodigoArt = edtCodArtMaterial.Text;
                oMat.Descripcion = edtdesart.Text;
                oMat.Almacen = edtalmacenMaterial.Text;
                oMat.Fecha = edtfechaMaterial.DateTime;
                oMat.Comentario = edtComentarioMaterial.Text;
                oMat.Precio = materiales.Precio.GetValueOrDefault();
                oMat.Cantidad = materiales.Cantidad.GetValueOrDefault();
                oMat.InmoFk = id_inmovilizado;
                oMat.PrecioCosto = materiales.PrecioCosto.GetValueOrDefault();
                oMat.PrecioCostoMedio = materiales.PrecioCostoMedio;
                oMat.Facturado = false;
                oMat.EsDesglose = false;

                materiales = oMat;
            }
            else
            {
                // In edit mode the row to change is the one current in the binding source.
                // materiales here only carries the computed values across to it.
                ErpInmoCargosMateriales campotareo_update = (ErpInmoCargosMateriales)bs_Materiales.Current;

                materiales.CodigoArt = edtCodArtMaterial.Text.Trim();
                materiales.Descripcion = edtdesart.Text;
                materiales.Cantidad = decimal.Parse(edtcantmaterial.Text);
                materiales.Precio = decimal.Parse(edtpreciomaterial.Text);
                materiales.PrecioCosto = ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, Enumerados.TiposPrecioMvto.Venta, "");
                materiales.PrecioCostoMedio = ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, Enumerados.TiposPrecioMvto.CosteMedio, "");
                materiales.Almacen = edtalmacenMaterial.Text.Trim();
                materiales.InmoFk = id_inmovilizado;
                materiales.Fecha = edtfechaMaterial.DateTime;
                materiales.Id = campotareo_update.Id;

                materiales.Facturar = false;

                //Actualizaremos o generaremos un Movimiento 
                if (campotareo_update.IdMov != null)
                {
                    TiendaDatos.MovAlmacenDS movimiento = new TiendaDatos.MovAlmacenDS();
                    // Fills the dataset with the movement recorded for this line, so the units it
                    // already took out can be counted.
                    TiendaNegocio.MovimientoAlmCN.CargarMovimientoID(movimiento, campotareo_update.IdMov.Value);

                    // The units already taken out by the old movement are added back to the real
                    // stock before comparing, since that movement will be undone. For example,
                    // with stock 2 and a previous exit of 3, a quantity of 5 passes and 6 is
                    // rejected.
                    if (movimiento.ERP_MOVIMIENTO.Count > 0)
                    {
                        //Comprobar si es servicio y no se descomprime pues no hay que comprobar el estock
                        if (artic.ProductoCodTipo != "Z")
                        {
                            if (artic.ProductoRelacionpadre == null || artic.ProductoRelacionpadre.Length == 0)
                            {
                                decimal totalcantmovimiento = movimiento.ERP_MOVIMIENTO[0].movimiento_unidadSalida;
                                if (TpvData.DebajoStock == false && Convert.ToDecimal(edtcantmaterial.Text) > ProductoCN.devuelve_stock_real_articulo(edtCodArtMaterial.Text, edtalmacenMaterial.Text) + totalcantmovimiento)
                                {
                                    MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado");
                                    return;
                                }
                            }
                        }


                        // If the code no longer matches a product, the method returns before the
                        // old movement is undone.
                        ErpProducto artic_bd = new ErpProducto();
                        artic_bd.Query.Where(artic_bd.Query.ProductoCodigo == edtCodArtMaterial.Text.Trim());

                        if (!artic_bd.Query.Load())
                        {
                            return;
                        }

                        //Borro el movimiento de almacen
                        AlmacenCN.deshacermovimiento(campotareo_update.IdMov.Value);
                        // The old movement is undone before the new one is created, so the row's
                        // stock use is replaced rather than added to.
                        campotareo_update.IdMov = null;


                        string almacen_origen1 = edtalmacenMaterial.Text;
                        string almacen_destino1 = "";
                        string precio1 = edtpreciomaterial.Text;
                        string costeunitario1 = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, Enumerados.TiposPrecioMvto.UltimoCoste, ""));
                        string contador_inicial1 = "";
                        string contador_final1 = "";
                        string refcontable1 = edtComentarioMaterial.Text;
                        string[] id_series_seleccionadas1 = new string[1];
                        string precio_costo1 = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, Enumerados.TiposPrecioMvto.Costo, "")));
                        Enumerados.TiposPrecioMvto tipo_precio1 = Enumerados.TiposPrecioMvto.CosteMedio;


                        //La salida de almacén falla si no establecemos un origen de movimiento y un documento asociado
                        string p_documento1 = "Inmovilizado: " + tinmovilizado.Text;
                        string origen1 = "ERP_INMO_CARGOS_MATERIALES"; // Documento al que pertenece en el ERP
                        string p_lote1 = "";

                        // Posts a fresh exit with the edited quantity, warehouse and price, using
                        // the same parameters as for a new line.
                        AlmacenCN.GenerarSalidaAlmacen(edtCodArtMaterial.Text, almacen_origen1, almacen_destino1, precio1,
                          costeunitario1, contador_inicial1, contador_final1, refcontable1, materiales.Cantidad.GetValueOrDefault(),
                          id_series_seleccionadas1, tipo_precio1, DateTime.MinValue, edtfechaMaterial.DateTime, out existencia_en_el_almacen, AlmacenClass.enuOrigenMovimiento.Inmovilizado, p_documento1, origen1, p_lote1, "", materiales.Precio.GetValueOrDefault());


                        // Points the row at the new movement so that a later edit or delete undoes
                        // the right one.
                        campotareo_update.IdMov = existencia_en_el_almacen;
                    }
                    else
                    {
                        //Borro el movimiento de almacen
                        AlmacenCN.deshacermovimiento(campotareo_update.IdMov.Value);
                        // When the stored movement id loads no record, it is still passed to
                        // deshacermovimiento and cleared, and no new exit is posted for the row.
                        campotareo_update.IdMov = null;
                    }

                }
                else
                {
                    //Comprobar si es servicio y no se descomprime pues no hay que comprobar el estock
                    if (artic.ProductoCodTipo != "Z")
                    {
                        // A row that never had a movement is checked against the full real stock,
                        // just like a new line, and then gets its first exit.
                        if (artic.ProductoRelacionpadre == null || artic.ProductoRelacionpadre.Length == 0)
                            if (TpvData.DebajoStock == false && Convert.ToDecimal(edtcantmaterial.Text) > ProductoCN.devuelve_stock_real_articulo(edtCodArtMaterial.Text, edtalmacenMaterial.Text))
                            {
                                MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado");
                                return;
                            }
                    }

                    ErpProducto artic_bd = new ErpProducto();
                    artic_bd.Query.Where(artic_bd.Query.ProductoCodigo == edtCodArtMaterial.Text.Trim());

                    if (!artic_bd.Query.Load())
                    {
                        return;
                    }


                    string almacen_origen1 = edtalmacenMaterial.Text;
                    string almacen_destino1 = "";
                    string precio1 = edtpreciomaterial.Text;
                    string costeunitario1 = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, Enumerados.TiposPrecioMvto.UltimoCoste, ""));
                    string contador_inicial1 = "";
                    string contador_final1 = "";
                    string refcontable1 = edtComentarioMaterial.Text;
                    string[] id_series_seleccionadas1 = new string[1];
                    string precio_costo1 = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, Enumerados.TiposPrecioMvto.Costo, "")));
                    Enumerados.TiposPrecioMvto tipo_precio1 = Enumerados.TiposPrecioMvto.CosteMedio;


                    //La salida de almacén falla si no establecemos un origen de movimiento y un documento asociado
                    string p_documento1 = "Inmovilizado: " + tinmovilizado.Text;
                    string origen1 = "ERP_INMO_CARGOS_MATERIALES"; // Documento al que pertenece en el ERP
                    string p_lote1 = "";
                    AlmacenCN.GenerarSalidaAlmacen(edtCodArtMaterial.Text, almacen_origen1, almacen_destino1, precio1,
                       costeunitario1, contador_inicial1, contador_final1, refcontable1, materiales.Cantidad.GetValueOrDefault(),
                      id_series_seleccionadas1, tipo_precio1, DateTime.MinValue, edtfechaMaterial.DateTime, out existencia_en_el_almacen, AlmacenClass.enuOrigenMovimiento.Inmovilizado, p_documento1, origen1, p_lote1, "", materiales.Precio.GetValueOrDefault());


                    campotareo_update.IdMov = existencia_en_el_almacen;
                }

                // This stays false, so saving an edit always sets Facturar back to false on the
                // row.
                bool se_ha_desfacturado = false;

                // Writes the editor values onto the bound row itself. Quantity is parsed again
                // from the text rather than taken from materiales.
                campotareo_update.CodigoArt = edtCodArtMaterial.Text;
                campotareo_update.Descripcion = edtdesart.Text;
                campotareo_update.Almacen = edtalmacenMaterial.Text;
                campotareo_update.Fecha = edtfechaMaterial.DateTime;
                campotareo_update.Comentario = edtComentarioMaterial.Text;
                campotareo_update.Precio = materiales.Precio.GetValueOrDefault();
                campotareo_update.Cantidad = decimal.Parse(edtcantmaterial.Text);
                campotareo_update.InmoFk = id_inmovilizado;
                campotareo_update.PrecioCosto = materiales.PrecioCosto.GetValueOrDefault();
                campotareo_update.PrecioCostoMedio = materiales.PrecioCostoMedio.GetValueOrDefault();
                campotareo_update.Facturar = se_ha_desfacturado;
                campotareo_update.EsDesglose = false;

                // From here on, materiales refers to the bound row, so the tax and accessory steps
                // act on the row that was edited.
                materiales = campotareo_update;
            }


            // Persists every pending change in the collection, whether added, modified or deleted,
            // in one call.
            erpObrCargosMaterialesCollection1.Save();
            // Passing false refreshes the bound values only, without re-reading the list's schema.
            bs_Materiales.ResetBindings(false);
            limpia_datos_Materiales();

            // Only a newly added line needs the grid moved to it, using the Id it has after
            // saving.
            if (modoOperacion == 0)
            {
                Posicionamiento_material(materiales.Id.GetValueOrDefault());
            }
            // Sends the user back to the code field, ready for the next line.
            para_tabulador = true;
            edtCodArtMaterial.Focus();

            // Both calls run after Save, so they receive the stored row and its Id.
            Elimina_Tasa(materiales.Id.GetValueOrDefault());
            Procesa_Accesorios(materiales);
        }

        private void actualiza_series(ErpInmoCargosMateriales cargo, List<int> id_series_seleccionadas, Dictionary<string, bool> AdmSeries)
        {
        }

        /// <summary>
        /// Opens the article picker with no tariff and puts the chosen code in the field. The code
        /// is checked by the Validating handler once the field loses focus.
        /// </summary>
        private void edtCodArtMaterial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            edtCodArtMaterial.Text = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.SinTarifa, "", false, false);
        }

        /// <summary>
        /// Normalises and checks the article code when the field is left, fills in the description
        /// and price, and cancels the focus change when the article is missing or uses a feature
        /// not handled here. It does nothing while validando is true, and an empty code always
        /// passes.
        /// </summary>
        private void edtCodArtMaterial_Validating(object sender, CancelEventArgs e)
        {
            if (!validando)
            {
                if (edtCodArtMaterial.Text.Trim() != "")
                {

                    // The typed code is run through ProductoCN.remplaza_asterico with the
                    // company's LONCODPRODUCTO setting before it is looked up.
                    edtCodArtMaterial.Text = ProductoCN.remplaza_asterico(edtCodArtMaterial.Text, EmpresaData.LONCODPRODUCTO);
              
                    string codigo = Funciones_Estandar.devuelve_cod_articulo_new(edtCodArtMaterial.Text.Trim(), 1);
                    // A result of "-1" leaves the typed text as it was.
                    if (codigo != "-1")
                        edtCodArtMaterial.Text = codigo;

                    // Se comprueba si existe el articulo en la BD
                    ErpProducto artic = new ErpProducto();
                    artic.Query.Where(artic.Query.ProductoCodigo == edtCodArtMaterial.Text);

                    if (artic.Query.Load())
                    {
                        // The checks are tried in order: lot control, then serial control, then
                        // breakdown. Only the first that matches shows its message, and each one
                        // clears the description.
                        if (artic.ProductoLote.GetValueOrDefault() == true)
                        {
                            Genericas.mbox.msgbox("Aun no implementado para el control de lotes", false);
                            e.Cancel = true;
                            edtdesart.Text = "";
                        }
                        else if (artic.ProductoControlaSerie.GetValueOrDefault() == true)
                        {
                            Genericas.mbox.msgbox("Aun no implementado para el control de series", false);
                            e.Cancel = true;
                            edtdesart.Text = "";
                        }
                        else if (artic.ProductoConDesglose.GetValueOrDefault() == true)
                        {
                            Genericas.mbox.msgbox("Aun no implementado para Desglose", false);
                            e.Cancel = true;
                            edtdesart.Text = "";
                        }
                        else
                        {
                            edtdesart.Text = artic.ProductoDescripcion;

                            // The price is only filled in if a warehouse has already been entered.
                            ObtenerPrecioMaterial();

                            e.Cancel = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Artículo no encontrado");
                        e.Cancel = true;
                        edtdesart.Text = "";
                    }
                   
                }
                else
                    e.Cancel = false;
            }
        }  
    

        /// <summary>
        /// Shows the average-cost price formatted to the company's number of decimals. With
        /// DECIMALES at 2, the format is "{0:n2}", so 1234.5 appears as "1,234.50" under an English
        /// culture.
        /// </summary>
        private void ObtenerPrecioMaterial()
        {
            if (edtCodArtMaterial.Text.Trim() != "" && edtalmacenMaterial.Text.Trim() != "")
            {
                edtpreciomaterial.Text = string.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, Enumerados.TiposPrecioMvto.CosteMedio, ""));
            }
        }



        /// <summary>
        /// Finds the cell under the mouse by converting the screen position to grid coordinates. It
        /// acts only on a row cell, and the column caption decides between editing and deleting the
        /// current row.
        /// </summary>
        private void gridControlMaterial_Click(object sender, EventArgs e)
        {
            // Obtenemos la posición de la fila del grid en el momento de hacer doble clic
            if (gridViewMaterial.SelectedRowsCount == 0) return;

            Point p = gridControlMaterial.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = gridViewMaterial.CalcHitInfo(p);
            // Si se dio doble clic en una fila, entonces rowHandle tendrá su índice.
            if (hInfo.InRowCell)
            {

                int rowHandle = hInfo.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn col = hInfo.Column;

                if (col.Caption == "Editar")
                {
                    // Mode 1 makes the next btnMaterial_Click update this row. validando stays
                    // true while the editors are filled, so the code field's Validating does not
                    // look the article up again or overwrite the price.
                    modoOperacion = 1;
                    validando = true;
                    btnMaterial.Image = new Bitmap(Resource22._1272916389_edit_list_icon22);

                    // Obtenemos las filas del cabecero en este grid          
                    ErpInmoCargosMateriales campotareo = (ErpInmoCargosMateriales)bs_Materiales.Current;

                    edtCodArtMaterial.Text = campotareo.CodigoArt;
                    edtdesart.Text = campotareo.Descripcion;
                    edtalmacenMaterial.Text = campotareo .Almacen;
                    // Fecha, Precio and Cantidad are read with .Value, so a row with any of them
                    // null throws here.
                    edtfechaMaterial.Text = campotareo.Fecha.Value.ToShortDateString();
                    edtComentarioMaterial.Text = campotareo.Comentario;
                    edtpreciomaterial.Text = string.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", campotareo.Precio.Value);
                    edtcantmaterial.Text = string.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", campotareo.Cantidad.Value);
                    habilitar_cancelar(true);

                    // Disabling the grid keeps bs_Materiales.Current on this row until the edit is
                    // saved.
                    gridControlMaterial.Enabled = false;
                    edtdesart.Focus();
                    validando = false;
                    
                }
                else if (col.Caption == "Eliminar")  
                {
                    if (MessageBox.Show("¿Desea eliminar el cargo seleccionado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            // Mode 3 marks that a delete is in progress. Only the error path sets
                            // it back to 0 here.
                            modoOperacion = 3;

                            //Obtenemos id de la cabecera de Materiales seleccionado
                            ErpInmoCargosMateriales campotareo_delete = (ErpInmoCargosMateriales)bs_Materiales.Current;
                            // The Id is read before the row is deleted so the tax can be removed
                            // afterwards.
                            int id = campotareo_delete.Id.GetValueOrDefault();

                            //Si tiene movimiento asociado en almacen se borra, avisando en mensaje previo.
                            if (campotareo_delete.IdMov != null)
                            {
                                // Undoing the movement puts the material's stock back before the
                                // charge is deleted.
                                TiendaNegocio.AlmacenCN.deshacermovimiento(campotareo_delete.IdMov.Value);
                            }


                            // The row is only marked here, and the database delete happens in the
                            // Save that follows.
                            campotareo_delete.MarkAsDeleted();
                            //Realizamos la eliminación en el collection1.Save
                            erpObrCargosMaterialesCollection1.Save();

                            //Eliminamos la Tasa
                            Elimina_Tasa(id);

                            MessageBox.Show("Se ha eliminado el cargo correctamente");
                            limpia_datos_Materiales();
                        }
                        catch
                        {
                            // Any exception in the steps above ends here. The mode is reset and
                            // the editors are cleared, but any step that already ran is not rolled
                            // back.
                            modoOperacion = 0;
                            limpia_datos_Materiales();
                            MessageBox.Show("Error al eliminar el cargo.");
                        }
                        
                    }
                }
            }
        }

        /// <summary>
        /// Turns a material type code into a list index: "1" to "6" give 0 to 5, "T" gives 6, "C"
        /// gives 7 and "M" gives 8. So "T" returns 6, and any unknown code returns 0, the same as
        /// "1".
        /// </summary>
        private int devuelve_index_tipo_material(string tipo)
        {
            int i = 0;
            switch (tipo)
        	{
                case "1":
                  i = 0;
                  break;
	            case "2":
                  i = 1;
                  break;
	            case "3":
                  i = 2;
                  break;
	            case "4":
                  i = 3;
                  break;
                case "5":
                  i = 4;
                  break;
                case "6":
                  i = 5;
                  break;
                case "T":
                  i = 6;
                  break;
                case "C":
                  i = 7;
                  break;
                case "M":
                  i = 8;
                  break;

	        }
            return i;
        }

        private void edtalmacenMaterial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {            
            // Fills the warehouse from the selector and runs its Validating handler directly. The
            // Cancel value of that fresh CancelEventArgs is never read, so a rejected warehouse
            // does not hold the focus.
            edtalmacenMaterial.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
            edtalmacenMaterial_Validating(sender, new System.ComponentModel.CancelEventArgs());
        }

      
    }
        #endregion
  
}
