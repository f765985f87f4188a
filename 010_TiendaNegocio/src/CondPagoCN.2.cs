/*
 * Reads payment terms from ERP_CONDICION_PLAZO into the caller's typed table through
 * ConsultaCN.Rellenar on the common connection, and saves the table's edits back through a table
 * adapter. Every list query binds the current company (EmpresaData.Empresa) to @p0. Most of them
 * also keep only active terms.
 */
using System;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.CondPagoDSTableAdapters;

namespace TiendaNegocio
{
    public static partial class CondPagoCN
    {
        private const string SelectCondiciones = "SELECT * FROM ERP_CONDICION_PLAZO";

        /// <summary>Loads the payment terms with that id into ERP_CONDICION_PLAZO.</summary>
        public static void CargarCondicionPago(CondPagoDS condiciones, int iCondicionId)
        {
            // Filters by id alone, so terms of another company are loaded too.
            ConsultaCN.Rellenar(condiciones.ERP_CONDICION_PLAZO, ConfigSQL.Comun, SelectCondiciones + " WHERE condicion_id = @p0", iCondicionId);
        }

        /// <summary>The company's active terms.</summary>
        public static void ObtenerCondicionesPago(CondPagoDS condiciones)
        {
            // A NULL Desactivada counts as active, the same as 0.
            ConsultaCN.Rellenar(condiciones.ERP_CONDICION_PLAZO, ConfigSQL.Comun, SelectCondiciones + " WHERE codicion_empresa_fk = @p0 AND (Desactivada IS NULL OR Desactivada = 0) ORDER BY condicion_codigo", EmpresaData.Empresa);
        }

        /// <summary>The company's active terms whose name contains the filter.</summary>
        public static void ObtenerCondicionesPago(CondPagoDS condiciones, string sFiltro)
        {
            // The filter is wrapped in % so it matches anywhere in the name; a null sFiltro gives
            // "%%", which matches every non-null name.
            ConsultaCN.Rellenar(condiciones.ERP_CONDICION_PLAZO, ConfigSQL.Comun, SelectCondiciones + " WHERE codicion_empresa_fk = @p0 AND (Desactivada IS NULL OR Desactivada = 0) AND condicion_nombre LIKE @p1 ORDER BY condicion_codigo", EmpresaData.Empresa, "%" + sFiltro + "%");
        }

        /// <summary>Every term of the company, deactivated ones too, for their maintenance.</summary>
        public static void ObtenerCondicionesPagoAll(CondPagoDS condiciones)
        {
            // Has no Desactivada condition, so deactivated terms are included.
            ConsultaCN.Rellenar(condiciones.ERP_CONDICION_PLAZO, ConfigSQL.Comun, SelectCondiciones + " WHERE codicion_empresa_fk = @p0 ORDER BY condicion_codigo", EmpresaData.Empresa);
        }

        public static void ObtenerCondicionesPago_x_Nombre(CondPagoDS condiciones)
        {
            // Uses the same filter as ObtenerCondicionesPago but orders by name instead of code.
            ConsultaCN.Rellenar(condiciones.ERP_CONDICION_PLAZO, ConfigSQL.Comun, SelectCondiciones + " WHERE codicion_empresa_fk = @p0 AND (Desactivada IS NULL OR Desactivada = 0) ORDER BY condicion_nombre", EmpresaData.Empresa);
        }

        public static void ObtenerCondicionesPago_x_Servicio(CondPagoDS condiciones)
        {
            // Keeps only the active terms flagged condicion_servicio = 1.
            ConsultaCN.Rellenar(condiciones.ERP_CONDICION_PLAZO, ConfigSQL.Comun, SelectCondiciones + " WHERE codicion_empresa_fk = @p0 AND condicion_servicio = 1 AND (Desactivada IS NULL OR Desactivada = 0) ORDER BY condicion_codigo", EmpresaData.Empresa);
        }

        public static void ActualizarDatos(CondPagoDS condiciones)
        {
            try
            {
                CondicionPlazoDA adaptador = new CondicionPlazoDA();
                // Sends the table's added, modified and deleted rows to the database.
                adaptador.Update(condiciones.ERP_CONDICION_PLAZO);
            }
            catch (Exception ex)
            {
                // The exception is rethrown only when ProcesaExcepcionCNegocio returns true;
                // otherwise it is swallowed and the caller sees no error.
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }
    }
}
