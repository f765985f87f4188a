/*
 * Asks how a collection is paid, its date and a remark, starting on cash and on the remark passed
 * in. On Aceptar it copies them into its public fields and closes with OK; cancelling leaves
 * metodo at -1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;

namespace galriVik.TPV
{
    /// <summary>
    /// The data of a collection spread over several documents: how it is paid (metodo, -1 when
    /// the window is cancelled), the date it is collected, a remark and, for delivery notes
    /// (factura false), whether a descriptive line is added to each note (apuntelinea).
    /// </summary>
    public class FrmSeleccionaDatosMultipleCobro : ControlFormulario.FormBase
    {
        public int metodo = -1;
        public string comentario = "";
        public DateTime fecha_cobro = DateTime.Now;
        public bool apuntelinea = false;

        private ComboBox cmbFpago;
        private DateTimePicker dtFecha;
        private TextBox txtComentario;
        private CheckBox chkLinea;
        private Button btnAceptar;
        private Button btnCancelar;

        public FrmSeleccionaDatosMultipleCobro(bool factura, string sComentario)
        {
            InitializeComponent();
            CMBHelper.CargarFormasPago(cmbFpago);
            cmbFpago.SelectedValue = TiendaNegocio.FormasPagoCN.FormaPagoEfectivo();
            txtComentario.Text = sComentario ?? "";
            chkLinea.Visible = !factura;
        }

        private void InitializeComponent()
        {
            this.cmbFpago = new ComboBox();
            this.dtFecha = new DateTimePicker();
            this.txtComentario = new TextBox();
            this.chkLinea = new CheckBox();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            Label lblFpago = new Label();
            Label lblFecha = new Label();
            Label lblComentario = new Label();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            lblFpago.SetBounds(20, 45, 110, 20);
            lblFpago.Text = "Forma de pago :";
            this.cmbFpago.SetBounds(135, 43, 220, 21);
            this.cmbFpago.DropDownStyle = ComboBoxStyle.DropDownList;
            lblFecha.SetBounds(20, 75, 110, 20);
            lblFecha.Text = "Fecha de cobro :";
            this.dtFecha.SetBounds(135, 73, 150, 20);
            this.dtFecha.Format = DateTimePickerFormat.Short;
            lblComentario.SetBounds(20, 105, 110, 20);
            lblComentario.Text = "Comentario :";
            this.txtComentario.SetBounds(135, 103, 320, 20);
            this.chkLinea.SetBounds(135, 130, 320, 20);
            this.chkLinea.Text = "Añadir una línea del cobro a cada albarán";
            this.btnAceptar.SetBounds(245, 165, 100, 30);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnCancelar.SetBounds(355, 165, 100, 30);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.gradientPanel1.Controls.AddRange(new Control[] { lblFpago, this.cmbFpago, lblFecha, this.dtFecha, lblComentario, this.txtComentario, this.chkLinea, this.btnAceptar, this.btnCancelar });
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(475, 210);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmSeleccionaDatosMultipleCobro";
            this.Titulo = "Datos del cobro";
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // This is null when no way of paying was loaded, and the window then stays open.
            if (cmbFpago.SelectedValue == null)
            {
                mbox.msgbox("Seleccione la forma de pago", false);
                return;
            }
            metodo = Convert.ToInt32(cmbFpago.SelectedValue);
            // Keeps the day picked but takes the time from the clock: a collection set to
            // yesterday and accepted at 10:15 gets yesterday at 10:15.
            fecha_cobro = dtFecha.Value.Date + DateTime.Now.TimeOfDay;
            comentario = txtComentario.Text.Trim();
            // A tick left on the hidden box of an invoice is ignored.
            apuntelinea = chkLinea.Visible && chkLinea.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
