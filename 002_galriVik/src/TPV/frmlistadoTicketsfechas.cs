/*
 * The constructor runs Buscar with the pickers' initial values. Buscar reloads the grid with the
 * till's sales in the chosen range, and the Buscar button runs it again. Elegir reads the hidden
 * id column of the current row into n_tickect and closes the window with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.TPV
{
    /// <summary>
    /// The till's sales between two dates (today by default), newest first; the one chosen
    /// (double click or Aceptar) is left in n_tickect for the ticket form to load, -1 when the
    /// window is left without choosing.
    /// </summary>
    public class frmlistadoTicketsfechas : ControlFormulario.FormBase
    {
        /// <summary>
        /// Stays -1 on Cancel or Escape, and when Elegir finds no current row.
        /// </summary>
        public int n_tickect = -1;

        private readonly int caja;
        private DateTimePicker dtDesde;
        private DateTimePicker dtHasta;
        private Button btnBuscar;
        private DataGridView dgVentas;
        private Button btnAceptar;
        private Button btnCancelar;

        public frmlistadoTicketsfechas(int caja)
        {
            this.caja = caja;
            InitializeComponent();
            Buscar();
        }

        private void InitializeComponent()
        {
            this.dtDesde = new DateTimePicker();
            this.dtHasta = new DateTimePicker();
            this.btnBuscar = new Button();
            this.dgVentas = new DataGridView();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            this.dtDesde.SetBounds(12, 40, 120, 21);
            this.dtDesde.Format = DateTimePickerFormat.Short;
            this.dtHasta.SetBounds(140, 40, 120, 21);
            this.dtHasta.Format = DateTimePickerFormat.Short;
            this.btnBuscar.SetBounds(268, 38, 90, 25);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += (s, e) => Buscar();
            this.dgVentas.SetBounds(12, 70, 560, 280);
            this.dgVentas.ReadOnly = true;
            this.dgVentas.AllowUserToAddRows = false;
            this.dgVentas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgVentas.MultiSelect = false;
            this.dgVentas.RowHeadersVisible = false;
            this.dgVentas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgVentas.Columns.Add("id", "Id");
            this.dgVentas.Columns.Add("documento", "Ticket");
            this.dgVentas.Columns.Add("fecha", "Fecha");
            this.dgVentas.Columns.Add("cliente", "Cliente");
            this.dgVentas.Columns.Add("importe", "Importe");
            this.dgVentas.Columns["id"].Visible = false;
            this.dgVentas.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Elegir(); };
            this.btnAceptar.SetBounds(382, 358, 90, 28);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += (s, e) => Elegir();
            this.btnCancelar.SetBounds(482, 358, 90, 28);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.gradientPanel1.Controls.AddRange(new Control[] { this.dtDesde, this.dtHasta, this.btnBuscar, this.dgVentas, this.btnAceptar, this.btnCancelar });
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(584, 396);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmlistadoTicketsfechas";
            this.Titulo = "Ventas de la caja";
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void Buscar()
        {
            // Rows are cleared first, so a search that finds nothing leaves the grid empty.
            dgVentas.Rows.Clear();
            ErpAlbaranClienteCollection ventas = new ErpAlbaranClienteCollection();
            ventas.Query.Where(ventas.Query.AlbaranClienteCaja == caja
                & ventas.Query.AlbaranClienteFecha.GreaterThanOrEqual(dtDesde.Value.Date)
                & ventas.Query.AlbaranClienteFecha.LessThan(dtHasta.Value.Date.AddDays(1)));
            ventas.Query.OrderBy(ventas.Query.AlbaranClienteId.Descending);
            // When nothing loads, the grid is left empty.
            if (!ventas.Query.Load()) return;
            foreach (ErpAlbaranCliente v in ventas)
                dgVentas.Rows.Add(v.AlbaranClienteId, v.AlbaranClienteSerie + "/" + v.AlbaranClienteNum, v.AlbaranClienteFecha,
                    v.AlbaranClienteClirazonSocial, v.AlbaranClienteImporte.GetValueOrDefault().ToString("N" + TiendaComun.EmpresaData.DECIMALES));
        }

        private void Elegir()
        {
            // With an empty grid, Aceptar does nothing and the window stays open.
            if (dgVentas.CurrentRow == null) return;
            // Reads the hidden id column, not the displayed series and number.
            n_tickect = Convert.ToInt32(dgVentas.CurrentRow.Cells["id"].Value);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
