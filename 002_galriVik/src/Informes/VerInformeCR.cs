using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace galriVik.Informes
{
    /// <summary>
    /// Preview window of a Crystal report: the report fills the window in a viewer.
    /// </summary>
    public class VerInformeCR : Form
    {
        public VerInformeCR(ReportDocument informe)
        {
            Text = "Vista previa";
            Controls.Add(new CrystalReportViewer { Dock = DockStyle.Fill, ReportSource = informe });
        }

        /// <summary>The generic printing path passes a mode too; the preview is the same.</summary>
        public VerInformeCR(ReportDocument informe, string modo) : this(informe)
        {
        }
    }
}
