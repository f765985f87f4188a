/*
 * Points the adapter's connection at ConfigSQL.Empresa and lets all its commands share one SQL
 * transaction. AbrirTransaccion opens the connection, begins a transaction, stores it in _xTran
 * and passes it to EstablecerTransaccion. VaciarTransaccion closes the connection, clears _xTran
 * and passes null, detaching the commands. Transaccion exposes the stored transaction to callers.
 */
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TiendaComun;

namespace TiendaDatos.AlbaranClienteDSTableAdapters
{
    public class LineaAlbaranClienteDA : ERP_ALBARAN_CLIENTE_LINEASTableAdapter
    {
        #region Atributos y propiedades

        SqlTransaction _xTran;

        #endregion

        #region Constructores

        public LineaAlbaranClienteDA()
        {
            Connection.ConnectionString = ConfigSQL.Empresa;
        }
        #endregion

        #region Métodos

        public SqlTransaction Transaccion
        {
            get { return _xTran; }
            set { _xTran = value; }
        }
        public void AbrirTransaccion()
        {
            this.Connection.Open();

            this._xTran = this.Connection.BeginTransaction();

            this.EstablecerTransaccion(_xTran);
        }
        private void EstablecerTransaccion()
        {
            this.EstablecerTransaccion(null);
        }
        /// <summary>
        /// Sets the transaction through _estableceTransaccionAdapter and on each non-null command
        /// in CommandCollection, so all of them run under it; passing null detaches them.
        /// </summary>
        public void EstablecerTransaccion(SqlTransaction trans)
        {
            this._estableceTransaccionAdapter(trans);
            foreach (SqlCommand c in this.CommandCollection)
            {
                if ((c != null)) c.Transaction = trans;
            }
        }
        public void VaciarTransaccion()
        {
            this.Connection.Close();

            this._xTran = null;

            this.EstablecerTransaccion();
        }
        #endregion
    }
}
