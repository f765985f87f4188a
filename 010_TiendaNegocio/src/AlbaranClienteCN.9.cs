/*
 * Builds a customer delivery note (albarán) from a quote (presupuesto), saves it and returns it,
 * all in one static method. The header is filled from the quote, or from the job (obra) the quote
 * points to, and numbered in the quote series' billing series. Each quote line becomes a
 * delivery-note line with its costs, VAT, retention and, in most cases, an outgoing stock
 * movement. Saving then happens in three passes. After the first save the lines have ids, so
 * parent links can be remapped to them. Component rows are then created for breakdown articles,
 * and finally service due records are repointed at the new note. Between the line loop and the
 * component loop, AlbCliLineaProdatributo2Nombre carries the source quote line id as text, so the
 * phases must run in this order.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using TiendaAlmacen;
using TiendaDatos;
using System.Data.SqlClient;
using TiendaNegocioAlmacen;
using Enumerados = TiendaComun.Enumerados;

namespace TiendaNegocio
{
    /// <summary>
    /// Summary description for AlbaranClienteCN
    /// </summary>
    public partial class AlbaranClienteCN
    {
        #region ALBARANES AUTOMATICOS
        /// <summary>
        /// DatosFactura must hold the keys "Dependiente" and "Fecha", or the Dictionary indexer
        /// throws KeyNotFoundException. A blank "Dependiente" leaves the agent unset. A non-numeric
        /// one makes int.Parse throw before anything is saved. The returned albarán has already
        /// been saved three times and holds its lines in memory.
        /// </summary>
        public static ErpAlbaranCliente Generar_Albaran_Cliente_desde_Proforma(ErpPresupuesto presupuesto, Dictionary<string, string> DatosFactura)
        {
            Int32 numFactura = 0;
            // Holds the current line's net unit price after both discounts. It is recomputed for
            // each line and then passed as the price of that line's stock movement.
            Decimal ImporteIVA;
            ImporteIVA = 0;
            // The quote's series row is loaded only so its SerieFacturacion can become the
            // delivery note's series.
            ErpSeries ser = new ErpSeries();

            ser.Query.Where(ser.Query.SerieCodigo == presupuesto.PresupuestoSerie);
            ser.Query.Load();

            // Maps a service due record id to the new line that replaces its quote line. It is
            // filled in the line loop and read only after the last save, once line ids exist.
            // Dictionary.Add throws if the same due record id is added twice.
            Dictionary<int, ErpAlbaranClienteLineas> listaLineasCambioPadre = new Dictionary<int, ErpAlbaranClienteLineas>();
            ErpAlbaranCliente Albaran = new ErpAlbaranCliente();
            // AddNew opens a new row in memory; none of the assignments below reach the database
            // until Save.
            Albaran.AddNew();
            Albaran.AlbaranClienteNumPresup = presupuesto.PresupuestoNum;
            Albaran.AlbaranClienteSeriePresup = presupuesto.PresupuestoSerie;
            Albaran.AlbaranClienteEjercicioPresup = presupuesto.PresupuestoEjercicio;
            // A new note starts as not invoiced and active.
            Albaran.AlbaranClienteStatusFacturado = 0;
            Albaran.AlbaranClienteActivo = true;
            Albaran.AlbaranclienteIdDepartamento = presupuesto.PresupuestoIdDepartamento;
            Albaran.AlbaranClienteTraspasado = false;

            ErpObras obra = new ErpObras();
            // -1 is the "no job" sentinel. It stays -1 when the quote has no job number, the
            // number is 0, or no job row loads. If a job row loads with a null ObraId, obraId
            // becomes 0, and that still counts as a job in every test against -1 below.
            Int32 obraId = -1;
            if (presupuesto.PresupuestoNumobra != null && presupuesto.PresupuestoNumobra != 0)
            {
                obra.Query.Where(obra.Query.ObraCodigo == presupuesto.PresupuestoNumobra);
                if (obra.Query.Load())
                {
                    obraId = obra.ObraId ?? 0;
                }
            }
            // The client is looked up by the quote's client code. Its business name fills the
            // header in both branches, and its ClienteSujetoRetencion flag gates retention on
            // every line.
            ErpCliente cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo == presupuesto.PresupuestoCodCliente);
            cliente.Query.Load();
            Albaran.AlbaranClienteBaseImp = Convert.ToDecimal(0);
            // The agent id is trimmed before testing, so a value of only spaces counts as empty
            // and no agent is set.
            if (DatosFactura["Dependiente"].Trim() != "")
                Albaran.AlbaranClienteAgenteFk = int.Parse(DatosFactura["Dependiente"].Trim());
            // Without a job, bank, billing and shipping data are copied from the quote. With a
            // job, they come from the job record. The business name always comes from the client
            // record.
            if (obraId == -1)
            {
                Albaran.AlbaranClienteClibancoCodigo = presupuesto.PresupuestoClibancoCodigo;
                Albaran.AlbaranClienteClibancoCuenta = presupuesto.PresupuestoClibancoCuenta;
                Albaran.AlbaranClienteClibancoDC = presupuesto.PresupuestoClibancoDC;
                Albaran.AlbaranClienteClibancoOficina = presupuesto.PresupuestoClibancoOficina;
                Albaran.AlbaranClienteClicalleEnv = presupuesto.PresupuestoClicalleEnv;
                Albaran.AlbaranClienteClicalleFact = presupuesto.PresupuestoClicalleFact;
                Albaran.AlbaranClienteClicodPostalEnvio = presupuesto.PresupuestoClicodPostalEnvio;
                Albaran.AlbaranClienteClicodPostalFact = presupuesto.PresupuestoClicodPostalFact;
                Albaran.AlbaranClienteCligrupoFk = presupuesto.PresupuestoCligrupoFk;
                Albaran.AlbaranClienteCligrupoIva = presupuesto.PresupuestoCligrupoIva;
                Albaran.AlbaranClienteCliidentificacionFiscal = presupuesto.PresupuestoCliidentificacionFiscal;
                Albaran.AlbaranClienteClilocalidadEnv = presupuesto.PresupuestoClilocalidadEnv;
                Albaran.AlbaranClienteClilocalidadFact = presupuesto.PresupuestoClilocalidadFact;
                Albaran.AlbaranClienteClinombre = presupuesto.PresupuestoClinombre;
                Albaran.AlbaranClienteClioLocalidadEnv = presupuesto.PresupuestoClioLocalidadEnv;
                Albaran.AlbaranClienteClioLocalidadFact = presupuesto.PresupuestoClioLocalidadFact;
                Albaran.AlbaranClienteClipaisEnvio = presupuesto.PresupuestoClipaisEnvio;
                Albaran.AlbaranClienteClipaisFact = presupuesto.PresupuestoClipaisFact;
                Albaran.AlbaranClienteCliprovEnvio = presupuesto.PresupuestoCliprovEnvio;
                Albaran.AlbaranClienteCliprovinciaFact = presupuesto.PresupuestoCliprovinciaFact;
                Albaran.AlbaranClienteClirazonSocial = cliente.ClienteRazonSocial;
                Albaran.AlbaranClienteClitelefono = presupuesto.PresupuestoClitelefono;
                Albaran.AlbaranClienteClitipoCalleEnv = presupuesto.PresupuestoClitipoCalleEnv;
                Albaran.AlbaranClienteClitipoCalleFact = presupuesto.PresupuestoClitipoCalleFact;
                Albaran.AlbaranclientePrefijoEnv = presupuesto.PresupuestoPrefijoEnv;
                Albaran.AlbaranclientePrefijoFac = presupuesto.PresupuestoPrefijoFac;
            }
            else
            {
                // The job row was loaded by matching this code, so it equals the quote's job
                // number. The job's fiscal year is copied only when it is present.
                Albaran.AlbaranClienteNumObra = obra.ObraCodigo.Value;
                if (obra.ObraEjercicio != null)
                    Albaran.AlbaranClienteEjercicioObra = obra.ObraEjercicio;

                // Only the job branch sets the RE flag, defaulting to false when the job has none.
                // The quote branch leaves it as AddNew left it.
                Albaran.AlbaranClienteCliaplicaRE = obra.ObraCliaplicaRE ?? false;
                Albaran.AlbaranClienteClibancoCodigo = obra.ObraClibancoCodigo;
                Albaran.AlbaranClienteClibancoCuenta = obra.ObraClibancoCuenta;
                Albaran.AlbaranClienteClibancoDC = obra.ObraClibancoDC;
                Albaran.AlbaranClienteClibancoOficina = obra.ObraClibancoOficina;
                Albaran.AlbaranClienteClicalleEnv = obra.ObraClicalleEnv;
                Albaran.AlbaranClienteClicalleFact = obra.ObraClicalleFact;
                Albaran.AlbaranClienteClicodPostalEnvio = obra.ObraClicodPostalEnvio;
                Albaran.AlbaranClienteClicodPostalFact = obra.ObraClicodPostalFact;
                Albaran.AlbaranClienteCligrupoFk = obra.ObraCligrupoFk;
                Albaran.AlbaranClienteCligrupoIva = obra.ObraCligrupoIva;
                Albaran.AlbaranClienteCliidentificacionFiscal = obra.ObraCliidentificacionFiscal;
                Albaran.AlbaranClienteClilocalidadEnv = obra.ObraClilocalidadEnv;
                Albaran.AlbaranClienteClilocalidadFact = obra.ObraClilocalidadFact;
                Albaran.AlbaranClienteClinombre = obra.ObraClinombre;
                Albaran.AlbaranClienteClioLocalidadEnv = obra.ObraClioLocalidadEnv;
                Albaran.AlbaranClienteClioLocalidadFact = obra.ObraClioLocalidadFact;
                Albaran.AlbaranClienteClipaisEnvio = obra.ObraClipaisEnvio;
                Albaran.AlbaranClienteClipaisFact = obra.ObraClipaisFact;
                Albaran.AlbaranClienteCliprovEnvio = obra.ObraCliprovEnvio;
                Albaran.AlbaranClienteCliprovinciaFact = obra.ObraCliprovinciaFact;
                Albaran.AlbaranClienteClirazonSocial = cliente.ClienteRazonSocial;
                Albaran.AlbaranClienteClitelefono = obra.ObraClitelefono;
                Albaran.AlbaranClienteClitipoCalleEnv = obra.ObraClitipoCalleEnv;
                Albaran.AlbaranClienteClitipoCalleFact = obra.ObraClitipoCalleFact;
                Albaran.AlbaranclientePrefijoEnv = obra.ObraPrefijoEnv;
                Albaran.AlbaranclientePrefijoFac = obra.ObraPrefijoFac;
            }

            // Title, reference, expected delivery date, tender and payment terms always come from
            // the quote, whichever branch filled the address data.
            Albaran.AlbaranclienteTitulo = presupuesto.PresupuestoTitulo;
            Albaran.AlbaranclienteReferencia = presupuesto.PresupuestoReferencia;
            Albaran.AlbaranclienteFentrega = presupuesto.PresupuestoFprevEntrega;
            Albaran.AlbaranclienteLicitacion = presupuesto.PresupuestoLicitacion;
            Albaran.AlbaranClienteClicondicionPagoFk = presupuesto.PresupuestoClicondicionPagoFk;
            Albaran.AlbaranClienteCodCliente = cliente.ClienteCodigo;
            // Operation type is taken from the client, 0 when null.
            Albaran.AlbaranclienteTipoOpera = cliente.ClienteTipoOpera ?? 0;

            // The quote's global discount percentage carries over, 0 when null.
            Albaran.AlbaranClientePorcDto = presupuesto.PresupuestoDesGlobal ?? 0;

            Albaran.AlbaranclienteModoTarifa = presupuesto.PresupuestoModoTarifa;
            Albaran.AlbaranClienteCodTarifa = presupuesto.PresupuestoCodTarifa;

            // Creation and modification times are the server clock at generation. The document
            // date is set separately from DatosFactura below.
            Albaran.AlbaranClienteFalta = DateTime.Now;
            Albaran.AlbaranClienteFmodifica = DateTime.Now;
            // Every header total, VAT and surcharge band 1 to 5, gross and guarantee field starts
            // at zero. Nothing later in this method writes them again; only line amounts are
            // computed here.
            Albaran.AlbaranClienteImporte = 0;
            Albaran.AlbaranClientePendiente = 0;
            Albaran.AlbaranClientePorcRetencion = 0;
            Albaran.AlbaranClienteOConceptoDesc = "";
            Albaran.AlbaranClienteOConceptoImporte = 0;
            Albaran.AlbaranClienteImporteRetencion = 0;
            Albaran.AlbaranClienteTotalCobrar = 0;
            Albaran.AlbaranClienteIVA = 0;
            Albaran.AlbaranClienteNotaInterna = "";
            Albaran.AlbaranClienteBase1 = 0;
            Albaran.AlbaranClienteBase2 = 0;
            Albaran.AlbaranClienteBase3 = 0;
            Albaran.AlbaranClienteImpIva1 = 0;
            Albaran.AlbaranClienteImpIva2 = 0;
            Albaran.AlbaranClienteImpIva3 = 0;
            Albaran.AlbaranClientePorcIva1 = 0;
            Albaran.AlbaranClientePorcIva2 = 0;
            Albaran.AlbaranClientePorcIva3 = 0;
            Albaran.AlbaranClienteImpRec1 = 0;
            Albaran.AlbaranClienteImpRec2 = 0;
            Albaran.AlbaranClienteImpRec3 = 0;
            Albaran.AlbaranClientePorcRec1 = 0;
            Albaran.AlbaranClientePorcRec2 = 0;
            Albaran.AlbaranClientePorcRec3 = 0;
            Albaran.AlbaranClienteExenta = 0;
            Albaran.AlbaranClienteTotgastos = 0;
            Albaran.AlbaranClienteTotmanoobra = 0;
            Albaran.AlbaranClienteTotmaterial = 0;
            Albaran.AlbaranClienteBase4 = 0;
            Albaran.AlbaranClienteImpIva4 = 0;
            Albaran.AlbaranClientePorcIva4 = 0;
            Albaran.AlbaranClienteImpRec4 = 0;
            Albaran.AlbaranClientePorcRec4 = 0;
            Albaran.AlbaranclienteBase5 = 0;
            Albaran.AlbaranClienteImpIva5 = 0;
            Albaran.AlbaranClientePorcIva5 = 0;
            Albaran.AlbaranClienteImpRec5 = 0;
            Albaran.AlbaranClientePorcRec5 = 0;
            Albaran.AlbaranclienteBruto1 = 0;
            Albaran.AlbaranClienteBrutoExento = 0;
            Albaran.AlbaranclienteBruto2 = 0;
            Albaran.AlbaranclienteBruto3 = 0;
            Albaran.AlbaranclienteBruto4 = 0;
            Albaran.AlbaranclienteBruto5 = 0;
            Albaran.AlbaranclienteGaran0 = 0;
            Albaran.AlbaranclienteGaran1 = 0;
            Albaran.AlbaranclienteGaran2 = 0;
            Albaran.AlbaranclienteGaran3 = 0;
            Albaran.AlbaranclienteGaran4 = 0;
            Albaran.AlbaranclienteGaran5 = 0;
            Albaran.AlbaranClienteObservacion = "";
            Albaran.AlbaranClienteRE = 0;
            // The date string is parsed with Convert.ToDateTime using the current culture. A
            // string it cannot parse throws FormatException.
            Albaran.AlbaranClienteFecha = Convert.ToDateTime(DatosFactura["Fecha"]);
            // Period and fiscal year both derive from the document date. The fiscal year is the
            // four-digit year as text.
            Albaran.AlbaranClientePeriodo = Funciones.CapturarPeriodo(Convert.ToDateTime(Albaran.AlbaranClienteFecha));
            Albaran.AlbaranClienteEjercicio = Albaran.AlbaranClienteFecha.Value.Year.ToString().ToString();
            // The note uses the quote series' billing series, not the quote series itself.
            Albaran.AlbaranClienteSerie = ser.SerieFacturacion;
            // Creator and modifier are the session user held in EmpresaData.
            Albaran.AlbaranClienteUserAlta = EmpresaData.Usuario;
            Albaran.AlbaranClienteUserMod = EmpresaData.Usuario;
            // The sale type stores the numeric value of the same origin enum that every stock
            // movement in this method is tagged with.
            Albaran.AlbaranClienteTipoVenta = Convert.ToInt32(AlmacenClass.enuOrigenMovimiento.AlbaranClienteFactura);
            Int32 empresaActiva = TiendaComun.EmpresaData.Empresa;
            // The number is assigned before any line is built because each line's stock movement
            // embeds "number/series" in its document text. It depends on fiscal year, series,
            // active company and date.
            Albaran.AlbaranClienteNum = SiguienteNumAlbaran(Albaran.AlbaranClienteEjercicio, Albaran.AlbaranClienteSerie, empresaActiva, Albaran.AlbaranClienteFecha.GetValueOrDefault());

            #region Lineas Albaran
            // Lines are produced in the order of the quote's line collection, one delivery-note
            // line per quote line.
            foreach (ErpPresupuestoLineas albaranLinea in presupuesto.ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk)
            {
                // Each new line is created inside the note's own line collection, which all later
                // loops and saves walk.
                ErpAlbaranClienteLineas lineaPedido = Albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();

                // The product row supplies the line's product type, the serial-control flag and
                // the retention key.
                ErpProducto oProducto = new ErpProducto();
                oProducto.Query.Where(
                    oProducto.Query.ProductoCodigo == albaranLinea.PresLineaCodArticulo);
                oProducto.Query.Load();

                lineaPedido.AlbCliLineaAlmacenNombre = albaranLinea.PresLineaAlmacenNombre;

                lineaPedido.AlbCliLineaCodArticulo = albaranLinea.PresLineaCodArticulo;
                // For ordinary articles, cost and average cost are priced again from the product
                // in the line's warehouse. For the chapter code or a product of type "Z", they are
                // copied from the quote line, 0 when null.
                if (lineaPedido.AlbCliLineaCodArticulo != EmpresaData.CODIGOCAPITULO && lineaPedido.AlbCliLineaCodArticulo != EmpresaData.CODIGOCAPITULO
                && oProducto.ProductoCodTipo.ToUpper() != "Z")
                {
                    lineaPedido.AlbCliLineaPrecioCosto = ProductoCN.Devuelve_Tipo_Precio(albaranLinea.PresLineaCodArticulo, albaranLinea.PresLineaCodAlmacen, Enumerados.TiposPrecioMvto.PrecioCosto, "");
                    lineaPedido.AlbCliLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(albaranLinea.PresLineaCodArticulo, albaranLinea.PresLineaCodAlmacen, Enumerados.TiposPrecioMvto.PrecioCostoMedio, "");
                }
                else
                {
                    lineaPedido.AlbCliLineaPrecioCosto = albaranLinea.PreslineaCosto ?? 0;
                    lineaPedido.AlbCliLineaCostoMedio = albaranLinea.PresLineaCostoMedio ?? 0;
                }
                lineaPedido.AlbCliLineaTipoProducto = oProducto.ProductoCodTipo;
                lineaPedido.AlbCliLineaOrden = albaranLinea.PresLineaOrden ?? 0;
                lineaPedido.AlbcliLineaOrdenCapitulo = albaranLinea.PresLineaOrdenCapitulo ?? 0;
                lineaPedido.AlbcliLineaEsCapitulo = albaranLinea.PreslineaEsCapitulo ?? false;
                // New lines start unselected.
                lineaPedido.Seleccionado = false;
                lineaPedido.AlbCliLineaDescLarga = albaranLinea.PresLineaDescLarga;
                lineaPedido.AlbCliLineaRefProveedor = albaranLinea.PresLineaRefProveedor;
                lineaPedido.ALbCliLineaReferenciaWeb = albaranLinea.PresLineaReferenciaWeb;
                lineaPedido.AlbCliLineaProdtallaColor = albaranLinea.PresLineaProdtallaColor;
                lineaPedido.AlbCliLineaCodAlmacen = albaranLinea.PresLineaCodAlmacen;
                lineaPedido.AlbCliLineaDctoLineal = albaranLinea.PresLineaDctoLineal ?? 0;
                lineaPedido.AlbCliLineaPorcDto = albaranLinea.PresLineaPorcDto ?? 0;
                lineaPedido.AlbCliLineaDescAnidados = albaranLinea.PresLineaDescAnidados;

                // A null quote quantity becomes 0. That zero later makes the component cost
                // division throw, and that exception is caught.
                lineaPedido.AlbCliLineaCantidad = albaranLinea.PresLineaCantidad ?? 0;

                lineaPedido.AlbCliLineaAtributo1 = albaranLinea.PresLineaAtributo1;
                lineaPedido.AlbCliLineaAtributo2 = albaranLinea.PresLineaAtributo2;
                lineaPedido.AlbCliLineaProdatributo1Nombre = albaranLinea.PresLineaProdatributo1Nombre;
                lineaPedido.AlbCliLineaProdatributo2Nombre = albaranLinea.PresLineaProdatributo2Nombre;
                lineaPedido.AlbCliLineaProdCaracteristica1Nombre = albaranLinea.PresLineaProdCaracteristica1Nombre;
                lineaPedido.AlbCliLineaProdCaracteristica2Nombre = albaranLinea.PresLineaProdCaracteristica2Nombre;
                lineaPedido.AlbCliLineaCaracteristica1 = albaranLinea.PresLineaCaracteristica1;
                lineaPedido.AlbCliLineaCaracteristica2 = albaranLinea.PresLineaCaracteristica2;
                lineaPedido.AlbCliLineaCodTarifa = albaranLinea.PresLineaCodTarifa;
                lineaPedido.AlbCliLineaProdDescripcion = albaranLinea.PreslineaProdDescripcion;
                // The expiry flag is always false here. The serial-number flag comes from the
                // product, not from the quote line.
                lineaPedido.AlbCliLineaProdcaduca = false;
                lineaPedido.AlbCliLineaProdlote = albaranLinea.PresLineaProdlote;
                lineaPedido.AlbCliLineaProdNumSerie = oProducto.ProductoControlaSerie ?? false;
                lineaPedido.AlbCliLineaProdcodFamilia = albaranLinea.PresLineaProdcodFamilia;
                lineaPedido.AlbCliLineaProdFamiliaDescripcion = albaranLinea.PresLineaProdFamiliaDescripcion;
                // Series and client are loaded again for every line. They are read only by the VAT
                // test below.
                ErpSeries serie = new ErpSeries();
                serie.LoadByPrimaryKey(Albaran.AlbaranClienteSerie);
                ErpCliente oCliente = new ErpCliente();
                oCliente.Query.Where(oCliente.Query.ClienteCodigo == Albaran.AlbaranClienteCodCliente);
                oCliente.Query.Load();
                // VAT is applied only when the series is visible ("S") and neither client nor
                // delegation is VAT-exempt. Every other case goes to the zero-VAT branch.
                if (serie.SerieVisible == "S" && ClienteCN.Cliente_o_Delegacion_Sin_Iva(
                        oCliente.ClienteId ?? 0, Albaran.AlbaranClienteIdDelegacion ?? 0) == false)
                {
                    lineaPedido.AlbCliLineaPorcIVA = albaranLinea.PresLineaPorcIVA ?? 0;
                    decimal tmpprecio = albaranLinea.PresLineaPrecio ?? 0;
                    // Applies the percentage discount to the list price. Example with DECIMALES 2:
                    // price 100, discount 10% gives 100 - 10 = 90.00.
                    ImporteIVA = Math.Round(tmpprecio - ((tmpprecio) * ((albaranLinea.PresLineaPorcDto ?? 0) / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);//precio bruto
                    // The linear discount is treated as VAT-inclusive and converted to net before
                    // subtracting. Example: 12.10 at 21% VAT is 12.10 / 1.21 = 10, so 90.00
                    // becomes 80.00.
                    ImporteIVA = ImporteIVA - ((albaranLinea.PresLineaDctoLineal ?? 0) / (((decimal)1) + ((lineaPedido.AlbCliLineaPorcIVA ?? 0) / 100)));
                    ImporteIVA = Math.Round(ImporteIVA, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    lineaPedido.AlbCliLineaPrecio = tmpprecio;
                    // The VAT-inclusive unit price is built from the list price before any
                    // discount. Example: 100 * 0.21 + 100 = 121.00.
                    lineaPedido.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(((lineaPedido.AlbCliLineaPrecio.Value) *
                        (((decimal)((lineaPedido.AlbCliLineaPorcIVA ?? 0)) / (decimal)100))) + ((lineaPedido.AlbCliLineaPrecio ?? 0))), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    // Unit VAT is charged on the discounted net price. Example: 80.00 * 21% =
                    // 16.80. For quantity 3, the total VAT is 50.40 and the line total is 240.00.
                    lineaPedido.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal((Convert.ToDecimal(ImporteIVA) * ((decimal)(lineaPedido.AlbCliLineaPorcIVA ?? 0) / (decimal)100))), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    lineaPedido.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal((Convert.ToDecimal(lineaPedido.AlbCliLineaCuotaIva.Value) * lineaPedido.AlbCliLineaCantidad.Value)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    lineaPedido.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(ImporteIVA * lineaPedido.AlbCliLineaCantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                    ErpRetencion oRetencion = new ErpRetencion();
                    oRetencion.LoadByPrimaryKey(oProducto.ProductoRetencionFk ?? 0);
                    // Reads the active company's subject-to-retention flag from ERP_EMPRESAS. A
                    // value that does not unbox to Boolean, including null, falls into the catch
                    // and counts as false.
                    object sujetoRetencion = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                    Boolean HayRET = false;
                    try
                    {
                        HayRET = ((Boolean)sujetoRetencion);
                    }
                    catch
                    {
                        HayRET = false;
                    }
                    // Retention needs both the client flag and the company flag. The withheld
                    // amount is the rate's share of net unit price times quantity, and it is
                    // subtracted from the gross total.
                    if (cliente.ClienteSujetoRetencion == true && HayRET)
                    {
                        lineaPedido.AlbCliLineaPorcentRet = oRetencion.Tipo ?? 0;
                        lineaPedido.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(ImporteIVA * ((decimal)((oRetencion.Tipo ?? 0) / 100)) * lineaPedido.AlbCliLineaCantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        // The gross line total always rounds to 2 decimals, whatever
                        // EmpresaData.DECIMALES is. Without retention, the example gives 240.00 +
                        // 50.40 = 290.40.
                        lineaPedido.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((lineaPedido.AlbCliLineaTotal.Value + lineaPedido.AlbCliLineaCuotaIvaTotal.Value) - lineaPedido.AlbCliLineaImpRetencion.Value),
                            2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        lineaPedido.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                        lineaPedido.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                        lineaPedido.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(lineaPedido.AlbCliLineaTotal.Value +
                            lineaPedido.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    // Zero-VAT branch. With a 0% rate, the linear discount is divided by 1 and so
                    // subtracted whole. The VAT-inclusive price equals the list price, and both
                    // VAT amounts are 0.
                    lineaPedido.AlbCliLineaPorcIVA = Convert.ToDecimal(0);
                    decimal tmpprecio = albaranLinea.PresLineaPrecio ?? 0;
                    ImporteIVA = Math.Round(tmpprecio - ((tmpprecio) * ((albaranLinea.PresLineaPorcDto ?? 0) / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);//Precio Bruto
                    ImporteIVA = ImporteIVA - ((albaranLinea.PresLineaDctoLineal ?? 0) / (((decimal)1) + ((lineaPedido.AlbCliLineaPorcIVA ?? 0) / 100)));
                    ImporteIVA = Math.Round(ImporteIVA, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    lineaPedido.AlbCliLineaPrecio = tmpprecio;
                    lineaPedido.AlbCliLineaPrecioIva = albaranLinea.PresLineaPrecio ?? 0;

                    lineaPedido.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                    lineaPedido.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                    lineaPedido.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(ImporteIVA * lineaPedido.AlbCliLineaCantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    // A non-visible series ("N") never carries retention. Any other series
                    // reaching this branch, such as a visible series with an exempt client, gets
                    // the same retention rule as the VAT branch.
                    if (serie.SerieVisible == "N")
                    {
                        lineaPedido.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                        lineaPedido.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                        lineaPedido.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(lineaPedido.AlbCliLineaTotal.Value +
                            lineaPedido.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        ErpRetencion oRetencion = new ErpRetencion();
                        oRetencion.LoadByPrimaryKey(oProducto.ProductoRetencionFk ?? 0);
                        object sujetoRetencion = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                        Boolean HayRET = false;
                        try
                        {
                            HayRET = ((Boolean)sujetoRetencion);
                        }
                        catch
                        {
                            HayRET = false;
                        }
                        if (cliente.ClienteSujetoRetencion == true && HayRET)
                        {
                            lineaPedido.AlbCliLineaPorcentRet = oRetencion.Tipo ?? 0;
                            lineaPedido.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(ImporteIVA * ((decimal)((oRetencion.Tipo ?? 0) / 100)) * lineaPedido.AlbCliLineaCantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            lineaPedido.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((lineaPedido.AlbCliLineaTotal.Value + lineaPedido.AlbCliLineaCuotaIvaTotal.Value) - lineaPedido.AlbCliLineaImpRetencion.Value),
                                2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            lineaPedido.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            lineaPedido.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            lineaPedido.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(lineaPedido.AlbCliLineaTotal.Value +
                                lineaPedido.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                // Margin is stored as 0 and not computed here.
                lineaPedido.AlbCliLineaMargen = 0;

                // -1 means no stock movement for this line. It is stored on the line, and the
                // department and component loops test it before booking expense or component
                // movements.
                Int32 movimientoFk = -1;


                // A stock outgoing movement is generated unless the quote has a job whose
                // ObraActStockCargo is true. The two calls below are identical and cover the job
                // and no-job cases.
                if (obraId != -1 && obra.ObraActStockCargo != true)
                {
                    String tipoLetra = "";
                    String id = "";
                    String docSuNr = "";
                    String tabla = "ERP_ALBARAN_CLIENTE";
                    String contacto = "";
                    String numAlbaran = "";
                    String notasInternas = "";
                    DateTime fecha = DateTime.Now;
                    docSuNr = Albaran.AlbaranClienteSerie;
                    contacto = "CLIENTE: " + Albaran.AlbaranClienteClirazonSocial;
                    // The movement's document text is "number/series" of this note, and its
                    // contact text is "CLIENTE: " plus the business name.
                    numAlbaran = Albaran.AlbaranClienteNum + "/" + Albaran.AlbaranClienteSerie;
                    if (Albaran.AlbaranClienteNotaInterna != null)
                        notasInternas = Albaran.AlbaranClienteNotaInterna;
                    fecha = DateTime.Now;
                    id = fecha.Month.ToString();
                    tipoLetra = fecha.Year.ToString();
                    String motivo = "";
                    String precio = ImporteIVA.ToString();
                    // The tariff text is the PVP in the session user's warehouse, while the
                    // movement itself is taken from the line's warehouse.
                    String tarifa = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(lineaPedido.AlbCliLineaCodArticulo, UsuarioData.Almacen, Enumerados.TiposPrecioMvto.PVP, ""));
                    String notasCMO = "";
                    String notasNSE = "";
                    String notasNCC = "";
                    String[] cargarIngresarProd = new String[1];
                    String precioCosto = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(lineaPedido.AlbCliLineaCodArticulo, lineaPedido.AlbCliLineaCodAlmacen, Enumerados.TiposPrecioMvto.PrecioCompra, "")));
                    Enumerados.TiposPrecioMvto tipoPrecio = Enumerados.TiposPrecioMvto.PrecioCostoMedio;
                    // The movement is priced at the line's net unit price and dated now, not on
                    // the document date. Its id comes back through movimientoFk.
                    AlmacenCN.GenerarSalidaAlmacen(lineaPedido.AlbCliLineaCodArticulo, lineaPedido.AlbCliLineaCodAlmacen, motivo, precio,
                        tarifa, notasCMO, notasNSE, notasNCC, lineaPedido.AlbCliLineaCantidad.Value, cargarIngresarProd, tipoPrecio, DateTime.MinValue, DateTime.Now,
                        out movimientoFk, AlmacenClass.enuOrigenMovimiento.AlbaranClienteFactura, contacto, tabla, numAlbaran, docSuNr, ImporteIVA);

                }
                else
                {
                    // Same movement as above, for a quote with no job.
                    if (obraId == -1)
                    {
                        String tipoLetra = "";
                        String id = "";
                        String docSuNr = "";
                        String tabla = "ERP_ALBARAN_CLIENTE";
                        String contacto = "";
                        String numAlbaran = "";
                        String notasInternas = "";
                        DateTime fecha = DateTime.Now;
                        docSuNr = Albaran.AlbaranClienteSerie;
                        contacto = "CLIENTE: " + Albaran.AlbaranClienteClirazonSocial;
                        numAlbaran = Albaran.AlbaranClienteNum + "/" + Albaran.AlbaranClienteSerie;
                        if (Albaran.AlbaranClienteNotaInterna != null)
                            notasInternas = Albaran.AlbaranClienteNotaInterna;
                        fecha = DateTime.Now;
                        id = fecha.Month.ToString();
                        tipoLetra = fecha.Year.ToString();
                        String motivo = "";
                        String precio = ImporteIVA.ToString();
                        String tarifa = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(lineaPedido.AlbCliLineaCodArticulo, UsuarioData.Almacen, Enumerados.TiposPrecioMvto.PVP, ""));
                        String notasCMO = "";
                        String notasNSE = "";
                        String notasNCC = "";
                        String[] cargarIngresarProd = new String[1];
                        String precioCosto = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(lineaPedido.AlbCliLineaCodArticulo, lineaPedido.AlbCliLineaCodAlmacen, Enumerados.TiposPrecioMvto.PrecioCompra, "")));
                        Enumerados.TiposPrecioMvto tipoPrecio = Enumerados.TiposPrecioMvto.PrecioCostoMedio;
                        AlmacenCN.GenerarSalidaAlmacen(lineaPedido.AlbCliLineaCodArticulo, lineaPedido.AlbCliLineaCodAlmacen, motivo, precio,
                            tarifa, notasCMO, notasNSE, notasNCC, lineaPedido.AlbCliLineaCantidad.Value, cargarIngresarProd, tipoPrecio, DateTime.MinValue, DateTime.Now,
                            out movimientoFk, AlmacenClass.enuOrigenMovimiento.AlbaranClienteFactura, contacto, tabla, numAlbaran, docSuNr, ImporteIVA);
                    }
                }

                // Stores the movement id, or -1 when no movement was made.
                lineaPedido.AlbCliLineaMovimientoFk = movimientoFk;

                // Until the remap after the first save, the parent id still refers to a quote line
                // id.
                lineaPedido.AlbcliLineaIdPadre = albaranLinea.PreslineaIdPadre;
                lineaPedido.AlbCliLineaProdatributo2Nombre = albaranLinea.PresLineaId.GetValueOrDefault().ToString();

                #region Actualizacion vencimientos
                // A service due record tied to this quote line is queued here so it can be
                // repointed at the new line once that line has an id.
                ErpVencimientosServicios venc = new ErpVencimientosServicios();
                venc.Query.Where(venc.Query.LineaPreFk == (albaranLinea.PresLineaId ?? 0));
                if (venc.Query.Load())
                {
                    listaLineasCambioPadre.Add(venc.Id ?? 0, lineaPedido);
                }
                #endregion
            }
            #endregion
            // Each line's income department is derived from the quote's department, or from -1
            // when the quote has none. A result of -1 is stored as null. An expense department is
            // assigned only to lines that produced a stock movement.
            if (presupuesto.PresupuestoIdDepartamento != null)
            {
                int depPresId = presupuesto.PresupuestoIdDepartamento ?? 0;
                foreach (ErpAlbaranClienteLineas linea in Albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                {
                    int idCostOri = Departamentos.devuelve_departamento_compuesto_de_ingreso(depPresId, linea.AlbCliLineaCodArticulo,
                               linea.AlbCliLineaPorcIVA ?? 0);
                    if (idCostOri != -1)
                        linea.AlbclilineaDepartamentoFk = idCostOri;
                    else
                        linea.AlbclilineaDepartamentoFk = null;
                    if (linea.AlbCliLineaMovimientoFk != null && linea.AlbCliLineaMovimientoFk != -1)
                    {
                        int idCostDest = Departamentos.devuelve_departamento_compuesto_de_gasto(depPresId, linea.AlbCliLineaCodArticulo,
                         false, linea.AlbCliLineaPorcIVA ?? 0);
                        if (idCostDest != -1)
                            linea.AlbclilineaDepartamentoGastoFk = idCostDest;
                        else
                            linea.AlbclilineaDepartamentoGastoFk = null;

                    }
                }
            }
            else
            {
                // Same department assignment as above, with -1 as the source department.
                foreach (ErpAlbaranClienteLineas linea in Albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                {
                    int idCostOri = Departamentos.devuelve_departamento_compuesto_de_ingreso(-1, linea.AlbCliLineaCodArticulo,
                                   linea.AlbCliLineaPorcIVA ?? 0);
                    if (idCostOri != -1)
                        linea.AlbclilineaDepartamentoFk = idCostOri;
                    else
                        linea.AlbclilineaDepartamentoFk = null;
                    if (linea.AlbCliLineaMovimientoFk != null && linea.AlbCliLineaMovimientoFk != -1)
                    {
                        int idCostDest = Departamentos.devuelve_departamento_compuesto_de_gasto(-1, linea.AlbCliLineaCodArticulo,
                         false, linea.AlbCliLineaPorcIVA ?? 0);
                        if (idCostDest != -1)
                            linea.AlbclilineaDepartamentoGastoFk = idCostDest;
                        else
                            linea.AlbclilineaDepartamentoGastoFk = null;
                    }
                }
            }

            // The first save gives every line its AlbCliLineaId, which the parent remap needs.
            Albaran.Save();
            #region cambiar pedres
            foreach (ErpAlbaranClienteLineas lin in Albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
            {
                if (lin.AlbcliLineaIdPadre != null)
                {
                    ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
                    l.Query.Where(l.Query.AlbCliLineaProdatributo2Nombre == lin.AlbcliLineaIdPadre.ToString());
                    if (l.Query.Load())
                    {
                        lin.AlbcliLineaIdPadre = l.AlbCliLineaId ?? 0;
                    }
                }
            }
            // The second save persists the remapped parent ids.
            Albaran.Save();
            #endregion
            // The note's department, or -1 when none, is used as the source for the component
            // expense departments.
            Int32 departamento;
            departamento = -1;
            if (Albaran.AlbaranclienteIdDepartamento != null)
            {
                departamento = Albaran.AlbaranclienteIdDepartamento ?? 0;
            }
            #region Desglose e itnegraciones
            // For breakdown articles, the component template rows recorded against the source
            // quote line (type 2) are copied as type 0 rows for the new line. Each copy may carry
            // its own stock movement, and the line's cost is recomputed from them.
            foreach (ErpAlbaranClienteLineas lineaAlb in Albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
            {
                if (ProductoCN.Articulo_Desglose(lineaAlb.AlbCliLineaCodArticulo))
                {
                    try
                    {
                        // Recovers the source quote line id from the temporary field. If it is
                        // empty or non-numeric, int.Parse throws, the outer catch swallows it and
                        // that line gets no components.
                        int cg = int.Parse(lineaAlb.AlbCliLineaProdatributo2Nombre);
                        ErpMovimientosComponentesCollection mComCol = new ErpMovimientosComponentesCollection();

                        mComCol.Query.Where(mComCol.Query.MovimientosComponentesLineaAlb == cg
                            & mComCol.Query.MovimientosComponentesTipo == 2);

                        Decimal precioDesglose, costeMedioDesglose;
                        precioDesglose = 0;
                        costeMedioDesglose = 0;
                        if (mComCol.Query.Load())
                        {
                            foreach (ErpMovimientosComponentes mCom in mComCol)
                            {
                                Decimal precioSum, costoMedioSum;
                                precioSum = 0;
                                costoMedioSum = 0;
                                Decimal precioDesgloseSME, costeMedioDesgloseSME;
                                precioDesgloseSME = 0;
                                costeMedioDesgloseSME = 0;
                                ErpMovimientosComponentes movComponente = new ErpMovimientosComponentes();
                                movComponente.AddNew();

                                ErpProducto oProdDes = new ErpProducto();
                                oProdDes.LoadByPrimaryKey(mCom.MovimientosComponentesIdHijo ?? 0);

                                // Quantity keeps DECIMALES places, except for serial-controlled
                                // components, which round to whole units away from zero. For
                                // example, 2.5 becomes 3 and 2.4 becomes 2.
                                if (oProdDes.ProductoControlaSerie != true)
                                    movComponente.MovimientosComponentesCantidad = Math.Round(mCom.MovimientosComponentesCantidad ?? 0, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                else
                                    movComponente.MovimientosComponentesCantidad = Math.Round(mCom.MovimientosComponentesCantidad ?? 0, 0, MidpointRounding.AwayFromZero);

                                movComponente.MovimientosComponentesCodarticulo = oProdDes.ProductoCodigo;
                                movComponente.MovimientosComponentesDescripcion = mCom.MovimientosComponentesDescripcion;
                                // The component links to the saved line id and, through the line's
                                // foreign key, to the note. Both exist only because the first save
                                // has already run.
                                movComponente.MovimientosComponentesLineaAlb = lineaAlb.AlbCliLineaId ?? 0;
                                movComponente.MovimientosComponentesTarifa = mCom.MovimientosComponentesTarifa;
                                movComponente.MovimientosComponentesPrecio = mCom.MovimientosComponentesPrecio;
                                movComponente.MovimientosComponentesTipo = 0;
                                movComponente.MovimientosComponentesAlmacen = lineaAlb.AlbCliLineaCodAlmacen;
                                movComponente.MovimientosComponentesIdDoc = lineaAlb.AlbCliLineaAlbaranFk ?? 0;

                                // For the generic "varios" code, the template's cost serves as
                                // both cost and average cost. Any other component is priced again
                                // in the line's warehouse, and type "Z" uses its cost as its
                                // average cost.
                                if (oProdDes.ProductoCodigo != EmpresaData.CODIGOVARIOS)
                                {
                                    movComponente.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(movComponente.MovimientosComponentesCodarticulo,
                                        movComponente.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.PrecioCosto, "");
                                    if (oProdDes.ProductoCodTipo == "Z")
                                        movComponente.MovimientosComponentesCostoMedio = movComponente.MovimientosComponentesCosto ?? 0;
                                    else
                                        movComponente.MovimientosComponentesCostoMedio = ProductoCN.Devuelve_Tipo_Precio(movComponente.MovimientosComponentesCodarticulo,
                                            movComponente.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.PrecioCostoMedio, "");
                                }
                                else
                                {
                                    movComponente.MovimientosComponentesCosto = mCom.MovimientosComponentesCosto ?? 0;
                                    movComponente.MovimientosComponentesCostoMedio = movComponente.MovimientosComponentesCosto ?? 0;
                                }

                                movComponente.MovimientosComponentesIdHijo = oProdDes.ProductoId ?? 0;
                                // A component gets its own stock movement only when its parent
                                // line got one. Lines under a job with ObraActStockCargo set
                                // therefore move no component stock.
                                if (lineaAlb.AlbCliLineaMovimientoFk != null && lineaAlb.AlbCliLineaMovimientoFk != -1)
                                {
                                    String tipoLetra = "";
                                    String id = "";
                                    String docSuNr = "";
                                    String tabla = "";
                                    String contacto = "";
                                    String numDoc = "";
                                    String notasInternas = "";
                                    tipoLetra = "";
                                    id = movComponente.MovimientosComponentesAlmacen;
                                    docSuNr = "";
                                    tabla = (movComponente.MovimientosComponentesPrecio ?? 0).ToString();
                                    numDoc = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(movComponente.MovimientosComponentesCodarticulo, movComponente.MovimientosComponentesCodarticulo, Enumerados.TiposPrecioMvto.PVP, ""));
                                    notasInternas = "";
                                    // The movement is booked under the note's table name with the
                                    // fixed reason "Desglose de componentes" and the contact text
                                    // "Cliente: " plus the client's business name. It is priced at
                                    // the template's component price.
                                    String motivoMov = "Desglose de componentes";
                                    String[] cargarIngresarProd = new String[1];
                                    Enumerados.TiposPrecioMvto tipoPrecio = Enumerados.TiposPrecioMvto.PrecioCostoMedio;
                                    Int32 mvtoFk;
                                    DateTime fecha = DateTime.Now;
                                    String motivoMov1 = "Cliente: " + cliente.ClienteRazonSocial;

                                    AlmacenCN.GenerarSalidaAlmacen(
                                        movComponente.MovimientosComponentesCodarticulo,
                                        id,
                                        docSuNr,
                                        tabla,
                                        numDoc,
                                        contacto,
                                        notasInternas,
                                        motivoMov,
                                        movComponente.MovimientosComponentesCantidad.Value,
                                        cargarIngresarProd,
                                        tipoPrecio,
                                        DateTime.MinValue,
                                        fecha,
                                        out mvtoFk, AlmacenClass.enuOrigenMovimiento.AlbaranClienteFactura,
                                        motivoMov1,
                                        "ERP_ALBARAN_CLIENTE",
                                        "",
                                        "",
                                        movComponente.MovimientosComponentesPrecio ?? 0);

                                    // The component keeps its movement id, and its expense
                                    // department is derived from the note's department.
                                    movComponente.MovimientosComponentesIdMov = mvtoFk;
                                    int idCosteDestComp = Departamentos.devuelve_departamento_compuesto_de_gasto(departamento, movComponente.MovimientosComponentesCodarticulo,
                                        false, lineaAlb.AlbCliLineaPorcIVA ?? 0);
                                    if (idCosteDestComp != -1)
                                        movComponente.MovimientosComponentesDepartGasto = idCosteDestComp;
                                    else
                                        movComponente.MovimientosComponentesDepartGasto = null;
                                }
                                // Each component row is saved on its own, separately from the
                                // note's saves.
                                movComponente.Save();
                                // Accumulates cost times quantity for each component, rounded to
                                // DECIMALESCOMPRAS. Example: 4.00 x 2 plus 1.50 x 4 gives 14.00.
                                // For a line quantity of 2, the unit cost becomes 7.00.
                                precioDesglose += (Math.Round((movComponente.MovimientosComponentesCosto ?? 0) * (movComponente.MovimientosComponentesCantidad ?? 0), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero));
                                costeMedioDesglose += (Math.Round((movComponente.MovimientosComponentesCostoMedio ?? 0) * (movComponente.MovimientosComponentesCantidad ?? 0), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero));
                            }
                            // A line quantity of 0 makes the decimal division throw
                            // DivideByZeroException. It is caught, and the line keeps the costs
                            // set in the line loop.
                            try
                            {
                                lineaAlb.AlbCliLineaPrecioCosto = Math.Round((precioDesglose / (lineaAlb.AlbCliLineaCantidad ?? 0)), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                                lineaAlb.AlbCliLineaCostoMedio = Math.Round((costeMedioDesglose / (lineaAlb.AlbCliLineaCantidad ?? 0)), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                            }
                            catch
                            {

                            }
                        }
                    }
                    catch { }
                }
                // The temporary id is cleared on every line, breakdown or not, before the third
                // save.
                lineaAlb.AlbCliLineaProdatributo2Nombre = "";
            }
            #endregion
            // The third save persists the component-derived costs and the cleared attribute field.
            Albaran.Save();
            #region Actualizacion Vencimientos
            // The note id and the final line ids are only known now. Each queued due record is
            // reloaded, repointed at them and saved.
            if (listaLineasCambioPadre.Count > 0)
            {
                foreach (KeyValuePair<Int32, ErpAlbaranClienteLineas> pareja in listaLineasCambioPadre)
                {
                    ErpVencimientosServicios nVenc = new ErpVencimientosServicios();
                    nVenc.LoadByPrimaryKey(pareja.Key);
                    nVenc.AlbaranFk = Albaran.AlbaranClienteId ?? 0;
                    nVenc.LineaAlb = pareja.Value.AlbCliLineaId ?? 0;
                    nVenc.Save();
                }
            }
            #endregion
            // The returned entity is the saved note, with its lines still loaded in memory.
            return Albaran;
        }
        #endregion
    }
}
