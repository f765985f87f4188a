/*
 * Hosts the internal-orders control for one product code and hands that code to it on Load, so the
 * grid is filled when the form opens. Keys are mapped to the control's buttons.
 */
using ControlFormulario;
using System;
using System.Windows.Forms;

namespace galriVik.PedInternos
{
    public partial class frmPedidosInternosPorProducto : FormBase
    {

        string codigoproducto;

        public frmPedidosInternosPorProducto(string _codigoproducto)
        {
            InitializeComponent();

            codigoproducto = _codigoproducto;

        }

        private void frmPedidosInternosPorProducto_Load(object sender, EventArgs e)
        {
            ctrlPedidosInternos1.cargadatos(codigoproducto);
        }

        private void frmPedidosInternosPorProducto_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    // Ctrl+P opens the new-order dialog, the same as the Pedir button.
                    ctrlPedidosInternos1.toolStripButton1_Click(sender, e);
                }
            }

            if (e.KeyCode == Keys.Delete)
            {
                // The Delete key goes through the same permission and single-selection checks as
                // the button.
                ctrlPedidosInternos1.toolStripButton2_Click(sender, e);
            }

            //Cerrar pantalla con atajo de teclado escape
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

        }
    }
}
