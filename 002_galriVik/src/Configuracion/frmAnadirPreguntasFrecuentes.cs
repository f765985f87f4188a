/*
 * Edits the key words of one question as the lines of a multiline text box. On Load, an existing
 * question id fills the box with its stored words, one per line; with -1, nothing is loaded.
 * Guardar refuses an empty box and, when the id is -1, first creates the question row so the words
 * have an id to point to. It then deletes every loaded word, saves each non-blank trimmed line as
 * a new word, and closes with OK.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Configuracion
{
    /// <summary>
    /// Adds a frequently asked question (ERP_PREGUNTAS_FRECUENTES) with its key words
    /// (ERP_PREGUNTAS_FRECUENTES_CLAVES, one a line), or edits the key words of the question id
    /// given (-1 for a new one). Guardar saves and closes with OK.
    /// </summary>
    public class frmAnadirPreguntasFrecuentes : ControlFormulario.FormBase
    {
        private readonly int modo;
        /// <summary>
        /// The value -1 means no question yet. Guardar replaces it with the id of the row it
        /// creates, so a second Guardar reuses that question instead of adding another.
        /// </summary>
        private int id_pregunta;
        /// <summary>
        /// Holds the words loaded at Load, which Guardar deletes before writing the new set.
        /// Guardar then replaces it with a new collection that holds the words just written.
        /// </summary>
        private ErpPreguntasFrecuentesClavesCollection claves = new ErpPreguntasFrecuentesClavesCollection();
        private TextBox tPalabras;
        private Button bGuardar, bCancelar;

        public frmAnadirPreguntasFrecuentes(int _modo, int _id_pregunta)
        {
            modo = _modo;
            id_pregunta = _id_pregunta;
            this.tPalabras = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
            this.bGuardar = new Button { Text = "Guardar", Location = new System.Drawing.Point(8, 6) };
            this.bCancelar = new Button { Text = "Cancelar", Location = new System.Drawing.Point(96, 6), DialogResult = DialogResult.Cancel };
            Label lPalabras = new Label { Text = "Palabras clave (una por línea)", Dock = DockStyle.Top };
            Panel botones = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            botones.Controls.Add(this.bGuardar);
            botones.Controls.Add(this.bCancelar);
            this.gradientPanel1.Controls.Add(this.tPalabras);
            this.gradientPanel1.Controls.Add(lPalabras);
            this.gradientPanel1.Controls.Add(botones);
            this.CancelButton = this.bCancelar;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Titulo = "Preguntas frecuentes";
            this.bGuardar.Click += new EventHandler(this.bGuardar_Click);
            this.Load += new EventHandler(this.frmAnadirPreguntasFrecuentes_Load);
        }

        private void frmAnadirPreguntasFrecuentes_Load(object sender, EventArgs e)
        {
            if (id_pregunta == -1) return;
            claves.Query.Where(claves.Query.IdPreguntaFk == id_pregunta);
            claves.Query.Load();
            foreach (ErpPreguntasFrecuentesClaves c in claves)
                tPalabras.AppendText(c.Palabra + Environment.NewLine);
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (tPalabras.Text.Trim() == "")
            {
                mbox.msgbox("Indique al menos una palabra clave", false);
                return;
            }
            if (id_pregunta == -1)
            {
                ErpPreguntasFrecuentes pregunta = new ErpPreguntasFrecuentes();
                pregunta.AddNew();
                pregunta.Save();
                // The id read back after Save becomes the IdPreguntaFk of every word saved below.
                id_pregunta = pregunta.Id.GetValueOrDefault();
            }
            // Words are replaced, not merged: every word held for this question is removed and the
            // box's lines are written fresh, so an unchanged word is deleted and added again.
            claves.MarkAllAsDeleted();
            claves.Save();
            // A fresh collection keeps the rows just deleted out of the next Save.
            claves = new ErpPreguntasFrecuentesClavesCollection();
            foreach (string linea in tPalabras.Lines)
            {
                // Blank or whitespace-only lines are skipped, such as the trailing empty line left
                // by loading, and "casa " is stored as "casa".
                if (linea.Trim() == "") continue;
                ErpPreguntasFrecuentesClaves c = claves.AddNew();
                c.IdPreguntaFk = id_pregunta;
                c.Palabra = linea.Trim();
            }
            claves.Save();
            // Setting DialogResult closes the form when it is shown as a dialog and returns OK to
            // the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
