using System;
using System.Collections.Generic;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>Customer quotes (ERP_PRESUPUESTO) as delivery notes and invoices use them.</summary>
    public static partial class PresupuestoCN
    {
        /// <summary>
        /// The number the next quote of that series and fiscal year gets: the quotes' counter
        /// moves on, skipping any number a quote already has.
        /// </summary>
        public static int SiguienteNumPresupuesto(string sEjercicio, string sSerie, int iEmpresaId, DateTime dtFecha)
        {
            int numero = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.Presupuesto, sEjercicio, sSerie);
            while (ErpContadorCollection.ExisteNumeroDocumento(BusinessObjects.Enumerados.TipoContador.Presupuesto, sSerie, sEjercicio, numero))
                numero = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.Presupuesto, sEjercicio, sSerie);
            return numero;
        }

        /// <summary>
        /// Adds to the delivery note one line "varios" with the text and amount given, under the
        /// chapter line iCapitulo (-1 or 0 for none), VAT at the rate of that article.
        /// Returns the new line's id.
        /// </summary>
        public static int GenerarLineaDeTotal(int idAlbaran, string sTexto, decimal dImporte, int iCapitulo)
        {
            ErpAlbaranCliente albaran = new ErpAlbaranCliente();
            albaran.LoadByPrimaryKey(idAlbaran);
            ErpProducto producto = new ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo == EmpresaData.CODIGOVARIOS);
            producto.Query.Load();
            ErpSeries serie = new ErpSeries();
            serie.LoadByPrimaryKey(albaran.AlbaranClienteSerie);
            ErpCliente cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
            cliente.Query.Load();
            // VAT as in the job lines: a visible series and a customer who is not VAT-exempt.
            decimal iva = (serie.SerieVisible == "S" && !ClienteCN.Cliente_o_Delegacion_Sin_Iva(cliente.ClienteId ?? 0, albaran.AlbaranClienteIdDelegacion ?? 0))
                ? producto.ProductoPorcIvaVenta.GetValueOrDefault() : 0;

            decimal orden = CapitulosCN.Obtener_Siguiente_Orden(1, iCapitulo, idAlbaran);
            ErpAlbaranClienteLineas linea = new ErpAlbaranClienteLineas();
            linea.AddNew();
            linea.AlbCliLineaAlbaranFk = idAlbaran;
            linea.AlbCliLineaCodArticulo = EmpresaData.CODIGOVARIOS;
            linea.AlbCliLineaProdDescripcion = sTexto;
            linea.AlbCliLineaCantidad = 1;
            linea.AlbCliLineaPrecio = dImporte;
            linea.AlbCliLineaPorcDto = 0;
            linea.AlbCliLineaPorcIVA = iva;
            int dec = EmpresaData.DECIMALES;
            linea.AlbCliLineaPrecioIva = Math.Round(dImporte + dImporte * iva / 100, dec, MidpointRounding.AwayFromZero);
            linea.AlbCliLineaCuotaIva = Math.Round(dImporte * iva / 100, dec, MidpointRounding.AwayFromZero);
            linea.AlbCliLineaCuotaIvaTotal = linea.AlbCliLineaCuotaIva;
            linea.AlbCliLineaTotal = Math.Round(dImporte, dec, MidpointRounding.AwayFromZero);
            linea.AlbcliLineaEsCapitulo = false;
            linea.Seleccionado = false;
            linea.AlbcliLineaOrdenCapitulo = orden;
            linea.AlbCliLineaOrden = orden;
            if (iCapitulo > 0)
                linea.AlbcliLineaIdPadre = iCapitulo;
            linea.Save();
            return linea.AlbCliLineaId.GetValueOrDefault();
        }

        /// <summary>
        /// The quotes behind the invoice's delivery notes that are not closed yet get the first
        /// sub-state marked as concluded, and the invoice date as their end date.
        /// </summary>
        public static void presupuestos_concluidos(int idFactura)
        {
            ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
            if (!factura.LoadByPrimaryKey(idFactura)) return;
            ErpSubEstadosPresupuestos concluido = new ErpSubEstadosPresupuestos();
            concluido.Query.es.Top = 1;
            concluido.Query.Where(concluido.Query.SubestadoConcluido == true);
            if (!concluido.Query.Load()) return;

            List<int> hechos = new List<int>();
            ErpAlbaranClienteCollection albaranes = new ErpAlbaranClienteCollection();
            albaranes.Query.Where(albaranes.Query.AlbaranClienteFacturaFk == idFactura);
            if (!albaranes.Query.Load()) return;
            foreach (ErpAlbaranCliente a in albaranes)
            {
                if (a.AlbaranClienteNumPresup.GetValueOrDefault() == 0) continue;
                ErpPresupuesto p = new ErpPresupuesto();
                p.Query.Where(p.Query.PresupuestoSerie == a.AlbaranClienteSeriePresup & p.Query.PresupuestoEjercicio == a.AlbaranClienteEjercicioPresup & p.Query.PresupuestoNum == a.AlbaranClienteNumPresup);
                if (!p.Query.Load() || p.PresupuestoFechafinalizacion.HasValue || hechos.Contains(p.PresupuestoId.GetValueOrDefault())) continue;
                p.PresupuestoSubestado = concluido.SubestadoId;
                if (concluido.SubestadoEstadoFk.HasValue)
                    p.PresupuestoEstado = concluido.SubestadoEstadoFk;
                p.PresupuestoFechafinalizacion = factura.FechaFactura;
                p.Save();
                hechos.Add(p.PresupuestoId.GetValueOrDefault());
            }
        }
    }
}
