/*
 * Shows every tag as a checkbox, ticked when the product has a TAGS_PRODUCTOS row for it, and
 * rewrites the product's links on Aceptar. Cargar rebuilds the checklist and the ids list
 * together, in tag order. Añadir saves a new tag immediately and appends it ticked to both.
 * Aceptar deletes all of the product's links and inserts one per ticked item, using ids to turn
 * each position into a tag id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Productos
{
    /// <summary>
    /// The tags of a product (TAGS_PRODUCTOS over TAGS): every tag with a tick where the product has it; a new
    /// tag can be added to the list; Aceptar keeps exactly the ticked ones for the product.
    /// </summary>
    public class frmadmtagsproductos : ControlFormulario.FormBase
    {
        private readonly int _iProductoId;
        private readonly CheckedListBox lista = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        /// <summary>
        /// ids[i] is the tag id of lista.Items[i]. Cargar clears both together and Añadir appends
        /// to both, which keeps them aligned.
        /// </summary>
        private readonly List<int> ids = new List<int>();
        private readonly TextBox tNueva = new TextBox { Width = 200 };

        public frmadmtagsproductos(int iProductoId)
        {
            _iProductoId = iProductoId;
            Titulo = "Etiquetas del producto";
            Width = 420;
            Height = 460;
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel nueva = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            Button bAnadir = new Button { Text = "Añadir" };
            bAnadir.Click += bAnadir_Click;
            nueva.Controls.Add(tNueva);
            nueva.Controls.Add(bAnadir);
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button bCancelar = new Button { Text = "Cancelar" };
            Button bAceptar = new Button { Text = "Aceptar" };
            // Closing does not undo tags already saved by Añadir; only the product links are left
            // unchanged.
            bCancelar.Click += delegate { Close(); };
            bAceptar.Click += bAceptar_Click;
            botones.Controls.Add(bCancelar);
            botones.Controls.Add(bAceptar);
            gradientPanel1.Controls.Add(lista);
            gradientPanel1.Controls.Add(nueva);
            gradientPanel1.Controls.Add(botones);
            Load += delegate { Cargar(); };
        }

        private void Cargar()
        {
            lista.Items.Clear();
            ids.Clear();
            TagsProductosCollection delProducto = new TagsProductosCollection();
            delProducto.Query.Where(delProducto.Query.IdProducto == _iProductoId);
            delProducto.Query.Load();
            List<int> marcadas = new List<int>();
            // A null tag id is recorded as 0.
            foreach (TagsProductos tp in delProducto) marcadas.Add(tp.IdTag.GetValueOrDefault());
            TagsCollection tags = new TagsCollection();
            tags.Query.OrderBy(tags.Query.Tag.Ascending);
            tags.Query.Load();
            foreach (BusinessObjects.Tags t in tags)
            {
                ids.Add(t.Id.GetValueOrDefault());
                // Example: if the product's links give [4, 9], then tags 4 and 9 start ticked and
                // every other tag starts unticked.
                lista.Items.Add(t.Tag, marcadas.Contains(t.Id.GetValueOrDefault()));
            }
        }

        private void bAnadir_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text is ignored. The code does not look for an existing tag
            // with the same name.
            if (tNueva.Text.Trim() == "") return;
            BusinessObjects.Tags t = new BusinessObjects.Tags();
            t.Tag = tNueva.Text.Trim();
            // The tag is saved now, before Aceptar, and its Id is read after the save to fill ids.
            t.Save();
            ids.Add(t.Id.GetValueOrDefault());
            // The new item goes at the end and ticked, out of alphabetical order until the next
            // load.
            lista.Items.Add(t.Tag, true);
            tNueva.Text = "";
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            TagsProductosCollection delProducto = new TagsProductosCollection();
            delProducto.Query.Where(delProducto.Query.IdProducto == _iProductoId);
            // The existing links are deleted only when the query found any.
            if (delProducto.Query.Load())
            {
                delProducto.MarkAllAsDeleted();
                delProducto.Save();
            }
            TagsProductosCollection nuevas = new TagsProductosCollection();
            // Example: with ids [5, 2, 9] and items 0 and 2 ticked, links to tags 5 and 9 are
            // written.
            foreach (int i in lista.CheckedIndices)
            {
                TagsProductos tp = nuevas.AddNew();
                tp.IdTag = ids[i];
                tp.IdProducto = _iProductoId;
            }
            nuevas.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
