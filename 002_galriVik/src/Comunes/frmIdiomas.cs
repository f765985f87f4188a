/*
 * Edits the language table in place, with the collection field as the grid's data source. Cargar
 * reloads that collection ordered by code on Load and after each save or delete. Nuevo commits any
 * pending cell edit and appends a row to the collection. Guardar checks that every row has both a
 * code and a description, then saves them all together; Eliminar marks the current row deleted and
 * saves at once.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Auxiliares
{
    /// <summary>
    /// Tablas Auxiliares > Idiomas: the languages the products' translations name (ERP_IDIOMAS), code and
    /// description, one per row; Guardar saves them, Eliminar removes the selected one. Both fields are needed.
    /// </summary>
    public class frmIdiomas : ControlFormulario.FormBase
    {
        private readonly ErpIdiomasCollection idiomas = new ErpIdiomasCollection();
        private readonly DataGridView dgvIdiomas = new DataGridView();

        public frmIdiomas()
        {
            Titulo = "Idiomas";
            Width = 500;
            Height = 420;
            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top };
            // A new language is added by Nuevo, not in the grid's own new row (which Mono's grid loses).
            ToolStripButton bNuevo = new ToolStripButton("Nuevo");
            // EndEdit first commits the cell being typed into, so its value is not lost when the
            // collection gains a row.
            bNuevo.Click += delegate { dgvIdiomas.EndEdit(); idiomas.AddNew(); };
            ToolStripButton bGuardar = new ToolStripButton("Guardar");
            ToolStripButton bEliminar = new ToolStripButton("Eliminar");
            ToolStripButton bSalir = new ToolStripButton("Salir");
            bGuardar.Click += bGuardar_Click;
            bEliminar.Click += bEliminar_Click;
            bSalir.Click += delegate { Close(); };
            barra.Items.AddRange(new ToolStripItem[] { bNuevo, bGuardar, bEliminar, bSalir });
            dgvIdiomas.Dock = DockStyle.Fill;
            dgvIdiomas.AutoGenerateColumns = false;
            dgvIdiomas.AllowUserToAddRows = false;
            dgvIdiomas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvIdiomas.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CodIdioma", HeaderText = "Código", FillWeight = 25 });
            dgvIdiomas.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Descripcion", HeaderText = "Idioma", FillWeight = 75 });
            gradientPanel1.Controls.Add(dgvIdiomas);
            gradientPanel1.Controls.Add(barra);
            Load += delegate { Cargar(); };
        }

        private void Cargar()
        {
            // Resets the query before ordering, so each reload starts from a fresh query rather
            // than the previous one.
            idiomas.QueryReset();
            idiomas.Query.OrderBy(idiomas.Query.CodIdioma.Ascending);
            idiomas.Query.Load();
            // Setting the source to null first forces the grid to rebind, because assigning the
            // same collection object again would not refresh it.
            dgvIdiomas.DataSource = null;
            dgvIdiomas.DataSource = idiomas;
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            dgvIdiomas.EndEdit();
            // A single incomplete row stops the whole save and nothing is written. For example, a
            // new row with a code but no description blocks saving every other row too.
            foreach (ErpIdiomas i in idiomas)
            {
                if (!i.CodIdioma.HasValue || string.IsNullOrEmpty(i.Descripcion))
                {
                    mbox.msgbox("Cada idioma necesita código y descripción", false);
                    return;
                }
            }
            idiomas.Save();
            Cargar();
        }

        private void bEliminar_Click(object sender, EventArgs e)
        {
            // If there is no current row, or the row is not bound to a language, nothing happens.
            ErpIdiomas i = dgvIdiomas.CurrentRow == null ? null : dgvIdiomas.CurrentRow.DataBoundItem as ErpIdiomas;
            if (i == null) return;
            i.MarkAsDeleted();
            idiomas.Save();
            Cargar();
        }
    }
}
