/*
 * Lists the receipts of one supplier invoice in a read-only grid. The constructor stores the
 * filter values and builds the grid. The form's Load event then runs Carga, which queries
 * ERP_RECIBOS_PROVEEDOR with parameters and binds the resulting DataTable. The invoice and
 * supplier always filter the rows, while serie and ejercicio filter only when they are not empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TiendaComun;

namespace galriVik.Proveedores
{
    /// <summary>
    /// Recibos de una factura de proveedor (ERP_RECIBOS_PROVEEDOR por factura, proveedor y, si se
    /// da, ejercicio), abierto desde el listado de facturas de proveedor: vencimiento, importe,
    /// estado y si están pagados.
    /// </summary>
    public class frmListadoRecibosProv : ControlFormulario.FormBase
    {
        private string factura, serie, ejercicio, proveedor;
        private DataGridView grid;

        public frmListadoRecibosProv(string _factura, string _serie, string _ejercicio, string _proveedor)
        {
            // A null serie or ejercicio becomes an empty string, which the query reads as no
            // filter on that column.
            factura = _factura; serie = _serie ?? ""; ejercicio = _ejercicio ?? ""; proveedor = _proveedor;
            this.grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            this.gradientPanel1.Controls.Add(this.grid);
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Name = "frmListadoRecibosProv";
            this.Titulo = "Recibos de la factura " + _factura;
            this.Load += delegate { Carga(); };
        }

        private void Carga()
        {
            DataTable t = new DataTable();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(ConfigSQL.Empresa))
            {
                System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                // Each optional filter is written as (@p = '' OR column = @p), so an empty value
                // matches every row. For example, an empty serie with an ejercicio given filters
                // by ejercicio only. Rows come back ordered by due date, earliest first.
                cmd.CommandText = "SELECT reciboProv_id AS Recibo, reciboProv_fVencimiento AS Vencimiento, reciboProv_cantidad AS Importe, reciboProv_pagado AS Pagado, reciboProv_estado_nombre AS Estado " +
                    "FROM ERP_RECIBOS_PROVEEDOR WHERE reciboProv_factura = @factura AND reciboProv_codProveedor = @proveedor AND (@serie = '' OR reciboProv_serie = @serie) AND (@ejercicio = '' OR reciboProv_ejercicio = @ejercicio) ORDER BY reciboProv_fVencimiento";
                cmd.Parameters.AddWithValue("@factura", factura);
                cmd.Parameters.AddWithValue("@proveedor", proveedor);
                cmd.Parameters.AddWithValue("@serie", serie);
                cmd.Parameters.AddWithValue("@ejercicio", ejercicio);
                // The adapter opens and closes the connection itself during Fill, so the using
                // block only has to dispose it.
                new System.Data.SqlClient.SqlDataAdapter(cmd).Fill(t);
            }
            // Binding after the using block works because the DataTable keeps its rows in memory,
            // apart from the connection.
            grid.DataSource = t;
        }
    }
}
