using System.Data;
using System.Windows.Forms;
using TiendaDatos;

namespace galriVik.Informes
{
    /// <summary>
    /// The profit report of the delivery notes worked out in the BeneficioDS handed in (its "Beneficio"
    /// table: sale, cost and profit of each document), shown as a read-only grid.
    /// </summary>
    public class frmDetalleBeneficio : ControlFormulario.FormBase
    {
        private BeneficioDS _datos;
        private DataGridView dgBeneficio;

        public frmDetalleBeneficio(BeneficioDS datos)
        {
            _datos = datos;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dgBeneficio = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, Name = "dgBeneficio" };
            DataTable t = _datos.Tables.Contains("Beneficio") ? _datos.Tables["Beneficio"] : (_datos.Tables.Count > 0 ? _datos.Tables[0] : null);
            dgBeneficio.DataSource = t;
            Controls.Add(dgBeneficio);
            ClientSize = new System.Drawing.Size(900, 500);
            Name = "frmDetalleBeneficio";
            Text = "Informe de beneficio por albarán";
        }
    }
}
