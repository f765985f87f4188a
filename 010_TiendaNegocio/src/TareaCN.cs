using System;
using System.Data;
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

    /// <summary>
    /// Tasks (ERP_TAREA): a customer's task carries its code in tarea_cliente_fk and is assigned to
    /// the user who saves it (ERP_TAREA_USUARIO); a general task has neither.
    /// </summary>
    public static class TareaCN
    {
        /// <summary>Saves the tasks' additions, changes and deletions.</summary>
        public static void ActualizaTareas(TareaDS tareas)
        {
            ConsultaCN.GuardarTabla(tareas.ERP_TAREA, ConfigSQL.Empresa, "ERP_TAREA", "tarea_id");
        }

        /// <summary>Saves one task, stamped with who and when; a customer's task is assigned to the user given.</summary>
        public static void ActualizarTarea(TareaDS.ERP_TAREARow tarea, Enumerados.TipoTarea tipo, int? iIdUsuario)
        {
            if (tarea.RowState == DataRowState.Added || tarea.RowState == DataRowState.Detached)
            {
                tarea.tarea_userAlta = EmpresaData.Usuario;
                tarea.tarea_FechaAlta = DateTime.Now;
            }
            tarea.tarea_userMod = EmpresaData.Usuario;
            tarea.tarea_fmodificacion = DateTime.Now;
            if (tarea.RowState == DataRowState.Detached)
                tarea.Table.Rows.Add(tarea);
            ConsultaCN.GuardarTabla(tarea.Table, ConfigSQL.Empresa, "ERP_TAREA", "tarea_id");
            if (tipo == Enumerados.TipoTarea.tareaCliente && iIdUsuario.HasValue
                && Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_TAREA_USUARIO WHERE tarea_fk = @p0 AND usuario_fk = @p1", tarea.tarea_id, iIdUsuario.Value)) == 0)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_TAREA_USUARIO (tarea_fk, usuario_fk) VALUES (@p0, @p1)", tarea.tarea_id, iIdUsuario.Value);
        }
    }
}
