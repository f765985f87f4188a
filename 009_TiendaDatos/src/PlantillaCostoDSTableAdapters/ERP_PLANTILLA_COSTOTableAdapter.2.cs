/*
 * Provides data-access methods for the ERP_PLANTILLA_COSTO table adapter. The Update overload
 * takes every new column value followed by every original column value and forwards them unchanged
 * to another Update overload, adding Original_pcosto_id once more at the end. ExistePresupuesto
 * and UltimaPlantillaObra each fill the single parameter of a fixed entry in the shared
 * CommandCollection and run it with ExecuteScalar. They open the command's connection only if it
 * is not already open, and close it only if it was closed beforehand. A scalar result that is
 * missing or SQL NULL comes back as a C# null.
 */
namespace TiendaDatos.PlantillaCostoDSTableAdapters {
    public partial class ERP_PLANTILLA_COSTOTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Takes 49 new values (presup_fk through cerrada) and then 50 originals
        /// (Original_pcosto_id plus the same 49 columns), and returns whatever int the other Update
        /// overload returns. Because it is virtual, a subclass can intercept this entry point
        /// without touching the other overload.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                    global::System.Nullable<int> pcosto_presup_fk, 
                    global::System.Nullable<System.DateTime> pcosto_fecha, 
                    global::System.Nullable<decimal> pcosto_totalgastos, 
                    global::System.Nullable<decimal> pcosto_totalmaterial, 
                    global::System.Nullable<decimal> pcosto_totalgastosbanco, 
                    global::System.Nullable<int> pcosto_unidades, 
                    global::System.Nullable<decimal> pcosto_totalmanoobra, 
                    global::System.Nullable<decimal> pcosto_costo, 
                    global::System.Nullable<decimal> pcosto_preciomanoobra, 
                    global::System.Nullable<decimal> pcosto_negoc_cant, 
                    global::System.Nullable<int> pcosto_negoc_dias, 
                    global::System.Nullable<decimal> pcosto_retenc_cant, 
                    global::System.Nullable<int> pcosto_retenc_dias, 
                    global::System.Nullable<decimal> pcosto_fianza_cant, 
                    global::System.Nullable<int> pcosto_fianza_dias, 
                    string pcosto_entre, 
                    decimal pcosto_cert_actual, 
                    string pcosto_desc, 
                    string pcosto_codcliente, 
                    string pcosto_serie, 
                    global::System.Nullable<int> pcosto_numero, 
                    string pcosto_ejercicio, 
                    global::System.Nullable<decimal> pcosto_tot_c1, 
                    global::System.Nullable<decimal> pcosto_tot_c2, 
                    global::System.Nullable<decimal> pcosto_tot_c3, 
                    global::System.Nullable<decimal> pcosto_tot_c4, 
                    global::System.Nullable<decimal> pcosto_tot_c5, 
                    global::System.Nullable<decimal> pcosto_tot_c6, 
                    global::System.Nullable<decimal> pcosto_tot_c7, 
                    global::System.Nullable<decimal> pcosto_tot_c8, 
                    global::System.Nullable<decimal> pcosto_tot_c9, 
                    global::System.Nullable<decimal> pcosto_tot_c10, 
                    global::System.Nullable<decimal> pcosto_tot_c11, 
                    global::System.Nullable<decimal> pcosto_tot_c12, 
                    global::System.Nullable<decimal> pcosto_tot_c13, 
                    global::System.Nullable<decimal> pcosto_tot_c14, 
                    global::System.Nullable<decimal> pcosto_tot_c15, 
                    global::System.Nullable<decimal> pcosto_tot_c16, 
                    global::System.Nullable<decimal> pcosto_tot_c17, 
                    global::System.Nullable<decimal> pcosto_tot_c18, 
                    global::System.Nullable<decimal> pcosto_tot_c19, 
                    global::System.Nullable<decimal> pcosto_tot_c20, 
                    global::System.Nullable<decimal> pcosto_tot_c21, 
                    global::System.Nullable<decimal> pcosto_tot_c22, 
                    global::System.Nullable<decimal> pcosto_tot_c23, 
                    global::System.Nullable<decimal> pcosto_tot_c24, 
                    global::System.Nullable<decimal> pcosto_tot_c25, 
                    global::System.Nullable<int> pcosto_obra_fk, 
                    bool pcosto_cerrada, 
                    int Original_pcosto_id, 
                    global::System.Nullable<int> Original_pcosto_presup_fk, 
                    global::System.Nullable<System.DateTime> Original_pcosto_fecha, 
                    global::System.Nullable<decimal> Original_pcosto_totalgastos, 
                    global::System.Nullable<decimal> Original_pcosto_totalmaterial, 
                    global::System.Nullable<decimal> Original_pcosto_totalgastosbanco, 
                    global::System.Nullable<int> Original_pcosto_unidades, 
                    global::System.Nullable<decimal> Original_pcosto_totalmanoobra, 
                    global::System.Nullable<decimal> Original_pcosto_costo, 
                    global::System.Nullable<decimal> Original_pcosto_preciomanoobra, 
                    global::System.Nullable<decimal> Original_pcosto_negoc_cant, 
                    global::System.Nullable<int> Original_pcosto_negoc_dias, 
                    global::System.Nullable<decimal> Original_pcosto_retenc_cant, 
                    global::System.Nullable<int> Original_pcosto_retenc_dias, 
                    global::System.Nullable<decimal> Original_pcosto_fianza_cant, 
                    global::System.Nullable<int> Original_pcosto_fianza_dias, 
                    string Original_pcosto_entre, 
                    decimal Original_pcosto_cert_actual, 
                    string Original_pcosto_desc, 
                    string Original_pcosto_codcliente, 
                    string Original_pcosto_serie, 
                    global::System.Nullable<int> Original_pcosto_numero, 
                    string Original_pcosto_ejercicio, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c1, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c2, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c3, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c4, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c5, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c6, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c7, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c8, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c9, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c10, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c11, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c12, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c13, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c14, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c15, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c16, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c17, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c18, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c19, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c20, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c21, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c22, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c23, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c24, 
                    global::System.Nullable<decimal> Original_pcosto_tot_c25, 
                    global::System.Nullable<int> Original_pcosto_obra_fk, 
                    bool Original_pcosto_cerrada) {
            // Passes Original_pcosto_id twice: once in its place before Original_pcosto_presup_fk,
            // and again as the extra last argument, so the receiving overload gets 100 arguments.
            // Many neighbouring arguments share a type (for example the 25 nullable decimal tot_c
            // values), so two swapped arguments would still compile and silently write to the
            // wrong columns. Keep this order in step with the other overload's signature.
            return this.Update(pcosto_presup_fk, pcosto_fecha, pcosto_totalgastos, pcosto_totalmaterial, pcosto_totalgastosbanco, pcosto_unidades, pcosto_totalmanoobra, pcosto_costo, pcosto_preciomanoobra, pcosto_negoc_cant, pcosto_negoc_dias, pcosto_retenc_cant, pcosto_retenc_dias, pcosto_fianza_cant, pcosto_fianza_dias, pcosto_entre, pcosto_cert_actual, pcosto_desc, pcosto_codcliente, pcosto_serie, pcosto_numero, pcosto_ejercicio, pcosto_tot_c1, pcosto_tot_c2, pcosto_tot_c3, pcosto_tot_c4, pcosto_tot_c5, pcosto_tot_c6, pcosto_tot_c7, pcosto_tot_c8, pcosto_tot_c9, pcosto_tot_c10, pcosto_tot_c11, pcosto_tot_c12, pcosto_tot_c13, pcosto_tot_c14, pcosto_tot_c15, pcosto_tot_c16, pcosto_tot_c17, pcosto_tot_c18, pcosto_tot_c19, pcosto_tot_c20, pcosto_tot_c21, pcosto_tot_c22, pcosto_tot_c23, pcosto_tot_c24, pcosto_tot_c25, pcosto_obra_fk, pcosto_cerrada, Original_pcosto_id, Original_pcosto_presup_fk, Original_pcosto_fecha, Original_pcosto_totalgastos, Original_pcosto_totalmaterial, Original_pcosto_totalgastosbanco, Original_pcosto_unidades, Original_pcosto_totalmanoobra, Original_pcosto_costo, Original_pcosto_preciomanoobra, Original_pcosto_negoc_cant, Original_pcosto_negoc_dias, Original_pcosto_retenc_cant, Original_pcosto_retenc_dias, Original_pcosto_fianza_cant, Original_pcosto_fianza_dias, Original_pcosto_entre, Original_pcosto_cert_actual, Original_pcosto_desc, Original_pcosto_codcliente, Original_pcosto_serie, Original_pcosto_numero, Original_pcosto_ejercicio, Original_pcosto_tot_c1, Original_pcosto_tot_c2, Original_pcosto_tot_c3, Original_pcosto_tot_c4, Original_pcosto_tot_c5, Original_pcosto_tot_c6, Original_pcosto_tot_c7, Original_pcosto_tot_c8, Original_pcosto_tot_c9, Original_pcosto_tot_c10, Original_pcosto_tot_c11, Original_pcosto_tot_c12, Original_pcosto_tot_c13, Original_pcosto_tot_c14, Original_pcosto_tot_c15, Original_pcosto_tot_c16, Original_pcosto_tot_c17, Original_pcosto_tot_c18, Original_pcosto_tot_c19, Original_pcosto_tot_c20, Original_pcosto_tot_c21, Original_pcosto_tot_c22, Original_pcosto_tot_c23, Original_pcosto_tot_c24, Original_pcosto_tot_c25, Original_pcosto_obra_fk, Original_pcosto_cerrada, Original_pcosto_id);
        }
        
        /// <summary>
        /// Runs CommandCollection[1] with one parameter and returns its scalar result as a raw
        /// object, or null when the query yields no row or SQL NULL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual object ExistePresupuesto(global::System.Nullable<int> idpresupuesto) {
            // The index ties this method to the position of its command in CommandCollection;
            // reordering that collection would make this method run a different query.
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[1];
            // The command object is shared and keeps parameter values between calls, so both
            // branches assign Parameters[0]; a null argument must overwrite any earlier id rather
            // than leave it in place.
            if ((idpresupuesto.HasValue == true)) {
                command.Parameters[0].Value = ((int)(idpresupuesto.Value));
            }
            else {
                // DBNull.Value is how ADO.NET sends SQL NULL, so a null idpresupuesto reaches the
                // query as NULL rather than being left out.
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            // The state is saved before opening so that the finally block can restore it; a
            // connection the caller opened beforehand is left open for the caller's further use.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Open is tested as a flag with a bitwise AND. Any state without that bit, such as
            // Closed, leads to an Open call here.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                // ExecuteScalar returns the first column of the first row and ignores any other
                // rows or columns. If the query returns no rows, it yields null.
                returnValue = command.ExecuteScalar();
            }
            finally {
                // Only a connection that was Closed on entry is closed again, and this runs even
                // if ExecuteScalar throws, so an exception still propagates but never leaves a
                // connection open that this method opened.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // Both outcomes, no row at all and a row whose value is SQL NULL, become the same C#
            // null, so callers cannot tell them apart from the result.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                // The value is returned boxed as whatever type the provider produced for the
                // query's column, and the caller must cast it to that type.
                return ((object)(returnValue));
            }
        }
        
        /// <summary>
        /// Follows the same pattern as ExistePresupuesto, but runs CommandCollection[5] with idobra
        /// as its only parameter and returns the scalar result, or null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual object UltimaPlantillaObra(global::System.Nullable<int> idobra) {
            // This method depends on its command staying at position 5 in CommandCollection, just
            // as ExistePresupuesto depends on position 1.
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[5];
            // As in ExistePresupuesto, both branches overwrite the shared parameter so no value
            // from a previous call can remain; for example, a call with null after a call with 7
            // sends NULL, not 7.
            if ((idobra.HasValue == true)) {
                command.Parameters[0].Value = ((int)(idobra.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            // The saved state decides, in the finally block below, whether this call should close
            // the connection again.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // The connection is opened only when this method needs it; if it was already open,
                // the caller's connection is reused as it is.
                command.Connection.Open();
            }
            object returnValue;
            try {
                // Only the first column of the first row is read, so the query behind command 5
                // decides which single value counts as the result.
                returnValue = command.ExecuteScalar();
            }
            finally {
                // Restores a connection that was closed on entry even when execution fails, while
                // leaving a caller-opened connection open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // DBNull is checked by its exact type, so a SQL NULL result is turned into null just
            // like the case with no rows.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                // The raw value is passed through unchanged; interpreting it, such as casting it
                // to an id, is left to the caller.
                return ((object)(returnValue));
            }
        }
    }
}
