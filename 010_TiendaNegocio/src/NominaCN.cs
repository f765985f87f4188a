using System;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>Payrolls (ERP_NOMINAS) as the till pays them: the payments are till movements naming the payroll.</summary>
    public static class NominaCN
    {
        /// <summary>
        /// What has been paid of the payroll: the till movements that name it (movcaja_idnomina),
        /// payments being stored negative, so a payment of 100 counts 100.
        /// </summary>
        public static decimal Obtener_importe_pagado(int idNomina)
        {
            object suma = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT SUM(movCaja_cantidad) FROM ERP_MOVIMIENTO_CAJA WHERE movcaja_idnomina = @p0", idNomina);
            return suma == null ? 0 : -Convert.ToDecimal(suma);
        }
    }
}
