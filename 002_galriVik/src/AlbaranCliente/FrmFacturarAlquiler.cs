/*
 * Builds a DataTable copy of the rental note's lines with a hidden Id, read-only article and
 * description, and an editable quantity that starts at the line's own. It shows that table with a
 * series box and a date picker. Aceptar, by button or F3, checks the series, fills DatosFactura
 * and rebuilds Lineas from the rows with a non-zero quantity, matching each row to its loaded line
 * by Id. Escape returns Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.AlbaranCliente
{
    /// <summary>
    /// Asks for the note a rental note gives rise to (tipo 2 a return note, 3 a periodic one):
    /// its series and date (DatosFactura "Serie", "Fecha") and, from the rental note's lines, the
    /// ones it carries with the quantity of each (Lineas). A line left at quantity 0 is not taken.
    /// </summary>
    public class FrmFacturarAlquiler : ControlFormulario.FormBase
    {
        public Dictionary<string, string> DatosFactura = new Dictionary<string, string>();
        public ErpVistaAlbaranClienteLineasCollection Lineas = new ErpVistaAlbaranClienteLineasCollection();

        private readonly ErpVistaAlbaranClienteLineasCollection todas = new ErpVistaAlbaranClienteLineasCollection();
        private readonly DataTable tabla = new DataTable("lineas");
        private readonly TextBox tSerie = new TextBox { Name = "tSerie", Width = 80 };
        private readonly DateTimePicker tFecha = new DateTimePicker { Name = "tFecha", Format = DateTimePickerFormat.Short, Width = 110 };
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, Name = "grid", AllowUserToAddRows = false, AllowUserToDeleteRows = false };

        public FrmFacturarAlquiler(int idAlbaran, int tipo)
        {
            ErpAlbaranCliente albaran = new ErpAlbaranCliente();
            // The series starts as the rental note's own when the note is found; otherwise it is
            // empty and must be typed.
            if (albaran.LoadByPrimaryKey(idAlbaran)) tSerie.Text = albaran.AlbaranClienteSerie;
            todas.Query.Where(todas.Query.AlbCliLineaAlbaranFk == idAlbaran);
            todas.Query.Load();

            tabla.Columns.Add("Id", typeof(int));
            tabla.Columns.Add("Artículo", typeof(string)).ReadOnly = true;
            tabla.Columns.Add("Descripción", typeof(string)).ReadOnly = true;
            tabla.Columns.Add("Cantidad", typeof(decimal));
            // Nulls become 0 in the table, so a line with no quantity shows 0 and is skipped
            // unless edited.
            foreach (ErpVistaAlbaranClienteLineas l in todas)
                tabla.Rows.Add(l.AlbCliLineaId.GetValueOrDefault(), l.AlbCliLineaCodArticulo, l.AlbCliLineaProdDescripcion, l.AlbCliLineaCantidad.GetValueOrDefault());

            FlowLayoutPanel cabecera = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            cabecera.Controls.Add(new Label { Text = "Serie", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            cabecera.Controls.Add(tSerie);
            cabecera.Controls.Add(new Label { Text = "Fecha", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            cabecera.Controls.Add(tFecha);
            Button bAceptar = new Button { Text = "(F3) Aceptar", Name = "bAceptar", Dock = DockStyle.Bottom };
            bAceptar.Click += delegate { Aceptar(); };
            grid.DataSource = tabla;
            // Id must stay in the table for the matching in Aceptar, but it is hidden once the
            // grid has built its columns.
            grid.DataBindingComplete += delegate { grid.Columns["Id"].Visible = false; };
            this.gradientPanel1.Controls.Add(grid);
            this.gradientPanel1.Controls.Add(cabecera);
            this.gradientPanel1.Controls.Add(bAceptar);
            // KeyPreview lets F3 and Escape work while focus is in the grid or the series box.
            this.KeyPreview = true;
            this.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.F3) Aceptar();
                else if (e.KeyCode == Keys.Escape) { this.DialogResult = DialogResult.Cancel; this.Close(); }
            };
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Name = "FrmFacturarAlquiler";
            this.Titulo = tipo == 2 ? "Albarán de devolución" : "Albarán periódico";
        }

        private void Aceptar()
        {
            // Commits a quantity still being edited in a cell so the loop below sees it.
            grid.EndEdit();
            if (tSerie.Text.Trim() == "") { MessageBox.Show("Indique la serie"); return; }
            DatosFactura["Serie"] = tSerie.Text.Trim();
            // The date is stored as the text of its midnight value, formatted by the current
            // culture.
            DatosFactura["Fecha"] = tFecha.Value.Date.ToString();
            Lineas = new ErpVistaAlbaranClienteLineasCollection();
            foreach (DataRow r in tabla.Rows)
            {
                // Example: rows with quantities 5 and 2 edited to 3 and 0 give a Lineas with one
                // line, whose AlbCliLineaCantidad is 3. An empty cell counts as 0, and any
                // non-zero value, including a negative one, is taken.
                decimal cantidad = r["Cantidad"] == DBNull.Value ? 0 : Convert.ToDecimal(r["Cantidad"]);
                if (cantidad == 0) continue;
                foreach (ErpVistaAlbaranClienteLineas l in todas)
                    if (l.AlbCliLineaId.GetValueOrDefault() == Convert.ToInt32(r["Id"]))
                    {
                        // The edited quantity is written onto the loaded line before that line
                        // goes into Lineas.
                        l.AlbCliLineaCantidad = cantidad;
                        Lineas.AttachEntity(l);
                    }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
