using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;

namespace galriVik.Facturas
{
    /// <summary>
    /// Chooses what of a sale is returned: its lines (ERP_VISTA_DEVOLUCION) with what was sold,
    /// already returned and still pending; each line ticked and the quantity returned (the
    /// pending one by default), the reason (concepto) and, for a sale picked at the till, how it
    /// is returned (modo: 0 the ticket refunded, 1 a return from the customer, 2 a rectifying
    /// invoice). The selection comes back in devolucion; the series, lots, breakdowns and
    /// cutting sub-orders chosen for the lines are handed through unchanged.
    /// </summary>
    public class FrmDevolucion : ControlFormulario.FormBase
    {
        public ErpVistaDevolucionCollection devolucion = new ErpVistaDevolucionCollection();
        public string concepto = "";
        public int modo = 0;
        public int tipo_retifica = 0;
        public Dictionary<ErpVistaDevolucion, Dictionary<string, bool>> Linea_series = new Dictionary<ErpVistaDevolucion, Dictionary<string, bool>>();
        public Dictionary<ErpVistaDevolucion, List<Lotes>> lineas_lotes = new Dictionary<ErpVistaDevolucion, List<Lotes>>();
        public Dictionary<ErpVistaDevolucion, ErpMovimientosComponentesCollection> desglose = new Dictionary<ErpVistaDevolucion, ErpMovimientosComponentesCollection>();
        public Dictionary<ErpVistaDevolucion, Dictionary<int, List<string>>> seleccionados_desglose = new Dictionary<ErpVistaDevolucion, Dictionary<int, List<string>>>();
        public Dictionary<ErpVistaDevolucion, Dictionary<int, List<Lotes>>> seleccionados_lotes = new Dictionary<ErpVistaDevolucion, Dictionary<int, List<Lotes>>>();
        public Dictionary<ErpVistaDevolucion, ErpSubOrdenTrabajo> sub_ordenes = new Dictionary<ErpVistaDevolucion, ErpSubOrdenTrabajo>();
        public Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection> suborden_consumo = new Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection>();

        private DataGridView dgLineas;
        private TextBox txtConcepto;
        private RadioButton rbTicket;
        private RadioButton rbCliente;
        private RadioButton rbRectificativa;
        private Button btnAceptar;
        private Button btnCancelar;

        /// <summary>The lines of a sale (tipo 0, its id) or of an invoice (tipo 1, the invoice's id).</summary>
        public FrmDevolucion(int idDocumento, int tipo)
        {
            InitializeComponent();
            if (tipo == 0) devolucion.Query.Where(devolucion.Query.Id == idDocumento);
            else devolucion.Query.Where(devolucion.Query.IdFac == idDocumento);
            devolucion.Query.OrderBy(devolucion.Query.Orden.Ascending);
            devolucion.Query.Load();
            foreach (ErpVistaDevolucion d in devolucion)
            {
                d.Seleccionado = d.Pendiente.GetValueOrDefault() > 0;
                d.Seleccionada = d.Pendiente.GetValueOrDefault();
            }
            if (tipo == 1) { rbRectificativa.Checked = true; modo = 2; }
            rbTicket.Visible = rbCliente.Visible = rbRectificativa.Visible = tipo == 0;
            Muestra();
        }

        /// <summary>A return already chosen, opened again to change it.</summary>
        public FrmDevolucion(ErpVistaDevolucionCollection devolucion, string concepto,
            Dictionary<ErpVistaDevolucion, Dictionary<string, bool>> Linea_series,
            Dictionary<ErpVistaDevolucion, List<Lotes>> lineas_lotes,
            Dictionary<ErpVistaDevolucion, ErpMovimientosComponentesCollection> desglose,
            Dictionary<ErpVistaDevolucion, Dictionary<int, List<string>>> seleccionados_desglose,
            Dictionary<ErpVistaDevolucion, Dictionary<int, List<Lotes>>> seleccionados_lotes,
            Dictionary<ErpVistaDevolucion, ErpSubOrdenTrabajo> sub_ordenes,
            Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection> suborden_consumo, int tipo_retifica)
        {
            InitializeComponent();
            this.devolucion = devolucion;
            this.concepto = concepto ?? "";
            this.Linea_series = Linea_series;
            this.lineas_lotes = lineas_lotes;
            this.desglose = desglose;
            this.seleccionados_desglose = seleccionados_desglose;
            this.seleccionados_lotes = seleccionados_lotes;
            this.sub_ordenes = sub_ordenes;
            this.suborden_consumo = suborden_consumo;
            this.tipo_retifica = tipo_retifica;
            txtConcepto.Text = this.concepto;
            rbTicket.Visible = rbCliente.Visible = rbRectificativa.Visible = false;
            Muestra();
        }

        private void Muestra()
        {
            dgLineas.Rows.Clear();
            foreach (ErpVistaDevolucion d in devolucion)
                dgLineas.Rows.Add(d.Seleccionado.GetValueOrDefault(), d.Codigo, d.Descripcion, d.Cantidad.GetValueOrDefault(), d.Devuelto.GetValueOrDefault(),
                    d.Pendiente.GetValueOrDefault(), d.Seleccionada.GetValueOrDefault());
        }

        private void InitializeComponent()
        {
            this.dgLineas = new DataGridView();
            this.txtConcepto = new TextBox();
            this.rbTicket = new RadioButton();
            this.rbCliente = new RadioButton();
            this.rbRectificativa = new RadioButton();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            Label lblConcepto = new Label();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            this.dgLineas.SetBounds(10, 40, 700, 280);
            this.dgLineas.AllowUserToAddRows = false;
            this.dgLineas.AllowUserToDeleteRows = false;
            this.dgLineas.RowHeadersVisible = false;
            this.dgLineas.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Seleccionado", HeaderText = "", Width = 30 });
            this.dgLineas.Columns.Add("Codigo", "Artículo");
            this.dgLineas.Columns.Add("Descripcion", "Descripción");
            this.dgLineas.Columns.Add("Cantidad", "Vendido");
            this.dgLineas.Columns.Add("Devuelto", "Devuelto");
            this.dgLineas.Columns.Add("Pendiente", "Pendiente");
            this.dgLineas.Columns.Add("Seleccionada", "A devolver");
            for (int i = 1; i <= 5; i++) this.dgLineas.Columns[i].ReadOnly = true;
            this.dgLineas.Columns[2].Width = 240;
            lblConcepto.SetBounds(10, 332, 80, 20);
            lblConcepto.Text = "Concepto :";
            this.txtConcepto.SetBounds(95, 330, 615, 20);
            this.rbTicket.SetBounds(10, 360, 150, 20);
            this.rbTicket.Text = "Abono del ticket";
            this.rbTicket.Checked = true;
            this.rbCliente.SetBounds(170, 360, 170, 20);
            this.rbCliente.Text = "Devolución de cliente";
            this.rbRectificativa.SetBounds(350, 360, 170, 20);
            this.rbRectificativa.Text = "Factura rectificativa";
            this.btnAceptar.SetBounds(500, 390, 100, 30);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnCancelar.SetBounds(610, 390, 100, 30);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.gradientPanel1.Controls.AddRange(new Control[] { this.dgLineas, lblConcepto, this.txtConcepto, this.rbTicket, this.rbCliente, this.rbRectificativa, this.btnAceptar, this.btnCancelar });
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(720, 430);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmDevolucion";
            this.Titulo = "Devolución";
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            dgLineas.EndEdit();
            bool alguna = false;
            for (int i = 0; i < dgLineas.Rows.Count && i < devolucion.Count; i++)
            {
                ErpVistaDevolucion d = devolucion[i];
                bool sel = Convert.ToBoolean(dgLineas.Rows[i].Cells[0].Value);
                decimal cant;
                if (!decimal.TryParse(Convert.ToString(dgLineas.Rows[i].Cells[6].Value), out cant)) cant = 0;
                if (sel && (cant <= 0 || cant > d.Pendiente.GetValueOrDefault()))
                {
                    mbox.msgbox("La cantidad a devolver de " + d.Codigo + " debe ser mayor que cero y no superar lo pendiente", false);
                    return;
                }
                d.Seleccionado = sel;
                d.Seleccionada = sel ? cant : 0;
                alguna |= sel;
            }
            if (!alguna)
            {
                mbox.msgbox("Seleccione alguna línea a devolver", false);
                return;
            }
            concepto = txtConcepto.Text.Trim();
            if (rbTicket.Visible) modo = rbRectificativa.Checked ? 2 : rbCliente.Checked ? 1 : 0;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
