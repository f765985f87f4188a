/*
 * Looks up ERP_ESTADO_PEDIDOS_CLIENTE states in two ways. Adapter fills of EstadoPedClienteDS work
 * by id, description or final flag. EntitySpaces queries on ErpVistaPedidosClienteCollection pick
 * the first visible state (EstcliNoMostrar false) carrying a given flag: partial, prepared,
 * cancelled, final or default. Lookups return -1 or an empty string when nothing matches, so
 * callers test for those values rather than catching exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using TiendaComun;
using TiendaDatos;
using System.Data;
using TiendaDatos.EstadoPedClienteDSTableAdapters;

using BusinessObjects;
using TiendaNegocioAlmacen;
using TiendaAlmacen;
using System.Windows.Forms;
using EntitySpaces.Interfaces;

namespace TiendaNegocio
{
    public class EstadoPedClienteCN
    {

        public static void CargarEstados(EstadoPedClienteDS estadosDS)
        {
            // Loads every state into the caller's table with the adapter's default query.
            EstadoPedClienteDA  EstadoDA = new EstadoPedClienteDA();
            EstadoDA.Fill(estadosDS.ERP_ESTADO_PEDIDOS_CLIENTE );

        }
        
        public static int CargarEstadoFinalId()
        {
            EstadoPedClienteDA EstadoDA = new EstadoPedClienteDA();
            EstadoPedClienteDS estadosDS = new EstadoPedClienteDS ();
            EstadoDA.FillByEstadoFinal(estadosDS.ERP_ESTADO_PEDIDOS_CLIENTE);
            // The first row wins if several states are marked final; -1 means none is.
            if (estadosDS.ERP_ESTADO_PEDIDOS_CLIENTE.Count > 0)
                return estadosDS.ERP_ESTADO_PEDIDOS_CLIENTE[0].estcli_id;
            else 
                return -1;

        }
        /// <summary>
        /// en vez de el estado definido hacemos una busqueda definido especificp
        /// </summary>
        public static int CargarEstadoParcial()
        {

            ErpVistaPedidosClienteCollection  coleccion = new ErpVistaPedidosClienteCollection();
            coleccion.Query.Where(
             coleccion.Query.EstcliNoMostrar.Equal(false) &
             coleccion.Query.EstcliParcial.Equal(true));
            // Load returns false when no visible partial state exists; the fallback is the default
            // state, which itself can be -1.
            if (coleccion.Query.Load())
            {
                // When several visible states carry the flag, the first loaded row decides; a null
                // id becomes 0.
                return coleccion[0].EstcliId.GetValueOrDefault();
            }
            else

                return Obtener_estado_defecto();

        }

        public static int CargarEstadoPreparado()
        {

            ErpVistaPedidosClienteCollection coleccion = new ErpVistaPedidosClienteCollection();
            coleccion.Query.Where(
             coleccion.Query.EstcliNoMostrar.Equal(false) &
             coleccion.Query.EstcliPreparado.Equal(true));
            // Unlike CargarEstadoParcial there is no fallback here: no prepared state gives -1.
            if (coleccion.Query.Load())
            {
                return coleccion[0].EstcliId.GetValueOrDefault();
            }
            else

                return -1;

        }


        public static string EstadoToString(int idEstado )
        {
            EstadoPedClienteDA EstadoDA = new EstadoPedClienteDA();
            EstadoPedClienteDS estadosDS = new EstadoPedClienteDS();
            EstadoDA.FillById(estadosDS.ERP_ESTADO_PEDIDOS_CLIENTE,idEstado);
            // An unknown id yields an empty string, not null.
            if (estadosDS.ERP_ESTADO_PEDIDOS_CLIENTE.Count > 0)
                return estadosDS.ERP_ESTADO_PEDIDOS_CLIENTE[0].estcli_desc;
            else
                return "";

        }
        public static int idEstadoFromString(string estado)
        {
            EstadoPedClienteDA EstadoDA = new EstadoPedClienteDA();
            EstadoPedClienteDS estadosDS = new EstadoPedClienteDS();
            EstadoDA.FillByDescripcionEstado(estadosDS.ERP_ESTADO_PEDIDOS_CLIENTE, estado);
            // Matching is done by the adapter's description query; -1 when no state has that
            // description.
            if (estadosDS.ERP_ESTADO_PEDIDOS_CLIENTE.Count > 0)
                return estadosDS.ERP_ESTADO_PEDIDOS_CLIENTE[0].estcli_id;
            else
                return -1;

        }

        public static void cargarEstado(EstadoPedClienteDS estadosDS,int id )
        {
            EstadoPedClienteDA estados = new EstadoPedClienteDA();
            estados.FillById(estadosDS.ERP_ESTADO_PEDIDOS_CLIENTE, id);

        }

        public static bool es_cancelado(string codigo)
        {
            bool cancelado = false;
            // An empty code short-circuits to false before any query. The cancelled-state query
            // runs again in the comparison, so each call makes two round trips. Example: with
            // cancelled state 7, codigo "7" gives true; codigo "abc" reaches int.Parse and throws
            // when a cancelled state exists.
            if (codigo != "" && Obtener_estado_cancelado()!=-1 )
            {
                
                if (Obtener_estado_cancelado() == int.Parse(codigo))
                {
                    cancelado = true;
                }
            }
            return cancelado;
        }

        public static int Obtener_estado_cancelado()
        {


            ErpVistaPedidosClienteCollection coleccion = new ErpVistaPedidosClienteCollection();
            coleccion.Query.Where(
             coleccion.Query.EstcliNoMostrar.Equal(false) &
             coleccion.Query.EstcliCancelado.Equal(true));
            // Same visible-only filter as the other flag lookups, so a hidden cancelled state
            // returns -1.
            if (coleccion.Query.Load())
            {
                return coleccion[0].EstcliId.GetValueOrDefault();
            }
            else

                return -1;

        }

        public static int Obtener_estado_finalizado()
        {


            ErpVistaPedidosClienteCollection coleccion = new ErpVistaPedidosClienteCollection();
            coleccion.Query.Where(
             coleccion.Query.EstcliNoMostrar.Equal(false) &
             coleccion.Query.EstcliEstadofinal.Equal(true));
            // Returns -1 when no visible state is flagged final; compare CargarEstadoFinalId,
            // which uses the adapter query instead.
            if (coleccion.Query.Load())
            {
                return coleccion[0].EstcliId.GetValueOrDefault();
            }
            else

                return -1;

        }

        /// <summary>
        /// Also the fallback of CargarEstadoParcial, so changing its result changes that method
        /// too.
        /// </summary>
        public static int Obtener_estado_defecto()
        {

            ErpVistaPedidosClienteCollection coleccion = new ErpVistaPedidosClienteCollection();
            coleccion.Query.Where(
             coleccion.Query.EstcliNoMostrar.Equal(false) &
             coleccion.Query.EstcliDefecto.Equal(true));
            if (coleccion.Query.Load())
            {
                return coleccion[0].EstcliId.GetValueOrDefault();
            }
            else

                return -1;

        }



        public static void cargarEstado(EstadoPedClienteDS estadosDS, string nombre)
        {
            EstadoPedClienteDA estados = new EstadoPedClienteDA();
            estados.FillByDescripcionEstado(estadosDS.ERP_ESTADO_PEDIDOS_CLIENTE, nombre);

        }

        public static bool ExisteCodigo(string iCodigo)
        {
            bool bExiste;
            EstadoPedClienteDS oEstadosDS = new EstadoPedClienteDS();
            

            // int.Parse throws on a non-numeric code; the exception is not caught here.
            cargarEstado(oEstadosDS, int.Parse(iCodigo));
            bExiste = oEstadosDS.ERP_ESTADO_PEDIDOS_CLIENTE.Count > 0;
            
            return bExiste;
        }

        public static void guradarEstados(EstadoPedClienteDS estpedDS)
        {

            try
            {

                EstadoPedClienteDA estpedTA = new EstadoPedClienteDA();
                estpedTA.Update(estpedDS.ERP_ESTADO_PEDIDOS_CLIENTE);
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown only when ProcesaExcepcionCNegocio returns true.
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;

            }

        }

    }
}
