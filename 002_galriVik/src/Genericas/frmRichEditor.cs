using System;
using System.Windows.Forms;

namespace galriVik.Genericas
{
    /// <summary>
    /// Edits a long description (HTML) in a full window, as the product, document-line, till and company
    /// forms open it: contenido starts as the text given and, on Aceptar, holds the edited HTML and the
    /// dialog answers OK; Cancelar leaves contenido as it came. The second argument names the product the
    /// text belongs to (shown in the title) or, as a bool, only chooses the constructor.
    /// </summary>
    public class frmRichEditor : ControlFormulario.FormBase
    {
        public string contenido;
        private readonly DevExpress.XtraRichEdit.RichEditControl richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();

        public frmRichEditor(string html, string codigo) : this(html)
        {
            if (!string.IsNullOrEmpty(codigo))
                Titulo = "Descripción: " + codigo;
        }

        public frmRichEditor(string html, bool modal) : this(html) { }

        private frmRichEditor(string html)
        {
            contenido = html;
            Titulo = "Descripción";
            Width = 800;
            Height = 600;
            StartPosition = FormStartPosition.CenterParent;

            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top };
            ToolStripButton bAceptar = new ToolStripButton("Aceptar");
            ToolStripButton bCancelar = new ToolStripButton("Cancelar");
            bAceptar.Click += delegate
            {
                contenido = richEditControl1.HtmlText;
                DialogResult = DialogResult.OK;
                Close();
            };
            bCancelar.Click += delegate
            {
                DialogResult = DialogResult.Cancel;
                Close();
            };
            barra.Items.AddRange(new ToolStripItem[] { bAceptar, bCancelar });

            richEditControl1.Dock = DockStyle.Fill;
            richEditControl1.HtmlText = html ?? "";
            gradientPanel1.Controls.Add(richEditControl1);
            gradientPanel1.Controls.Add(barra);
        }
    }
}
