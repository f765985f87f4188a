/*
 * Shows the internal orders of the user's warehouse in a read-only grid, filtered by the direction
 * and the state picked in two combo boxes. cargadatos runs on Load and on Buscar. It builds a
 * fresh dataset, sets the warehouse as origin or destination, sets the state, calls CargarBusqueda
 * and binds the result.
 */
using System;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;

namespace galriVik.PedInternos
{
    /// <summary>
    /// Lista de pedidos internos (menú Existencias > Pedidos internos, y desde la lista de
    /// necesidades): los pedidos que el almacén del usuario ha hecho a otros almacenes, o los que
    /// otros almacenes le han hecho y tiene que servir, en el estado elegido
    /// (ERP_PEDIDOS_INTERNOS por PedidosInternosDS.CargarBusqueda). Imprimir abre la impresión de
    /// pedidos internos del almacén.
    /// </summary>
    public class frmListadoPedidos : ControlFormulario.FormBase
    {
        private readonly string usuario;
        /// <summary>
        /// cargadatos reads item 0 as a filter by origin and item 1 as a filter by destination, so
        /// the order of the two texts matters.
        /// </summary>
        private readonly ComboBox cmbVista = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 230, Name = "cmbVista" };
        private readonly ComboBox cmbEstado = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 130, Name = "cmbEstado" };
        private readonly DevExpress.XtraGrid.GridControl gridControl1 = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, Name = "gridControl1" };
        private readonly DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        private PedidosInternosDS pedidos = new PedidosInternosDS();

        public frmListadoPedidos() : this(EmpresaData.Usuario)
        {
        }

        public frmListadoPedidos(string _usuario)
        {
            usuario = _usuario;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            cmbVista.Items.AddRange(new object[] { "Pedidos hechos por mi almacén", "Pedidos a servir por mi almacén" });
            cmbVista.SelectedIndex = 0;
            foreach (Enumerados.EstadoPedInterno estado in new[] { Enumerados.EstadoPedInterno.Pendiente, Enumerados.EstadoPedInterno.Enviado,
                Enumerados.EstadoPedInterno.Recibido, Enumerados.EstadoPedInterno.Incidencia, Enumerados.EstadoPedInterno.Finalizado })
                cmbEstado.Items.Add(estado);
            cmbEstado.SelectedIndex = 0;
            FlowLayoutPanel barra = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Name = "barra" };
            Button bBuscar = new Button { Text = "Buscar", Name = "bBuscar" };
            Button bImprimir = new Button { Text = "Imprimir", Name = "bImprimir" };
            Button bSalir = new Button { Text = "Salir", Name = "bSalir" };
            bBuscar.Click += delegate { cargadatos(); };
            bImprimir.Click += bImprimir_Click;
            bSalir.Click += delegate { Close(); };
            barra.Controls.AddRange(new Control[] { cmbVista, cmbEstado, bBuscar, bImprimir, bSalir });
            this.gradientPanel1.Controls.Add(gridControl1);
            this.gradientPanel1.Controls.Add(barra);
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "frmListadoPedidos";
            this.Titulo = "Pedidos internos";
            this.KeyPreview = true;
            this.KeyUp += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) Close(); };
            this.Load += delegate { cargadatos(); };
        }

        private void cargadatos()
        {
            // A new dataset for each search means only one of AlmacenOrigen or AlmacenDestino is
            // ever set. A reused dataset would keep the other one from an earlier search.
            pedidos = new PedidosInternosDS();
            if (cmbVista.SelectedIndex == 0)
                pedidos.AlmacenOrigen = UsuarioData.Almacen;
            else
                pedidos.AlmacenDestino = UsuarioData.Almacen;
            // The items are enum values, so SelectedItem casts straight back. Because
            // SelectedIndex starts at 0, the first search is for Pendiente.
            pedidos.EstadoPedido = (Enumerados.EstadoPedInterno)cmbEstado.SelectedItem;
            pedidos.CargarBusqueda();
            gridControl1.DataSource = pedidos.ERP_PEDIDOS_INTERNOS;
            this.Text = "Pedidos internos de " + UsuarioData.Almacen + " (" + usuario + ")";
        }

        private void bImprimir_Click(object sender, EventArgs e)
        {
            frmPedidosInternosPreImprimir f = new frmPedidosInternosPreImprimir(UsuarioData.Almacen);
            f.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            f.Dispose();
        }
    }
}
