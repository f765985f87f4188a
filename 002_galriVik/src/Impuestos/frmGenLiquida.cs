/*
 * Shows the output and input VAT totals passed in by the caller, with their rounded difference,
 * and lets the user pick a quarter and a fiscal year. Accepting requires a chosen quarter and no
 * existing settlement for that quarter and year, then asks for confirmation. On yes it stores the
 * pair in periodo and ejercicio for the caller and closes with OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TiendaNegocio;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using BusinessObjects;
using TiendaNegocioAlmacen;
using TiendaComun;
using Ionic.Zip;


namespace galriVik.Impuestos
{
	public partial class frmGenLiquida : ControlFormulario.FormBase
	{
        private decimal Repercutido = 0;
        private decimal Soportado = 0;
        
        /// <summary>
        /// Set only on confirmation and left at 0 otherwise; periodo runs from 1 to 4.
        /// </summary>
        public int periodo = 0;
        public int ejercicio = 0;
        
        
        public frmGenLiquida(decimal _Repercutido, decimal _Soportado)
		{
            InitializeComponent();

            Repercutido = _Repercutido;
            Soportado = _Soportado;
            
		}


        private void frmGenLiquida_Load(object sender, EventArgs e)
        {
            cmbejercicio.Items.Clear();            
            // Offers the previous and current year, so for Ejercicio N the items are N-1 and N. A
            // non-numeric Ejercicio makes int.Parse throw.
            cmbejercicio.Items.Add((int.Parse(UsuarioData.Ejercicio) - 1).ToString());
            cmbejercicio.Items.Add(UsuarioData.Ejercicio);
            cmbejercicio.SelectedIndex = 1; // Cargamos el ejercicio actual

            edtrepercutido.EditValue = Repercutido.ToString();
            edtsoportado.EditValue = Soportado.ToString();
            // Balance is rounded to two decimals with halves away from zero, so 10.005 becomes
            // 10.01.
            edtsaldo.EditValue = Math.Round(Repercutido - Soportado, 2, MidpointRounding.AwayFromZero).ToString();

        }

        private void btnGeneraLiquida_Click(object sender, EventArgs e)
        {
            if (cmbtrimestre.SelectedIndex == -1)
            {
                MessageBox.Show("Debes seleccionar un periodo");
                return;
            }
            else if (this.existe_liquidacion())
            {
                MessageBox.Show("Ya existe una liquidación para el periodo / ejercicio seleccionado, generación cancelada");
                return;
            }

            if (MessageBox.Show("¿Confirma la generación de la liquidación ?", "Gen. Liquidación", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // SelectedIndex is zero-based, so "Primer Trimestre" at index 0 becomes period 1.
                this.periodo = (cmbtrimestre.SelectedIndex + 1);
                this.ejercicio = int.Parse(cmbejercicio.Text);
                this.DialogResult = DialogResult.OK;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult=System.Windows.Forms.DialogResult.Cancel;
        }
        private bool existe_liquidacion()
        {
            ErpLiquidacionesIva liquidaciones = new ErpLiquidacionesIva();
            // Uses the same period and year mapping as the accept step. Load's result tells
            // whether a matching row exists.
            liquidaciones.Query.Where(liquidaciones.Query.Periodo.Equal(cmbtrimestre.SelectedIndex+1) & liquidaciones.Query.Ejercicio.Equal(int.Parse(cmbejercicio.Text)));

            return liquidaciones.Query.Load();
        }
    }
}
