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
    }
}
