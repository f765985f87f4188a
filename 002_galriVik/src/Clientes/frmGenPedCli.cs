using System;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;

namespace galriVik.Clientes
{
    /// <summary>
    /// A customer order from a quote, opened from the customer's card: the series, date, state
    /// and number are asked as the quote form asks them (frmPreaPedCli, the series taken from the
    /// quote unless NoArrastreSerieDocumentos.cfg gives the default order series) and accepting
    /// makes the order with PedClienteCN.Generar_Pedido_Cliente_desde_Presupuesto.
    /// _iNumPresup and _sSeriePresup name the quote.
    /// </summary>
    public class frmGenPedCli : galriVik.Presupuestos.frmPreaPedCli
    {
        public int _iNumPresup;
        public string _sSeriePresup = "";
        /// <summary>The id of the order made (0 until it is generated).</summary>
        public int id_pedido = 0;

        private int _idPresupuesto;

        public frmGenPedCli(int idPresupuesto)
        {
            _idPresupuesto = idPresupuesto;
        }

        protected override void OnLoad(EventArgs e)
        {
            serie = Existe_cfg("NoArrastreSerieDocumentos.cfg") || string.IsNullOrEmpty(_sSeriePresup) ? SeriesData.SERIEPEDIDOCLI : _sSeriePresup.Trim();
            Text = "Generar pedido del presupuesto " + _iNumPresup + "/" + _sSeriePresup;
            base.OnLoad(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && id_pedido == 0)
            {
                try
                {
                    id_pedido = PedClienteCN.Generar_Pedido_Cliente_desde_Presupuesto(_idPresupuesto, serie, fecha, estado, numero);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("error inexperado, " + ex.Message);
                    e.Cancel = true;
                    DialogResult = DialogResult.None;
                    return;
                }
                ErpPedidoCliente p = new ErpPedidoCliente();
                if (p.LoadByPrimaryKey(id_pedido))
                    mbox.msgbox("Generado el pedido " + p.PedidoClienteSerie + "-" + p.PedidoClienteNum + "/" + p.PedidoClienteEjercicio, false);
            }
            base.OnFormClosing(e);
        }
    }
}
