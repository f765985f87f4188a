using System;
using System.Windows.Forms;
using TiendaDatos;

namespace galriVik.Clientes
{
    /// <summary>
    /// Cuenta bancaria de un cliente abierta desde su ficha: la ficha de banco (frmFichaBanco) sobre
    /// la fila de la cuenta en el ClienteDS de la ficha, la existente (id de cuenta) o una nueva del
    /// cliente (modo_nuevo). Al guardarla avisa con CambioDatosBancarioCliente; una cuenta nueva que
    /// no se guarda se quita del ClienteDS al cerrar.
    /// </summary>
    public class frmBancoCliente : frmFichaBanco
    {
        public bool modo_nuevo = false;
        public event EventHandler CambioDatosBancarioCliente;
        private ClienteDS.ERP_CLIENTE_BANCORow cuenta;

        public frmBancoCliente(ClienteDS clienteDS, int iIdCliente, int iIdBanco)
            : this(Cuenta(clienteDS, iIdBanco))
        {
        }

        public frmBancoCliente(ClienteDS clienteDS, int iIdCliente)
            : this(CuentaNueva(clienteDS, iIdCliente))
        {
        }

        private frmBancoCliente(ClienteDS.ERP_CLIENTE_BANCORow fila)
            : base(fila)
        {
            cuenta = fila;
        }

        private static ClienteDS.ERP_CLIENTE_BANCORow Cuenta(ClienteDS clienteDS, int iIdBanco)
        {
            foreach (ClienteDS.ERP_CLIENTE_BANCORow r in clienteDS.ERP_CLIENTE_BANCO)
                if (r.RowState != System.Data.DataRowState.Deleted && r.bancoCliente_id == iIdBanco) return r;
            return CuentaNueva(clienteDS, -1);
        }

        private static ClienteDS.ERP_CLIENTE_BANCORow CuentaNueva(ClienteDS clienteDS, int iIdCliente)
        {
            ClienteDS.ERP_CLIENTE_BANCORow r = clienteDS.ERP_CLIENTE_BANCO.NewERP_CLIENTE_BANCORow();
            r.bancoCliente_cliente_fk = iIdCliente;
            r["bancoCliente_defecto"] = clienteDS.ERP_CLIENTE_BANCO.Select("bancoCliente_cliente_fk = " + iIdCliente).Length == 0;
            r["bancoCliente_defecto_sv"] = false;
            clienteDS.ERP_CLIENTE_BANCO.AddERP_CLIENTE_BANCORow(r);
            return r;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                if (CambioDatosBancarioCliente != null) CambioDatosBancarioCliente(this, EventArgs.Empty);
            }
            else if (cuenta.RowState == System.Data.DataRowState.Added)
                cuenta.Table.Rows.Remove(cuenta);
            base.OnFormClosed(e);
        }
    }
}
