/*
 * Maintains the whole tag table in a grid bound to one TagsCollection, which Cargar reloads sorted
 * by tag and rebinds. Nuevo appends an entity to that collection. Guardar refuses to save if any
 * row is blank, and otherwise saves and reloads. Eliminar first deletes the tag's product links,
 * with their own save, and then marks the tag deleted and saves the collection.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Tags
{
    /// <summary>
    /// Tablas Auxiliares > Administración de Etiquetas: the product tags (TAGS), one per row; new tags are
    /// typed in the last row, Eliminar removes the selected one (and its product links), Guardar saves.
    /// An empty tag is refused, as the table requires one.
    /// </summary>
    public class frmTags : ControlFormulario.FormBase
    {
        /// <summary>
        /// One instance for the form's life; Cargar refills it rather than replacing it.
        /// </summary>
        private readonly TagsCollection tags = new TagsCollection();
        private readonly DataGridView dgvTags = new DataGridView();

        public frmTags()
        {
            Titulo = "Administración de Etiquetas";
            Width = 420;
            Height = 480;
            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top };
            // A new tag is added by Nuevo, not in the grid's own new row (which Mono's grid loses).
            ToolStripButton bNuevo = new ToolStripButton("Nuevo");
            // The open edit is committed before the new entity is appended, so it is not lost.
            bNuevo.Click += delegate { dgvTags.EndEdit(); tags.AddNew(); };
            ToolStripButton bGuardar = new ToolStripButton("Guardar");
            ToolStripButton bEliminar = new ToolStripButton("Eliminar");
            ToolStripButton bSalir = new ToolStripButton("Salir");
            bGuardar.Click += bGuardar_Click;
            bEliminar.Click += bEliminar_Click;
            bSalir.Click += delegate { Close(); };
            barra.Items.AddRange(new ToolStripItem[] { bNuevo, bGuardar, bEliminar, bSalir });
            dgvTags.Dock = DockStyle.Fill;
            dgvTags.AutoGenerateColumns = false;
            dgvTags.AllowUserToAddRows = false;
            dgvTags.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvTags.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Tag", HeaderText = "Etiqueta" });
            gradientPanel1.Controls.Add(dgvTags);
            gradientPanel1.Controls.Add(barra);
            Load += delegate { Cargar(); };
        }

        private void Cargar()
        {
            // QueryReset clears the previous query, so each reload starts with a single ordering
            // clause.
            tags.QueryReset();
            tags.Query.OrderBy(tags.Query.Tag.Ascending);
            tags.Query.Load();
            // Clearing and reassigning the data source makes the grid rebind to the reloaded rows.
            dgvTags.DataSource = null;
            dgvTags.DataSource = tags;
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            dgvTags.EndEdit();
            foreach (BusinessObjects.Tags t in tags)
            {
                // IsNullOrEmpty runs first so that Trim is never called on null; whitespace-only
                // text also counts as empty. One blank row stops the save of every row.
                if (string.IsNullOrEmpty(t.Tag) || t.Tag.Trim() == "")
                {
                    mbox.msgbox("La etiqueta no puede estar vacía", false);
                    return;
                }
            }
            tags.Save();
            // Reloading re-sorts the list and brings back the saved rows with their ids.
            Cargar();
        }

        private void bEliminar_Click(object sender, EventArgs e)
        {
            BusinessObjects.Tags t = dgvTags.CurrentRow == null ? null : dgvTags.CurrentRow.DataBoundItem as BusinessObjects.Tags;
            // A row that has not been saved has no Id, so it is ignored here.
            if (t == null || t.Id == null) return;
            if (mbox.msgbox("¿Desea eliminar la etiqueta " + t.Tag + "?", "Etiquetas", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) != DialogResult.Yes)
                return;
            // The tag's links in TAGS_PRODUCTOS are deleted and saved before the tag itself.
            TagsProductosCollection enlaces = new TagsProductosCollection();
            enlaces.Query.Where(enlaces.Query.IdTag == t.Id.Value);
            if (enlaces.Query.Load())
            {
                enlaces.MarkAllAsDeleted();
                enlaces.Save();
            }
            t.MarkAsDeleted();
            // This saves the whole collection, so other pending grid edits are written too,
            // without Guardar's blank check.
            tags.Save();
            Cargar();
        }
    }
}
