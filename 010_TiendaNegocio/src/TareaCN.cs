using System;
using TiendaDatos.TareaDSTableAdapters;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;

namespace TiendaNegocio
{
    public class TareaCN
    {

        /// <summary>
        /// Reports whether the task-user link already exists; the lookup runs outside any open
        /// transaction.
        /// </summary>
        public static bool existeAsoc(int tarea, int usuario)
        {
            TareaClienteDA clidAdapter = new TareaClienteDA();
            TiendaDatos.TareaDS.ERP_TAREA_USUARIODataTable clid = new TiendaDatos.TareaDS.ERP_TAREA_USUARIODataTable();
            clidAdapter.FillByPrimaryKey(clid, tarea, usuario);
            return clid.Count > 0;
        }

        public static void ActualizarTarea(TiendaDatos.TareaDS.ERP_TAREARow datosTarea, TiendaComun.Enumerados.TipoTarea tipoInser, int? iEntidadId)
        {
            SqlConnection conn = new SqlConnection(TiendaComun.ConfigSQL.Empresa);
            SqlTransaction transaccion = null;
            try
            {
                Boolean actualiza = false;
                conn.Open();
                transaccion = conn.BeginTransaction();
                // Tarea.
                TareaDA tareaAdapter = new TareaDA();
                tareaAdapter._estableceTransaccionAdapter(transaccion);
                TiendaDatos.TareaDS datos = new TiendaDatos.TareaDS();
                if (datosTarea.RowState == DataRowState.Added)
                {
                    // Audit fields are stamped only for added or modified rows; unchanged rows are
                    // imported as they are.
                    datosTarea.tarea_FechaAlta = DateTime.Now;
                    datosTarea.tarea_fmodificacion = DateTime.Now;
                    datosTarea.tarea_userAlta = TiendaComun.EmpresaData.Usuario;
                    datosTarea.tarea_userMod = TiendaComun.EmpresaData.Usuario;
                }
                else if (datosTarea.RowState == DataRowState.Modified)
                {
                    datosTarea.tarea_fmodificacion = DateTime.Now;
                    datosTarea.tarea_userMod = TiendaComun.EmpresaData.Usuario;
                }
                // ImportRow keeps the row state, so the adapter inserts or updates the row as it
                // was, without changing the caller's row.
                datos.ERP_TAREA.ImportRow(datosTarea);
                tareaAdapter.Update(datos.ERP_TAREA);

                // relacamos los datos de la entidad con la tarea.
                if (tipoInser != TiendaComun.Enumerados.TipoTarea.GENERAL && iEntidadId != null)
                {
                    if (tipoInser == TiendaComun.Enumerados.TipoTarea.USUARIO)
                    {
                        // The existence check uses the caller's tarea_id. For a new task this is
                        // the id before the insert, while the link itself uses the id read back
                        // after the update.
                        if (!existeAsoc(datosTarea.tarea_id, (int) iEntidadId))
                        {
                            actualiza = true;
                            TiendaDatos.TareaDS.ERP_TAREA_USUARIORow clienteDirec = datos.ERP_TAREA_USUARIO.NewERP_TAREA_USUARIORow();
                            clienteDirec.tarea_fk = datos.ERP_TAREA[0].tarea_id;
                            clienteDirec.usuario_fk = (int) iEntidadId;
                            datos.ERP_TAREA_USUARIO.AddERP_TAREA_USUARIORow(clienteDirec);
                        }
                    }
                }

                //Aceptamos los cambios
                if (actualiza)
                {
                    if (tipoInser == TiendaComun.Enumerados.TipoTarea.USUARIO)
                    {
                        TareaClienteDA clienteDirecAdapter = new TareaClienteDA();
                        clienteDirecAdapter._estableceTransaccionAdapter(transaccion);
                        clienteDirecAdapter.Update(datos.ERP_TAREA_USUARIO);
                    }

                }
                // The task and its user link commit together, or both roll back on error.
                transaccion.Commit();

            }
            catch (Exception e)
            {
                if (transaccion != null)
                    transaccion.Rollback();
                // When the helper returns false the failure is swallowed and the caller sees no
                // error.
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(e))
                    throw;
            }
            finally
            {
                if (conn != null)
                    conn.Close();
                transaccion = null;
            }
        }

        public static void ActualizaTareas(TiendaDatos.TareaDS tareas)
        {
            SqlConnection conn = new SqlConnection(TiendaComun.ConfigSQL.Empresa);
            SqlTransaction transaccion = null;
            try
            {
                conn.Open();
                transaccion = conn.BeginTransaction();
                TareaDA tareaAdapter = new TareaDA();
                tareaAdapter._estableceTransaccionAdapter(transaccion);
                tareaAdapter.Update(tareas.ERP_TAREA);
                transaccion.Commit();

            }
            catch (Exception e)
            {
                if (transaccion != null)
                    transaccion.Rollback();
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(e))
                    throw;
            }
            finally
            {
                if (conn != null)
                    conn.Close();
                transaccion = null;
            }
        }




    }
}
