/*
 * Modal dialog for picking a customer order state from a list filled at load, with the state
 * passed to the constructor preselected. Accepting leaves the chosen id in the public estado field
 * with DialogResult OK; cancelling sets estado to 0 and DialogResult Cancel.
 */
using System;
using System.Windows.Forms;


namespace galriVik.PedCliente
{
    public partial class frmCambioEstadoPedCliente : ControlFormulario.FormBase
    {
        /// <summary>
        /// The caller reads this after the dialog closes to get the chosen state id.
        /// </summary>
        public int estado = 0;
        public frmCambioEstadoPedCliente(int _estado)
        {
            InitializeComponent();
            estado = _estado;
        }
        private void frmCambioEstadoPedCliente_Load(object sender, EventArgs e)
        {
            TiendaNegocio.EstadoPedClienteCN.CargarEstados(estadoPedClienteDS1);
            // Binds straight to the loaded table, replacing the designer's binding to the whole
            // dataset.
            cbEstado.DataSource = estadoPedClienteDS1.ERP_ESTADO_PEDIDOS_CLIENTE;
            cbEstado.DisplayMember = estadoPedClienteDS1.ERP_ESTADO_PEDIDOS_CLIENTE.estcli_descColumn.ColumnName;
            cbEstado.ValueMember = estadoPedClienteDS1.ERP_ESTADO_PEDIDOS_CLIENTE.estcli_idColumn.ColumnName;
            // With no rows the dialog is set to close as Cancel, but the preselection below still
            // runs.
            if (estadoPedClienteDS1.ERP_ESTADO_PEDIDOS_CLIENTE.Count == 0)
            {
                mbox.msgbox("Error: No hay estados definidos", false);
                this.DialogResult = DialogResult.Cancel;
            }
            cbEstado.SelectedValue = estado;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            estado = 0;
            this.DialogResult = DialogResult.Cancel;
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedValue or a non-numeric value throws here and goes to the catch,
                // leaving estado unchanged.
                estado = int.Parse(cbEstado.SelectedValue.ToString());
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception)
            {
                mbox.msgbox("Debe seleccionar un estado de pedido del proveedor válido",false);
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void frmCambioEstado_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            // The accept key comes from the shared key settings, and presses with Ctrl held are
            // ignored.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
        }




    }
}
