using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.DocumentoEntrega
{
    /// <summary>
    /// Serving the goods of an order that was sold in advance or already has an exit document: no
    /// new delivery note is made, the goods leave on a delivery document. The order's pending lines
    /// are listed with the quantity to serve (the pending one, which the user may change), and
    /// FrmGeneraDocumentoEntrega makes the document from the lines with a quantity.
    /// </summary>
    public class frmDatosPedidoServirMercancia : ControlFormulario.FormBase
    {
        private int pedido;
        private DataGridView rejilla = new DataGridView();
        private ToolStrip barra = new ToolStrip();
        /// <summary>The delivery document made, -1 while none is.</summary>
        public int documento_entrega = -1;

        public frmDatosPedidoServirMercancia(TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow pedido)
        {
            this.pedido = pedido.pedidoCliente_Id;
            Text = Titulo = "Servir Mercancía del Pedido " + pedido.pedidoCliente_Serie + "/" + pedido.pedidoCliente_Num;
            ClientSize = new System.Drawing.Size(700, 360);
            rejilla.Dock = DockStyle.Fill;
            rejilla.AllowUserToAddRows = false;
            rejilla.AllowUserToDeleteRows = false;
            rejilla.Columns.Add("id", "Id");
            rejilla.Columns.Add("codigo", "Código");
            rejilla.Columns.Add("descripcion", "Descripción");
            rejilla.Columns.Add("pendiente", "Pendiente");
            rejilla.Columns.Add("servir", "Servir");
            rejilla.Columns["id"].Visible = false;
            for (int i = 0; i < 4; i++) rejilla.Columns[i].ReadOnly = true;
            rejilla.Columns["descripcion"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ErpPedidoClienteLineasCollection lineas = new ErpPedidoClienteLineasCollection();
            lineas.Query.Where(lineas.Query.PedCliLineaPedidoFk.Equal(this.pedido) & lineas.Query.PedCliLineaPdteRecibir.NotEqual(0));
            lineas.Query.Load();
            foreach (ErpPedidoClienteLineas l in lineas)
                rejilla.Rows.Add(l.PedCliLineaId, l.PedCliLineaCodArticulo, l.PedCliLineaProdDescripcion, l.PedCliLineaPdteRecibir.GetValueOrDefault(), l.PedCliLineaPdteRecibir.GetValueOrDefault());
            ToolStripButton bGenerar = new ToolStripButton("Generar Documento de Entrega");
            bGenerar.Click += bGenerar_Click;
            ToolStripButton bSalir = new ToolStripButton("ESC Salir");
            bSalir.Click += delegate { Close(); };
            barra.Dock = DockStyle.Bottom;
            barra.Items.AddRange(new ToolStripItem[] { bGenerar, bSalir });
            Controls.Add(rejilla);
            Controls.Add(barra);
            rejilla.BringToFront();
        }

        /// <summary>Each listed order line with a quantity to serve other than 0, with that quantity.</summary>
        public Dictionary<int, decimal> LineasAServir()
        {
            rejilla.EndEdit();
            Dictionary<int, decimal> lineas = new Dictionary<int, decimal>();
            foreach (DataGridViewRow fila in rejilla.Rows)
            {
                decimal servir = Convert.ToDecimal(fila.Cells["servir"].Value);
                if (servir != 0) lineas.Add(Convert.ToInt32(fila.Cells["id"].Value), servir);
            }
            return lineas;
        }

        private void bGenerar_Click(object sender, EventArgs e)
        {
            Dictionary<int, decimal> lineas = LineasAServir();
            if (lineas.Count == 0)
            {
                mbox.msgbox("No hay cantidades a servir", false);
                return;
            }
            FrmGeneraDocumentoEntrega frm = new FrmGeneraDocumentoEntrega(pedido, lineas);
            frm.ShowDialog();
            documento_entrega = frm.documento_entrega;
            frm.Dispose();
            if (documento_entrega != -1) Close();
        }
    }
}
