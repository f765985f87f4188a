#pragma warning disable 1591

namespace TiendaDatos.ProductosDSTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class ERP_PRODUCTOTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Sets every parameter of UpdateCommand from the arguments, runs the command, and returns
        /// ExecuteNonQuery's result, which is the number of rows affected when the command changes
        /// data. A result of 0 means no row met the command's conditions. Binding is purely
        /// positional: argument k goes into Parameters[k] for k from 0 to 99, so the argument order
        /// must match the order of the command's parameter collection. DataObjectMethodAttribute
        /// with true marks this as the default Update method for design-time data source binding,
        /// and DebuggerNonUserCode lets the debugger step over it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                    string producto_codigo, 
                    global::System.Nullable<global::System.DateTime> producto_fCreacion, 
                    string producto_marca_fk, 
                    string producto_descripcion, 
                    string producto_desc_corta, 
                    string producto_desc_larga, 
                    global::System.Nullable<bool> producto_caduca, 
                    global::System.Nullable<bool> producto_lote, 
                    global::System.Nullable<bool> producto_tallaColor, 
                    string producto_userAlta, 
                    string producto_userMod, 
                    string producto_FechaMod, 
                    string producto_familia_fk, 
                    byte[] producto_imagen, 
                    string producto_garantia, 
                    string producto_codTipo, 
                    string producto_similar, 
                    global::System.Nullable<int> producto_valoracionStock, 
                    global::System.Nullable<global::System.DateTime> producto_precioModifica, 
                    global::System.Nullable<bool> producto_bloqueadoVenta, 
                    global::System.Nullable<bool> producto_bloqueadoCompra, 
                    string producto_codigoBarras, 
                    string producto_codIvaVenta, 
                    string producto_codIvaCompra, 
                    global::System.Nullable<bool> producto_controlaSerie, 
                    global::System.Nullable<bool> producto_identificaCliente, 
                    string producto_codproveedor, 
                    global::System.Nullable<int> producto_seccion, 
                    global::System.Nullable<int> producto_zona, 
                    global::System.Nullable<decimal> producto_porcIvaVenta, 
                    global::System.Nullable<decimal> producto_precioVenta1, 
                    global::System.Nullable<decimal> producto_PrecioCompra, 
                    global::System.Nullable<decimal> producto_porcIvaCompra, 
                    global::System.Nullable<decimal> producto_stockMinimo, 
                    global::System.Nullable<decimal> producto_stockMaximo, 
                    global::System.Nullable<decimal> producto_precioVenta2, 
                    global::System.Nullable<decimal> producto_precioVenta3, 
                    global::System.Nullable<decimal> producto_precioVenta1SinIva, 
                    global::System.Nullable<decimal> producto_precioVenta2SinIva, 
                    global::System.Nullable<decimal> producto_precioVenta3SinIva, 
                    global::System.Nullable<decimal> producto_PrecioCompraSinIva, 
                    global::System.Nullable<decimal> producto_margenVenta1, 
                    global::System.Nullable<decimal> producto_margenVenta2, 
                    global::System.Nullable<decimal> producto_margenVenta3, 
                    global::System.Nullable<decimal> producto_lotepedido, 
                    global::System.Nullable<int> producto_agente1_fk, 
                    global::System.Nullable<int> producto_agente2_fk, 
                    global::System.Nullable<int> producto_agente3_fk, 
                    global::System.Nullable<decimal> producto_coms1, 
                    global::System.Nullable<decimal> producto_coms2, 
                    global::System.Nullable<decimal> producto_coms3, 
                    global::System.Nullable<decimal> producto_precioVenta4, 
                    global::System.Nullable<decimal> producto_precioVenta5, 
                    global::System.Nullable<decimal> producto_precioVenta4SinIva, 
                    global::System.Nullable<decimal> producto_precioVenta6, 
                    global::System.Nullable<decimal> producto_precioVenta5SinIva, 
                    global::System.Nullable<decimal> producto_precioVenta6SinIva, 
                    global::System.Nullable<decimal> producto_margenVenta4, 
                    global::System.Nullable<decimal> producto_margenVenta5, 
                    global::System.Nullable<decimal> producto_margenVenta6, 
                    string producto_refproveedor, 
                    global::System.Nullable<System.DateTime> producto_ultimacompra, 
                    global::System.Nullable<System.DateTime> producto_ultimaventa, 
                    string producto_codseccion, 
                    string producto_relacionpadre, 
                    global::System.Nullable<decimal> producto_relacionunidad, 
                    global::System.Nullable<decimal> producto_puntopedido, 
                    global::System.Nullable<int> producto_color_codigo, 
                    global::System.Nullable<decimal> producto_dimension_ancho, 
                    global::System.Nullable<decimal> producto_dimension_largo, 
                    global::System.Nullable<decimal> producto_dimension_alto, 
                    global::System.Nullable<decimal> producto_peso, 
                    global::System.Nullable<bool> producto_esFabricado, 
                    string producto_formatoCompra, 
                    global::System.Nullable<decimal> producto_formatoCompraEquivalenciaUnidades, 
                    global::System.Nullable<decimal> producto_orden, 
                    string producto_formato_presentacion, 
                    global::System.Nullable<int> producto_fijar_precio_venta, 
                    global::System.Nullable<decimal> producto_stock_disponible_para_venta, 
                    global::System.Nullable<decimal> producto_pvpr, 
                    global::System.Nullable<bool> producto_en_liquidacion, 
                    global::System.Nullable<int> producto_aprovisionamiento, 
                    global::System.Nullable<bool> producto_publicarEnWeb, 
                    string producto_descripcionTicket, 
                    global::System.Nullable<bool> producto_visibleIndividualmente, 
                    string producto_productosAsociados, 
                    string producto_unidadDeMedida, 
                    global::System.Nullable<decimal> producto_cantidadDeUnidadDeMedida, 
                    global::System.Nullable<decimal> producto_precioOfertaSinIva, 
                    global::System.Nullable<decimal> producto_precioOfertaConIva, 
                    global::System.Nullable<System.DateTime> producto_ofertaDesde, 
                    global::System.Nullable<System.DateTime> producto_ofertaHasta, 
                    string producto_imagenes, 
                    global::System.Nullable<int> producto_padreId, 
                    string producto_declinacion, 
                    global::System.Nullable<int> producto_ordenHijo, 
                    global::System.Nullable<bool> producto_desactivado, 
                    int Original_producto_id, 
                    byte[] Original_producto_RowVersion, 
                    int producto_id) {
            // Of the 97 column arguments, only producto_codigo is mandatory. A null code throws
            // ArgumentNullException before any parameter is written, so the command keeps its
            // earlier values and nothing runs. An empty string is not null, so it passes this
            // check and is bound as text.
            if ((producto_codigo == null)) {
                throw new global::System.ArgumentNullException("producto_codigo");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(producto_codigo));
            }
            // Value-type columns arrive as Nullable<T>. HasValue selects the unwrapped value, and
            // otherwise DBNull.Value is used, which is ADO.NET's marker for a database NULL. For
            // example, a producto_fCreacion with no value puts DBNull into Parameters[1], while
            // one holding a DateTime puts that DateTime there unchanged.
            if ((producto_fCreacion.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((System.DateTime)(producto_fCreacion.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Reference-type arguments follow the same rule, using a null test instead of
            // HasValue: null becomes DBNull.Value and anything else is passed through. Passing
            // null for producto_marca_fk therefore binds NULL for that parameter rather than
            // leaving it out. This method cannot skip a column, because every call supplies a
            // value for every slot.
            if ((producto_marca_fk == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(producto_marca_fk));
            }
            // The three description arguments (slots 3 to 5) are independent. None is derived from
            // another, and no length check or truncation happens here, so each string goes to the
            // command exactly as the caller built it.
            if ((producto_descripcion == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(producto_descripcion));
            }
            if ((producto_desc_corta == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(producto_desc_corta));
            }
            if ((producto_desc_larga == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(producto_desc_larga));
            }
            // Flag columns have three states. A Nullable<bool> holding true or false is sent as
            // that bool, and an empty one is sent as DBNull, so "false" and "no value" stay
            // distinct. For producto_caduca = true, Parameters[6] receives true; for
            // default(bool?), it receives DBNull.
            if ((producto_caduca.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((bool)(producto_caduca.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((producto_lote.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((bool)(producto_lote.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((producto_tallaColor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((bool)(producto_tallaColor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            // The creating and modifying user values are plain strings supplied by the caller.
            // Nothing in this method stamps them with the current user or time, so a caller that
            // passes null stores NULL for them.
            if ((producto_userAlta == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(producto_userAlta));
            }
            if ((producto_userMod == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(producto_userMod));
            }
            // producto_FechaMod is declared as a string, unlike producto_fCreacion and the other
            // DateTime arguments. Whatever text the caller passes is bound to Parameters[11] as
            // is, with no parsing or formatting here.
            if ((producto_FechaMod == null)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((string)(producto_FechaMod));
            }
            // producto_familia_fk is bound as a string key at slot 12. This method does no lookup
            // to confirm it exists, so any check on the referenced family would come from the
            // command or database, not from this code.
            if ((producto_familia_fk == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(producto_familia_fk));
            }
            // producto_imagen is the only byte-array column argument. Null sends DBNull, and any
            // other array, including a zero-length one, is bound as given to Parameters[13].
            if ((producto_imagen == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((byte[])(producto_imagen));
            }
            if ((producto_garantia == null)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(producto_garantia));
            }
            if ((producto_codTipo == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(producto_codTipo));
            }
            if ((producto_similar == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(producto_similar));
            }
            // Integer columns use the same HasValue switch. An int value of 0 is a real value and
            // is sent as 0, not NULL; only an empty Nullable<int> produces DBNull.
            if ((producto_valoracionStock.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((int)(producto_valoracionStock.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((producto_precioModifica.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((System.DateTime)(producto_precioModifica.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            // The two blocking flags at slots 19 and 20 are separate bools. Setting one says
            // nothing about the other, and each can independently be true, false or DBNull.
            if ((producto_bloqueadoVenta.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((bool)(producto_bloqueadoVenta.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((producto_bloqueadoCompra.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((bool)(producto_bloqueadoCompra.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            // The barcode goes through as text with no format or check-digit validation in this
            // method. An empty string is bound as an empty string, not as NULL.
            if ((producto_codigoBarras == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(producto_codigoBarras));
            }
            // The sale and purchase tax codes (slots 22 and 23) are strings. The matching
            // percentages are separate decimal arguments at slots 29 and 32, and nothing here
            // derives one from the other.
            if ((producto_codIvaVenta == null)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((string)(producto_codIvaVenta));
            }
            if ((producto_codIvaCompra == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((string)(producto_codIvaCompra));
            }
            if ((producto_controlaSerie.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((bool)(producto_controlaSerie.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((producto_identificaCliente.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((bool)(producto_identificaCliente.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            // producto_codproveedor (slot 26) and producto_refproveedor (slot 60) are independent
            // string arguments that sit far apart in the parameter order. Editing one slot does
            // not affect the other.
            if ((producto_codproveedor == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(producto_codproveedor));
            }
            // producto_seccion is an int at slot 27, while producto_codseccion further down is a
            // separate string at slot 63. Both are bound as passed, with no consistency check
            // between them.
            if ((producto_seccion.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((int)(producto_seccion.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((producto_zona.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((int)(producto_zona.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            // Decimal arguments are bound without rounding, scaling or range checks. For example,
            // producto_porcIvaVenta = 21m goes into Parameters[29] as 21m, and
            // producto_precioVenta1 = 12.50m goes into Parameters[30] as 12.50m.
            if ((producto_porcIvaVenta.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((decimal)(producto_porcIvaVenta.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((decimal)(producto_precioVenta1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((producto_PrecioCompra.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((decimal)(producto_PrecioCompra.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((producto_porcIvaCompra.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((decimal)(producto_porcIvaCompra.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // Minimum and maximum stock are bound separately. Nothing here checks that the minimum
            // is below the maximum or that either is non-negative.
            if ((producto_stockMinimo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((decimal)(producto_stockMinimo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((producto_stockMaximo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((decimal)(producto_stockMaximo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((decimal)(producto_precioVenta2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((decimal)(producto_precioVenta3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // Prices with and without tax are independent arguments, and this method computes
            // neither from the other. If producto_precioVenta1 is 12.10m and
            // producto_precioVenta1SinIva is 10m, both are sent exactly as given, so the caller
            // must keep them consistent.
            if ((producto_precioVenta1SinIva.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((decimal)(producto_precioVenta1SinIva.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta2SinIva.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((decimal)(producto_precioVenta2SinIva.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta3SinIva.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((decimal)(producto_precioVenta3SinIva.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((producto_PrecioCompraSinIva.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((decimal)(producto_PrecioCompraSinIva.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            // Margins 1 to 3 occupy slots 41 to 43, and margins 4 to 6 come later at slots 57 to
            // 59. As with prices, they are stored as given and never recomputed from cost and sale
            // price here.
            if ((producto_margenVenta1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((decimal)(producto_margenVenta1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((producto_margenVenta2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((decimal)(producto_margenVenta2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((producto_margenVenta3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((decimal)(producto_margenVenta3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((producto_lotepedido.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((decimal)(producto_lotepedido.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // The three agent keys (slots 45 to 47) are ints, and the three commission values that
            // follow (slots 48 to 50) are decimals. Each pair is bound independently, so an agent
            // may be NULL while its commission has a value.
            if ((producto_agente1_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((int)(producto_agente1_fk.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((producto_agente2_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((int)(producto_agente2_fk.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((producto_agente3_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((int)(producto_agente3_fk.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((producto_coms1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((decimal)(producto_coms1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((producto_coms2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((decimal)(producto_coms2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((producto_coms3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((decimal)(producto_coms3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // From here the numbered prices are interleaved: precioVenta4 at 51, precioVenta5 at
            // 52, precioVenta4SinIva at 53, precioVenta6 at 54, precioVenta5SinIva at 55 and
            // precioVenta6SinIva at 56. A slot cannot be worked out from the price number, so when
            // editing, match each index to its argument name.
            if ((producto_precioVenta4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((decimal)(producto_precioVenta4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((decimal)(producto_precioVenta5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta4SinIva.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((decimal)(producto_precioVenta4SinIva.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((decimal)(producto_precioVenta6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta5SinIva.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((decimal)(producto_precioVenta5SinIva.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((producto_precioVenta6SinIva.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((decimal)(producto_precioVenta6SinIva.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((producto_margenVenta4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((decimal)(producto_margenVenta4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((producto_margenVenta5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((decimal)(producto_margenVenta5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((producto_margenVenta6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((decimal)(producto_margenVenta6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((producto_refproveedor == null)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((string)(producto_refproveedor));
            }
            // The last purchase and last sale dates are passed as DateTime values with no
            // time-zone conversion or truncation here. An empty Nullable sends NULL.
            if ((producto_ultimacompra.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((System.DateTime)(producto_ultimacompra.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((producto_ultimaventa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((System.DateTime)(producto_ultimaventa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((producto_codseccion == null)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((string)(producto_codseccion));
            }
            if ((producto_relacionpadre == null)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((string)(producto_relacionpadre));
            }
            // producto_relacionpadre is text at slot 64, and the unit relation is a decimal at
            // slot 65. Neither is validated against the other before binding.
            if ((producto_relacionunidad.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((decimal)(producto_relacionunidad.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((producto_puntopedido.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((decimal)(producto_puntopedido.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((producto_color_codigo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((int)(producto_color_codigo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            // Width, length, height and weight (slots 68 to 71) are decimals bound as given. Units
            // are whatever the caller uses, because this method does no conversion.
            if ((producto_dimension_ancho.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((decimal)(producto_dimension_ancho.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((producto_dimension_largo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((decimal)(producto_dimension_largo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((producto_dimension_alto.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((decimal)(producto_dimension_alto.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((producto_peso.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((decimal)(producto_peso.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((producto_esFabricado.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((bool)(producto_esFabricado.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((producto_formatoCompra == null)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(producto_formatoCompra));
            }
            // producto_formatoCompraEquivalenciaUnidades is a decimal at slot 74. A value of 0 is
            // sent as 0; only an empty Nullable becomes NULL. Nothing here guards against zero or
            // negative equivalences.
            if ((producto_formatoCompraEquivalenciaUnidades.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((decimal)(producto_formatoCompraEquivalenciaUnidades.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((producto_orden.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((decimal)(producto_orden.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((producto_formato_presentacion == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(producto_formato_presentacion));
            }
            // producto_fijar_precio_venta is declared as Nullable<int>, not bool, so any integer
            // the caller passes reaches slot 77 unchanged.
            if ((producto_fijar_precio_venta.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((int)(producto_fijar_precio_venta.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((producto_stock_disponible_para_venta.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((decimal)(producto_stock_disponible_para_venta.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((producto_pvpr.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((decimal)(producto_pvpr.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((producto_en_liquidacion.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((bool)(producto_en_liquidacion.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((producto_aprovisionamiento.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((int)(producto_aprovisionamiento.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((producto_publicarEnWeb.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((bool)(producto_publicarEnWeb.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((producto_descripcionTicket == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((string)(producto_descripcionTicket));
            }
            if ((producto_visibleIndividualmente.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((bool)(producto_visibleIndividualmente.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((producto_productosAsociados == null)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((string)(producto_productosAsociados));
            }
            if ((producto_unidadDeMedida == null)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((string)(producto_unidadDeMedida));
            }
            if ((producto_cantidadDeUnidadDeMedida.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((decimal)(producto_cantidadDeUnidadDeMedida.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            // The offer prices and the offer start and end dates (slots 88 to 91) are bound
            // independently. Nothing here checks that producto_ofertaDesde precedes
            // producto_ofertaHasta, or that the prices with and without tax agree.
            if ((producto_precioOfertaSinIva.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((decimal)(producto_precioOfertaSinIva.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((producto_precioOfertaConIva.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((decimal)(producto_precioOfertaConIva.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((producto_ofertaDesde.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((System.DateTime)(producto_ofertaDesde.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((producto_ofertaHasta.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((System.DateTime)(producto_ofertaHasta.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            // producto_imagenes is a string at slot 92 and is separate from the producto_imagen
            // byte array at slot 13. Either can be NULL while the other holds data.
            if ((producto_imagenes == null)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((string)(producto_imagenes));
            }
            // The parent id and child order (slots 93 and 95) are ints, with producto_declinacion
            // as text between them at slot 94. An empty Nullable sends NULL for either int.
            if ((producto_padreId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((int)(producto_padreId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((producto_declinacion == null)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((string)(producto_declinacion));
            }
            if ((producto_ordenHijo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((int)(producto_ordenHijo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            // Slot 96 is the last column value. After it, only the three arguments used to
            // identify the row remain.
            if ((producto_desactivado.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((bool)(producto_desactivado.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            // Original_producto_id is a plain int, so it cannot be null and is always bound to
            // slot 97. It and producto_id at slot 99 are separate arguments, and this method does
            // not require them to be equal.
            this.Adapter.UpdateCommand.Parameters[97].Value = ((int)(Original_producto_id));
            // As with producto_codigo, a null row version throws, but by this point slots 0 to 97
            // have already been overwritten. The command is left holding this call's values
            // without running. The next successful call rewrites all 100 slots before executing,
            // so those leftovers are never sent through this method.
            if ((Original_producto_RowVersion == null)) {
                throw new global::System.ArgumentNullException("Original_producto_RowVersion");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((byte[])(Original_producto_RowVersion));
            }
            this.Adapter.UpdateCommand.Parameters[99].Value = ((int)(producto_id));
            // The state is captured before anything is opened so that the finally block can tell
            // whether this method was the one that opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum. Masking with Open tests just the Open bit, so a
            // connection that is already open, even while also flagged as executing or fetching,
            // is used as is without calling Open again.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // If Open throws, nothing has executed yet and the try/finally below has not been
                // entered, so no close is attempted.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // This is the only point where the database is touched. Any exception from
                // execution propagates to the caller after the finally block runs, and in that
                // case no count is returned.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // For example, a connection that was Closed is opened above, the command runs, and
                // it is closed here even if execution threw. A connection the caller had already
                // opened, for instance to run several updates on one connection, is left open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // Callers that need to detect a failed match should check for 0 here, because this
            // method does not throw when no row is affected.
            return returnValue;
        }
    }
}

#pragma warning restore 1591
