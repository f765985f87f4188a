namespace TiendaDatos {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ProductosDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ProductosDS : global::System.Data.DataSet {
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ERP_PRODUCTODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnproducto_id = new global::System.Data.DataColumn("producto_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_id);
                this.columnproducto_codigo = new global::System.Data.DataColumn("producto_codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_codigo);
                this.columnproducto_fCreacion = new global::System.Data.DataColumn("producto_fCreacion", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_fCreacion);
                this.columnproducto_porcIvaVenta = new global::System.Data.DataColumn("producto_porcIvaVenta", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_porcIvaVenta);
                this.columnproducto_precioVenta1 = new global::System.Data.DataColumn("producto_precioVenta1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_precioVenta1);
                this.columnproducto_marca_fk = new global::System.Data.DataColumn("producto_marca_fk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_marca_fk);
                this.columnproducto_descripcion = new global::System.Data.DataColumn("producto_descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_descripcion);
                this.columnproducto_desc_corta = new global::System.Data.DataColumn("producto_desc_corta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_desc_corta);
                this.columnproducto_desc_larga = new global::System.Data.DataColumn("producto_desc_larga", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_desc_larga);
                this.columnproducto_RowVersion = new global::System.Data.DataColumn("producto_RowVersion", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_RowVersion);
                this.columnproducto_caduca = new global::System.Data.DataColumn("producto_caduca", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_caduca);
                this.columnproducto_lote = new global::System.Data.DataColumn("producto_lote", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_lote);
                this.columnproducto_tallaColor = new global::System.Data.DataColumn("producto_tallaColor", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_tallaColor);
                this.columnproducto_userAlta = new global::System.Data.DataColumn("producto_userAlta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_userAlta);
                this.columnproducto_userMod = new global::System.Data.DataColumn("producto_userMod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_userMod);
                this.columnproducto_FechaMod = new global::System.Data.DataColumn("producto_FechaMod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_FechaMod);
                this.columnproducto_familia_fk = new global::System.Data.DataColumn("producto_familia_fk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_familia_fk);
                this.columnproducto_PrecioCompra = new global::System.Data.DataColumn("producto_PrecioCompra", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_PrecioCompra);
                this.columnproducto_imagen = new global::System.Data.DataColumn("producto_imagen", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_imagen);
                this.columnproducto_garantia = new global::System.Data.DataColumn("producto_garantia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_garantia);
                this.columnproducto_porcIvaCompra = new global::System.Data.DataColumn("producto_porcIvaCompra", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_porcIvaCompra);
                this.columnproducto_codTipo = new global::System.Data.DataColumn("producto_codTipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_codTipo);
                this.columnproducto_stockMinimo = new global::System.Data.DataColumn("producto_stockMinimo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_stockMinimo);
                this.columnproducto_stockMaximo = new global::System.Data.DataColumn("producto_stockMaximo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_stockMaximo);
                this.columnproducto_similar = new global::System.Data.DataColumn("producto_similar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_similar);
                this.columnproducto_valoracionStock = new global::System.Data.DataColumn("producto_valoracionStock", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_valoracionStock);
                this.columnproducto_precioModifica = new global::System.Data.DataColumn("producto_precioModifica", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_precioModifica);
                this.columnproducto_bloqueadoVenta = new global::System.Data.DataColumn("producto_bloqueadoVenta", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_bloqueadoVenta);
                this.columnproducto_bloqueadoCompra = new global::System.Data.DataColumn("producto_bloqueadoCompra", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_bloqueadoCompra);
                this.columnproducto_codigoBarras = new global::System.Data.DataColumn("producto_codigoBarras", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_codigoBarras);
                this.columnproducto_precioVenta2 = new global::System.Data.DataColumn("producto_precioVenta2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_precioVenta2);
                this.columnproducto_precioVenta3 = new global::System.Data.DataColumn("producto_precioVenta3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_precioVenta3);
                this.columnproducto_precioVenta1SinIva = new global::System.Data.DataColumn("producto_precioVenta1SinIva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_precioVenta1SinIva);
                this.columnproducto_precioVenta2SinIva = new global::System.Data.DataColumn("producto_precioVenta2SinIva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_precioVenta2SinIva);
                this.columnproducto_precioVenta3SinIva = new global::System.Data.DataColumn("producto_precioVenta3SinIva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_precioVenta3SinIva);
                this.columnproducto_PrecioCompraSinIva = new global::System.Data.DataColumn("producto_PrecioCompraSinIva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_PrecioCompraSinIva);
                this.columnproducto_codIvaVenta = new global::System.Data.DataColumn("producto_codIvaVenta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_codIvaVenta);
                this.columnproducto_codIvaCompra = new global::System.Data.DataColumn("producto_codIvaCompra", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_codIvaCompra);
                this.columnproducto_controlaSerie = new global::System.Data.DataColumn("producto_controlaSerie", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_controlaSerie);
                this.columnproducto_margenVenta1 = new global::System.Data.DataColumn("producto_margenVenta1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_margenVenta1);
                this.columnproducto_margenVenta2 = new global::System.Data.DataColumn("producto_margenVenta2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_margenVenta2);
                this.columnproducto_margenVenta3 = new global::System.Data.DataColumn("producto_margenVenta3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_margenVenta3);
                this.columnproducto_identificaCliente = new global::System.Data.DataColumn("producto_identificaCliente", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_identificaCliente);
                this.columnproducto_codproveedor = new global::System.Data.DataColumn("producto_codproveedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_codproveedor);
                this.columnproducto_lotepedido = new global::System.Data.DataColumn("producto_lotepedido", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_lotepedido);
                this.columnproducto_seccion = new global::System.Data.DataColumn("producto_seccion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_seccion);
                this.columnproducto_zona = new global::System.Data.DataColumn("producto_zona", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_zona);
                this.columnproducto_agente1_fk = new global::System.Data.DataColumn("producto_agente1_fk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_agente1_fk);
                this.columnproducto_agente2_fk = new global::System.Data.DataColumn("producto_agente2_fk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_agente2_fk);
                this.columnproducto_agente3_fk = new global::System.Data.DataColumn("producto_agente3_fk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_agente3_fk);
                this.columnproducto_coms1 = new global::System.Data.DataColumn("producto_coms1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_coms1);
                this.columnproducto_coms2 = new global::System.Data.DataColumn("producto_coms2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_coms2);
                this.columnproducto_coms3 = new global::System.Data.DataColumn("producto_coms3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_coms3);
                this.columnproducto_precioVenta4 = new global::System.Data.DataColumn("producto_precioVenta4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_precioVenta4);
                this.columnproducto_precioVenta5 = new global::System.Data.DataColumn("producto_precioVenta5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_precioVenta5);
                this.columnproducto_precioVenta4SinIva = new global::System.Data.DataColumn("producto_precioVenta4SinIva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_precioVenta4SinIva);
                this.columnproducto_precioVenta6 = new global::System.Data.DataColumn("producto_precioVenta6", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_precioVenta6);
                this.columnproducto_precioVenta5SinIva = new global::System.Data.DataColumn("producto_precioVenta5SinIva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_precioVenta5SinIva);
                this.columnproducto_precioVenta6SinIva = new global::System.Data.DataColumn("producto_precioVenta6SinIva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_precioVenta6SinIva);
                this.columnproducto_margenVenta4 = new global::System.Data.DataColumn("producto_margenVenta4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_margenVenta4);
                this.columnproducto_margenVenta5 = new global::System.Data.DataColumn("producto_margenVenta5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_margenVenta5);
                this.columnproducto_margenVenta6 = new global::System.Data.DataColumn("producto_margenVenta6", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_margenVenta6);
                this.columnproducto_refproveedor = new global::System.Data.DataColumn("producto_refproveedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_refproveedor);
                this.columnproducto_ultimacompra = new global::System.Data.DataColumn("producto_ultimacompra", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_ultimacompra);
                this.columnproducto_ultimaventa = new global::System.Data.DataColumn("producto_ultimaventa", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_ultimaventa);
                this.columnproducto_codseccion = new global::System.Data.DataColumn("producto_codseccion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_codseccion);
                this.columnproducto_relacionpadre = new global::System.Data.DataColumn("producto_relacionpadre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_relacionpadre);
                this.columnproducto_relacionunidad = new global::System.Data.DataColumn("producto_relacionunidad", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_relacionunidad);
                this.columnproducto_puntopedido = new global::System.Data.DataColumn("producto_puntopedido", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_puntopedido);
                this.columnproducto_color_codigo = new global::System.Data.DataColumn("producto_color_codigo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_color_codigo);
                this.columnproducto_dimension_ancho = new global::System.Data.DataColumn("producto_dimension_ancho", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_dimension_ancho);
                this.columnproducto_dimension_largo = new global::System.Data.DataColumn("producto_dimension_largo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_dimension_largo);
                this.columnproducto_dimension_alto = new global::System.Data.DataColumn("producto_dimension_alto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_dimension_alto);
                this.columnproducto_peso = new global::System.Data.DataColumn("producto_peso", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_peso);
                this.columnproducto_esFabricado = new global::System.Data.DataColumn("producto_esFabricado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_esFabricado);
                this.columnproducto_formatoCompra = new global::System.Data.DataColumn("producto_formatoCompra", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_formatoCompra);
                this.columnproducto_formatoCompraEquivalenciaUnidades = new global::System.Data.DataColumn("producto_formatoCompraEquivalenciaUnidades", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_formatoCompraEquivalenciaUnidades);
                this.columnproducto_orden = new global::System.Data.DataColumn("producto_orden", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_orden);
                this.columnproducto_formato_presentacion = new global::System.Data.DataColumn("producto_formato_presentacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_formato_presentacion);
                this.columnproducto_fijar_precio_venta = new global::System.Data.DataColumn("producto_fijar_precio_venta", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_fijar_precio_venta);
                this.columnproducto_stock_disponible_para_venta = new global::System.Data.DataColumn("producto_stock_disponible_para_venta", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_stock_disponible_para_venta);
                this.columnproducto_pvpr = new global::System.Data.DataColumn("producto_pvpr", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_pvpr);
                this.columnproducto_en_liquidacion = new global::System.Data.DataColumn("producto_en_liquidacion", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_en_liquidacion);
                this.columnproducto_aprovisionamiento = new global::System.Data.DataColumn("producto_aprovisionamiento", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_aprovisionamiento);
                this.columnproducto_publicarEnWeb = new global::System.Data.DataColumn("producto_publicarEnWeb", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_publicarEnWeb);
                this.columnproducto_descripcionTicket = new global::System.Data.DataColumn("producto_descripcionTicket", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_descripcionTicket);
                this.columnproducto_visibleIndividualmente = new global::System.Data.DataColumn("producto_visibleIndividualmente", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_visibleIndividualmente);
                this.columnproducto_productosAsociados = new global::System.Data.DataColumn("producto_productosAsociados", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_productosAsociados);
                this.columnproducto_unidadDeMedida = new global::System.Data.DataColumn("producto_unidadDeMedida", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_unidadDeMedida);
                this.columnproducto_cantidadDeUnidadDeMedida = new global::System.Data.DataColumn("producto_cantidadDeUnidadDeMedida", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_cantidadDeUnidadDeMedida);
                this.columnproducto_precioOfertaSinIva = new global::System.Data.DataColumn("producto_precioOfertaSinIva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_precioOfertaSinIva);
                this.columnproducto_precioOfertaConIva = new global::System.Data.DataColumn("producto_precioOfertaConIva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_precioOfertaConIva);
                this.columnproducto_ofertaDesde = new global::System.Data.DataColumn("producto_ofertaDesde", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_ofertaDesde);
                this.columnproducto_ofertaHasta = new global::System.Data.DataColumn("producto_ofertaHasta", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_ofertaHasta);
                this.columnproducto_imagenes = new global::System.Data.DataColumn("producto_imagenes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_imagenes);
                this.columnproducto_padreId = new global::System.Data.DataColumn("producto_padreId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_padreId);
                this.columnproducto_declinacion = new global::System.Data.DataColumn("producto_declinacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_declinacion);
                this.columnproducto_ordenHijo = new global::System.Data.DataColumn("producto_ordenHijo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_ordenHijo);
                this.columnproducto_desactivado = new global::System.Data.DataColumn("producto_desactivado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproducto_desactivado);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint2", new global::System.Data.DataColumn[] {
                                this.columnproducto_codigo}, false));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint3", new global::System.Data.DataColumn[] {
                                this.columnproducto_id}, true));
                this.columnproducto_id.AutoIncrement = true;
                this.columnproducto_id.AutoIncrementStep = -1;
                this.columnproducto_id.AllowDBNull = false;
                this.columnproducto_id.ReadOnly = true;
                this.columnproducto_id.Unique = true;
                this.columnproducto_codigo.AllowDBNull = false;
                this.columnproducto_codigo.Unique = true;
                this.columnproducto_codigo.DefaultValue = ((object)("0"));
                this.columnproducto_codigo.MaxLength = 50;
                this.columnproducto_porcIvaVenta.DefaultValue = decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnproducto_precioVenta1.DefaultValue = decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnproducto_descripcion.MaxLength = 250;
                this.columnproducto_desc_corta.MaxLength = 500;
                this.columnproducto_desc_larga.MaxLength = 1073741823;
                this.columnproducto_RowVersion.ReadOnly = true;
                this.columnproducto_caduca.DefaultValue = false;
                this.columnproducto_lote.DefaultValue = false;
                this.columnproducto_tallaColor.DefaultValue = false;
                this.columnproducto_userAlta.MaxLength = 50;
                this.columnproducto_userMod.MaxLength = 50;
                this.columnproducto_FechaMod.MaxLength = 50;
                this.columnproducto_familia_fk.MaxLength = 50;
                this.columnproducto_PrecioCompra.DefaultValue = decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnproducto_garantia.MaxLength = 500;
                this.columnproducto_porcIvaCompra.DefaultValue = decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnproducto_codTipo.MaxLength = 50;
                this.columnproducto_similar.MaxLength = 50;
                this.columnproducto_bloqueadoVenta.DefaultValue = false;
                this.columnproducto_bloqueadoCompra.DefaultValue = false;
                this.columnproducto_codigoBarras.MaxLength = 50;
                this.columnproducto_precioVenta2.DefaultValue = decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnproducto_precioVenta3.DefaultValue = decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnproducto_precioVenta1SinIva.DefaultValue = decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnproducto_precioVenta2SinIva.DefaultValue = decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnproducto_precioVenta3SinIva.DefaultValue = decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnproducto_PrecioCompraSinIva.DefaultValue = decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnproducto_codIvaVenta.MaxLength = 50;
                this.columnproducto_codIvaCompra.MaxLength = 50;
                this.columnproducto_controlaSerie.DefaultValue = false;
                this.columnproducto_identificaCliente.DefaultValue = false;
                this.columnproducto_codproveedor.DefaultValue = "";
                this.columnproducto_codproveedor.MaxLength = 100;
                this.columnproducto_refproveedor.DefaultValue = "";
                this.columnproducto_refproveedor.MaxLength = 100;
                this.columnproducto_ultimacompra.DefaultValue = ((object)(columnproducto_ultimacompra_defaultValue));
                this.columnproducto_ultimaventa.DefaultValue = ((object)(columnproducto_ultimaventa_defaultValue));
                this.columnproducto_codseccion.DefaultValue = "";
                this.columnproducto_codseccion.MaxLength = 50;
                this.columnproducto_relacionpadre.DefaultValue = "";
                this.columnproducto_relacionpadre.MaxLength = 150;
                this.columnproducto_relacionunidad.DefaultValue = decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnproducto_puntopedido.DefaultValue = decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnproducto_formatoCompra.MaxLength = 1;
                this.columnproducto_formato_presentacion.MaxLength = 4;
                this.columnproducto_descripcionTicket.MaxLength = 50;
                this.columnproducto_productosAsociados.MaxLength = 250;
                this.columnproducto_unidadDeMedida.MaxLength = 50;
                this.columnproducto_imagenes.MaxLength = 50;
                this.columnproducto_declinacion.MaxLength = 250;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ERP_PRODUCTORow NewERP_PRODUCTORow() {
                return ((ERP_PRODUCTORow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ERP_PRODUCTORow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ERP_PRODUCTORow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ERP_PRODUCTORowChanged != null)) {
                    this.ERP_PRODUCTORowChanged(this, new ERP_PRODUCTORowChangeEvent(((ERP_PRODUCTORow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ERP_PRODUCTORowChanging != null)) {
                    this.ERP_PRODUCTORowChanging(this, new ERP_PRODUCTORowChangeEvent(((ERP_PRODUCTORow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ERP_PRODUCTORowDeleted != null)) {
                    this.ERP_PRODUCTORowDeleted(this, new ERP_PRODUCTORowChangeEvent(((ERP_PRODUCTORow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ERP_PRODUCTORowDeleting != null)) {
                    this.ERP_PRODUCTORowDeleting(this, new ERP_PRODUCTORowChangeEvent(((ERP_PRODUCTORow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveERP_PRODUCTORow(ERP_PRODUCTORow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
