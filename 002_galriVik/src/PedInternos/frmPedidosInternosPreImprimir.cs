/*
 * Lets the user print four internal-order reports for the warehouse code given to the constructor:
 * its own pending orders, pending orders it must serve, orders served on a date and orders
 * received on a date. Each row pairs a code box with a description box beside it, filled by the
 * box's Validating handler or by the search key, and a button. Each button's handler builds a
 * PedidosInternosDS filter from the stored warehouse, the typed code and, for the last two rows, a
 * date picker, loads it with CargarBusqueda and shows a modal print window.
 */
using System;
using System.Windows.Forms;
using galriVik.Genericas;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;

namespace galriVik.PedInternos
{
    public partial class frmPedidosInternosPreImprimir : ControlFormulario.FormBase
    {
        /// <summary>
        /// Warehouse code the form works for; set once in the constructor and read by every print
        /// handler as one end of the origin/destination filter.
        /// </summary>
        private string usuarioAlmacen;

        public frmPedidosInternosPreImprimir(string _codAlmacen)
        {
            usuarioAlmacen = _codAlmacen;

            InitializeComponent();
        }

        private void frmPedidosInternosPreImprimir_Load(object sender, EventArgs e)
        {
            
        }


        #region Validating
        private void tCodAlmacen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodAlmacen.Text == "")
                tAlmOrigen.Text = "Todos los almacenes";
            else
            {
                string descripcion = "";
                // ExisteCodigo reports through its return value whether the code exists and hands
                // back its description through the out parameter; only on true is the description
                // box overwritten.
                if (AlmacenCN.ExisteCodigo(tCodAlmacen.Text, out descripcion))
                    tAlmOrigen.Text = descripcion;
            }
        }

        /// <summary>
        /// Same rule as tCodAlmacen_Validating, applied to the warehouse filter of the
        /// pending-to-serve row.
        /// </summary>
        private void tCodAlmacenServir_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodAlmacenServir.Text == "")
                tAlmacenServir.Text = "Todos los almacenes";
            else
            {
                string descripcion = "";
                if (AlmacenCN.ExisteCodigo(tCodAlmacenServir.Text, out descripcion))
                    tAlmacenServir.Text = descripcion;
            }    
        }

        /// <summary>
        /// Same rule as tCodAlmacen_Validating, applied to the warehouse filter of the
        /// served-orders row.
        /// </summary>
        private void tCodAlmacenServidos_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodAlmacenServidos.Text == "")
                tAlmacenServidos.Text = "Todos los almacenes";
            else
            {
                string descripcion = "";
                if (AlmacenCN.ExisteCodigo(tCodAlmacenServidos.Text, out descripcion))
                    tAlmacenServidos.Text = descripcion;
            }    
        }

        /// <summary>
        /// Same rule as tCodAlmacen_Validating, applied to the warehouse filter of the
        /// received-orders row.
        /// </summary>
        private void tCodAlmacenRecepcionados_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodAlmacenRecepcionados.Text == "")
                tAlmacenRecepcionados.Text = "Todos los almacenes";
            else
            {
                string descripcion = "";
                if (AlmacenCN.ExisteCodigo(tCodAlmacenRecepcionados.Text, out descripcion))
                    tAlmacenRecepcionados.Text = descripcion;
            }    
        }
        #endregion

        #region Acciones en los botones
        private void bImprimirMisPedidos_Click(object sender, EventArgs e)
        {
            PedidosInternosDS PedidosInternosDS= new PedidosInternosDS();
            // The user's warehouse is the origin and the typed code the destination, the reverse
            // of the next two handlers.
            PedidosInternosDS.AlmacenOrigen = this.usuarioAlmacen;
            // The typed code is trimmed and followed by "%": " A1 " becomes "A1%", and an empty
            // box gives just "%".
            PedidosInternosDS.AlmacenDestino = tCodAlmacen.Text.Trim() + "%";
            PedidosInternosDS.EstadoPedido = Enumerados.EstadoPedInterno.Pendiente;
            PedidosInternosDS.CargarBusqueda();

            // Unlike the other three buttons, this row prints through Informes.frmImprimir instead
            // of an informePedidosInternos report, and the window title includes the user's
            // warehouse code.
            Informes.frmImprimir vImprimir = new Informes.frmImprimir(PedidosInternosDS, "PedidoInterno", "Pedido por " + this.usuarioAlmacen,
                "Pedidos a la espera de ser enviados", "Pedidos pendientes");
            vImprimir.imp_Tickect = false;
            vImprimir._tipo = 0;
            vImprimir.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so each handler
            // disposes its print window itself after the dialog returns.
            vImprimir.Dispose();
        }

        private void bImprimirPendientesdeServir_Click(object sender, EventArgs e)
        {
            PedidosInternosDS PedidosInternosDS = new PedidosInternosDS();
            // Here the typed code filters the origin and the user's warehouse is the destination.
            PedidosInternosDS.AlmacenOrigen = tCodAlmacenServir.Text.Trim() + "%";
            PedidosInternosDS.AlmacenDestino = this.usuarioAlmacen;
            PedidosInternosDS.EstadoPedido = Enumerados.EstadoPedInterno.Pendiente;
            // Only this row sets SoloEnStock on the dataset before the search.
            PedidosInternosDS.SoloEnStock = true;
            PedidosInternosDS.CargarBusqueda(); 
            
            galriVik.Informes2.PedidosInternos.informePedidosInternos inform = new galriVik.Informes2.PedidosInternos.informePedidosInternos();
            inform.DataSource = PedidosInternosDS;
            // The report binds to the ERP_PEDIDOS_INTERNOS member of the loaded dataset, so the
            // search has to run before the report is shown.
            inform.DataMember = "ERP_PEDIDOS_INTERNOS";

            galriVik.Informes2.ImprimirInforme vImprimir = new galriVik.Informes2.ImprimirInforme(inform, "PedidosInternos");

            vImprimir.ShowDialog();
            vImprimir.Dispose();
        }

        private void bImprimirPedidosServidos_Click(object sender, EventArgs e)
        {
            PedidosInternosDS PedidosInternosDS = new PedidosInternosDS();
            PedidosInternosDS.AlmacenOrigen = tCodAlmacenServidos.Text.Trim() + "%";
            PedidosInternosDS.AlmacenDestino = this.usuarioAlmacen;
            PedidosInternosDS.EstadoPedido = Enumerados.EstadoPedInterno.Servido;
            // The picker's full value, time included, goes to the filter, while the header label
            // below shows only its date part.
            PedidosInternosDS.FechaEnviado = dtServidos.Value;
            PedidosInternosDS.CargarBusqueda();

            String vAlmacen = "";
            // The header shows the trimmed code when one was typed, otherwise "Cualquier almacén";
            // the code is shown, not its description.
            if (tCodAlmacenServidos.Text.Trim().Length > 0)
                vAlmacen = tCodAlmacenServidos.Text.Trim();
            else
                vAlmacen = "Cualquier almacén";

            galriVik.Informes2.PedidosInternos.informePedidosInternos inform = new galriVik.Informes2.PedidosInternos.informePedidosInternos();
            inform.DataSource = PedidosInternosDS;
            inform.DataMember = "ERP_PEDIDOS_INTERNOS";
            // In this report the typed warehouse fills labelDestino and the user's warehouse fills
            // labelServidorPor.
            inform.labelDestino.Text = vAlmacen;
            inform.labelServidorPor.Text = this.usuarioAlmacen        ;
            inform.labelFechaEnvio.Text = dtServidos.Value.Date.ToShortDateString();

            galriVik.Informes2.ImprimirInforme vImprimir = new galriVik.Informes2.ImprimirInforme(inform,"PedidosInternos");
          
            vImprimir.ShowDialog();
            vImprimir.Dispose();
        }

        private void bImprimirPedidosRecepcionados_Click(object sender, EventArgs e)
        {
            PedidosInternosDS PedidosInternosDS = new PedidosInternosDS();
            // The user's warehouse is the origin and the typed code the destination, and the
            // orders searched are in state Recepcionado on the picked date.
            PedidosInternosDS.AlmacenOrigen = this.usuarioAlmacen;
            PedidosInternosDS.AlmacenDestino = tCodAlmacenRecepcionados.Text.Trim() + "%";
            PedidosInternosDS.EstadoPedido = Enumerados.EstadoPedInterno.Recepcionado;
            PedidosInternosDS.FechaRecepcionado = dtRecepcionados.Value;
            PedidosInternosDS.CargarBusqueda();

            String vAlmacen = "";
            if (tCodAlmacenRecepcionados.Text.Trim().Length > 0)
                vAlmacen = tCodAlmacenRecepcionados.Text.Trim();
            else
                vAlmacen = "Cualquier almacén";

            galriVik.Informes2.PedidosInternos.informePedidosInternos inform = new galriVik.Informes2.PedidosInternos.informePedidosInternos();
            inform.DataSource = PedidosInternosDS;
            inform.DataMember = "ERP_PEDIDOS_INTERNOS";
            // Here the user's warehouse fills labelDestino and the typed warehouse
            // labelServidorPor; the send date is cleared and the received date fills
            // labelFechaLlegada.
            inform.labelDestino.Text = this.usuarioAlmacen;
            inform.labelServidorPor.Text = vAlmacen;
            inform.labelFechaEnvio.Text = "";
            inform.labelFechaLlegada.Text = dtRecepcionados.Value.Date.ToShortDateString();

            galriVik.Informes2.ImprimirInforme vImprimir = new galriVik.Informes2.ImprimirInforme(inform,"PedidosInternos");

            vImprimir.ShowDialog();
            vImprimir.Dispose();
        }
        #endregion

        #region Teclado y busqueda de almacenes
        /// <summary>
        /// Every key is checked on its own, with no else between the tests, so a key matching more
        /// than one test runs each matching action.
        /// </summary>
        private void frmPedidosInternosPreImprimir_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                buscarAlmacen();
            }
            // Return and Down both call mcontrol with 1; the key U calls it with -1.
            if (e.KeyCode == System.Windows.Forms.Keys.Return  | e.KeyCode== System.Windows.Forms.Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.U)
            {
                e.Handled = true;
                mcontrol(-1);
            }
        }

        /// <summary>
        /// Opens the warehouse selector for whichever code box has focus and fills that box and its
        /// description box from the choice.
        /// </summary>
        private void buscarAlmacen()
        {
            string CodigoDeseado = "";
            // Dispatch is by control name, so renaming a code box in the designer needs the
            // matching case renamed too; with focus on any other control nothing happens.
            switch (this.ActiveControl.Name)
            {
                case "tCodAlmacen":
                    CodigoDeseado = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                    // An empty result from the selector leaves both boxes as they were.
                    if (CodigoDeseado != "")
                    {
                        tCodAlmacen.Text = CodigoDeseado;
                        // The description comes from AlmacenToString, not from the Validating
                        // handler, which runs only when focus leaves the box.
                        tAlmOrigen.Text = TiendaNegocio.AlmacenCN.AlmacenToString(CodigoDeseado);
                    }
                    break;
                case "tCodAlmacenServir":
                    CodigoDeseado = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                    if (CodigoDeseado != "")
                    {
                        tCodAlmacenServir.Text = CodigoDeseado;
                        tAlmacenServir.Text = TiendaNegocio.AlmacenCN.AlmacenToString(CodigoDeseado);
                    }
                    break;
                case "tCodAlmacenServidos":
                    CodigoDeseado = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                    if (CodigoDeseado != "")
                    {
                        tCodAlmacenServidos.Text = CodigoDeseado;
                        tAlmacenServidos.Text = TiendaNegocio.AlmacenCN.AlmacenToString(CodigoDeseado);
                    }
                    break;
                case "tCodAlmacenRecepcionados":
                    CodigoDeseado = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                    if (CodigoDeseado != "")
                    {
                        tCodAlmacenRecepcionados.Text = CodigoDeseado;
                        tAlmacenRecepcionados.Text = TiendaNegocio.AlmacenCN.AlmacenToString(CodigoDeseado); 
                    }
                    break; 
            }
           
        }
        #endregion

       
    }
}
