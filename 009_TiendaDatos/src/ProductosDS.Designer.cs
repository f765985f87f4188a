namespace TiendaDatos {
    public partial class ProductosDS : global::System.Data.DataSet {
        public partial class ERP_PRODUCTODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ERP_PRODUCTORow AddERP_PRODUCTORow(string producto_codigo, System.DateTime producto_fCreacion, decimal producto_porcIvaVenta, decimal producto_precioVenta1, string producto_marca_fk, string producto_descripcion, string producto_desc_corta, string producto_desc_larga, byte[] producto_RowVersion, bool producto_caduca, bool producto_lote, bool producto_tallaColor, string producto_userAlta, string producto_userMod, string producto_FechaMod, string producto_familia_fk, decimal producto_PrecioCompra, byte[] producto_imagen, string producto_garantia, decimal producto_porcIvaCompra, string producto_codTipo, decimal producto_stockMinimo, decimal producto_stockMaximo, string producto_similar, int producto_valoracionStock, System.DateTime producto_precioModifica, bool producto_bloqueadoVenta, bool producto_bloqueadoCompra, string producto_codigoBarras, decimal producto_precioVenta2, decimal producto_precioVenta3, decimal producto_precioVenta1SinIva, decimal producto_precioVenta2SinIva, decimal producto_precioVenta3SinIva, decimal producto_PrecioCompraSinIva, string producto_codIvaVenta, string producto_codIvaCompra, bool producto_controlaSerie, decimal producto_margenVenta1, decimal producto_margenVenta2, decimal producto_margenVenta3, bool producto_identificaCliente, string producto_codproveedor, decimal producto_lotepedido, int producto_seccion, int producto_zona, int producto_agente1_fk, int producto_agente2_fk, int producto_agente3_fk, decimal producto_coms1, decimal producto_coms2, decimal producto_coms3, decimal producto_precioVenta4, decimal producto_precioVenta5, decimal producto_precioVenta4SinIva, decimal producto_precioVenta6, decimal producto_precioVenta5SinIva, decimal producto_precioVenta6SinIva, decimal producto_margenVenta4, decimal producto_margenVenta5, decimal producto_margenVenta6, string producto_refproveedor, System.DateTime producto_ultimacompra, System.DateTime producto_ultimaventa, string producto_codseccion, string producto_relacionpadre, decimal producto_relacionunidad, decimal producto_puntopedido, int producto_color_codigo, decimal producto_dimension_ancho, decimal producto_dimension_largo, decimal producto_dimension_alto, decimal producto_peso, bool producto_esFabricado, string producto_formatoCompra, decimal producto_formatoCompraEquivalenciaUnidades, decimal producto_orden, string producto_formato_presentacion, int producto_fijar_precio_venta, decimal producto_stock_disponible_para_venta, decimal producto_pvpr, bool producto_en_liquidacion, int producto_aprovisionamiento, bool producto_publicarEnWeb, string producto_descripcionTicket, bool producto_visibleIndividualmente, string producto_productosAsociados, string producto_unidadDeMedida, decimal producto_cantidadDeUnidadDeMedida, decimal producto_precioOfertaSinIva, decimal producto_precioOfertaConIva, System.DateTime producto_ofertaDesde, System.DateTime producto_ofertaHasta, string producto_imagenes, int producto_padreId, string producto_declinacion, int producto_ordenHijo, bool producto_desactivado) {
                ERP_PRODUCTORow rowERP_PRODUCTORow = ((ERP_PRODUCTORow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        producto_codigo,
                        producto_fCreacion,
                        producto_porcIvaVenta,
                        producto_precioVenta1,
                        producto_marca_fk,
                        producto_descripcion,
                        producto_desc_corta,
                        producto_desc_larga,
                        producto_RowVersion,
                        producto_caduca,
                        producto_lote,
                        producto_tallaColor,
                        producto_userAlta,
                        producto_userMod,
                        producto_FechaMod,
                        producto_familia_fk,
                        producto_PrecioCompra,
                        producto_imagen,
                        producto_garantia,
                        producto_porcIvaCompra,
                        producto_codTipo,
                        producto_stockMinimo,
                        producto_stockMaximo,
                        producto_similar,
                        producto_valoracionStock,
                        producto_precioModifica,
                        producto_bloqueadoVenta,
                        producto_bloqueadoCompra,
                        producto_codigoBarras,
                        producto_precioVenta2,
                        producto_precioVenta3,
                        producto_precioVenta1SinIva,
                        producto_precioVenta2SinIva,
                        producto_precioVenta3SinIva,
                        producto_PrecioCompraSinIva,
                        producto_codIvaVenta,
                        producto_codIvaCompra,
                        producto_controlaSerie,
                        producto_margenVenta1,
                        producto_margenVenta2,
                        producto_margenVenta3,
                        producto_identificaCliente,
                        producto_codproveedor,
                        producto_lotepedido,
                        producto_seccion,
                        producto_zona,
                        producto_agente1_fk,
                        producto_agente2_fk,
                        producto_agente3_fk,
                        producto_coms1,
                        producto_coms2,
                        producto_coms3,
                        producto_precioVenta4,
                        producto_precioVenta5,
                        producto_precioVenta4SinIva,
                        producto_precioVenta6,
                        producto_precioVenta5SinIva,
                        producto_precioVenta6SinIva,
                        producto_margenVenta4,
                        producto_margenVenta5,
                        producto_margenVenta6,
                        producto_refproveedor,
                        producto_ultimacompra,
                        producto_ultimaventa,
                        producto_codseccion,
                        producto_relacionpadre,
                        producto_relacionunidad,
                        producto_puntopedido,
                        producto_color_codigo,
                        producto_dimension_ancho,
                        producto_dimension_largo,
                        producto_dimension_alto,
                        producto_peso,
                        producto_esFabricado,
                        producto_formatoCompra,
                        producto_formatoCompraEquivalenciaUnidades,
                        producto_orden,
                        producto_formato_presentacion,
                        producto_fijar_precio_venta,
                        producto_stock_disponible_para_venta,
                        producto_pvpr,
                        producto_en_liquidacion,
                        producto_aprovisionamiento,
                        producto_publicarEnWeb,
                        producto_descripcionTicket,
                        producto_visibleIndividualmente,
                        producto_productosAsociados,
                        producto_unidadDeMedida,
                        producto_cantidadDeUnidadDeMedida,
                        producto_precioOfertaSinIva,
                        producto_precioOfertaConIva,
                        producto_ofertaDesde,
                        producto_ofertaHasta,
                        producto_imagenes,
                        producto_padreId,
                        producto_declinacion,
                        producto_ordenHijo,
                        producto_desactivado};
                rowERP_PRODUCTORow.ItemArray = columnValuesArray;
                this.Rows.Add(rowERP_PRODUCTORow);
                return rowERP_PRODUCTORow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ERP_PRODUCTORow FindByproducto_id(int producto_id) {
                return ((ERP_PRODUCTORow)(this.Rows.Find(new object[] {
                            producto_id})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ERP_PRODUCTODataTable cln = ((ERP_PRODUCTODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ERP_PRODUCTODataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnproducto_id = base.Columns["producto_id"];
                this.columnproducto_codigo = base.Columns["producto_codigo"];
                this.columnproducto_fCreacion = base.Columns["producto_fCreacion"];
                this.columnproducto_porcIvaVenta = base.Columns["producto_porcIvaVenta"];
                this.columnproducto_precioVenta1 = base.Columns["producto_precioVenta1"];
                this.columnproducto_marca_fk = base.Columns["producto_marca_fk"];
                this.columnproducto_descripcion = base.Columns["producto_descripcion"];
                this.columnproducto_desc_corta = base.Columns["producto_desc_corta"];
                this.columnproducto_desc_larga = base.Columns["producto_desc_larga"];
                this.columnproducto_RowVersion = base.Columns["producto_RowVersion"];
                this.columnproducto_caduca = base.Columns["producto_caduca"];
                this.columnproducto_lote = base.Columns["producto_lote"];
                this.columnproducto_tallaColor = base.Columns["producto_tallaColor"];
                this.columnproducto_userAlta = base.Columns["producto_userAlta"];
                this.columnproducto_userMod = base.Columns["producto_userMod"];
                this.columnproducto_FechaMod = base.Columns["producto_FechaMod"];
                this.columnproducto_familia_fk = base.Columns["producto_familia_fk"];
                this.columnproducto_PrecioCompra = base.Columns["producto_PrecioCompra"];
                this.columnproducto_imagen = base.Columns["producto_imagen"];
                this.columnproducto_garantia = base.Columns["producto_garantia"];
                this.columnproducto_porcIvaCompra = base.Columns["producto_porcIvaCompra"];
                this.columnproducto_codTipo = base.Columns["producto_codTipo"];
                this.columnproducto_stockMinimo = base.Columns["producto_stockMinimo"];
                this.columnproducto_stockMaximo = base.Columns["producto_stockMaximo"];
                this.columnproducto_similar = base.Columns["producto_similar"];
                this.columnproducto_valoracionStock = base.Columns["producto_valoracionStock"];
                this.columnproducto_precioModifica = base.Columns["producto_precioModifica"];
                this.columnproducto_bloqueadoVenta = base.Columns["producto_bloqueadoVenta"];
                this.columnproducto_bloqueadoCompra = base.Columns["producto_bloqueadoCompra"];
                this.columnproducto_codigoBarras = base.Columns["producto_codigoBarras"];
                this.columnproducto_precioVenta2 = base.Columns["producto_precioVenta2"];
                this.columnproducto_precioVenta3 = base.Columns["producto_precioVenta3"];
                this.columnproducto_precioVenta1SinIva = base.Columns["producto_precioVenta1SinIva"];
                this.columnproducto_precioVenta2SinIva = base.Columns["producto_precioVenta2SinIva"];
                this.columnproducto_precioVenta3SinIva = base.Columns["producto_precioVenta3SinIva"];
                this.columnproducto_PrecioCompraSinIva = base.Columns["producto_PrecioCompraSinIva"];
                this.columnproducto_codIvaVenta = base.Columns["producto_codIvaVenta"];
                this.columnproducto_codIvaCompra = base.Columns["producto_codIvaCompra"];
                this.columnproducto_controlaSerie = base.Columns["producto_controlaSerie"];
                this.columnproducto_margenVenta1 = base.Columns["producto_margenVenta1"];
                this.columnproducto_margenVenta2 = base.Columns["producto_margenVenta2"];
                this.columnproducto_margenVenta3 = base.Columns["producto_margenVenta3"];
                this.columnproducto_identificaCliente = base.Columns["producto_identificaCliente"];
                this.columnproducto_codproveedor = base.Columns["producto_codproveedor"];
                this.columnproducto_lotepedido = base.Columns["producto_lotepedido"];
                this.columnproducto_seccion = base.Columns["producto_seccion"];
                this.columnproducto_zona = base.Columns["producto_zona"];
                this.columnproducto_agente1_fk = base.Columns["producto_agente1_fk"];
                this.columnproducto_agente2_fk = base.Columns["producto_agente2_fk"];
                this.columnproducto_agente3_fk = base.Columns["producto_agente3_fk"];
                this.columnproducto_coms1 = base.Columns["producto_coms1"];
                this.columnproducto_coms2 = base.Columns["producto_coms2"];
                this.columnproducto_coms3 = base.Columns["producto_coms3"];
                this.columnproducto_precioVenta4 = base.Columns["producto_precioVenta4"];
                this.columnproducto_precioVenta5 = base.Columns["producto_precioVenta5"];
                this.columnproducto_precioVenta4SinIva = base.Columns["producto_precioVenta4SinIva"];
                this.columnproducto_precioVenta6 = base.Columns["producto_precioVenta6"];
                this.columnproducto_precioVenta5SinIva = base.Columns["producto_precioVenta5SinIva"];
                this.columnproducto_precioVenta6SinIva = base.Columns["producto_precioVenta6SinIva"];
                this.columnproducto_margenVenta4 = base.Columns["producto_margenVenta4"];
                this.columnproducto_margenVenta5 = base.Columns["producto_margenVenta5"];
                this.columnproducto_margenVenta6 = base.Columns["producto_margenVenta6"];
                this.columnproducto_refproveedor = base.Columns["producto_refproveedor"];
                this.columnproducto_ultimacompra = base.Columns["producto_ultimacompra"];
                this.columnproducto_ultimaventa = base.Columns["producto_ultimaventa"];
                this.columnproducto_codseccion = base.Columns["producto_codseccion"];
                this.columnproducto_relacionpadre = base.Columns["producto_relacionpadre"];
                this.columnproducto_relacionunidad = base.Columns["producto_relacionunidad"];
                this.columnproducto_puntopedido = base.Columns["producto_puntopedido"];
                this.columnproducto_color_codigo = base.Columns["producto_color_codigo"];
                this.columnproducto_dimension_ancho = base.Columns["producto_dimension_ancho"];
                this.columnproducto_dimension_largo = base.Columns["producto_dimension_largo"];
                this.columnproducto_dimension_alto = base.Columns["producto_dimension_alto"];
                this.columnproducto_peso = base.Columns["producto_peso"];
                this.columnproducto_esFabricado = base.Columns["producto_esFabricado"];
                this.columnproducto_formatoCompra = base.Columns["producto_formatoCompra"];
                this.columnproducto_formatoCompraEquivalenciaUnidades = base.Columns["producto_formatoCompraEquivalenciaUnidades"];
                this.columnproducto_orden = base.Columns["producto_orden"];
                this.columnproducto_formato_presentacion = base.Columns["producto_formato_presentacion"];
                this.columnproducto_fijar_precio_venta = base.Columns["producto_fijar_precio_venta"];
                this.columnproducto_stock_disponible_para_venta = base.Columns["producto_stock_disponible_para_venta"];
                this.columnproducto_pvpr = base.Columns["producto_pvpr"];
                this.columnproducto_en_liquidacion = base.Columns["producto_en_liquidacion"];
                this.columnproducto_aprovisionamiento = base.Columns["producto_aprovisionamiento"];
                this.columnproducto_publicarEnWeb = base.Columns["producto_publicarEnWeb"];
                this.columnproducto_descripcionTicket = base.Columns["producto_descripcionTicket"];
                this.columnproducto_visibleIndividualmente = base.Columns["producto_visibleIndividualmente"];
                this.columnproducto_productosAsociados = base.Columns["producto_productosAsociados"];
                this.columnproducto_unidadDeMedida = base.Columns["producto_unidadDeMedida"];
                this.columnproducto_cantidadDeUnidadDeMedida = base.Columns["producto_cantidadDeUnidadDeMedida"];
                this.columnproducto_precioOfertaSinIva = base.Columns["producto_precioOfertaSinIva"];
                this.columnproducto_precioOfertaConIva = base.Columns["producto_precioOfertaConIva"];
                this.columnproducto_ofertaDesde = base.Columns["producto_ofertaDesde"];
                this.columnproducto_ofertaHasta = base.Columns["producto_ofertaHasta"];
                this.columnproducto_imagenes = base.Columns["producto_imagenes"];
                this.columnproducto_padreId = base.Columns["producto_padreId"];
                this.columnproducto_declinacion = base.Columns["producto_declinacion"];
                this.columnproducto_ordenHijo = base.Columns["producto_ordenHijo"];
                this.columnproducto_desactivado = base.Columns["producto_desactivado"];
            }
        }
    }
}
