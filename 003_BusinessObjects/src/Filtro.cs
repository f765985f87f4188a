/*
 * Plain holder of search criteria for client documents. Each Filtra or Filtro flag says whether
 * its paired values take part: dates, ejerDesde/ejerHasta, client code, amount range, document
 * number or series. FiltroPagados and FiltroImPagados are the two paid-state switches.
 * ReiniciaFiltro returns the object to its starting state.
 */
using System;

namespace BusinessObjects
{
    public class Filtro
    {
        // Aqui estan los datos que saldran al seleccionar los valores
        public Boolean FiltroFechas;
        public DateTime FechaDesde;
        public DateTime FechaHasta;
        public string ejerDesde;
        public string ejerHasta;
        public Boolean FiltraEjercicio;
        public Boolean FiltroCliente;
        public string CodigoCliente;
        public decimal ImporteDesde;
        public decimal ImporteHasta;
        public Boolean FiltraImportes;
        /// <summary>
        /// Set to false here even before ReiniciaFiltro runs. The other bool fields start false by
        /// default.
        /// </summary>
        public Boolean FiltraNumero = false;
        public string NumDocumento;
        public Boolean FiltroSerie;
        public string Serie;

        public Boolean FiltroPagados;
        public Boolean FiltroImPagados;


        /// <summary>
        /// Turns off the date, ejercicio, amount, number and series switches and blanks their
        /// values, and sets both paid-state flags to true. FechaDesde, FechaHasta and FiltroCliente
        /// keep whatever values they had.
        /// </summary>
        public void ReiniciaFiltro()
        {
            this.FiltroFechas = false;
            this.ejerDesde = "";
            this.ejerHasta = "";
            this.FiltraEjercicio = false;
            this.CodigoCliente = "";
            this.FiltraImportes = false;
            this.ImporteDesde = 0;
            this.ImporteHasta = 0;
            this.FiltraNumero = false;
            this.NumDocumento = "";
            this.FiltroSerie = false;
            this.Serie = "";

            this.FiltroPagados = true;
            this.FiltroImPagados = true;

        }
    }
}
