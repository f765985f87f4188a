using System.Data.SqlClient;

namespace TiendaDatos.ProveedorDSTableAdapters {

    /// <summary>
    /// The supplier adapter with the transaction that ProveedorCN saves a supplier and its bank
    /// accounts (bancosDA) in, as AgentesDA keeps its own.
    /// </summary>
    public partial class ProveedorDA {
        private SqlTransaction _xTran;

        public BancoProveedorDA bancosDA = new BancoProveedorDA();

        public void AbrirTransaccion() {
            this.Connection.Open();
            _xTran = this.Connection.BeginTransaction();
            this._estableceTransaccionAdapter(_xTran);
            bancosDA._estableceTransaccionAdapter(_xTran);
        }

        public void AceptarTransaccion() {
            _xTran.Commit();
        }

        /// <summary>Rolls back the transaction, when one is still open.</summary>
        public void RechazarTransaccion() {
            if (_xTran != null && _xTran.Connection != null)
                _xTran.Rollback();
        }

        public void VaciarTransaccion() {
            this.Connection.Close();
            _xTran = null;
            this._estableceTransaccionAdapter(null);
            bancosDA._estableceTransaccionAdapter(null);
        }
    }
}
