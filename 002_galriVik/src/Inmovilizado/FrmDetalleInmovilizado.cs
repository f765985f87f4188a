using System;
using System.Data;
using System.Windows.Forms;
using TiendaComun;

namespace galriVik.Inmovilizado
{
    /// <summary>
    /// Detalle de un inmovilizado, abierto desde su ficha: todos los cargos imputados al bien
    /// (materiales, mano de obra, maquinaria, gastos y terceros de ERP_INMO_CARGOS_*) con su fecha,
    /// descripción, cantidad, coste e importe, y el coste total.
    /// </summary>
    public class FrmDetalleInmovilizado : ControlFormulario.FormBase
    {
        private int id_inmovilizado;
        private DataGridView grid;
        private Label lblTotal;

        public FrmDetalleInmovilizado(int _id_inmovilizado)
        {
            id_inmovilizado = _id_inmovilizado;
            this.grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            this.lblTotal = new Label { Dock = DockStyle.Bottom, Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            this.gradientPanel1.Controls.Add(this.grid);
            this.gradientPanel1.Controls.Add(this.lblTotal);
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Name = "FrmDetalleInmovilizado";
            this.Titulo = "Detalle Inmovilizado";
            this.Load += delegate { Carga(); };
        }

        private void Carga()
        {
            DataTable t = new DataTable();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(ConfigSQL.Empresa))
            {
                System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "SELECT Tipo, Fecha, Descripcion, Cantidad, Costo, Importe FROM (" + Cargos + ") c WHERE inmo_fk = @id ORDER BY Fecha";
                cmd.Parameters.AddWithValue("@id", id_inmovilizado);
                new System.Data.SqlClient.SqlDataAdapter(cmd).Fill(t);
            }
            grid.DataSource = t;
            lblTotal.Text = CosteTotal(t);
        }

        /// <summary>
        /// Every charge of the fixed assets, from the five charge tables (materials, labour, machinery,
        /// expenses, third parties): its kind, asset (inmo_fk), date, description, quantity, cost and amount.
        /// </summary>
        internal const string Cargos =
            "SELECT 'Material' AS Tipo, inmo_fk, Fecha, Descripcion AS Descripcion, Cantidad, Precio_Costo AS Costo, Cantidad * Precio_Costo AS Importe FROM ERP_INMO_CARGOS_MATERIALES " +
            "UNION ALL SELECT 'Mano de obra', inmo_fk, Fecha, Nombre, Cantidad, Costo, Cantidad * Costo FROM ERP_INMO_CARGOS_MANO_OBRA " +
            "UNION ALL SELECT 'Maquinaria', inmo_fk, Fecha, Nombre, Cantidad, Costo, Cantidad * Costo FROM ERP_INMO_CARGOS_MAQUINARIA " +
            "UNION ALL SELECT 'Gasto', inmo_fk, Fecha, Nombre, Cantidad, Costo, Cantidad * Costo FROM ERP_INMO_CARGOS_GASTOS " +
            "UNION ALL SELECT 'Tercero', inmo_fk, Fecha, Nombre, Cantidad, Costo, Cantidad * Costo FROM ERP_INMO_CARGOS_TERCERO";

        /// <summary>The footer under a list of charges: the sum of their amounts.</summary>
        internal static string CosteTotal(DataTable cargos)
        {
            decimal total = 0;
            foreach (DataRow r in cargos.Rows) if (r["Importe"] != DBNull.Value) total += Convert.ToDecimal(r["Importe"]);
            return "Coste total: " + total.ToString("N" + EmpresaData.DECIMALES);
        }
    }
}
