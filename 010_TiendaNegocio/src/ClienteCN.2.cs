/*
 * Loads customers and their bank accounts into a ClienteDS through parameterized queries, and
 * writes them back through the typed table adapters. Loading by code fills ERP_CLIENTE first and
 * then reads the bank accounts of the table's first row. Loading by id reads both with the same
 * id. Customer saves swallow exceptions unless Funciones.ProcesaExcepcionCNegocio asks to rethrow,
 * while bank-account saves go through their own adapter.
 */
using System;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.ClienteDSTableAdapters;

namespace TiendaNegocio
{
    public static partial class ClienteCN
    {
        /// <summary>
        /// This has no WHERE, so callers append either " WHERE …" or " ORDER BY …".
        /// </summary>
        private const string SelectClientes = "SELECT * FROM ERP_CLIENTE";
        /// <summary>
        /// This already ends in a WHERE, so any extra condition must start with AND, as the load by
        /// bank id does.
        /// </summary>
        private const string SelectBancos = "SELECT * FROM ERP_CLIENTE_BANCO WHERE bancoCliente_cliente_fk = @p0";

        /// <summary>Loads the customer with that code, and its bank accounts.</summary>
        public static void CargarCliente(ClienteDS cliente, string sCodCliente)
        {
            // The code is trimmed first; a null code is searched as an empty one.
            ConsultaCN.Rellenar(cliente.ERP_CLIENTE, ConfigSQL.Empresa, SelectClientes + " WHERE cliente_codigo = @p0", (sCodCliente ?? "").Trim());
            // Bank accounts are keyed by cliente_id, so they can only be read once a customer row
            // has been found.
            if (cliente.ERP_CLIENTE.Count > 0)
                CargarDatosBancariosCliente(cliente, cliente.ERP_CLIENTE[0].cliente_id);
        }

        /// <summary>Loads the customer with that id, and its bank accounts.</summary>
        public static void CargarCliente(ClienteDS cliente, int iClienteId)
        {
            CargarClienteSinBanco(cliente, iClienteId);
            CargarDatosBancariosCliente(cliente, iClienteId);
        }

        public static void CargarClienteSinBanco(ClienteDS cliente, int iClienteId)
        {
            ConsultaCN.Rellenar(cliente.ERP_CLIENTE, ConfigSQL.Empresa, SelectClientes + " WHERE cliente_id = @p0", iClienteId);
        }

        public static void CargarDatosBancariosCliente(ClienteDS cliente, int iClienteId)
        {
            ConsultaCN.Rellenar(cliente.ERP_CLIENTE_BANCO, ConfigSQL.Empresa, SelectBancos, iClienteId);
        }

        public static void ObtenerTodosClientes(ClienteDS clientes)
        {
            ConsultaCN.Rellenar(clientes.ERP_CLIENTE, ConfigSQL.Empresa, SelectClientes + " ORDER BY cliente_codigo");
        }

        /// <summary>Customers whose code, name or business name contains the filter.</summary>
        public static void ObtenerTodosClientesFiltro(ClienteDS clientes, string sFiltro)
        {
            // The filter is wrapped for a contains-match: "ab" becomes "%ab%". A null or empty
            // filter gives "%%", which matches any non-null value.
            string f = "%" + (sFiltro ?? "") + "%";
            // The single parameter @p0 is reused for all three columns.
            ConsultaCN.Rellenar(clientes.ERP_CLIENTE, ConfigSQL.Empresa, SelectClientes + " WHERE cliente_codigo LIKE @p0 OR cliente_nombre LIKE @p0 OR cliente_razonSocial LIKE @p0 ORDER BY cliente_codigo", f);
        }

        /// <summary>Saves the customer's bank account (new, changed or deleted row).</summary>
        public static void ActualizarDatosBancariosCliente(ClienteDS.ERP_CLIENTE_BANCORow datosBanco)
        {
            // The adapter is disposed of right after the single-row update.
            using (TiendaDatos.ClienteDSTableAdapters.ERP_CLIENTE_BANCOTableAdapter adaptador = new TiendaDatos.ClienteDSTableAdapters.ERP_CLIENTE_BANCOTableAdapter())
                adaptador.Update(datosBanco);
        }

        /// <summary>Saves the customers (their bank accounts go through ActualizarDatosBancariosCliente).</summary>
        public static void ActualizarDatos(ClienteDS cliente)
        {
            try
            {
                ERP_CLIENTETableAdapter adaptador = new ERP_CLIENTETableAdapter();
                adaptador.Update(cliente.ERP_CLIENTE);
            }
            catch (Exception ex)
            {
                // The exception reaches the caller only when ProcesaExcepcionCNegocio returns
                // true; otherwise the failed save passes silently.
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        /// <summary>Saves the one customer row the card edits (new or changed).</summary>
        public static void ActualizarDatosCliente(ClienteDS.ERP_CLIENTERow cliente)
        {
            try
            {
                ERP_CLIENTETableAdapter adaptador = new ERP_CLIENTETableAdapter();
                adaptador.Update(cliente);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }
            /// <summary>Loads the customer's bank account with that id (of those bancoCliente_cliente_fk gives the customer).</summary>
        public static void CargarDatosBancariosClienteCodigo(ClienteDS cliente, int iClienteId, int iBancoId)
        {
            // @p0 is the customer id and @p1 the bank account id.
            ConsultaCN.Rellenar(cliente.ERP_CLIENTE_BANCO, ConfigSQL.Empresa, SelectBancos + " AND bancoCliente_id = @p1", iClienteId, iBancoId);
        }
    }
}
