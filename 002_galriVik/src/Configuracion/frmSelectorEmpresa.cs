/*
 * Fills the company combo from ERP_EMPRESAS, preselects the session's company and, whenever a
 * company is chosen, refills the year combo with that company's years. Accept copies the chosen
 * company code and year into the public fields Empresa and Ejercicio and closes with OK; the
 * caller reads them afterwards.
 */
using System;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Configuracion
{
    /// <summary>
    /// Chooses the company to work in and its fiscal year: the companies of ERP_EMPRESAS and, for the
    /// chosen one, the years of its periods (ERP_ESTADO_PERIODO). Empresa is the company's code.
    /// </summary>
    public partial class frmSelectorEmpresa : ControlFormulario.FormBase
    {
        EmpresaDS empresas = new EmpresaDS();

        /// <summary>
        /// Both stay "" unless Accept finds a company and a year selected.
        /// </summary>
        public string Empresa = "";
        public string Ejercicio = "";

        public frmSelectorEmpresa()
        {
            InitializeComponent();
        }

        private void frmSelectorEmpresa_Load(object sender, EventArgs e)
        {
            EmpresaCN.ObtenerEmpresas(empresas);
            cmbEmpresa.DisplayMember = "empresa_nombre";
            cmbEmpresa.ValueMember = "empresa_codigo";
            cmbEmpresa.DataSource = empresas.ERP_EMPRESAS;
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, which fires
            // only on a user's choice, so the years are loaded explicitly next.
            if (UsuarioData.Empresa != "")
                cmbEmpresa.SelectedValue = UsuarioData.Empresa;
            CargaEjercicios();
        }

        private void cmbEmpresa_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CargaEjercicios();
        }

        /// <summary>The years of the chosen company; the current year when it has none yet.</summary>
        private void CargaEjercicios()
        {
            cmbEjercicio.Items.Clear();
            EmpresaDS.ERP_EMPRESASRow fila = FilaEmpresa();
            if (fila == null) return;
            string[] ejercicios = EstadoPeriodoCN.obtenerEjercicios(new EstadoPeriodoDS(), fila.empresa_id);
            if (ejercicios == null)
                ejercicios = new string[] { Funciones.WorkYear };
            cmbEjercicio.Items.AddRange(ejercicios);
            // Prefers the session's year, otherwise the working year; if the list lacks it, the
            // last year is chosen. Example: list 2022, 2023 and preference 2024 gives IndexOf -1,
            // so index 1, 2023, is selected.
            int actual = cmbEjercicio.Items.IndexOf(UsuarioData.Ejercicio != "" ? UsuarioData.Ejercicio : Funciones.WorkYear);
            cmbEjercicio.SelectedIndex = actual >= 0 ? actual : cmbEjercicio.Items.Count - 1;
        }

        private EmpresaDS.ERP_EMPRESASRow FilaEmpresa()
        {
            if (cmbEmpresa.SelectedIndex < 0) return null;
            // Relies on the combo listing the table's rows in table order, so the combo index is
            // the row index.
            return empresas.ERP_EMPRESAS[cmbEmpresa.SelectedIndex];
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            EmpresaDS.ERP_EMPRESASRow fila = FilaEmpresa();
            if (fila == null || cmbEjercicio.SelectedIndex < 0)
            {
                MessageBox.Show("Seleccione una empresa y un ejercicio.");
                return;
            }
            Empresa = fila.empresa_codigo;
            // The year is the text of the chosen item.
            Ejercicio = cmbEjercicio.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void bCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
