using System;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    /// <summary>
    /// Quote statuses (ERP_ESTADO_PRESUPUESTO), as the quote card and the statuses' list use them.
    /// The Dame* lookups give the status id when the status is of that kind, -1 otherwise.
    /// </summary>
    public static class EstadoPresupuestoCN
    {
        public static void cargarTodos(EstadoPresupuestoDS estados)
        {
            new EstadoPresupuestoDA().Fill(estados.ERP_ESTADO_PRESUPUESTO);
        }

        public static void guradarEstados(EstadoPresupuestoDS estados)
        {
            try
            {
                new EstadoPresupuestoDA().Update(estados.ERP_ESTADO_PRESUPUESTO);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        /// <summary>True when the code names a status; its description goes out ("" when none).</summary>
        public static bool ExisteCodigo(string sCodigo, out string sDescripcion)
        {
            sDescripcion = "";
            int id;
            ErpEstadoPresupuesto estado = new ErpEstadoPresupuesto();
            if (!int.TryParse(sCodigo, out id) || !estado.LoadByPrimaryKey(id)) return false;
            sDescripcion = estado.EstadoPresDescripcion;
            return true;
        }

        /// <summary>The accepted status, -1 when none is marked so.</summary>
        public static int DameAceptado()
        {
            ErpEstadoPresupuestoCollection estados = new ErpEstadoPresupuestoCollection();
            estados.Query.Where(estados.Query.EstadoPresAceptado == true);
            estados.Query.OrderBy(estados.Query.EstadoPresId.Ascending);
            return estados.Query.Load() ? estados[0].EstadoPresId.GetValueOrDefault() : -1;
        }

        /// <summary>True when a status other than this one is already marked accepted (only one may be).</summary>
        public static bool ExisteAceptado(int iCodigo)
        {
            ErpEstadoPresupuestoCollection estados = new ErpEstadoPresupuestoCollection();
            estados.Query.Where(estados.Query.EstadoPresAceptado == true & estados.Query.EstadoPresId != iCodigo);
            return estados.Query.Load();
        }

        public static int DameFinalizado(int iCodigo) { return Dame(iCodigo, e => e.EstadoPresFinalizado); }
        public static int DameCancelado(int iCodigo) { return Dame(iCodigo, e => e.EstadoPresCancelado); }
        public static int DameRechazado(int iCodigo) { return Dame(iCodigo, e => e.EstadoPresRechazado); }
        public static int DameEnviado(int iCodigo) { return Dame(iCodigo, e => e.EstadoPresEnviado); }

        private static int Dame(int iCodigo, Func<ErpEstadoPresupuesto, bool?> marca)
        {
            ErpEstadoPresupuesto estado = new ErpEstadoPresupuesto();
            return estado.LoadByPrimaryKey(iCodigo) && marca(estado).GetValueOrDefault() ? iCodigo : -1;
        }
    }
}
