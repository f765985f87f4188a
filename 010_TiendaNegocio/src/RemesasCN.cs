using System;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// Remittances: of customer receipts (ERP_REMESAS_COBROS), of supplier due dates
    /// (ERP_REMESA_PROVEEDOR) and of payroll due dates (ERP_REMESA_NOMINA). A remittance's amount
    /// is the sum of what is placed in it; -1 is the one not saved yet.
    /// </summary>
    public static class RemesasCN
    {
        public static int devuelve_Nuevo_Nunmero_Remesa()
        {
            object max = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT MAX(Cod_Remesa) FROM ERP_REMESAS_COBROS");
            return max == null ? 1 : Convert.ToInt32(max) + 1;
        }

        public static decimal devuelve_Importe_Remesa(int iIdRemesa)
        {
            return Suma("SELECT SUM(recibo_cantidad) FROM ERP_RECIBO WHERE recibo_id_remesa = @p0", iIdRemesa);
        }

        public static decimal devuelve_Importe_Remesa_Proveedor(int iIdRemesa)
        {
            return Suma("SELECT SUM(Importe) FROM VENCIMIENTO_RECIBIDAS WHERE remesa_proveedor_fk = @p0", iIdRemesa);
        }

        public static decimal devuelve_Importe_Remesa_Nomina(int iIdRemesa)
        {
            return Suma("SELECT SUM(importe) FROM ERP_VENCIMIENTOS_NOMINA WHERE remesa_fk = @p0", iIdRemesa);
        }

        private static decimal Suma(string sql, int iIdRemesa)
        {
            object o = ConsultaCN.Escalar(ConfigSQL.Empresa, sql, iIdRemesa);
            return o == null ? 0 : Convert.ToDecimal(o);
        }
    }
}
