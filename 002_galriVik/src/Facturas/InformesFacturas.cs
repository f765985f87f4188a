// The reports of invoices, receipts and ditas that this area prints (their layouts are not in the
// repo): each is an XtraReport that lays out the rows bound as its DataSource, as the DevExpress
// stand-in does.
namespace galriVik.Informes2.FacturaCliente
{
    public class InformeFacturaCliente : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.ListadoFacturas
{
    public class ListadoFacturas : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Recibos
{
    public class InformeRecibos : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Ditas
{
    public class Ditas : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.ResumenFacturasClientes
{
    public class FacturaResumen : DevExpress.XtraReports.UI.XtraReport
    {
    }
}
