/*
 * Shows a VAT settlement summary built from totals supplied by the caller, and hands the chosen
 * quarter and year back through the dialog result. The constructor stores the amounts. Load fills
 * the year combo, or in view-only mode locks both combos to the given period, and then calls
 * calcula_datos to derive every displayed figure and store the net amount in saldo. Accepting
 * requires a chosen quarter and no existing liquidation for that quarter and year before it sets
 * periodo, ejercicio and DialogResult.OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Impuestos
{
    public partial class frmGenLiquidaREAV : ControlFormulario.FormBase
    {
        /// <summary>
        /// Only base_intracom has an explicit initialiser, but the constructor assigns all nine
        /// amounts.
        /// </summary>
        decimal base_reav,total_recibidas,iva_intra,iva_general,total_acreedores,base_recibidas,base_general,base_acreedores,base_intracom=0;
        public int periodo=0;
        public int ejercicio = 0;
        /// <summary>
        /// Written by calcula_datos with the net amount to pay, so the caller can read it after the
        /// dialog closes.
        /// </summary>
        public decimal saldo = 0;
        /// <summary>
        /// When true, Aceptar is hidden and the combos show the stored period read-only.
        /// </summary>
        bool solo_ver = false;
        public frmGenLiquidaREAV(decimal _base_reav,decimal _total_recibidas,decimal _iva_intra,decimal _iva_general,decimal _total_acreedores,
            decimal _base_recibidas,decimal _base_general,decimal _base_acreedores, decimal _base_intracom,bool _solover=false,int _periodo=0,int _ejercicio=0)
        {
            InitializeComponent();
            base_reav = _base_reav;
            total_recibidas = _total_recibidas;
            iva_intra = _iva_intra;
            iva_general = _iva_general;
            total_acreedores = _total_acreedores;
            base_recibidas=_base_recibidas;
            base_general = _base_general;
            base_acreedores = _base_acreedores;
            base_intracom = _base_intracom;
            solo_ver = _solover;
            periodo = _periodo;
            ejercicio = _ejercicio;
               
        }

        private void frmGenLiquidaREAV_Load(object sender, EventArgs e)
        {
            cmbejercicio.Items.Clear();
            // Offers the previous and the current year from the user's session; index 1 selects
            // the current one.
            cmbejercicio.Items.Add((int.Parse(TiendaComun.UsuarioData.Ejercicio) - 1).ToString());
            cmbejercicio.Items.Add(TiendaComun.UsuarioData.Ejercicio);
            cmbejercicio.SelectedIndex = 1;
            btnGeneraLiquida.Visible = !solo_ver;
            // In view-only mode periodo maps 1–4 to combo indexes 0–3.
            if (solo_ver)
            {
                cmbejercicio.Items.Clear();
                cmbejercicio.Enabled = false;
                cmbejercicio.Items.Add(ejercicio.ToString());
                cmbejercicio.SelectedIndex = 0;
                cmbtrimestre.Enabled = false;
                cmbtrimestre.SelectedIndex = periodo - 1;
            }
            calcula_datos();
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void calcula_datos()
        {
            BaseReAV.EditValue = base_reav;
            edtrecibidas.EditValue = total_recibidas;
            decimal diferencia = base_reav - total_recibidas;
            edtdiferencia.EditValue = diferencia;
            // The difference is treated as including 21% VAT: 121.00 gives base 100.00 and VAT
            // 21.00, while 100.00 gives base 82.64 (rounded away from zero) and VAT 17.36.
            decimal base_imponible = decimal.Round(diferencia / (decimal)1.21, 2, MidpointRounding.AwayFromZero);
            decimal iva = diferencia - base_imponible;
            edtdiferencia.EditValue = diferencia;
            edtbaseIvaREAV.EditValue = base_imponible;
            ImpIVareav.EditValue = iva;
            decimal ivaapagarReav = 0;
            // A zero or negative difference adds no REAV VAT to the total, even though ImpIVareav
            // still shows the negative amount.
            if (diferencia > 0)
            {
                ivaapagarReav = iva;
            }
            edtbaserecibidas.EditValue = base_recibidas;
            edtivarecibidas.EditValue = (total_recibidas - base_recibidas);
            edtbasegeneral.EditValue = base_general;
            edtApagarREAV.EditValue = ivaapagarReav;
            edtbaseacreedores.EditValue = base_acreedores;
            edtbaseintra.EditValue = base_intracom;
            edtIntracomu.EditValue = iva_intra;
            edtrepercutidogeneral.EditValue = iva_general;
            // Example: REAV 21 + intra 5 + general 10 = 36 repercutido; with 16 soportado, apagar
            // is 20. A negative result is kept as is.
            decimal total_repercutido = (ivaapagarReav + iva_intra + iva_general);
            edttotalrepercutido.EditValue = total_repercutido;
            edttotalsoportado.EditValue = total_acreedores;
            decimal apagar = (total_repercutido - (total_acreedores));
            saldo = apagar;
            edtapagar.EditValue = apagar;


        }

        private void btnGeneraLiquida_Click(object sender, EventArgs e)
        {
            // An index of -1 means no quarter has been chosen.
            if (cmbtrimestre.SelectedIndex == -1)
            {
                MessageBox.Show("Debes seleccionar un periodo");
                return;
            }
            // The same quarter and year may only be liquidated once, so this check runs before the
            // user is asked to confirm.
            if (existe_liquidacion())
            {
                MessageBox.Show("Ya existe una liquidación para el periodo / ejercicio seleccionado, generación cancelada");
                return;
            }
            if (MessageBox.Show("¿Confirma la generación de la liquidación ?", "Gen. Liquidación",MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Setting DialogResult closes the modal form; the caller then reads periodo,
                // ejercicio and saldo.
                periodo = cmbtrimestre.SelectedIndex + 1;
                ejercicio = int.Parse(cmbejercicio.Text);
                this.DialogResult = DialogResult.OK;
            }
        }

        private bool existe_liquidacion()
        {
            ErpLiquidacionesIva liqui = new ErpLiquidacionesIva();
            // Selects liquidations matching the chosen quarter (index + 1) and year; a true result
            // from Load counts as a duplicate.
            liqui.Query.Where(liqui.Query.Periodo == (cmbtrimestre.SelectedIndex+1) 
                & liqui.Query.Ejercicio == int.Parse(cmbejercicio.Text));
            return liqui.Query.Load();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Closes the form without updating periodo or ejercicio.
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
