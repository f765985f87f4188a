namespace TiendaDatos.MovCajaDSTableAdapters {

    public partial class ERP_MOVIMIENTO_CAJATableAdapter {
        private AdaptadorDesglose _desgloseAdapter;

        /// <summary>
        /// The adapter that MovimientoCajaDA fills its till summaries with: the commands it builds
        /// there carry no connection, so each SelectCommand set here runs on this adapter's
        /// connection (and transaction).
        /// </summary>
        protected internal AdaptadorDesglose DesgloseAdapter {
            get {
                if (this._desgloseAdapter == null) {
                    this._desgloseAdapter = new AdaptadorDesglose(this);
                }
                return this._desgloseAdapter;
            }
        }

        public class AdaptadorDesglose {
            private readonly ERP_MOVIMIENTO_CAJATableAdapter _tabla;
            private readonly global::System.Data.SqlClient.SqlDataAdapter _adapter = new global::System.Data.SqlClient.SqlDataAdapter();

            internal AdaptadorDesglose(ERP_MOVIMIENTO_CAJATableAdapter tabla) {
                this._tabla = tabla;
            }

            public global::System.Data.SqlClient.SqlCommand SelectCommand {
                get { return this._adapter.SelectCommand; }
                set {
                    value.Connection = this._tabla.Connection;
                    value.Transaction = this._tabla.Adapter.InsertCommand.Transaction;
                    this._adapter.SelectCommand = value;
                }
            }

            public int Fill(global::System.Data.DataSet dataSet) { return this._adapter.Fill(dataSet); }

            public int Fill(global::System.Data.DataSet dataSet, string srcTable) { return this._adapter.Fill(dataSet, srcTable); }
        }
    }
}

namespace TiendaDatos {

    /// <summary>The movement listings of MovimientoCajaDA, filled into its table "dsListadoMov".</summary>
    public partial class dsListadoMov : global::System.Data.DataSet {
        public dsListadoMov() {
            this.DataSetName = "dsListadoMov";
        }
    }
}
