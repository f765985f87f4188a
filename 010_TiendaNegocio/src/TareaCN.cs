using System;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    /// <summary>The statuses of a customer's tasks (ERP_ESTADO_TAREA), for the task card.</summary>
    public static class EstadoTareaCN
    {
        /// <summary>Every task status, by name.</summary>
        public static void cargarTodos(EstadoTareaDS estados)
        {
            ConsultaCN.Rellenar(estados.ERP_ESTADO_TAREA, ConfigSQL.Empresa, "SELECT * FROM ERP_ESTADO_TAREA ORDER BY estado_tarea_nombre");
        }

        /// <summary>Whether a task in that status may be finished (it then takes an end date).</summary>
        public static bool puedeFinalizar(int iIdEstado)
        {
            object v = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT estado_tarea_puede_finalizar FROM ERP_ESTADO_TAREA WHERE estado_tarea_id = @p0", iIdEstado);
            return v != null && v != DBNull.Value && Convert.ToBoolean(v);
        }
    }

    /// <summary>The priorities of a customer's tasks (ERP_PRIORIDAD_TAREA), for the task card.</summary>
    public static class PrioridadTareaCN
    {
        /// <summary>Every task priority, in the order they were created.</summary>
        public static void cargarTodas(PrioridadTareaDS prioridades)
        {
            ConsultaCN.Rellenar(prioridades.ERP_PRIORIDAD_TAREA, ConfigSQL.Empresa, "SELECT * FROM ERP_PRIORIDAD_TAREA ORDER BY prioridad_tarea_id");
        }
    }
}
