using System;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    /// <summary>
    /// The stock totals (ERP_ACUMULADO) the warehouse and product forms read: of a warehouse, or
    /// of a product in a warehouse ("-1": the totals AlmacenClass keeps for all warehouses), for a
    /// fiscal year and period ("99" the whole year).
    /// </summary>
    public class AcumuladoCN
    {
        public static void obtenerAcumuladoAlmacen(AcumuladoDS acumulado, string sCodAlmacen, string sEjercicio, string sPeriodo)
        {
            ConsultaCN.Rellenar(acumulado.ERP_ACUMULADO, ConfigSQL.Empresa,
                "SELECT * FROM ERP_ACUMULADO WHERE acumulado_codAlmacen = @p0 AND acumulado_ejercicio = @p1 AND acumulado_periodo = @p2 ORDER BY acumulado_CodProducto",
                sCodAlmacen, sEjercicio, sPeriodo);
        }

        public static void obtenerAcumuladoProdAlmacen(AcumuladoDS acumulado, string sCodProducto, string sEjercicio, string sPeriodo, string sCodAlmacen)
        {
            ConsultaCN.Rellenar(acumulado.ERP_ACUMULADO, ConfigSQL.Empresa,
                "SELECT * FROM ERP_ACUMULADO WHERE acumulado_CodProducto = @p0 AND acumulado_ejercicio = @p1 AND acumulado_periodo = @p2 AND acumulado_codAlmacen = @p3",
                sCodProducto, sEjercicio, sPeriodo, sCodAlmacen);
        }
    }
}
