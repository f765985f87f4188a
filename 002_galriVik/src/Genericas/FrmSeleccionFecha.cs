/*
 * Shows a modal date picker that can also show a collection-account key combo and a "liquidate
 * only collected documents" checkbox, and hands the choices back through public fields. The
 * constructor records which extras to show, and Load applies that and fills the combo. Accept
 * copies the picker, combo and checkbox into fecha, clave_Cuenta_Cobro and cobrados, then closes
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace galriVik.Genericas
{
    public partial class FrmSeleccionFecha : ControlFormulario.FormBase
    {
        public DateTime fecha;
        string tit;
        /// <summary>
        /// Kept parallel to the combo items: item i shows a key with its description, and
        /// lista_claves[i] holds the bare key; index 0 is "Ninguna", mapped to "".
        /// </summary>
        List<string> lista_claves = new List<string>();

        public string clave_Cuenta_Cobro = "";

        bool muestra_clave_cc = false;

        /// <summary>
        /// Read as an input flag to show the checkbox. After Accept it holds the checkbox state,
        /// which is checked by default, so a hidden checkbox still gives true.
        /// </summary>
        public bool cobrados = true;

        public FrmSeleccionFecha(string _titulo = "Seleccionar Fecha", bool _muestra_clave_cc = false, bool cobrados_ = false)
        {
            InitializeComponent();
            tit = _titulo;
            muestra_clave_cc = _muestra_clave_cc;
            cobrados = cobrados_;
        }

        private void FrmSeleccionFecha_Load(object sender, EventArgs e)
        {
            dtFecha.Value = DateTime.Now;
            label14.Visible = muestra_clave_cc;
            cmbclavesCobro.Visible = muestra_clave_cc;
            if (muestra_clave_cc)
                carga_claves_cuenta_Cobro();
            Titulo = tit;
            if (cobrados)
                checkBoxliquidar.Visible = true;
            else
                checkBoxliquidar.Visible = false;
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            fecha = this.dtFecha.Value;
            if (muestra_clave_cc)
            {
                // With keys A and B loaded, the items are Ninguna, A and B; index 2 gives "B" and
                // index 0 gives "".
                clave_Cuenta_Cobro = lista_claves[this.cmbclavesCobro.SelectedIndex];
            }
            cobrados = checkBoxliquidar.Checked;
            DialogResult = DialogResult.OK;
        }

        private void FrmSeleccionFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter takes the same path as the Accept button, so all result fields are filled
                // before OK.
                btnacepta_Click(sender, e);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                e.Handled = true;
            }
        }

        void carga_claves_cuenta_Cobro()
        {
            BusinessObjects.ErpClavesCuentaCobroCollection claves_cc = new BusinessObjects.ErpClavesCuentaCobroCollection();
            claves_cc.LoadAll();
            this.cmbclavesCobro.Properties.Items.Clear();
            lista_claves.Clear();

            this.cmbclavesCobro.Properties.Items.Add("Ninguna");
            lista_claves.Add("");

            foreach (BusinessObjects.ErpClavesCuentaCobro clave in claves_cc)
            {
                this.cmbclavesCobro.Properties.Items.Add(clave.Clave + " - " + clave.Descripcion);
                lista_claves.Add(clave.Clave);
            }
            // Starting on "Ninguna" gives Accept a valid index even if the user never opens the
            // combo.
            this.cmbclavesCobro.SelectedIndex = 0;
        }

    }


}
