using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.TPV
{
    /// <summary>
    /// The payment window the ticket form opens as frmPagar(sale, till id, action): frmPago,
    /// which nothing else opens, for the sale's customer and the till's code.
    /// </summary>
    public class frmPagar : frmPago
    {
        public frmPagar(AlbaranClienteDS albaran, int iCajaId, Enumerados.AccionPostPago accion)
            : base(albaran, iCajaId, int.Parse(albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente), accion, CajaCN.devuelve_codigo_caja(iCajaId.ToString()))
        {
        }
    }
}
