/*
 * Asks for the lot or serial numbers of a production and returns them through public fields. The
 * mode is fixed in the constructor: with es_lote it fills AdmLotes with one lot for the whole
 * quantity, and otherwise it fills Seleccionados_Series with exactly as many serial numbers as the
 * quantity. frmlotegranja reuses the same form, adds a shed list that writes the lot code, and
 * adds a quantity input when none is given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TiendaNegocio;

namespace galriVik.Fabricacion
{
    /// <summary>
    /// The lot a production's output enters stock under: its number and expiry date for the
    /// quantity made (es_lote), or, for an article with serial numbers, the number the output
    /// is registered under. Accepting gives it in AdmLotes.
    /// </summary>
    public class frmaddserielote : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds one lot after accepting in lot mode, and stays empty in serial-number mode.
        /// </summary>
        public List<Lotes> AdmLotes = new List<Lotes>();
        /// <summary>
        /// Stays null unless accepted in serial-number mode.
        /// </summary>
        public string[] Seleccionados_Series = null;

        /// <summary>
        /// The quantity given to the constructor. It sets the lot's quantity and the number of
        /// serial numbers required.
        /// </summary>
        protected readonly decimal cantidad;
        protected TextBox txtLote;
        protected DateTimePicker dtCaducidad;
        protected Label lblLote;
        protected Button btnAceptar;
        private Button btnCancelar;

        public frmaddserielote(bool es_lote, decimal cantidad)
        {
            this.cantidad = cantidad;
            InitializeComponent();
            lblLote.Text = es_lote ? "Lote :" : "Nº de serie (uno por línea) :";
            // In serial-number mode the expiry picker is disabled and hidden, and the text box
            // becomes multiline. btnAceptar_Click uses Multiline to tell the two modes apart.
            dtCaducidad.Enabled = es_lote;
            if (!es_lote)
            {
                txtLote.Multiline = true;
                dtCaducidad.Visible = false;
                txtLote.ScrollBars = ScrollBars.Vertical;
                txtLote.Height = 60;
                lblLote.Height = 30;
            }
        }

        private void InitializeComponent()
        {
            this.txtLote = new TextBox();
            this.dtCaducidad = new DateTimePicker();
            this.lblLote = new Label();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            Label lblCaducidad = new Label();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            this.lblLote.SetBounds(15, 75, 100, 20);
            this.txtLote.SetBounds(120, 73, 200, 20);
            lblCaducidad.SetBounds(15, 105, 100, 20);
            lblCaducidad.Text = "Caducidad :";
            this.dtCaducidad.SetBounds(120, 103, 120, 20);
            this.dtCaducidad.Format = DateTimePickerFormat.Short;
            this.dtCaducidad.Value = DateTime.Today.AddYears(1);
            this.btnAceptar.SetBounds(120, 140, 100, 30);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnCancelar.SetBounds(230, 140, 100, 30);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.gradientPanel1.Controls.AddRange(new Control[] { this.lblLote, this.txtLote, lblCaducidad, this.dtCaducidad, this.btnAceptar, this.btnCancelar });
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(345, 185);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmaddserielote";
            this.Titulo = "Lote de la producción";
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The blank check runs before the mode is tested, so both modes need some text.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (txtLote.Text.Trim() == "")
            {
                mbox.msgbox("Indique el lote", false);
                return;
            }
            if (txtLote.Multiline)
            {
                // Splitting on CR and LF and dropping empty entries ignores blank lines. With
                // cantidad 3, "A\r\nB\r\n\r\nC" gives 3 entries and is accepted.
                string[] series = txtLote.Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                // The quantity is truncated to an integer, so with 2.5 exactly 2 serial numbers
                // are asked for.
                if (series.Length != (int)cantidad)
                {
                    mbox.msgbox("Indique " + cantidad.ToString("n0") + " números de serie", false);
                    return;
                }
                Seleccionados_Series = series;
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            Lotes l = new Lotes();
            l.N_Lote = txtLote.Text.Trim();
            l.Cantidad = cantidad;
            l.F_Caducidad = dtCaducidad.Enabled ? dtCaducidad.Value.Date : DateTime.MinValue;
            // Replaces the list, so accepting again leaves a single lot.
            AdmLotes = new List<Lotes> { l };
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>
    /// The lot of a farm's production: the shed it comes from (naves.txt: code and name) gives
    /// the lot its code, which the user can complete.
    /// </summary>
    public class frmlotegranja : frmaddserielote
    {
        /// <summary>How many labels (units) are made: the production's quantity, or what the user types when none is given.</summary>
        public int dev_cantidad;

        /// <summary>
        /// Item i of this combo stands for shed code naves[i].
        /// </summary>
        private readonly ComboBox cmbNave = new ComboBox();
        private readonly NumericUpDown numCantidad = new NumericUpDown();

        public frmlotegranja(List<string> naves, List<string> descripciones, int cantidad)
            : base(true, cantidad)
        {
            Label lblNave = new Label { Text = "Nave :" };
            lblNave.SetBounds(15, 45, 100, 20);
            cmbNave.SetBounds(120, 43, 200, 21);
            cmbNave.DropDownStyle = ComboBoxStyle.DropDownList;
            // Uses the shed code as the label when descriptions has fewer entries than naves.
            for (int i = 0; i < naves.Count; i++)
                cmbNave.Items.Add(i < descripciones.Count ? descripciones[i] : naves[i]);
            // Picking a shed replaces the lot text with its code followed by today's date as six
            // digits (year, month, day). The user can still edit it.
            cmbNave.SelectedIndexChanged += (s, e) => { if (cmbNave.SelectedIndex >= 0) txtLote.Text = naves[cmbNave.SelectedIndex] + DateTime.Today.ToString("yyMMdd"); };
            gradientPanel1.Controls.AddRange(new Control[] { lblNave, cmbNave });
            // dev_cantidad starts at the given quantity. Only when that is 0 is the quantity input
            // shown, and it then updates dev_cantidad on every change.
            dev_cantidad = cantidad;
            if (cantidad == 0)
            {
                Label lblCantidad = new Label { Text = "Cantidad :" };
                lblCantidad.SetBounds(15, 182, 100, 20);
                numCantidad.SetBounds(120, 180, 80, 20);
                ClientSize = new Size(345, 215);
                numCantidad.Maximum = 100000;
                // Only dev_cantidad follows this input. The lot placed in AdmLotes keeps the base
                // quantity given to the constructor.
                numCantidad.ValueChanged += (s, e) => dev_cantidad = (int)numCantidad.Value;
                gradientPanel1.Controls.AddRange(new Control[] { lblCantidad, numCantidad });
            }
            Name = "frmlotegranja";
        }
    }
}
