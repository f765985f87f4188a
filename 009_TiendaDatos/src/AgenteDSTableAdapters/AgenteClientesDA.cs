/*
 * Points the ERP_AGENTE_CLIENTe table adapter at the ConfigSQL.Empresa connection string and lets
 * its commands share one SQL transaction. AbrirTransaccion opens the connection and attaches a new
 * transaction. VaciarTransaccion closes the connection and detaches it, so the two calls work as a
 * pair.
 */
namespace TiendaDatos.AgenteDSTableAdapters {
    using System.Data.Common;
    using Microsoft.VisualBasic;
    using System.Data.SqlClient;
    using TiendaComun;

    //'''<summary>
    //'''Represents the connection and commands used to retrieve and save data.
    //'''</summary>
    public  class AgenteClientesDA : ERP_AGENTE_CLIENTeTableAdapter {
        private SqlTransaction _xTran;

        public AgenteClientesDA() {
            this.Connection.ConnectionString = ConfigSQL.Empresa;
        }

        public SqlTransaction Transaccion {
            get {
                return _xTran;
            }
            set {
                _xTran = value;
            }
        }

        public void AbrirTransaccion() {
            this.Connection.Open();
            // Opening a connection that is already open throws, so calling AbrirTransaccion twice
            // needs a VaciarTransaccion in between.
            _xTran = Connection.BeginTransaction();
            this.EstablecerTransaccion(_xTran);
        }

        private void EstablecerTransaccion() {
            EstablecerTransaccion(null);
        }

        private void EstablecerTransaccion(SqlTransaction trans) {
            this._estableceTransaccionAdapter(trans);
            foreach (SqlCommand c in this.CommandCollection) {
                if ((!(c == null))) {
                    c.Transaction = trans;
                }
            }
        }

        /// <summary>
        /// Commit through Transaccion before this call, because closing the connection rolls back
        /// any transaction still pending.
        /// </summary>
        public void VaciarTransaccion() {
            this.Connection.Close();
            _xTran = null;
            this.EstablecerTransaccion();
        }
    }
}
