/*
 * Lists one representative's delivery notes in a chosen date range, with each note's commission.
 * The constructor builds the toolbar with the two date pickers, the grid and the total label, and
 * hooks Carga to the form's Load and to the Buscar button. Carga queries the company database and
 * adds an Importe column, computed in memory from each row's base and percentage. It then binds
 * the table to the grid and writes the sum to the label.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TiendaComun;

namespace galriVik.Distribuidores
{
    /// <summary>
    /// Liquidación de comisiones de un representante (tercero), abierta desde el listado de
    /// representantes: los albaranes de venta en que figura como tercero entre dos fechas, con su
    /// base, el porcentaje de comisión del albarán y el importe de la comisión, y el total.
    /// </summary>
    public class frmComisionesDis : ControlFormulario.FormBase
    {
        private int id_dis;
        private DateTimePicker dtDesde;
        private DateTimePicker dtHasta;
        private DataGridView grid;
        private Label lblTotal;

        public frmComisionesDis(int _id_dis)
        {
            id_dis = _id_dis;
            ToolStrip barra = new ToolStrip();
            // The range starts on the first day of the current month and ends today, so the first
            // load shows the month so far.
            this.dtDesde = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1) };
            this.dtHasta = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = DateTime.Today };
            barra.Items.Add(new ToolStripLabel("Desde"));
            barra.Items.Add(new ToolStripControlHost(this.dtDesde));
            barra.Items.Add(new ToolStripLabel("Hasta"));
            barra.Items.Add(new ToolStripControlHost(this.dtHasta));
            barra.Items.Add("Buscar", null, delegate { Carga(); });
            barra.Items.Add("Salir", null, delegate { this.Close(); });
            this.grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            this.lblTotal = new Label { Dock = DockStyle.Bottom, Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            this.gradientPanel1.Controls.Add(this.grid);
            this.gradientPanel1.Controls.Add(this.lblTotal);
            // The Fill grid is added first so that, with WinForms docking done in reverse z-order,
            // the toolbar and the bottom label take their edges before the grid takes the rest.
            this.gradientPanel1.Controls.Add(barra);
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Name = "frmComisionesDis";
            BusinessObjects.ErpDistribuidores dis = new BusinessObjects.ErpDistribuidores();
            // If the key loads no record, the title is just "Comisiones", with no name.
            this.Titulo = "Comisiones" + (dis.LoadByPrimaryKey(id_dis) ? " de " + dis.DistribuidorRazon : "");
            this.Load += delegate { Carga(); };
        }

        private void Carga()
        {
            DataTable t = new DataTable();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(ConfigSQL.Empresa))
            {
                System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText =
                    "SELECT albaranCliente_Serie AS Serie, albaranCliente_Num AS Numero, albaranCliente_Ejercicio AS Ejercicio, albaranCliente_Fecha AS Fecha, " +
                    "albaranCliente_CodCliente AS Cliente, albaranCliente_clirazonSocial AS Nombre, " +
                    "ISNULL(albaranCliente_Base1, 0) + ISNULL(albaranCliente_Base2, 0) + ISNULL(albaranCliente_Base3, 0) + ISNULL(albaranCliente_Base4, 0) + ISNULL(albarancliente_Base5, 0) AS Base, " +
                    "ISNULL(albarancliente_comision_ter, 0) AS Comision " +
                    "FROM ERP_ALBARAN_CLIENTE WHERE albarancliente_tecero_fk = @dis AND albaranCliente_Fecha >= @desde AND albaranCliente_Fecha < @hasta ORDER BY albaranCliente_Fecha";
                cmd.Parameters.AddWithValue("@dis", id_dis);
                cmd.Parameters.AddWithValue("@desde", dtDesde.Value.Date);
                // The upper bound is the day after Hasta, and the query compares with <, so notes
                // from the whole last day count: Hasta on the 31st takes notes up to, but not
                // including, midnight starting the 1st.
                cmd.Parameters.AddWithValue("@hasta", dtHasta.Value.Date.AddDays(1));
                new System.Data.SqlClient.SqlDataAdapter(cmd).Fill(t);
            }
            t.Columns.Add("Importe", typeof(decimal));
            decimal total = 0;
            foreach (DataRow r in t.Rows)
            {
                // Each row is rounded on its own and the total adds the rounded values, so it
                // matches the grid: a base of 1234.50 at 3% gives 37.035, which rounds away from
                // zero to 37.04 with 2 decimals.
                decimal importe = Math.Round(Convert.ToDecimal(r["Base"]) * Convert.ToDecimal(r["Comision"]) / 100, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                r["Importe"] = importe;
                total += importe;
            }
            grid.DataSource = t;
            lblTotal.Text = "Total comisiones: " + total.ToString("N" + EmpresaData.DECIMALES);
        }
    }
}
