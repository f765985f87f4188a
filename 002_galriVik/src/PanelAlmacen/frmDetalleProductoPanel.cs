/*
 * Loads one panel row by its primary key and passes each value to Linea, which appends a caption
 * and a read-only box as a new table row. Escape closes the form.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.PanelAlmacen
{
    /// <summary>
    /// El detalle de una fila del panel de almacén (ERP_PANEL_ALMACEN), abierto con doble clic
    /// desde frmPanelAlmacen por el Id de la fila: artículo, almacén, cantidades pedida, servida y
    /// reservada, y último estado. Solo lectura.
    /// </summary>
    public class frmDetalleProductoPanel : ControlFormulario.FormBase
    {
        private TableLayoutPanel tabla;

        public frmDetalleProductoPanel(int id)
        {
            InitializeComponent();
            this.Titulo = "Detalle del artículo";
            ErpPanelAlmacen fila = new ErpPanelAlmacen();
            // When no row has this Id, the form opens with its title and an empty table.
            if (!fila.LoadByPrimaryKey(id)) return;
            Linea("Código", fila.CodArticulo);
            Linea("Artículo", fila.Nombre);
            Linea("Almacén", fila.Almacen);
            // A null quantity shows as 0.00, since "n2" always prints two decimals.
            Linea("Cant. pedida", fila.CantPedida.GetValueOrDefault().ToString("n2"));
            Linea("Cant. servida", fila.CantServida.GetValueOrDefault().ToString("n2"));
            Linea("Cant. reservada", fila.CantReservada.GetValueOrDefault().ToString("n2"));
            Linea("Último estado", fila.UltEstado);
        }

        private void Linea(string titulo, string valor)
        {
            // The post-increment returns the old count, so the first call fills row 0 and each
            // later call the row below it.
            int n = tabla.RowCount++;
            tabla.Controls.Add(new Label { Text = titulo, AutoSize = true }, 0, n);
            tabla.Controls.Add(new TextBox { Text = valor ?? "", ReadOnly = true, Width = 380 }, 1, n);
        }

        private void InitializeComponent()
        {
            this.tabla = new TableLayoutPanel();
            this.tabla.Dock = DockStyle.Fill;
            this.tabla.ColumnCount = 2;
            this.tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            this.tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            this.gradientPanel1.Controls.Add(this.tabla);
            this.KeyPreview = true;
            this.KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) this.Close(); };
            this.ClientSize = new System.Drawing.Size(520, 260);
            this.Name = "frmDetalleProductoPanel";
        }
    }
}
