/*
 * Finds stock movements by serial number in a window built in code: a toolbar with the search
 * text, Buscar and Salir, over a read-only grid. Buscar runs one parameterised query on the
 * company connection each time it is asked, by the button or by Return in the text box, fills a
 * new DataTable and makes it the grid's source.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace galriVik.Productos
{
    /// <summary>
    /// Existencias > Control de Lotes / Series > Buscar movimientos por número de serie: the stock movements
    /// (ERP_MOVIMIENTO) that carried a serial number (ERP_MOVIMIENTO_SERIE) containing the text typed, oldest
    /// first, with product, warehouse, entry or exit and document.
    /// </summary>
    public class frmConsultaNumser : ControlFormulario.FormBase
    {
        private readonly ToolStripTextBox tNumSerie = new ToolStripTextBox();
        private readonly DataGridView dgvMovimientos = new DataGridView();

        public frmConsultaNumser()
        {
            Titulo = "Movimientos por número de serie";
            Width = 1000;
            Height = 500;
            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top };
            ToolStripButton bBuscar = new ToolStripButton("Buscar");
            ToolStripButton bSalir = new ToolStripButton("Salir");
            bBuscar.Click += delegate { Buscar(); };
            bSalir.Click += delegate { Close(); };
            // Return in the text box runs the same search as the button.
            tNumSerie.KeyUp += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Return) Buscar(); };
            barra.Items.AddRange(new ToolStripItem[] { new ToolStripLabel("Nº de serie"), tNumSerie, bBuscar, bSalir });
            dgvMovimientos.Dock = DockStyle.Fill;
            dgvMovimientos.ReadOnly = true;
            dgvMovimientos.AllowUserToAddRows = false;
            dgvMovimientos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gradientPanel1.Controls.Add(dgvMovimientos);
            // The bar is added after the grid so docking lays it out first at the top and the Fill
            // grid takes the remaining space.
            gradientPanel1.Controls.Add(barra);
        }

        private void Buscar()
        {
            // Blank or whitespace-only text does nothing and leaves the previous result in the
            // grid.
            if (tNumSerie.Text.Trim() == "") return;
            DataTable tabla = new DataTable();
            // Each serial row is joined to the movement it belongs to, and rows come in movement
            // id order; the aliases become the grid's column headers.
            using (SqlConnection cn = new SqlConnection(TiendaComun.ConfigSQL.Empresa))
            using (SqlCommand cmd = new SqlCommand(
                "SELECT s.seriemovimiento_numser AS [Nº serie], m.movimiento_codigoProducto AS Producto, m.movimiento_codAlmacen AS Almacén, " +
                "m.movimiento_fechaEntrada AS [Fecha entrada], m.movimiento_unidadEntrada AS Entrada, m.movimiento_fechaSalida AS [Fecha salida], " +
                "m.movimiento_unidadSalida AS Salida, m.movimiento_documento AS Documento, m.movimiento_origen AS Origen, m.movimiento_destino AS Destino " +
                "FROM ERP_MOVIMIENTO_SERIE s INNER JOIN ERP_MOVIMIENTO m ON m.movimiento_id = s.seriemovimiento_mov_fk " +
                "WHERE s.seriemovimiento_numser LIKE @numser ORDER BY m.movimiento_id", cn))
            {
                // Wildcards on both sides make a contains search: 123 matches A1234 and 0123; a %
                // or _ typed by the user still acts as a LIKE wildcard inside the parameter.
                cmd.Parameters.AddWithValue("@numser", "%" + tNumSerie.Text.Trim() + "%");
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    da.Fill(tabla);
            }
            // A new table each time replaces the earlier result, and an empty one still clears the
            // grid before the message.
            dgvMovimientos.DataSource = tabla;
            if (tabla.Rows.Count == 0)
                mbox.msgbox("No hay movimientos con ese número de serie", false);
        }
    }
}
