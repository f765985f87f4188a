using System;
using System.Data;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.ConfiguracionRejillaDSTableAdapters;

namespace TiendaNegocio
{
    /// <summary>
    /// The saved layouts of the lists' grids (ERP_CONFIGURACION_REJILLA): for each window, grid
    /// and user, several named layouts, one of them the default.
    /// </summary>
    public static class ConfiguracionRejillaCN
    {
        private const string Select = "SELECT * FROM ERP_CONFIGURACION_REJILLA";

        /// <summary>The user's layouts of that grid of that window.</summary>
        public static void ObtenerConfiguraciones(ConfiguracionRejillaDS ds, string sVentana, string sRejilla, string sUsuario)
        {
            ConsultaCN.Rellenar(ds.ERP_CONFIGURACION_REJILLA, ConfigSQL.Empresa,
                Select + " WHERE configuracion_rejilla_ventana = @p0 AND configuracion_rejilla_rejilla = @p1 AND configuracion_rejilla_usuario = @p2 ORDER BY configuracion_rejilla_nombre",
                sVentana, sRejilla, int.Parse(sUsuario));
        }

        /// <summary>The layout with that id.</summary>
        public static void ObtenerConfiguracion(ConfiguracionRejillaDS ds, int iIdConfiguracion)
        {
            ConsultaCN.Rellenar(ds.ERP_CONFIGURACION_REJILLA, ConfigSQL.Empresa, Select + " WHERE ID_CONFIGURACION = @p0", iIdConfiguracion);
        }

        /// <summary>Saves the new, changed and deleted layouts; new ones get their id.</summary>
        public static void guardarConfiguracion(ConfiguracionRejillaDS ds)
        {
            ERP_CONFIGURACION_REJILLATableAdapter adaptador = new ERP_CONFIGURACION_REJILLATableAdapter();
            adaptador.Update(ds.ERP_CONFIGURACION_REJILLA);
        }

        /// <summary>
        /// Makes the layout the default of its window, grid and user; the others of the same
        /// stop being it, in the database and in the rows loaded.
        /// </summary>
        public static void establecerDefecto(ConfiguracionRejillaDS ds, int iIdConfiguracion)
        {
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT configuracion_rejilla_ventana, configuracion_rejilla_rejilla, configuracion_rejilla_usuario FROM ERP_CONFIGURACION_REJILLA WHERE ID_CONFIGURACION = @p0", iIdConfiguracion);
            if (t.Rows.Count == 0) return;
            DataRow c = t.Rows[0];
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_CONFIGURACION_REJILLA SET configuracion_rejilla_defecto = CASE WHEN ID_CONFIGURACION = @p0 THEN 1 ELSE 0 END WHERE configuracion_rejilla_ventana = @p1 AND configuracion_rejilla_rejilla = @p2 AND configuracion_rejilla_usuario = @p3",
                iIdConfiguracion, c[0], c[1], c[2]);
            foreach (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow r in ds.ERP_CONFIGURACION_REJILLA)
            {
                if (r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached) continue;
                bool defecto = r.ID_CONFIGURACION == iIdConfiguracion;
                if (r.configuracion_rejilla_defecto != defecto)
                {
                    bool sinCambios = r.RowState == DataRowState.Unchanged;
                    r.configuracion_rejilla_defecto = defecto;
                    if (sinCambios) r.AcceptChanges();
                }
            }
        }

        /// <summary>The default layout of the user for that grid, or null when it has none.</summary>
        public static ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow obtenerDefecto(string sVentana, string sRejilla, int iUsuario)
        {
            ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
            ConsultaCN.Rellenar(ds.ERP_CONFIGURACION_REJILLA, ConfigSQL.Empresa,
                Select + " WHERE configuracion_rejilla_ventana = @p0 AND configuracion_rejilla_rejilla = @p1 AND configuracion_rejilla_usuario = @p2 AND configuracion_rejilla_defecto = 1",
                sVentana, sRejilla, iUsuario);
            return ds.ERP_CONFIGURACION_REJILLA.Count > 0 ? ds.ERP_CONFIGURACION_REJILLA[0] : null;
        }

        public static bool esdefecto(ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row)
        {
            return row.configuracion_rejilla_defecto;
        }

        /// <summary>True when one of the layouts still listed is the default.</summary>
        public static bool haydefecto(ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLADataTable tabla)
        {
            foreach (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow r in tabla)
                if (r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached && r.configuracion_rejilla_defecto) return true;
            return false;
        }
    }
}
