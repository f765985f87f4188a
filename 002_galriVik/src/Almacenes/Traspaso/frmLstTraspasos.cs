/*
 * Keeps one MovAlmacenDS for the form's life. cargadatos refills it for the chosen kind and binds
 * its ERP_MOVIMIENTO table to the grid. The filter dialog gets the same dataset and kind and
 * refills it itself, so after an OK only the binding is renewed. Choosing another kind reloads the
 * list without the filter.
 */
using System;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;

namespace galriVik.Almacenes.Traspaso
{
    /// <summary>
    /// Existencias > Gestión de Almacén > Consulta de Entradas/Salidas/Traspasos: the warehouse
    /// movements (ERP_MOVIMIENTO by MovAlmacenDS.CargarBusqueda) of the kind chosen, filtered by
    /// filtroTraspasos (number, warehouse, fiscal years, dates, amount); Nuevo opens a new stock
    /// movement (frmTraspaso).
    /// </summary>
    public class frmLstTraspasos : ControlFormulario.FormBase
    {
        private readonly ComboBox cmbTipo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 130, Name = "cmbTipo" };
        private readonly DevExpress.XtraGrid.GridControl gridControl1 = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, Name = "gridControl1" };
        private readonly DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        private MovAlmacenDS movimientos = new MovAlmacenDS();

        public frmLstTraspasos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first kind is selected before the SelectedIndexChanged handler is attached, so no
        /// load runs while the form is built; the Load event does the first one.
        /// </summary>
        private void InitializeComponent()
        {
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            foreach (Enumerados.TipoCargaMovimientosAlm tipo in Enum.GetValues(typeof(Enumerados.TipoCargaMovimientosAlm)))
                cmbTipo.Items.Add(tipo);
            cmbTipo.SelectedIndex = 0;
            FlowLayoutPanel barra = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Name = "barra" };
            Button bFiltrar = new Button { Text = "Filtrar", Name = "bFiltrar" };
            Button bNuevo = new Button { Text = "Nuevo", Name = "bNuevo" };
            Button bSalir = new Button { Text = "Salir", Name = "bSalir" };
            cmbTipo.SelectedIndexChanged += delegate { cargadatos(); };
            bFiltrar.Click += bFiltrar_Click;
            bNuevo.Click += delegate { new frmTraspaso { MdiParent = this.MdiParent }.Show(); };
            bSalir.Click += delegate { Close(); };
            barra.Controls.AddRange(new Control[] { cmbTipo, bFiltrar, bNuevo, bSalir });
            this.gradientPanel1.Controls.Add(gridControl1);
            this.gradientPanel1.Controls.Add(barra);
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "frmLstTraspasos";
            this.Titulo = "Entradas, salidas y traspasos";
            this.KeyPreview = true;
            this.KeyUp += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) Close(); };
            this.Load += delegate { cargadatos(); };
        }

        private Enumerados.TipoCargaMovimientosAlm Tipo
        {
            get { return (Enumerados.TipoCargaMovimientosAlm)cmbTipo.SelectedItem; }
        }

        private void cargadatos()
        {
            movimientos.CargarBusqueda(Tipo);
            gridControl1.DataSource = movimientos.ERP_MOVIMIENTO;
        }

        private void bFiltrar_Click(object sender, EventArgs e)
        {
            filtroTraspasos f = new filtroTraspasos(movimientos, Tipo);
            if (f.ShowDialog() == DialogResult.OK)
                gridControl1.DataSource = movimientos.ERP_MOVIMIENTO;
            f.Dispose();
        }
    }
}
