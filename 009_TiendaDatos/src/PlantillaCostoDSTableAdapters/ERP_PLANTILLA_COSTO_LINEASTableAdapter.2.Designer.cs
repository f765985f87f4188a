namespace TiendaDatos.PlantillaCostoDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class ERP_PLANTILLA_COSTO_LINEASTableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string pcosto_det_codart, string pcosto_det_descripcion, decimal? pcosto_det_cant, decimal? pcosto_det_cantreal, decimal? pcosto_det_tiempo, decimal? pcosto_det_total, decimal? pcosto_det_pcostoMO, decimal? pcosto_det_pcostoMT, decimal? pcosto_det_c1, decimal? pcosto_det_c2, decimal? pcosto_det_c3, decimal? pcosto_det_c4, decimal? pcosto_det_c5, decimal? pcosto_det_c6, decimal? pcosto_det_c7, decimal? pcosto_det_c8, decimal? pcosto_det_c9, decimal? pcosto_det_c10, decimal? pcosto_det_c11, decimal? pcosto_det_c12, decimal? pcosto_det_c13, decimal? pcosto_det_c14, decimal? pcosto_det_c15, decimal? pcosto_det_c16, decimal? pcosto_det_c17, decimal? pcosto_det_c18, decimal? pcosto_det_c19, decimal? pcosto_det_c20, decimal? pcosto_det_c21, decimal? pcosto_det_c22, decimal? pcosto_det_c23, decimal? pcosto_det_c24, decimal? pcosto_det_c25, int pcosto_pcosto_fk, bool pcosto_gasto, decimal? pcosto_total_cert, decimal? pcosto_det_u1, decimal? pcosto_det_u2, decimal? pcosto_det_u3, decimal? pcosto_det_u4, decimal? pcosto_det_u5, decimal? pcosto_det_u6, decimal? pcosto_det_u7, decimal? pcosto_det_u8, decimal? pcosto_det_u9, decimal? pcosto_det_u10, decimal? pcosto_det_u11, decimal? pcosto_det_u12, decimal? pcosto_det_u13, decimal? pcosto_det_u14, decimal? pcosto_det_u15, decimal? pcosto_det_u16, decimal? pcosto_det_u17, decimal? pcosto_det_u18, decimal? pcosto_det_u19, decimal? pcosto_det_u20, decimal? pcosto_det_u21, decimal? pcosto_det_u22, decimal? pcosto_det_u23, decimal? pcosto_det_u24, decimal? pcosto_det_u25, decimal? pcosto_det_UnidMont, decimal? pcosto_det_UnidPorc, decimal? pcosto_det_EjecPorc, decimal? pcosto_orden, string pcosto_capitulo, decimal? pcosto_PVPModuloSinIVA, bool? pcosto_desplazamiento, int Original_pcosto_det_id, string Original_pcosto_det_codart, string Original_pcosto_det_descripcion, decimal? Original_pcosto_det_cant, decimal? Original_pcosto_det_cantreal, decimal? Original_pcosto_det_tiempo, decimal? Original_pcosto_det_total, decimal? Original_pcosto_det_pcostoMO, decimal? Original_pcosto_det_pcostoMT, decimal? Original_pcosto_det_c1, decimal? Original_pcosto_det_c2, decimal? Original_pcosto_det_c3, decimal? Original_pcosto_det_c4, decimal? Original_pcosto_det_c5, decimal? Original_pcosto_det_c6, decimal? Original_pcosto_det_c7, decimal? Original_pcosto_det_c8, decimal? Original_pcosto_det_c9, decimal? Original_pcosto_det_c10, decimal? Original_pcosto_det_c11, decimal? Original_pcosto_det_c12, decimal? Original_pcosto_det_c13, decimal? Original_pcosto_det_c14, decimal? Original_pcosto_det_c15, decimal? Original_pcosto_det_c16, decimal? Original_pcosto_det_c17, decimal? Original_pcosto_det_c18, decimal? Original_pcosto_det_c19, decimal? Original_pcosto_det_c20, decimal? Original_pcosto_det_c21, decimal? Original_pcosto_det_c22, decimal? Original_pcosto_det_c23, decimal? Original_pcosto_det_c24, decimal? Original_pcosto_det_c25, int Original_pcosto_pcosto_fk, bool Original_pcosto_gasto, decimal? Original_pcosto_total_cert, decimal? Original_pcosto_det_u1, decimal? Original_pcosto_det_u2, decimal? Original_pcosto_det_u3, decimal? Original_pcosto_det_u4, decimal? Original_pcosto_det_u5, decimal? Original_pcosto_det_u6, decimal? Original_pcosto_det_u7, decimal? Original_pcosto_det_u8, decimal? Original_pcosto_det_u9, decimal? Original_pcosto_det_u10, decimal? Original_pcosto_det_u11, decimal? Original_pcosto_det_u12, decimal? Original_pcosto_det_u13, decimal? Original_pcosto_det_u14, decimal? Original_pcosto_det_u15, decimal? Original_pcosto_det_u16, decimal? Original_pcosto_det_u17, decimal? Original_pcosto_det_u18, decimal? Original_pcosto_det_u19, decimal? Original_pcosto_det_u20, decimal? Original_pcosto_det_u21, decimal? Original_pcosto_det_u22, decimal? Original_pcosto_det_u23, decimal? Original_pcosto_det_u24, decimal? Original_pcosto_det_u25, decimal? Original_pcosto_det_UnidMont, decimal? Original_pcosto_det_UnidPorc, decimal? Original_pcosto_det_EjecPorc, decimal? Original_pcosto_orden, string Original_pcosto_capitulo, decimal? Original_pcosto_PVPModuloSinIVA, bool? Original_pcosto_desplazamiento, int pcosto_det_id) {
            if ((pcosto_det_codart == null)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(pcosto_det_codart));
            }
            if ((pcosto_det_descripcion == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(pcosto_det_descripcion));
            }
            if ((pcosto_det_cant.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(pcosto_det_cant.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_cantreal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(pcosto_det_cantreal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_tiempo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(pcosto_det_tiempo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_total.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(pcosto_det_total.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_pcostoMO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(pcosto_det_pcostoMO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_pcostoMT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(pcosto_det_pcostoMT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(pcosto_det_c1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(pcosto_det_c2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((object)(pcosto_det_c3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(pcosto_det_c4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(pcosto_det_c5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(pcosto_det_c6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(pcosto_det_c7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(pcosto_det_c8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(pcosto_det_c9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(pcosto_det_c10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(pcosto_det_c11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(pcosto_det_c12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c13.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(pcosto_det_c13.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c14.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(pcosto_det_c14.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c15.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(pcosto_det_c15.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c16.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(pcosto_det_c16.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c17.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(pcosto_det_c17.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c18.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(pcosto_det_c18.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c19.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(pcosto_det_c19.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c20.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(pcosto_det_c20.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c21.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(pcosto_det_c21.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c22.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(pcosto_det_c22.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c23.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(pcosto_det_c23.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c24.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(pcosto_det_c24.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_c25.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(pcosto_det_c25.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(pcosto_pcosto_fk));
            this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(pcosto_gasto));
            if ((pcosto_total_cert.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(pcosto_total_cert.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(pcosto_det_u1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(pcosto_det_u2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(pcosto_det_u3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(pcosto_det_u4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(pcosto_det_u5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(pcosto_det_u6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(pcosto_det_u7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(pcosto_det_u8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(pcosto_det_u9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(pcosto_det_u10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(pcosto_det_u11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(pcosto_det_u12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u13.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(pcosto_det_u13.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u14.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(pcosto_det_u14.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u15.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(pcosto_det_u15.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u16.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(pcosto_det_u16.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u17.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(pcosto_det_u17.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u18.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(pcosto_det_u18.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u19.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(pcosto_det_u19.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u20.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(pcosto_det_u20.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u21.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(pcosto_det_u21.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u22.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(pcosto_det_u22.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u23.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(pcosto_det_u23.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u24.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(pcosto_det_u24.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_u25.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(pcosto_det_u25.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_UnidMont.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(pcosto_det_UnidMont.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_UnidPorc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(pcosto_det_UnidPorc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((pcosto_det_EjecPorc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(pcosto_det_EjecPorc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((pcosto_orden.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(pcosto_orden.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((pcosto_capitulo == null)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((string)(pcosto_capitulo));
            }
            if ((pcosto_PVPModuloSinIVA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(pcosto_PVPModuloSinIVA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((pcosto_desplazamiento.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(pcosto_desplazamiento.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(Original_pcosto_det_id));
            if ((Original_pcosto_det_codart == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(Original_pcosto_det_codart));
            }
            if ((Original_pcosto_det_descripcion == null)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(Original_pcosto_det_descripcion));
            }
            if ((Original_pcosto_det_cant.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(Original_pcosto_det_cant.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_cantreal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(Original_pcosto_det_cantreal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_tiempo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(Original_pcosto_det_tiempo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_total.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(Original_pcosto_det_total.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_pcostoMO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(Original_pcosto_det_pcostoMO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_pcostoMT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(Original_pcosto_det_pcostoMT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(Original_pcosto_det_c1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(Original_pcosto_det_c2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(Original_pcosto_det_c3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(Original_pcosto_det_c4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(Original_pcosto_det_c5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(Original_pcosto_det_c6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(Original_pcosto_det_c7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(Original_pcosto_det_c8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(Original_pcosto_det_c9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(Original_pcosto_det_c10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(Original_pcosto_det_c11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(Original_pcosto_det_c12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c13.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(Original_pcosto_det_c13.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c14.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(Original_pcosto_det_c14.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c15.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(Original_pcosto_det_c15.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c16.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(Original_pcosto_det_c16.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c17.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(Original_pcosto_det_c17.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c18.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(Original_pcosto_det_c18.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c19.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(Original_pcosto_det_c19.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c20.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(Original_pcosto_det_c20.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c21.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(Original_pcosto_det_c21.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c22.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(Original_pcosto_det_c22.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c23.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(Original_pcosto_det_c23.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c24.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(Original_pcosto_det_c24.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_c25.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(Original_pcosto_det_c25.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(Original_pcosto_pcosto_fk));
            this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(Original_pcosto_gasto));
            if ((Original_pcosto_total_cert.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(Original_pcosto_total_cert.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(Original_pcosto_det_u1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(Original_pcosto_det_u2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(Original_pcosto_det_u3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(Original_pcosto_det_u4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(Original_pcosto_det_u5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(Original_pcosto_det_u6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(Original_pcosto_det_u7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(Original_pcosto_det_u8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(Original_pcosto_det_u9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(Original_pcosto_det_u10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(Original_pcosto_det_u11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(Original_pcosto_det_u12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u13.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(Original_pcosto_det_u13.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u14.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(Original_pcosto_det_u14.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u15.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(Original_pcosto_det_u15.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u16.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(Original_pcosto_det_u16.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u17.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(Original_pcosto_det_u17.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u18.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(Original_pcosto_det_u18.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u19.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(Original_pcosto_det_u19.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u20.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(Original_pcosto_det_u20.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u21.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(Original_pcosto_det_u21.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u22.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(Original_pcosto_det_u22.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u23.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(Original_pcosto_det_u23.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u24.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(Original_pcosto_det_u24.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[186].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_u25.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(Original_pcosto_det_u25.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[188].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_UnidMont.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(Original_pcosto_det_UnidMont.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[190].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_UnidPorc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(Original_pcosto_det_UnidPorc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_det_EjecPorc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(Original_pcosto_det_EjecPorc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[194].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_orden.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(Original_pcosto_orden.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[196].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_capitulo == null)) {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[198].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(Original_pcosto_capitulo));
            }
            if ((Original_pcosto_PVPModuloSinIVA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(Original_pcosto_PVPModuloSinIVA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_desplazamiento.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[201].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(Original_pcosto_desplazamiento.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[201].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[203].Value = ((object)(pcosto_det_id));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}
#pragma warning restore 1591
