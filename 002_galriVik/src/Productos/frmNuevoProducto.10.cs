/*
 * Event handlers for the product edit form. The main one copies another product onto the product
 * being edited: the user picks a code with frmSelectorCodigos, the chosen ErpProducto is loaded,
 * and its values are written into the bound ERP_PRODUCTO row and into form controls not bound to
 * that row. It then refreshes the unit-of-measure sections, runs the VAT and supplier handlers,
 * and can copy breakdown rows. These steps share form state: iniciando, regla, ids_reglas,
 * manufactura and m_iProductoId. Other handlers convert the offer price with VAT to a price
 * without VAT, open the declension window, and open a grid product in a new instance of this form.
 */
namespace galriVik.Productos
{
    using BusinessObjects;
    using ControlFormulario;
    using DevExpress.XtraEditors;
    using EntitySpaces.Core;
    using EntitySpaces.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TiendaComun;
    using TiendaDatos;
    using galriVik.Genericas;
    public partial class frmNuevoProducto : FormBase
    {
        

        /// <summary>
        /// Copies every listed field of a chosen product onto the current one, after the user
        /// confirms. The current product's own code is kept, because producto_codigo is never
        /// assigned below. Each failed check (empty code, no selection, answer No, no matching
        /// product) ends the handler with nothing changed.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Trim makes a code of only spaces count as empty, so the copy is refused and only a
            // message is shown.
            if (this.producto_codigoTextBox.Text.Trim() == "")
            {
                MessageBox.Show("Debe introducir Un código de artículo antes de hacer la copia");
            }
            else
            {
                // An empty string from the selector counts as no choice, and the handler ends
                // silently.
                string codigoProducto = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Productos);
                if (codigoProducto != "")
                {
                    // Only a Yes answer goes on. Any other answer leaves the current row and
                    // controls as they were.
                    if (MessageBox.Show("Quiere sobreescribir los datos del producto actual con los datos del producto seleccionado?", "Clonar producto", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        ErpProducto objProductoClonado = new ErpProducto();
                        // Filters by exact code equality. Load below returns false when no product
                        // has that code, and then nothing is copied.
                        objProductoClonado.Query.Where(new object[] { objProductoClonado.Query.ProductoCodigo.Equal(codigoProducto) });
                        if (objProductoClonado.Query.Load())
                        {
                            // The target is the row behind the binding source's current item, cast
                            // to the typed ERP_PRODUCTO row. The assignments change only this
                            // in-memory row. Controls bound to it show the new values through data
                            // binding.
                            ProductosDS.ERP_PRODUCTORow currow = (ProductosDS.ERP_PRODUCTORow)((DataRowView)this.eRP_PRODUCTOBindingSource.Current).Row;
                            // GetValueOrDefault turns a null source column into 0 or false, so a
                            // null in the source product becomes 0 or false here. Columns read
                            // without it, such as strings and some keys, are assigned exactly as
                            // the entity returns them.
                            currow.producto_porcIvaVenta = objProductoClonado.ProductoPorcIvaVenta.GetValueOrDefault();
                            currow.producto_precioVenta1 = objProductoClonado.ProductoPrecioVenta1.GetValueOrDefault();
                            // Brand and family keys, and the code-type columns, are copied
                            // straight across with no lookup. The names shown in other controls
                            // are not refreshed at this point.
                            currow.producto_marca_fk = objProductoClonado.ProductoMarcaFk;
                            currow.producto_descripcion = objProductoClonado.ProductoDescripcion;
                            currow.producto_desc_corta = objProductoClonado.ProductoDescCorta;
                            currow.producto_desc_larga = objProductoClonado.ProductoDescLarga;
                            currow.producto_caduca = objProductoClonado.ProductoCaduca.GetValueOrDefault();
                            currow.producto_lote = objProductoClonado.ProductoLote.GetValueOrDefault();
                            currow.producto_tallaColor = objProductoClonado.ProductoTallaColor.GetValueOrDefault();
                            currow.producto_familia_fk = objProductoClonado.ProductoFamiliaFk;
                            currow.producto_PrecioCompra = objProductoClonado.ProductoPrecioCompra.GetValueOrDefault();
                            currow.producto_imagen = objProductoClonado.ProductoImagen;
                            currow.producto_garantia = objProductoClonado.ProductoGarantia;
                            currow.producto_porcIvaCompra = objProductoClonado.ProductoPorcIvaCompra.GetValueOrDefault();
                            currow.producto_codTipo = objProductoClonado.ProductoCodTipo;
                            currow.producto_stockMinimo = objProductoClonado.ProductoStockMinimo.GetValueOrDefault();
                            currow.producto_stockMaximo = objProductoClonado.ProductoStockMaximo.GetValueOrDefault();
                            currow.producto_similar = objProductoClonado.ProductoSimilar;
                            currow.producto_valoracionStock = objProductoClonado.ProductoValoracionStock.GetValueOrDefault();
                            currow.producto_precioModifica = objProductoClonado.ProductoPrecioModifica.GetValueOrDefault();
                            currow.producto_bloqueadoVenta = objProductoClonado.ProductoBloqueadoVenta.GetValueOrDefault();
                            currow.producto_bloqueadoCompra = objProductoClonado.ProductoBloqueadoCompra.GetValueOrDefault();
                            currow.producto_codigoBarras = objProductoClonado.ProductoCodigoBarras;
                            currow.producto_precioVenta2 = objProductoClonado.ProductoPrecioVenta2.GetValueOrDefault();
                            currow.producto_precioVenta3 = objProductoClonado.ProductoPrecioVenta3.GetValueOrDefault();
                            currow.producto_precioVenta1SinIva = objProductoClonado.ProductoPrecioVenta1SinIva.GetValueOrDefault();
                            currow.producto_precioVenta2SinIva = objProductoClonado.ProductoPrecioVenta2SinIva.GetValueOrDefault();
                            currow.producto_precioVenta3SinIva = objProductoClonado.ProductoPrecioVenta3SinIva.GetValueOrDefault();
                            currow.producto_PrecioCompraSinIva = objProductoClonado.ProductoPrecioCompraSinIva.GetValueOrDefault();
                            currow.producto_codIvaVenta = objProductoClonado.ProductoCodIvaVenta;
                            currow.producto_codIvaCompra = objProductoClonado.ProductoCodIvaCompra;
                            currow.producto_controlaSerie = objProductoClonado.ProductoControlaSerie.GetValueOrDefault();
                            currow.producto_margenVenta1 = objProductoClonado.ProductoMargenVenta1.GetValueOrDefault();
                            currow.producto_margenVenta2 = objProductoClonado.ProductoMargenVenta2.GetValueOrDefault();
                            currow.producto_margenVenta3 = objProductoClonado.ProductoMargenVenta3.GetValueOrDefault();
                            currow.producto_identificaCliente = objProductoClonado.ProductoIdentificaCliente.GetValueOrDefault();
                            currow.producto_codproveedor = objProductoClonado.ProductoCodproveedor;
                            currow.producto_lotepedido = objProductoClonado.ProductoLotepedido.GetValueOrDefault();
                            currow.producto_seccion = objProductoClonado.ProductoSeccion.GetValueOrDefault();
                            currow.producto_zona = objProductoClonado.ProductoZona.GetValueOrDefault();
                            currow.producto_agente1_fk = objProductoClonado.ProductoAgente1Fk.GetValueOrDefault();
                            currow.producto_agente2_fk = objProductoClonado.ProductoAgente2Fk.GetValueOrDefault();
                            currow.producto_agente3_fk = objProductoClonado.ProductoAgente3Fk.GetValueOrDefault();
                            currow.producto_coms1 = objProductoClonado.ProductoComs1.GetValueOrDefault();
                            currow.producto_coms2 = objProductoClonado.ProductoComs2.GetValueOrDefault();
                            currow.producto_coms3 = objProductoClonado.ProductoComs3.GetValueOrDefault();
                            currow.producto_precioVenta4 = objProductoClonado.ProductoPrecioVenta4.GetValueOrDefault();
                            currow.producto_precioVenta5 = objProductoClonado.ProductoPrecioVenta5.GetValueOrDefault();
                            currow.producto_precioVenta6 = objProductoClonado.ProductoPrecioVenta6.GetValueOrDefault();
                            currow.producto_precioVenta4SinIva = objProductoClonado.ProductoPrecioVenta4SinIva.GetValueOrDefault();
                            currow.producto_precioVenta5SinIva = objProductoClonado.ProductoPrecioVenta5SinIva.GetValueOrDefault();
                            currow.producto_precioVenta6SinIva = objProductoClonado.ProductoPrecioVenta6SinIva.GetValueOrDefault();
                            currow.producto_margenVenta4 = objProductoClonado.ProductoMargenVenta4.GetValueOrDefault();
                            currow.producto_margenVenta5 = objProductoClonado.ProductoMargenVenta5.GetValueOrDefault();
                            currow.producto_margenVenta6 = objProductoClonado.ProductoMargenVenta6.GetValueOrDefault();
                            currow.producto_refproveedor = objProductoClonado.ProductoRefproveedor;
                            currow.producto_codseccion = objProductoClonado.ProductoCodseccion;
                            currow.producto_relacionpadre = objProductoClonado.ProductoRelacionpadre;
                            currow.producto_relacionunidad = objProductoClonado.ProductoRelacionunidad.GetValueOrDefault();
                            currow.producto_puntopedido = objProductoClonado.ProductoPuntopedido.GetValueOrDefault();
                            currow.producto_color_codigo = objProductoClonado.ProductoColorCodigo.GetValueOrDefault();
                            currow.producto_dimension_ancho = objProductoClonado.ProductoDimensionAncho.GetValueOrDefault();
                            currow.producto_dimension_largo = objProductoClonado.ProductoDimensionLargo.GetValueOrDefault();
                            currow.producto_dimension_alto = objProductoClonado.ProductoDimensionAlto.GetValueOrDefault();
                            currow.producto_peso = objProductoClonado.ProductoPeso.GetValueOrDefault();
                            currow.producto_esFabricado = objProductoClonado.ProductoEsFabricado.GetValueOrDefault();
                            currow.producto_formatoCompra = objProductoClonado.ProductoFormatoCompra;
                            currow.producto_formatoCompraEquivalenciaUnidades = objProductoClonado.ProductoFormatoCompraEquivalenciaUnidades.GetValueOrDefault();
                            currow.producto_orden = objProductoClonado.ProductoOrden.GetValueOrDefault();
                            currow.producto_formato_presentacion = objProductoClonado.ProductoFormatoPresentacion;
                            currow.producto_fijar_precio_venta = objProductoClonado.ProductoFijarPrecioVenta.GetValueOrDefault();
                            currow.producto_stock_disponible_para_venta = objProductoClonado.ProductoStockDisponibleParaVenta.GetValueOrDefault();
                            currow.producto_pvpr = objProductoClonado.ProductoPvpr.GetValueOrDefault();
                            currow.producto_en_liquidacion = objProductoClonado.ProductoEnLiquidacion.GetValueOrDefault();
                            currow.producto_aprovisionamiento = objProductoClonado.ProductoAprovisionamiento.GetValueOrDefault();
                            currow.producto_publicarEnWeb = objProductoClonado.ProductoPublicarEnWeb.GetValueOrDefault();
                            currow.producto_descripcionTicket = objProductoClonado.ProductoDescripcionTicket;
                            currow.producto_visibleIndividualmente = objProductoClonado.ProductoVisibleIndividualmente.GetValueOrDefault();
                            currow.producto_productosAsociados = objProductoClonado.ProductoProductosAsociados;
                            currow.producto_unidadDeMedida = objProductoClonado.ProductoUnidadDeMedida;
                            currow.producto_cantidadDeUnidadDeMedida = objProductoClonado.ProductoCantidadDeUnidadDeMedida.GetValueOrDefault();
                            // iniciando is true only while the rule combo and the fixed purchase
                            // price are set, and false again right after. Members that read this
                            // flag can treat these two changes as a load, not as user edits.
                            this.iniciando = true;
                            // IndexOf gives -1 when the source's rule id is not in ids_reglas,
                            // which leaves the combo with no selected entry. A null rule is looked
                            // up as id 0.
                            int pos = this.ids_reglas.IndexOf(objProductoClonado.ProductoReglaActprecio.GetValueOrDefault());
                            this.cmbregla.SelectedIndex = pos;
                            // regla is set to the raw rule id separately from the combo, so it
                            // holds the source's id even when pos is -1.
                            this.regla = objProductoClonado.ProductoReglaActprecio.GetValueOrDefault();
                            // The format is "c" plus the purchase decimals count. With
                            // DECIMALESCOMPRAS at 2, a fixed price of 12.5 shows as 12.50 with the
                            // current culture's currency symbol.
                            this.edtPrecioCompraFijo.Text = objProductoClonado.ProductoPrecioCompraFijo.GetValueOrDefault().ToString("c" + EmpresaData.DECIMALESCOMPRAS);
                            this.iniciando = false;
                            // Parent id and child order are assigned only when the source has a
                            // value. When it has none, the current row keeps its own value instead
                            // of being reset.
                            if (objProductoClonado.ProductoPadreId.HasValue)
                            {
                                currow.producto_padreId = objProductoClonado.ProductoPadreId.Value;
                            }
                            currow.producto_declinacion = objProductoClonado.ProductoDeclinacion;
                            if (objProductoClonado.ProductoOrdenHijo.HasValue)
                            {
                                currow.producto_ordenHijo = objProductoClonado.ProductoOrdenHijo.Value;
                            }
                            currow.producto_desactivado = objProductoClonado.ProductoDesactivado.GetValueOrDefault();
                            // The web flags and minimum web units are not part of the bound row,
                            // so they are written to the controls directly. A null minimum shows
                            // as "0".
                            this.chkprecioenweb.Checked = objProductoClonado.ProductoMostraprecioenweb.GetValueOrDefault();
                            this.chkmostrarsinstock.Checked = objProductoClonado.ProductoPublicarEnWebSinStock.GetValueOrDefault();
                            this.edtundsminimas.Text = objProductoClonado.ProductoUnidadesminimasweb.GetValueOrDefault().ToString();
                            // Any exception from setting the web reference text is swallowed, so
                            // the rest of the copy goes on.
                            try
                            {
                                this.EdtRefWeb.Text = objProductoClonado.ProductoReferenciaweb;
                            }
                            catch
                            {
                            }
                            this.chkaguaoferta.Checked = objProductoClonado.ProductoMarcaaguaoferta.GetValueOrDefault();
                            // Both the minimum/multiple section and the fixed-quantity section are
                            // reset with a count of 0 and no details. This runs before any reload
                            // for the source's unit of measure, so a branch that finds no unit
                            // details leaves them in this reset state.
                            this.establece_minimosYmultiplos(0, null);
                            this.establece_fijos(0, null);
                            // The unit-of-measure layout depends on whether the source product has
                            // a unit. With no unit, every related control is cleared in the else
                            // branch at the end.
                            if (objProductoClonado.ProductoUnidadMedida.HasValue)
                            {
                                // After removing the double negation, this is true when retal.cfg
                                // or tintoreria.cfg exists, or when manufactura is set. That case
                                // fills the minimum/multiple and cut fields. Otherwise the
                                // fixed-quantity and equivalence fields are filled.
                                if (!(!FormBase.Existe_cfg("retal.cfg") && !FormBase.Existe_cfg("tintoreria.cfg")) || this.manufactura)
                                {
                                    // The same minimum and multiple values fill two sets of
                                    // editors: n4 (four decimals) for the general fields and n3
                                    // for the cut fields. For example, 1.5 shows as 1.5000 and
                                    // 1.500.
                                    this.editmin1.Text = objProductoClonado.ProductoMin1.GetValueOrDefault().ToString("n4");
                                    this.editmin2.Text = objProductoClonado.ProductoMin2.GetValueOrDefault().ToString("n4");
                                    this.editmin3.Text = objProductoClonado.ProductoMin3.GetValueOrDefault().ToString("n4");
                                    this.editmult1.Text = objProductoClonado.ProductoMult1.GetValueOrDefault().ToString("n4");
                                    this.editmult2.Text = objProductoClonado.ProductoMult2.GetValueOrDefault().ToString("n4");
                                    this.editmult3.Text = objProductoClonado.ProductoMult3.GetValueOrDefault().ToString("n4");
                                    this.editmin1corte.Text = objProductoClonado.ProductoMin1.GetValueOrDefault().ToString("n3");
                                    this.editmult1corte.Text = objProductoClonado.ProductoMult1.GetValueOrDefault().ToString("n3");
                                    this.editmult2corte.Text = objProductoClonado.ProductoMult2.GetValueOrDefault().ToString("n3");
                                    this.editmult3corte.Text = objProductoClonado.ProductoMult3.GetValueOrDefault().ToString("n3");
                                    ErpUnidadMedida objUnidadMedida = new ErpUnidadMedida();
                                    // When the unit key matches no unit, the code, description and
                                    // detail controls are left as the reset above left them.
                                    if (objUnidadMedida.LoadByPrimaryKey(objProductoClonado.ProductoUnidadMedida.GetValueOrDefault()))
                                    {
                                        this.editmedida.Text = objUnidadMedida.MedidaCodigo;
                                        this.edtdesmedida.Text = objUnidadMedida.MedidaDescripcion;
                                        this.editmedidacorte.Text = objUnidadMedida.MedidaCodigo;
                                        this.edtdesmedidacorte.Text = objUnidadMedida.MedidaDescripcion;
                                        this.labelminimounidad.Text = objUnidadMedida.MedidaCodigo;
                                        // The whole-piece path needs both conditions: not
                                        // manufactura, and a unit flagged as whole piece. Only
                                        // then are the piece and retal editors enabled. A null
                                        // flag counts as false.
                                        if (!this.manufactura && objUnidadMedida.MedidaPiezaCompleta.GetValueOrDefault())
                                        {
                                            this.editpieza.Enabled = true;
                                            this.editretal.Enabled = true;
                                            this.editpieza.Text = objProductoClonado.ProductoDimension.GetValueOrDefault().ToString("n4");
                                            // With a retal product set, that product's code,
                                            // description and unit code are shown. Minimums and
                                            // multiples then come from the retal product's unit
                                            // details, not from the source's unit.
                                            if (objProductoClonado.ProductoRetal.HasValue)
                                            {
                                                ErpProducto objRetal = new ErpProducto();
                                                objRetal.LoadByPrimaryKey(objProductoClonado.ProductoRetal.GetValueOrDefault());
                                                this.editretal.Text = objRetal.ProductoCodigo;
                                                this.edtdesart.Text = objRetal.ProductoDescripcion;
                                                ErpUnidadMedida objUnidadMedidaRetal = new ErpUnidadMedida();
                                                objUnidadMedidaRetal.LoadByPrimaryKey(objRetal.ProductoUnidadMedida.GetValueOrDefault());
                                                this.labeltextmed.Text = objUnidadMedidaRetal.MedidaCodigo;
                                                ErpMedidaDetalleCollection colDetRetal = new ErpMedidaDetalleCollection();
                                                colDetRetal.Query.Where(new object[] { colDetRetal.Query.MedidadetalleMedidafk.Equal(objRetal.ProductoUnidadMedida.GetValueOrDefault()) });
                                                // establece_minimosYmultiplos receives the detail
                                                // count together with the collection. When no detail
                                                // row matches, it is not called again, and the
                                                // earlier reset with 0 stands.
                                                if (colDetRetal.Query.Load())
                                                {
                                                    int cont = colDetRetal.Count;
                                                    this.establece_minimosYmultiplos(cont, colDetRetal);
                                                }
                                            }
                                            else
                                            {
                                                // A whole-piece unit with no retal product gets the
                                                // empty minimum/multiple setup.
                                                this.establece_minimosYmultiplos(0, null);
                                            }
                                        }
                                        else
                                        {
                                            // For any other unit, or in manufacture, the piece and
                                            // retal fields are cleared and disabled. Minimums and
                                            // multiples then come from the source product's own
                                            // unit details.
                                            this.editpieza.Text = "0";
                                            this.editretal.Text = "";
                                            this.edtdesart.Text = "";
                                            this.labeltextmed.Text = "";
                                            this.editpieza.Enabled = false;
                                            this.editretal.Enabled = false;
                                            ErpMedidaDetalleCollection colDetRetal = new ErpMedidaDetalleCollection();
                                            colDetRetal.Query.Where(new object[] { colDetRetal.Query.MedidadetalleMedidafk.Equal(objProductoClonado.ProductoUnidadMedida.GetValueOrDefault()) });
                                            if (colDetRetal.Query.Load())
                                            {
                                                int cont = colDetRetal.Count;
                                                this.establece_minimosYmultiplos(cont, colDetRetal);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Fixed-quantity layout: the three minimums are shown with one
                                    // decimal, and the length and weight equivalences with four.
                                    // For example, 2 shows as 2.0, and 0.25 as 0.2500.
                                    this.editfija1.Text = objProductoClonado.ProductoMin1.GetValueOrDefault().ToString("n1");
                                    this.editfija2.Text = objProductoClonado.ProductoMin2.GetValueOrDefault().ToString("n1");
                                    this.editfija3.Text = objProductoClonado.ProductoMin3.GetValueOrDefault().ToString("n1");
                                    this.edtmetro.Text = objProductoClonado.ProductoEquivalenciaM.GetValueOrDefault().ToString("n4");
                                    this.edtpeso.Text = objProductoClonado.ProductoEquivalenciaP.GetValueOrDefault().ToString("n4");
                                    ErpUnidadMedida objUnidadMedida = new ErpUnidadMedida();
                                    if (objUnidadMedida.LoadByPrimaryKey(objProductoClonado.ProductoUnidadMedida.GetValueOrDefault()))
                                    {
                                        this.editmedidamadera.Text = objUnidadMedida.MedidaCodigo;
                                        this.edtdesmedidamadera.Text = objUnidadMedida.MedidaDescripcion;
                                        // The package checkbox is set only when the unit loads.
                                        // The Enabled state of the checkbox is not changed in this
                                        // branch.
                                        this.checkBoxpaquete.Checked = objProductoClonado.ProductoGestionPaquete.GetValueOrDefault();
                                        ErpMedidaDetalleCollection colDetMadera = new ErpMedidaDetalleCollection();
                                        colDetMadera.Query.Where(new object[] { colDetMadera.Query.MedidadetalleMedidafk.Equal(objProductoClonado.ProductoUnidadMedida.GetValueOrDefault()) });
                                        if (colDetMadera.Query.Load())
                                        {
                                            // establece_fijos gets the number of detail rows and
                                            // the rows themselves, following the same pattern as
                                            // the minimum/multiple setup.
                                            int navil = colDetMadera.Count;
                                            this.establece_fijos(navil, colDetMadera);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Without a unit of measure, the codes and descriptions in both
                                // layouts are cleared. The piece and retal editors and the package
                                // checkbox are disabled, and the piece size is set to "0".
                                this.editmedidacorte.Text = "";
                                this.labelminimounidad.Text = "";
                                this.edtdesmedidacorte.Text = "";
                                this.edtdesmedida.Text = "";
                                this.editmedida.Text = "";
                                this.editpieza.Text = "0";
                                this.editretal.Text = "";
                                this.edtdesart.Text = "";
                                this.labeltextmed.Text = "";
                                this.editpieza.Enabled = false;
                                this.editretal.Enabled = false;
                                this.editmedidamadera.Text = "";
                                this.edtdesmedidamadera.Text = "";
                                this.checkBoxpaquete.Checked = false;
                                this.checkBoxpaquete.Enabled = false;
                            }
                            // Summary, web description and internal note are HTML text. They are
                            // written to the rich editors, not to the bound row.
                            this.richEditControl3.HtmlText = objProductoClonado.ProductoResumen;
                            this.richEditControl2.HtmlText = objProductoClonado.ProductoDescWeb;
                            this.richEditControl4.HtmlText = objProductoClonado.ProductoNotaInterna;
                            // The VAT-code validating handlers are called directly with fresh
                            // CancelEventArgs, so whatever they derive from the copied VAT codes
                            // is refreshed. Any Cancel value they set is ignored here.
                            this.producto_codIvaCompraTextBox_Validating(sender, new CancelEventArgs());
                            this.producto_codIvaVentaTextBox_Validating(sender, new CancelEventArgs());
                            // Simulates pressing Return in the supplier code box, so its KeyUp
                            // handler runs for the copied supplier code.
                            this.producto_codproveedorTextBox_KeyUp(sender, new KeyEventArgs(Keys.Return));
                            // If setting the type index throws, for example for a stored type
                            // outside the list, the first entry is selected instead. The
                            // energy-type combo below has no such fallback.
                            try
                            {
                                this.comboBoxtipo.SelectedIndex = objProductoClonado.ProductoTipo.GetValueOrDefault();
                            }
                            catch
                            {
                                this.comboBoxtipo.SelectedIndex = 0;
                            }
                            this.comboBoxtipoenergetico.SelectedIndex = objProductoClonado.ProductoTipoEnergetico.GetValueOrDefault();
                            this.chkdesglose_comp.Checked = objProductoClonado.ProductoConDesglose.GetValueOrDefault();
                            this.checkBoxmecanizado.Checked = objProductoClonado.ProductoMecanizado.GetValueOrDefault();
                            this.checkBoxPermiteorden.Checked = objProductoClonado.ProductoPermiteOrden.GetValueOrDefault();
                            this.editnomostartpv.Checked = objProductoClonado.ProductoNoTpv.GetValueOrDefault();
                            // The favourite and family order values are cast to decimal because
                            // numeric editors take a decimal Value. A null gives 0.
                            this.edtordfav.Value = (decimal)objProductoClonado.ProductoOrdenFavorito.GetValueOrDefault();
                            this.edtordenfam.Value = (decimal)objProductoClonado.ProductoOrdenFamilia.GetValueOrDefault();
                            this.chkMarcadoParaEtiquetas.Checked = objProductoClonado.ProductoMarcadoParaEtiquetas.GetValueOrDefault();
                            this.editfavoritos.Checked = objProductoClonado.ProductoFavoritosTpv.GetValueOrDefault();
                            this.editimagentactil.Checked = objProductoClonado.ProductoImagenTpv.GetValueOrDefault();
                            this.chkmuestanotainterna.Checked = objProductoClonado.ProductoMostrarNotaInterna.GetValueOrDefault();
                            // Breakdown rows are copied only when the copied breakdown flag is on.
                            // guarda_todo runs first, and m_iProductoId is read only after it,
                            // when each new row is given its product id.
                            if (this.chkdesglose_comp.Checked)
                            {
                                this.guarda_todo();
                                ErpProductoDesgloseCollection cadesglose = new ErpProductoDesgloseCollection();
                                cadesglose.Query.Where(new object[] { cadesglose.Query.ProductoId.Equal(objProductoClonado.ProductoId.GetValueOrDefault()) });
                                // Rows are read in ascending DesgloseOrden, so they are saved in
                                // the source's order. Their order value is also copied explicitly.
                                cadesglose.Query.OrderBy(new esOrderByItem[] { cadesglose.Query.DesgloseOrden.Ascending });
                                if (cadesglose.Query.Load())
                                {
                                    foreach (ErpProductoDesglose objDesglose in cadesglose)
                                    {
                                        // Each source row becomes a new entity that points at the
                                        // current product. DesgloseId is copied, with null
                                        // becoming 0, along with the code, quantity, name and
                                        // order. Each row is saved on its own, so an error stops
                                        // the copy partway and keeps the rows saved before it.
                                        ErpProductoDesglose objDesgloseNuevo = new ErpProductoDesglose();
                                        objDesgloseNuevo.ProductoId = new int?(this.m_iProductoId);
                                        objDesgloseNuevo.DesgloseId = new int?(objDesglose.DesgloseId.GetValueOrDefault());
                                        objDesgloseNuevo.DesgloseCodigo = objDesglose.DesgloseCodigo;
                                        objDesgloseNuevo.Cantidad = objDesglose.Cantidad;
                                        objDesgloseNuevo.Nombre = objDesglose.Nombre;
                                        objDesgloseNuevo.DesgloseOrden = objDesglose.DesgloseOrden;
                                        objDesgloseNuevo.Save();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Has no body. The conversion of the offer price is done in
        /// producto_precioOfertaConIvaTextEdit_Validated.
        /// </summary>
        private void producto_precioOfertaConIvaTextEdit_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Has no body. Editing the value does not recompute the price without VAT until validation
        /// completes.
        /// </summary>
        private void producto_precioOfertaConIvaTextEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Derives the offer price without VAT from the offer price with VAT and the sales VAT
        /// percentage shown on the form.
        /// </summary>
        private void producto_precioOfertaConIvaTextEdit_Validated(object sender, EventArgs e)
        {
            decimal valOfertaConIva, valOfertaSinIva;
            valOfertaConIva = 0;
            valOfertaSinIva = 0;

            // TryParse uses the current culture. Text it cannot parse leaves the value at 0, so
            // the result is 0.
            decimal.TryParse(producto_precioOfertaConIvaTextEdit.EditValue.ToString(), out valOfertaConIva);

            // Divides by 1 plus the rate as a fraction. With 121 and a rate of 21, this gives 121
            // / 1.21 = 100. decimal.Parse throws if the VAT text is not a number in the current
            // culture.
            valOfertaSinIva = valOfertaConIva / (1 + (decimal.Parse(producto_porcIvaVentaTextBox.Text) / 100));

            // The result is shown as currency with four decimals. For example, 100 becomes
            // 100.0000 plus the culture's currency symbol.
            this.producto_precioOfertaSinIvaTextEdit.Text = valOfertaSinIva.ToString("c4");
            // Runs validation on the without-VAT editor, so its own validation handlers see the
            // value just written.
            producto_precioOfertaSinIvaTextEdit.DoValidate();
        }

        /// <summary>
        /// Opens the declension view for the current product as a modal dialog, with 1 as its
        /// second argument. The form is disposed once the dialog closes.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            frmVistaProductoDeclinaciones frmdecp = new frmVistaProductoDeclinaciones(this.m_iProductoId, 1);
            frmdecp.ShowDialog();
            frmdecp.Dispose();
        }

        /// <summary>
        /// Opens the first selected grid row as a product in a new instance of this form. With no
        /// selection, an empty ErpProducto is used, and its null id becomes 0.
        /// </summary>
        private void gridView3_DoubleClick(object sender, EventArgs e)
        {
            ErpProducto objproducto = new ErpProducto();
            if (gridView3.SelectedRowsCount > 0)
                objproducto = (ErpProducto)gridView3.GetRow(gridView3.GetSelectedRows()[0]);

            // The constructor gets a one-item id list and the same id as the product to show.
            frmNuevoProducto frmprod = new frmNuevoProducto(new List<int>() { objproducto.ProductoId.GetValueOrDefault() } , objproducto.ProductoId.GetValueOrDefault());
            frmprod.ShowDialog();
            frmprod.Dispose();
            // After the modal form closes, the declension list is reloaded, so edits made in it
            // appear in this grid.
            cargarDeclinaciones();

        }
    }
}
