using System;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;

namespace galriVik.Clientes
{
    /// <summary>
    /// Asignación de los cobros a cuenta del cliente a un albarán, abierta al cobrar un albarán
    /// cuyo cliente tiene cobros a cuenta: lista esos cobros (los de CustomObtenerCobrosACuenta) y
    /// los seleccionados pasan a ser cobros del albarán (documento y tipo de documento del
    /// albarán) y se descuentan de su pendiente, sin pasar de lo que le queda por cobrar.
    /// </summary>
    public class FrmAsignacionAcuenta : ControlFormulario.FormBase
    {
        private ErpAlbaranCliente albaran = new ErpAlbaranCliente();
        private ErpMovimientoCajaCollection cobros = new ErpMovimientoCajaCollection();

        private ToolStrip barra;
        private ToolStripButton bAsignar;
        private ToolStripButton bSalir;
        private Label lblPendiente;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public FrmAsignacionAcuenta(int id_alb)
        {
            InitializeComponent();
            albaran.LoadByPrimaryKey(id_alb);
            this.Load += delegate { recarga(); };
        }

        private void InitializeComponent()
        {
            this.barra = new ToolStrip();
            this.bAsignar = new ToolStripButton("Asignar al albarán");
            this.bSalir = new ToolStripButton("Salir");
            this.lblPendiente = new Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barra.Items.AddRange(new ToolStripItem[] { this.bAsignar, this.bSalir });
            this.bAsignar.Click += new EventHandler(this.bAsignar_Click);
            this.bSalir.Click += delegate { this.Close(); };
            this.lblPendiente.Dock = DockStyle.Bottom;
            this.lblPendiente.Height = 24;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("MovCajaFecha", "Fecha", 0), Columna("MovCajaCantidad", "Importe", 1),
                Columna("MovCajaObservacion", "Observaciones", 2), Columna("MovCajaClaveCobro", "Clave", 3) });
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.lblPendiente);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Name = "FrmAsignacionAcuenta";
            this.Titulo = "Asignar cobros a cuenta al albarán";
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        private decimal Pendiente()
        {
            return albaran.AlbaranClientePendiente.GetValueOrDefault();
        }

        private void recarga()
        {
            cobros = new ErpMovimientoCajaCollection();
            cobros.CustomObtenerCobrosACuenta(albaran.AlbaranClienteCodCliente);
            gridControl1.DataSource = cobros;
            lblPendiente.Text = "Albarán " + albaran.AlbaranClienteSerie + "\\" + albaran.AlbaranClienteNum.GetValueOrDefault() + "\\" + albaran.AlbaranClienteEjercicio + "   Pendiente de cobro: " + Pendiente().ToString("N2");
        }

        private void bAsignar_Click(object sender, EventArgs e)
        {
            int[] filas = gridView1.GetSelectedRows();
            if (filas.Length == 0)
            {
                mbox.msgbox("No hay Cobros Seleccionados", false);
                return;
            }
            decimal cantidad = 0;
            foreach (int f in filas)
                cantidad += ((ErpMovimientoCaja)gridView1.GetRow(f)).MovCajaCantidad.GetValueOrDefault();
            if (cantidad > Pendiente())
            {
                mbox.msgbox("Los cobros seleccionados suman " + cantidad.ToString("N2") + ", más de lo pendiente del albarán (" + Pendiente().ToString("N2") + ")", false);
                return;
            }
            string doc = albaran.AlbaranClienteSerie + "\\" + albaran.AlbaranClienteNum.GetValueOrDefault() + "\\" + albaran.AlbaranClienteEjercicio;
            foreach (int f in filas)
            {
                ErpMovimientoCaja tabla = new ErpMovimientoCaja();
                tabla.LoadByPrimaryKey(((ErpMovimientoCaja)gridView1.GetRow(f)).MovCajaId.GetValueOrDefault());
                tabla.MovCajaTipoDoc = (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.Albaran;
                tabla.MovCajaDoc = doc;
                tabla.Save();
            }
            albaran.AlbaranClientePendiente = albaran.AlbaranClientePendiente.GetValueOrDefault() - cantidad;
            albaran.Save();
            recarga();
            if (cobros.Count == 0 || Pendiente() == 0) this.Close();
        }
    }
}
