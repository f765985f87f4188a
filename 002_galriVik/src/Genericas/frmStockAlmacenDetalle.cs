/*
 * Shows a read-only grid of the stored stock accumulations for one product, either in every
 * warehouse or in one. The constructor normalises the codes and declares the columns. The query
 * runs only in the Load handler, which binds the loaded collection to the grid.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Genericas
{
    /// <summary>
    /// The stock of one product in one warehouse ("" for every warehouse) as ERP_ACUMULADO keeps it, row by
    /// year, period, warehouse, lot and attributes: entries, exits, real and virtual stock, last dates and
    /// average entry price. The stock windows open it from a warehouse row.
    /// </summary>
    public class frmStockAlmacenDetalle : ControlFormulario.FormBase
    {
        private readonly string _sCodProducto;
        private readonly string _sCodAlmacen;
        private readonly ErpAcumuladoCollection acumulados = new ErpAcumuladoCollection();
        private readonly DataGridView dgvDetalle = new DataGridView();

        public frmStockAlmacenDetalle(string sCodProducto, string sCodAlmacen)
        {
            _sCodProducto = sCodProducto ?? "";
            _sCodAlmacen = sCodAlmacen ?? "";
            // Example: ("P1", "A1") gives "Stock de P1 en el almacén A1"; with a null or empty
            // warehouse the title ends after the product.
            Titulo = "Stock de " + _sCodProducto + (_sCodAlmacen != "" ? " en el almacén " + _sCodAlmacen : "");
            Width = 1000;
            Height = 500;

            dgvDetalle.Dock = DockStyle.Fill;
            dgvDetalle.ReadOnly = true;
            dgvDetalle.AllowUserToAddRows = false;
            // Columns are not generated, so only the thirteen declared below appear, each bound by
            // DataPropertyName to a property of the collection's rows.
            dgvDetalle.AutoGenerateColumns = false;
            dgvDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Columna("AcumuladoEjercicio", "Ejercicio");
            Columna("AcumuladoPeriodo", "Periodo");
            Columna("AcumuladoCodAlmacen", "Almacén");
            Columna("AcumuladoLote", "Lote");
            Columna("AcumuladoAtributo1", "Atributo 1");
            Columna("AcumuladoAtributo2", "Atributo 2");
            Columna("AcumuladoTotalEntrada", "Entradas");
            Columna("AcumuladoTotalSalida", "Salidas");
            Columna("AcumuladoStockReal", "Stock real");
            Columna("AcumuladoStockVirtual", "Stock virtual");
            Columna("AcumuladoFechaUltEntrada", "Últ. entrada");
            Columna("AcumuladoFechaUltSalida", "Últ. salida");
            Columna("AcumuladoPrecioMedioEntrada", "Precio medio");
            gradientPanel1.Controls.Add(dgvDetalle);
            Load += frmStockAlmacenDetalle_Load;
        }

        private void Columna(string propiedad, string titulo)
        {
            // Name equals the bound property, so a column can be looked up by that property's
            // name.
            dgvDetalle.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = propiedad, HeaderText = titulo, Name = propiedad });
        }

        private void frmStockAlmacenDetalle_Load(object sender, EventArgs e)
        {
            // An empty warehouse code drops the warehouse condition, so rows from every warehouse
            // are listed. Otherwise both the product and the warehouse must match.
            if (_sCodAlmacen != "")
                acumulados.Query.Where(acumulados.Query.AcumuladoCodProducto == _sCodProducto & acumulados.Query.AcumuladoCodAlmacen == _sCodAlmacen);
            else
                acumulados.Query.Where(acumulados.Query.AcumuladoCodProducto == _sCodProducto);
            // Newest year first, then the newest period within it, then warehouses in code order,
            // so the latest figures head the grid.
            acumulados.Query.OrderBy(acumulados.Query.AcumuladoEjercicio.Descending, acumulados.Query.AcumuladoPeriodo.Descending, acumulados.Query.AcumuladoCodAlmacen.Ascending);
            acumulados.Query.Load();
            dgvDetalle.DataSource = acumulados;
        }
    }
}
