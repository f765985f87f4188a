using System.Windows.Forms;

namespace galriVik.Presupuestos
{
    /// <summary>The certifications made of a quote, opened from the quote and from a delivery note made of it.</summary>
    public class FrmHistorialCertificaciones : ControlFormulario.FormBase
    {
        public FrmHistorialCertificaciones(int idPresupuesto, int idAlbaran)
        {
            Text = "Historial de Certificaciones";
            Width = 800;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;
            DataGridView rejilla = new DataGridView();
            rejilla.Dock = DockStyle.Fill;
            rejilla.ReadOnly = true;
            rejilla.AllowUserToAddRows = false;
            rejilla.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            rejilla.DataSource = TiendaNegocio.CertificacionCN.CertificacionesPresupuesto(idPresupuesto);
            Controls.Add(rejilla);
        }
    }
}
