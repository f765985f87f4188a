// Stand-in for SAP Crystal Reports' CrystalDecisions.Windows.Forms (not served by any registry): the
// report viewer a preview form hosts. It shows the report's text lines (Engine/Salida.cs) in a
// read-only text box; no page images, zoom or export toolbar.
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox _texto = new TextBox();
        private object _origen;

        public CrystalReportViewer()
        {
            _texto.Multiline = true;
            _texto.ReadOnly = true;
            _texto.ScrollBars = ScrollBars.Both;
            _texto.WordWrap = false;
            _texto.Dock = DockStyle.Fill;
            _texto.Font = new Font(FontFamily.GenericMonospace, 9f);
            Controls.Add(_texto);
        }

        /// <summary>The ReportDocument shown; setting it lays the report out again.</summary>
        public object ReportSource
        {
            get { return _origen; }
            set
            {
                _origen = value;
                ReportDocument informe = value as ReportDocument;
                _texto.Lines = informe == null ? new string[0] : Salida.Lineas(informe).ToArray();
            }
        }
    }
}
