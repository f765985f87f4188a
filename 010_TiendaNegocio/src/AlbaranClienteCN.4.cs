/*
 * Builds and saves a customer delivery note (albarán) from a budget (presupuesto) for one work
 * site (obra), using caller-supplied values in DatosFactura for date, series, payment terms and
 * agent. The header is filled from the budget, the work site and the customer found by the work
 * site's client code, and every amount total is zeroed. Each budget line then becomes a
 * delivery-note line with costs, departments, IVA, retention and, when the work site allows it, a
 * warehouse exit movement. The note is saved three times, because line ids only exist after a
 * save: first to resolve parent-line links, then to copy component movements and recompute
 * component costs, and finally to attach proforma schedule records.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;

using BusinessObjects;
using TiendaDatos;

using TiendaComun;


using TiendaNegocioAlmacen;
using Enumerados = TiendaComun.Enumerados;


namespace TiendaNegocio
{
    public partial class AlbaranClienteCN
    {


        /// <summary>
        /// Takes a budget, a work-site id and a dictionary that must contain the keys
        /// "Dependiente", "Fpago", "Fecha" and "Serie"; a missing key throws KeyNotFoundException
        /// before anything is saved.
        /// </summary>
        public static ErpAlbaranCliente Generar_Albaran_Cliente_desde_Presupuesto(ErpPresupuesto presupuesto,int id_obra,Dictionary<string, string> DatosFactura)
        {

            // Set from EmpresaData.Empresa just before numbering, so the next-number lookup is
            // scoped to the current company.
            int codEmpresa;
            

            // Net unit price of the line being copied. It is recalculated on every iteration and
            // reused afterwards as the price passed to the warehouse exit and as the base for
            // retention.
            Decimal totalpsupuestolinea = 0;
            // Becomes true only when the budget's own series is flagged as proforma. That flag
            // decides whether lines get linked to ErpVencimientosServicios records at the end.
            bool Es_Factura_Proforma = false;


            // The budget's series, not the series chosen for the delivery note, decides the
            // proforma behaviour. If no series row matches, Es_Factura_Proforma stays false.
            ErpSeries series = new ErpSeries();
            series.Query.Where(series.Query.SerieCodigo == presupuesto.PresupuestoSerie);
            if (series.Query.Load())
            {
                Es_Factura_Proforma = series.SerieProforma.GetValueOrDefault();
            }


            // Maps an ErpVencimientosServicios id to the new line created from the same budget
            // line. The linking waits until after the final save, when AlbCliLineaId has a value;
            // Dictionary.Add throws if two budget lines resolve to the same schedule id.
            Dictionary<int, ErpAlbaranClienteLineas> Lineas_Tipificadas = new Dictionary<int, ErpAlbaranClienteLineas>();

            // AddNew puts the entity in added state so the first Save inserts it together with the
            // lines added to its collection.
            ErpAlbaranCliente AlbaranCliente = new ErpAlbaranCliente();
            AlbaranCliente.AddNew();
            AlbaranCliente.AlbaranClienteNumPresup = presupuesto.PresupuestoNum;
            AlbaranCliente.AlbaranClienteSeriePresup = presupuesto.PresupuestoSerie;
            AlbaranCliente.AlbaranClienteEjercicioPresup = presupuesto.PresupuestoEjercicio;
            AlbaranCliente.AlbaranClienteStatusFacturado = 0;//por defecto no se puede facturar
            AlbaranCliente.AlbaranClienteActivo = true;
            AlbaranCliente.AlbaranClienteTraspasado = false;

            // The work site supplies most customer data (bank, addresses, tax group, RE flag).
            // ObraCodigo.Value throws InvalidOperationException if no row was loaded for id_obra.
            ErpObras obra = new ErpObras();
            obra.LoadByPrimaryKey(id_obra);

            // The customer is looked up by the work site's client code. Only the company name,
            // code and operation type are taken from it; everything else comes from the work site.
            ErpCliente cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo == obra.ObraCodCliente);
            cliente.Query.Load();
   
            AlbaranCliente.AlbaranClienteNumObra = obra.ObraCodigo.Value;
            if (obra.ObraEjercicio != null)
                AlbaranCliente.AlbaranClienteEjercicioObra = obra.ObraEjercicio;


            AlbaranCliente.AlbaranClienteCliaplicaRE = obra.ObraCliaplicaRE.GetValueOrDefault();



            // Header totals are zeroed here and none of them is recalculated anywhere in this
            // method; only the lines carry computed amounts.
            AlbaranCliente.AlbaranClienteBaseImp = Convert.ToDecimal(0);
            // A blank "Dependiente" leaves the agent unset; a non-numeric value throws
            // FormatException from int.Parse.
            if (DatosFactura["Dependiente"].Trim() != "")
                AlbaranCliente.AlbaranClienteAgenteFk = int.Parse(DatosFactura["Dependiente"].Trim());

            AlbaranCliente.AlbaranClienteClibancoCodigo = obra.ObraClibancoCodigo;
            AlbaranCliente.AlbaranClienteClibancoCuenta = obra.ObraClibancoCuenta;
            AlbaranCliente.AlbaranClienteClibancoDC = obra.ObraClibancoDC;
            AlbaranCliente.AlbaranClienteClibancoOficina = obra.ObraClibancoOficina;

            AlbaranCliente.AlbaranClienteClicalleEnv = obra.ObraClicalleEnv;
            AlbaranCliente.AlbaranClienteClicalleFact = obra.ObraClicalleFact;
            AlbaranCliente.AlbaranClienteClicodPostalEnvio = obra.ObraClicodPostalEnvio;
            AlbaranCliente.AlbaranClienteClicodPostalFact = obra.ObraClicodPostalFact;

            AlbaranCliente.AlbaranclienteTitulo = presupuesto.PresupuestoTitulo;

            AlbaranCliente.AlbaranclienteReferencia = presupuesto.PresupuestoReferencia;

            AlbaranCliente.AlbaranclienteLicitacion = presupuesto.PresupuestoLicitacion;

            AlbaranCliente.AlbaranclienteFentrega = presupuesto.PresupuestoFprevEntrega;
            AlbaranCliente.AlbaranClienteClicondicionPagoFk = DatosFactura["Fpago"];
            
            AlbaranCliente.AlbaranClienteCligrupoFk = obra.ObraCligrupoFk;
            AlbaranCliente.AlbaranClienteCligrupoIva = obra.ObraCligrupoIva;
            AlbaranCliente.AlbaranClienteCliidentificacionFiscal = obra.ObraCliidentificacionFiscal;

            AlbaranCliente.AlbaranClienteClilocalidadEnv = obra.ObraClilocalidadEnv;
            AlbaranCliente.AlbaranClienteClilocalidadFact = obra.ObraClilocalidadFact;
            AlbaranCliente.AlbaranClienteClinombre = obra.ObraClinombre;
            AlbaranCliente.AlbaranClienteClioLocalidadEnv = obra.ObraClioLocalidadEnv;
            AlbaranCliente.AlbaranClienteClioLocalidadFact = obra.ObraClioLocalidadFact;

            AlbaranCliente.AlbaranClienteClipaisEnvio = obra.ObraClipaisEnvio;
            AlbaranCliente.AlbaranClienteClipaisFact = obra.ObraClipaisFact;
            AlbaranCliente.AlbaranClienteCliprovEnvio = obra.ObraCliprovEnvio;
            AlbaranCliente.AlbaranClienteCliprovinciaFact = obra.ObraCliprovinciaFact;

            AlbaranCliente.AlbaranClienteClirazonSocial = cliente.ClienteRazonSocial;
            AlbaranCliente.AlbaranClienteClitelefono = obra.ObraClitelefono;

            AlbaranCliente.AlbaranClienteClitipoCalleEnv = obra.ObraClitipoCalleEnv;
            AlbaranCliente.AlbaranClienteClitipoCalleFact = obra.ObraClitipoCalleFact;

            AlbaranCliente.AlbaranclientePrefijoEnv = obra.ObraPrefijoEnv;
            AlbaranCliente.AlbaranclientePrefijoFac = obra.ObraPrefijoFac;

            AlbaranCliente.AlbaranClienteCodCliente = cliente.ClienteCodigo;

            AlbaranCliente.AlbaranclienteTipoOpera = cliente.ClienteTipoOpera.GetValueOrDefault();

            AlbaranCliente.AlbaranClientePorcDto = presupuesto.PresupuestoDesGlobal.GetValueOrDefault();

            AlbaranCliente.AlbaranclienteModoTarifa = presupuesto.PresupuestoModoTarifa;
            AlbaranCliente.AlbaranClienteCodTarifa = presupuesto.PresupuestoCodTarifa;

            // Creation and modification stamps use the current clock, while the document date
            // below comes from DatosFactura["Fecha"].
            AlbaranCliente.AlbaranClienteFalta = DateTime.Now;
            AlbaranCliente.AlbaranClienteFmodifica = DateTime.Now;


            AlbaranCliente.AlbaranClienteImporte = 0;
            AlbaranCliente.AlbaranClientePendiente = 0;
            AlbaranCliente.AlbaranClientePorcRetencion = 0;

            AlbaranCliente.AlbaranClienteOConceptoDesc = "";
            AlbaranCliente.AlbaranClienteOConceptoImporte = 0;
            AlbaranCliente.AlbaranClienteImporteRetencion = 0;
            AlbaranCliente.AlbaranClienteTotalCobrar = 0;
            AlbaranCliente.AlbaranClienteIVA = 0;
            AlbaranCliente.AlbaranClienteNotaInterna = "";

            AlbaranCliente.AlbaranClienteBase1 = 0;
            AlbaranCliente.AlbaranClienteBase2 = 0;
            AlbaranCliente.AlbaranClienteBase3 = 0;

            AlbaranCliente.AlbaranClienteImpIva1 = 0;
            AlbaranCliente.AlbaranClienteImpIva2 = 0;
            AlbaranCliente.AlbaranClienteImpIva3 = 0;

            AlbaranCliente.AlbaranClientePorcIva1 = 0;
            AlbaranCliente.AlbaranClientePorcIva2 = 0;
            AlbaranCliente.AlbaranClientePorcIva3 = 0;

            AlbaranCliente.AlbaranClienteImpRec1 = 0;
            AlbaranCliente.AlbaranClienteImpRec2 = 0;
            AlbaranCliente.AlbaranClienteImpRec3 = 0;

            AlbaranCliente.AlbaranClientePorcRec1 = 0;
            AlbaranCliente.AlbaranClientePorcRec2 = 0;
            AlbaranCliente.AlbaranClientePorcRec3 = 0;

            AlbaranCliente.AlbaranClienteExenta = 0;
            AlbaranCliente.AlbaranClienteTotgastos = 0;

            AlbaranCliente.AlbaranClienteTotmanoobra = 0;
            AlbaranCliente.AlbaranClienteTotmaterial = 0;

            AlbaranCliente.AlbaranClienteBase4 = 0;
            AlbaranCliente.AlbaranclienteBase5 = 0;

            AlbaranCliente.AlbaranClienteImpIva4 = 0;
            AlbaranCliente.AlbaranClientePorcIva4 = 0;
            AlbaranCliente.AlbaranClienteImpRec4 = 0;

            AlbaranCliente.AlbaranClientePorcRec4 = 0;
            AlbaranCliente.AlbaranClienteImpIva5 = 0;
            AlbaranCliente.AlbaranClientePorcIva5 = 0;

            AlbaranCliente.AlbaranClienteImpRec5 = 0;
            AlbaranCliente.AlbaranClientePorcRec5 = 0;
            AlbaranCliente.AlbaranclienteBruto1 = 0;

            AlbaranCliente.AlbaranClienteBrutoExento = 0;
            AlbaranCliente.AlbaranclienteBruto2 = 0;
            AlbaranCliente.AlbaranclienteBruto3 = 0;

            AlbaranCliente.AlbaranclienteBruto4 = 0;
            AlbaranCliente.AlbaranclienteBruto5 = 0;
            AlbaranCliente.AlbaranclienteGaran0 = 0;

            AlbaranCliente.AlbaranclienteGaran1 = 0;
            AlbaranCliente.AlbaranclienteGaran2 = 0;
            AlbaranCliente.AlbaranclienteGaran3 = 0;

            AlbaranCliente.AlbaranclienteGaran4 = 0;
            AlbaranCliente.AlbaranclienteGaran5 = 0;
            AlbaranCliente.AlbaranClienteObservacion = "";

            AlbaranCliente.AlbaranClienteRE = 0;

            /************************************************/
            AlbaranCliente.AlbaranClienteFecha = Convert.ToDateTime(DatosFactura["Fecha"]);
     
            AlbaranCliente.AlbaranClientePeriodo = Funciones.CapturarPeriodo(AlbaranCliente.AlbaranClienteFecha.Value);
            // The fiscal year is the four-digit year of the document date as text, for example
            // "2024" for any date in that year, and together with the series it scopes the
            // numbering.
            AlbaranCliente.AlbaranClienteEjercicio = AlbaranCliente.AlbaranClienteFecha.Value.Year.ToString();
            AlbaranCliente.AlbaranClienteSerie = DatosFactura["Serie"];


            AlbaranCliente.AlbaranclienteIdDepartamento = presupuesto.PresupuestoIdDepartamento;

            AlbaranCliente.AlbaranClienteUserAlta = EmpresaData.Usuario;
            AlbaranCliente.AlbaranClienteUserMod = EmpresaData.Usuario;
            // The sale type is stored as the integer value of the Albaran_de_Cliente movement
            // origin, the same origin passed later to the warehouse exit.
            AlbaranCliente.AlbaranClienteTipoVenta = Convert.ToInt32(AlmacenClass.enuOrigenMovimiento.Albaran_de_Cliente);
            
            codEmpresa = EmpresaData.Empresa;
            // The number is taken before the lines are processed, so it can go into each warehouse
            // movement's document reference as "number/series".
            AlbaranCliente.AlbaranClienteNum = AlbaranClienteCN.SiguienteNumAlbaran(AlbaranCliente.AlbaranClienteEjercicio, AlbaranCliente.AlbaranClienteSerie, codEmpresa, AlbaranCliente.AlbaranClienteFecha.GetValueOrDefault());




            // Each budget line produces exactly one delivery-note line, added through the header's
            // line collection so it is saved with the header.
            foreach (ErpPresupuestoLineas item in presupuesto.ErpPresupuestoLineasCollectionByPresLineaPresupuestoFk)
            {

                ErpAlbaranClienteLineas nuevalinea = AlbaranCliente.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
                // Loads the product by article code to get its type, its serial-control flag and
                // its retention key; if no row matches, the product properties stay null.
                ErpProducto _producto = new ErpProducto();
                _producto.Query.Where(_producto.Query.ProductoCodigo == item.PresLineaCodArticulo);
                _producto.Query.Load();
                nuevalinea.AlbCliLineaAlmacenNombre = item.PresLineaAlmacenNombre;
                nuevalinea.AlbCliLineaCodArticulo = item.PresLineaCodArticulo;

                // With a budget department the compound income and expense departments are derived
                // from it; otherwise -1 is passed as the base. In both branches a result of -1
                // means no department and is stored as null.
                if (AlbaranCliente.AlbaranclienteIdDepartamento != null)
                {
                    nuevalinea.AlbclilineaDepartamentoFk = Departamentos.devuelve_departamento_compuesto_de_ingreso(AlbaranCliente.AlbaranclienteIdDepartamento.GetValueOrDefault(), nuevalinea.AlbCliLineaCodArticulo, nuevalinea.AlbCliLineaPorcIVA.GetValueOrDefault());
                    if (nuevalinea.AlbclilineaDepartamentoFk == -1)
                        nuevalinea.AlbclilineaDepartamentoFk = null;

                    nuevalinea.AlbclilineaDepartamentoGastoFk = Departamentos.devuelve_departamento_compuesto_de_gasto(AlbaranCliente.AlbaranclienteIdDepartamento.GetValueOrDefault(), nuevalinea.AlbCliLineaCodArticulo, false, nuevalinea.AlbCliLineaPorcIVA.GetValueOrDefault());
                    if (nuevalinea.AlbclilineaDepartamentoGastoFk == -1)
                        nuevalinea.AlbclilineaDepartamentoGastoFk = null;
                }
                else
                {


                    nuevalinea.AlbclilineaDepartamentoFk = Departamentos.devuelve_departamento_compuesto_de_ingreso(-1, nuevalinea.AlbCliLineaCodArticulo, nuevalinea.AlbCliLineaPorcIVA.GetValueOrDefault());
                    if (nuevalinea.AlbclilineaDepartamentoFk == -1)
                        nuevalinea.AlbclilineaDepartamentoFk = null;


                    nuevalinea.AlbclilineaDepartamentoGastoFk = Departamentos.devuelve_departamento_compuesto_de_gasto(-1, nuevalinea.AlbCliLineaCodArticulo, false, nuevalinea.AlbCliLineaPorcIVA.GetValueOrDefault());
                    if (nuevalinea.AlbclilineaDepartamentoGastoFk == -1)
                        nuevalinea.AlbclilineaDepartamentoGastoFk = null;
                }





                // Real stock articles take cost and average cost from the product price tables for
                // the line's warehouse. Chapter lines, "varios" lines and type "Z" products reuse
                // the budget's own cost for both values. The && short-circuit means ToUpper is not
                // reached for the chapter and varios codes.
                if (nuevalinea.AlbCliLineaCodArticulo != EmpresaData.CODIGOCAPITULO
                    && nuevalinea.AlbCliLineaCodArticulo != EmpresaData.CODIGOVARIOS && _producto.ProductoCodTipo.ToUpper() != "Z")
                {
                    nuevalinea.AlbCliLineaPrecioCosto = ProductoCN.Devuelve_Tipo_Precio(item.PresLineaCodArticulo, item.PresLineaCodAlmacen, Enumerados.TiposPrecioMvto.Pcoste, "");
                    nuevalinea.AlbCliLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(item.PresLineaCodArticulo, item.PresLineaCodAlmacen, Enumerados.TiposPrecioMvto.Pcostemedio, "");
                }
                else
                {
                    nuevalinea.AlbCliLineaPrecioCosto = item.PreslineaCosto.GetValueOrDefault();
                    nuevalinea.AlbCliLineaCostoMedio = nuevalinea.AlbCliLineaPrecioCosto.GetValueOrDefault();
                }



                nuevalinea.AlbCliLineaTipoProducto = _producto.ProductoCodTipo;

                nuevalinea.AlbCliLineaOrden = item.PresLineaOrden.GetValueOrDefault();
                nuevalinea.AlbcliLineaOrdenCapitulo = item.PresLineaOrdenCapitulo.GetValueOrDefault();
                nuevalinea.AlbcliLineaEsCapitulo = item.PreslineaEsCapitulo.GetValueOrDefault();
                nuevalinea.Seleccionado = false;
                nuevalinea.AlbCliLineaDescLarga = item.PresLineaDescLarga;

                nuevalinea.AlbCliLineaRefProveedor = item.PresLineaRefProveedor;
                nuevalinea.ALbCliLineaReferenciaWeb = item.PresLineaReferenciaWeb;

                nuevalinea.AlbCliLineaProdtallaColor = item.PresLineaProdtallaColor;

                nuevalinea.AlbCliLineaCodAlmacen = item.PresLineaCodAlmacen;
                nuevalinea.AlbCliLineaDctoLineal = item.PresLineaDctoLineal.GetValueOrDefault();
                nuevalinea.AlbCliLineaPorcDto = item.PresLineaPorcDto.GetValueOrDefault();
                nuevalinea.AlbCliLineaDescAnidados = item.PresLineaDescAnidados;
                nuevalinea.AlbCliLineaCantidad = item.PresLineaCantidad.GetValueOrDefault();


                nuevalinea.AlbCliLineaAtributo1 = item.PresLineaAtributo1;
                nuevalinea.AlbCliLineaAtributo2 = item.PresLineaAtributo2;
                
                nuevalinea.AlbCliLineaProdatributo1Nombre = item.PresLineaProdatributo1Nombre;
                nuevalinea.AlbCliLineaProdatributo2Nombre = item.PresLineaProdatributo2Nombre;
                nuevalinea.AlbCliLineaProdCaracteristica1Nombre = item.PresLineaProdCaracteristica1Nombre;
                nuevalinea.AlbCliLineaProdCaracteristica2Nombre = item.PresLineaProdCaracteristica2Nombre;
                
                nuevalinea.AlbCliLineaCaracteristica1 = item.PresLineaCaracteristica1;
                nuevalinea.AlbCliLineaCaracteristica2 = item.PresLineaCaracteristica2;
                
                nuevalinea.AlbCliLineaCodTarifa = item.PresLineaCodTarifa;
                nuevalinea.AlbCliLineaProdDescripcion = item.PreslineaProdDescripcion;
                nuevalinea.AlbCliLineaProdcaduca = false;
                nuevalinea.AlbCliLineaProdlote = item.PresLineaProdlote;
                // Serial-number control is taken from the product master, not from the budget
                // line.
                nuevalinea.AlbCliLineaProdNumSerie = _producto.ProductoControlaSerie.GetValueOrDefault();
                nuevalinea.AlbCliLineaProdcodFamilia = item.PresLineaProdcodFamilia;
                nuevalinea.AlbCliLineaProdFamiliaDescripcion = item.PresLineaProdFamiliaDescripcion;



                // The delivery note's series and its customer are reloaded on every line, although
                // neither depends on the line.
                ErpSeries serie = new ErpSeries();
                serie.LoadByPrimaryKey(AlbaranCliente.AlbaranClienteSerie);

                ErpCliente cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo == AlbaranCliente.AlbaranClienteCodCliente);
                cli.Query.Load();
                Boolean esDelegacionSinIVA = ClienteCN.Cliente_o_Delegacion_Sin_Iva(cli.ClienteId.GetValueOrDefault(), AlbaranCliente.AlbaranClienteIdDelegacion.GetValueOrDefault());

                // IVA is applied only when the delivery-note series is visible ("S") and the
                // customer or delegation is not exempt; every other case goes to the no-IVA
                // branch.
                if (serie.SerieVisible == "S" && !esDelegacionSinIVA)
                {
                    nuevalinea.AlbCliLineaPorcIVA = item.PresLineaPorcIVA.GetValueOrDefault();
                    Decimal precio = item.PresLineaPrecio.GetValueOrDefault();
                    // Percentage discount first, then the linear discount with its IVA removed.
                    // Example with two decimals: price 100, 10% discount, linear 12.10 and 21% IVA
                    // gives 90.00 - 12.10/1.21 = 80.00 net unit.
                    totalpsupuestolinea = Math.Round(precio - precio * (item.PresLineaPorcDto.GetValueOrDefault() / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    totalpsupuestolinea -= item.PresLineaDctoLineal.GetValueOrDefault() / (1 + nuevalinea.AlbCliLineaPorcIVA.GetValueOrDefault() / 100);

                    totalpsupuestolinea = Math.Round(totalpsupuestolinea, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                    nuevalinea.AlbCliLineaPrecio = precio;

                    // Unit price with IVA is built from the gross price before any discounts. With
                    // the figures above, 100 + 21 = 121.00.
                    nuevalinea.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(nuevalinea.AlbCliLineaPrecio * (nuevalinea.AlbCliLineaPorcIVA.GetValueOrDefault() / 100) + nuevalinea.AlbCliLineaPrecio.GetValueOrDefault()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                    // IVA per unit is rounded first and then multiplied by quantity. Continuing
                    // the example with quantity 3: 80.00 × 0.21 = 16.80 per unit, so the total IVA
                    // is 50.40 and the line total is 240.00.
                    nuevalinea.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(totalpsupuestolinea * (nuevalinea.AlbCliLineaPorcIVA.GetValueOrDefault() / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    nuevalinea.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(nuevalinea.AlbCliLineaCuotaIva.Value * nuevalinea.AlbCliLineaCantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);


                    nuevalinea.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(totalpsupuestolinea * nuevalinea.AlbCliLineaCantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);


                    //Calcul retencion
                    ErpRetencion ObjRetencion = new ErpRetencion();
                    ObjRetencion.LoadByPrimaryKey(_producto.ProductoRetencionFk.GetValueOrDefault());
                    // The company-level retention flag is read from ERP_EMPRESAS.empresa_sjtoRet.
                    // Any value that cannot be unboxed as bool, including null or DBNull, is
                    // treated as false.
                    object booleano = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                    bool aplicainRe = false;
                    try
                    {
                        aplicainRe = (bool)booleano;
                    }
                    catch
                    {
                        aplicainRe = false;
                    }
                    // Retention applies only when the customer is flagged as subject to retention
                    // and the company flag is true. With a 15% retention type in the example,
                    // 80.00 × 0.15 × 3 = 36.00, and the total with IVA becomes 240.00 + 50.40 -
                    // 36.00 = 254.40.
                    if (cli.ClienteSujetoRetencion.HasValue && cli.ClienteSujetoRetencion.Value == true && aplicainRe == true)
                    {
                        nuevalinea.AlbCliLineaPorcentRet = Convert.ToDecimal(ObjRetencion.Tipo.Value);
                        nuevalinea.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((totalpsupuestolinea * (ObjRetencion.Tipo.Value / 100)) * nuevalinea.AlbCliLineaCantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        // The line total with IVA is always rounded to 2 decimals, whereas the
                        // other line amounts use EmpresaData.DECIMALES.
                        nuevalinea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(nuevalinea.AlbCliLineaTotal.Value + nuevalinea.AlbCliLineaCuotaIvaTotal.Value - nuevalinea.AlbCliLineaImpRetencion.Value), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        nuevalinea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                        nuevalinea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                        nuevalinea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(nuevalinea.AlbCliLineaTotal.Value + nuevalinea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                    }

                }
                else
                {
                    // With a zero IVA rate the linear discount is divided by 1, so it is
                    // subtracted in full: 100 with 10% and 12.10 linear gives 77.90.
                    nuevalinea.AlbCliLineaPorcIVA = Convert.ToDecimal(0);

                    Decimal precio = item.PresLineaPrecio.GetValueOrDefault();
                    totalpsupuestolinea = Math.Round(precio - precio * (item.PresLineaPorcDto.GetValueOrDefault() / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    totalpsupuestolinea -= item.PresLineaDctoLineal.GetValueOrDefault() / (1 + nuevalinea.AlbCliLineaPorcIVA.GetValueOrDefault() / 100);

                    totalpsupuestolinea = Math.Round(totalpsupuestolinea, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);


                    nuevalinea.AlbCliLineaPrecio = precio;

                    nuevalinea.AlbCliLineaPrecioIva = nuevalinea.AlbCliLineaPrecio.GetValueOrDefault();

                    nuevalinea.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                    nuevalinea.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                    nuevalinea.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(totalpsupuestolinea * nuevalinea.AlbCliLineaCantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    // A series marked "N" never carries retention. Any other series reaching this
                    // branch, for example a visible series with an exempt customer, still
                    // evaluates retention.
                    if (serie.SerieVisible == "N")
                    {
                        nuevalinea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                        nuevalinea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                        nuevalinea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(nuevalinea.AlbCliLineaTotal.Value + nuevalinea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        ErpRetencion ObjRetencion = new ErpRetencion();
                        // This branch reads ProductoRetencionFk with .Value, which throws when the
                        // product has no retention key; the IVA branch uses GetValueOrDefault
                        // instead.
                        ObjRetencion.LoadByPrimaryKey(_producto.ProductoRetencionFk.Value);
                        Object booleano = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                        bool aplicainRe = false;
                        try
                        {
                            aplicainRe = (bool)booleano;
                        }
                        catch
                        {
                            aplicainRe = false;
                        }
                        if (cli.ClienteSujetoRetencion.HasValue == true && cli.ClienteSujetoRetencion.Value == true && aplicainRe == true)
                        {
                            nuevalinea.AlbCliLineaPorcentRet = Convert.ToDecimal(ObjRetencion.Tipo.Value);
                            nuevalinea.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((totalpsupuestolinea * (ObjRetencion.Tipo.Value / 100)) * nuevalinea.AlbCliLineaCantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            nuevalinea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(nuevalinea.AlbCliLineaTotal.Value + nuevalinea.AlbCliLineaCuotaIvaTotal.Value - nuevalinea.AlbCliLineaImpRetencion.Value), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            nuevalinea.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            nuevalinea.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            nuevalinea.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(nuevalinea.AlbCliLineaTotal.Value + nuevalinea.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                        }
                    }

                }

                // The margin is stored as zero here and not recalculated in this method.
                nuevalinea.AlbCliLineaMargen = 0;

                int _movimiento;



                // -1 is kept as the movement key when no warehouse exit is generated.
                _movimiento = -1;

                // The Spanish comment is right: an exit is generated only when the work site does
                // not activate stock on the customer's account. A null flag counts as false, so it
                // does generate the exit.
                if (!obra.ObraActStockCargo.GetValueOrDefault())//si no activa stocks en cargo del cliente generamos salidas
                {

                    string op_esp, ne, alb;

                    op_esp = "";
                    ne = "";
                    alb = "";


                    string Origen = "ERP_ALBARAN_CLIENTE";
                    string Cliente_Proveedor = "";
                    string NDocumento = "";
                    string Nota = "";
                    DateTime fecha4 = DateTime.Now;

                    alb = AlbaranCliente.AlbaranClienteSerie;
                    // The counterparty label and the "number/series" document reference identify
                    // this delivery note on the stock movement.
                    Cliente_Proveedor = "CLIENTE: " + AlbaranCliente.AlbaranClienteClirazonSocial;
                    NDocumento = AlbaranCliente.AlbaranClienteNum.ToString() + "/" + AlbaranCliente.AlbaranClienteSerie;

                    if (AlbaranCliente.AlbaranClienteNotaInterna != null)
                        Nota = AlbaranCliente.AlbaranClienteNotaInterna;

                    fecha4 = DateTime.Now;
                    op_esp = fecha4.Month.ToString();
                    ne = fecha4.Year.ToString();

                    string numserie = "";
                    // The exit records the net unit price after discounts, converted to text with
                    // the current culture.
                    string precio = totalpsupuestolinea.ToString();
                    // The special price is the average cost (Pcostepromedio) at the current user's
                    // warehouse, not at the line's warehouse.
                    string precio_especial = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(nuevalinea.AlbCliLineaCodArticulo, UsuarioData.Almacen, Enumerados.TiposPrecioMvto.Pcostepromedio, ""));


                    string n_ctanivel1 = "";
                    string n_ctanivel2 = "";
                    string n_ctanivel3 = "";
                    string[] _a_Movimientos_Efectuados = new string[1];


                    string coste = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(nuevalinea.AlbCliLineaCodArticulo, nuevalinea.AlbCliLineaCodAlmacen, Enumerados.TiposPrecioMvto.Pcosteultimo, "")));
                    Enumerados.TiposPrecioMvto tipoCosto = Enumerados.TiposPrecioMvto.Pcostemedio;


                    string _CodigoArticulo = nuevalinea.AlbCliLineaCodArticulo;

                    string _CodigoAlmacen = nuevalinea.AlbCliLineaCodAlmacen;
                    string _CodigoLote = "";
                    // Creates the stock exit for the line's quantity with no lot, using average
                    // cost as the cost type, and returns the new movement id through _movimiento.
                    AlmacenCN.GenerarSalidaAlmacen(
                          _CodigoArticulo,
                          _CodigoAlmacen,
                          _CodigoLote,
                          precio,
                          precio_especial,
                          n_ctanivel1,
                          n_ctanivel2,
                          n_ctanivel3,
                          nuevalinea.AlbCliLineaCantidad.GetValueOrDefault(),
                          _a_Movimientos_Efectuados,
                          tipoCosto,
                          DateTime.MinValue,
                          DateTime.Now,
                          out _movimiento,
                          AlmacenClass.enuOrigenMovimiento.Albaran_de_Cliente,
                          Cliente_Proveedor,
                          Origen,
                          NDocumento,
                          alb,
                          totalpsupuestolinea);
                }

                nuevalinea.AlbCliLineaMovimientoFk = _movimiento;
                // This still holds the budget's parent-line id; it is translated to the
                // delivery-note line id after the first save.
                nuevalinea.AlbcliLineaIdPadre = item.PreslineaIdPadre;
                // For proforma budgets, the schedule record tied to this budget line is remembered
                // so it can point to the new line once ids exist.
                if (Es_Factura_Proforma)
                {
                    ErpVencimientosServicios venc_factura = new ErpVencimientosServicios();

                    venc_factura.Query.Where(venc_factura.Query.LineaPreFk == item.PresLineaId.GetValueOrDefault());
                    if (venc_factura.Query.Load())
                    {
                        Lineas_Tipificadas.Add(venc_factura.Id.GetValueOrDefault(), nuevalinea);
                    }
                }
                // AlbCliLineaProdatributo2Nombre is borrowed to hold the source budget-line id as
                // text. The parent-link step and the component step both look lines up through it,
                // and the field is blanked before the final save.
                nuevalinea.AlbCliLineaProdatributo2Nombre = item.PresLineaId.GetValueOrDefault().ToString();
            }



            // The first save assigns AlbCliLineaId to every line, which the parent-link search
            // below depends on.
            AlbaranCliente.Save();


            // Finds the delivery-note line whose borrowed field holds the parent's budget-line id
            // and replaces the budget id with that line's id. When no row matches, the budget id
            // is kept.
            foreach (ErpAlbaranClienteLineas item in AlbaranCliente.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
            {
                if (item.AlbcliLineaIdPadre != null)
                {
                    ErpAlbaranClienteLineas linea = new ErpAlbaranClienteLineas();
                    linea.Query.Where(linea.Query.AlbCliLineaProdatributo2Nombre == item.AlbcliLineaIdPadre.ToString());
                    if (linea.Query.Load())
                    {
                        //Como guardamos en este campo el Id del presupuesto para localizar el padre del hijo, ahora puedo machacarlo con el Id del albaran del padre
                        item.AlbcliLineaIdPadre = linea.AlbCliLineaId.GetValueOrDefault();

                    }
                }

            }

            // Persists the translated parent links before component costs are computed.
            AlbaranCliente.Save();

            #region calcular coste componentes
            // Lines of articles that break down into components get their components copied and
            // their unit costs recalculated; every line, broken down or not, has the borrowed
            // field cleared at the end.
            foreach (ErpAlbaranClienteLineas item in AlbaranCliente.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
            {
                if (ProductoCN.Articulo_Desglose(item.AlbCliLineaCodArticulo))
                {
                    try
                    {
                        // Parses the budget-line id from the borrowed field. A parse failure or
                        // any other exception is swallowed by the outer catch, so that line keeps
                        // the costs set in the first loop.
                        int componente_linea = int.Parse(item.AlbCliLineaProdatributo2Nombre);
                        ErpMovimientosComponentesCollection mcomponente = new ErpMovimientosComponentesCollection();
                        // Type 2 component movements tied to the budget line are the source; each
                        // one is copied as a new movement tied to the delivery-note line.
                        mcomponente.Query.Where(mcomponente.Query.MovimientosComponentesLineaAlb == componente_linea && mcomponente.Query.MovimientosComponentesTipo == 2);

                        Decimal coste = 0;
                        Decimal costemedio = 0;

                        if (mcomponente.Query.Load())
                        {
                            foreach (ErpMovimientosComponentes minmovimiento in mcomponente)
                            {
                                ErpMovimientosComponentes nuevo = new ErpMovimientosComponentes();
                                nuevo.AddNew();
                                ErpProducto p = new ErpProducto();

                                p.LoadByPrimaryKey(minmovimiento.MovimientosComponentesIdHijo.GetValueOrDefault());

                                // Serial-controlled components have their quantity rounded to
                                // whole units; all others use the general decimal precision.
                                if (!p.ProductoControlaSerie.GetValueOrDefault())
                                    nuevo.MovimientosComponentesCantidad = Math.Round(minmovimiento.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                else
                                    nuevo.MovimientosComponentesCantidad = Math.Round(minmovimiento.MovimientosComponentesCantidad.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);

                                nuevo.MovimientosComponentesCodarticulo = p.ProductoCodigo;
                                nuevo.MovimientosComponentesDescripcion = minmovimiento.MovimientosComponentesDescripcion;
                                nuevo.MovimientosComponentesLineaAlb = item.AlbCliLineaId.GetValueOrDefault();
                                nuevo.MovimientosComponentesTarifa = minmovimiento.MovimientosComponentesTarifa;
                                nuevo.MovimientosComponentesPrecio = minmovimiento.MovimientosComponentesPrecio;
                                nuevo.MovimientosComponentesTipo = 0; // 0 es tipo salida para todo aquel que haya venido con este proceso
                                nuevo.MovimientosComponentesAlmacen = item.AlbCliLineaCodAlmacen;
                                nuevo.MovimientosComponentesIdDoc = item.AlbCliLineaAlbaranFk.GetValueOrDefault();
                                // Except for the "varios" article, component cost comes from the
                                // price tables. Type "Z" components reuse the plain cost as their
                                // average cost, and "varios" keeps the source movement's cost for
                                // both.
                                if (p.ProductoCodigo != EmpresaData.CODIGOVARIOS)
                                {
                                    nuevo.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(nuevo.MovimientosComponentesCodarticulo, nuevo.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.Pcoste, "");
                                    if (p.ProductoCodTipo == "Z")
                                        nuevo.MovimientosComponentesCostoMedio = nuevo.MovimientosComponentesCosto.GetValueOrDefault();
                                    else
                                        nuevo.MovimientosComponentesCostoMedio = ProductoCN.Devuelve_Tipo_Precio(nuevo.MovimientosComponentesCodarticulo, nuevo.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.Pcostemedio, "");
                                }
                                else
                                {
                                    nuevo.MovimientosComponentesCosto = minmovimiento.MovimientosComponentesCosto.GetValueOrDefault();
                                    nuevo.MovimientosComponentesCostoMedio = nuevo.MovimientosComponentesCosto.GetValueOrDefault();

                                }
                                nuevo.MovimientosComponentesIdHijo = p.ProductoId.GetValueOrDefault();

                                nuevo.Save();
                                // Line cost sums component cost × quantity, each product rounded
                                // to the purchase precision. For example, 2 × 5.00 + 1 × 3.50 =
                                // 13.50.
                                coste += Math.Round(nuevo.MovimientosComponentesCosto.GetValueOrDefault() * nuevo.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                                costemedio += Math.Round(nuevo.MovimientosComponentesCostoMedio.GetValueOrDefault() * nuevo.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);


                            }
                            try
                            {
                                // The accumulated cost is divided by the line quantity: 13.50 over
                                // 3 units is 4.50. A zero quantity throws DivideByZeroException,
                                // and the empty catch then leaves the earlier costs unchanged.
                                item.AlbCliLineaPrecioCosto = Math.Round(coste / item.AlbCliLineaCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                                item.AlbCliLineaCostoMedio = Math.Round(costemedio / item.AlbCliLineaCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                            }
                            catch { }

                        }

                    }
                    catch { }


                }
                // Clears the borrowed field, so the temporary budget-line id is not kept once the
                // note is saved again.
                item.AlbCliLineaProdatributo2Nombre = "";

            }
            // Saves the recalculated component costs and the cleared fields; the new component
            // movements were already saved one by one inside the loop.
            AlbaranCliente.Save();
            #endregion

            // Only after saving are the header id and the line ids known, so each remembered
            // schedule record is now pointed at this delivery note and its line, then saved.
            if (Lineas_Tipificadas.Count > 0)
            {
                foreach (KeyValuePair<int, ErpAlbaranClienteLineas> k in Lineas_Tipificadas)
                {
                    ErpVencimientosServicios venc_factura = new ErpVencimientosServicios();

                    venc_factura.LoadByPrimaryKey(k.Key);
                    venc_factura.AlbaranFk = AlbaranCliente.AlbaranClienteId.GetValueOrDefault();
                    venc_factura.LineaAlb = k.Value.AlbCliLineaId.GetValueOrDefault();
                    venc_factura.Save();
                }
            }


            // Returns the saved entity with its ids and lines loaded; the header totals are still
            // the zeros set above.
            return AlbaranCliente;


        }



    }
}
