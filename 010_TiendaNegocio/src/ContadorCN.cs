using TiendaComun;
using TiendaDatos.ContadorDSTableAdapters;

namespace TiendaNegocio
{
    /// <summary>
    /// The document counters (ERP_CONTADOR) of the session's company, as the forms ask for the next number
    /// of a kind of document in a series and year; a counter that does not exist yet starts at one
    /// (ContadorDA.SiguienteNumero).
    /// </summary>
    public static class ContadorCN
    {
        public static int SiguienteContador(TiendaComun.Enumerados.TipoContador tipo, string sSerie, string sEjercicio)
        {
            ContadorDA adaptador = new ContadorDA();
            return adaptador.SiguienteNumero(tipo, sEjercicio, sSerie, EmpresaData.Empresa);
        }

        /// <summary>The next number of a counter kept per kind and year only (no series).</summary>
        public static int secuenciaDOC(TiendaComun.Enumerados.TipoContador tipo, string sEjercicio)
        {
            return SiguienteContador(tipo, "", sEjercicio);
        }
    }
}
