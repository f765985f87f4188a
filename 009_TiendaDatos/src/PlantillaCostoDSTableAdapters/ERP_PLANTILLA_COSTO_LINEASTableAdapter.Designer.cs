namespace TiendaDatos.PlantillaCostoDSTableAdapters {
    public partial class ERP_PLANTILLA_COSTO_LINEASTableAdapter : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string pcosto_det_codart, string pcosto_det_descripcion, decimal? pcosto_det_cant, decimal? pcosto_det_cantreal, decimal? pcosto_det_tiempo, decimal? pcosto_det_total, decimal? pcosto_det_pcostoMO, decimal? pcosto_det_pcostoMT, decimal? pcosto_det_c1, decimal? pcosto_det_c2, decimal? pcosto_det_c3, decimal? pcosto_det_c4, decimal? pcosto_det_c5, decimal? pcosto_det_c6, decimal? pcosto_det_c7, decimal? pcosto_det_c8, decimal? pcosto_det_c9, decimal? pcosto_det_c10, decimal? pcosto_det_c11, decimal? pcosto_det_c12, decimal? pcosto_det_c13, decimal? pcosto_det_c14, decimal? pcosto_det_c15, decimal? pcosto_det_c16, decimal? pcosto_det_c17, decimal? pcosto_det_c18, decimal? pcosto_det_c19, decimal? pcosto_det_c20, decimal? pcosto_det_c21, decimal? pcosto_det_c22, decimal? pcosto_det_c23, decimal? pcosto_det_c24, decimal? pcosto_det_c25, int pcosto_pcosto_fk, bool pcosto_gasto, decimal? pcosto_total_cert, decimal? pcosto_det_u1, decimal? pcosto_det_u2, decimal? pcosto_det_u3, decimal? pcosto_det_u4, decimal? pcosto_det_u5, decimal? pcosto_det_u6, decimal? pcosto_det_u7, decimal? pcosto_det_u8, decimal? pcosto_det_u9, decimal? pcosto_det_u10, decimal? pcosto_det_u11, decimal? pcosto_det_u12, decimal? pcosto_det_u13, decimal? pcosto_det_u14, decimal? pcosto_det_u15, decimal? pcosto_det_u16, decimal? pcosto_det_u17, decimal? pcosto_det_u18, decimal? pcosto_det_u19, decimal? pcosto_det_u20, decimal? pcosto_det_u21, decimal? pcosto_det_u22, decimal? pcosto_det_u23, decimal? pcosto_det_u24, decimal? pcosto_det_u25, decimal? pcosto_det_UnidMont, decimal? pcosto_det_UnidPorc, decimal? pcosto_det_EjecPorc, decimal? pcosto_orden, string pcosto_capitulo, decimal? pcosto_PVPModuloSinIVA, bool? pcosto_desplazamiento) {
            if ((pcosto_det_codart == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(pcosto_det_codart));
            }
            if ((pcosto_det_descripcion == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(pcosto_det_descripcion));
            }
            if ((pcosto_det_cant.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((decimal)(pcosto_det_cant.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_cantreal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((decimal)(pcosto_det_cantreal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_tiempo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((decimal)(pcosto_det_tiempo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_total.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((decimal)(pcosto_det_total.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_pcostoMO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((decimal)(pcosto_det_pcostoMO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_pcostoMT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((decimal)(pcosto_det_pcostoMT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((decimal)(pcosto_det_c1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((decimal)(pcosto_det_c2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((decimal)(pcosto_det_c3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((decimal)(pcosto_det_c4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((decimal)(pcosto_det_c5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((decimal)(pcosto_det_c6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(pcosto_det_c7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((decimal)(pcosto_det_c8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(pcosto_det_c9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(pcosto_det_c10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(pcosto_det_c11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((decimal)(pcosto_det_c12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((decimal)(pcosto_det_c13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c14.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(pcosto_det_c14.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c15.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(pcosto_det_c15.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c16.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(pcosto_det_c16.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c17.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(pcosto_det_c17.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c18.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((decimal)(pcosto_det_c18.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c19.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((decimal)(pcosto_det_c19.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c20.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((decimal)(pcosto_det_c20.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c21.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((decimal)(pcosto_det_c21.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c22.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(pcosto_det_c22.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c23.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((decimal)(pcosto_det_c23.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c24.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((decimal)(pcosto_det_c24.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c25.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((decimal)(pcosto_det_c25.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[33].Value = ((int)(pcosto_pcosto_fk));
            this.Adapter.InsertCommand.Parameters[34].Value = ((bool)(pcosto_gasto));
            if ((pcosto_total_cert.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((decimal)(pcosto_total_cert.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((decimal)(pcosto_det_u1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((decimal)(pcosto_det_u2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((decimal)(pcosto_det_u3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((decimal)(pcosto_det_u4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((decimal)(pcosto_det_u5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((decimal)(pcosto_det_u6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((decimal)(pcosto_det_u7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((decimal)(pcosto_det_u8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((decimal)(pcosto_det_u9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((decimal)(pcosto_det_u10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((decimal)(pcosto_det_u11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((decimal)(pcosto_det_u12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((decimal)(pcosto_det_u13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u14.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((decimal)(pcosto_det_u14.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u15.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((decimal)(pcosto_det_u15.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u16.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((decimal)(pcosto_det_u16.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u17.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((decimal)(pcosto_det_u17.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u18.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((decimal)(pcosto_det_u18.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u19.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((decimal)(pcosto_det_u19.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u20.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((decimal)(pcosto_det_u20.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u21.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((decimal)(pcosto_det_u21.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u22.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((decimal)(pcosto_det_u22.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u23.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((decimal)(pcosto_det_u23.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u24.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((decimal)(pcosto_det_u24.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u25.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((decimal)(pcosto_det_u25.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_UnidMont.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((decimal)(pcosto_det_UnidMont.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_UnidPorc.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((decimal)(pcosto_det_UnidPorc.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_EjecPorc.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((decimal)(pcosto_det_EjecPorc.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((pcosto_orden.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((decimal)(pcosto_orden.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((pcosto_capitulo == null)) {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = ((string)(pcosto_capitulo));
            }
            if ((pcosto_PVPModuloSinIVA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((decimal)(pcosto_PVPModuloSinIVA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((pcosto_desplazamiento.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((bool)(pcosto_desplazamiento.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try  {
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
