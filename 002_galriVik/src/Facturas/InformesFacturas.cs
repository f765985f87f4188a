// The invoice reports that the invoice lists print (their layouts are not in the repo): each is an
// XtraReport that lays out the invoices bound as its DataSource, as the DevExpress stand-in does.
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
