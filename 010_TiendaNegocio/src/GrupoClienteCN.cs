/*
 * Reads and saves customer groups through the GrupoClienteDA table adapter, and each method
 * creates its own adapter. Lookups fill a GrupoClienteDS that the caller passes in. ExisteCodigo
 * loads a group by code through CargarGrupoCliente and reports whether it exists and what its name
 * is; GrupoClienteToString and the one-argument ExisteCodigo both rely on it. ActualizarDatos
 * checks every added or modified row for a code before it writes anything.
 */
using System;
using System.Data;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.GrupoClienteDSTableAdapters;

namespace TiendaNegocio
{
    /// <summary>
    /// Customer groups (ERP_GRUPO_CLIENTE, common database): lookups by code, code checks and saving,
    /// after the pattern of the other code tables (MarcaCN).
    /// </summary>
    public class GrupoClienteCN
    {
        public static void ObtenerTodosGrupoClientes(GrupoClienteDS grupo)
        {
            GrupoClienteDA grupoDA = new GrupoClienteDA();
            grupoDA.Fill(grupo.ERP_GRUPO_CLIENTE);
        }

        /// <summary>Groups whose code or name contains the filter (frmSelectorCodigos' quick search).</summary>
        public static void ObtenerGrupoClientesFiltro(GrupoClienteDS grupo, string sFiltro)
        {
            GrupoClienteDA grupoDA = new GrupoClienteDA();
            // The filter is wrapped in % on both sides before it goes to the adapter's
            // quick-search query, so an empty filter becomes "%%".
            grupoDA.FillBusqRapida(grupo.ERP_GRUPO_CLIENTE, "%" + sFiltro + "%");
        }

        public static void CargarGrupoCliente(GrupoClienteDS grupo, string sCodGrupo)
        {
            GrupoClienteDA grupoDA = new GrupoClienteDA();
            grupoDA.FillByCodigo(grupo.ERP_GRUPO_CLIENTE, sCodGrupo);
        }

        /// <summary>Name of the group with that code, or "" when there is none.</summary>
        public static string GrupoClienteToString(string sCodGrupo)
        {
            string sNombre;
            // The return value is ignored because ExisteCodigo sets the name to "" first; a null
            // or empty code, an unknown code, or a group with a null name all give "".
            ExisteCodigo(sCodGrupo, out sNombre);
            return sNombre;
        }

        public static bool ExisteCodigo(string sCodGrupo, out string sNombreGrupo)
        {
            sNombreGrupo = "";
            // A null or empty code returns false without querying the database.
            if (string.IsNullOrEmpty(sCodGrupo)) return false;
            GrupoClienteDS grupo = new GrupoClienteDS();
            CargarGrupoCliente(grupo, sCodGrupo);
            if (grupo.ERP_GRUPO_CLIENTE.Count == 0) return false;
            // Only the first loaded row is read, and a null name leaves sNombreGrupo as "".
            if (!grupo.ERP_GRUPO_CLIENTE[0].IsgrupoCliente_NombreNull())
                sNombreGrupo = grupo.ERP_GRUPO_CLIENTE[0].grupoCliente_Nombre;
            return true;
        }

        public static bool ExisteCodigo(string sCodGrupo)
        {
            string sNombreGrupo;
            return ExisteCodigo(sCodGrupo, out sNombreGrupo);
        }

        /// <summary>
        /// True when the code is free or already belongs to the group being edited.
        /// </summary>
        public static bool CodigoCorrecto(int iGrupoId, string sCodNuevo)
        {
            GrupoClienteDS grupo = new GrupoClienteDS();
            CargarGrupoCliente(grupo, sCodNuevo);
            // Only the first loaded row is compared. For example, editing group 5 with a code held
            // by group 5 gives true, while the same code held by group 7 gives false.
            return grupo.ERP_GRUPO_CLIENTE.Count == 0 || grupo.ERP_GRUPO_CLIENTE[0].grupoCliente_id == iGrupoId;
        }

        public static void ActualizarDatos(GrupoClienteDS grupo)
        {
            try
            {
                foreach (GrupoClienteDS.ERP_GRUPO_CLIENTERow row in grupo.ERP_GRUPO_CLIENTE)
                {
                    // Deleted and unchanged rows are skipped. An added or modified row whose code
                    // is null or only spaces throws before Update runs, so this call writes
                    // nothing.
                    if ((row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                        && (row.IsgrupoCliente_codigoNull() || row.grupoCliente_codigo.Trim() == ""))
                        throw new TiendaComun.ErrorAccionDatos("El código del grupo de clientes no puede ser nulo");
                }
                GrupoClienteDA grupoDA = new GrupoClienteDA();
                grupoDA.Update(grupo.ERP_GRUPO_CLIENTE);
            }
            catch (Exception ex)
            {
                // When ProcesaExcepcionCNegocio returns false, the error is swallowed, including
                // the empty-code one, and the method returns normally.
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }
    }
}
