// Stand-in for SAP Crystal Reports' CrystalDecisions.Windows.Forms (not served by any registry): the
// report viewer a preview form hosts. It shows the report's text lines (Engine/Salida.cs) in a
// read-only text box under a toolbar whose Exportar button writes the report as PDF; no page images or zoom.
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
            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top };
            barra.Items.Add("Exportar", null, (s, e) => Exportar());
            Controls.Add(barra);
        }

        /// <summary>The viewer's export button: the shown report to a PDF file the user names.</summary>
        private void Exportar()
        {
            ReportDocument informe = _origen as ReportDocument;
            if (informe == null) return;
            using (SaveFileDialog d = new SaveFileDialog { Filter = "Archivo Pdf|*.pdf", DefaultExt = "pdf" })
                if (d.ShowDialog(this) == DialogResult.OK) informe.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, d.FileName);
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
