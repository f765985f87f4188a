using System;
using BusinessObjects;

namespace TiendaNegocio
{
    /// <summary>
    /// The tills (ERP_CAJA). The user's settings keep the till's id (UsuarioData.Caja); screens
    /// and printers use its code.
    /// </summary>
    public static partial class CajaCN
    {
        private static ErpCaja PorId(string sIdCaja)
        {
            int id;
            ErpCaja caja = new ErpCaja();
            if (int.TryParse(sIdCaja, out id) && caja.LoadByPrimaryKey(id)) return caja;
            return null;
        }

        private static ErpCaja PorCodigo(string sCodCaja)
        {
            ErpCaja caja = new ErpCaja();
            caja.Query.Where(caja.Query.CajaCodigo == (sCodCaja ?? "").Trim());
            return caja.Query.Load() ? caja : null;
        }

        /// <summary>Code of the till with that id, or "" when there is none.</summary>
        public static string CajaToCodigo(string sIdCaja)
        {
            ErpCaja caja = PorId(sIdCaja);
            return caja == null ? "" : caja.CajaCodigo;
        }

        public static string devuelve_codigo_caja(string sIdCaja)
        {
            return CajaToCodigo(sIdCaja);
        }

        /// <summary>Id of the till with that code, or -1.</summary>
        public static int CajaToId(string sCodCaja)
        {
            ErpCaja caja = PorCodigo(sCodCaja);
            return caja == null ? -1 : caja.CajaId.GetValueOrDefault();
        }

        public static string CajaToString(string sCodCaja)
        {
            ErpCaja caja = PorCodigo(sCodCaja);
            return caja == null ? "" : caja.CajaDescripcion;
        }

        /// <summary>Warehouse of the till with that code; the given default when it has none.</summary>
        public static string devuelve_almacen_caja(string sCodCaja, string sAlmacenDefecto)
        {
            ErpCaja caja = PorCodigo(sCodCaja);
            if (caja == null || string.IsNullOrEmpty(caja.CajaAlmacen) || caja.CajaAlmacen.Trim() == "")
                return sAlmacenDefecto;
            return caja.CajaAlmacen.Trim();
        }

        /// <summary>True when the till exists and belongs to that warehouse.</summary>
        public static bool PerteneceCajaAlmacen(string sCodCaja, string sCodAlmacen)
        {
            ErpCaja caja = PorCodigo(sCodCaja);
            return caja != null && (caja.CajaAlmacen ?? "").Trim() == (sCodAlmacen ?? "").Trim();
        }

        public static bool PerteneceCajaAlmacen(int iCodCaja, string sCodAlmacen)
        {
            return PerteneceCajaAlmacen(iCodCaja.ToString(), sCodAlmacen);
        }

        /// <summary>A code is accepted when no other till uses it.</summary>
        public static bool CodigoCorrecto(int iCajaId, string sCodNuevo)
        {
            ErpCaja caja = PorCodigo(sCodNuevo);
            return caja == null || caja.CajaId.GetValueOrDefault() == iCajaId;
        }

        /// <summary>Collection key the till gives card payments, or -1 when it sets none.</summary>
        public static int ObtenerClaveTransferencia(int iCajaId)
        {
            ErpCaja caja = PorId(iCajaId.ToString());
            return caja == null || caja.CajaClaveCobroTarjerta == null ? -1 : caja.CajaClaveCobroTarjerta.Value;
        }

        public static int ObtenerClaveBizum(int iCajaId)
        {
            ErpCaja caja = PorId(iCajaId.ToString());
            return caja == null || caja.CajaClaveCobroBizum == null ? -1 : caja.CajaClaveCobroBizum.Value;
        }

        /// <summary>Cash difference the till accepts at closing without complaint.</summary>
        public static decimal descuadre_permitido(int iCajaId)
        {
            ErpCaja caja = PorId(iCajaId.ToString());
            return caja == null ? 0 : caja.CajaDescuadrePermitido.GetValueOrDefault();
        }
    }
}
