/*
 * Lists, adds, edits and deletes thermal label formats held in one ErpEtiqTermi collection. The
 * controls are built in code: the list on the left and the two text boxes are bound through the
 * same BindingSource, so choosing a format in the list changes which one the boxes edit. Load
 * fills the collection ordered by Id; New adds an empty format and selects it; Delete marks the
 * current format deleted and saves at once; Save writes the typed text, checks that every format
 * has a name and saves all pending changes together.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Configuracion
{
    /// <summary>
    /// The thermal label formats (ERP_ETIQ_TERMI) that the label printing form (frmImprimeEtiquetas)
    /// offers: a name and the printer's text, in which @codigo@, @descripcion@, @num_parte@ …
    /// stand for the values printed. A name is required.
    /// </summary>
    public class frmConfiEtiquetasTermicas : ControlFormulario.FormBase
    {
        /// <summary>
        /// The only store of formats; the list and both text boxes reach it through bsFormatos.
        /// </summary>
        private ErpEtiqTermiCollection formatos = new ErpEtiqTermiCollection();
        private BindingSource bsFormatos = new BindingSource();
        private ListBox lstFormatos;
        private TextBox tDescripcion, tEtiqueta;
        private ToolStrip barra;
        private ToolStripButton btnNuevo, btnEliminar, btnGuardar, bSalir;

        public frmConfiEtiquetasTermicas()
        {
            this.lstFormatos = new ListBox { Dock = DockStyle.Left, Width = 240, DisplayMember = "Descripcion" };
            this.tDescripcion = new TextBox { Dock = DockStyle.Top };
            // A fixed-width font with no wrapping keeps each line of the printer's text on one
            // row, with its columns lined up.
            this.tEtiqueta = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new System.Drawing.Font("Courier New", 9F) };
            Panel editor = new Panel { Dock = DockStyle.Fill };
            editor.Controls.Add(this.tEtiqueta);
            editor.Controls.Add(this.tDescripcion);
            // Docked controls added later are docked first, so the label sits at the top, the name
            // box below it and the label text fills the rest; below, the bar is likewise docked
            // before the list and the editor.
            editor.Controls.Add(new Label { Text = "Descripción", Dock = DockStyle.Top });
            this.barra = new ToolStrip();
            this.btnNuevo = new ToolStripButton("Nuevo");
            this.btnEliminar = new ToolStripButton("Eliminar");
            this.btnGuardar = new ToolStripButton("Guardar");
            this.bSalir = new ToolStripButton("Salir");
            this.barra.Items.AddRange(new ToolStripItem[] { btnNuevo, btnEliminar, new ToolStripSeparator(), btnGuardar, bSalir });
            this.gradientPanel1.Controls.Add(editor);
            this.gradientPanel1.Controls.Add(this.lstFormatos);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Titulo = "Configuración de Formatos de Etiquetas Térmicas";
            this.tDescripcion.DataBindings.Add("Text", this.bsFormatos, "Descripcion", true);
            this.tEtiqueta.DataBindings.Add("Text", this.bsFormatos, "Etiqueta", true);
            this.btnNuevo.Click += new EventHandler(this.btnNuevo_Click);
            this.btnEliminar.Click += new EventHandler(this.btnEliminar_Click);
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            this.bSalir.Click += delegate { this.Close(); };
            this.Load += new EventHandler(this.frmConfiEtiquetasTermicas_Load);
        }

        private void frmConfiEtiquetasTermicas_Load(object sender, EventArgs e)
        {
            // Ordered by Id, so after a reload formats appear in the order they were created.
            formatos.Query.OrderBy(formatos.Query.Id.Ascending);
            formatos.Query.Load();
            bsFormatos.DataSource = formatos;
            lstFormatos.DataSource = bsFormatos;
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            // Commits any pending edit of the current format before a new one is added.
            bsFormatos.EndEdit();
            ErpEtiqTermi f = formatos.AddNew();
            f.Descripcion = "";
            f.Etiqueta = "";
            // Refreshes the list so the new format is in it before its position is looked up and
            // selected.
            bsFormatos.ResetBindings(false);
            // Moving the position points both text boxes at the new, empty format.
            bsFormatos.Position = bsFormatos.IndexOf(f);
            tDescripcion.Focus();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            ErpEtiqTermi actual = bsFormatos.Current as ErpEtiqTermi;
            if (actual == null) return;
            if (MessageBox.Show("¿Desea eliminar el formato?", "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            actual.MarkAsDeleted();
            // The deletion is saved at once, without pressing Save; Save writes the whole
            // collection, so other pending edits go with it.
            formatos.Save();
            bsFormatos.ResetBindings(false);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The bar takes no focus, so the text being typed is written to the format here.
            if (bsFormatos.Current != null)
            {
                tDescripcion.DataBindings["Text"].WriteValue();
                tEtiqueta.DataBindings["Text"].WriteValue();
            }
            bsFormatos.EndEdit();
            // Checks every format, not just the one shown; a null or all-space name stops the
            // save, selects that format and leaves everything unsaved.
            foreach (ErpEtiqTermi f in formatos)
            {
                if ((f.Descripcion ?? "").Trim() == "")
                {
                    bsFormatos.Position = bsFormatos.IndexOf(f);
                    mbox.msgbox("El campo Descripción no puede estar vacío.", false);
                    tDescripcion.Focus();
                    return;
                }
            }
            formatos.Save();
            // Refreshes the list after saving so it shows the stored formats.
            bsFormatos.ResetBindings(false);
            mbox.msgbox("Formatos guardados", false);
        }
    }
}
