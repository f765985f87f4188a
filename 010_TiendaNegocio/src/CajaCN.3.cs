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
            /// <summary>
        /// Closes the till session held in caja (its first ERP_CAJA_DETALLE row): it is counted
        /// (arqueada 1) now by the cashier who closes it, with the cash counted as its real total,
        /// its movements go into the count, and the till's next session opens on fechaApertura
        /// with the change float given.
        /// </summary>
        public static void CierreCaja(CajaDS caja, DateTime fechaApertura, decimal efectivo, decimal cambioInicial)
        {
            CajaDS.ERP_CAJA_DETTellaTow d = caja.ERP_CAJA_DETALLE[0];
            string cajero = d.IsNull("detalleCaja_CajeroCierra") ? "" : d["detalleCaja_CajeroCierra"].ToString();
            DateTime cierre = d.IsNull("detalleCaja_fCierra") ? DateTime.Now : (DateTime)d["detalleCaja_fCierra"];
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_CAJA_DETALLE SET detalleCaja_arqueada = 1, detalleCaja_fCierra = @p1, detalleCaja_fModifica = @p1, detalleCaja_CajeroCierra = @p2, detallaCaja_arqueadaModifica = @p2, detalleCaja_totalReal = @p3 WHERE detalleCaja_id = @p0",
                d.detalleCaja_id, cierre, cajero, efectivo);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_MOVIMIENTO_CAJA SET movCaja_arqueo = 1 WHERE movCaja_detalleCaja_fk = @p0", d.detalleCaja_id);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "INSERT INTO ERP_CAJA_DETALLE (detalleCaja_caja_fk, detalleCaja_fApertura, detalleCaja_arqueada, detalleCaja_CambioInical, detallaCaja_CajeroApertura, detalleCaja_ejercicio) VALUES (@p0, @p1, 0, @p2, @p3, @p4)",
                d.detalleCaja_caja_fk, fechaApertura, cambioInicial, cajero, fechaApertura.Year.ToString());
        }
            /// <summary>Loads the till (ERP_CAJA) and its open session for the cashier (ERP_CAJA_DETALLE, opened now when there is none).</summary>
        public static void InformacionActualCaja2(CajaDS caja, int iCajaId, string sCajero)
        {
            caja.ERP_CAJA_DETALLE.Clear();
            caja.ERP_CAJA.Clear();
            CargarCaja(caja, iCajaId);
            caja.ERP_CAJA_DETALLE.ImportRow(ObtenerDetalleCajaActual(sCajero, iCajaId));
        }

        /// <summary>Saves what was edited of the open session (opening date, change float, remark) without closing it.</summary>
        public static void GuardarSinCierre(CajaDS caja)
        {
            foreach (CajaDS.ERP_CAJA_DETTellaTow d in caja.ERP_CAJA_DETALLE)
            {
                if (d.RowState == System.Data.DataRowState.Deleted) continue;
                ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                    "UPDATE ERP_CAJA_DETALLE SET detalleCaja_fApertura = @p1, detalleCaja_CambioInical = @p2, detallaCaja_observacion = @p3, detalleCaja_fModifica = @p4 WHERE detalleCaja_id = @p0",
                    d.detalleCaja_id, d["detalleCaja_fApertura"], d["detalleCaja_CambioInical"], d["detallaCaja_observacion"], DateTime.Now);
                d.AcceptChanges();
            }
        }

        /// <summary>The query of a till session for the till's closing report (ListadoCaja).</summary>
        public static BusinessObjects.ErpCajaDetalleQuery monta_join_caja_Movimientos(int iDetalleCajaId)
        {
            BusinessObjects.ErpCajaDetalleQuery q = new BusinessObjects.ErpCajaDetalleQuery("d");
            q.Where(q.DetalleCajaId == iDetalleCajaId);
            return q;
        }
    }
}
