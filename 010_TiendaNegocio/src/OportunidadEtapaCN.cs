using System;
using TiendaDatos;
using TiendaDatos.EtapaOportunidadDSTableAdapters;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// Static facade over EtapaOportunidadDA: every method creates its own adapter, so no
    /// connection or state is kept between calls.
    /// </summary>
    public class OportunidadEtapaCN
    {
        /// <summary>
        /// Carga todas las etapas de la base de datos en un objeto EtapaOportunidadDS.
        /// </summary>
        public static void cargarTodas(EtapaOportunidadDS etapaDS)
        {
            EtapaOportunidadDA etapaDA = new EtapaOportunidadDA();
            // Rows are added to the table the caller passes in; rows already in it are not removed
            // here.
            etapaDA.Fill(etapaDS.ERP_OPORTUNIDAD_ETAPA);
        }

        /// <summary>
        /// Intenta cargar la etapa seleccionada (por ID) desde la base de datos a un objeto EtapaOportunidadDS.
        /// </summary>
        public static void cargarEtapa(EtapaOportunidadDS etapaDS, int id)
        {
            EtapaOportunidadDA etapaDA = new EtapaOportunidadDA();
            // The table may stay empty when no stage has this ID; callers must check the row count
            // before reading.
            etapaDA.FillByID(etapaDS.ERP_OPORTUNIDAD_ETAPA, id);
        }

        /// <summary>
        /// Intenta cargar la etapa seleccionada (por Nombre) desde la base de datos a un objeto EtapaOportunidadDS.
        /// </summary>
        public static void cargarEtapa(EtapaOportunidadDS etapaDS, string nombre)
        {
            EtapaOportunidadDA etapaDA = new EtapaOportunidadDA();
            // The name is passed to the adapter as given, with no wildcards added, unlike the
            // country search.
            etapaDA.FillByNombre(etapaDS.ERP_OPORTUNIDAD_ETAPA, nombre);
        }

        /// <summary>
        /// Guarda la etapa nueva/modificada en la base de datos.
        /// </summary>
        public static void guardarEtapa(EtapaOportunidadDS etapaDS)
        {
            try
            {
                EtapaOportunidadDA etapaDA = new EtapaOportunidadDA();
                etapaDA.Update(etapaDS.ERP_OPORTUNIDAD_ETAPA);
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown only when ProcesaExcepcionCNegocio returns true;
                // otherwise the save failure is swallowed and the caller gets no signal.
                if (Funciones.ProcesaExcepcionCNegocio(ex)) throw;
            }
        }

        /// <summary>
        /// Guarda la etapa nueva/modificada en la base de datos.
        /// </summary>
        public static void guardarEtapa(EtapaOportunidadDS.ERP_OPORTUNIDAD_ETAPARow etapaDS)
        {
            try
            {
                EtapaOportunidadDA etapaDA = new EtapaOportunidadDA();
                // Only this one row is sent to the database; other changed rows in its table stay
                // pending.
                etapaDA.Update(etapaDS);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex)) throw;
            }
        }
    }
}
