namespace TiendaDatos.PlantillaCostoDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class ERP_PLANTILLA_COSTOTableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<int> pcosto_presup_fk, global::System.Nullable<global::System.DateTime> pcosto_fecha, global::System.Nullable<decimal> pcosto_totalgastos, global::System.Nullable<decimal> pcosto_totalmaterial, global::System.Nullable<decimal> pcosto_totalgastosbanco, global::System.Nullable<int> pcosto_unidades, global::System.Nullable<decimal> pcosto_totalmanoobra, global::System.Nullable<decimal> pcosto_costo, global::System.Nullable<decimal> pcosto_preciomanoobra, global::System.Nullable<decimal> pcosto_negoc_cant, global::System.Nullable<int> pcosto_negoc_dias, global::System.Nullable<decimal> pcosto_retenc_cant, global::System.Nullable<int> pcosto_retenc_dias, global::System.Nullable<decimal> pcosto_fianza_cant, global::System.Nullable<int> pcosto_fianza_dias, string pcosto_entre, decimal pcosto_cert_actual, string pcosto_desc, string pcosto_codcliente, string pcosto_serie, global::System.Nullable<int> pcosto_numero, string pcosto_ejercicio, global::System.Nullable<decimal> pcosto_tot_c1, global::System.Nullable<decimal> pcosto_tot_c2, global::System.Nullable<decimal> pcosto_tot_c3, global::System.Nullable<decimal> pcosto_tot_c4, global::System.Nullable<decimal> pcosto_tot_c5, global::System.Nullable<decimal> pcosto_tot_c6, global::System.Nullable<decimal> pcosto_tot_c7, global::System.Nullable<decimal> pcosto_tot_c8, global::System.Nullable<decimal> pcosto_tot_c9, global::System.Nullable<decimal> pcosto_tot_c10, global::System.Nullable<decimal> pcosto_tot_c11, global::System.Nullable<decimal> pcosto_tot_c12, global::System.Nullable<decimal> pcosto_tot_c13, global::System.Nullable<decimal> pcosto_tot_c14, global::System.Nullable<decimal> pcosto_tot_c15, global::System.Nullable<decimal> pcosto_tot_c16, global::System.Nullable<decimal> pcosto_tot_c17, global::System.Nullable<decimal> pcosto_tot_c18, global::System.Nullable<decimal> pcosto_tot_c19, global::System.Nullable<decimal> pcosto_tot_c20, global::System.Nullable<decimal> pcosto_tot_c21, global::System.Nullable<decimal> pcosto_tot_c22, global::System.Nullable<decimal> pcosto_tot_c23, global::System.Nullable<decimal> pcosto_tot_c24, global::System.Nullable<decimal> pcosto_tot_c25, global::System.Nullable<int> pcosto_obra_fk, bool pcosto_cerrada, int Original_pcosto_id, global::System.Nullable<int> Original_pcosto_presup_fk, global::System.Nullable<global::System.DateTime> Original_pcosto_fecha, global::System.Nullable<decimal> Original_pcosto_totalgastos, global::System.Nullable<decimal> Original_pcosto_totalmaterial, global::System.Nullable<decimal> Original_pcosto_totalgastosbanco, global::System.Nullable<int> Original_pcosto_unidades, global::System.Nullable<decimal> Original_pcosto_totalmanoobra, global::System.Nullable<decimal> Original_pcosto_costo, global::System.Nullable<decimal> Original_pcosto_preciomanoobra, global::System.Nullable<decimal> Original_pcosto_negoc_cant, global::System.Nullable<int> Original_pcosto_negoc_dias, global::System.Nullable<decimal> Original_pcosto_retenc_cant, global::System.Nullable<int> Original_pcosto_retenc_dias, global::System.Nullable<decimal> Original_pcosto_fianza_cant, global::System.Nullable<int> Original_pcosto_fianza_dias, string Original_pcosto_entre, decimal Original_pcosto_cert_actual, string Original_pcosto_desc, string Original_pcosto_codcliente, string Original_pcosto_serie, global::System.Nullable<int> Original_pcosto_numero, string Original_pcosto_ejercicio, global::System.Nullable<decimal> Original_pcosto_tot_c1, global::System.Nullable<decimal> Original_pcosto_tot_c2, global::System.Nullable<decimal> Original_pcosto_tot_c3, global::System.Nullable<decimal> Original_pcosto_tot_c4, global::System.Nullable<decimal> Original_pcosto_tot_c5, global::System.Nullable<decimal> Original_pcosto_tot_c6, global::System.Nullable<decimal> Original_pcosto_tot_c7, global::System.Nullable<decimal> Original_pcosto_tot_c8, global::System.Nullable<decimal> Original_pcosto_tot_c9, global::System.Nullable<decimal> Original_pcosto_tot_c10, global::System.Nullable<decimal> Original_pcosto_tot_c11, global::System.Nullable<decimal> Original_pcosto_tot_c12, global::System.Nullable<decimal> Original_pcosto_tot_c13, global::System.Nullable<decimal> Original_pcosto_tot_c14, global::System.Nullable<decimal> Original_pcosto_tot_c15, global::System.Nullable<decimal> Original_pcosto_tot_c16, global::System.Nullable<decimal> Original_pcosto_tot_c17, global::System.Nullable<decimal> Original_pcosto_tot_c18, global::System.Nullable<decimal> Original_pcosto_tot_c19, global::System.Nullable<decimal> Original_pcosto_tot_c20, global::System.Nullable<decimal> Original_pcosto_tot_c21, global::System.Nullable<decimal> Original_pcosto_tot_c22, global::System.Nullable<decimal> Original_pcosto_tot_c23, global::System.Nullable<decimal> Original_pcosto_tot_c24, global::System.Nullable<decimal> Original_pcosto_tot_c25, global::System.Nullable<int> Original_pcosto_obra_fk, bool Original_pcosto_cerrada, int pcosto_id) {
            if ((pcosto_presup_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(pcosto_presup_fk.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((pcosto_fecha.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((System.DateTime)(pcosto_fecha.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((pcosto_totalgastos.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((decimal)(pcosto_totalgastos.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((pcosto_totalmaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((decimal)(pcosto_totalmaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((pcosto_totalgastosbanco.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((decimal)(pcosto_totalgastosbanco.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((pcosto_unidades.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((int)(pcosto_unidades.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((pcosto_totalmanoobra.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((decimal)(pcosto_totalmanoobra.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((pcosto_costo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((decimal)(pcosto_costo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((pcosto_preciomanoobra.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((decimal)(pcosto_preciomanoobra.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((pcosto_negoc_cant.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((decimal)(pcosto_negoc_cant.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((pcosto_negoc_dias.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((int)(pcosto_negoc_dias.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((pcosto_retenc_cant.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((decimal)(pcosto_retenc_cant.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((pcosto_retenc_dias.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((int)(pcosto_retenc_dias.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((pcosto_fianza_cant.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((decimal)(pcosto_fianza_cant.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((pcosto_fianza_dias.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((int)(pcosto_fianza_dias.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((pcosto_entre == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(pcosto_entre));
            }
            this.Adapter.UpdateCommand.Parameters[16].Value = ((decimal)(pcosto_cert_actual));
            if ((pcosto_desc == null)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(pcosto_desc));
            }
            if ((pcosto_codcliente == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(pcosto_codcliente));
            }
            if ((pcosto_serie == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(pcosto_serie));
            }
            if ((pcosto_numero.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((int)(pcosto_numero.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((pcosto_ejercicio == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(pcosto_ejercicio));
            }
            if ((pcosto_tot_c1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((decimal)(pcosto_tot_c1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((decimal)(pcosto_tot_c2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((decimal)(pcosto_tot_c3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((decimal)(pcosto_tot_c4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((decimal)(pcosto_tot_c5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((decimal)(pcosto_tot_c6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((decimal)(pcosto_tot_c7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((decimal)(pcosto_tot_c8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((decimal)(pcosto_tot_c9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((decimal)(pcosto_tot_c10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((decimal)(pcosto_tot_c11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((decimal)(pcosto_tot_c12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c13.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((decimal)(pcosto_tot_c13.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c14.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((decimal)(pcosto_tot_c14.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c15.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((decimal)(pcosto_tot_c15.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c16.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((decimal)(pcosto_tot_c16.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c17.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((decimal)(pcosto_tot_c17.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c18.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((decimal)(pcosto_tot_c18.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c19.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((decimal)(pcosto_tot_c19.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c20.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((decimal)(pcosto_tot_c20.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c21.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((decimal)(pcosto_tot_c21.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c22.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((decimal)(pcosto_tot_c22.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c23.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((decimal)(pcosto_tot_c23.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c24.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((decimal)(pcosto_tot_c24.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c25.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((decimal)(pcosto_tot_c25.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((pcosto_obra_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((int)(pcosto_obra_fk.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[48].Value = ((bool)(pcosto_cerrada));
            this.Adapter.UpdateCommand.Parameters[49].Value = ((int)(Original_pcosto_id));
            if ((Original_pcosto_presup_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[51].Value = ((int)(Original_pcosto_presup_fk.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_fecha.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[53].Value = ((System.DateTime)(Original_pcosto_fecha.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_totalgastos.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[55].Value = ((decimal)(Original_pcosto_totalgastos.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_totalmaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[57].Value = ((decimal)(Original_pcosto_totalmaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_totalgastosbanco.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[59].Value = ((decimal)(Original_pcosto_totalgastosbanco.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_unidades.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[61].Value = ((int)(Original_pcosto_unidades.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_totalmanoobra.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[63].Value = ((decimal)(Original_pcosto_totalmanoobra.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_costo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[65].Value = ((decimal)(Original_pcosto_costo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_preciomanoobra.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[67].Value = ((decimal)(Original_pcosto_preciomanoobra.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_negoc_cant.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[69].Value = ((decimal)(Original_pcosto_negoc_cant.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_negoc_dias.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[71].Value = ((int)(Original_pcosto_negoc_dias.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_retenc_cant.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[73].Value = ((decimal)(Original_pcosto_retenc_cant.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_retenc_dias.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[75].Value = ((int)(Original_pcosto_retenc_dias.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_fianza_cant.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[77].Value = ((decimal)(Original_pcosto_fianza_cant.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_fianza_dias.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[79].Value = ((int)(Original_pcosto_fianza_dias.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_entre == null)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[81].Value = ((string)(Original_pcosto_entre));
            }
            this.Adapter.UpdateCommand.Parameters[82].Value = ((decimal)(Original_pcosto_cert_actual));
            if ((Original_pcosto_desc == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((string)(Original_pcosto_desc));
            }
            if ((Original_pcosto_codcliente == null)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((string)(Original_pcosto_codcliente));
            }
            if ((Original_pcosto_serie == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((string)(Original_pcosto_serie));
            }
            if ((Original_pcosto_numero.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((int)(Original_pcosto_numero.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_ejercicio == null)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((string)(Original_pcosto_ejercicio));
            }
            if ((Original_pcosto_tot_c1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((decimal)(Original_pcosto_tot_c1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((decimal)(Original_pcosto_tot_c2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((decimal)(Original_pcosto_tot_c3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((decimal)(Original_pcosto_tot_c4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((decimal)(Original_pcosto_tot_c5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((decimal)(Original_pcosto_tot_c6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((decimal)(Original_pcosto_tot_c7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((decimal)(Original_pcosto_tot_c8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((decimal)(Original_pcosto_tot_c9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((decimal)(Original_pcosto_tot_c10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((decimal)(Original_pcosto_tot_c11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((decimal)(Original_pcosto_tot_c12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c13.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((decimal)(Original_pcosto_tot_c13.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c14.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((decimal)(Original_pcosto_tot_c14.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c15.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((decimal)(Original_pcosto_tot_c15.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c16.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((decimal)(Original_pcosto_tot_c16.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c17.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((decimal)(Original_pcosto_tot_c17.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c18.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((decimal)(Original_pcosto_tot_c18.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c19.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((decimal)(Original_pcosto_tot_c19.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c20.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((decimal)(Original_pcosto_tot_c20.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c21.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((decimal)(Original_pcosto_tot_c21.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c22.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((decimal)(Original_pcosto_tot_c22.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c23.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((decimal)(Original_pcosto_tot_c23.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c24.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((decimal)(Original_pcosto_tot_c24.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_tot_c25.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((decimal)(Original_pcosto_tot_c25.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            if ((Original_pcosto_obra_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((int)(Original_pcosto_obra_fk.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[145].Value = ((bool)(Original_pcosto_cerrada));
            this.Adapter.UpdateCommand.Parameters[146].Value = ((int)(pcosto_id));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
#pragma warning restore 1591
