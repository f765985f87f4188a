/*
 * Writes one new row by copying 49 arguments, in order, into the parameters of the Adapter
 * property's InsertCommand and then running that command once. Each nullable value or string
 * argument becomes DBNull.Value when it is empty or null, so the database receives NULL. The other
 * arguments are copied unchanged. Parameters are addressed only by position, so the argument order
 * and the order of the command's parameter collection must stay in step: index 0 is
 * pcosto_presup_fk and index 48 is pcosto_cerrada. The method opens the command's connection only
 * if it is not already open, and closes it again only if it started closed. The row count reported
 * by the command is passed back to the caller.
 */
namespace TiendaDatos.PlantillaCostoDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class ERP_PLANTILLA_COSTOTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// These attributes mark this method as the default Insert operation for design-time data
        /// binding, so components that discover data methods through DataObjectMethodAttribute will
        /// pick this overload. The parameter list is long and strictly positional: adding, removing
        /// or reordering an argument means the index used for every later parameter below must
        /// shift to match the InsertCommand's parameter collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(global::System.Nullable<int> pcosto_presup_fk, global::System.Nullable<global::System.DateTime> pcosto_fecha, global::System.Nullable<decimal> pcosto_totalgastos, global::System.Nullable<decimal> pcosto_totalmaterial, global::System.Nullable<decimal> pcosto_totalgastosbanco, global::System.Nullable<int> pcosto_unidades, global::System.Nullable<decimal> pcosto_totalmanoobra, global::System.Nullable<decimal> pcosto_costo, global::System.Nullable<decimal> pcosto_preciomanoobra, global::System.Nullable<decimal> pcosto_negoc_cant, global::System.Nullable<int> pcosto_negoc_dias, global::System.Nullable<decimal> pcosto_retenc_cant, global::System.Nullable<int> pcosto_retenc_dias, global::System.Nullable<decimal> pcosto_fianza_cant, global::System.Nullable<int> pcosto_fianza_dias, string pcosto_entre, decimal pcosto_cert_actual, string pcosto_desc, string pcosto_codcliente, string pcosto_serie, global::System.Nullable<int> pcosto_numero, string pcosto_ejercicio, global::System.Nullable<decimal> pcosto_tot_c1, global::System.Nullable<decimal> pcosto_tot_c2, global::System.Nullable<decimal> pcosto_tot_c3, global::System.Nullable<decimal> pcosto_tot_c4, global::System.Nullable<decimal> pcosto_tot_c5, global::System.Nullable<decimal> pcosto_tot_c6, global::System.Nullable<decimal> pcosto_tot_c7, global::System.Nullable<decimal> pcosto_tot_c8, global::System.Nullable<decimal> pcosto_tot_c9, global::System.Nullable<decimal> pcosto_tot_c10, global::System.Nullable<decimal> pcosto_tot_c11, global::System.Nullable<decimal> pcosto_tot_c12, global::System.Nullable<decimal> pcosto_tot_c13, global::System.Nullable<decimal> pcosto_tot_c14, global::System.Nullable<decimal> pcosto_tot_c15, global::System.Nullable<decimal> pcosto_tot_c16, global::System.Nullable<decimal> pcosto_tot_c17, global::System.Nullable<decimal> pcosto_tot_c18, global::System.Nullable<decimal> pcosto_tot_c19, global::System.Nullable<decimal> pcosto_tot_c20, global::System.Nullable<decimal> pcosto_tot_c21, global::System.Nullable<decimal> pcosto_tot_c22, global::System.Nullable<decimal> pcosto_tot_c23, global::System.Nullable<decimal> pcosto_tot_c24, global::System.Nullable<decimal> pcosto_tot_c25, global::System.Nullable<int> pcosto_obra_fk, bool pcosto_cerrada) {
            // Nullable value arguments all follow the same two-branch pattern. When HasValue is
            // true the unwrapped value is stored in the parameter. Otherwise the parameter gets
            // DBNull.Value, which is how ADO.NET represents a database NULL. For example, passing
            // null for pcosto_presup_fk sends NULL in parameter 0, while passing 15 sends 15.
            if ((pcosto_presup_fk.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((int)(pcosto_presup_fk.Value));
            }
            else {
                // DBNull.Value is used rather than a plain null, because ADO.NET providers read a
                // null parameter Value as "no value supplied" rather than as a SQL NULL.
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((pcosto_fecha.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((System.DateTime)(pcosto_fecha.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((pcosto_totalgastos.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((decimal)(pcosto_totalgastos.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((pcosto_totalmaterial.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((decimal)(pcosto_totalmaterial.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((pcosto_totalgastosbanco.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((decimal)(pcosto_totalgastosbanco.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // pcosto_unidades is an int, not a decimal. The same HasValue test applies at index 5,
            // so a missing unit count is stored as NULL rather than zero.
            if ((pcosto_unidades.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((int)(pcosto_unidades.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((pcosto_totalmanoobra.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((decimal)(pcosto_totalmanoobra.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((pcosto_costo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((decimal)(pcosto_costo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((pcosto_preciomanoobra.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((decimal)(pcosto_preciomanoobra.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            // Indices 9 to 14 hold three amount-and-days pairs, in the order negoc, retenc,
            // fianza. Each pair is a decimal followed by an int, so any of the six values can be
            // NULL independently of its partner.
            if ((pcosto_negoc_cant.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((decimal)(pcosto_negoc_cant.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((pcosto_negoc_dias.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((int)(pcosto_negoc_dias.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((pcosto_retenc_cant.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((decimal)(pcosto_retenc_cant.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((pcosto_retenc_dias.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((int)(pcosto_retenc_dias.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((pcosto_fianza_cant.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((decimal)(pcosto_fianza_cant.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((pcosto_fianza_dias.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((int)(pcosto_fianza_dias.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // String arguments are checked against null instead of HasValue. Only a null reference
            // becomes DBNull.Value. An empty string is not null, so it is sent as an empty string,
            // not as NULL.
            if ((pcosto_entre == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(pcosto_entre));
            }
            // pcosto_cert_actual is a plain decimal rather than a nullable one, so it has no NULL
            // branch. Parameter 16 always receives a number, and a caller that has no figure must
            // pass a value such as 0 explicitly.
            this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(pcosto_cert_actual));
            // Indices 17, 18 and 19 take the three string arguments pcosto_desc, pcosto_codcliente
            // and pcosto_serie, each with the same null-to-DBNull rule.
            if ((pcosto_desc == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(pcosto_desc));
            }
            if ((pcosto_codcliente == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(pcosto_codcliente));
            }
            if ((pcosto_serie == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(pcosto_serie));
            }
            // pcosto_numero is a nullable int placed between the serie and ejercicio strings, at
            // index 20. A null number is stored as NULL even when the serie string is present.
            if ((pcosto_numero.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((int)(pcosto_numero.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            // Even though it is passed as a string, pcosto_ejercicio follows the same
            // null-to-DBNull rule, at index 21.
            if ((pcosto_ejercicio == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(pcosto_ejercicio));
            }
            // The twenty-five totals pcosto_tot_c1 through pcosto_tot_c25 fill a contiguous block
            // of parameters, where the parameter index equals 21 plus the total's number. So c1
            // goes to 22, c10 to 31 and c25 to 46. Any missing total is written as NULL rather
            // than zero.
            if ((pcosto_tot_c1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(pcosto_tot_c1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(pcosto_tot_c2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(pcosto_tot_c3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((decimal)(pcosto_tot_c4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((decimal)(pcosto_tot_c5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((decimal)(pcosto_tot_c6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((decimal)(pcosto_tot_c7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(pcosto_tot_c8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((decimal)(pcosto_tot_c9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            // Total c10 lands at index 31 (21 + 10). Checking a single entry like this is a quick
            // way to confirm that the block has not drifted after an edit.
            if ((pcosto_tot_c10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((decimal)(pcosto_tot_c10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((decimal)(pcosto_tot_c11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(pcosto_tot_c12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((decimal)(pcosto_tot_c13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c14.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((decimal)(pcosto_tot_c14.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c15.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((decimal)(pcosto_tot_c15.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c16.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((decimal)(pcosto_tot_c16.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c17.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((decimal)(pcosto_tot_c17.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c18.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((decimal)(pcosto_tot_c18.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c19.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((decimal)(pcosto_tot_c19.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c20.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((decimal)(pcosto_tot_c20.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c21.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((decimal)(pcosto_tot_c21.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c22.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((decimal)(pcosto_tot_c22.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c23.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((decimal)(pcosto_tot_c23.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c24.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((decimal)(pcosto_tot_c24.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((pcosto_tot_c25.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((decimal)(pcosto_tot_c25.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // pcosto_obra_fk is the only nullable argument after the totals block. It takes index
            // 47, so a row can be saved with no obra reference by passing null.
            if ((pcosto_obra_fk.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((int)(pcosto_obra_fk.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            // pcosto_cerrada is a plain bool, so parameter 48 is always set and never NULL. This
            // is the last of the 49 parameters (indices 0 to 48) that the InsertCommand must
            // declare.
            this.Adapter.InsertCommand.Parameters[48].Value = ((bool)(pcosto_cerrada));
            // The connection state is captured before anything is opened. The finally block
            // compares against this saved value, so it closes only a connection that this method
            // opened itself. A connection the caller already had open, for example one taking part
            // in a wider unit of work, is left open.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enumeration, so the Open bit is tested with a bitwise AND
            // instead of an equality check. Any state whose Open bit is clear leads to an Open
            // call.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opening happens before the try block. If Open throws, the finally block never
                // runs and the exception goes straight to the caller without any attempt to close.
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows the statement reports as affected.
                // For a single-row insert this is normally 1. Any database error, such as a
                // constraint violation on one of the foreign-key arguments, is thrown from here
                // after the finally block has run.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Closing only when the saved state was Closed restores the connection to how the
                // caller left it. This holds on both the success path and the exception path.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The affected-row count from ExecuteNonQuery is handed back unchanged. No check is
            // made here that it equals 1; interpreting the result is left to the caller.
            return returnValue;
        }
    }
}
