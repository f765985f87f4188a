/*
 * Lets the tariff-group adapter run its queries inside one SQL transaction. The constructor points
 * the connection at the company database. AbrirTransaccion opens the connection and binds a new
 * transaction to the adapter and to each non-null command. VaciarTransaccion closes the connection
 * and unbinds everything.
 */
namespace TiendaDatos.TarifasDSTableAdapters {
    /// <summary>
    ////Wrapper para acceso al adaptador ERP_GRUPO_TARIFASTableAdapter
    ///</summary>
    public class GrupoTarifaDA : ERP_GRUPO_TARIFASTableAdapter {
        private System.Data.SqlClient.SqlTransaction _xTran = null;

        public GrupoTarifaDA() {
            this.Connection.ConnectionString = TiendaComun.ConfigSQL.Empresa;
        }

        public System.Data.SqlClient.SqlTransaction Transaccion {
            // Assigning here only stores the value; the commands are not rebound.
            set { this._xTran = value; }
            get { return this._xTran; }
        }

        public void AbrirTransaccion() {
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
            // Commit through Transaccion beforehand, since a connection closed with its
            // transaction still pending rolls it back.
            this.Connection.Close();
            this._xTran = null;
            EstablecerTransaccion();
        }
    }
}
