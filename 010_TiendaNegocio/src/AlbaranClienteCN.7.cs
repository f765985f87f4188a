/*
 * Turns a sales budget into a new customer delivery note, with one note line per budget line, and
 * returns it. Header data comes from the linked work when the budget names one that loads;
 * otherwise it comes from the budget itself. The business name always comes from the customer
 * record. Each line gets costs, VAT, withholding and totals, a stock outflow unless the linked
 * work has its stock-charge flag set, and income and expense departments. The note is saved three
 * times: first to obtain line ids, then after parent links are remapped to note line ids, then
 * after each line's temporary budget-line id is moved into lineas_alb_pre. Linked service
 * expirations are updated last.
 */
#region DevolucionAlbaranClienteCN
using System;
using System.Collections.Generic;
using BusinessObjects;
using TiendaComun;


namespace TiendaNegocio
{
	/// <summary>
	/// Classe.
	/// </summary>
	public partial class AlbaranClienteCN
	{
        /// <summary>
        /// Genera Albarán de cliente a partir del Pres
        /// </summary>
        /// <param name="presupuesto">Presupuesto de ventas</param>
        /// <returns>Albarán</returns>
        /// <param name="lineas_alb_pre">linea albaran/linea presupuesto</param>
        public static ErpAlbaranCliente Generar_Albaran_Cliente_desde_Proforma(ErpPresupuesto presupuesto, Dictionary<string, string> DatosFactura, ref Dictionary<int, int> lineas_alb_pre)
        {
            // Stays -1 when the budget has no work number or the work is not found. Any other
            // value selects the work branch and the work-dependent stock rule below, including 0,
            // which comes from a null ObraId.
            int numero_obra;
            // Department handed to the department helpers for each line: the header department, or
            // -1 when the header has none.
            int departamento = -1;


            // Net unit amount of the current line after percentage and linear discounts. Each
            // iteration sets it, and that line's withholding and stock outflow then reuse it.
            decimal dImporteLinea = 0;


            // Budget series, read by code. Only its SerieFacturacion is used, as the note's
            // series.
            ErpSeries serie = new ErpSeries();
            serie.Query.Where(serie.Query.SerieCodigo == presupuesto.PresupuestoSerie);
            serie.Query.Load();


            // relacion entre el id del servicio y la linea albaran
            Dictionary<int, ErpAlbaranClienteLineas> vencimientos_servicios = new Dictionary<int, ErpAlbaranClienteLineas>();

            //como si fuera un alta
            ErpAlbaranCliente albaran = new ErpAlbaranCliente();
            // A new row is started here. The note itself is not written to the database until the
            // first Save after the line loop.
            albaran.AddNew();

            // Back-references to the source budget (number, series, exercise). The note starts
            // active, not invoiced and not transferred.
            albaran.AlbaranClienteNumPresup = presupuesto.PresupuestoNum;
            albaran.AlbaranClienteSeriePresup = presupuesto.PresupuestoSerie;
            albaran.AlbaranClienteEjercicioPresup = presupuesto.PresupuestoEjercicio;
            albaran.AlbaranClienteStatusFacturado = 0;
            albaran.AlbaranClienteActivo = true;
            albaran.AlbaranclienteIdDepartamento = presupuesto.PresupuestoIdDepartamento;
            albaran.AlbaranClienteTraspasado = false;
 

            //numerop de obrao
            ErpObras obra = new ErpObras();

            numero_obra = -1;
            // GetValueOrDefault treats a null work number like 0, so in both cases the work lookup
            // is skipped.
            if (presupuesto.PresupuestoNumobra.GetValueOrDefault() != 0)
            {
                obra.Query.Where(obra.Query.ObraCodigo == presupuesto.PresupuestoNumobra);
                if (obra.Query.Load())
                {
                    numero_obra = obra.ObraId ?? 0;
                }
                    
            }   

            // Customer found by the budget's customer code. It supplies the note's customer code,
            // operation type, business name and withholding flag.
            ErpCliente cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo == presupuesto.PresupuestoCodCliente);
            cliente.Query.Load();


            albaran.AlbaranClienteBaseImp = Convert.ToDecimal(0);
            // The Dependiente key must exist in DatosFactura. A blank value leaves the agent
            // unset, and a non-numeric value makes int.Parse throw.
            if (DatosFactura["Dependiente"].Trim() != "")
                albaran.AlbaranClienteAgenteFk = int.Parse(DatosFactura["Dependiente"].Trim());

            if (numero_obra != -1)
            {
                // Work branch: address, bank and tax-group fields come from the work record, not
                // from the budget. ObraCodigo.Value throws if the loaded work has a null code.
                albaran.AlbaranClienteNumObra = obra.ObraCodigo.Value;
                if (obra.ObraEjercicio != null)
                    albaran.AlbaranClienteEjercicioObra = obra.ObraEjercicio;

                // A null RE flag on the work becomes false.
                albaran.AlbaranClienteCliaplicaRE = obra.ObraCliaplicaRE ?? false;
                albaran.AlbaranClienteClibancoCodigo = obra.ObraClibancoCodigo;
                albaran.AlbaranClienteClibancoCuenta = obra.ObraClibancoCuenta;
                albaran.AlbaranClienteClibancoDC = obra.ObraClibancoDC;
                albaran.AlbaranClienteClibancoOficina = obra.ObraClibancoOficina;
                albaran.AlbaranClienteClicalleEnv = obra.ObraClicalleEnv;
                albaran.AlbaranClienteClicalleFact = obra.ObraClicalleFact;
                albaran.AlbaranClienteClicodPostalEnvio = obra.ObraClicodPostalEnvio;
                albaran.AlbaranClienteClicodPostalFact = obra.ObraClicodPostalFact;
                albaran.AlbaranClienteCligrupoFk = obra.ObraCligrupoFk;
                albaran.AlbaranClienteCligrupoIva = obra.ObraCligrupoIva;
                albaran.AlbaranClienteCliidentificacionFiscal = obra.ObraCliidentificacionFiscal;
                albaran.AlbaranClienteClilocalidadEnv = obra.ObraClilocalidadEnv;
                albaran.AlbaranClienteClilocalidadFact = obra.ObraClilocalidadFact;
                albaran.AlbaranClienteClinombre = obra.ObraClinombre;
                albaran.AlbaranClienteClioLocalidadEnv = obra.ObraClioLocalidadEnv;
                albaran.AlbaranClienteClioLocalidadFact = obra.ObraClioLocalidadFact;
                albaran.AlbaranClienteClipaisEnvio = obra.ObraClipaisEnvio;
                albaran.AlbaranClienteClipaisFact = obra.ObraClipaisFact;
                albaran.AlbaranClienteCliprovEnvio = obra.ObraCliprovEnvio;
                albaran.AlbaranClienteCliprovinciaFact = obra.ObraCliprovinciaFact;
                // In both branches the business name comes from the customer record loaded above,
                // not from the work or the budget.
                albaran.AlbaranClienteClirazonSocial = cliente.ClienteRazonSocial;
                albaran.AlbaranClienteClitelefono = obra.ObraClitelefono;
                albaran.AlbaranClienteClitipoCalleEnv = obra.ObraClitipoCalleEnv;
                albaran.AlbaranClienteClitipoCalleFact = obra.ObraClitipoCalleFact;
                albaran.AlbaranclientePrefijoEnv = obra.ObraPrefijoEnv;
                albaran.AlbaranclientePrefijoFac = obra.ObraPrefijoFac;

            }
            else
            {
                // No-work branch: the same address, bank and tax-group fields are copied from the
                // budget instead.
                albaran.AlbaranClienteClibancoCodigo = presupuesto.PresupuestoClibancoCodigo;
                albaran.AlbaranClienteClibancoCuenta = presupuesto.PresupuestoClibancoCuenta;
                albaran.AlbaranClienteClibancoDC = presupuesto.PresupuestoClibancoDC;
                albaran.AlbaranClienteClibancoOficina = presupuesto.PresupuestoClibancoOficina;
                albaran.AlbaranClienteClicalleEnv = presupuesto.PresupuestoClicalleEnv;
                albaran.AlbaranClienteClicalleFact = presupuesto.PresupuestoClicalleFact;
                albaran.AlbaranClienteClicodPostalEnvio = presupuesto.PresupuestoClicodPostalEnvio;
                albaran.AlbaranClienteClicodPostalFact = presupuesto.PresupuestoClicodPostalFact;
                albaran.AlbaranClienteCligrupoFk = presupuesto.PresupuestoCligrupoFk;
                albaran.AlbaranClienteCligrupoIva = presupuesto.PresupuestoCligrupoIva;
                albaran.AlbaranClienteCliidentificacionFiscal = presupuesto.PresupuestoCliidentificacionFiscal;
                albaran.AlbaranClienteClilocalidadEnv = presupuesto.PresupuestoClilocalidadEnv;
                albaran.AlbaranClienteClilocalidadFact = presupuesto.PresupuestoClilocalidadFact;
                albaran.AlbaranClienteClinombre = presupuesto.PresupuestoClinombre;
                albaran.AlbaranClienteClioLocalidadEnv = presupuesto.PresupuestoClioLocalidadEnv;
                albaran.AlbaranClienteClioLocalidadFact = presupuesto.PresupuestoClioLocalidadFact;
                albaran.AlbaranClienteClipaisEnvio = presupuesto.PresupuestoClipaisEnvio;
                albaran.AlbaranClienteClipaisFact = presupuesto.PresupuestoClipaisFact;
                albaran.AlbaranClienteCliprovEnvio = presupuesto.PresupuestoCliprovEnvio;
                albaran.AlbaranClienteCliprovinciaFact = presupuesto.PresupuestoCliprovinciaFact;
                albaran.AlbaranClienteClirazonSocial = cliente.ClienteRazonSocial;
                albaran.AlbaranClienteClitelefono = presupuesto.PresupuestoClitelefono;
                albaran.AlbaranClienteClitipoCalleEnv = presupuesto.PresupuestoClitipoCalleEnv;
                albaran.AlbaranClienteClitipoCalleFact = presupuesto.PresupuestoClitipoCalleFact;
                albaran.AlbaranclientePrefijoEnv = presupuesto.PresupuestoPrefijoEnv;
                albaran.AlbaranclientePrefijoFac = presupuesto.PresupuestoPrefijoFac;

            }

            // These fields are set whichever branch ran. The delivery date is the budget's
            // expected delivery date, a null global discount becomes 0, and a null customer
            // operation type becomes 0.
            albaran.AlbaranclienteTitulo = presupuesto.PresupuestoTitulo;
            albaran.AlbaranclienteReferencia = presupuesto.PresupuestoReferencia;
            albaran.AlbaranclienteFentrega = presupuesto.PresupuestoFprevEntrega;
            albaran.AlbaranclienteLicitacion = presupuesto.PresupuestoLicitacion;
            albaran.AlbaranClienteClicondicionPagoFk = presupuesto.PresupuestoClicondicionPagoFk;
            albaran.AlbaranClienteCodCliente = cliente.ClienteCodigo;
            albaran.AlbaranclienteTipoOpera = cliente.ClienteTipoOpera ?? 0;
            albaran.AlbaranClientePorcDto = presupuesto.PresupuestoDesGlobal ?? 0;
            albaran.AlbaranclienteModoTarifa = presupuesto.PresupuestoModoTarifa;
            albaran.AlbaranClienteCodTarifa = presupuesto.PresupuestoCodTarifa;
            // Creation and modification stamps both use the local clock at generation time.
            albaran.AlbaranClienteFalta = DateTime.Now;
            albaran.AlbaranClienteFmodifica = DateTime.Now;
            // Header totals all start at zero, including the VAT and surcharge breakdowns, bases 1
            // to 5, exempt and guarantee amounts. This method computes amounts only on the lines
            // and never sums them into the header.
            albaran.AlbaranClienteImporte = 0;
            albaran.AlbaranClientePendiente = 0;
            albaran.AlbaranClientePorcRetencion = 0;

            albaran.AlbaranClienteOConceptoDesc = "";
            albaran.AlbaranClienteOConceptoImporte = 0;
            albaran.AlbaranClienteImporteRetencion = 0;
            albaran.AlbaranClienteTotalCobrar = 0;
            albaran.AlbaranClienteIVA = 0;

            albaran.AlbaranClienteNotaInterna = "";
            albaran.AlbaranClienteBase1 = 0;
            albaran.AlbaranClienteBase2 = 0;
            albaran.AlbaranClienteBase3 = 0;
            albaran.AlbaranClienteImpIva1 = 0;
            albaran.AlbaranClienteImpIva2 = 0;
            albaran.AlbaranClienteImpIva3 = 0;
            albaran.AlbaranClientePorcIva1 = 0;
            albaran.AlbaranClientePorcIva2 = 0;
            albaran.AlbaranClientePorcIva3 = 0;
            albaran.AlbaranClienteImpRec1 = 0;
            albaran.AlbaranClienteImpRec2 = 0;
            albaran.AlbaranClienteImpRec3 = 0;
            albaran.AlbaranClientePorcRec1 = 0;
            albaran.AlbaranClientePorcRec2 = 0;
            albaran.AlbaranClientePorcRec3 = 0;
            albaran.AlbaranClienteExenta = 0;
            albaran.AlbaranClienteTotgastos = 0;
            albaran.AlbaranClienteTotmanoobra = 0;
            albaran.AlbaranClienteTotmaterial = 0;


            albaran.AlbaranClienteBase4 = 0;
            albaran.AlbaranClienteImpIva4 = 0;
            albaran.AlbaranClientePorcIva4 = 0;
            albaran.AlbaranClienteImpRec4 = 0;
            albaran.AlbaranClientePorcRec4 = 0;
            albaran.AlbaranclienteBase5 = 0;
            albaran.AlbaranClienteImpIva5 = 0;
            albaran.AlbaranClientePorcIva5 = 0;
            albaran.AlbaranClienteImpRec5 = 0;
            albaran.AlbaranClientePorcRec5 = 0;
            albaran.AlbaranclienteBruto1 = 0;
            albaran.AlbaranClienteBrutoExento = 0;
            albaran.AlbaranclienteBruto2 = 0;
            albaran.AlbaranclienteBruto3 = 0;
            albaran.AlbaranclienteBruto4 = 0;
            albaran.AlbaranclienteBruto5 = 0;
            albaran.AlbaranclienteGaran0 = 0;
            albaran.AlbaranclienteGaran1 = 0;
            albaran.AlbaranclienteGaran2 = 0;
            albaran.AlbaranclienteGaran3 = 0;
            albaran.AlbaranclienteGaran4 = 0;
            albaran.AlbaranclienteGaran5 = 0;

            albaran.AlbaranClienteObservacion = "";
            albaran.AlbaranClienteRE = 0;
            // The note date is the Fecha entry of DatosFactura, parsed by Convert.ToDateTime with
            // the current culture. The period and the exercise (the year as text) are derived from
            // it.
            albaran.AlbaranClienteFecha = Convert.ToDateTime(DatosFactura["Fecha"]);
            albaran.AlbaranClientePeriodo = Funciones.CapturarPeriodo(albaran.AlbaranClienteFecha.Value);
            albaran.AlbaranClienteEjercicio = albaran.AlbaranClienteFecha.Value.Year.ToString();
            // The note series is the budget series' SerieFacturacion, not the budget series
            // itself. The same series is reloaded per line to decide VAT.
            albaran.AlbaranClienteSerie = serie.SerieFacturacion;
            albaran.AlbaranClienteUserAlta = EmpresaData.Usuario;
            albaran.AlbaranClienteUserMod = EmpresaData.Usuario;
            // Sale type stores the integer value of the ConftasAlmacen movement origin, the same
            // origin passed to each stock outflow below.
            albaran.AlbaranClienteTipoVenta = Convert.ToInt32(TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.ConftasAlmacen);
            int nEmpresa = TiendaComun.EmpresaData.Empresa;
            // The number is requested only after exercise, series and date are set, because
            // SiguienteNumAlbaran takes all three plus the current company.
            albaran.AlbaranClienteNum = SiguienteNumAlbaran(albaran.AlbaranClienteEjercicio, albaran.AlbaranClienteSerie, nEmpresa, albaran.AlbaranClienteFecha.Value);



            // Each budget line yields one note line, in collection order. Chapter lines are not
            // skipped.
            foreach (ErpPresupuestoLineas presupuesto_linea in presupuesto.ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk)
            {
                //GENERO LINEA
                ErpAlbaranClienteLineas albaranlinea = albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();

                // Product read by article code. Its type, serial-number flag and withholding key
                // are used for this line.
                ErpProducto producto = new ErpProducto();
                producto.Query.Where(producto.Query.ProductoCodigo == presupuesto_linea.PresLineaCodArticulo);
                producto.Query.Load();

                albaranlinea.AlbCliLineaAlmacenNombre = presupuesto_linea.PresLineaAlmacenNombre;
                albaranlinea.AlbCliLineaCodArticulo = presupuesto_linea.PresLineaCodArticulo;

                // Ordinary products take cost and average cost from current product pricing for
                // the line's warehouse. The chapter code and products of type Z keep the costs
                // stored on the budget line, with null becoming 0.
                if (albaranlinea.AlbCliLineaCodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO &&
                    albaranlinea.AlbCliLineaCodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO &&
                    producto.ProductoCodTipo.ToUpper() != "Z")
                {
                    albaranlinea.AlbCliLineaPrecioCosto = (ProductoCN.Devuelve_Tipo_Precio(presupuesto_linea.PresLineaCodArticulo,
                        presupuesto_linea.PresLineaCodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.Coste, ""));

                    albaranlinea.AlbCliLineaCostoMedio = (ProductoCN.Devuelve_Tipo_Precio(presupuesto_linea.PresLineaCodArticulo,
                        presupuesto_linea.PresLineaCodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio, ""));
                }
                else
                {
                    albaranlinea.AlbCliLineaPrecioCosto = presupuesto_linea.PreslineaCosto ?? 0;
                    albaranlinea.AlbCliLineaCostoMedio = presupuesto_linea.PresLineaCostoMedio ?? 0;

                }
                
                // Order, chapter flags, descriptions, attributes, lot and family are copied
                // straight from the budget line. The serial-number flag comes from the product.
                albaranlinea.AlbCliLineaTipoProducto = producto.ProductoCodTipo;
                albaranlinea.AlbCliLineaOrden = presupuesto_linea.PresLineaOrden ?? 0;
                albaranlinea.AlbcliLineaOrdenCapitulo = presupuesto_linea.PresLineaOrdenCapitulo ?? 0;
                albaranlinea.AlbcliLineaEsCapitulo = presupuesto_linea.PreslineaEsCapitulo ?? false;
                albaranlinea.Seleccionado = false;
                albaranlinea.AlbCliLineaDescLarga = presupuesto_linea.PresLineaDescLarga;
                albaranlinea.AlbCliLineaRefProveedor = presupuesto_linea.PresLineaRefProveedor;
                albaranlinea.ALbCliLineaReferenciaWeb = presupuesto_linea.PresLineaReferenciaWeb;
                albaranlinea.AlbCliLineaProdtallaColor = presupuesto_linea.PresLineaProdtallaColor;
                albaranlinea.AlbCliLineaCodAlmacen = presupuesto_linea.PresLineaCodAlmacen;
                albaranlinea.AlbCliLineaDctoLineal = presupuesto_linea.PresLineaDctoLineal ?? 0;
                albaranlinea.AlbCliLineaPorcDto = presupuesto_linea.PresLineaPorcDto ?? 0;
                albaranlinea.AlbCliLineaDescAnidados = presupuesto_linea.PresLineaDescAnidados;
                albaranlinea.AlbCliLineaCantidad = presupuesto_linea.PresLineaCantidad ?? 0;
                albaranlinea.AlbCliLineaAtributo1 = presupuesto_linea.PresLineaAtributo1;
                albaranlinea.AlbCliLineaAtributo2 = presupuesto_linea.PresLineaAtributo2;
                albaranlinea.AlbCliLineaProdatributo1Nombre = presupuesto_linea.PresLineaProdatributo1Nombre;
                albaranlinea.AlbCliLineaProdatributo2Nombre = presupuesto_linea.PresLineaProdatributo2Nombre;
                albaranlinea.AlbCliLineaProdCaracteristica1Nombre = presupuesto_linea.PresLineaProdCaracteristica1Nombre;
                albaranlinea.AlbCliLineaProdCaracteristica2Nombre = presupuesto_linea.PresLineaProdCaracteristica2Nombre;
                albaranlinea.AlbCliLineaCaracteristica1 = presupuesto_linea.PresLineaCaracteristica1;
                albaranlinea.AlbCliLineaCaracteristica2 = presupuesto_linea.PresLineaCaracteristica2;
                albaranlinea.AlbCliLineaCodTarifa = presupuesto_linea.PresLineaCodTarifa;
                albaranlinea.AlbCliLineaProdDescripcion = presupuesto_linea.PreslineaProdDescripcion;
                albaranlinea.AlbCliLineaProdcaduca = false;
                albaranlinea.AlbCliLineaProdlote = presupuesto_linea.PresLineaProdlote;
                albaranlinea.AlbCliLineaProdNumSerie = producto.ProductoControlaSerie ?? false;
                albaranlinea.AlbCliLineaProdcodFamilia = presupuesto_linea.PresLineaProdcodFamilia;
                albaranlinea.AlbCliLineaProdFamiliaDescripcion = presupuesto_linea.PresLineaProdFamiliaDescripcion;

                // OBTENGO
                // serie si se ha seleccionado una y nos dice
                // si en esta serie se aplica o no iva.

                ErpSeries serie_fac = new ErpSeries();
                // Series and customer are reloaded for every line. VAT is charged only when the
                // series is marked visible S and the customer or delegation is not VAT-exempt.
                serie_fac.LoadByPrimaryKey(albaran.AlbaranClienteSerie);

                ErpCliente el_cliente = new ErpCliente();
                el_cliente.Query.Where(el_cliente.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                el_cliente.Query.Load();

                // A null delegation id is passed as 0.
                bool sin_iva = ClienteCN.Cliente_o_Delegacion_Sin_Iva(el_cliente.ClienteId ?? 0, albaran.AlbaranClienteIdDelegacion ?? 0);

                if (serie_fac.SerieVisible == "S" && !sin_iva)
                {
                    albaranlinea.AlbCliLineaPorcIVA = presupuesto_linea.PresLineaPorcIVA ?? 0;

                    decimal precio = presupuesto_linea.PresLineaPrecio ?? 0;

                    // Net unit amount is the price less the percentage discount, rounded to
                    // EmpresaData.DECIMALES away from zero. The linear discount is then treated as
                    // VAT-inclusive and reduced to net by dividing by 1 plus the VAT rate.
                    // Example: price 100, 10 percent discount, linear discount 12.10 and VAT 21
                    // give 90, then 90 - 12.10/1.21 = 80.
                    dImporteLinea = Math.Round(precio - (precio * ((presupuesto_linea.PresLineaPorcDto ?? 0) / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    dImporteLinea = dImporteLinea - (presupuesto_linea.PresLineaDctoLineal ?? 0) / (1 + ((albaranlinea.AlbCliLineaPorcIVA ?? 0) / 100));
                        
                    dImporteLinea = Math.Round(dImporteLinea, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                    albaranlinea.AlbCliLineaPrecio = precio;
                    // Price with VAT is computed from the gross price and ignores discounts: 100
                    // at 21 percent gives 121.
                    albaranlinea.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(((albaranlinea.AlbCliLineaPrecio ?? 0) * ((albaranlinea.AlbCliLineaPorcIVA ?? 0) / 100)) + (albaranlinea.AlbCliLineaPrecio ?? 0)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    // VAT per unit is taken on the net amount and then multiplied by quantity.
                    // With net 80, VAT 21 and quantity 3, the quota is 16.80, the total quota
                    // 50.40 and the line total 240. Each step is rounded separately, so results
                    // can differ slightly from rounding only once.
                    albaranlinea.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(dImporteLinea * ((albaranlinea.AlbCliLineaPorcIVA ?? 0) / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    albaranlinea.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(((decimal)albaranlinea.AlbCliLineaCuotaIva) * ((decimal)albaranlinea.AlbCliLineaCantidad)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    albaranlinea.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(dImporteLinea * ((decimal)albaranlinea.AlbCliLineaCantidad)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                    ErpRetencion retencion = new ErpRetencion();
                    retencion.LoadByPrimaryKey(producto.ProductoRetencionFk ?? 0);
                    // Company withholding flag, read from ERP_EMPRESAS for the current company on
                    // every line. A null or non-boolean value makes the cast throw and counts as
                    // false.
                    object oSujetoRetencion = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                    bool bSujetoRetencion;
                    try
                    {
                        bSujetoRetencion = (bool)oSujetoRetencion;
                    }
                    catch
                    {
                        bSujetoRetencion = false;
                    }
                    // Withholding applies only when the customer flag is true (null counts as
                    // false) and the company flag is set. Example: rate 15, net 80 and quantity 3
                    // give 36, so the VAT-inclusive total is 240 + 50.40 - 36 = 254.40. That total
                    // is rounded to 2 decimals rather than EmpresaData.DECIMALES.
                    if (cliente.ClienteSujetoRetencion == true && bSujetoRetencion)
                    {
                        albaranlinea.AlbCliLineaPorcentRet = retencion.Tipo ?? 0;
                        albaranlinea.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((dImporteLinea * ((retencion.Tipo ?? 0) / 100)) * (decimal)albaranlinea.AlbCliLineaCantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        albaranlinea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((((decimal)albaranlinea.AlbCliLineaTotal) + ((decimal)albaranlinea.AlbCliLineaCuotaIvaTotal)) - ((decimal)albaranlinea.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        albaranlinea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                        albaranlinea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                        albaranlinea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(((decimal)albaranlinea.AlbCliLineaTotal) + albaranlinea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    // No-VAT path, taken when the series is not S or the customer is exempt. The
                    // rate is 0, so the divisor is 1 and the linear discount is subtracted in
                    // full. Price with VAT equals the price, and both quotas are 0.
                    albaranlinea.AlbCliLineaPorcIVA = Convert.ToDecimal(0);
                    dImporteLinea = Math.Round((Convert.ToDecimal(presupuesto_linea.PresLineaPrecio ?? 0) -
                        (Convert.ToDecimal(presupuesto_linea.PresLineaPrecio ?? 0) *
                        (Convert.ToDecimal(presupuesto_linea.PresLineaPorcDto ?? 0) / 100))), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    dImporteLinea = dImporteLinea  - (presupuesto_linea.PresLineaDctoLineal ?? 0) / (1 + ((albaranlinea.AlbCliLineaPorcIVA ?? 0) / 100));
                        
                    dImporteLinea = Math.Round(dImporteLinea, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                    albaranlinea.AlbCliLineaPrecio = presupuesto_linea.PresLineaPrecio ?? 0;

                    albaranlinea.AlbCliLineaPrecioIva = (decimal)albaranlinea.AlbCliLineaPrecio;
                    albaranlinea.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                    albaranlinea.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                    albaranlinea.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(dImporteLinea * ((decimal)albaranlinea.AlbCliLineaCantidad)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                    // Series N never takes withholding. Any other series reaching this path, such
                    // as S with an exempt customer, still goes through the withholding check
                    // below.
                    if (serie_fac.SerieVisible == "N")
                    {
                        albaranlinea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                        albaranlinea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                        albaranlinea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((decimal)albaranlinea.AlbCliLineaTotal + (decimal)albaranlinea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        ErpRetencion retencion = new ErpRetencion();
                        retencion.LoadByPrimaryKey(producto.ProductoRetencionFk ?? 0);
                        object oSujetoRetencion = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                        bool bSujetoRetencion;
                        try
                        {
                            bSujetoRetencion = (bool)oSujetoRetencion;
                        }
                        catch
                        {
                            bSujetoRetencion = false;
                        }
                        if (cliente.ClienteSujetoRetencion == true && bSujetoRetencion)
                        {
                            albaranlinea.AlbCliLineaPorcentRet = retencion.Tipo ?? 0;
                            albaranlinea.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((dImporteLinea * ((retencion.Tipo ?? 0) / 100)) * (decimal)albaranlinea.AlbCliLineaCantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            albaranlinea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((((decimal)albaranlinea.AlbCliLineaTotal) + ((decimal)albaranlinea.AlbCliLineaCuotaIvaTotal)) - ((decimal)albaranlinea.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            albaranlinea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            albaranlinea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            albaranlinea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(((decimal)albaranlinea.AlbCliLineaTotal) + albaranlinea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                // Margin is not computed here and is left at 0.
                albaranlinea.AlbCliLineaMargen = 0;
                

                // Stays -1 when no stock outflow is generated. That happens only when a work is
                // linked and its ObraActStockCargo flag is true.
                int numero_movimiento = -1;
                // When a work is linked and its stock-charge flag is false or null, the outflow is
                // generated here. The no-work case below generates the same outflow.
                if (numero_obra != -1 && !(obra.ObraActStockCargo ?? false))
                {
                    string sslínea_ejercicio = "";
                    string sslínea_mes = "";
                    string sslínea_cod_serie = "";
                    string sslínea_origen_movimiento = "ERP_ALBARAN_CLIENTE";
                    string sslínea_datos_entidad = "";
                    string sslínea_documento = "";
                    string sslínea_concepto = "";
                    DateTime ttfecha = DateTime.Now;
                    sslínea_cod_serie = albaran.AlbaranClienteSerie;
                    sslínea_datos_entidad = "CLIENTE: " + albaran.AlbaranClienteClirazonSocial;
                    // The outflow is labelled with the customer business name and the reference
                    // number/series. The note number is already assigned even though the note is
                    // not saved yet.
                    sslínea_documento = albaran.AlbaranClienteNum + "/" + albaran.AlbaranClienteSerie;
                    if (albaran.AlbaranClienteNotaInterna != null)
                        sslínea_concepto = albaran.AlbaranClienteNotaInterna;


                    // Tengo que hacer un alta en el movimiento de almacen
                    ttfecha = DateTime.Now;
                    sslínea_mes = ttfecha.Month.ToString();
                    sslínea_ejercicio = ttfecha.Year.ToString();
                    string sslínea_tipo_movimiento = "";
                    // The unit price handed to the outflow is the net amount formatted by
                    // dImporteLinea.ToString with the current culture. The same amount is passed
                    // again as a decimal in the last argument.
                    string sslínea_precio_unitario = dImporteLinea.ToString();
                    // The exchange-rate price is read for the user's warehouse, while the outflow
                    // itself is for the line's warehouse.
                    string sslínea_precio_cambio_divisa = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(albaranlinea.AlbCliLineaCodArticulo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.CambioMoneda, ""));
                    string sslínea_divisa = "";
                    string sslínea_equiv_euros = "";
                    string sslínea_doc_erp_id = "";
                    string[] aNúmero_serie = new string[1];

                    string dref_stock = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(albaranlinea.AlbCliLineaCodArticulo, albaranlinea.AlbCliLineaCodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioVentaAlmacen, "")));
                    // The price type handed to the outflow is CosteMedio.
                    TiendaComun.Enumerados.TiposPrecioMvto precio_venta_publico = TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio;

                    string scod_articulo = albaranlinea.AlbCliLineaCodArticulo;
                    string scod_almacen = albaranlinea.AlbCliLineaCodAlmacen;
                    string sFecha_borrar = "";           // Parametro ya no se utiliza


                    // Records a warehouse outflow of the line quantity for the line's article and
                    // warehouse, with ConftasAlmacen as origin and ERP_ALBARAN_CLIENTE as source.
                    // The new movement number comes back through numero_movimiento.
                    AlmacenCN.GenerarSalidaAlmacen(scod_articulo, scod_almacen, sFecha_borrar, sslínea_precio_unitario, sslínea_precio_cambio_divisa, sslínea_divisa, sslínea_equiv_euros, sslínea_doc_erp_id,(decimal)albaranlinea.AlbCliLineaCantidad, aNúmero_serie, precio_venta_publico, DateTime.MinValue, DateTime.Now, out numero_movimiento, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.ConftasAlmacen, sslínea_datos_entidad, "ERP_ALBARAN_CLIENTE", sslínea_documento, sslínea_cod_serie, dImporteLinea);
                }
                else
                {
                    // No work linked: the same outflow as in the branch above is generated.
                    if (numero_obra == -1)
                    {
                        string sslínea_ejercicio = "";
                        string sslínea_mes = "";
                        string sslínea_cod_serie = "";
                        string sslínea_origen_movimiento = "ERP_ALBARAN_CLIENTE";
                        string sslínea_datos_entidad = "";
                        string sslínea_documento = "";
                        string sslínea_concepto = "";
                        DateTime ttfecha = DateTime.Now;
                        sslínea_cod_serie = albaran.AlbaranClienteSerie;
                        sslínea_datos_entidad = "CLIENTE: " + albaran.AlbaranClienteClirazonSocial;
                        sslínea_documento = albaran.AlbaranClienteNum + "/" + albaran.AlbaranClienteSerie;
                        if (albaran.AlbaranClienteNotaInterna != null)
                            sslínea_concepto = albaran.AlbaranClienteNotaInterna;


                        // Tengo que hacer un alta en el movimiento de almacen
                        ttfecha = DateTime.Now;
                        sslínea_mes = ttfecha.Month.ToString();
                        sslínea_ejercicio = ttfecha.Year.ToString();
                        string sslínea_tipo_movimiento = "";
                        string sslínea_precio_unitario = dImporteLinea.ToString();
                        string sslínea_precio_cambio_divisa = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(albaranlinea.AlbCliLineaCodArticulo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.CambioMoneda, ""));
                        string sslínea_divisa = "";
                        string sslínea_equiv_euros = "";
                        string sslínea_doc_erp_id = "";
                        string[] aNúmero_serie = new string[1];

                        string dref_stock = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(albaranlinea.AlbCliLineaCodArticulo, albaranlinea.AlbCliLineaCodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioVentaAlmacen, "")));
                        TiendaComun.Enumerados.TiposPrecioMvto precio_venta_publico = TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio;

                        string scod_articulo = albaranlinea.AlbCliLineaCodArticulo;
                        string scod_almacen = albaranlinea.AlbCliLineaCodAlmacen;
                        string sFecha_borrar = "";           // Parametro ya no se utiliza


                        AlmacenCN.GenerarSalidaAlmacen(scod_articulo, scod_almacen, sFecha_borrar, sslínea_precio_unitario, sslínea_precio_cambio_divisa, sslínea_divisa, sslínea_equiv_euros, sslínea_doc_erp_id,(decimal)albaranlinea.AlbCliLineaCantidad, aNúmero_serie, precio_venta_publico, DateTime.MinValue, DateTime.Now, out numero_movimiento, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.ConftasAlmacen, sslínea_datos_entidad, "ERP_ALBARAN_CLIENTE", sslínea_documento, sslínea_cod_serie, dImporteLinea);
                    }
                }


                // Links the line to its stock movement, or to -1 when none was made. The expense
                // department below depends on this value.
                albaranlinea.AlbCliLineaMovimientoFk = numero_movimiento;
                // The parent id here is still the budget's parent line id. It is remapped to a
                // note line id after the first Save.
                albaranlinea.AlbcliLineaIdPadre = presupuesto_linea.PreslineaIdPadre;

                // Overwrites the attribute-2 name copied earlier with the budget line id as text.
                // This is the only link from the line back to its budget line, until the loops
                // after Save consume it and blank it.
                albaranlinea.AlbCliLineaProdatributo2Nombre = (presupuesto_linea.PresLineaId ?? 0).ToString();

                // si hay servicio guardo la relación entre linea del document y servicio
                ErpVencimientosServicios ws = new ErpVencimientosServicios();
                // A service expiration tied to this budget line is remembered together with the
                // new note line. Dictionary.Add throws if the same service id is met twice.
                ws.Query.Where(ws.Query.LineaPreFk == (presupuesto_linea.PresLineaId ?? 0));

                if (ws.Query.Load())
                {
                    vencimientos_servicios.Add(ws.Id??0, albaranlinea);
                }

                // si es linea de detalle uso el departamento de la cabecera
                // aparte de los ingresos genero el departamento de gastos
                if (albaran.AlbaranclienteIdDepartamento != null)
                {
                    // The header department, article and VAT rate give the composite income
                    // department. A result of -1 leaves the line's income department null.
                    departamento = albaran.AlbaranclienteIdDepartamento ?? 0;
                    int departamento_ingreso = Departamentos.devuelve_departamento_compuesto_de_ingreso(departamento,albaranlinea.AlbCliLineaCodArticulo,albaranlinea.AlbCliLineaPorcIVA ?? 0);
                    if (departamento_ingreso != -1)
                        albaranlinea.AlbclilineaDepartamentoFk = departamento_ingreso;
                    else
                        albaranlinea.AlbclilineaDepartamentoFk = null;
                    // An expense department is set only when a stock movement was generated for
                    // the line.
                    if (albaranlinea.AlbCliLineaMovimientoFk != null && 
                        albaranlinea.AlbCliLineaMovimientoFk != -1)
                    {
                        int departamento_gasto = Departamentos.devuelve_departamento_compuesto_de_gasto(departamento,albaranlinea.AlbCliLineaCodArticulo,false,albaranlinea.AlbCliLineaPorcIVA ?? 0);
                        if (departamento_gasto != -1)
                            albaranlinea.AlbclilineaDepartamentoGastoFk = departamento_gasto;
                        else
                            albaranlinea.AlbclilineaDepartamentoGastoFk = null;
                    }
                }
                else
                {
                    // Without a header department, -1 is passed to the same income and expense
                    // helpers.
                    departamento = -1;
                    int departamento_ingreso = Departamentos.devuelve_departamento_compuesto_de_ingreso(departamento, albaranlinea.AlbCliLineaCodArticulo, albaranlinea.AlbCliLineaPorcIVA ?? 0);
                    if (departamento_ingreso != -1)
                        albaranlinea.AlbclilineaDepartamentoFk = departamento_ingreso;
                    else
                        albaranlinea.AlbclilineaDepartamentoFk = null;
                    if (albaranlinea.AlbCliLineaMovimientoFk != null &&
                        albaranlinea.AlbCliLineaMovimientoFk != -1)
                    {
                        int departamento_gasto = Departamentos.devuelve_departamento_compuesto_de_gasto(departamento, albaranlinea.AlbCliLineaCodArticulo, false, albaranlinea.AlbCliLineaPorcIVA ?? 0);
                        if (departamento_gasto != -1)
                            albaranlinea.AlbclilineaDepartamentoGastoFk = departamento_gasto;
                        else
                            albaranlinea.AlbclilineaDepartamentoGastoFk = null;
                    }
                }
                

            }

            // First Save inserts the header and lines and gives each line its AlbCliLineaId, which
            // every following step needs.
            albaran.Save();

            //actualizo campo para que exista relacion entre lineas
            foreach (ErpAlbaranClienteLineas linea in albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
            {
                // Finds the line whose temporary field holds this line's parent budget line id,
                // then stores that line's real id as the parent. If no such line is found, the
                // budget id stays in place.
                if (linea.AlbcliLineaIdPadre != null)
                {
                    ErpAlbaranClienteLineas padre = new ErpAlbaranClienteLineas();
                    padre.Query.Where(padre.Query.AlbCliLineaProdatributo2Nombre == linea.AlbcliLineaIdPadre.ToString());
                    if (padre.Query.Load())
                    {
                        linea.AlbcliLineaIdPadre = padre.AlbCliLineaId??0;
                    }
                }
            }

            // Persists the remapped parent ids before the temporary field is cleared.
            albaran.Save();

            //QUITO LA RELACION ANTES DE PERDERLA
            int departa = -1;
            if (albaran.AlbaranclienteIdDepartamento != null) departa = (albaran.AlbaranclienteIdDepartamento ?? 0);
            foreach (ErpAlbaranClienteLineas linea in albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
            {
                // Fills the caller's map from note line id to budget line id, then blanks the
                // carrier field. The text always parses because it was set from PresLineaId ?? 0.
                // Add throws if the caller's dictionary already holds the id.
                lineas_alb_pre.Add(linea.AlbCliLineaId??0, int.Parse(linea.AlbCliLineaProdatributo2Nombre));
                linea.AlbCliLineaProdatributo2Nombre="";
            }


            // Saves the blanked carrier fields, so each line's attribute-2 name ends up empty.
            albaran.Save();

            // ACTUALIZO LOS VENCIMIENTOS DE SERVICIO
            if (vencimientos_servicios.Count > 0)
            {
                // Each remembered service expiration is pointed at the saved note and its note
                // line, whose ids exist only now.
                foreach (KeyValuePair<int, ErpAlbaranClienteLineas> servicio in vencimientos_servicios)
                {
                    ErpVencimientosServicios vs = new ErpVencimientosServicios();
                    vs.LoadByPrimaryKey(servicio.Key);
                    vs.AlbaranFk = albaran.AlbaranClienteId ?? 0;
                    vs.LineaAlb = servicio.Value.AlbCliLineaId ?? 0;
                    vs.Save();
                }
            }

            // The returned entity holds the saved header and lines.
            return albaran;
        }
    }
}
#endregion
