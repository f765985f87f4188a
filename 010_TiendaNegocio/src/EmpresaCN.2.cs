/*
 * Fills the typed ERP_EMPRESAS table of an EmpresaDS from the common database, either one company
 * by id or code or all companies in code order, and writes its changes back through the generated
 * table adapter. The id or code goes in as the @p0 parameter rather than being joined into the SQL
 * text.
 */
using System;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.EmpresaDSTableAdapters;

namespace TiendaNegocio
{
    public static partial class EmpresaCN
    {
        private const string SelectEmpresas = "SELECT * FROM ERP_EMPRESAS";

        /// <summary>Loads the company with that id into ERP_EMPRESAS (no row when none has it).</summary>
        public static void CargarEmpresa(EmpresaDS empresa, int iEmpresaId)
        {
            ConsultaCN.Rellenar(empresa.ERP_EMPRESAS, ConfigSQL.Comun, SelectEmpresas + " WHERE empresa_id = @p0", iEmpresaId);
        }

        /// <summary>Loads the company with that code, as the start does with the chosen company.</summary>
        public static void CargarEmpresa(EmpresaDS empresa, string sCodigoEmpresa)
        {
            ConsultaCN.Rellenar(empresa.ERP_EMPRESAS, ConfigSQL.Comun, SelectEmpresas + " WHERE empresa_codigo = @p0", sCodigoEmpresa);
        }

        /// <summary>
        /// Gives the same result as CargarEmpresa by id.
        /// </summary>
        public static void ObtenerEmpresa(EmpresaDS empresa, int iEmpresaId)
        {
            CargarEmpresa(empresa, iEmpresaId);
        }

        public static void ObtenerEmpresas(EmpresaDS empresas)
        {
            ConsultaCN.Rellenar(empresas.ERP_EMPRESAS, ConfigSQL.Comun, SelectEmpresas + " ORDER BY empresa_codigo");
        }

        /// <summary>The company the program is working in (EmpresaData.Empresa).</summary>
        public static EmpresaDS CargarVistaEmpresaActual()
        {
            EmpresaDS empresa = new EmpresaDS();
            CargarEmpresa(empresa, EmpresaData.Empresa);
            return empresa;
        }

        public static void ActualizarDatos(EmpresaDS empresa)
        {
            try
            {
                ERP_EMPRESASTableAdapter adaptador = new ERP_EMPRESASTableAdapter();
                adaptador.Update(empresa.ERP_EMPRESAS);
            }
            catch (Exception ex)
            {
                // The error is rethrown only when ProcesaExcepcionCNegocio returns true; otherwise
                // the method returns normally and the caller gets no exception.
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }
    }
}
