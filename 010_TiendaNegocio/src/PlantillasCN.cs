/*
 * Static business-layer calls that fill the ERP_PLANTILLAS header table and ERP_PLANTILLAS_LINEAS
 * line table of a caller-supplied PlantillasDS through its table adapters, look up one record's
 * description, and write both tables back. Nothing is kept between calls; each method builds fresh
 * adapters and works only on the dataset passed in. The loaders and the save pass exceptions to
 * ProcesaExcepcionCNegocio and rethrow only when it returns true.
 */
namespace TiendaNegocio
{
    using System;
    using System.Net.Mail;
    using System.Data.SqlClient;
    using System.Data.Common;
    using System.Transactions;
   
    using BusinessObjects;

    using TiendaDatos;
    using TiendaAlmacen;
using PlantillasDSTableAdapters = TiendaDatos.PlantillasDSTableAdapters;

    public class PlantillasCN
    {
        public static void ObtenerTodasPlantillas (PlantillasDS Plantillas)
        {
            PlantillasDSTableAdapters.PlantillasDA da = new PlantillasDSTableAdapters.PlantillasDA();

            da.Fill(Plantillas.ERP_PLANTILLAS);
        }

        public static void ObtenerPlantillasFiltro(PlantillasDS Plantillas, string sFiltro)
        {
            PlantillasDSTableAdapters.PlantillasDA da = new PlantillasDSTableAdapters.PlantillasDA();


            // Wraps the text in percent signs, so "abc" reaches the adapter as "%abc%".
            sFiltro = "%" + sFiltro + "%";
            da.FillByFiltro  (Plantillas.ERP_PLANTILLAS,sFiltro);
        }

        public static string Nombre_Plantilla(int id)
        {
            ErpPlantillasMail oItem = new ErpPlantillasMail();

            // When no row has that key, callers get an empty string rather than null.
            if (oItem.LoadByPrimaryKey(id))
                return oItem.Descripcion;
            else
                return "";
        }

        public static void CargaPlantilla(PlantillasDS plantilla, int iPlantillaId)
        {
            try
            {
                PlantillasDSTableAdapters.PlantillasDA da = new PlantillasDSTableAdapters.PlantillasDA();
                da.FillByID(plantilla.ERP_PLANTILLAS,iPlantillaId);


                // Clears the lines first so lines from a previously loaded plantilla do not stay
                // mixed with those of iPlantillaId.
                plantilla.ERP_PLANTILLAS_LINEAS.Clear();

                PlantillasDSTableAdapters.PlantillasDetalleDA daDetalle=new PlantillasDSTableAdapters.PlantillasDetalleDA();
                daDetalle.FillByIDPlantilla(plantilla.ERP_PLANTILLAS_LINEAS, iPlantillaId);

            }
            catch (Exception ex)
            {
                // When ProcesaExcepcionCNegocio returns false the error is swallowed and the
                // dataset may be left partly filled.
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        public static void CargaDetallePlantilla(PlantillasDS plantilla, int iPlantillaId)
        {
            try
            {
                plantilla.ERP_PLANTILLAS_LINEAS.Clear();

                PlantillasDSTableAdapters.PlantillasDetalleDA daDetalle = new PlantillasDSTableAdapters.PlantillasDetalleDA();
                daDetalle.FillByIDPlantilla(plantilla.ERP_PLANTILLAS_LINEAS, iPlantillaId);

            }
            catch (Exception ex)
            {
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }


        public static void ActualizarDatos (PlantillasDS Plantillas)
        {
            PlantillasDSTableAdapters.PlantillasDA da = new PlantillasDSTableAdapters.PlantillasDA ();
            PlantillasDSTableAdapters.PlantillasDetalleDA daDetalle = new PlantillasDSTableAdapters.PlantillasDetalleDA();


            // Stays null if Open or BeginTransaction throws, which the rollbacks below check.
            SqlTransaction sqlTran = null;
            SqlConnection conn = new SqlConnection(TiendaComun.ConfigSQL.Empresa);

            try
            {
                conn.Open();
                sqlTran = conn.BeginTransaction();

                // Both adapters share one transaction, so header and line changes commit together
                // or are rolled back together.
                da._estableceTransaccionAdapter(sqlTran);
                daDetalle._estableceTransaccionAdapter(sqlTran);

               // Headers are sent before lines, all in the same transaction.
               da.Update(Plantillas.ERP_PLANTILLAS);

               daDetalle.Update(Plantillas.ERP_PLANTILLAS_LINEAS);

               sqlTran.Commit();
            }
            catch (System.Data.DBConcurrencyException ex)
            {
                if (sqlTran != null) sqlTran.Rollback();
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
            catch (Exception ex)
            {
                if (sqlTran != null) sqlTran.Rollback();
        
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
            finally
            {
                // Runs on every path, including after a rollback or rethrow.
                conn.Close();
            }
        }
    }
}
