using System;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.CajaDSTableAdapters;

namespace TiendaNegocio
{
    public static partial class CajaCN
    {
        /// <summary>Loads the till with that id into ERP_CAJA.</summary>
        public static void CargarCaja(CajaDS caja, int iCajaId)
        {
            ConsultaCN.Rellenar(caja.ERP_CAJA, ConfigSQL.Empresa, "SELECT * FROM ERP_CAJA WHERE caja_id = @p0", iCajaId);
        }

        /// <summary>Loads the till with that code into ERP_CAJA.</summary>
        public static void CargarCaja(CajaDS caja, string sCodCaja)
        {
            ConsultaCN.Rellenar(caja.ERP_CAJA, ConfigSQL.Empresa, "SELECT * FROM ERP_CAJA WHERE caja_codigo = @p0", (sCodCaja ?? "").Trim());
        }

        public static void ObtenerTodasCajas(CajaDS cajas)
        {
            ConsultaCN.Rellenar(cajas.ERP_CAJA, ConfigSQL.Empresa, "SELECT * FROM ERP_CAJA ORDER BY caja_codigo");
        }

        /// <summary>The tills whose code or description contains the filter.</summary>
        public static void ObtenerTodasCajasfiltro(CajaDS cajas, string sFiltro)
        {
            ConsultaCN.Rellenar(cajas.ERP_CAJA, ConfigSQL.Empresa, "SELECT * FROM ERP_CAJA WHERE caja_codigo LIKE @p0 OR caja_descripcion LIKE @p0 ORDER BY caja_codigo", "%" + (sFiltro ?? "") + "%");
        }

        /// <summary>Saves the added, changed and deleted tills; a new till gets its id back in the row.</summary>
        public static void ActualizarDatosCaja(CajaDS caja)
        {
            try
            {
                ERP_CAJATableAdapter taCaja = new ERP_CAJATableAdapter();
                taCaja.Update(caja.ERP_CAJA);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        /// <summary>
        /// Loads one opening/count of a till (ERP_CAJA_DETALLE) and its amounts by payment method and kind
        /// (ERP_CJ_DETALLE_CONTADO, with the method's name), as the count detail shows them.
        /// </summary>
        public static void RecuperarDetallesCaja(CajaDS caja, int iDetalleCajaId)
        {
            ConsultaCN.Rellenar(caja.ERP_CAJA_DETALLE, ConfigSQL.Empresa, "SELECT * FROM ERP_CAJA_DETALLE WHERE detalleCaja_id = @p0", iDetalleCajaId);
            ConsultaCN.Rellenar(caja.ERP_CJ_DETALLE_CONTADO, ConfigSQL.Empresa, "SELECT * FROM ERP_CJ_DETALLE_CONTADO WHERE detalleContado_detCaja_fk = @p0", iDetalleCajaId);
            // The payment methods live in the common database.
            foreach (CajaDS.ERP_CJ_DETALLE_CONTADORow fila in caja.ERP_CJ_DETALLE_CONTADO)
            {
                object nombre = fila.IsNull("detalleContado_fPago_fk") ? null
                    : ConsultaCN.Escalar(ConfigSQL.Comun, "SELECT fpago_descripcion FROM ERP_FORMA_PAGO WHERE fpago_id = @p0", fila["detalleContado_fPago_fk"]);
                fila["detalleContado_fPagoNombre"] = nombre == null ? "" : nombre.ToString();
            }
            caja.ERP_CJ_DETALLE_CONTADO.AcceptChanges();
        }

        /// <summary>The openings/counts of a till, newest first.</summary>
        public static void ObtenerDetallesCaja(CajaDS caja, int iCajaId)
        {
            ConsultaCN.Rellenar(caja.ERP_CAJA_DETALLE, ConfigSQL.Empresa, "SELECT * FROM ERP_CAJA_DETALLE WHERE detalleCaja_caja_fk = @p0 ORDER BY detalleCaja_fApertura DESC", iCajaId);
        }

        /// <summary>Saves the count rows as the detail form left them (count made or undone).</summary>
        public static void DeshacerArqueoCaja(CajaDS caja)
        {
            try
            {
                ERP_CAJA_DETALLETableAdapter taDetalle = new ERP_CAJA_DETALLETableAdapter();
                taDetalle.Update(caja.ERP_CAJA_DETALLE);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }
    }
}
