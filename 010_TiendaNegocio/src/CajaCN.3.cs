using System;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    public static partial class CajaCN
    {
        /// <summary>
        /// The till's open session (ERP_CAJA_DETALLE not yet counted, detalleCaja_arqueada 0),
        /// the latest when there are several. With none open, a new one is opened now by the
        /// cashier, with no change float, and returned.
        /// </summary>
        public static CajaDS.ERP_CAJA_DETTellaTow ObtenerDetalleCajaActual(string sCajero, int iCajaId)
        {
            const string abierta = "SELECT * FROM ERP_CAJA_DETALLE WHERE detalleCaja_caja_fk = @p0 AND (detalleCaja_arqueada IS NULL OR detalleCaja_arqueada = 0) ORDER BY detalleCaja_id DESC";
            CajaDS ds = new CajaDS();
            ConsultaCN.Rellenar(ds.ERP_CAJA_DETALLE, ConfigSQL.Empresa, abierta, iCajaId);
            if (ds.ERP_CAJA_DETALLE.Count == 0)
            {
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_CAJA_DETALLE (detalleCaja_caja_fk, detalleCaja_fApertura, detalleCaja_arqueada, detalleCaja_CambioInical, detallaCaja_CajeroApertura, detalleCaja_ejercicio) VALUES (@p0, @p1, 0, 0, @p2, @p3)",
                    iCajaId, DateTime.Now, sCajero, DateTime.Now.Year.ToString());
                ConsultaCN.Rellenar(ds.ERP_CAJA_DETALLE, ConfigSQL.Empresa, abierta, iCajaId);
            }
            return ds.ERP_CAJA_DETALLE[0];
        }
            /// <summary>The session (ERP_CAJA_DETALLE) of the till with that id.</summary>
        public static CajaDS.ERP_CAJA_DETTellaTow ObtenerDetalleCaja(int iCajaId, int iDetalleId)
        {
            CajaDS ds = new CajaDS();
            ConsultaCN.Rellenar(ds.ERP_CAJA_DETALLE, ConfigSQL.Empresa, "SELECT * FROM ERP_CAJA_DETALLE WHERE detalleCaja_caja_fk = @p0 AND detalleCaja_id = @p1", iCajaId, iDetalleId);
            return ds.ERP_CAJA_DETALLE.Count > 0 ? ds.ERP_CAJA_DETALLE[0] : null;
        }
    }
}
