namespace TiendaDatos.PresupuestoDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class ERP_PRESUPUESTO_LINEASTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(System.Nullable<int> PresLinea_presupuesto_fk, string PresLinea_CodArticulo, System.Nullable<int> PresLinea_Atributo1, System.Nullable<int> PresLinea_Atributo2, System.Nullable<int> PresLinea_Caracteristica1, System.Nullable<int> PresLinea_Caracteristica2, string PresLinea_LoteProducto, System.Nullable<System.DateTime> PresLinea_FechaCaducidad, string PresLinea_Prodatributo1Nombre, string PresLinea_Prodatributo2Nombre, string PresLinea_ProdCaracteristica1Nombre, string PresLinea_ProdCaracteristica2Nombre, string PresLinea_ProdcodFamilia, string PresLinea_ProdFamiliaDescripcion, string PresLinea_CodAlmacen, string PresLinea_AlmacenNombre, System.Nullable<bool> PresLinea_Prodcaduca, System.Nullable<bool> PresLinea_Prodlote, System.Nullable<bool> PresLinea_ProdtallaColor, System.Nullable<decimal> PresLinea_orden, string preslinea_prodDescripcion, System.Nullable<decimal> PresLinea_Precio, System.Nullable<decimal> PresLinea_Cantidad, System.Nullable<decimal> PresLinea_PorcDto, System.Nullable<decimal> PresLinea_PorcIVA, System.Nullable<decimal> PresLinea_DctoLineal, bool PresLinea_Modulo, string preslinea_capitulo, System.Nullable<decimal> preslinea_costo, string presLinea_TipoProducto, System.Nullable<bool> preslinea_oferta, System.Nullable<int> PresLinea_idLineaOferta, string PresLinea_CodTarifa, System.Nullable<decimal> PresLinea_margen, System.Nullable<decimal> PresLinea_PrecioIva, System.Nullable<decimal> PresLinea_Total, System.Nullable<decimal> PresLinea_CuotaIva, System.Nullable<decimal> PresLinea_TotalIva, System.Nullable<decimal> PresLinea_CuotaIvaTotal) {
            if ((PresLinea_presupuesto_fk.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((int)(PresLinea_presupuesto_fk.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_CodArticulo == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(PresLinea_CodArticulo));
            }
            if ((PresLinea_Atributo1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(PresLinea_Atributo1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_Atributo2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((int)(PresLinea_Atributo2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_Caracteristica1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((int)(PresLinea_Caracteristica1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_Caracteristica2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((int)(PresLinea_Caracteristica2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_LoteProducto == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(PresLinea_LoteProducto));
            }
            if ((PresLinea_FechaCaducidad.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((System.DateTime)(PresLinea_FechaCaducidad.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_Prodatributo1Nombre == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(PresLinea_Prodatributo1Nombre));
            }
            if ((PresLinea_Prodatributo2Nombre == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(PresLinea_Prodatributo2Nombre));
            }
            if ((PresLinea_ProdCaracteristica1Nombre == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(PresLinea_ProdCaracteristica1Nombre));
            }
            if ((PresLinea_ProdCaracteristica2Nombre == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(PresLinea_ProdCaracteristica2Nombre));
            }
            if ((PresLinea_ProdcodFamilia == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(PresLinea_ProdcodFamilia));
            }
            if ((PresLinea_ProdFamiliaDescripcion == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(PresLinea_ProdFamiliaDescripcion));
            }
            if ((PresLinea_CodAlmacen == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(PresLinea_CodAlmacen));
            }
            if ((PresLinea_AlmacenNombre == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(PresLinea_AlmacenNombre));
            }
            if ((PresLinea_Prodcaduca.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((bool)(PresLinea_Prodcaduca.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_Prodlote.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((bool)(PresLinea_Prodlote.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_ProdtallaColor.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((bool)(PresLinea_ProdtallaColor.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_orden.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((decimal)(PresLinea_orden.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((preslinea_prodDescripcion == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(preslinea_prodDescripcion));
            }
            if ((PresLinea_Precio.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(PresLinea_Precio.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_Cantidad.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(PresLinea_Cantidad.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_PorcDto.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(PresLinea_PorcDto.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_PorcIVA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(PresLinea_PorcIVA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_DctoLineal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((decimal)(PresLinea_DctoLineal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[26].Value = ((bool)(PresLinea_Modulo));
            if ((preslinea_capitulo == null)) {
                throw new global::System.ArgumentNullException("preslinea_capitulo");
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(preslinea_capitulo));
            }
            if ((preslinea_costo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((decimal)(preslinea_costo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((presLinea_TipoProducto == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(presLinea_TipoProducto));
            }
            if ((preslinea_oferta.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((bool)(preslinea_oferta.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_idLineaOferta.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((int)(PresLinea_idLineaOferta.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_CodTarifa == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(PresLinea_CodTarifa));
            }
            if ((PresLinea_margen.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(PresLinea_margen.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_PrecioIva.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((decimal)(PresLinea_PrecioIva.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_Total.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((decimal)(PresLinea_Total.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_CuotaIva.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((decimal)(PresLinea_CuotaIva.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_TotalIva.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((decimal)(PresLinea_TotalIva.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((PresLinea_CuotaIvaTotal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((decimal)(PresLinea_CuotaIvaTotal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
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

#pragma warning restore 1591
