using System;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.PresupuestoDSTableAdapters;

namespace TiendaNegocio
{
    public static partial class PresupuestoCN
    {
        /// <summary>The quotes of a customer (every quote when no code is given), newest first.</summary>
        public static void ObtenerPresupuestosCliente(PresupuestoDS presupuestos, string sCodCliente)
        {
            ConsultaCN.Rellenar(presupuestos.ERP_PRESUPUESTO, ConfigSQL.Empresa,
                "SELECT * FROM ERP_PRESUPUESTO WHERE (@p0 = '' OR presupuesto_CodCliente = @p0) ORDER BY presupuesto_Fecha DESC, presupuesto_Num DESC", sCodCliente ?? "");
        }

        /// <summary>Loads the quote with that id (header only).</summary>
        public static void CargarPresupuesto(PresupuestoDS presupuesto, int iIdPresupuesto)
        {
            ConsultaCN.Rellenar(presupuesto.ERP_PRESUPUESTO, ConfigSQL.Empresa, "SELECT * FROM ERP_PRESUPUESTO WHERE presupuesto_Id = @p0", iIdPresupuesto);
        }

        /// <summary>Loads the quote's lines in their order.</summary>
        public static void CargarLineasPresupuesto(PresupuestoDS presupuesto, int iIdPresupuesto)
        {
            ConsultaCN.Rellenar(presupuesto.ERP_PRESUPUESTO_LINEAS, ConfigSQL.Empresa, "SELECT * FROM ERP_PRESUPUESTO_LINEAS WHERE PresLinea_presupuesto_fk = @p0 ORDER BY PresLinea_orden, PresLinea_Id", iIdPresupuesto);
        }

        /// <summary>
        /// Saves the quotes and their lines. When the lines were edited in the grid
        /// (bEdicionEnRejilla) the chapters' totals are worked out again afterwards.
        /// </summary>
        public static void ActualizarDatos(PresupuestoDS presupuesto, bool bEdicionEnRejilla)
        {
            try
            {
                ERP_PRESUPUESTOTableAdapter cabeceras = new ERP_PRESUPUESTOTableAdapter();
                ERP_PRESUPUESTO_LINEASTableAdapter lineas = new ERP_PRESUPUESTO_LINEASTableAdapter();
                ConsultaCN.GuardarDocumento(presupuesto.ERP_PRESUPUESTO, "presupuesto_Id", presupuesto.ERP_PRESUPUESTO_LINEAS, "PresLinea_presupuesto_fk",
                    filas => cabeceras.Update(filas), filas => lineas.Update(filas));
                if (bEdicionEnRejilla)
                    foreach (PresupuestoDS.ERP_PRESUPUESTORow r in presupuesto.ERP_PRESUPUESTO)
                        CapitulosCN.Recalcula_Capitulos(0, r.presupuesto_Id, -1, false);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }
            /// <summary>Loads the quote of that number, series and year, with its lines.</summary>
        public static void CargaPresupuestoEjercicio(PresupuestoDS presupuesto, int iNum, string sSerie, string sEjercicio)
        {
            ConsultaCN.Rellenar(presupuesto.ERP_PRESUPUESTO, ConfigSQL.Empresa, "SELECT * FROM ERP_PRESUPUESTO WHERE presupuesto_Num = @p0 AND presupuesto_Serie = @p1 AND presupuesto_Ejercicio = @p2", iNum, sSerie, sEjercicio);
            if (presupuesto.ERP_PRESUPUESTO.Count > 0)
                CargarLineasPresupuesto(presupuesto, presupuesto.ERP_PRESUPUESTO[0].presupuesto_Id);
        }

        /// <summary>Loads the quote with that id for printing by chapters: its header and every line in chapter order.</summary>
        public static void CargarPresupuestoCapitulo(PresupuestoDS presupuesto, int iIdPresupuesto)
        {
            CargarPresupuesto(presupuesto, iIdPresupuesto);
            ConsultaCN.Rellenar(presupuesto.ERP_PRESUPUESTO_LINEAS, ConfigSQL.Empresa,
                "SELECT * FROM ERP_PRESUPUESTO_LINEAS WHERE PresLinea_presupuesto_fk = @p0 ORDER BY PresLinea_Orden_Capitulo, PresLinea_orden, PresLinea_Id", iIdPresupuesto);
        }

        /// <summary>Loads the quote with that id for printing with a template: its header and its lines in their order.</summary>
        public static void CargarPresupuestoPlantilla(PresupuestoDS presupuesto, int iIdPresupuesto)
        {
            CargarPresupuesto(presupuesto, iIdPresupuesto);
            CargarLineasPresupuesto(presupuesto, iIdPresupuesto);
        }

        /// <summary>
        /// Completes the saved quote after its prices were taken again from the tariffs: each
        /// line's VAT amount and total with VAT from its total and rate (chapter lines aside),
        /// then the quote's base, VAT and total from its lines.
        /// </summary>
        public static void Rellena_Nuevos_Datos_Desde_Tarifas(int iIdPresupuesto)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_PRESUPUESTO_LINEAS SET PresLinea_CuotaIvaTotal = ROUND(ISNULL(PresLinea_Total, 0) * ISNULL(PresLinea_PorcIVA, 0) / 100, 2), " +
                "PresLinea_TotalIva = ROUND(ISNULL(PresLinea_Total, 0) * (1 + ISNULL(PresLinea_PorcIVA, 0) / 100), 2) " +
                "WHERE PresLinea_presupuesto_fk = @p0 AND ISNULL(Preslinea_es_capitulo, 0) = 0", iIdPresupuesto);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_PRESUPUESTO SET " +
                "presupuesto_BaseImp = (SELECT ISNULL(SUM(PresLinea_Total), 0) FROM ERP_PRESUPUESTO_LINEAS WHERE PresLinea_presupuesto_fk = @p0 AND ISNULL(Preslinea_es_capitulo, 0) = 0), " +
                "presupuesto_IVA = (SELECT ISNULL(SUM(PresLinea_CuotaIvaTotal), 0) FROM ERP_PRESUPUESTO_LINEAS WHERE PresLinea_presupuesto_fk = @p0 AND ISNULL(Preslinea_es_capitulo, 0) = 0), " +
                "presupuesto_Importe = (SELECT ISNULL(SUM(PresLinea_TotalIva), 0) FROM ERP_PRESUPUESTO_LINEAS WHERE PresLinea_presupuesto_fk = @p0 AND ISNULL(Preslinea_es_capitulo, 0) = 0) " +
                "WHERE presupuesto_Id = @p0", iIdPresupuesto);
        }
    }
}
