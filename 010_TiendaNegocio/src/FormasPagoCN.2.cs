/*
 * Fills the dataset's ERP_FORMA_PAGO table from the common database with the current company's
 * payment methods, binding EmpresaData.Empresa to @p0 through ConsultaCN.Rellenar; the two methods
 * differ only in their sort order.
 */
using System;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    public static partial class FormasPagoCN
    {
        /// <summary>The company's payment methods, by id.</summary>
        public static void ObtenerFormasPago(FormasPagoDS formas)
        {
            ConsultaCN.Rellenar(formas.ERP_FORMA_PAGO, ConfigSQL.Comun, "SELECT * FROM ERP_FORMA_PAGO WHERE empresa_fk = @p0 ORDER BY fpago_id", EmpresaData.Empresa);
        }

        /// <summary>The company's payment methods, by name.</summary>
        public static void ObtenerFormasPago_x_Nombre(FormasPagoDS formas)
        {
            ConsultaCN.Rellenar(formas.ERP_FORMA_PAGO, ConfigSQL.Comun, "SELECT * FROM ERP_FORMA_PAGO WHERE empresa_fk = @p0 ORDER BY fpago_descripcion", EmpresaData.Empresa);
        }
    }
}
