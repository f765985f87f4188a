namespace TiendaDatos.ProductosDSTableAdapters {
    public partial class ERP_PRODUCTOTableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string producto_codigo, global::System.Nullable<System.DateTime> producto_fCreacion, string producto_marca_fk, string producto_descripcion, string producto_desc_corta, string producto_desc_larga, global::System.Nullable<bool> producto_caduca, global::System.Nullable<bool> producto_lote, global::System.Nullable<bool> producto_tallaColor, string producto_userAlta, string producto_userMod, string producto_FechaMod, string producto_familia_fk, byte[] producto_imagen, string producto_garantia, string producto_codTipo, string producto_similar, global::System.Nullable<int> producto_valoracionStock, global::System.Nullable<System.DateTime> producto_precioModifica, global::System.Nullable<bool> producto_bloqueadoVenta, global::System.Nullable<bool> producto_bloqueadoCompra, string producto_codigoBarras, string producto_codIvaVenta, string producto_codIvaCompra, global::System.Nullable<bool> producto_controlaSerie, global::System.Nullable<bool> producto_identificaCliente, string producto_codproveedor, global::System.Nullable<int> producto_seccion, global::System.Nullable<int> producto_zona, global::System.Nullable<decimal> producto_porcIvaVenta, global::System.Nullable<decimal> producto_precioVenta1, global::System.Nullable<decimal> producto_PrecioCompra, global::System.Nullable<decimal> producto_porcIvaCompra, global::System.Nullable<decimal> producto_stockMinimo, global::System.Nullable<decimal> producto_stockMaximo, global::System.Nullable<decimal> producto_precioVenta2, global::System.Nullable<decimal> producto_precioVenta3, global::System.Nullable<decimal> producto_precioVenta1SinIva, global::System.Nullable<decimal> producto_precioVenta2SinIva, global::System.Nullable<decimal> producto_precioVenta3SinIva, global::System.Nullable<decimal> producto_PrecioCompraSinIva, global::System.Nullable<decimal> producto_margenVenta1, global::System.Nullable<decimal> producto_margenVenta2, global::System.Nullable<decimal> producto_margenVenta3, global::System.Nullable<decimal> producto_lotepedido, global::System.Nullable<int> producto_agente1_fk, global::System.Nullable<int> producto_agente2_fk, global::System.Nullable<int> producto_agente3_fk, global::System.Nullable<decimal> producto_coms1, global::System.Nullable<decimal> producto_coms2, global::System.Nullable<decimal> producto_coms3, global::System.Nullable<decimal> producto_precioVenta4, global::System.Nullable<decimal> producto_precioVenta5, global::System.Nullable<decimal> producto_precioVenta4SinIva, global::System.Nullable<decimal> producto_precioVenta6, global::System.Nullable<decimal> producto_precioVenta5SinIva, global::System.Nullable<decimal> producto_precioVenta6SinIva, global::System.Nullable<decimal> producto_margenVenta4, global::System.Nullable<decimal> producto_margenVenta5, global::System.Nullable<decimal> producto_margenVenta6, string producto_refproveedor, global::System.Nullable<System.DateTime> producto_ultimacompra, global::System.Nullable<System.DateTime> producto_ultimaventa, string producto_codseccion, string producto_relacionpadre, global::System.Nullable<decimal> producto_relacionunidad, global::System.Nullable<decimal> producto_puntopedido, global::System.Nullable<int> producto_color_codigo, global::System.Nullable<decimal> producto_dimension_ancho, global::System.Nullable<decimal> producto_dimension_largo, global::System.Nullable<decimal> producto_dimension_alto, global::System.Nullable<decimal> producto_peso, global::System.Nullable<bool> producto_esFabricado, string producto_formatoCompra, global::System.Nullable<decimal> producto_formatoCompraEquivalenciaUnidades, global::System.Nullable<decimal> producto_orden, string producto_formato_presentacion, global::System.Nullable<int> producto_fijar_precio_venta, global::System.Nullable<decimal> producto_stock_disponible_para_venta, global::System.Nullable<decimal> producto_pvpr, global::System.Nullable<bool> producto_en_liquidacion, global::System.Nullable<int> producto_aprovisionamiento, global::System.Nullable<bool> producto_publicarEnWeb, string producto_descripcionTicket, global::System.Nullable<bool> producto_visibleIndividualmente, string producto_productosAsociados, string producto_unidadDeMedida, global::System.Nullable<decimal> producto_cantidadDeUnidadDeMedida, global::System.Nullable<decimal> producto_precioOfertaSinIva, global::System.Nullable<decimal> producto_precioOfertaConIva, global::System.Nullable<System.DateTime> producto_ofertaDesde, global::System.Nullable<System.DateTime> producto_ofertaHasta, string producto_imagenes, global::System.Nullable<int> producto_padreId, string producto_declinacion, global::System.Nullable<int> producto_ordenHijo, global::System.Nullable<bool> producto_desactivado) {
            if ((producto_codigo == null)) {
                throw new global::System.ArgumentNullException("producto_codigo");
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(producto_codigo));
            }
            if ((producto_fCreacion.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((System.DateTime)(producto_fCreacion.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((producto_marca_fk == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(producto_marca_fk));
            }
            if ((producto_descripcion == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(producto_descripcion));
            }
            if ((producto_desc_corta == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(producto_desc_corta));
            }
            if ((producto_desc_larga == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(producto_desc_larga));
            }
            if ((producto_caduca.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((bool)(producto_caduca.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((producto_lote.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((bool)(producto_lote.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((producto_tallaColor.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((bool)(producto_tallaColor.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((producto_userAlta == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(producto_userAlta));
            }
            if ((producto_userMod == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(producto_userMod));
            }
            if ((producto_FechaMod == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(producto_FechaMod));
            }
            if ((producto_familia_fk == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(producto_familia_fk));
            }
            if ((producto_imagen == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((byte[])(producto_imagen));
            }
            if ((producto_garantia == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(producto_garantia));
            }
            if ((producto_codTipo == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(producto_codTipo));
            }
            if ((producto_similar == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(producto_similar));
            }
            if ((producto_valoracionStock.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((int)(producto_valoracionStock.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((producto_precioModifica.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((System.DateTime)(producto_precioModifica.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((producto_bloqueadoVenta.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((bool)(producto_bloqueadoVenta.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((producto_bloqueadoCompra.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((bool)(producto_bloqueadoCompra.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((producto_codigoBarras == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(producto_codigoBarras));
            }
            if ((producto_codIvaVenta == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(producto_codIvaVenta));
            }
            if ((producto_codIvaCompra == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(producto_codIvaCompra));
            }
            if ((producto_controlaSerie.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((bool)(producto_controlaSerie.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((producto_identificaCliente.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((bool)(producto_identificaCliente.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((producto_codproveedor == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(producto_codproveedor));
            }
            if ((producto_seccion.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((int)(producto_seccion.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((producto_zona.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((int)(producto_zona.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((producto_porcIvaVenta.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(producto_porcIvaVenta.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((decimal)(producto_precioVenta1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((producto_PrecioCompra.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((decimal)(producto_PrecioCompra.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((producto_porcIvaCompra.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((decimal)(producto_porcIvaCompra.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((producto_stockMinimo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(producto_stockMinimo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((producto_stockMaximo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((decimal)(producto_stockMaximo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((decimal)(producto_precioVenta2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((decimal)(producto_precioVenta3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta1SinIva.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((decimal)(producto_precioVenta1SinIva.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta2SinIva.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((decimal)(producto_precioVenta2SinIva.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta3SinIva.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((decimal)(producto_precioVenta3SinIva.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((producto_PrecioCompraSinIva.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((decimal)(producto_PrecioCompraSinIva.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((producto_margenVenta1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((decimal)(producto_margenVenta1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((producto_margenVenta2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((decimal)(producto_margenVenta2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((producto_margenVenta3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((decimal)(producto_margenVenta3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((producto_lotepedido.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((decimal)(producto_lotepedido.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((producto_agente1_fk.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((int)(producto_agente1_fk.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((producto_agente2_fk.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((int)(producto_agente2_fk.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((producto_agente3_fk.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((int)(producto_agente3_fk.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((producto_coms1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((decimal)(producto_coms1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((producto_coms2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((decimal)(producto_coms2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((producto_coms3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((decimal)(producto_coms3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((decimal)(producto_precioVenta4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((decimal)(producto_precioVenta5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta4SinIva.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((decimal)(producto_precioVenta4SinIva.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((decimal)(producto_precioVenta6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta5SinIva.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((decimal)(producto_precioVenta5SinIva.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta6SinIva.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((decimal)(producto_precioVenta6SinIva.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((producto_margenVenta4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((decimal)(producto_margenVenta4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((producto_margenVenta5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((decimal)(producto_margenVenta5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((producto_margenVenta6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((decimal)(producto_margenVenta6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((producto_refproveedor == null)) {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = ((string)(producto_refproveedor));
            }
            if ((producto_ultimacompra.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((System.DateTime)(producto_ultimacompra.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((producto_ultimaventa.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((System.DateTime)(producto_ultimaventa.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((producto_codseccion == null)) {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = ((string)(producto_codseccion));
            }
            if ((producto_relacionpadre == null)) {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = ((string)(producto_relacionpadre));
            }
            if ((producto_relacionunidad.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((decimal)(producto_relacionunidad.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((producto_puntopedido.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((decimal)(producto_puntopedido.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((producto_color_codigo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((int)(producto_color_codigo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((producto_dimension_ancho.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((decimal)(producto_dimension_ancho.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((producto_dimension_largo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((decimal)(producto_dimension_largo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((producto_dimension_alto.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[70].Value = ((decimal)(producto_dimension_alto.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((producto_peso.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[71].Value = ((decimal)(producto_peso.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((producto_esFabricado.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((bool)(producto_esFabricado.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((producto_formatoCompra == null)) {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = ((string)(producto_formatoCompra));
            }
            if ((producto_formatoCompraEquivalenciaUnidades.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[74].Value = ((decimal)(producto_formatoCompraEquivalenciaUnidades.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((producto_orden.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[75].Value = ((decimal)(producto_orden.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((producto_formato_presentacion == null)) {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = ((string)(producto_formato_presentacion));
            }
            if ((producto_fijar_precio_venta.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[77].Value = ((int)(producto_fijar_precio_venta.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((producto_stock_disponible_para_venta.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[78].Value = ((decimal)(producto_stock_disponible_para_venta.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((producto_pvpr.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[79].Value = ((decimal)(producto_pvpr.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((producto_en_liquidacion.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[80].Value = ((bool)(producto_en_liquidacion.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((producto_aprovisionamiento.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[81].Value = ((int)(producto_aprovisionamiento.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((producto_publicarEnWeb.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[82].Value = ((bool)(producto_publicarEnWeb.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((producto_descripcionTicket == null)) {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = ((string)(producto_descripcionTicket));
            }
            if ((producto_visibleIndividualmente.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[84].Value = ((bool)(producto_visibleIndividualmente.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((producto_productosAsociados == null)) {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = ((string)(producto_productosAsociados));
            }
            if ((producto_unidadDeMedida == null)) {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = ((string)(producto_unidadDeMedida));
            }
            if ((producto_cantidadDeUnidadDeMedida.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[87].Value = ((decimal)(producto_cantidadDeUnidadDeMedida.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((producto_precioOfertaSinIva.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[88].Value = ((decimal)(producto_precioOfertaSinIva.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((producto_precioOfertaConIva.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[89].Value = ((decimal)(producto_precioOfertaConIva.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((producto_ofertaDesde.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[90].Value = ((System.DateTime)(producto_ofertaDesde.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((producto_ofertaHasta.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[91].Value = ((System.DateTime)(producto_ofertaHasta.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            if ((producto_imagenes == null)) {
                this.Adapter.InsertCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[92].Value = ((string)(producto_imagenes));
            }
            if ((producto_padreId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[93].Value = ((int)(producto_padreId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((producto_declinacion == null)) {
                this.Adapter.InsertCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[94].Value = ((string)(producto_declinacion));
            }
            if ((producto_ordenHijo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[95].Value = ((int)(producto_ordenHijo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            if ((producto_desactivado.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[96].Value = ((bool)(producto_desactivado.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
