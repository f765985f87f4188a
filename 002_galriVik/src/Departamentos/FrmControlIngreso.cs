using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Departamentos
{
    /// <summary>
    /// Income of a department: the customer invoices issued for it (ERP_FACTURAS_EMITIDAS.id_departamento)
    /// dated in the year, or in the month when mes (1-12, 0 = the whole year) is given. Opened from the
    /// departmental control (FrmControlDepartemental); the repository lacks the form, so this is its
    /// plainest working form, written from that caller.
    /// </summary>
    public class FrmControlIngreso : ControlFormulario.FormBase
    {
        private readonly DataGridView rejilla = new DataGridView();
        private readonly ErpFacturasEmitidasCollection facturas = new ErpFacturasEmitidasCollection();

        public FrmControlIngreso(int departamento, string ejercicio, int mes)
        {
            DateTime desde, hasta;
            FrmControlEjecutado.Periodo(ejercicio, mes, out desde, out hasta);
            facturas.Query.Where(facturas.Query.IdDepartamento.Equal(departamento) & facturas.Query.FechaFactura.Between(desde, hasta));
            facturas.Query.OrderBy(facturas.Query.FechaFactura.Ascending);
            facturas.Query.Load();
            FrmControlEjecutado.MuestraRejilla(this, rejilla, facturas, "Ingresos del Departamento " + TiendaNegocio.Departamentos.devuelvecodigo(departamento));
        }
    }
}
