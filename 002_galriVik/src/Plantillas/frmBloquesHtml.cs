/*
 * Shows and saves the HTML marker blocks of a single owner, either a product code or a template
 * id. The constructor builds a two-column grid bound to a block collection. Load filters that
 * collection by whichever owner is set and binds it. Aceptar commits the grid, stamps the owner on
 * rows that lack one, and saves the whole collection in one call.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Plantillas
{
    /// <summary>
    /// The HTML blocks a template inserts by marker (ERP_PRODUCTO_BLOQUEHTML): each block's marker name
    /// (BloqueNMarca, written in the text as @_Name_@) and its HTML, for the template the text editor
    /// edits (BloqueIdPlantilla), or for a product when a product code is given.
    /// </summary>
    public class frmBloquesHtml : ControlFormulario.FormBase
    {
        private readonly string _sCodArticulo;
        private readonly int _iIdPlantilla;
        private readonly ErpProductoBloquehtmlCollection bloques = new ErpProductoBloquehtmlCollection();
        private readonly DataGridView dgvBloques = new DataGridView();

        public frmBloquesHtml(string sCodArticulo, int iIdPlantilla)
        {
            // A null code becomes empty, so the rest of the form tests only against "" to choose
            // between product mode and template mode.
            _sCodArticulo = sCodArticulo ?? "";
            _iIdPlantilla = iIdPlantilla;
            Titulo = "Bloques HTML";
            Width = 800;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;

            dgvBloques.Dock = DockStyle.Fill;
            dgvBloques.AutoGenerateColumns = false;
            dgvBloques.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvBloques.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "BloqueNMarca", HeaderText = "Marca", Name = "BloqueNMarca", FillWeight = 30 });
            dgvBloques.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "BloqueHtml", HeaderText = "HTML", Name = "BloqueHtml", FillWeight = 70 });

            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button bCancelar = new Button { Text = "Cancelar" };
            Button bAceptar = new Button { Text = "Aceptar" };
            // Cancelar only closes the form. Nothing in the collection is saved.
            bCancelar.Click += delegate { Close(); };
            bAceptar.Click += bAceptar_Click;
            botones.Controls.Add(bCancelar);
            botones.Controls.Add(bAceptar);
            gradientPanel1.Controls.Add(dgvBloques);
            gradientPanel1.Controls.Add(botones);
            Load += frmBloquesHtml_Load;
        }

        private void frmBloquesHtml_Load(object sender, EventArgs e)
        {
            // A non-empty product code takes precedence. The template id is used only when no code
            // was given, even if a non-zero id was also passed.
            if (_sCodArticulo != "")
                bloques.Query.Where(bloques.Query.BloqueCodArticulo == _sCodArticulo);
            else
                bloques.Query.Where(bloques.Query.BloqueIdPlantilla == _iIdPlantilla);
            bloques.Query.Load();
            dgvBloques.DataSource = bloques;
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its value reaches the bound collection
            // before the save.
            dgvBloques.EndEdit();
            foreach (ErpProductoBloquehtml b in bloques)
            {
                // Rows added in the grid have no owner. Each one is given the key the form was
                // filtered by, so it loads again next time. Rows that already have a key keep it.
                if (_sCodArticulo != "" && b.BloqueCodArticulo == null)
                    b.BloqueCodArticulo = _sCodArticulo;
                if (_sCodArticulo == "" && b.BloqueIdPlantilla == null)
                    b.BloqueIdPlantilla = _iIdPlantilla;
            }
            bloques.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
