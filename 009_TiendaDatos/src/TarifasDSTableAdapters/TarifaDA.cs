/*
 * Wraps the tariff adapter the same way as the tariff-group one. The connection string comes from
 * the company setting, and an opened transaction stays attached to the adapter and to every
 * non-null entry of CommandCollection until VaciarTransaccion detaches it.
 */
namespace TiendaDatos.TarifasDSTableAdapters {


    /// <summary>
    ////Wrapper para acceso al adaptador ERP_TARIFASTableAdapter
    ///</summary>
    public class TarifaDA : ERP_TARIFASTableAdapter {
        private System.Data.SqlClient.SqlTransaction _xTran = null;

        public TarifaDA() {
            this.Connection.ConnectionString = TiendaComun.ConfigSQL.Empresa;
        }

        public System.Data.SqlClient.SqlTransaction Transaccion {
            set { this._xTran = value; }
            get { return this._xTran; }
        }

        public void AbrirTransaccion() {
            // The connection must be closed at this point, because opening an already open
            // SqlConnection throws before any transaction is begun.
            this.Connection.Open();
            this._xTran = this.Connection.BeginTransaction();
            EstablecerTransaccion(this._xTran);
        }

        private void EstablecerTransaccion() {
            EstablecerTransaccion(null);
        }

        private void EstablecerTransaccion(System.Data.SqlClient.SqlTransaction trans) 
        {
            _estableceTransaccionAdapter(trans);
            foreach (System.Data.SqlClient.SqlCommand sqlCommand in CommandCollection) {
                if ((sqlCommand != null)) {
                    sqlCommand.Transaction = trans;
                }
            }
        }

        public void VaciarTransaccion() {
            this.Connection.Close();
            this._xTran = null;
            // Passing null detaches the commands, so later queries run outside any transaction.
            EstablecerTransaccion();
        }
    }
}
