/*
 * Lists the products with ProductoMecanizado set, ordered by code, as check boxes and returns the
 * ids of the ticked ones. The list text only shows code and description, so ids keeps each item's
 * product id at the same index. Aceptar maps the checked indices through ids into selecionados and
 * answers OK; Cancelar leaves selecionados unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Productos
{
    /// <summary>
    /// Picks the machining operations to add to a line: the products flagged producto_mecanizado, each with a
    /// tick; Aceptar answers OK with the ids of the ticked ones in selecionados, which the documents turn
    /// into lines.
    /// </summary>
    public class FrmMecanizado : ControlFormulario.FormBase
    {
        public List<int> selecionados = new List<int>();
        private readonly CheckedListBox lista = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        /// <summary>
        /// Parallel to lista.Items: ids[i] is the product shown as item i, so both lists must
        /// always be filled together and in the same order.
        /// </summary>
        private readonly List<int> ids = new List<int>();

        public FrmMecanizado()
        {
            Titulo = "Mecanizados";
            Width = 500;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button bCancelar = new Button { Text = "Cancelar" };
            Button bAceptar = new Button { Text = "Aceptar" };
            bCancelar.Click += delegate { DialogResult = DialogResult.Cancel; };
            bAceptar.Click += bAceptar_Click;
            botones.Controls.Add(bCancelar);
            botones.Controls.Add(bAceptar);
            gradientPanel1.Controls.Add(lista);
            gradientPanel1.Controls.Add(botones);
            Load += FrmMecanizado_Load;
        }

        private void FrmMecanizado_Load(object sender, EventArgs e)
        {
            ErpProductoCollection col = new ErpProductoCollection();
            col.Query.Where(col.Query.ProductoMecanizado == true);
            col.Query.OrderBy(col.Query.ProductoCodigo.Ascending);
            // When no product matches, the list stays empty and Aceptar answers OK with an empty
            // selecionados.
            if (col.Query.Load())
            {
                foreach (ErpProducto p in col)
                {
                    ids.Add(p.ProductoId.GetValueOrDefault());
                    lista.Items.Add(p.ProductoCodigo + " - " + p.ProductoDescripcion);
                }
            }
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // Cleared first so a second Aceptar does not append to the ids from the first one.
            selecionados.Clear();
            // CheckedIndices come in ascending list order, so the ids follow the product-code
            // order. For example, ticking items 0 and 2 gives ids[0] and ids[2].
            foreach (int i in lista.CheckedIndices)
                selecionados.Add(ids[i]);
            DialogResult = DialogResult.OK;
        }
    }
}
