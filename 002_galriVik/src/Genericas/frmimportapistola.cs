using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace galriVik.Genericas
{
    /// <summary>
    /// Takes the codes read with a handheld barcode reader, as the documents' "import from reader" opens it:
    /// scanned one per line into the box (the reader types like a keyboard) or loaded from the file the
    /// reader exports, each line "code&lt;TAB&gt;quantity" or a bare code counting one. Aceptar hands the
    /// lines in leidas, in the form PortaPapeles.copia_portapapeles_lector reads them.
    /// </summary>
    public class frmimportapistola : ControlFormulario.FormBase
    {
        public List<string> leidas = new List<string>();
        private readonly TextBox tLeidas = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, AcceptsTab = true };

        public frmimportapistola()
        {
            Titulo = "Importar desde lector";
            Width = 500;
            Height = 500;
            StartPosition = FormStartPosition.CenterParent;

            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top };
            ToolStripButton bArchivo = new ToolStripButton("Cargar archivo");
            ToolStripButton bAceptar = new ToolStripButton("Aceptar");
            ToolStripButton bCancelar = new ToolStripButton("Cancelar");
            bArchivo.Click += bArchivo_Click;
            bAceptar.Click += bAceptar_Click;
            bCancelar.Click += delegate { DialogResult = DialogResult.Cancel; Close(); };
            barra.Items.AddRange(new ToolStripItem[] { bArchivo, bAceptar, bCancelar });
            tLeidas.Dock = DockStyle.Fill;
            gradientPanel1.Controls.Add(tLeidas);
            gradientPanel1.Controls.Add(barra);
        }

        private void bArchivo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                    tLeidas.Text = File.ReadAllText(dialogo.FileName);
            }
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            leidas.Clear();
            foreach (string linea in tLeidas.Lines)
            {
                string l = linea.Trim();
                if (l == "") continue;
                leidas.Add(l.Contains("\t") ? l : l + "\t1");
            }
            if (leidas.Count == 0)
            {
                mbox.msgbox("No se ha leído ningún código", false);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
