namespace TiendaDatos.AlbaranClienteDSTableAdapters {
    
    
    public partial class ERP_ALBARAN_CLIENTE_LINEASTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(System.Nullable<int> AlbCliLinea_albaran_fk, string AlbCliLinea_CodArticulo, System.Nullable<int> AlbCliLinea_Atributo1, System.Nullable<int> AlbCliLinea_Atributo2, System.Nullable<int> AlbCliLinea_movimiento_fk, System.Nullable<int> AlbCliLinea_Caracteristica1, System.Nullable<int> AlbCliLinea_Caracteristica2, string AlbCliLinea_LoteProducto, System.Nullable<System.DateTime> AlbCliLinea_FechaCaducidad, string AlbCliLinea_Prodatributo1Nombre, string AlbCliLinea_Prodatributo2Nombre, string AlbCliLinea_ProdCaracteristica1Nombre, string AlbCliLinea_ProdCaracteristica2Nombre, string AlbCliLinea_ProdcodFamilia, string AlbCliLinea_ProdFamiliaDescripcion, string AlbCliLinea_CodAlmacen, string AlbCliLinea_AlmacenNombre, System.Nullable<bool> AlbCliLinea_Prodcaduca, System.Nullable<bool> AlbCliLinea_Prodlote, System.Nullable<bool> AlbCliLinea_ProdtallaColor, System.Nullable<decimal> AlbCliLinea_orden, string AlbCliLinea_prodDescripcion, System.Nullable<bool> AlbCliLinea_prodNumSerie, System.Nullable<decimal> AlbCliLinea_Precio, System.Nullable<decimal> AlbCliLinea_Cantidad, System.Nullable<decimal> AlbCliLinea_PorcDto, System.Nullable<decimal> AlbCliLinea_PorcIVA, System.Nullable<decimal> AlbCliLinea_DctoLineal, string AlbCliLinea_prodCodBarras, System.Nullable<decimal> AlbCliLinea_precioCosto, string AlbCliLinea_tipoProducto, System.Nullable<bool> AlbCliLinea_oferta, System.Nullable<int> AlbCliLinea_idLineaOferta, string AlbCliLinea_codseccion, string AlbCliLinea_CodTarifa, string AlbCliLinea_capitulo, System.Nullable<decimal> AlbCliLinea_margen, System.Nullable<decimal> AlbCliLinea_PrecioIva, System.Nullable<decimal> AlbCliLinea_Total, System.Nullable<decimal> AlbCliLinea_CuotaIva, System.Nullable<decimal> AlbCliLinea_CuotaIvaTotal, System.Nullable<decimal> AlbCliLinea_TotalIva, System.Nullable<int> AlbCliLinea_PedidoLinea_Id) {
            if ((AlbCliLinea_albaran_fk.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((int)(AlbCliLinea_albaran_fk.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_CodArticulo == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(AlbCliLinea_CodArticulo));
            }
            if ((AlbCliLinea_Atributo1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(AlbCliLinea_Atributo1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_Atributo2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((int)(AlbCliLinea_Atributo2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_movimiento_fk.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((int)(AlbCliLinea_movimiento_fk.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_Caracteristica1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((int)(AlbCliLinea_Caracteristica1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_Caracteristica2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((int)(AlbCliLinea_Caracteristica2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_LoteProducto == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(AlbCliLinea_LoteProducto));
            }
            if ((AlbCliLinea_FechaCaducidad.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((System.DateTime)(AlbCliLinea_FechaCaducidad.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_Prodatributo1Nombre == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(AlbCliLinea_Prodatributo1Nombre));
            }
            if ((AlbCliLinea_Prodatributo2Nombre == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(AlbCliLinea_Prodatributo2Nombre));
            }
            if ((AlbCliLinea_ProdCaracteristica1Nombre == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(AlbCliLinea_ProdCaracteristica1Nombre));
            }
            if ((AlbCliLinea_ProdCaracteristica2Nombre == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(AlbCliLinea_ProdCaracteristica2Nombre));
            }
            if ((AlbCliLinea_ProdcodFamilia == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(AlbCliLinea_ProdcodFamilia));
            }
            if ((AlbCliLinea_ProdFamiliaDescripcion == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(AlbCliLinea_ProdFamiliaDescripcion));
            }
            if ((AlbCliLinea_CodAlmacen == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(AlbCliLinea_CodAlmacen));
            }
            if ((AlbCliLinea_AlmacenNombre == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(AlbCliLinea_AlmacenNombre));
            }
            if ((AlbCliLinea_Prodcaduca.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((bool)(AlbCliLinea_Prodcaduca.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_Prodlote.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((bool)(AlbCliLinea_Prodlote.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_ProdtallaColor.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((bool)(AlbCliLinea_ProdtallaColor.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_orden.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((decimal)(AlbCliLinea_orden.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_prodDescripcion == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(AlbCliLinea_prodDescripcion));
            }
            if ((AlbCliLinea_prodNumSerie.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((bool)(AlbCliLinea_prodNumSerie.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_Precio.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(AlbCliLinea_Precio.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_Cantidad.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(AlbCliLinea_Cantidad.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_PorcDto.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((decimal)(AlbCliLinea_PorcDto.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_PorcIVA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((decimal)(AlbCliLinea_PorcIVA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_DctoLineal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((decimal)(AlbCliLinea_DctoLineal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_prodCodBarras == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(AlbCliLinea_prodCodBarras));
            }
            if ((AlbCliLinea_precioCosto.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(AlbCliLinea_precioCosto.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_tipoProducto == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(AlbCliLinea_tipoProducto));
            }
            if ((AlbCliLinea_oferta.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((bool)(AlbCliLinea_oferta.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_idLineaOferta.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((int)(AlbCliLinea_idLineaOferta.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_codseccion == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(AlbCliLinea_codseccion));
            }
            if ((AlbCliLinea_CodTarifa == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(AlbCliLinea_CodTarifa));
            }
            if ((AlbCliLinea_capitulo == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(AlbCliLinea_capitulo));
            }
            if ((AlbCliLinea_margen.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((decimal)(AlbCliLinea_margen.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_PrecioIva.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((decimal)(AlbCliLinea_PrecioIva.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_Total.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((decimal)(AlbCliLinea_Total.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_CuotaIva.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((decimal)(AlbCliLinea_CuotaIva.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_CuotaIvaTotal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((decimal)(AlbCliLinea_CuotaIvaTotal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_TotalIva.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((decimal)(AlbCliLinea_TotalIva.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((AlbCliLinea_PedidoLinea_Id.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((int)(AlbCliLinea_PedidoLinea_Id.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}
