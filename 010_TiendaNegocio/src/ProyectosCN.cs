/*
 * Business-layer access to projects and their detail lines. Fill methods load ERP_PROYECTOS by
 * several criteria through ProyectosDA, and CargaDetalleProyecto reloads ERP_PROYECTOS_DETALLE for
 * one project. ActualizarDatos saves both tables inside one SQL transaction on the company
 * connection.
 */
using System;
using TiendaDatos;
using TiendaDatos.ProyectosDSTableAdapters;
using TiendaComun;
using System.Data.SqlClient;

namespace TiendaNegocio
{
    public class ProyectosCN
    {
        public static void CargarTodosProyectos(ProyectosDS proyectos)
        {
            ProyectosDA taArea = new ProyectosDA();
            taArea.Fill(proyectos.ERP_PROYECTOS);
        }

        public static void CargarProyectosFiltro(ProyectosDS proyectos, string sFiltro)
        {
            ProyectosDA taArea = new ProyectosDA();
            taArea.Fill(proyectos.ERP_PROYECTOS);
        }
        public static void cargarProyectoID(ProyectosDS.ERP_PROYECTOSDataTable proyecto,int id)
        {
            ProyectosDA taArea = new ProyectosDA();
            taArea.FillByProyectoID(proyecto, id);
        }
       
        public static void CargarTodosProyectosCliente(ProyectosDS proyectos,string idCliente)
        {
            ProyectosDA taArea = new ProyectosDA();
            taArea.FillCliente(proyectos.ERP_PROYECTOS, idCliente);
        }

        public static void CargaDetalleProyecto(ProyectosDS proyecto, int iProyectoId)
        {
            try
            {
                // Clearing first means the table holds only the lines of iProyectoId, not lines
                // left over from an earlier project.
                proyecto.ERP_PROYECTOS_DETALLE.Clear();

                ProyectosDetalleDA taDetalle = new ProyectosDetalleDA();
                taDetalle.FillByIdProyecto(proyecto.ERP_PROYECTOS_DETALLE,iProyectoId);
            }
            catch (Exception e)
            {
                // Errors are swallowed unless ProcesaExcepcionCNegocio returns true.
                if (Funciones.ProcesaExcepcionCNegocio(e)) throw;
            }
        }

        public static void ActualizarDatos(ProyectosDS proyectos)
        {
            ProyectosDA taProyectos = new ProyectosDA();
            ProyectosDetalleDA taProyDetalle = new ProyectosDetalleDA();

            SqlTransaction oTran = null;
            SqlConnection sqlConn = new SqlConnection(ConfigSQL.Empresa);

            try
            {
                sqlConn.Open();
                oTran = sqlConn.BeginTransaction();

                // Both adapters are bound to the same transaction, so project changes and detail
                // changes commit or roll back together.
                taProyectos._estableceTransaccionAdapter(oTran);
                taProyDetalle._estableceTransaccionAdapter(oTran);

                // Projects are written before their detail lines. Each Update applies the inserts,
                // updates and deletes of its table in one call.
                taProyectos.Update(proyectos.ERP_PROYECTOS);
                taProyDetalle.Update(proyectos.ERP_PROYECTOS_DETALLE);
                oTran.Commit();
            }
            catch (System.Data.DBConcurrencyException e)
            {   
                // oTran is null if opening the connection or starting the transaction failed, so
                // Rollback is attempted only once a transaction exists. The exception is then
                // rethrown only when ProcesaExcepcionCNegocio returns true.
                if (oTran != null) oTran.Rollback();
                if (Funciones.ProcesaExcepcionCNegocio(e)) throw;
            }
            catch (Exception e)
            {
                if (oTran != null) oTran.Rollback();
                if (Funciones.ProcesaExcepcionCNegocio(e)) throw;
            }
        }
    }
}
