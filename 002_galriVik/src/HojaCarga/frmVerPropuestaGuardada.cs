/*
 * Loads the saved load lines of one proposal once, in the constructor, and writes them as
 * formatted text into an unbound read-only grid; nothing is saved back.
 */
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.HojaCarga
{
    /// <summary>The load saved for a route's proposal (ERP_PROPUESTA_CARGA_DETALLE_CARGA): each article with its quantity, packs and boxes, to look at.</summary>
    public class frmVerPropuestaGuardada : ControlFormulario.FormBase
    {
        public frmVerPropuestaGuardada(int idPropuesta)
        {
            DataGridView dg = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
            // Positions are absolute within the panel, sized to the 640 × 430 client area set
            // below.
            dg.SetBounds(10, 40, 620, 340);
            dg.Columns.Add("Articulo", "Artículo");
            dg.Columns.Add("Descripcion", "Descripción");
            dg.Columns.Add("Cantidad", "Cantidad");
            dg.Columns.Add("Envases", "Envases");
            dg.Columns.Add("Cajas", "Cajas");
            dg.Columns[1].Width = 240;
            ErpPropuestaCargaDetalleCargaCollection carga = new ErpPropuestaCargaDetalleCargaCollection();
            carga.Query.Where(carga.Query.IdPropuestaFk == idPropuesta);
            // Load() returns false when no line matches, which leaves the grid empty. A null
            // quantity, pack or box count shows as 0 with two decimals.
            if (carga.Query.Load())
                foreach (ErpPropuestaCargaDetalleCarga l in carga)
                    dg.Rows.Add(l.CodArticulo, l.DescArti, l.Cantidad.GetValueOrDefault().ToString("n2"), l.Envases.GetValueOrDefault().ToString("n2"), l.Cajas.GetValueOrDefault().ToString("n2"));
            Button cerrar = new Button { Text = "Cerrar", DialogResult = DialogResult.Cancel };
            cerrar.SetBounds(530, 390, 100, 30);
            gradientPanel1.Controls.AddRange(new Control[] { dg, cerrar });
            // Escape triggers Cerrar, whose Cancel result closes the dialog.
            CancelButton = cerrar;
            ClientSize = new Size(640, 430);
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmVerPropuestaGuardada";
            Titulo = "Propuesta de carga guardada";
        }
    }
}
