using System;
using System.Collections.Generic;
using TiendaDatos;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;

namespace TiendaNegocio
{
    public class SeriesCN
    {

        /// <summary>
        /// Obtiene las series visibles.
        /// </summary>
        /// <param name="series">DataSet donde cargaran las series.</param>
        public static void ObtenerSeriesVisibles(TiendaDatos.SeriesDS series)
        {
            SeriesDA seriesAdapter = new SeriesDA();
            seriesAdapter.FillTodasSeriesVisibles(series.ERP_SERIES);
        }
        /// <summary>
        /// Obtiene todas las series.
        /// </summary>
        /// <param name="series">DataSet donde cargaran las series.</param>
        public static void ObtenerTodasSeries(TiendaDatos.SeriesDS series)
        {
            SeriesDA seriesAdapter = new SeriesDA();
            seriesAdapter.Fill(series.ERP_SERIES);
        }

        /// <summary>
        /// Indica si una serie es de tipo OCULTA.
        /// </summary>
        /// <param name="serie">Codigo de la serie a indicar si es oculta.</param>
        /// <returns>Cierto si esta oculta, falso si es visible.</returns>
        public static bool EsSerieOculta(string serie)
        {
            SeriesDA seriesAdapter = new SeriesDA();
            SeriesDS series = new SeriesDS();
            seriesAdapter.FillBySerie(series.ERP_SERIES, serie);
            if (series.ERP_SERIES.Count > 0)
            {
                // Only the exact value "S" counts as visible. Any other value marks the series as
                // hidden, including lowercase or padded text.
                if (series.ERP_SERIES[0].serie_visible == "S")
                    return false;
                else
                    return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Presenta la serie en una descripción.
        /// </summary>
        /// <param name="Serie">Serie a presentar.</param>
        /// <returns>Serie con descripción.</returns>
        public static string SerieToString(string Serie)
        {
            SeriesDA seriesAdapter = new SeriesDA();
            SeriesDS series = new SeriesDS();
            seriesAdapter.FillBySerie(series.ERP_SERIES, Serie);
            // A missing series gives the text "SERIE NO EXISTE" rather than null.
            if (series.ERP_SERIES.Count > 0)
                return series.ERP_SERIES[0].serie_descripcion;
            else
                return "SERIE NO EXISTE";
        }

        /// <summary>
        /// Indica si existe una serie.
        /// </summary>
        /// <param name="sCodigo">Codigo de la serie.</param>
        public static int ExisteSerie(string sCodigo)
        {
            SeriesDA seriesAdapter = new SeriesDA();
            // Returns the raw count instead of a bool; callers compare it themselves.
            return (int)seriesAdapter.ExisteSerie(sCodigo);
        }
        

        /// <summary>
        /// Guarda las series.
        /// </summary>
        /// <param name="series">DataSet donde estan las series.</param>
        public static void ActualizarDatos(TiendaDatos.SeriesDS series)
        {
            try
            {
                SeriesDA seriesAdapter = new SeriesDA();
                seriesAdapter.Update(series.ERP_SERIES);
            }
            catch (DBConcurrencyException e)
            {
                // The helper decides whether the error is rethrown; when it returns false the
                // failure is swallowed and the caller sees no error.
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(e))
                    throw;
            }
            catch (Exception e)
            {
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(e))
                    throw;
            }
        }



        /// <summary>
        /// devuelve los codigos de los centros visibles separados por ";"
        /// </summary>         
        public static string devuelve_centros_visibles()
        {
            string visibles = "";
            BusinessObjects.ErpSeriesCollection series = new BusinessObjects.ErpSeriesCollection();
            series.Query.Where(series.Query.SerieVisible == "S");            
            if (series.Query.Load())
            {
                foreach (BusinessObjects.ErpSeries s in series)
                {
                    // Every code is followed by ";", so "A" and "B" give "A;B;", and no visible
                    // series gives "".
                    visibles = visibles + s.SerieCodigo + ";";
                }
            }
            return visibles;
        }



        /// <summary>
        /// devuelve la serie para tintorerias
        /// </summary>         
        public static string serie_tintoreria()
        {
            string serie = "";
            object msk = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_serie_tintoreria", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());

            // A value that is not a string, such as null or DBNull, yields "". The query is
            // filtered by the current company id.
            if (msk is string)
            {
                serie = ((string)msk).ToString();
            }
            else
                serie = "";
           
            return serie;
        }


        /// <summary>
        /// devuelve la serie para la facturación de alquileres
        /// </summary>         
        public static string serie_alquiler_facturacion()
        {
            string serie = "";
            object msk = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_serie_alquiler", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());

            // A value that is not a string, such as DBNull, yields "" the same way as the
            // dry-cleaning series.
            if (msk is string)
            {
                serie = ((string)msk).ToString();
            }
            else
                serie = "";

            return serie;
        }


        /// <summary>
        /// Devuelve el almacén de venta de la serie, o el indicado por defecto si no tiene
        /// </summary>         
        public static string Devuelve_Almacen_Venta(string serie,string defecto)
        {
            string almacenventa = defecto;
            BusinessObjects.ErpSeries serieo = new BusinessObjects.ErpSeries();
            serieo.Query.Where(serieo.Query.SerieCodigo == serie);            
            if (serieo.Query.Load())
            {
                // A blank or null warehouse on the series falls back to the default; a loaded
                // value is trimmed before use.
                if (serieo.SerieCodAlmacen!=null && serieo.SerieCodAlmacen.Trim()!="")
                {
                    almacenventa = serieo.SerieCodAlmacen.Trim();
                }               
            }
            return almacenventa;
        }


        /// <summary>
        /// comprueba si la serie existe en la base de datos
        /// </summary>
        public static bool Existe_serie_Bus(string serie)
        {
            BusinessObjects.ErpSeries serieo = new BusinessObjects.ErpSeries();            
            return serieo.CustomExisteSerie(serie);
        }


        /// <summary>
        /// devuelve estado de serie de alquileres
        /// </summary>
        public static bool estado_serie_alquiler(string cod_serie,int alb)
        {
            bool estado = false;
            BusinessObjects.ErpSeries serieo = new BusinessObjects.ErpSeries();
            serieo.Query.Where(serieo.Query.SerieCodigo == cod_serie);
            if (serieo.Query.Load())
            {
                // Without the rental module this always returns false, whatever the series or
                // delivery note.
                if (TiendaComun.KeyData.Mod_Alquiler)
                {
                    estado = serieo.SerieAlquiler.GetValueOrDefault();

                    // si la serie no esta marcado como de facturacion de alquileres le dejamos seguir solo en casos en que el albaran
                    // es un regulariza de un alquiler
                    if (!estado)
                    {
                        // A series without the rental flag is still accepted when the delivery
                        // note is linked to a rental, meaning its rental key is greater than zero.
                        // A value of zero or less skips the lookup.
                        if (alb > 0)
                        {
                            BusinessObjects.ErpAlbaranCliente albara = new BusinessObjects.ErpAlbaranCliente();
                            if (albara.LoadByPrimaryKey(alb))
                                return albara.AlbaranclienteAlquilerFk.GetValueOrDefault() > 0;
                        }
                    }
                }
            }
            else // si la serie no existe tenemos que ver si el albaran es de alquiler y de ser así le decimos que puede grabarlo
            {
                if (TiendaComun.KeyData.Mod_Alquiler)
                {
                    if (alb > 0)
                    {
                        BusinessObjects.ErpAlbaranCliente albara = new BusinessObjects.ErpAlbaranCliente();
                        if (albara.LoadByPrimaryKey(alb))
                            return albara.AlbaranclienteAlquilerFk.GetValueOrDefault() > 0;
                    }
                }
            }
            return estado;
        }

        /// <summary>
        /// devuelve estado serie de rectificativas
        /// </summary>
        public static bool estado_serie_rectificativa(string cod_serie)
        {
            bool estado = false;
            BusinessObjects.ErpSeries serieo = new BusinessObjects.ErpSeries();
            serieo.Query.Where(serieo.Query.SerieCodigo == cod_serie);
            if (serieo.Query.Load())
            {
                // A null flag counts as false, and so does a series that does not exist.
                estado = serieo.SerieRectificativa.GetValueOrDefault();              
            }            
            return estado;
        }

    }
}
