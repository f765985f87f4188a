/*
 * Shows the internal orders in state 1 for one product code and lets the user add or delete them.
 * cargadatos must run first: it stores the product code and loads the collection that the grid
 * binds to and that the delete handler later saves. The add handler builds a new row in a separate
 * DataSet. On OK it saves that row through PedidosInternosCN and calls cargadatos again to refresh
 * the grid.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraGrid.Columns;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.PedInternos
{
    public partial class ctrlPedidosInternos : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Collection bound to the grid; the delete handler marks rows in it and saves it, so it
        /// must be the instance loaded by cargadatos.
        /// </summary>
        ErpPedidosInternosCollection col;
        string codigoproducto;

        public ctrlPedidosInternos()
        {
            InitializeComponent();
        }

        public void cargadatos(string _codigoproducto)
        {

            codigoproducto = _codigoproducto;

            col = new ErpPedidosInternosCollection();
            col.Query.Where(col.Query.InternoCodProducto.Like(codigoproducto), col.Query.InternoEstado.Equal(1));
            col.Query.Load();

            erpPedidosInternosCollectionBindingSource.DataSource = col;

            // Delete is enabled only for users with this permission; the delete handler checks
            // Enabled itself, because the hosting form calls it directly from a key.
            if (ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER TODOS LOS ALMACENES"))
            {
                toolStripButton2.Enabled = true;
            }
            else {
                toolStripButton2.Enabled = false;
            }

            labelControl1.Text = codigoproducto + "  " + ProductoCN.ProductoToString(codigoproducto);

        }

        public void toolStripButton1_Click(object sender, EventArgs e)
        {

            PedidosInternosDS.ERP_PEDIDOS_INTERNOSRow nuevo;
            PedidosInternosDS ds = new PedidosInternosDS();
            nuevo = ds.ERP_PEDIDOS_INTERNOS.NewERP_PEDIDOS_INTERNOSRow();

            // Origin is the current warehouse and user, and state is 1, so the saved row matches
            // the grid's filter when cargadatos reloads it.
            nuevo.interno_alm_origen = UsuarioData.Almacen;
            nuevo.interno_usuario_origen = EmpresaData.Usuario;
            nuevo.interno_codProducto = codigoproducto;
            nuevo.interno_cantidad_enviada = 0;
            nuevo.interno_cantidad_pedida = 0;

            nuevo.interno_comentario = " ";
            nuevo.interno_estado = 1;
            nuevo.interno_recibido = false;

            nuevo.interno_fecha = DateTime.Now;

            ds.ERP_PEDIDOS_INTERNOS.AddERP_PEDIDOS_INTERNOSRow(nuevo);

            frmNuevoPedido f = new frmNuevoPedido(nuevo);

            f.ShowDialog();

            f.Dispose();

            if (f.DialogResult == DialogResult.OK)
            {
                PedidosInternosCN.ActualizarDatos(ds);
                cargadatos(codigoproducto);
            }
            else
            {
                // Cancelled: the row is only removed from the local DataSet, which is never saved,
                // so nothing is stored.
                nuevo.Delete();
            }

        }

        public void toolStripButton2_Click(object sender, EventArgs e)
        {

            // Nothing happens when no row or several rows are selected.
            if (toolStripButton2.Enabled && gridView1.SelectedRowsCount == 1)
            {

                ErpPedidosInternos row = (ErpPedidosInternos)gridView1.GetRow((int)gridView1.GetSelectedRows().GetValue(0));

                if (mbox.msgbox("¿Desea eliminar el pedido seleccionado?", "Pedidos internos", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    row.MarkAsDeleted();
                    col.Save();
                }

            }

        }
    }
}
