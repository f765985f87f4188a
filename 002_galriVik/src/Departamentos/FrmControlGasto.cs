using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Departamentos
{
    /// <summary>
    /// Expenses of a department: the supplier invoices charged to it (ERP_FACTURAS_PROVEEDOR.id_departamento)
    /// dated in the year, or in the month when mes (1-12, 0 = the whole year) is given. Opened from the
    /// departmental control (FrmControlDepartemental); the repository lacks the form, so this is its
    /// plainest working form, written from that caller.
    /// </summary>
    public class FrmControlGasto : ControlFormulario.FormBase
    {
        private readonly DataGridView rejilla = new DataGridView();
        private readonly ErpFacturasProveedorCollection facturas = new ErpFacturasProveedorCollection();

        public FrmControlGasto(int departamento, string ejercicio, int mes)
        {
            DateTime desde, hasta;
            FrmControlEjecutado.Periodo(ejercicio, mes, out desde, out hasta);
            facturas.Query.Where(facturas.Query.IdDepartamento.Equal(departamento) & facturas.Query.Fecha.Between(desde, hasta));
            facturas.Query.OrderBy(facturas.Query.Fecha.Ascending);
            facturas.Query.Load();
            FrmControlEjecutado.MuestraRejilla(this, rejilla, facturas, "Gastos del Departamento " + TiendaNegocio.Departamentos.devuelvecodigo(departamento));
        }
    }
}
