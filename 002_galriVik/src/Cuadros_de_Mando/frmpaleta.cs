/*
 * Keeps the dashboard colour palette: the constructor loads the stored rows by Orden into an
 * owner-drawn list of Color values, the toolbar adds a colour through a colour dialog or removes
 * the selected one, and Guardar replaces the stored rows with the list as it stands. Edits live
 * only in the list until Guardar, so closing without saving drops them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Cuadros_de_Mando
{
    /// <summary>
    /// La paleta de colores de los cuadros de mando (ERP_CUADROS_MANDOS_PALETA), que ControlDash y
    /// el editor de cuadros leen por su orden: añadir un color, quitarlo y guardar la lista en el
    /// orden en que se ve.
    /// </summary>
    public class frmpaleta : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds the rows loaded at start; Guardar deletes them through it and then swaps in a
        /// fresh collection for the new rows.
        /// </summary>
        private ErpCuadrosMandosPaletaCollection coleccion = new ErpCuadrosMandosPaletaCollection();
        private ListBox listaColores;
        private ToolStrip toolStrip1;
        private ToolStripButton bNuevo;
        private ToolStripButton bEliminar;
        private ToolStripButton bGuardar;
        private ToolStripButton bSalir;

        public frmpaleta()
        {
            InitializeComponent();
            this.Titulo = "Paleta de colores";
            coleccion.Query.OrderBy(coleccion.Query.Orden.Ascending);
            coleccion.Query.Load();
            // A row with no colour shows as ARGB 0.
            foreach (ErpCuadrosMandosPaleta p in coleccion)
                listaColores.Items.Add(Color.FromArgb(p.Color ?? 0));
        }

        private void InitializeComponent()
        {
            this.listaColores = new ListBox();
            this.toolStrip1 = new ToolStrip();
            this.bNuevo = new ToolStripButton("Añadir");
            this.bEliminar = new ToolStripButton("Eliminar");
            this.bGuardar = new ToolStripButton("Guardar");
            this.bSalir = new ToolStripButton("Salir");
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.bNuevo, this.bEliminar, this.bGuardar, this.bSalir });
            this.bNuevo.Click += new EventHandler(this.bNuevo_Click);
            this.bEliminar.Click += new EventHandler(this.bEliminar_Click);
            this.bGuardar.Click += new EventHandler(this.bGuardar_Click);
            this.bSalir.Click += delegate { Close(); };
            this.listaColores.Dock = DockStyle.Fill;
            this.listaColores.DrawMode = DrawMode.OwnerDrawFixed;
            this.listaColores.ItemHeight = 20;
            this.listaColores.DrawItem += new DrawItemEventHandler(this.listaColores_DrawItem);
            this.gradientPanel1.Controls.Add(this.listaColores);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.ClientSize = new Size(300, 400);
            this.Name = "frmpaleta";
        }

        private void listaColores_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // The index is -1 when there is no item to paint, so only the background is drawn.
            if (e.Index < 0) return;
            Color c = (Color)listaColores.Items[e.Index];
            using (SolidBrush b = new SolidBrush(c))
                e.Graphics.FillRectangle(b, e.Bounds.X + 2, e.Bounds.Y + 2, 40, e.Bounds.Height - 4);
            TextRenderer.DrawText(e.Graphics, ColorTranslator.ToHtml(c), e.Font, new Point(e.Bounds.X + 48, e.Bounds.Y + 3), e.ForeColor);
            e.DrawFocusRectangle();
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            using (ColorDialog dialogo = new ColorDialog())
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                    listaColores.Items.Add(dialogo.Color);
        }

        private void bEliminar_Click(object sender, EventArgs e)
        {
            if (listaColores.SelectedIndex >= 0)
                listaColores.Items.RemoveAt(listaColores.SelectedIndex);
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            coleccion.MarkAllAsDeleted();
            coleccion.Save();
            coleccion = new ErpCuadrosMandosPaletaCollection();
            // Orden follows the list position, so three colours are stored with Orden 0, 1 and 2
            // and read back in that order.
            for (int i = 0; i < listaColores.Items.Count; i++)
            {
                ErpCuadrosMandosPaleta p = coleccion.AddNew();
                p.Color = ((Color)listaColores.Items[i]).ToArgb();
                p.Orden = i;
            }
            coleccion.Save();
            MessageBox.Show("Paleta guardada.");
        }
    }
}
