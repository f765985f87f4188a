/*
 * Lets the user restore products that are hidden from a customer's line history. The constructor
 * reads that customer's hidden-product records and looks up each product for its code and
 * description. Each record becomes a table row with an unticked Activar box. Aceptar, reached by
 * the button or by F3, deletes the record behind every ticked row. Escape closes the form with
 * Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.AlbaranCliente
{
    /// <summary>
    /// The products a customer's line history leaves out (ERP_HISTORIAL_DESACTIVADO). The ones
    /// ticked are shown again: accepting deletes their records and closes with OK (the history can
    /// then be reloaded); with none ticked it closes with Cancel.
    /// </summary>
    public class FrmHistorialDesactivados : ControlFormulario.FormBase
    {
        private readonly DataTable tabla = new DataTable("desactivados");
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, Name = "grid", AllowUserToAddRows = false, AllowUserToDeleteRows = false };

        public FrmHistorialDesactivados(int idCliente)
        {
            tabla.Columns.Add("Activar", typeof(bool));
            tabla.Columns.Add("Id", typeof(int));
            // Only the Activar column can be edited; the code and description columns are
            // read-only.
            tabla.Columns.Add("Código", typeof(string)).ReadOnly = true;
            tabla.Columns.Add("Descripción", typeof(string)).ReadOnly = true;
            ErpHistorialDesactivadoCollection col = new ErpHistorialDesactivadoCollection();
            col.Query.Where(col.Query.ClienteFk == idCliente);
            if (col.Query.Load())
                foreach (ErpHistorialDesactivado d in col)
                {
                    ErpProducto p = new ErpProducto();
                    // A record whose product no longer loads still gets a row, with a blank code
                    // and description, so it can still be ticked and removed.
                    bool hay = p.LoadByPrimaryKey(d.ProductoFk.GetValueOrDefault());
                    tabla.Rows.Add(false, d.IdDesactivado.GetValueOrDefault(), hay ? p.ProductoCodigo : "", hay ? p.ProductoDescripcion : "");
                }
            grid.DataSource = tabla;
            // The Id column is hidden once the grid has generated its columns. It stays in the
            // table because Aceptar reads each record's key from it.
            grid.DataBindingComplete += delegate { grid.Columns["Id"].Visible = false; };
            Button bAceptar = new Button { Text = "(F3) Aceptar", Name = "bAceptar", Dock = DockStyle.Bottom };
            bAceptar.Click += delegate { Aceptar(); };
            this.gradientPanel1.Controls.Add(grid);
            this.gradientPanel1.Controls.Add(bAceptar);
            this.KeyPreview = true;
            this.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.F3) Aceptar();
                else if (e.KeyCode == Keys.Escape) { this.DialogResult = DialogResult.Cancel; this.Close(); }
            };
            this.ClientSize = new System.Drawing.Size(560, 380);
            this.Name = "FrmHistorialDesactivados";
            this.Titulo = "Historial desactivados";
        }

        private void Aceptar()
        {
            // EndEdit commits a checkbox that is still being edited. Without it, the last click
            // would not reach the table before the rows are read.
            grid.EndEdit();
            bool alguno = false;
            foreach (DataRow r in tabla.Rows)
            {
                // A DBNull or false tick skips the row.
                if (r["Activar"] == DBNull.Value || !(bool)r["Activar"]) continue;
                ErpHistorialDesactivado d = new ErpHistorialDesactivado();
                // A record that no longer loads is skipped and does not count toward the OK
                // result.
                if (!d.LoadByPrimaryKey(Convert.ToInt32(r["Id"]))) continue;
                d.MarkAsDeleted();
                d.Save();
                alguno = true;
            }
            // OK is returned only when at least one record was deleted, so the caller reloads the
            // history only then.
            this.DialogResult = alguno ? DialogResult.OK : DialogResult.Cancel;
            this.Close();
        }
    }
}
