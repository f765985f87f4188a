/*
 * Reads and saves ERP_ESTADO_OBRA state rows through the EstadoObrasDA adapter and answers lookups
 * about them. Loaders fill a caller-owned EstadoObrasDS, and ExisteCodigo builds its own dataset
 * through cargarEstado. Es_finalizado uses the EntitySpaces entity ErpEstadosObra instead of the
 * adapter. Save methods pass failures to Funciones.ProcesaExcepcionCNegocio and rethrow only when
 * it returns true.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.EstadoObrasDSTableAdapters;
using BusinessObjects;
using TiendaNegocioAlmacen;
using TiendaAlmacen;
using System.Windows.Forms;
using EntitySpaces.Interfaces;

namespace TiendaNegocio
{
    public class EstadoObrasCN
    {

        public static void cargarTodos(EstadoObrasDS obrasDS)
        {
            EstadoObrasDA obras = new EstadoObrasDA();
            obras.Fill(obrasDS.ERP_ESTADO_OBRA);

        }

        public static void cargarEstado(EstadoObrasDS obrasDS,int id )
        {
            EstadoObrasDA obras = new EstadoObrasDA();
            obras.FillByID(obrasDS.ERP_ESTADO_OBRA, id);

        }

        public static int DameCerrada()
        {
            EstadoObrasDA objDA = new EstadoObrasDA();

            try
            {
                // Any failure, including a null result that makes the cast to int throw, is caught
                // and reported as -1.
                int? resultado = (int?)objDA.DameCerrada();
                return (int)resultado;
            }
            catch
            {

                return -1;
            }

        }
        
        public static bool ExisteCodigo(string iCodigo,out string sDescripcion)
        {
            bool bExiste;
            EstadoObrasDS oCN = new EstadoObrasDS();
            sDescripcion = "";

            // iCodigo must be numeric: int.Parse throws on other text and nothing here catches it.
            // Only the first matching row's description is returned.
            cargarEstado(oCN, int.Parse(iCodigo));
            bExiste = oCN.ERP_ESTADO_OBRA.Count > 0;
            if (bExiste)
            {
                sDescripcion = oCN.ERP_ESTADO_OBRA[0].estObra_descripcion;
            }
            return bExiste;
        }



        public static bool Es_finalizado(int id)
        {
            bool finalizado = false;
            ErpEstadosObra princ = new ErpEstadosObra();
            // A missing row or a null finalised flag both yield false.
            if (princ.LoadByPrimaryKey(id))
            {
                finalizado = princ.EstadoObraFinalizado.GetValueOrDefault();
            }
            return finalizado;
        }



        public static void guradarEstados(EstadoObrasDS obrasDS)
        {

            try
            {

                EstadoObrasDA obras = new EstadoObrasDA();
                obras.Update(obrasDS.ERP_ESTADO_OBRA);
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown only when ProcesaExcepcionCNegocio returns true;
                // otherwise the save fails silently to the caller.
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;


            }

        }
        public static void guardarEstado(EstadoObrasDS.ERP_ESTADO_OBRARow obrasDS)
        {

            try
            {

                EstadoObrasDA obras = new EstadoObrasDA();
                obras.Update(obrasDS);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;


            }

        }

    }
}
