using System;
using System.Data;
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
                // A new quote takes the next number of its series and year when it is first saved.
                foreach (PresupuestoDS.ERP_PRESUPUESTORow r in presupuesto.ERP_PRESUPUESTO)
                    if (r.RowState == System.Data.DataRowState.Added && (r.IsNull("presupuesto_Num") || r.presupuesto_Num <= 0))
                        r.presupuesto_Num = SiguienteNumPresupuesto(r.presupuesto_Ejercicio, r.IsNull("presupuesto_Serie") ? "" : r.presupuesto_Serie, EmpresaData.Empresa, r.IsNull("presupuesto_Fecha") ? DateTime.Now : r.presupuesto_Fecha);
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
            /// <summary>
        /// The delivery note made from the quote (albaranCliente_seriePresup/numPresup/
        /// ejercicioPresup name it): its series, number and year; the number is -1 when the quote
        /// has none.
        /// </summary>
        public static void es_presupuesto_albaraneado(string sSerie, int iNum, string sEjercicio, ref string serieAlbaran, ref int numAlbaran, ref string ejercicioAlbaran)
        {
            System.Data.DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa,
                "SELECT TOP 1 albaranCliente_Serie, albaranCliente_Num, albaranCliente_Ejercicio FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_seriePresup = @p0 AND albaranCliente_numPresup = @p1 AND albaranCliente_ejercicioPresup = @p2",
                sSerie, iNum, sEjercicio);
            numAlbaran = -1;
            if (t.Rows.Count == 0) return;
            serieAlbaran = t.Rows[0][0].ToString();
            numAlbaran = Convert.ToInt32(t.Rows[0][1]);
            ejercicioAlbaran = t.Rows[0][2].ToString();
        }

        private static string DocPresupuesto(string sSerie, int iNum, string sEjercicio)
        {
            return sSerie.Trim() + "\\" + iNum + "\\" + sEjercicio.Trim();
        }

        /// <summary>What was collected in cash at the till on the quote (movCaja_DocPresu names it).</summary>
        public static decimal Cobrado_Efectivo_Presupuesto(string sSerie, int iNum, string sEjercicio)
        {
            object suma = ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT SUM(movCaja_cantidad) FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_DocPresu = @p0 AND movCaja_fpago_fk = @p1",
                DocPresupuesto(sSerie, iNum, sEjercicio), FormasPagoCN.FormaPagoEfectivo());
            return suma == null ? 0 : Convert.ToDecimal(suma);
        }

        /// <summary>
        /// The collections taken on the quote at the till (movCaja_DocPresu names it): with
        /// bCobrado what was collected, else what is still pending of its amount.
        /// </summary>
        public static decimal Pendiente_Cobro_Presupuesto(int iIdPresupuesto, bool bCobrado)
        {
            PresupuestoDS ds = new PresupuestoDS();
            CargarPresupuesto(ds, iIdPresupuesto);
            if (ds.ERP_PRESUPUESTO.Count == 0) return 0;
            PresupuestoDS.ERP_PRESUPUESTORow p = ds.ERP_PRESUPUESTO[0];
            object suma = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT SUM(movCaja_cantidad) FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_DocPresu = @p0",
                DocPresupuesto(p.presupuesto_Serie, p.presupuesto_Num, p.presupuesto_Ejercicio));
            decimal cobrado = suma == null ? 0 : Convert.ToDecimal(suma);
            if (bCobrado) return cobrado;
            decimal importe = p.IsNull("presupuesto_Importe") ? 0 : p.presupuesto_Importe;
            return importe - cobrado;
        }

        /// <summary>The quote's base, VAT and amount worked out again from its lines.</summary>
        public static void RecalcularPresupuesto(int iIdPresupuesto)
        {
            PresupuestoDS ds = new PresupuestoDS();
            CargarLineasPresupuesto(ds, iIdPresupuesto);
            decimal baseImp = 0, iva = 0;
            ObtenerDesgloseIva(ds.ERP_PRESUPUESTO_LINEAS, ref baseImp, ref iva, true);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PRESUPUESTO SET presupuesto_BaseImp = @p1, presupuesto_IVA = @p2, presupuesto_Importe = @p3 WHERE presupuesto_Id = @p0",
                iIdPresupuesto, baseImp, iva, baseImp + iva);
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

        /// <summary>Completes the lines pasted into the quote as those priced again from the tariffs are (see Rellena_Nuevos_Datos_Desde_Tarifas).</summary>
        public static void Rellena_Nuevos_Datos_Desde_Portapapeles(int iIdPresupuesto)
        {
            Rellena_Nuevos_Datos_Desde_Tarifas(iIdPresupuesto);
        }

        /// <summary>Completes the pasted lines priced again from the tariffs (see Rellena_Nuevos_Datos_Desde_Tarifas).</summary>
        public static void Rellena_Nuevos_Datos_Portapapeles_Desde_Tarifas(int iIdPresupuesto)
        {
            Rellena_Nuevos_Datos_Desde_Tarifas(iIdPresupuesto);
        }

        /// <summary>
        /// The lines the quote form has just added marked with prefijo in
        /// PresLinea_ProdCaracteristica2Nombre go, in the order they were added, under the chapter
        /// iIdPadre (0 the root) from position dOrden on, and lose the mark; then the quote's
        /// totals are worked out (see Rellena_Nuevos_Datos_Desde_Tarifas).
        /// </summary>
        private static void Coloca_Lineas_Marcadas(int iIdPresupuesto, string prefijo, decimal dOrden, int iIdPadre)
        {
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT PresLinea_Id FROM ERP_PRESUPUESTO_LINEAS WHERE PresLinea_presupuesto_fk = @p0 AND PresLinea_ProdCaracteristica2Nombre LIKE @p1 ORDER BY PresLinea_Id", iIdPresupuesto, prefijo + "%");
            foreach (DataRow r in t.Rows)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PRESUPUESTO_LINEAS SET Preslinea_id_padre = @p1, PresLinea_Orden_Capitulo = @p2, PresLinea_ProdCaracteristica2Nombre = NULL WHERE PresLinea_Id = @p0",
                    r[0], iIdPadre, dOrden++);
            Rellena_Nuevos_Datos_Desde_Tarifas(iIdPresupuesto);
        }

        /// <summary>The lines brought from the sales history go under the chapter iIdPadre from position dOrden on.</summary>
        public static void Rellena_Nuevos_Datos_Desde_Historial(int iIdPresupuesto, decimal dOrden, int iIdPadre)
        {
            Coloca_Lineas_Marcadas(iIdPresupuesto, "historial-", dOrden, iIdPadre);
        }

        /// <summary>The lines of a package go under its chapter iIdPadre from position dOrden on.</summary>
        public static void Rellena_Nuevos_Datos_Desde_Paquete(int iIdPresupuesto, decimal dOrden, int iIdPadre)
        {
            Coloca_Lineas_Marcadas(iIdPresupuesto, "paquete-", dOrden, iIdPadre);
        }

        /// <summary>The machining lines go at the quote's top level from position dOrden on.</summary>
        public static void Rellena_Nuevos_Datos_Desde_Mecanizado(int iIdPresupuesto, decimal dOrden)
        {
            Coloca_Lineas_Marcadas(iIdPresupuesto, "paquete-", dOrden, 0);
        }
    }
}
