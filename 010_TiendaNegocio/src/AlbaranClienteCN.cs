using TiendaDatos;
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TiendaComun;
using System.Data.Common;
using BusinessObjects;
using TiendaNegocioAlmacen;
using TiendaAlmacen;

using EntitySpaces.Interfaces;
using System.Security.Cryptography;
using static TiendaNegocio.CargoObraCN;

#endregion

namespace TiendaNegocio
{
    public partial class AlbaranClienteCN
    {

        /// <summary>How many times a delivery note is printed: with a marked copy when the company asks for one.</summary>
        public static int copia_albaran(int iEmpresa)
        {
            // Reads the company's copy flag from the common database; a null result (no such
            // company) or a false flag gives 1, a true flag gives 2, so a company that asks for a
            // copy prints the note twice.
            object copia = ConsultaCN.Escalar(ConfigSQL.Comun,
                "SELECT empresa_albaran_copia FROM ERP_EMPRESAS WHERE empresa_id = @p0", iEmpresa);
            return copia != null && Convert.ToBoolean(copia) ? 2 : 1;
        }

        /// <returns>idlinea albaran cliente</returns>
        public static int GenerarLineasAlbaranServicio(int idvencimiento, int alb, int orden)
        {
            // Descuento starts at 0, so a note that does not load, or has no global discount, puts
            // 0.00 first in the discount list. caduca marks that a serial-number row must follow
            // the saved line; revisa marks that the chosen product is the revision one, which is
            // what later lets a contract job bring the price to 0.
            decimal Descuento = 0;
            bool caduca = false;
            bool revisa = false;
            int idAlbaranCliente;

            // linea stays -1 unless a line is saved; -1 is both the method's result for no line
            // written and the guard that skips the department step at the end.
            int linea = -1;
            // The service chain is loaded top down: due date, then the customer's service
            // (ServicioCltFk), then the master service (ServicioFk), then the service type
            // (TipoServicioFk). Each step casts a nullable key with (int), so every link has to be
            // set for the next load to run.
            BusinessObjects.ErpVencimientosServicios vtoServicio = new BusinessObjects.ErpVencimientosServicios();
            vtoServicio.LoadByPrimaryKey(idvencimiento);
            BusinessObjects.ErpServicios oServicio = new BusinessObjects.ErpServicios();
            oServicio.LoadByPrimaryKey((int)vtoServicio.ServicioCltFk);
            BusinessObjects.ErpMaestroServicios oMaestroServicio = new BusinessObjects.ErpMaestroServicios();
            oMaestroServicio.LoadByPrimaryKey((int)oServicio.ServicioFk);
            BusinessObjects.ErpTipoServicios tMaestroServicio = new BusinessObjects.ErpTipoServicios();
            tMaestroServicio.LoadByPrimaryKey((int)oMaestroServicio.TipoServicioFk);
            BusinessObjects.ErpAlbaranCliente alb2 = new BusinessObjects.ErpAlbaranCliente();
            // alb2 is kept for the end of the method, where its department
            // (AlbaranclienteIdDepartamento) picks the line's departments; when the note does not
            // load the department is unset and -1 is used there instead.
            if (alb2.LoadByPrimaryKey(alb))
                Descuento = alb2.AlbaranClientePorcDto.GetValueOrDefault();
            // The ListBox serves only as a list of discount strings formatted n2, handed to
            // calcula_descuento_final and obtener_descuentos_anidados. The note's global discount
            // goes first; the due date's own discount is appended below when it is not 0. The list
            // is never cleared in between, so in the four-line branch every case that writes a
            // line appends the due-date discount once more: with a 10 % due-date discount the
            // first line sees [global, 10.00] and the next [global, 10.00, 10.00].
            ListBox lista_aux = new ListBox();
            lista_aux.Items.Clear();
            lista_aux.Items.Add(Descuento.ToString("n2"));

            // Two ways through: unless KeyData.Soy_Extintor is set and the service type is 1, a
            // single line is written for one product chosen below; otherwise the else branch near
            // the end can write up to four lines, one per flag of the due date (revision,
            // recharge, restamp, new).
            if (!(KeyData.Soy_Extintor && ((int)tMaestroServicio.Tipo == 1)))
            {

                BusinessObjects.ErpProducto oProducto = new BusinessObjects.ErpProducto();

                // With KeyData.Soy_Extintor and type 2 or 4 the product follows the due date's
                // flags in this order of precedence: Nuevo, then Retimbrado, then Recarga, and
                // only when none is set the revision product, with revisa true. A due date with
                // both Nuevo and Recarga therefore gets the new product.
                if (KeyData.Soy_Extintor && (((int)tMaestroServicio.Tipo == 2) ||
                    ((int)tMaestroServicio.Tipo == 4)))
                {
                    if (vtoServicio.Nuevo.GetValueOrDefault())
                        oProducto.LoadByPrimaryKey(oMaestroServicio.ProductoFk.GetValueOrDefault());
                    else if (vtoServicio.Retimbrado.GetValueOrDefault())
                            oProducto.LoadByPrimaryKey((int)oMaestroServicio.ProductoRetimbradoFk);
                            else if (vtoServicio.Recarga.GetValueOrDefault())
                                    oProducto.LoadByPrimaryKey((int)oMaestroServicio.ProductoRecargaFk);
                                    else
                                    {
                                        oProducto.LoadByPrimaryKey((int)oMaestroServicio.ProductoRevisionFk);
                                        revisa = true;
                                    }
                }
                else
                {
                    // Every other case lands here: type 0 takes the master's main product and
                    // counts as a revision; any other type takes the main product when the due
                    // date is new, else the revision product. Type 3 with KeyData.Soy_Extintor set
                    // also comes this way.
                    if (tMaestroServicio.Tipo == 0)
                    {
                        oProducto.LoadByPrimaryKey((int)oMaestroServicio.ProductoFk);
                        revisa = true;
                    }
                    else
                        if (vtoServicio.Nuevo.GetValueOrDefault())
                            oProducto.LoadByPrimaryKey(oMaestroServicio.ProductoFk.GetValueOrDefault());
                        else
                        {
                            oProducto.LoadByPrimaryKey((int)oMaestroServicio.ProductoRevisionFk);
                            revisa = true;
                        }

                }


                // The line is built in memory and saved only near the end, after the stock exit
                // has given it a movement id; its note key is alb.
                BusinessObjects.ErpAlbaranClienteLineas albCliLin2 = new BusinessObjects.ErpAlbaranClienteLineas();
                albCliLin2.AddNew();
                albCliLin2.AlbCliLineaAlbaranFk = alb;

                BusinessObjects.ErpAlmacen oAlmacen = new BusinessObjects.ErpAlmacen();

                oAlmacen.Query.Where(oAlmacen.Query.AlmacenPredeterminado == true);
                oAlmacen.Query.Load();
                // The warehouse on the line is always the user's (UsuarioData.Almacen), both its
                // name here and its code below, and the same warehouse is passed to the stock exit
                // and to every price lookup.
                albCliLin2.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);
                // The purchase cost comes from ProductoCN.Devuelve_Tipo_Precio with PCO for the
                // user's warehouse; the average cost below comes from the same call with CMP,
                // except for a product whose type code is Z, whose average cost is set equal to
                // that purchase cost.
                albCliLin2.AlbCliLineaPrecioCosto = (decimal?)ProductoCN.Devuelve_Tipo_Precio(oProducto.ProductoCodigo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.PCO, "");

                if (oProducto.ProductoCodTipo.ToUpper() != "Z")
                    albCliLin2.AlbCliLineaCostoMedio = (decimal?)ProductoCN.Devuelve_Tipo_Precio(oProducto.ProductoCodigo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.CMP, "");
                else
                    albCliLin2.AlbCliLineaCostoMedio = albCliLin2.AlbCliLineaPrecioCosto;

                albCliLin2.AlbCliLineaTipoProducto = oProducto.ProductoCodTipo;

                // Order and chapter order take the same value orden, and the line is marked as not
                // a chapter and not selected, so it sits at the root level at that position.
                albCliLin2.AlbCliLineaOrden = orden;
                albCliLin2.AlbcliLineaOrdenCapitulo = orden;
                albCliLin2.AlbcliLineaEsCapitulo = false;
                albCliLin2.Seleccionado = false;

                // Long description, supplier reference, web reference and article code are copied
                // from the chosen product, so a change of product choice above changes all of them
                // together.
                albCliLin2.AlbCliLineaDescLarga = oProducto.ProductoDescLarga;
                albCliLin2.AlbCliLineaRefProveedor = oProducto.ProductoRefproveedor;
                albCliLin2.ALbCliLineaReferenciaWeb = oProducto.ProductoReferenciaweb;
                albCliLin2.AlbCliLineaProdtallaColor = false;
                albCliLin2.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
                albCliLin2.AlbCliLineaCodArticulo = oProducto.ProductoCodigo;

                String anio = "";
                String mes = "";
                String serie = "";
                String referencia = "ERP_ALBARAN_CLIENTE";
                String titulo = "";
                String numero = "";
                String observacion = "";
                DateTime fecha = DateTime.Now;

                // The note is loaded again to build the texts the stock movement carries: titulo
                // is 'CLIENTE: ' plus the customer's business name, numero is number/series (note
                // 15 of series A gives '15/A'), and serie is the note's series.
                BusinessObjects.ErpAlbaranCliente alb3 = new BusinessObjects.ErpAlbaranCliente();
                alb3.LoadByPrimaryKey(alb);
                serie = alb3.AlbaranClienteSerie;
                titulo += "CLIENTE: " + alb3.AlbaranClienteClirazonSocial;
                numero = (alb3.AlbaranClienteNum).ToString() + "/" + alb3.AlbaranClienteSerie;
                if (alb3.AlbaranClienteNotaInterna != null)
                    observacion = alb3.AlbaranClienteNotaInterna;
                fecha = DateTime.Now;
                mes = fecha.Month.ToString();
                anio = fecha.Year.ToString();
                #region calcular descuento

                // The due date's discount joins the list only when it is not 0; the list then
                // gives the line's final percentage (AlbCliLineaPorcDto) and the nested-discount
                // text. The price below reads AlbCliLineaPorcDto.Value, so that call has to return
                // a value.
                if (vtoServicio.Descuento.GetValueOrDefault() != 0)
                    lista_aux.Items.Add(vtoServicio.Descuento.GetValueOrDefault().ToString("n2"));
                albCliLin2.AlbCliLineaPorcDto = calcula_descuento_final(lista_aux);
                albCliLin2.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lista_aux);

                #endregion
                decimal precio_calculado_a_aplicar;
                // The applied (net) unit price is list price less the final discount percentage.
                // With KeyData.Soy_Extintor the list price is the product's sale price 1 without
                // VAT; otherwise it is the due date's own Precio. Example: list 50.00 and a final
                // discount of 10 give 50 − 50 × 0.10 = 45.00.
                if (KeyData.Soy_Extintor)
                {
                    precio_calculado_a_aplicar = oProducto.ProductoPrecioVenta1SinIva.GetValueOrDefault() -
                        oProducto.ProductoPrecioVenta1SinIva.GetValueOrDefault() * (albCliLin2.AlbCliLineaPorcDto.Value / 100);
                    // The due date's Precio is overwritten in memory with the product's price, so
                    // AlbCliLineaPrecio further down shows the product's list price, or 0 when
                    // zeroed below, rather than the price stored on the due date.
                    vtoServicio.Precio = oProducto.ProductoPrecioVenta1SinIva.GetValueOrDefault();


                    BusinessObjects.ErpObras obra = new BusinessObjects.ErpObras();


                    // A revision on a job whose contract type is above 0 is charged nothing: both
                    // the applied price and the due date's price drop to 0, so the line's totals,
                    // VAT and withholding all come out 0. Products chosen for new, restamp or
                    // recharge keep their price under the same contract.
                    if (obra.LoadByPrimaryKey(vtoServicio.ObraFk.GetValueOrDefault()))
                    {
                        if (obra.ObraTipoContratoFk.GetValueOrDefault() > 0)
                        {
                            if (revisa)
                            {
                                precio_calculado_a_aplicar = 0;
                                vtoServicio.Precio = 0;
                            }
                        }
                    }
                }
                else
                    precio_calculado_a_aplicar = (decimal)vtoServicio.Precio -
                        (decimal)vtoServicio.Precio * (albCliLin2.AlbCliLineaPorcDto.Value / 100);


                //INSERTO LA LINEA DE PRODUCTO
                string var_lote = "";
                // The stock exit receives the applied price twice, as text in var_precio and as a
                // decimal in its last argument, plus the article's expiry value (FCA) turned to
                // text.
                string var_precio = Convert.ToString(precio_calculado_a_aplicar);
                string var_fecha_caducidad = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(albCliLin2.AlbCliLineaCodArticulo, UsuarioData.Almacen,
                                            TiendaComun.Enumerados.TiposPrecioMvto.FCA, ""));
                string var_partida = "";
                string var_localizacion = "";
                string var_embalaje = "";
                string[] var_numero_serie = new string[1];
                // A serial number is passed only when the product controls serials and the due
                // date's RefContrato is not blank; the trimmed reference becomes the only serial
                // and caduca asks for an ERP_ALB_CLI_LINEA_SERIES row once the line has an id.
                // Otherwise a one-slot array with no value is passed.
                if (oProducto.ProductoControlaSerie.GetValueOrDefault() && ((string)vtoServicio.RefContrato != null) && (((string)vtoServicio.RefContrato).Trim() != ""))
                {
                    var_numero_serie[0] = ((string)vtoServicio.RefContrato).Trim();
                    caduca = true;
                }
                else
                    var_numero_serie = new string[1];
                string var_cantidad_elementos = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(albCliLin2.AlbCliLineaCodArticulo, UsuarioData.Almacen,
                                                TiendaComun.Enumerados.TiposPrecioMvto.LOT, "")));
                TiendaComun.Enumerados.TiposPrecioMvto var_rdb_precio = TiendaComun.Enumerados.TiposPrecioMvto.CMP;

                // The stock exit is written before the line is saved: quantity is the due date's
                // Cantidad (read with Value, so it has to be set), valued at average cost (CMP),
                // origin VENTA, referencing the ERP_ALBARAN_CLIENTE table with the note's number
                // and series. The movement id it returns through idAlbaranCliente is stored in
                // AlbCliLineaMovimientoFk further down.
                AlmacenCN.GenerarSalidaAlmacen(albCliLin2.AlbCliLineaCodArticulo, UsuarioData.Almacen, var_lote, var_precio, var_fecha_caducidad, var_partida, var_localizacion, var_embalaje, vtoServicio.Cantidad.Value, var_numero_serie, var_rdb_precio, DateTime.MinValue, DateTime.Now, out idAlbaranCliente, AlmacenClass.enuOrigenMovimiento.VENTA, titulo, referencia, numero, serie, precio_calculado_a_aplicar);

                // Description and flags are set after the stock exit; the expiry and batch flags
                // are always false on lines written here.
                albCliLin2.AlbCliLineaProdDescripcion = oProducto.ProductoDescripcion;
                albCliLin2.AlbCliLineaProdcaduca = false;
                albCliLin2.AlbCliLineaProdlote = false;
                BusinessObjects.ErpAlbaranCliente alb4 = new BusinessObjects.ErpAlbaranCliente();
                alb4.LoadByPrimaryKey(alb);

                // Series and customer are read from a fresh load of the note: the series record
                // supplies SerieVisible, and the customer, found by the note's customer code,
                // decides together with the note's delegation whether VAT is left out.
                BusinessObjects.ErpSeries ser = new BusinessObjects.ErpSeries();
                ser.LoadByPrimaryKey(alb4.AlbaranClienteSerie);


                BusinessObjects.ErpCliente cliente = new BusinessObjects.ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo == alb4.AlbaranClienteCodCliente);
                cliente.Query.Load();
                bool esClienteSinIva = ClienteCN.Cliente_o_Delegacion_Sin_Iva(cliente.ClienteId.GetValueOrDefault(), alb4.AlbaranClienteIdDelegacion.GetValueOrDefault());

                // VAT is charged only when the note's series has SerieVisible 'S' and neither the
                // customer nor its delegation is VAT-free; the else branch sets every VAT amount
                // to 0.
                if (ser.SerieVisible == "S" && !esClienteSinIva)
                {
                    albCliLin2.AlbCliLineaCantidad = (decimal?)vtoServicio.Cantidad;
                    // The VAT rate is the product's sale rate. AlbCliLineaPrecio is the list price
                    // before discount, while the VAT amounts and totals below use the discounted
                    // applied price.
                    albCliLin2.AlbCliLineaPorcIVA = (decimal)oProducto.ProductoPorcIvaVenta;
                    albCliLin2.AlbCliLineaPrecio = (decimal)vtoServicio.Precio;
                    // Price with VAT adds the rate to the list price: list 50.00 at 21 gives
                    // 60.50, rounded to EmpresaData.DECIMALES away from zero, while the VAT
                    // amounts that follow are computed on the applied 45.00.
                    albCliLin2.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(albCliLin2.AlbCliLineaPrecio.GetValueOrDefault() + (albCliLin2.AlbCliLineaPrecio.GetValueOrDefault() * ((decimal)oProducto.ProductoPorcIvaVenta / 100))), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    // Each amount is rounded to EmpresaData.DECIMALES away from zero, and the
                    // total VAT multiplies the already rounded unit VAT. Example with applied
                    // price 45.00, VAT 21 and quantity 2 at 2 decimals: unit VAT 9.45, total VAT
                    // 18.90, line total 90.00.
                    albCliLin2.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(precio_calculado_a_aplicar * ((decimal)oProducto.ProductoPorcIvaVenta / 100)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    albCliLin2.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(((decimal)albCliLin2.AlbCliLineaCuotaIva) * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    albCliLin2.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio_calculado_a_aplicar * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    #region retenciones
                    // Withholding uses the master service's retention (RetencionFk) and the
                    // service's own customer (oServicio.ClienteFk), which need not be the note's
                    // customer loaded above for the VAT decision.
                    BusinessObjects.ErpRetencion Retencion = new BusinessObjects.ErpRetencion();

                    Retencion.LoadByPrimaryKey((int)oMaestroServicio.RetencionFk);
                    BusinessObjects.ErpCliente cliente2 = new BusinessObjects.ErpCliente();
                    cliente2.LoadByPrimaryKey((int)oServicio.ClienteFk);
                    // The company's withholding flag is read by building the condition text from
                    // EmpresaData.Empresa. The cast to bool sits in a try, so any value that is
                    // not a boolean, a missing one included, counts as no withholding.
                    Object objeto = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                    bool aplica_empresa;
                    try
                    {
                        aplica_empresa = (System.Boolean)objeto;
                    }
                    catch
                    {
                        aplica_empresa = false;
                    }
                    // Withholding applies only when the service's customer is marked as subject to
                    // it and the company flag is set; the line then takes the retention rate and
                    // the withheld amount is applied price × rate / 100 × quantity. Continuing
                    // 45.00 × 2 with 15 %: 13.50 withheld, and total with VAT 90.00 + 18.90 −
                    // 13.50 = 95.40.
                    if (cliente2.ClienteSujetoRetencion.HasValue && cliente2.ClienteSujetoRetencion.Value && aplica_empresa)
                    {
                        albCliLin2.AlbCliLineaPorcentRet = (decimal)Retencion.Tipo;
                        albCliLin2.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((precio_calculado_a_aplicar * ((decimal)Retencion.Tipo / 100)) * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        // The total with VAT is rounded to 2 decimals, not to
                        // EmpresaData.DECIMALES like the other amounts of the line.
                        albCliLin2.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(((decimal)albCliLin2.AlbCliLineaTotal + (decimal)albCliLin2.AlbCliLineaCuotaIvaTotal) - ((decimal)albCliLin2.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        // Without withholding the rate and amount are stored as 0 rather than left
                        // null, and the total with VAT is the line total plus its total VAT.
                        albCliLin2.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                        albCliLin2.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                        albCliLin2.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((albCliLin2.AlbCliLineaTotal) + (albCliLin2.AlbCliLineaCuotaIvaTotal)), 2, MidpointRounding.AwayFromZero);
                    }
                    #endregion

                }
                else
                {
                    // No-VAT case: rate and VAT amounts are 0, the price with VAT equals the list
                    // price, and the line total still uses the discounted applied price times
                    // quantity.
                    albCliLin2.AlbCliLineaCantidad = (decimal?)vtoServicio.Cantidad;
                    albCliLin2.AlbCliLineaPorcIVA = Convert.ToDecimal(0);
                    // AlbCliLineaPrecio stays the list price: the due date's, already replaced by
                    // the product's when KeyData.Soy_Extintor is set.
                    albCliLin2.AlbCliLineaPrecio = (decimal?)vtoServicio.Precio;
                    albCliLin2.AlbCliLineaPrecioIva = (decimal?)albCliLin2.AlbCliLineaPrecio.GetValueOrDefault();
                    albCliLin2.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                    albCliLin2.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                    albCliLin2.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio_calculado_a_aplicar * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                    // A series with SerieVisible 'N' never withholds. Reaching the else means VAT
                    // was dropped for another reason (the series is visible but the customer or
                    // delegation is VAT-free, or SerieVisible holds some other value), and
                    // withholding is then decided exactly as in the VAT branch.
                    if (ser.SerieVisible == "N")
                    {
                        albCliLin2.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                        albCliLin2.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                        albCliLin2.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((albCliLin2.AlbCliLineaTotal) + (albCliLin2.AlbCliLineaCuotaIvaTotal)), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {

                        #region retenciones
                        BusinessObjects.ErpRetencion Retencion = new BusinessObjects.ErpRetencion();
                        Retencion.LoadByPrimaryKey((int)oMaestroServicio.RetencionFk);
                        BusinessObjects.ErpCliente cliente2 = new BusinessObjects.ErpCliente();
                        cliente2.LoadByPrimaryKey((int)oServicio.ClienteFk);
                        Object objeto = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                        bool aplica_empresa;
                        try
                        {
                            aplica_empresa = (System.Boolean)objeto;
                        }
                        catch
                        {
                            aplica_empresa = false;
                        }
                        if (cliente2.ClienteSujetoRetencion.HasValue && cliente2.ClienteSujetoRetencion.Value && aplica_empresa)
                        {
                            albCliLin2.AlbCliLineaPorcentRet = (decimal)Retencion.Tipo;
                            albCliLin2.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((precio_calculado_a_aplicar * ((decimal)Retencion.Tipo / 100)) * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            albCliLin2.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(((decimal)albCliLin2.AlbCliLineaTotal + (decimal)albCliLin2.AlbCliLineaCuotaIvaTotal) - ((decimal)albCliLin2.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            albCliLin2.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                            albCliLin2.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                            albCliLin2.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((albCliLin2.AlbCliLineaTotal) + (albCliLin2.AlbCliLineaCuotaIvaTotal)), 2, MidpointRounding.AwayFromZero);
                        }
                        #endregion

                    }

                }
                // Margin is stored as 0. The family description is looked up only when the product
                // has a family, taking the first family whose code matches (Top 1).
                albCliLin2.AlbCliLineaMargen = 0;
                albCliLin2.AlbCliLineaProdcodFamilia = oProducto.ProductoFamiliaFk;
                BusinessObjects.ErpFamilia Familia = new BusinessObjects.ErpFamilia();
                if (oProducto.ProductoFamiliaFk != null)
                {
                    Familia.Query.es.Top = 1;
                    Familia.Query.Where(Familia.Query.FamiliaCodigo == oProducto.ProductoFamiliaFk);
                    Familia.Query.Load();
                    albCliLin2.AlbCliLineaProdFamiliaDescripcion = Familia.FamiliaNombre;
                }

                // The serial flag follows the product; AlbCliLineaMovimientoFk ties the line to
                // the stock exit written above, which is what later decides whether an expense
                // department is set.
                albCliLin2.AlbCliLineaProdNumSerie = oProducto.ProductoControlaSerie.GetValueOrDefault();
                albCliLin2.AlbCliLineaMovimientoFk = idAlbaranCliente;

                // Save gives the line its id, which the serial row needs as its key, so the serial
                // row can only be written after it.
                albCliLin2.Save();
                if (caduca)
                {
                    BusinessObjects.ErpAlbCliLineaSeries serie2 = new BusinessObjects.ErpAlbCliLineaSeries();
                    serie2.AddNew();
                    serie2.LineaSerieLineaFk = (int?)albCliLin2.AlbCliLineaId;
                    serie2.LineaSerieNumSerie = ((string)vtoServicio.RefContrato).Trim();
                    serie2.Save();
                }
                // The saved line's id becomes the result and drives the department step below.
                linea = (int)albCliLin2.AlbCliLineaId;
        }
            else
            {


                #region lineas de servicios



                // One product entity is reused for every line of this branch; QueryReset before
                // each LoadByPrimaryKey clears what the previous case left in it.
                BusinessObjects.ErpProducto oProducto = new BusinessObjects.ErpProducto();

                // x runs 1 to 4 and the switch maps each value to one due-date flag, so lines are
                // written in the fixed order revision, recharge, restamp, new, whichever are set.
                // orden moves on by one after each line written, so four flags starting at orden 7
                // give orders 7, 8, 9 and 10. linea keeps the id of the last line written, so only
                // that line gets departments after the loop.
                for (int x = 1; x < 5; x++)
                {
                    switch (x)
                    {
                        // Revision: the revision product priced at its sale price 1 without VAT
                        // less the final discount; unlike the recharge and restamp cases, a
                        // contract job brings this line's price to 0.
                        case 1:
                            // REVISION
                            if (vtoServicio.Revision.GetValueOrDefault())
                            {
                                oProducto.QueryReset();
                                oProducto.LoadByPrimaryKey((int)oMaestroServicio.ProductoRevisionFk);

                                BusinessObjects.ErpAlbaranClienteLineas albCliLin = new BusinessObjects.ErpAlbaranClienteLineas();
                                albCliLin.AddNew();
                                albCliLin.AlbCliLineaAlbaranFk = alb;

                                BusinessObjects.ErpAlmacen oAlmacen = new BusinessObjects.ErpAlmacen();

                                oAlmacen.Query.Where(oAlmacen.Query.AlmacenPredeterminado == true);
                                oAlmacen.Query.Load();
                                albCliLin.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);
                                albCliLin.AlbCliLineaPrecioCosto = (decimal?)ProductoCN.Devuelve_Tipo_Precio(oProducto.ProductoCodigo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.PCO, "");

                                if (oProducto.ProductoCodTipo.ToUpper() != "Z")
                                    albCliLin.AlbCliLineaCostoMedio = (decimal?)ProductoCN.Devuelve_Tipo_Precio(oProducto.ProductoCodigo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.CMP, "");
                                else
                                    albCliLin.AlbCliLineaCostoMedio = albCliLin.AlbCliLineaPrecioCosto;

                                albCliLin.AlbCliLineaTipoProducto = oProducto.ProductoCodTipo;

                                albCliLin.AlbCliLineaDescLarga = oProducto.ProductoDescLarga;
                                albCliLin.AlbCliLineaRefProveedor = oProducto.ProductoRefproveedor;
                                albCliLin.ALbCliLineaReferenciaWeb = oProducto.ProductoReferenciaweb;
                                albCliLin.AlbCliLineaOrden = orden;
                                albCliLin.AlbcliLineaOrdenCapitulo = orden;
                                albCliLin.AlbcliLineaEsCapitulo = false;
                                albCliLin.Seleccionado = false;
                                // orden is raised right after use, so the next line written in
                                // this loop takes the following position.
                                orden++;
                                albCliLin.AlbCliLineaProdtallaColor = false;
                                albCliLin.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
                                albCliLin.AlbCliLineaCodArticulo = oProducto.ProductoCodigo;

                                String anio = "";
                                String mes = "";
                                String serie = "";
                                String referencia = "ERP_ALBARAN_CLIENTE";
                                String titulo = "";
                                String numero = "";
                                String observacion = "";
                                DateTime fecha = DateTime.Now;

                                BusinessObjects.ErpAlbaranCliente alb3 = new BusinessObjects.ErpAlbaranCliente();
                                alb3.LoadByPrimaryKey(alb);
                                serie = alb3.AlbaranClienteSerie;
                                titulo += "CLIENTE: " + alb3.AlbaranClienteClirazonSocial;
                                numero = (alb3.AlbaranClienteNum).ToString() + "/" + alb3.AlbaranClienteSerie;
                                if (alb3.AlbaranClienteNotaInterna != null)
                                    observacion = alb3.AlbaranClienteNotaInterna;
                                fecha = DateTime.Now;
                                mes = fecha.Month.ToString();
                                anio = fecha.Year.ToString();
                                #region calcular descuento

                                // lista_aux is the list shared by all cases, so the due-date
                                // discount is appended again here on top of whatever earlier cases
                                // added.
                                if (vtoServicio.Descuento.GetValueOrDefault() != 0)
                                    lista_aux.Items.Add(vtoServicio.Descuento.GetValueOrDefault().ToString("n2"));
                                albCliLin.AlbCliLineaPorcDto = calcula_descuento_final(lista_aux);
                                albCliLin.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lista_aux);

                                #endregion

                                // Value is read on the product's sale price, so the revision
                                // product must have one.
                                decimal precio_calculado_a_aplicar = oProducto.ProductoPrecioVenta1SinIva.Value -
                                    oProducto.ProductoPrecioVenta1SinIva.Value * (albCliLin.AlbCliLineaPorcDto.Value / 100);

                                BusinessObjects.ErpObras obra = new BusinessObjects.ErpObras();
                                // precio_calculadoKey is the list price shown on the line
                                // (AlbCliLineaPrecio); a job with contract type above 0 sets it
                                // and the applied price to 0, without any revision flag being
                                // checked.
                                decimal precio_calculadoKey = oProducto.ProductoPrecioVenta1SinIva.Value;
                                if (obra.LoadByPrimaryKey(vtoServicio.ObraFk.GetValueOrDefault()))
                                {
                                    if (obra.ObraTipoContratoFk.GetValueOrDefault() > 0)
                                    {
                                        precio_calculadoKey = 0;
                                        precio_calculado_a_aplicar = 0;
                                    }
                                }


                                //INSERTO LA LINEA DE PRODUCTO
                                string var_lote = "";
                                string var_precio = Convert.ToString(precio_calculado_a_aplicar);
                                string var_fecha_caducidad = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(albCliLin.AlbCliLineaCodArticulo, UsuarioData.Almacen,
                                                             TiendaComun.Enumerados.TiposPrecioMvto.FCA, ""));
                                string var_partida = "";
                                string var_localizacion = "";
                                string var_embalaje = "";
                                string[] var_numero_serie = new string[1];
                                string var_cantidad_elementos = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(albCliLin.AlbCliLineaCodArticulo, UsuarioData.Almacen,
                                                                TiendaComun.Enumerados.TiposPrecioMvto.LOT, "")));
                                TiendaComun.Enumerados.TiposPrecioMvto var_rdb_precio = TiendaComun.Enumerados.TiposPrecioMvto.CMP;

                                // Same stock exit as in the single-line path but with no serial
                                // number: the one-slot array is passed with no value in it.
                                AlmacenCN.GenerarSalidaAlmacen(albCliLin.AlbCliLineaCodArticulo, UsuarioData.Almacen, var_lote, var_precio, var_fecha_caducidad, var_partida, var_localizacion, var_embalaje, vtoServicio.Cantidad.Value, var_numero_serie, var_rdb_precio, DateTime.MinValue, DateTime.Now, out idAlbaranCliente, AlmacenClass.enuOrigenMovimiento.VENTA, titulo, referencia, numero, serie, precio_calculado_a_aplicar);

                                albCliLin.AlbCliLineaProdtallaColor = false;
                                albCliLin.AlbCliLineaProdDescripcion = oProducto.ProductoDescripcion;
                                albCliLin.AlbCliLineaProdcaduca = false;
                                albCliLin.AlbCliLineaProdlote = false;
                                BusinessObjects.ErpAlbaranCliente alb4 = new BusinessObjects.ErpAlbaranCliente();
                                alb4.LoadByPrimaryKey(alb);
                                BusinessObjects.ErpSeries ser = new BusinessObjects.ErpSeries();
                                ser.LoadByPrimaryKey(alb4.AlbaranClienteSerie);
                                BusinessObjects.ErpCliente cliente = new BusinessObjects.ErpCliente();
                                cliente.Query.Where(cliente.Query.ClienteCodigo == alb4.AlbaranClienteCodCliente);
                                cliente.Query.Load();
                                bool esClienteSinIva = ClienteCN.Cliente_o_Delegacion_Sin_Iva(cliente.ClienteId.GetValueOrDefault(), alb4.AlbaranClienteIdDelegacion.GetValueOrDefault());
                                // VAT and withholding follow the same rules as the single-line
                                // path; the difference is that the list price comes from
                                // precio_calculadoKey, so a contract job shows 0 as the price too.
                                if (ser.SerieVisible == "S" && !esClienteSinIva)
                                {
                                    albCliLin.AlbCliLineaCantidad = (decimal?)vtoServicio.Cantidad;
                                    albCliLin.AlbCliLineaPorcIVA = (decimal)oProducto.ProductoPorcIvaVenta;
                                    albCliLin.AlbCliLineaPrecio = precio_calculadoKey;
                                    albCliLin.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(albCliLin.AlbCliLineaPrecio.GetValueOrDefault() + (albCliLin.AlbCliLineaPrecio.GetValueOrDefault() * ((decimal)oProducto.ProductoPorcIvaVenta / 100))), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    albCliLin.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(precio_calculado_a_aplicar * ((decimal)oProducto.ProductoPorcIvaVenta / 100)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    albCliLin.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(((decimal)albCliLin.AlbCliLineaCuotaIva) * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    albCliLin.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio_calculado_a_aplicar * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                    #region retenciones
                                    BusinessObjects.ErpRetencion Retencion = new BusinessObjects.ErpRetencion();
                                    Retencion.LoadByPrimaryKey((int)oMaestroServicio.RetencionFk);
                                    BusinessObjects.ErpCliente cliente2 = new BusinessObjects.ErpCliente();
                                    cliente2.LoadByPrimaryKey((int)oServicio.ClienteFk);
                                    Object objeto = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                                    bool aplica_empresa;
                                    try
                                    {
                                        aplica_empresa = (System.Boolean)objeto;
                                    }
                                    catch
                                    {
                                        aplica_empresa = false;
                                    }
                                    if (cliente2.ClienteSujetoRetencion.HasValue && cliente2.ClienteSujetoRetencion.Value && aplica_empresa)
                                    {
                                        albCliLin.AlbCliLineaPorcentRet = (decimal)Retencion.Tipo;
                                        albCliLin.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((precio_calculado_a_aplicar * ((decimal)Retencion.Tipo / 100)) * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        albCliLin.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(((decimal)albCliLin.AlbCliLineaTotal + (decimal)albCliLin.AlbCliLineaCuotaIvaTotal) - ((decimal)albCliLin.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        albCliLin.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                        albCliLin.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                        albCliLin.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((albCliLin.AlbCliLineaTotal) + (albCliLin.AlbCliLineaCuotaIvaTotal)), 2, MidpointRounding.AwayFromZero);
                                    }
                                    #endregion
                                }
                                else
                                {
                                    albCliLin.AlbCliLineaCantidad = (decimal?)vtoServicio.Cantidad;
                                    albCliLin.AlbCliLineaPorcIVA = Convert.ToDecimal(0);
                                    albCliLin.AlbCliLineaPrecio = (decimal?)precio_calculadoKey;
                                    albCliLin.AlbCliLineaPrecioIva = (decimal?)albCliLin.AlbCliLineaPrecio.GetValueOrDefault();
                                    albCliLin.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                                    albCliLin.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                                    albCliLin.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio_calculado_a_aplicar * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                    if (ser.SerieVisible == "N")
                                    {
                                        albCliLin.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                        albCliLin.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                        albCliLin.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((albCliLin.AlbCliLineaTotal) + (albCliLin.AlbCliLineaCuotaIvaTotal)), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {

                                        #region retenciones
                                        BusinessObjects.ErpRetencion Retencion = new BusinessObjects.ErpRetencion();
                                        Retencion.LoadByPrimaryKey((int)oMaestroServicio.RetencionFk);
                                        BusinessObjects.ErpCliente cliente2 = new BusinessObjects.ErpCliente();
                                        cliente2.LoadByPrimaryKey((int)oServicio.ClienteFk);
                                        Object objeto = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                                        bool aplica_empresa;
                                        try
                                        {
                                            aplica_empresa = (System.Boolean)objeto;
                                        }
                                        catch
                                        {
                                            aplica_empresa = false;
                                        }
                                        if (cliente2.ClienteSujetoRetencion.HasValue && cliente2.ClienteSujetoRetencion.Value && aplica_empresa)
                                        {
                                            albCliLin.AlbCliLineaPorcentRet = (decimal)Retencion.Tipo;
                                            albCliLin.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((precio_calculado_a_aplicar * ((decimal)Retencion.Tipo / 100)) * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            albCliLin.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(((decimal)albCliLin.AlbCliLineaTotal + (decimal)albCliLin.AlbCliLineaCuotaIvaTotal) - ((decimal)albCliLin.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                                        }
                                        else
                                        {
                                            albCliLin.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                            albCliLin.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                            albCliLin.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((albCliLin.AlbCliLineaTotal) + (albCliLin.AlbCliLineaCuotaIvaTotal)), 2, MidpointRounding.AwayFromZero);
                                        }
                                        #endregion

                                    }

                                }
                                albCliLin.AlbCliLineaMargen = 0;
                                albCliLin.AlbCliLineaProdcodFamilia = oProducto.ProductoFamiliaFk;
                                BusinessObjects.ErpFamilia Familia = new BusinessObjects.ErpFamilia();
                                if (oProducto.ProductoFamiliaFk != null)
                                {
                                    Familia.Query.es.Top = 1;
                                    Familia.Query.Where(Familia.Query.FamiliaCodigo == oProducto.ProductoFamiliaFk);
                                    Familia.Query.Load();
                                    albCliLin.AlbCliLineaProdFamiliaDescripcion = Familia.FamiliaNombre;
                                }
                                // Lines written in this branch are never marked as
                                // serial-controlled, whatever the product says.
                                albCliLin.AlbCliLineaProdNumSerie = false;
                                albCliLin.AlbCliLineaMovimientoFk = idAlbaranCliente;

                                // Each case saves its own line before the next case starts, so
                                // lines already written stay stored if a later case throws.
                                albCliLin.Save();
                                linea = (int)albCliLin.AlbCliLineaId;
                            }
                            break;
                        // Recharge: the recharge product (ProductoRecargaFk) at its sale price 1
                        // without VAT less the final discount; no contract-job check is made, so a
                        // contract does not bring this line to 0.
                        case 2:
                            // RECARGA
                            if (vtoServicio.Recarga.GetValueOrDefault())
                            {
                                oProducto.QueryReset();
                                oProducto.LoadByPrimaryKey((int)oMaestroServicio.ProductoRecargaFk);

                                BusinessObjects.ErpAlbaranClienteLineas albCliLin = new BusinessObjects.ErpAlbaranClienteLineas();
                                albCliLin.AddNew();
                                albCliLin.AlbCliLineaAlbaranFk = alb;

                                BusinessObjects.ErpAlmacen oAlmacen = new BusinessObjects.ErpAlmacen();

                                oAlmacen.Query.Where(oAlmacen.Query.AlmacenPredeterminado == true);
                                oAlmacen.Query.Load();
                                albCliLin.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);
                                albCliLin.AlbCliLineaPrecioCosto = (decimal?)ProductoCN.Devuelve_Tipo_Precio(oProducto.ProductoCodigo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.PCO, "");

                                if (oProducto.ProductoCodTipo.ToUpper() != "Z")
                                    albCliLin.AlbCliLineaCostoMedio = (decimal?)ProductoCN.Devuelve_Tipo_Precio(oProducto.ProductoCodigo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.CMP, "");
                                else
                                    albCliLin.AlbCliLineaCostoMedio = albCliLin.AlbCliLineaPrecioCosto;

                                albCliLin.AlbCliLineaTipoProducto = oProducto.ProductoCodTipo;

                                albCliLin.AlbCliLineaDescLarga = oProducto.ProductoDescLarga;
                                albCliLin.AlbCliLineaRefProveedor = oProducto.ProductoRefproveedor;
                                albCliLin.ALbCliLineaReferenciaWeb = oProducto.ProductoReferenciaweb;
                                albCliLin.AlbCliLineaOrden = orden;
                                albCliLin.AlbcliLineaOrdenCapitulo = orden;
                                albCliLin.AlbcliLineaEsCapitulo = false;
                                albCliLin.Seleccionado = false;
                                orden++;
                                albCliLin.AlbCliLineaProdtallaColor = false;
                                albCliLin.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
                                albCliLin.AlbCliLineaCodArticulo = oProducto.ProductoCodigo;

                                String anio = "";
                                String mes = "";
                                String serie = "";
                                String referencia = "ERP_ALBARAN_CLIENTE";
                                String titulo = "";
                                String numero = "";
                                String observacion = "";
                                DateTime fecha = DateTime.Now;

                                BusinessObjects.ErpAlbaranCliente alb3 = new BusinessObjects.ErpAlbaranCliente();
                                alb3.LoadByPrimaryKey(alb);
                                serie = alb3.AlbaranClienteSerie;
                                titulo += "CLIENTE: " + alb3.AlbaranClienteClirazonSocial;
                                numero = (alb3.AlbaranClienteNum).ToString() + "/" + alb3.AlbaranClienteSerie;
                                if (alb3.AlbaranClienteNotaInterna != null)
                                    observacion = alb3.AlbaranClienteNotaInterna;
                                fecha = DateTime.Now;
                                mes = fecha.Month.ToString();
                                anio = fecha.Year.ToString();
                                #region calcular descuento

                                if (vtoServicio.Descuento.GetValueOrDefault() != 0)
                                    lista_aux.Items.Add(vtoServicio.Descuento.GetValueOrDefault().ToString("n2"));
                                albCliLin.AlbCliLineaPorcDto = calcula_descuento_final(lista_aux);
                                albCliLin.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lista_aux);

                                #endregion

                                // The applied price here is always the product's sale price less
                                // the final discount; the same lista_aux, possibly holding the
                                // due-date discount more than once, gives that discount.
                                decimal precio_calculado_a_aplicar = oProducto.ProductoPrecioVenta1SinIva.Value -
                                    oProducto.ProductoPrecioVenta1SinIva.Value * (albCliLin.AlbCliLineaPorcDto.Value / 100);


                                //INSERTO LA LINEA DE PRODUCTO
                                string var_lote = "";
                                string var_precio = Convert.ToString(precio_calculado_a_aplicar);
                                string var_fecha_caducidad = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(albCliLin.AlbCliLineaCodArticulo, UsuarioData.Almacen,
                                                             TiendaComun.Enumerados.TiposPrecioMvto.FCA, ""));
                                string var_partida = "";
                                string var_localizacion = "";
                                string var_embalaje = "";
                                string[] var_numero_serie = new string[1];
                                string var_cantidad_elementos = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(albCliLin.AlbCliLineaCodArticulo, UsuarioData.Almacen,
                                                                TiendaComun.Enumerados.TiposPrecioMvto.LOT, "")));
                                TiendaComun.Enumerados.TiposPrecioMvto var_rdb_precio = TiendaComun.Enumerados.TiposPrecioMvto.CMP;

                                AlmacenCN.GenerarSalidaAlmacen(albCliLin.AlbCliLineaCodArticulo, UsuarioData.Almacen, var_lote, var_precio, var_fecha_caducidad, var_partida, var_localizacion, var_embalaje, vtoServicio.Cantidad.Value, var_numero_serie, var_rdb_precio, DateTime.MinValue, DateTime.Now, out idAlbaranCliente, AlmacenClass.enuOrigenMovimiento.VENTA, titulo, referencia, numero, serie, precio_calculado_a_aplicar);

                                albCliLin.AlbCliLineaProdtallaColor = false;
                                albCliLin.AlbCliLineaProdDescripcion = oProducto.ProductoDescripcion;
                                albCliLin.AlbCliLineaProdcaduca = false;
                                albCliLin.AlbCliLineaProdlote = false;
                                BusinessObjects.ErpAlbaranCliente alb4 = new BusinessObjects.ErpAlbaranCliente();
                                alb4.LoadByPrimaryKey(alb);
                                BusinessObjects.ErpSeries ser = new BusinessObjects.ErpSeries();
                                ser.LoadByPrimaryKey(alb4.AlbaranClienteSerie);
                                BusinessObjects.ErpCliente cliente = new BusinessObjects.ErpCliente();
                                cliente.Query.Where(cliente.Query.ClienteCodigo == alb4.AlbaranClienteCodCliente);
                                cliente.Query.Load();
                                bool esClienteSinIva = ClienteCN.Cliente_o_Delegacion_Sin_Iva(cliente.ClienteId.GetValueOrDefault(), alb4.AlbaranClienteIdDelegacion.GetValueOrDefault());
                                if (ser.SerieVisible == "S" && !esClienteSinIva)
                                {
                                    albCliLin.AlbCliLineaCantidad = (decimal?)vtoServicio.Cantidad;
                                    albCliLin.AlbCliLineaPorcIVA = (decimal)oProducto.ProductoPorcIvaVenta;
                                    // The list price is the product's sale price as loaded, and
                                    // the price with VAT adds the product's VAT rate to it; VAT
                                    // amounts and totals use the applied price.
                                    albCliLin.AlbCliLineaPrecio = oProducto.ProductoPrecioVenta1SinIva;
                                    albCliLin.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(albCliLin.AlbCliLineaPrecio.GetValueOrDefault() + (albCliLin.AlbCliLineaPrecio.GetValueOrDefault() * ((decimal)oProducto.ProductoPorcIvaVenta / 100))), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    albCliLin.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(precio_calculado_a_aplicar * ((decimal)oProducto.ProductoPorcIvaVenta / 100)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    albCliLin.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(((decimal)albCliLin.AlbCliLineaCuotaIva) * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    albCliLin.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio_calculado_a_aplicar * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                    #region retenciones
                                    BusinessObjects.ErpRetencion Retencion = new BusinessObjects.ErpRetencion();
                                    Retencion.LoadByPrimaryKey((int)oMaestroServicio.RetencionFk);
                                    BusinessObjects.ErpCliente cliente2 = new BusinessObjects.ErpCliente();
                                    cliente2.LoadByPrimaryKey((int)oServicio.ClienteFk);
                                    Object objeto = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                                    bool aplica_empresa;
                                    try
                                    {
                                        aplica_empresa = (System.Boolean)objeto;
                                    }
                                    catch
                                    {
                                        aplica_empresa = false;
                                    }
                                    if (cliente2.ClienteSujetoRetencion.HasValue && cliente2.ClienteSujetoRetencion.Value && aplica_empresa)
                                    {
                                        albCliLin.AlbCliLineaPorcentRet = (decimal)Retencion.Tipo;
                                        albCliLin.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((precio_calculado_a_aplicar * ((decimal)Retencion.Tipo / 100)) * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        albCliLin.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(((decimal)albCliLin.AlbCliLineaTotal + (decimal)albCliLin.AlbCliLineaCuotaIvaTotal) - ((decimal)albCliLin.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        albCliLin.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                        albCliLin.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                        albCliLin.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((albCliLin.AlbCliLineaTotal) + (albCliLin.AlbCliLineaCuotaIvaTotal)), 2, MidpointRounding.AwayFromZero);
                                    }
                                    #endregion
                                }
                                else
                                {
                                    albCliLin.AlbCliLineaCantidad = (decimal?)vtoServicio.Cantidad;
                                    albCliLin.AlbCliLineaPorcIVA = Convert.ToDecimal(0);
                                    albCliLin.AlbCliLineaPrecio = oProducto.ProductoPrecioVenta1SinIva;
                                    albCliLin.AlbCliLineaPrecioIva = (decimal?)albCliLin.AlbCliLineaPrecio.GetValueOrDefault();
                                    albCliLin.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                                    albCliLin.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                                    albCliLin.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio_calculado_a_aplicar * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                    if (ser.SerieVisible == "N")
                                    {
                                        albCliLin.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                        albCliLin.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                        albCliLin.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((albCliLin.AlbCliLineaTotal) + (albCliLin.AlbCliLineaCuotaIvaTotal)), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {

                                        #region retenciones
                                        BusinessObjects.ErpRetencion Retencion = new BusinessObjects.ErpRetencion();
                                        Retencion.LoadByPrimaryKey((int)oMaestroServicio.RetencionFk);
                                        BusinessObjects.ErpCliente cliente2 = new BusinessObjects.ErpCliente();
                                        cliente2.LoadByPrimaryKey((int)oServicio.ClienteFk);
                                        Object objeto = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                                        bool aplica_empresa;
                                        try
                                        {
                                            aplica_empresa = (System.Boolean)objeto;
                                        }
                                        catch
                                        {
                                            aplica_empresa = false;
                                        }
                                        if (cliente2.ClienteSujetoRetencion.HasValue && cliente2.ClienteSujetoRetencion.Value && aplica_empresa)
                                        {
                                            albCliLin.AlbCliLineaPorcentRet = (decimal)Retencion.Tipo;
                                            albCliLin.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((precio_calculado_a_aplicar * ((decimal)Retencion.Tipo / 100)) * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            albCliLin.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(((decimal)albCliLin.AlbCliLineaTotal + (decimal)albCliLin.AlbCliLineaCuotaIvaTotal) - ((decimal)albCliLin.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                                        }
                                        else
                                        {
                                            albCliLin.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                            albCliLin.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                            albCliLin.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((albCliLin.AlbCliLineaTotal) + (albCliLin.AlbCliLineaCuotaIvaTotal)), 2, MidpointRounding.AwayFromZero);
                                        }
                                        #endregion

                                    }

                                }
                                albCliLin.AlbCliLineaMargen = 0;
                                albCliLin.AlbCliLineaProdcodFamilia = oProducto.ProductoFamiliaFk;
                                BusinessObjects.ErpFamilia Familia = new BusinessObjects.ErpFamilia();
                                if (oProducto.ProductoFamiliaFk != null)
                                {
                                    Familia.Query.es.Top = 1;
                                    Familia.Query.Where(Familia.Query.FamiliaCodigo == oProducto.ProductoFamiliaFk);
                                    Familia.Query.Load();
                                    albCliLin.AlbCliLineaProdFamiliaDescripcion = Familia.FamiliaNombre;
                                }
                                albCliLin.AlbCliLineaProdNumSerie = false;
                                albCliLin.AlbCliLineaMovimientoFk = idAlbaranCliente;

                                albCliLin.Save();
                                linea = (int)albCliLin.AlbCliLineaId;
                            }
                            break;
                        // Restamp: the restamp product (ProductoRetimbradoFk), priced and taxed
                        // exactly as the recharge line, with no contract-job check.
                        case 3:
                            if (vtoServicio.Retimbrado.GetValueOrDefault())
                            {
                                oProducto.QueryReset();
                                oProducto.LoadByPrimaryKey((int)oMaestroServicio.ProductoRetimbradoFk);

                                BusinessObjects.ErpAlbaranClienteLineas albCliLin = new BusinessObjects.ErpAlbaranClienteLineas();
                                albCliLin.AddNew();
                                albCliLin.AlbCliLineaAlbaranFk = alb;

                                BusinessObjects.ErpAlmacen oAlmacen = new BusinessObjects.ErpAlmacen();

                                oAlmacen.Query.Where(oAlmacen.Query.AlmacenPredeterminado == true);
                                oAlmacen.Query.Load();
                                albCliLin.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);
                                albCliLin.AlbCliLineaPrecioCosto = (decimal?)ProductoCN.Devuelve_Tipo_Precio(oProducto.ProductoCodigo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.PCO, "");

                                if (oProducto.ProductoCodTipo.ToUpper() != "Z")
                                    albCliLin.AlbCliLineaCostoMedio = (decimal?)ProductoCN.Devuelve_Tipo_Precio(oProducto.ProductoCodigo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.CMP, "");
                                else
                                    albCliLin.AlbCliLineaCostoMedio = albCliLin.AlbCliLineaPrecioCosto;

                                albCliLin.AlbCliLineaTipoProducto = oProducto.ProductoCodTipo;

                                albCliLin.AlbCliLineaDescLarga = oProducto.ProductoDescLarga;
                                albCliLin.AlbCliLineaRefProveedor = oProducto.ProductoRefproveedor;
                                albCliLin.ALbCliLineaReferenciaWeb = oProducto.ProductoReferenciaweb;
                                albCliLin.AlbCliLineaOrden = orden;
                                albCliLin.AlbcliLineaOrdenCapitulo = orden;
                                albCliLin.AlbcliLineaEsCapitulo = false;
                                albCliLin.Seleccionado = false;
                                orden++;
                                albCliLin.AlbCliLineaProdtallaColor = false;
                                albCliLin.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
                                albCliLin.AlbCliLineaCodArticulo = oProducto.ProductoCodigo;

                                String anio = "";
                                String mes = "";
                                String serie = "";
                                String referencia = "ERP_ALBARAN_CLIENTE";
                                String titulo = "";
                                String numero = "";
                                String observacion = "";
                                DateTime fecha = DateTime.Now;

                                BusinessObjects.ErpAlbaranCliente alb3 = new BusinessObjects.ErpAlbaranCliente();
                                alb3.LoadByPrimaryKey(alb);
                                serie = alb3.AlbaranClienteSerie;
                                titulo += "CLIENTE: " + alb3.AlbaranClienteClirazonSocial;
                                numero = (alb3.AlbaranClienteNum).ToString() + "/" + alb3.AlbaranClienteSerie;
                                if (alb3.AlbaranClienteNotaInterna != null)
                                    observacion = alb3.AlbaranClienteNotaInterna;
                                fecha = DateTime.Now;
                                mes = fecha.Month.ToString();
                                anio = fecha.Year.ToString();
                                #region calcular descuento

                                if (vtoServicio.Descuento.GetValueOrDefault() != 0)
                                    lista_aux.Items.Add(vtoServicio.Descuento.GetValueOrDefault().ToString("n2"));
                                albCliLin.AlbCliLineaPorcDto = calcula_descuento_final(lista_aux);
                                albCliLin.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lista_aux);

                                #endregion

                                decimal precio_calculado_a_aplicar = oProducto.ProductoPrecioVenta1SinIva.Value -
                                    oProducto.ProductoPrecioVenta1SinIva.Value * (albCliLin.AlbCliLineaPorcDto.Value / 100);


                                //INSERTO LA LINEA DE PRODUCTO
                                string var_lote = "";
                                string var_precio = Convert.ToString(precio_calculado_a_aplicar);
                                string var_fecha_caducidad = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(albCliLin.AlbCliLineaCodArticulo, UsuarioData.Almacen,
                                                             TiendaComun.Enumerados.TiposPrecioMvto.FCA, ""));
                                string var_partida = "";
                                string var_localizacion = "";
                                string var_embalaje = "";
                                string[] var_numero_serie = new string[1];
                                string var_cantidad_elementos = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(albCliLin.AlbCliLineaCodArticulo, UsuarioData.Almacen,
                                                                TiendaComun.Enumerados.TiposPrecioMvto.LOT, "")));
                                TiendaComun.Enumerados.TiposPrecioMvto var_rdb_precio = TiendaComun.Enumerados.TiposPrecioMvto.CMP;

                                AlmacenCN.GenerarSalidaAlmacen(albCliLin.AlbCliLineaCodArticulo, UsuarioData.Almacen, var_lote, var_precio, var_fecha_caducidad, var_partida, var_localizacion, var_embalaje, vtoServicio.Cantidad.Value, var_numero_serie, var_rdb_precio, DateTime.MinValue, DateTime.Now, out idAlbaranCliente, AlmacenClass.enuOrigenMovimiento.VENTA, titulo, referencia, numero, serie, precio_calculado_a_aplicar);

                                albCliLin.AlbCliLineaProdtallaColor = false;
                                albCliLin.AlbCliLineaProdDescripcion = oProducto.ProductoDescripcion;
                                albCliLin.AlbCliLineaProdcaduca = false;
                                albCliLin.AlbCliLineaProdlote = false;
                                BusinessObjects.ErpAlbaranCliente alb4 = new BusinessObjects.ErpAlbaranCliente();
                                alb4.LoadByPrimaryKey(alb);
                                BusinessObjects.ErpSeries ser = new BusinessObjects.ErpSeries();
                                ser.LoadByPrimaryKey(alb4.AlbaranClienteSerie);
                                BusinessObjects.ErpCliente cliente = new BusinessObjects.ErpCliente();
                                cliente.Query.Where(cliente.Query.ClienteCodigo == alb4.AlbaranClienteCodCliente);
                                cliente.Query.Load();
                                bool esClienteSinIva = ClienteCN.Cliente_o_Delegacion_Sin_Iva(cliente.ClienteId.GetValueOrDefault(), alb4.AlbaranClienteIdDelegacion.GetValueOrDefault());
                                if (ser.SerieVisible == "S" && !esClienteSinIva)
                                {
                                    albCliLin.AlbCliLineaCantidad = (decimal?)vtoServicio.Cantidad;
                                    albCliLin.AlbCliLineaPorcIVA = (decimal)oProducto.ProductoPorcIvaVenta;
                                    albCliLin.AlbCliLineaPrecio = oProducto.ProductoPrecioVenta1SinIva;
                                    albCliLin.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(albCliLin.AlbCliLineaPrecio.GetValueOrDefault() + (albCliLin.AlbCliLineaPrecio.GetValueOrDefault() * ((decimal)oProducto.ProductoPorcIvaVenta / 100))), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    albCliLin.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(precio_calculado_a_aplicar * ((decimal)oProducto.ProductoPorcIvaVenta / 100)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    albCliLin.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(((decimal)albCliLin.AlbCliLineaCuotaIva) * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    albCliLin.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio_calculado_a_aplicar * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                    #region retenciones
                                    BusinessObjects.ErpRetencion Retencion = new BusinessObjects.ErpRetencion();
                                    Retencion.LoadByPrimaryKey((int)oMaestroServicio.RetencionFk);
                                    BusinessObjects.ErpCliente cliente2 = new BusinessObjects.ErpCliente();
                                    cliente2.LoadByPrimaryKey((int)oServicio.ClienteFk);
                                    Object objeto = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                                    bool aplica_empresa;
                                    try
                                    {
                                        aplica_empresa = (System.Boolean)objeto;
                                    }
                                    catch
                                    {
                                        aplica_empresa = false;
                                    }
                                    if (cliente2.ClienteSujetoRetencion.HasValue && cliente2.ClienteSujetoRetencion.Value && aplica_empresa)
                                    {
                                        albCliLin.AlbCliLineaPorcentRet = (decimal)Retencion.Tipo;
                                        albCliLin.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((precio_calculado_a_aplicar * ((decimal)Retencion.Tipo / 100)) * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        albCliLin.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(((decimal)albCliLin.AlbCliLineaTotal + (decimal)albCliLin.AlbCliLineaCuotaIvaTotal) - ((decimal)albCliLin.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        albCliLin.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                        albCliLin.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                        albCliLin.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((albCliLin.AlbCliLineaTotal) + (albCliLin.AlbCliLineaCuotaIvaTotal)), 2, MidpointRounding.AwayFromZero);
                                    }
                                    #endregion
                                }
                                else
                                {
                                    albCliLin.AlbCliLineaCantidad = (decimal?)vtoServicio.Cantidad;
                                    albCliLin.AlbCliLineaPorcIVA = Convert.ToDecimal(0);
                                    albCliLin.AlbCliLineaPrecio = oProducto.ProductoPrecioVenta1SinIva;
                                    albCliLin.AlbCliLineaPrecioIva = (decimal?)albCliLin.AlbCliLineaPrecio.GetValueOrDefault();
                                    albCliLin.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                                    albCliLin.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                                    albCliLin.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(precio_calculado_a_aplicar * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                    if (ser.SerieVisible == "N")
                                    {
                                        albCliLin.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                        albCliLin.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                        albCliLin.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((albCliLin.AlbCliLineaTotal) + (albCliLin.AlbCliLineaCuotaIvaTotal)), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {

                                        #region retenciones
                                        BusinessObjects.ErpRetencion Retencion = new BusinessObjects.ErpRetencion();
                                        Retencion.LoadByPrimaryKey((int)oMaestroServicio.RetencionFk);
                                        BusinessObjects.ErpCliente cliente2 = new BusinessObjects.ErpCliente();
                                        cliente2.LoadByPrimaryKey((int)oServicio.ClienteFk);
                                        Object objeto = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                                        bool aplica_empresa;
                                        try
                                        {
                                            aplica_empresa = (System.Boolean)objeto;
                                        }
                                        catch
                                        {
                                            aplica_empresa = false;
                                        }
                                        if (cliente2.ClienteSujetoRetencion.HasValue && cliente2.ClienteSujetoRetencion.Value && aplica_empresa)
                                        {
                                            albCliLin.AlbCliLineaPorcentRet = (decimal)Retencion.Tipo;
                                            albCliLin.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((precio_calculado_a_aplicar * ((decimal)Retencion.Tipo / 100)) * ((decimal)vtoServicio.Cantidad)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            albCliLin.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(((decimal)albCliLin.AlbCliLineaTotal + (decimal)albCliLin.AlbCliLineaCuotaIvaTotal) - ((decimal)albCliLin.AlbCliLineaImpRetencion)), 2, MidpointRounding.AwayFromZero);
                                        }
                                        else
                                        {
                                            albCliLin.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                            albCliLin.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                            albCliLin.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((albCliLin.AlbCliLineaTotal) + (albCliLin.AlbCliLineaCuotaIvaTotal)), 2, MidpointRounding.AwayFromZero);
                                        }
                                        #endregion

                                    }

                                }
                                albCliLin.AlbCliLineaMargen = 0;
                                albCliLin.AlbCliLineaProdcodFamilia = oProducto.ProductoFamiliaFk;
                                BusinessObjects.ErpFamilia Familia = new BusinessObjects.ErpFamilia();
                                if (oProducto.ProductoFamiliaFk != null)
                                {
                                    Familia.Query.es.Top = 1;
                                    Familia.Query.Where(Familia.Query.FamiliaCodigo == oProducto.ProductoFamiliaFk);
                                    Familia.Query.Load();
                                    albCliLin.AlbCliLineaProdFamiliaDescripcion = Familia.FamiliaNombre;
                                }
                                albCliLin.AlbCliLineaProdNumSerie = false;
                                albCliLin.AlbCliLineaMovimientoFk = idAlbaranCliente;

                                albCliLin.Save();
                                linea = (int)albCliLin.AlbCliLineaId;
                            }
                            break;
                        case 4:
                            // New and in good condition: the line is handed to
                            // GenerarLineaAlbaranServicioContrato with the due date's price and
                            // discount and the shared discount list, and its return value replaces
                            // linea. Precio and Descuento are both cast with (decimal), so both
                            // must be set on the due date.
                            if (vtoServicio.Nuevo.GetValueOrDefault() && vtoServicio.Bueno.GetValueOrDefault())
                            {
                                BusinessObjects.ErpServicios oServicioClienteEVRIRIX = new BusinessObjects.ErpServicios();
                                oServicioClienteEVRIRIX.LoadByPrimaryKey((int)vtoServicio.ServicioCltFk);
                                BusinessObjects.ErpMaestroServicios oTipoServicio = new BusinessObjects.ErpMaestroServicios();
                                oTipoServicio.LoadByPrimaryKey((int)oServicioClienteEVRIRIX.ServicioFk);
                                BusinessObjects.ErpProducto oProductoServicio = new BusinessObjects.ErpProducto();
                                oProductoServicio.LoadByPrimaryKey((int)oTipoServicio.ProductoFk);
                                linea = GenerarLineaAlbaranServicioContrato((int)vtoServicio.ServicioCltFk,
                                                            alb, orden, (decimal)vtoServicio.Precio, (decimal)vtoServicio.Descuento, lista_aux);
                                orden++;

                            }
                            break;

                    }

                }
                #endregion


            }
            // Department step for the one line in linea: it is reloaded and its income department
            // comes from the note's department (or -1 when the note has none), the line's article
            // and its VAT rate; a result of -1 clears the department.
            if (linea != -1)
            {
                BusinessObjects.ErpAlbaranClienteLineas albCliLin = new BusinessObjects.ErpAlbaranClienteLineas();
                albCliLin.LoadByPrimaryKey(linea);
                if (alb2.AlbaranclienteIdDepartamento != null)
                {
                    int deptoOk = Departamentos.devuelve_departamento_compuesto_de_ingreso
                        ((int)alb2.AlbaranclienteIdDepartamento,
                        albCliLin.AlbCliLineaCodArticulo,
                        albCliLin.AlbCliLineaPorcIVA.GetValueOrDefault());
                    if (deptoOk != -1)
                        albCliLin.AlbclilineaDepartamentoFk = (int?)deptoOk;
                    else
                        albCliLin.AlbclilineaDepartamentoFk = null;
                    // An expense department is set only when the line is tied to a stock movement
                    // (AlbCliLineaMovimientoFk neither null nor -1); otherwise the field keeps
                    // what the line had.
                    if (albCliLin.AlbCliLineaMovimientoFk != null && albCliLin.AlbCliLineaMovimientoFk != -1)
                    {
                        int deptoOkGasto = Departamentos.devuelve_departamento_compuesto_de_gasto
                                                    ((int)alb2.AlbaranclienteIdDepartamento,
                                                    albCliLin.AlbCliLineaCodArticulo,
                                                    false,
                                                    albCliLin.AlbCliLineaPorcIVA.GetValueOrDefault());

                        if (deptoOkGasto != -1)
                            albCliLin.AlbclilineaDepartamentoGastoFk = (int?)deptoOkGasto;
                        else
                            albCliLin.AlbclilineaDepartamentoGastoFk = null;
                    }
                }
                else
                {
                    // Note without department: the same two lookups run with -1 in place of the
                    // department id.
                    int deptoOk = Departamentos.devuelve_departamento_compuesto_de_ingreso
                        (-1,
                        albCliLin.AlbCliLineaCodArticulo,
                        albCliLin.AlbCliLineaPorcIVA.GetValueOrDefault());
                    if (deptoOk != -1)
                        albCliLin.AlbclilineaDepartamentoFk = (int?)deptoOk;
                    else
                        albCliLin.AlbclilineaDepartamentoFk = null;
                    if (albCliLin.AlbCliLineaMovimientoFk != null && albCliLin.AlbCliLineaMovimientoFk != -1)
                    {
                        int deptoOkGasto = Departamentos.devuelve_departamento_compuesto_de_gasto
                                                   (-1,
                                                   albCliLin.AlbCliLineaCodArticulo,
                                                   false,
                                                   albCliLin.AlbCliLineaPorcIVA.GetValueOrDefault());

                        if (deptoOkGasto != -1)
                            albCliLin.AlbclilineaDepartamentoGastoFk = (int?)deptoOkGasto;
                        else
                            albCliLin.AlbclilineaDepartamentoGastoFk = null;
                    }
                }
                // The department changes are saved on the reloaded line.
                albCliLin.Save();
            }

            // Returns the id of the last line written, or -1 when none was.
            return linea;
        }

            #region Till (TPV)

        /// <summary>Loads a ticket: its header, its lines and the links to the payments taken for it.</summary>
        public static void CargarDatosTicket(TiendaDatos.AlbaranClienteDS albaran, int iIdAlbaran)
        {
            // The DataSet is cleared first so rows of a ticket loaded before do not mix with this
            // one; header, lines and payment links are then filled in that order.
            albaran.Clear();
            CargarAlbaran(albaran, iIdAlbaran);
            CargarLineasAlbaran(albaran, iIdAlbaran);
            cargarDatosMovCajaTickectSoloPagos(albaran, iIdAlbaran);
        }

        /// <summary>Loads the ticket of that number, series and year.</summary>
        public static void CargarTicket(TiendaDatos.AlbaranClienteDS albaran, int iNum, string sSerie, string sEjercicio)
        {
            // Dev_Id_albaran gives -1 for an unknown ticket, and the loads then run for id -1.
            CargarDatosTicket(albaran, Dev_Id_albaran(sSerie, iNum, sEjercicio));
        }

        /// <summary>Prints the ticket on the ticket printer (as Imprimir_Albaran_Factura does).</summary>
        public static void Imprimir_ticket(TiendaDatos.AlbaranClienteDS albaran, string sCaja, decimal dEntrega, decimal dCambio)
        {
            Imprimir_Albaran_Factura(albaran, sCaja, dEntrega, dCambio);
        }

        /// <summary>Loads the links between the ticket and every till movement of it (ERP_ALB_CLIENTE_MOV_CAJA).</summary>
        public static void cargarDatosMovCajaTickect(TiendaDatos.AlbaranClienteDS albaran, int iIdAlbaran)
        {
            // Fills ERP_ALB_CLIENTE_MOV_CAJA with every link row whose albaranCliente_fk is the
            // ticket, from the company database.
            ConsultaCN.Rellenar(albaran.ERP_ALB_CLIENTE_MOV_CAJA, ConfigSQL.Empresa, "SELECT * FROM ERP_ALB_CLIENTE_MOV_CAJA WHERE albaranCliente_fk = @p0", iIdAlbaran);
        }

        /// <summary>Loads the delivery notes made at that till in that till session (ERP_CAJA_DETALLE id).</summary>
        public static void ObtenerAlbaranesCajaDetalle(TiendaDatos.AlbaranClienteDS albaran, int iIdCaja, int iIdDetalleCaja)
        {
            // Both conditions must hold, the till id and the till-session id; rows come back
            // ordered by note id.
            ConsultaCN.Rellenar(albaran.ERP_ALBARAN_CLIENTE, ConfigSQL.Empresa, "SELECT * FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_Caja = @p0 AND albaranCliente_detallecaja_fk = @p1 ORDER BY albaranCliente_Id", iIdCaja, iIdDetalleCaja);
        }

        /// <summary>Loads the links between the ticket and the payments taken for it.</summary>
        public static void cargarDatosMovCajaTickectSoloPagos(TiendaDatos.AlbaranClienteDS albaran, int iIdAlbaran)
        {
            ConsultaCN.Rellenar(albaran.ERP_ALB_CLIENTE_MOV_CAJA, ConfigSQL.Empresa, "SELECT * FROM ERP_ALB_CLIENTE_MOV_CAJA WHERE albaranCliente_fk = @p0", iIdAlbaran);
        }

        /// <summary>Id of the delivery note of that series, number and year; -1 when there is none.</summary>
        public static int Dev_Id_albaran(string sSerie, int iNum, string sEjercicio)
        {
            // Series, number and year together identify a note; o is null when no row matches and
            // the result is then -1.
            object o = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT albaranCliente_Id FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_Serie = @p0 AND albaranCliente_Num = @p1 AND albaranCliente_Ejercicio = @p2", sSerie, iNum, sEjercicio);
            return o == null ? -1 : Convert.ToInt32(o);
        }

        /// <summary>Id of the last sale of the series and year; -1 when it has none.</summary>
        public static int numUltimaVenta(string sSerie, string sEjercicio)
        {
            // MAX over the series and year: the highest id is taken as the latest sale.
            object o = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT MAX(albaranCliente_Id) FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_Serie = @p0 AND albaranCliente_Ejercicio = @p1", sSerie, sEjercicio);
            return o == null ? -1 : Convert.ToInt32(o);
        }

        /// <summary>Id of the last sale of the series and year made at the till; -1 when it has none.</summary>
        public static int numUltimaVentaCaja(string sSerie, string sEjercicio, int iCajaId)
        {
            object o = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT MAX(albaranCliente_Id) FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_Serie = @p0 AND albaranCliente_Ejercicio = @p1 AND albaranCliente_Caja = @p2", sSerie, sEjercicio, iCajaId);
            return o == null ? -1 : Convert.ToInt32(o);
        }

        /// <summary>Copies of a sale the company prints (empresa_num_copia_venta, one when unset).</summary>
        public static int Numero_copia_venta(int iEmpresaId, int iTipo, int iIdAlbaran)
        {
            object o = ConsultaCN.Escalar(ConfigSQL.Comun, "SELECT empresa_num_copia_venta FROM ERP_EMPRESAS WHERE empresa_id = @p0", iEmpresaId);
            // A missing company gives 0, and any value of 0 or below is raised to 1; a setting of
            // 3 prints 3 copies.
            int n = o == null ? 0 : Convert.ToInt32(o);
            return n > 0 ? n : 1;
        }

        /// <summary>Opens the cash drawer of the user's till.</summary>
        public static void IAbreCajon()
        {
            // The drawer is opened through the ticket printer set in ImpresoraData, with the code
            // of the user's till (UsuarioData.Caja).
            TiendaComun.Ticket.App.AbreCajon(ImpresoraData.ImpresoraTicket, CajaCN.devuelve_codigo_caja(UsuarioData.Caja));
        }

        /// <summary>
        /// Prints the sale on the ticket printer: the shop's heading, document, date and customer,
        /// one row per line (quantity, description, unit price, total), the totals with VAT, what
        /// was handed over and the change, and the series' footer.
        /// </summary>
        public static void Imprimir_Albaran_Factura(TiendaDatos.AlbaranClienteDS albaran, string sCaja, decimal dEntrega, decimal dCambio)
        {
            // Only the first header row is printed. Deleted line rows are skipped because their
            // current values cannot be read; each kept line gives quantity, description, unit
            // price with VAT and total with VAT, in the order ImprimeTicket reads them.
            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow a = albaran.ERP_ALBARAN_CLIENTE[0];
            List<object[]> lineas = new List<object[]>();
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow l in albaran.ERP_ALBARAN_CLIENTE_LINEAS)
                if (l.RowState != DataRowState.Deleted)
                    lineas.Add(new object[] { l["AlbCliLinea_Cantidad"], l["AlbCliLinea_ProdDescripcion"], l["AlbCliLinea_PrecioIva"], l["AlbCliLinea_TotalIva"] });
            ImprimeTicket(a.albaranCliente_Serie, a.albaranCliente_Num, a.albaranCliente_Fecha, a["albaranCliente_clirazonSocial"], a["albaranCliente_BaseImp"], a["albaranCliente_IVA"], a["albaranCliente_Importe"], lineas, sCaja, dEntrega, dCambio, true);
        }

        /// <summary>
        /// Prints a saved entity note: every line of its related line collection is printed with
        /// the same four values; a missing number or date prints as 0 and the default date.
        /// </summary>
        public static void Imprimir_Albaran_Factura(ErpAlbaranCliente albaran, string sCaja, decimal dEntrega, decimal dCambio)
        {
            List<object[]> lineas = new List<object[]>();
            foreach (ErpAlbaranClienteLineas l in albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                lineas.Add(new object[] { l.AlbCliLineaCantidad, l.AlbCliLineaProdDescripcion, l.AlbCliLineaPrecioIva, l.AlbCliLineaTotalIva });
            ImprimeTicket(albaran.AlbaranClienteSerie, albaran.AlbaranClienteNum.GetValueOrDefault(), albaran.AlbaranClienteFecha.GetValueOrDefault(), albaran.AlbaranClienteClirazonSocial,
                albaran.AlbaranClienteBaseImp, albaran.AlbaranClienteIVA, albaran.AlbaranClienteImporte, lineas, sCaja, dEntrega, dCambio, true);
        }

        /// <summary>The gift ticket: the same sale without prices or totals.</summary>
        public static void Imprimir_ticket_Regalo(TiendaDatos.AlbaranClienteDS albaran, string sCaja, decimal dEntrega, decimal dCambio)
        {
            // Gift ticket: both price columns are empty strings, which Importe prints blank, and
            // the totals block is skipped by passing conPrecios false with no amounts and 0 handed
            // over and change.
            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow a = albaran.ERP_ALBARAN_CLIENTE[0];
            List<object[]> lineas = new List<object[]>();
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow l in albaran.ERP_ALBARAN_CLIENTE_LINEAS)
                if (l.RowState != DataRowState.Deleted)
                    lineas.Add(new object[] { l["AlbCliLinea_Cantidad"], l["AlbCliLinea_ProdDescripcion"], "", "" });
            ImprimeTicket(a.albaranCliente_Serie, a.albaranCliente_Num, a.albaranCliente_Fecha, a["albaranCliente_clirazonSocial"], null, null, null, lineas, sCaja, 0, 0, false);
        }

        /// <summary>
        /// Formats one ticket value: null or DBNull prints as an empty string, a string passes
        /// through unchanged, and anything else is turned to decimal and shown with two decimals in
        /// the current culture (12.5 gives 12.50 with the culture's separators).
        /// </summary>
        private static string Importe(object o)
        {
            return o == null || o == DBNull.Value || o is string ? (o as string ?? "") : Convert.ToDecimal(o).ToString("N2");
        }

        /// <summary>
        /// Builds and prints one ticket. The shop heading comes first through cabeceraTicket, then
        /// the font (the size only when TamFuenteTicket is above 0), the line 'Ticket: serie/num
        /// dd/MM/yyyy HH:mm', the customer line when the name is not blank, one item per line, the
        /// totals when conPrecios, and the footer when PieTicket is set; pr_imprimedirecto sends it
        /// to the till caja.
        /// </summary>
        private static void ImprimeTicket(string serie, int num, DateTime fecha, object cliente, object baseImp, object iva, object importe,
            List<object[]> lineas, string caja, decimal entrega, decimal cambio, bool conPrecios)
        {
            Ticket.Ticket t = new Ticket.Ticket();
            cabeceraTicket(t, EmpresaData.Empresa, UsuarioData.Almacen);
            t.FontName = TickectData.tipoletramonospace;
            if (TickectData.TamFuenteTicket > 0) t.FontSize = (int)TickectData.TamFuenteTicket;
            t.AddSubHeaderLine("Ticket: " + serie + "/" + num + "  " + fecha.ToString("dd/MM/yyyy HH:mm"));
            if (cliente != null && cliente != DBNull.Value && cliente.ToString().Trim() != "") t.AddSubHeaderLine("Cliente: " + cliente.ToString().Trim());
            // Each item gets quantity, the trimmed description (empty when null or DBNull), price
            // and total, the three numbers passed through Importe.
            foreach (object[] l in lineas)
                t.AddItem(Importe(l[0]), l[1] == null || l[1] == DBNull.Value ? "" : l[1].ToString().Trim(), Importe(l[2]), Importe(l[3]));
            if (conPrecios)
            {
                t.AddTotal("BASE", Importe(baseImp));
                t.AddTotal("IVA", Importe(iva));
                t.AddTotal("TOTAL", Importe(importe));
                // ENTREGADO and CAMBIO print the decimals passed in, formatted N2 directly, not
                // values taken from the note.
                t.AddTotal("ENTREGADO", entrega.ToString("N2"));
                t.AddTotal("CAMBIO", cambio.ToString("N2"));
            }
            if (!string.IsNullOrEmpty(TickectData.PieTicket)) t.AddFooterLine(TickectData.PieTicket);
            t.pr_imprimedirecto(caja);
        }

        #endregion
        /// <summary>The name of the street type with that code ("" when none).</summary>
        public static string ObtenerNombreCalle(int iTipoCalle)
        {
            return TipoCalleCN.TipoCalleToString(iTipoCalle);
        }

        /// <summary>The same, for documents that keep the street type's code as text.</summary>
        public static string ObtenerNombreCalle(string sTipoCalle)
        {
            int iTipo;
            // A code that is not a whole number gives an empty name instead of an error; '3' is
            // looked up as street type 3.
            return int.TryParse(sTipoCalle, out iTipo) ? ObtenerNombreCalle(iTipo) : "";
        }

        /// <summary>True when a note numbered numero and dated fecha would break the date order of its series and year.</summary>
        public static bool noConcuerda(int numero, string serie, string ejercicio, DateTime fecha)
        {
            // Only the nearest neighbours are checked: the note with the highest number below
            // numero and the one with the lowest number above it, in the same series and year.
            // Example: note 10 dated on day 5 and note 12 on day 3; a note 11 dated on day 4
            // breaks the order because note 10's date is later. Times of day are ignored, both
            // sides compared by Date.
            object antes = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT TOP 1 albaranCliente_Fecha FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_Serie = @p0 AND albaranCliente_Ejercicio = @p1 AND albaranCliente_Num < @p2 ORDER BY albaranCliente_Num DESC", serie, ejercicio, numero);
            object despues = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT TOP 1 albaranCliente_Fecha FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_Serie = @p0 AND albaranCliente_Ejercicio = @p1 AND albaranCliente_Num > @p2 ORDER BY albaranCliente_Num", serie, ejercicio, numero);
            return (antes != null && Convert.ToDateTime(antes).Date > fecha.Date) || (despues != null && Convert.ToDateTime(despues).Date < fecha.Date);
        }

        /// <summary>True when a note of that series and year already holds the number the user forces.</summary>
        public static bool Existe_albaran_forzado(int numero, short ejercicio, string serie)
        {
            // The check is handed to the counter collection for customer delivery notes, with the
            // year turned to text.
            return ErpContadorCollection.ExisteNumeroDocumento(BusinessObjects.Enumerados.TipoContador.AlbaranCliente, serie, ejercicio.ToString(), numero);
        }

        /// <summary>When the note (about to be deleted) holds the last number given in its series and year, the counter steps back to the one before.</summary>
        public static void RestableceContador(ErpAlbaranCliente albaran)
        {
            // The UPDATE matches only while the counter still equals the note's number, so a
            // counter at 57 steps back to 56 when note 57 is removed and stays at 57 when note 55
            // is; stepping back only from the last number keeps numbers still in use from being
            // given again.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_CONTADOR SET contdocum_numero = contdocum_numero - 1 WHERE contdocum_tipo = @p0 AND contdocum_serie = @p1 AND contdocum_ejercicio = @p2 AND contdocum_numero = @p3",
                (int)BusinessObjects.Enumerados.TipoContador.AlbaranCliente, albaran.AlbaranClienteSerie, albaran.AlbaranClienteEjercicio, albaran.AlbaranClienteNum.GetValueOrDefault());
        }

        /// <summary>The line's row version as stored now, to tell whether someone else changed it meanwhile.</summary>
        public static byte[] Devuelve_Rowversion_linea(int iIdLinea)
        {
            // The as cast gives null when no row matches, so a missing line yields a null version.
            return ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT AlbcliLinea_Rowversion FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_Id = @p0", iIdLinea) as byte[];
        }

        /// <summary>The withholding base of the note's lines (see the collection overload).</summary>
        public static decimal Devuelve_Base_ret_Albaran(int iIdAlbaran)
        {
            // Loads every line of the note, chapter lines included, and hands the collection to
            // the overload that works out the base.
            ErpAlbaranClienteLineasCollection lineas = new ErpAlbaranClienteLineasCollection();
            lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk == iIdAlbaran);
            lineas.Query.Load();
            return Devuelve_Base_ret_Albaran(lineas);
        }

        /// <summary>The withholding percentage of the note: the one its withheld lines carry (0 when none).</summary>
        public static decimal Devuelve_porcent_ret_Albaran(int iIdAlbaran)
        {
            // The note's percentage is the largest among its lines, so lines at 0 do not lower it:
            // lines at 0, 15 and 15 give 15.
            object porc = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT MAX(AlbCliLinea_porcentRet) FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_albaran_fk = @p0", iIdAlbaran);
            return porc == null ? 0 : Convert.ToDecimal(porc);
        }

        /// <summary>The withholding percentage the lines carry: the highest of them (0 when none is withheld).</summary>
        public static decimal Devuelve_porcent_ret_Albaran(ErpAlbaranClienteLineasCollection lineas)
        {
            // Nulls count as 0; lines at 0, 15 and 7 give 15.
            decimal porc = 0;
            foreach (ErpAlbaranClienteLineas l in lineas)
                porc = Math.Max(porc, l.AlbCliLineaPorcentRet.GetValueOrDefault());
            return porc;
        }

        /// <summary>The amount the lines withhold.</summary>
        public static decimal Devuelve_Importe_Retencion(ErpAlbaranClienteLineasCollection lineas)
        {
            // Sums each line's withheld amount, nulls as 0, chapter lines included.
            decimal imp = 0;
            foreach (ErpAlbaranClienteLineas l in lineas)
                imp += l.AlbCliLineaImpRetencion.GetValueOrDefault();
            return imp;
        }

        /// <summary>The amount withheld on the note: what its lines withhold.</summary>
        public static decimal Devuelve_Importe_Retencion(int iIdAlbaran)
        {
            // SUM of the stored withheld amounts of the note's lines, read from the company
            // database.
            object imp = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT SUM(AlbCliLinea_ImpRetencion) FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_albaran_fk = @p0", iIdAlbaran);
            return imp == null ? 0 : Convert.ToDecimal(imp);
        }

        /// <summary>
        /// The VAT breakdown of a document's lines, one row per VAT rate (gross, base, VAT, surcharge
        /// rate and amount, total), and the document's base, VAT and surcharge. Chapter lines only
        /// repeat the lines below them and are left out; aplicaRE adds the equivalence surcharge at
        /// the rate ERP_TIPO_IVA gives; bRedondea rounds each rate's amounts to the company decimals.
        /// </summary>
        internal static DataSet Desglose(IEnumerable<decimal[]> lineas, bool aplicaRE, bool bRedondea, out decimal baseImponible, out decimal cuotaIva, out decimal cuotaRE)
        {
            // The table is keyed on the VAT rate, so each rate has exactly one row; lines are
            // added into their rate's row, which is created with zeros the first time the rate
            // appears.
            DataTable t = new DataTable("Desglose");
            t.Columns.Add("porcentaje_iva", typeof(decimal));
            t.Columns.Add("bruto", typeof(decimal));
            t.Columns.Add("base_imponible", typeof(decimal));
            t.Columns.Add("cuota_iva", typeof(decimal));
            t.Columns.Add("porcentaje_re", typeof(decimal));
            t.Columns.Add("cuota_re", typeof(decimal));
            t.Columns.Add("total", typeof(decimal));
            t.PrimaryKey = new DataColumn[] { t.Columns[0] };
            // each line: VAT rate, gross (quantity by price), net total
            foreach (decimal[] l in lineas)
            {
                // Rows.Find compares the decimal rate by value, so 21 and 21.00 share a row. Only
                // gross and net are summed here; the other columns are filled once all lines are
                // in.
                DataRow r = t.Rows.Find(l[0]) ?? t.Rows.Add(l[0], 0m, 0m, 0m, 0m, 0m, 0m);
                r[1] = (decimal)r[1] + l[1];
                r[2] = (decimal)r[2] + l[2];
            }
            int dec = EmpresaData.DECIMALES;
            // The out totals start at 0 and receive each rate's base, VAT and surcharge after any
            // rounding, so with bRedondea they are sums of rounded per-rate amounts.
            baseImponible = cuotaIva = cuotaRE = 0;
            foreach (DataRow r in t.Rows)
            {
                decimal porc = (decimal)r[0];
                decimal porcRe = 0;
                // The surcharge rate is looked up only when aplicaRE is set and the VAT rate is
                // not 0; a missing or null ERP_TIPO_IVA value leaves it at 0.
                if (aplicaRE && porc != 0)
                {
                    object re = ConsultaCN.Escalar(ConfigSQL.Comun, "SELECT tipoIva_porcRe FROM ERP_TIPO_IVA WHERE tipoIva_porcIva = @p0", porc);
                    if (re != null && re != DBNull.Value) porcRe = Convert.ToDecimal(re);
                }
                // VAT and surcharge are computed on each rate's summed net, not line by line.
                // Example: lines (21, gross 100, net 90), (21, 50, 50) and (10, 20, 20): the 21
                // row has gross 150, base 140, VAT 29.40, total 169.40; the 10 row base 20, VAT
                // 2.00; baseImponible 160, cuotaIva 31.40. A 5.2 surcharge on 21 would add 7.28 to
                // that row.
                decimal b = (decimal)r[2], iva = b * porc / 100, rec = b * porcRe / 100;
                if (bRedondea)
                {
                    b = Math.Round(b, dec, MidpointRounding.AwayFromZero);
                    iva = Math.Round(iva, dec, MidpointRounding.AwayFromZero);
                    rec = Math.Round(rec, dec, MidpointRounding.AwayFromZero);
                }
                // Row values are written back after rounding, so the table and the out totals
                // always agree.
                r[2] = b; r[3] = iva; r[4] = porcRe; r[5] = rec; r[6] = b + iva + rec;
                baseImponible += b; cuotaIva += iva; cuotaRE += rec;
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>
        /// Reads a column as decimal, giving 0 when the table lacks the column or the value is
        /// DBNull, so tables without some of the columns still produce lines.
        /// </summary>
        private static decimal Dec(DataRow r, string col) { return r.Table.Columns.Contains(col) && r[col] != DBNull.Value ? Convert.ToDecimal(r[col]) : 0; }

        /// <summary>
        /// Turns line rows into the [VAT rate, gross, net] arrays Desglose expects: gross is
        /// quantity × price before discounts and net is the stored total. Deleted rows and chapter
        /// rows are left out, the chapter test applying only when the table has that column. Being
        /// an iterator, it reads the rows only while the caller walks it.
        /// </summary>
        private static IEnumerable<decimal[]> Lineas(DataTable lineas, string prefijo, string colCapitulo)
        {
            foreach (DataRow l in lineas.Rows)
            {
                if (l.RowState == DataRowState.Deleted) continue;
                if (l.Table.Columns.Contains(colCapitulo) && l[colCapitulo] != DBNull.Value && Convert.ToBoolean(l[colCapitulo])) continue;
                yield return new decimal[] { Dec(l, prefijo + "PorcIVA"), Dec(l, prefijo + "Cantidad") * Dec(l, prefijo + "Precio"), Dec(l, prefijo + "Total") };
            }
        }

        /// <summary>
        /// Gives other classes the same line arrays for tables with their own column prefix and
        /// chapter column.
        /// </summary>
        internal static IEnumerable<decimal[]> LineasTabla(DataTable lineas, string prefijo, string colCapitulo) { return Lineas(lineas, prefijo, colCapitulo); }

        /// <summary>
        /// Breakdown of typed note lines, columns named AlbCliLinea_ and chapter column
        /// AlbcliLinea_es_capitulo.
        /// </summary>
        public static DataSet ObtenerDesgloseIva(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASDataTable lineas, bool aplicaRE, out decimal baseImponible, out decimal cuotaIva, out decimal cuotaRE, bool bRedondea)
        {
            return Desglose(Lineas(lineas, "AlbCliLinea_", "AlbcliLinea_es_capitulo"), aplicaRE, bRedondea, out baseImponible, out cuotaIva, out cuotaRE);
        }

        /// <summary>
        /// Same breakdown when the caller needs only the table; the three totals are discarded.
        /// </summary>
        public static DataSet ObtenerDesgloseIva(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASDataTable lineas, bool aplicaRE, bool bRedondea)
        {
            decimal b, i, re;
            return ObtenerDesgloseIva(lineas, aplicaRE, out b, out i, out re, bRedondea);
        }

        /// <summary>
        /// Entity-collection version: the arrays are built at once, chapter lines
        /// (AlbcliLineaEsCapitulo true) left out and nulls read as 0.
        /// </summary>
        public static DataSet ObtenerDesgloseIva(ErpAlbaranClienteLineasCollection lineas, bool aplicaRE, out decimal baseImponible, out decimal cuotaIva, out decimal cuotaRE, bool bRedondea)
        {
            List<decimal[]> l = new List<decimal[]>();
            foreach (ErpAlbaranClienteLineas linea in lineas)
                if (!linea.AlbcliLineaEsCapitulo.GetValueOrDefault())
                    l.Add(new decimal[] { linea.AlbCliLineaPorcIVA.GetValueOrDefault(), linea.AlbCliLineaCantidad.GetValueOrDefault() * linea.AlbCliLineaPrecio.GetValueOrDefault(), linea.AlbCliLineaTotal.GetValueOrDefault() });
            return Desglose(l, aplicaRE, bRedondea, out baseImponible, out cuotaIva, out cuotaRE);
        }

        /// <summary>
        /// The breakdown of a certification that is not the last one: importe_max (the guarantee
        /// field, 0 none) caps the certified net amount, every line's net taken down in proportion.
        /// </summary>
        public static DataSet ObtenerDesgloseIva(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASDataTable lineas, bool aplicaRE, out decimal baseImponible, out decimal cuotaIva, out decimal cuotaRE, bool bRedondea, decimal importe_max)
        {
            // The lines are copied into a list first so the capping loop can change the arrays
            // before Desglose reads them. Example: nets 600 and 400 (1000) with importe_max 800
            // become 480 and 320; gross stays as it was, and rounding happens only in Desglose.
            List<decimal[]> l = new List<decimal[]>(Lineas(lineas, "AlbCliLinea_", "AlbcliLinea_es_capitulo"));
            decimal neto = 0;
            foreach (decimal[] d in l) neto += d[2];
            // No capping when importe_max is 0 or less, or when the net total is already within
            // it.
            if (importe_max > 0 && neto > importe_max)
                foreach (decimal[] d in l) d[2] = d[2] * importe_max / neto;
            return Desglose(l, aplicaRE, bRedondea, out baseImponible, out cuotaIva, out cuotaRE);
        }

        /// <summary>
        /// Capped breakdown when the caller needs only the table.
        /// </summary>
        public static DataSet ObtenerDesgloseIva(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASDataTable lineas, bool aplicaRE, bool bRedondea, decimal importe_max)
        {
            decimal b, i, re;
            return ObtenerDesgloseIva(lineas, aplicaRE, out b, out i, out re, bRedondea, importe_max);
        }

        /// <summary>
        /// A delivery note of a rental (tipo: its rental type, 3 the periodic invoicing of the
        /// rental): the rental note copied for the same customer, in the series and on the date of
        /// datos ("Serie", "Fecha"), with the next number of that series, not invoiced, and the
        /// given lines of the rental with the quantities they carry now and their totals recomputed.
        /// </summary>
        public static ErpAlbaranCliente Genera_Albaran_alquiler(int idAlbaran, Dictionary<string, string> datos, ErpVistaAlbaranClienteLineasCollection lineas, int tipo, int iDependiente)
        {
            ErpAlbaranCliente origen = new ErpAlbaranCliente();
            // When the source note does not load, that empty entity itself is returned and nothing
            // is written.
            if (!origen.LoadByPrimaryKey(idAlbaran)) return origen;
            // noCopiar lists the header columns the copy sets itself or leaves empty: numbering,
            // date, year and period, invoicing data, till session, movement number, signature and
            // row version.
            string[] noCopiar = { "albaranCliente_Num", "albaranCliente_Fecha", "albaranCliente_Serie", "albaranCliente_Ejercicio", "albaranCliente_Periodo",
                "albaranCliente_statusFacturado", "albaranCliente_serieFactura", "albaranCliente_numeroFactura", "albaranCliente_FechaFactura",
                "albaranCliente_UserFactura", "albaranCliente_FechaUserFactura", "albaranCliente_RowVersion", "albaranCliente_facturaEjercicio",
                "albaranCliente_facturaPeriodo", "albaranCliente_facturaPagada", "albaranCliente_factura_fk", "albaranCliente_detallecaja_fk",
                "albaranCliente_nummovimiento", "albarancliente_firma", "albarancliente_factura_acuenta" };
            ErpAlbaranClienteCollection albaranes = new ErpAlbaranClienteCollection();
            ErpAlbaranCliente albaran = albaranes.AddNew();
            // Every other non-key column is copied by name from the source, so customer, address
            // and payment data come across unchanged.
            for (int i = 0; i < origen.es.Meta.Columns.Count; i++)
            {
                string columna = origen.es.Meta.Columns[i].Name;
                if (!origen.es.Meta.Columns[i].IsInPrimaryKey && Array.IndexOf(noCopiar, columna) < 0)
                    albaran.SetColumn(columna, origen.GetColumn(columna));
            }
            albaran.AlbaranClienteFecha = Convert.ToDateTime(datos["Fecha"]);
            albaran.AlbaranClienteSerie = datos["Serie"];
            albaran.AlbaranClienteEjercicio = albaran.AlbaranClienteFecha.Value.Year.ToString();
            albaran.AlbaranClientePeriodo = Funciones.CapturarPeriodo(albaran.AlbaranClienteFecha.Value);
            // Year and period derive from datos["Fecha"], and the number comes from
            // SiguienteNumAlbaran for that year, series, company and date.
            albaran.AlbaranClienteNum = SiguienteNumAlbaran(albaran.AlbaranClienteEjercicio, albaran.AlbaranClienteSerie, EmpresaData.Empresa, albaran.AlbaranClienteFecha.Value);
            albaran.AlbaranClienteStatusFacturado = 0;
            albaran.AlbaranclienteTipoalq = tipo;
            albaran.AlbaranClienteFalta = DateTime.Now;
            albaran.AlbaranClienteFmodifica = DateTime.Now;
            albaran.AlbaranClienteUserAlta = EmpresaData.Usuario;
            albaran.AlbaranClienteUserMod = EmpresaData.Usuario;
            // The header is saved before the lines so AlbaranClienteId exists for their key.
            albaranes.Save();

            ErpAlbaranClienteLineasCollection nuevas = new ErpAlbaranClienteLineasCollection();
            foreach (ErpVistaAlbaranClienteLineas vista in lineas)
            {
                ErpAlbaranClienteLineas original = new ErpAlbaranClienteLineas();
                // Each view row names a stored line by id; rows whose line no longer loads are
                // skipped.
                if (!original.LoadByPrimaryKey(vista.AlbCliLineaId.GetValueOrDefault())) continue;
                ErpAlbaranClienteLineas linea = nuevas.AddNew();
                for (int i = 0; i < original.es.Meta.Columns.Count; i++)
                {
                    string columna = original.es.Meta.Columns[i].Name;
                    // Every column is copied except the key, the stock-movement link and any
                    // row-version column, so the copy is a new row not tied to the original stock
                    // exit.
                    if (!original.es.Meta.Columns[i].IsInPrimaryKey && columna != "AlbCliLinea_movimiento_fk" && columna.IndexOf("rowversion", StringComparison.OrdinalIgnoreCase) < 0)
                        linea.SetColumn(columna, original.GetColumn(columna));
                }
                linea.AlbCliLineaAlbaranFk = albaran.AlbaranClienteId;
                decimal cantidad = vista.AlbCliLineaCantidad.GetValueOrDefault();
                linea.AlbCliLineaCantidad = cantidad;
                // The total is recomputed for the view's quantity: quantity × price × (1 −
                // discount / 100) − linear discount, rounded to EmpresaData.DECIMALES. Example: 3
                // × 20.00 with 10 % and 2.00 linear gives 54.00 − 2.00 = 52.00. The line's other
                // amounts keep the copied values.
                linea.AlbCliLineaTotal = Math.Round(cantidad * original.AlbCliLineaPrecio.GetValueOrDefault() * (1 - original.AlbCliLineaPorcDto.GetValueOrDefault() / 100) - original.AlbCliLineaDctoLineal.GetValueOrDefault(),
                    EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            }
            // All new lines are saved in one call on the collection.
            nuevas.Save();
            return albaran;
        }

        /// <summary>
        /// The energy surcharge lines (products of energy type 3 or 4) of the original delivery
        /// note copied into the credit note, their quantities and totals negated, numbered after its
        /// lineas lines.
        /// </summary>
        public static void Aplica_recargo_energetico(int idAlbaranOriginal, ErpAlbaranCliente albNuevo, int lineas)
        {
            ErpAlbaranClienteLineasCollection originales = new ErpAlbaranClienteLineasCollection();
            originales.Query.Where(originales.Query.AlbCliLineaAlbaranFk == idAlbaranOriginal);
            originales.Query.OrderBy(originales.Query.AlbCliLineaOrden.Ascending);
            // The original lines are taken in their order; a note with none does nothing.
            if (!originales.Query.Load()) return;
            foreach (ErpAlbaranClienteLineas original in originales)
            {
                ErpProducto producto = new ErpProducto();
                producto.Query.Where(producto.Query.ProductoCodigo == original.AlbCliLineaCodArticulo);
                // The product is found by the line's article code; lines whose product does not
                // load or whose energy type is neither 3 nor 4 are skipped.
                if (!producto.Query.Load() || (producto.ProductoTipoEnergetico.GetValueOrDefault() != 3 && producto.ProductoTipoEnergetico.GetValueOrDefault() != 4)) continue;
                // The copy is added to albNuevo's own line collection and nothing here saves it,
                // so it is stored when that note is.
                ErpAlbaranClienteLineas linea = albNuevo.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
                for (int i = 0; i < original.es.Meta.Columns.Count; i++)
                {
                    string columna = original.es.Meta.Columns[i].Name;
                    // All columns but the key and the note link are copied, the stock-movement
                    // link included; that link is cleared below.
                    if (!original.es.Meta.Columns[i].IsInPrimaryKey && columna != "AlbCliLinea_albaran_fk")
                        linea.SetColumn(columna, original.GetColumn(columna));
                }
                // lineas is the count of lines already on the new note and is raised before use,
                // so with 5 lines the first copied line takes order 6 and the next 7.
                lineas++;
                linea.AlbCliLineaOrden = lineas;
                // Quantity and total are negated; the other amounts stay as copied.
                linea.AlbCliLineaCantidad = -original.AlbCliLineaCantidad.GetValueOrDefault();
                linea.AlbCliLineaTotal = -original.AlbCliLineaTotal.GetValueOrDefault();
                linea.AlbCliLineaMovimientoFk = null;
            }
        }

        /// <summary>
        /// Puts an energy surcharge line taken out of the note (CapitulosCN.Elimina_Orden_Linea_Energetica_Albaran)
        /// back at the root of the note at position dOrden, which then moves on one. Returns the
        /// new line's id, -1 when it could not be written.
        /// </summary>
        private static int Recargo_Electrico(ErpAlbaranClienteLineas original, ref decimal dOrden)
        {
            try
            {
                // A fresh collection holds the copy, so saving it writes only this line.
                ErpAlbaranClienteLineasCollection col = new ErpAlbaranClienteLineasCollection();
                ErpAlbaranClienteLineas linea = col.AddNew();
                for (int i = 0; i < original.es.Meta.Columns.Count; i++)
                {
                    string columna = original.es.Meta.Columns[i].Name;
                    // Copies all columns but the key and row version, then moves the line to the
                    // root (parent 0) at chapter position dOrden.
                    if (!original.es.Meta.Columns[i].IsInPrimaryKey && columna.IndexOf("rowversion", StringComparison.OrdinalIgnoreCase) < 0)
                        linea.SetColumn(columna, original.GetColumn(columna));
                }
                linea.AlbcliLineaIdPadre = 0;
                linea.AlbcliLineaOrdenCapitulo = dOrden;
                col.Save();
                // dOrden moves on only after a successful save, so a caller placing several lines
                // gets consecutive positions; on any exception -1 comes back and dOrden is left as
                // it was.
                dOrden++;
                // GetValueOrDefault(-1) gives -1 if the saved line has no id.
                return linea.AlbCliLineaId.GetValueOrDefault(-1);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>The fixed energy surcharge line back at position dOrden (see Recargo_Electrico).</summary>
        public static int Recargo_Electrico_Fijo(ErpAlbaranClienteLineas linea, ref decimal dOrden)
        {
            return Recargo_Electrico(linea, ref dOrden);
        }

        /// <summary>The sheet's energy surcharge line back at position dOrden (see Recargo_Electrico).</summary>
        public static int Recargo_Electrico_Hoja(ErpAlbaranClienteLineas linea, ref decimal dOrden)
        {
            return Recargo_Electrico(linea, ref dOrden);
        }

        /// <summary>The order a new line of the note takes: after its last line.</summary>
        public static decimal devuelve_siguiente_order(int iIdAlbaran)
        {
            // The next order is the highest order plus 1 (7 gives 8, 7.5 gives 8.5); a note with
            // no lines starts at 1.
            object orden = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT MAX(AlbCliLinea_orden) FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_albaran_fk = @p0", iIdAlbaran);
            return orden == null || orden == DBNull.Value ? 1 : Convert.ToDecimal(orden) + 1;
        }

        /// <summary>The note's rental type (0 normal, 1 rental, 2 rental return, 3 periodic rental invoicing).</summary>
        public static int devuelve_tipo_alquiler(int iIdAlbaran)
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            // A note that does not load counts as type 0, as does one with no type set.
            return a.LoadByPrimaryKey(iIdAlbaran) ? a.AlbaranclienteTipoalq.GetValueOrDefault() : 0;
        }
            /// <summary>True when the delivery note is invoiced; its invoice's series, number and year come back through the references.</summary>
        public static bool Es_Albaran_Facturado(string sSerie, int iNum, string sEjercicio, ref string serieFactura, ref int numFactura, ref int ejercicioFactura)
        {
            ErpAlbaranClienteCollection col = new ErpAlbaranClienteCollection();
            // The note is found by series, number and year; when none matches or its invoiced
            // status is 0, false comes back and the references are left untouched.
            col.Query.Where(col.Query.AlbaranClienteSerie == sSerie & col.Query.AlbaranClienteNum == iNum & col.Query.AlbaranClienteEjercicio == sEjercicio);
            if (!col.Query.Load() || col[0].AlbaranClienteStatusFacturado.GetValueOrDefault() == 0) return false;
            ErpAlbaranCliente a = col[0];
            serieFactura = a.AlbaranClienteSerieFactura;
            numFactura = a.AlbaranClienteNumeroFactura.GetValueOrDefault();
            int ej;
            // The invoice year is stored as text; when it does not parse as a number the year
            // comes back as 0.
            ejercicioFactura = int.TryParse(a.AlbaranClienteFacturaEjercicio, out ej) ? ej : 0;
            return true;
        }

        /// <summary>What was collected in cash at the till on the delivery note ("serie\\num\\ejercicio").</summary>
        public static decimal cobros_albaran_efectivo(string sSerie, int iNum, string sEjercicio)
        {
            // The till keeps the document as series, number and year joined by backslashes (series
            // A and number 15 give 'A\15\' followed by the year); only movements of document type
            // Albaran paid with the method FormasPagoCN.FormaPagoEfectivo gives are summed.
            object suma = ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT SUM(movCaja_cantidad) FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_Doc = @p0 AND movCaja_TipoDoc = @p1 AND movCaja_fpago_fk = @p2",
                sSerie + "\\" + iNum + "\\" + sEjercicio, (int)TipoDocCaja.Albaran, FormasPagoCN.FormaPagoEfectivo());
            return suma == null ? 0 : Convert.ToDecimal(suma);
        }

        /// <summary>
        /// A descriptive line at the end of the delivery note recording a collection: the amount
        /// (of the total spread over several notes, when one was) and the remark.
        /// </summary>
        public static void Add_linea_cobro_albarán(int iIdAlbaran, decimal dImporte, decimal dRepartido, string sComentario)
        {
            // Builds the text: 'Cobro: 50.00', then ' de 120.00' when the spread total is not 0,
            // then the trimmed remark when it is not blank, giving 'Cobro: 50.00 de 120.00
            // tarjeta'.
            string texto = "Cobro: " + dImporte.ToString("N2");
            if (dRepartido != 0) texto += " de " + dRepartido.ToString("N2");
            if (!string.IsNullOrEmpty(sComentario) && sComentario.Trim() != "") texto += " " + sComentario.Trim();
            ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
            l.AddNew();
            l.AlbCliLineaAlbaranFk = iIdAlbaran;
            l.AlbCliLineaProdDescripcion = texto;
            // Quantity, price and total are 0, so the line changes none of the note's amounts; it
            // is placed after the note's last line.
            l.AlbCliLineaCantidad = 0;
            l.AlbCliLineaPrecio = 0;
            l.AlbCliLineaTotal = 0;
            l.AlbCliLineaOrden = devuelve_siguiente_order(iIdAlbaran);
            l.Save();
        }

        /// <summary>
        /// Stores the measures of a delivery-note line: its measure details (ERP_LINEADOC_MEDIDA,
        /// detail → multiple → quantity) replace those it had, the remnant it was cut from
        /// (idRetal, -1 none) and, when given, its cutting measures (unidades, medida1-3, libre).
        /// </summary>
        public static void rellena_datos_medida(int iIdLinea, int idRetal, Dictionary<int, Dictionary<int, decimal>> medidas, Dictionary<string, decimal> medidasCorte)
        {
            // The line's type-0 measures are deleted first, so calling again replaces them instead
            // of adding. Each outer key is a measure-detail id and each inner pair a multiple with
            // its quantity; one row is inserted per inner pair.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_LINEADOC_MEDIDA WHERE lineamedida_lineadoc = @p0 AND lineamedida_tipo = 0", iIdLinea);
            if (medidas != null)
                foreach (KeyValuePair<int, Dictionary<int, decimal>> det in medidas)
                    foreach (KeyValuePair<int, decimal> m in det.Value)
                        ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                            "INSERT INTO ERP_LINEADOC_MEDIDA (lineamedida_detallemedidafk, lineamedida_lineadoc, lineamedida_cantidad, lineamedida_multiplo, lineamedida_tipo) VALUES (@p0, @p1, @p2, @p3, 0)",
                            det.Key, iIdLinea, m.Value, m.Key);
            // The remnant is written only when idRetal is not -1; otherwise the line keeps the one
            // it had.
            if (idRetal != -1)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_ALBARAN_CLIENTE_LINEAS SET Albclilinea_mov_retal = @p1 WHERE AlbCliLinea_Id = @p0", iIdLinea, idRetal);
            if (medidasCorte != null)
            {
                // Cutting measures missing from the dictionary are written as 0, and all five
                // columns are always overwritten together.
                Func<string, decimal> v = k => medidasCorte.ContainsKey(k) ? medidasCorte[k] : 0;
                ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                    "UPDATE ERP_ALBARAN_CLIENTE_LINEAS SET Albclilinea_unidades_piezas = @p1, Albclilinea_medida1 = @p2, Albclilinea_medida2 = @p3, Albclilinea_medida3 = @p4, Albclilinea_libre = @p5 WHERE AlbCliLinea_Id = @p0",
                    iIdLinea, v("unidades"), v("medida1"), v("medida2"), v("medida3"), v("libre"));
            }
        }

        /// <summary>True when the payment method (ERP_FORMA_PAGO) goes through a bank: a bank receipt or a transfer.</summary>
        public static bool tiene_banco(int id_forma_pago)
        {
            // Counts the payment method with either flag set; an unknown id gives 0 and so false.
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Comun, "SELECT COUNT(*) FROM ERP_FORMA_PAGO WHERE fpago_id = @p0 AND (recibo = 1 OR Tranferencia = 1)", id_forma_pago)) > 0;
        }

        /// <summary>The dry cleaner's ticket: the sale on the ticket printer, as Imprimir_Albaran_Factura prints it.</summary>
        public static void Imprimir_Albaran_Tintoreria(ErpAlbaranCliente albaran, string sCaja, decimal dEntrega, decimal dCambio)
        {
            Imprimir_Albaran_Factura(albaran, sCaja, dEntrega, dCambio);
        }

        /// <summary>
        /// The dry cleaner's labels: one slip per garment (each unit of each line) with the
        /// ticket's number, the customer and the garment, to pin on it.
        /// </summary>
        public static void Imprimir_Etiquetas_Tintoreria(ErpAlbaranCliente albaran)
        {
            // Labels go to the ticket printer of the user's till.
            string caja = CajaCN.devuelve_codigo_caja(UsuarioData.Caja);
            foreach (ErpAlbaranClienteLineas l in albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
            {
                // The number of labels is the line's quantity rounded with Math.Round, where
                // halves go to the even number (2.5 gives 2, 3.5 gives 4), and at least 1; lines
                // with quantity 0 or below get none, while 0.4 rounds to 0 and still prints one
                // label.
                int unidades = (int)Math.Max(1, Math.Round(l.AlbCliLineaCantidad.GetValueOrDefault()));
                if (l.AlbCliLineaCantidad.GetValueOrDefault() <= 0) continue;
                for (int i = 1; i <= unidades; i++)
                {
                    Ticket.Ticket t = new Ticket.Ticket();
                    t.FontName = TickectData.tipoletramonospace;
                    // Each label's heading reads series/number, two spaces, then its place among
                    // the line's labels, as 'A/15  2/3'.
                    t.AddHeaderLine(albaran.AlbaranClienteSerie + "/" + albaran.AlbaranClienteNum + "  " + i + "/" + unidades);
                    if (!string.IsNullOrEmpty(albaran.AlbaranClienteClirazonSocial)) t.AddSubHeaderLine(albaran.AlbaranClienteClirazonSocial.Trim());
                    t.AddSubHeaderLine((l.AlbCliLineaProdDescripcion ?? "").Trim());
                    t.pr_imprimedirecto(caja);
                }
            }
        }
            /// <summary>
        /// Copies the columns of a till row onto a row of another document whose columns carry the
        /// same name after their prefix (albaranCliente_CodCliente to pedidoCliente_CodCliente),
        /// but for its key, links, number and row version.
        /// </summary>
        private static void CopiaColumnas(DataRow origen, string prefOrigen, DataRow destino, string prefDestino)
        {
            foreach (DataColumn c in origen.Table.Columns)
            {
                // Only source columns with the source prefix, case ignored, take part; the suffix
                // after it is the name looked for in the destination.
                if (!c.ColumnName.StartsWith(prefOrigen, StringComparison.OrdinalIgnoreCase)) continue;
                string sufijo = c.ColumnName.Substring(prefOrigen.Length);
                string s = sufijo.ToLowerInvariant();
                // Skipped suffixes: id, num, serie, ejercicio, rowversion, and any ending in fk
                // unless it starts with cli, so keys, numbering and links stay the destination's
                // own. Example: albaranCliente_CodCliente goes to pedidoCliente_CodCliente;
                // albaranCliente_Num does not.
                if (s == "id" || s == "num" || s == "serie" || s == "ejercicio" || s == "rowversion" || (s.EndsWith("fk") && !s.StartsWith("cli"))) continue;
                // A value is written only into a writable, non-identity destination column of the
                // same type, or when the source holds DBNull; the first name match ends the
                // search.
                foreach (DataColumn d in destino.Table.Columns)
                    if (string.Equals(d.ColumnName, prefDestino + sufijo, StringComparison.OrdinalIgnoreCase) && !d.ReadOnly && !d.AutoIncrement
                        && (origen[c] == DBNull.Value || d.DataType == c.DataType))
                    {
                        destino[d] = origen[c];
                        break;
            }
                    }
        }


        /// <summary>The ticket of the note that the header row belongs to (the row is the first of its DataSet).</summary>
        public static void Imprimir_Albaran_Factura(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran, string sCaja, decimal dEntrega, decimal dCambio)
        {
            // Requires the row to belong to an AlbaranClienteDS; the overload then prints that
            // DataSet's first header row.
            Imprimir_Albaran_Factura((TiendaDatos.AlbaranClienteDS)albaran.Table.DataSet, sCaja, dEntrega, dCambio);
        }

        /// <summary>The order lines that the note's lines serve (each once).</summary>
        public static List<int> obtener_lineas_de_pedidos(int iIdAlbaran)
        {
            List<int> lineas = new List<int>();
            // DISTINCT with IS NOT NULL gives each served order line once and leaves out lines
            // that serve none.
            foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT DISTINCT AlbCliLinea_PedidoLinea_Id FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_albaran_fk = @p0 AND AlbCliLinea_PedidoLinea_Id IS NOT NULL", iIdAlbaran).Rows)
                lineas.Add(Convert.ToInt32(r[0]));
            return lineas;
        }

        /// <summary>
        /// Sets again what is served and pending of each order line from the delivery-note lines
        /// that still serve it (after a note was deleted).
        /// </summary>
        public static void RestableceServido(List<int> lineasPedido)
        {
            foreach (int idLinea in lineasPedido)
            {
                // The served quantity is recounted from every note line still pointing at the
                // order line rather than decremented, a missing sum counting as 0. Example:
                // ordered 10 and remaining note lines for 3 and 2 give received 5 and pending 5.
                // Because it reads stored lines, the lines of the note being removed must already
                // be gone.
                object servido = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT SUM(AlbCliLinea_Cantidad) FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_PedidoLinea_Id = @p0", idLinea);
                decimal dServido = servido == null || servido == DBNull.Value ? 0 : Convert.ToDecimal(servido);
                ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                    "UPDATE ERP_PEDIDO_CLIENTE_LINEAS SET PedCliLinea_Recibido = @p1, PedCliLinea_PdteRecibir = PedCliLinea_Cantidad - @p1 WHERE PedCliLinea_Id = @p0", idLinea, dServido);
            }
        }

        /// <summary>True when every note of the list has the same operation type (they can share one invoice).</summary>
        public static bool comprueba_tipo_operacion(IEnumerable<int> idsAlbaranes)
        {
            // Notes that do not load are ignored and an unset type counts as 0. The first loaded
            // note sets the type and any later one that differs returns false at once; an empty
            // list gives true.
            int? tipo = null;
            bool primero = true;
            foreach (int id in idsAlbaranes)
            {
                ErpAlbaranCliente a = new ErpAlbaranCliente();
                if (!a.LoadByPrimaryKey(id)) continue;
                if (!primero && a.AlbaranclienteTipoOpera.GetValueOrDefault() != tipo.GetValueOrDefault()) return false;
                tipo = a.AlbaranclienteTipoOpera;
                primero = false;
            }
            return true;
        }

        /// <summary>
        /// A cash (simplified-invoice) series invoices notes only up to the company's cash limit
        /// (empresa_limite_efectivo, when it has one): false, with the reason in mensaje, when
        /// the notes together go beyond it. sCodCliente "-1" takes the notes' own customers.
        /// </summary>
        public static bool comprueba_simplificada_efectivo(string sCodCliente, string serie, ref string mensaje, IEnumerable<int> idsAlbaranes)
        {
            // Only cash series are limited: a series that is missing or not marked serie_contado
            // passes at once, as does a company with no limit or a limit of 0 or less.
            object contado = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT serie_contado FROM ERP_SERIES WHERE serie_codigo = @p0", serie ?? "");
            if (contado == null || contado == DBNull.Value || !Convert.ToBoolean(contado))
                return true;
            object limite = ConsultaCN.Escalar(ConfigSQL.Comun, "SELECT empresa_limite_efectivo FROM ERP_EMPRESAS WHERE empresa_id = @p0", EmpresaData.Empresa);
            decimal dLimite = limite == null || limite == DBNull.Value ? 0 : Convert.ToDecimal(limite);
            if (dLimite <= 0)
                return true;
            decimal total = 0;
            // Notes that do not load, or belong to another customer while sCodCliente is not '-1',
            // are left out of the sum.
            foreach (int id in idsAlbaranes)
            {
                ErpAlbaranCliente a = new ErpAlbaranCliente();
                if (a.LoadByPrimaryKey(id) && (sCodCliente == "-1" || a.AlbaranClienteCodCliente == sCodCliente))
                    total += a.AlbaranClienteImporte.GetValueOrDefault();
            }
            // The absolute total is compared, so negative notes are limited too. Example: limit
            // 1000 and notes of 600 and 500 give 1100, over the limit, so false with the message;
            // −1100 fails the same way.
            if (Math.Abs(total) <= dLimite)
                return true;
            mensaje = "La serie " + serie + " es de facturas simplificadas y el importe de los albaranes (" + total.ToString("n2") + ") supera el importe máximo en efectivo (" + dLimite.ToString("n2") + ")";
            return false;
        }

        /// <summary>
        /// The opening balance of a customer as a delivery note: one line "Saldo de apertura" for
        /// the amount parametros["Acuenta"], in series parametros["Serie"], dated parametros["Fecha"],
        /// made by parametros["Dependiente"], numbered next in its series and year.
        /// </summary>
        public static ErpAlbaranCliente Generar_Albaran_Saldo_Apertura(int codigocliente, Dictionary<string, string> parametros)
        {
            ErpCliente cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo == codigocliente.ToString());
            // An unknown customer raises an exception before anything is written.
            if (!cliente.Query.Load())
                throw new Exception("No existe el cliente " + codigocliente);
            // Fecha and Acuenta are parsed with DateTime.Parse and decimal.Parse in the current
            // culture, which throw on text they cannot read, so bad parameters stop the method
            // before the note is created.
            DateTime fecha = DateTime.Parse(parametros["Fecha"]);
            decimal importe = decimal.Parse(parametros["Acuenta"]);
            string serie = parametros["Serie"];
            ErpAlbaranCliente al = new ErpAlbaranCliente();
            al.AddNew();
            al.AlbaranClienteSerie = serie;
            al.AlbaranClienteEjercicio = fecha.Year.ToString();
            // The number comes from the counter for customer notes in that year and series.
            al.AlbaranClienteNum = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.AlbaranCliente, al.AlbaranClienteEjercicio, serie);
            al.AlbaranClienteFecha = fecha;
            al.AlbaranClienteActivo = true;
            al.AlbaranClienteCodCliente = cliente.ClienteCodigo;
            al.AlbaranClienteClinombre = cliente.ClienteNombre;
            al.AlbaranClienteClirazonSocial = cliente.ClienteRazonSocial;
            al.AlbaranClienteCliidentificacionFiscal = cliente.ClienteIdentificacionFiscal;
            al.AlbaranClienteCliaplicaRE = false;
            // The balance carries no VAT: base, amount, amount to collect and pending all equal
            // the balance, VAT and surcharge 0.
            al.AlbaranClienteBaseImp = importe;
            al.AlbaranClienteIVA = 0;
            al.AlbaranClienteRE = 0;
            al.AlbaranClienteImporte = importe;
            al.AlbaranClienteTotalCobrar = importe;
            al.AlbaranClientePendiente = importe;
            al.AlbaranClienteStatusFacturado = 0;
            al.AlbaranClienteFalta = DateTime.Now;
            al.AlbaranClienteFmodifica = DateTime.Now;
            al.AlbaranClienteUserAlta = EmpresaData.Usuario;
            al.AlbaranClienteUserMod = EmpresaData.Usuario;
            al.AlbaranClienteCajeroAlta = parametros["Dependiente"];
            al.AlbaranClienteObservacion = "Saldo de apertura";
            // The header is saved first so the line can carry its id.
            al.Save();
            ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
            l.AddNew();
            l.AlbCliLineaAlbaranFk = al.AlbaranClienteId;
            // One line of quantity 1 with no article, price and totals equal to the balance and no
            // VAT.
            l.AlbCliLineaCodArticulo = "";
            l.AlbCliLineaProdDescripcion = "Saldo de apertura";
            l.AlbCliLineaCantidad = 1;
            l.AlbCliLineaPrecio = importe;
            l.AlbCliLineaPrecioIva = importe;
            l.AlbCliLineaPorcIVA = 0;
            l.AlbCliLineaPorcDto = 0;
            l.AlbCliLineaTotal = importe;
            l.AlbCliLineaTotalIva = importe;
            l.AlbCliLineaOrden = 1;
            l.Save();
            return al;
        }

        /// <summary>
        /// The sales of case files (expedientes) as delivery notes: one per platform with lines, for
        /// the platform's customer (ERP_EXPEDIENTES_PLATAFORMAS.Cod_cliente), in series sSerie, dated
        /// dtFecha, made by iDependiente, a line per case-file balance at the platform's sale VAT (none
        /// under the REAV scheme). Each line's factura gets the note's "serie/num/ejercicio".
        /// </summary>
        public static void Generar_Albaran_desde_expediente(string sSerie, List<TiendaComun.Enumerados.plataformas> plataformas, int iDependiente, DateTime dtFecha, int iUsuario)
        {
            int dec = EmpresaData.DECIMALES;
            foreach (TiendaComun.Enumerados.plataformas p in plataformas)
            {
                // Platforms with no lines are skipped; a platform or its customer that does not
                // exist raises an exception, and notes already made for earlier platforms stay
                // saved.
                if (p.lineas_alb == null || p.lineas_alb.Count == 0) continue;
                ErpExpedientesPlataformas plataforma = new ErpExpedientesPlataformas();
                if (!plataforma.LoadByPrimaryKey(p.id))
                    throw new Exception("No existe la plataforma " + p.id);
                ErpCliente cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo == plataforma.CodCliente.GetValueOrDefault().ToString());
                if (!cliente.Query.Load())
                    throw new Exception("No existe el cliente " + plataforma.CodCliente);
                ErpAlbaranCliente al = new ErpAlbaranCliente();
                al.AddNew();
                al.AlbaranClienteSerie = sSerie;
                al.AlbaranClienteEjercicio = dtFecha.Year.ToString();
                al.AlbaranClienteNum = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.AlbaranCliente, al.AlbaranClienteEjercicio, sSerie);
                al.AlbaranClienteFecha = dtFecha;
                al.AlbaranClientePeriodo = Funciones.CapturarPeriodo(dtFecha);
                al.AlbaranClienteActivo = true;
                al.AlbaranClienteCodCliente = cliente.ClienteCodigo;
                al.AlbaranClienteClinombre = cliente.ClienteNombre;
                al.AlbaranClienteClirazonSocial = cliente.ClienteRazonSocial;
                al.AlbaranClienteCliidentificacionFiscal = cliente.ClienteIdentificacionFiscal;
                al.AlbaranClienteCliaplicaRE = false;
                al.AlbaranClienteStatusFacturado = 0;
                al.AlbaranClienteFalta = DateTime.Now;
                al.AlbaranClienteFmodifica = DateTime.Now;
                al.AlbaranClienteUserAlta = EmpresaData.Usuario;
                al.AlbaranClienteUserMod = EmpresaData.Usuario;
                al.AlbaranClienteCajeroAlta = iDependiente.ToString();
                // The header is saved before its lines so they can carry its id; no amounts are
                // set on the header here.
                al.Save();
                // One VAT rate for the whole platform: 0 under REAV, else the platform's sale VAT.
                decimal iva = p.es_reav ? 0 : plataforma.IvaVenta.GetValueOrDefault();
                // The note reference 'serie/num/ejercicio' is written back into each case-file
                // line, for example 'A/15/' followed by the year.
                string referencia = al.AlbaranClienteSerie + "/" + al.AlbaranClienteNum + "/" + al.AlbaranClienteEjercicio;
                for (int i = 0; i < p.lineas_alb.Count; i++)
                {
                    TiendaComun.Enumerados.lineaAlbExpediente la = p.lineas_alb[i];
                    ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
                    l.AddNew();
                    l.AlbCliLineaAlbaranFk = al.AlbaranClienteId;
                    l.AlbCliLineaCodArticulo = la.codigo_prod;
                    l.AlbCliLineaProdDescripcion = la.descripcion;
                    l.AlbCliLineaCantidad = la.cantidad;
                    l.AlbCliLineaPrecio = la.precio;
                    // Price with VAT and VAT amount use the same rate: price 100.00 at 21 gives
                    // 121.00; an amount of 250.00 gives VAT 52.50 and total with VAT 302.50. The
                    // line total is the case-file amount, not quantity × price.
                    l.AlbCliLineaPrecioIva = Math.Round(la.precio + la.precio * iva / 100, dec, MidpointRounding.AwayFromZero);
                    l.AlbCliLineaPorcIVA = iva;
                    l.AlbCliLineaPorcDto = 0;
                    l.AlbCliLineaTotal = Math.Round(la.importe, dec, MidpointRounding.AwayFromZero);
                    l.AlbCliLineaCuotaIva = Math.Round(la.importe * iva / 100, dec, MidpointRounding.AwayFromZero);
                    l.AlbCliLineaCuotaIvaTotal = l.AlbCliLineaCuotaIva;
                    l.AlbCliLineaTotalIva = l.AlbCliLineaTotal + l.AlbCliLineaCuotaIva;
                    l.AlbCliLineaOrden = i + 1;
                    l.Save();
                    // The updated element is stored back at index i of the list the caller passed,
                    // so the caller sees each line's note reference.
                    la.factura = referencia;
                    p.lineas_alb[i] = la;
                }
                // Once all lines are saved, the note is recalculated and the agent's commissions
                // updated.
                RecalcularAlbaranServicios(al.AlbaranClienteId.GetValueOrDefault(), false);
                Actualiza_Comisiones_Dependiente(al.AlbaranClienteId.GetValueOrDefault(), iDependiente);
            }
        }

        /// <summary>
        /// Settles a delivery note with its carrier: a supplier note for the carrier's supplier, in
        /// the carrier's series, dated fecha, with one line for the note's base and VAT; the
        /// customer note keeps the supplier note's id (AlbaranclienteAlbProvFk). Returns that id.
        /// </summary>
        public static int Genera_albaran_proveedor_trasportista(ErpAlbaranCliente albaran, int iDependiente, DateTime fecha, int iUsuario)
        {
            ErpTransportistas trans = new ErpTransportistas();
            // Carrier and its supplier are loaded by their keys; base and VAT are taken from the
            // customer note's header.
            trans.LoadByPrimaryKey(albaran.AlbaranclienteTransportistaFk.GetValueOrDefault());
            ErpProveedor prov = new ErpProveedor();
            prov.LoadByPrimaryKey(trans.ProveedorFk.GetValueOrDefault());
            decimal baseImp = albaran.AlbaranClienteBaseImp.GetValueOrDefault();
            decimal iva = albaran.AlbaranClienteIVA.GetValueOrDefault();
            ErpAlbaranProveedor ap = new ErpAlbaranProveedor();
            ap.AddNew();
            ap.AlbProveedorSerie = trans.Serie;
            ap.AlbProveedorEjercicio = fecha.Year.ToString();
            // Numbered with the supplier-note counter, in the carrier's series and the year of
            // fecha.
            ap.AlbProveedorNum = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.AlbaranProveedor, ap.AlbProveedorEjercicio, trans.Serie);
            ap.AlbProveedorFecha = fecha;
            ap.AlbProveedorFCreacion = DateTime.Now;
            ap.AlbProveedorFechaMod = DateTime.Now;
            ap.AlbProveedorActivo = 1;
            ap.AlbProveedorCodProveedor = prov.ProveedorCodigo;
            ap.AlbProveedorProvnombre = prov.ProveedorNombre;
            ap.AlbProveedorProvrazonSocial = prov.ProveedorRazonSocial;
            ap.AlbProveedorBaseImp = baseImp;
            ap.AlbProveedorIVA = iva;
            ap.AlbProveedorImporte = baseImp + iva;
            ap.AlbProveedorAplicaRE = false;
            ap.AlbProveedorUserAlta = iUsuario.ToString();
            ap.AlbProveedorUserMod = iUsuario.ToString();
            ap.AlbProveedorNotaInterna = "Liquidación transportista del albarán " + albaran.AlbaranClienteSerie + "-" + albaran.AlbaranClienteNum.GetValueOrDefault() + "/" + albaran.AlbaranClienteEjercicio;
            ap.Save();
            ErpAlbProvLineas l = new ErpAlbProvLineas();
            l.AddNew();
            l.APLineaAlbProveedorFk = ap.AlbProveedorId;
            l.APLineaCodArticulo = "";
            l.APLineaArticuloDescripcion = ap.AlbProveedorNotaInterna;
            l.APLineaCantidad = 1;
            l.APLineaPrecio = baseImp;
            l.APLineaPorcDto = 0;
            l.APLineaDctoLineal = 0;
            // The line's VAT rate is derived back from the amounts: base 200.00 and VAT 42.00 give
            // 21.00; a base of 0 gives 0 instead of dividing by zero.
            l.APLineaPorcIVA = baseImp == 0 ? 0 : Math.Round(iva * 100 / baseImp, 2);
            l.APLineaTotal = baseImp;
            l.APLineaCuotaIva = iva;
            l.APLineaCuotaIvaTotal = iva;
            l.APLineaTotalIva = baseImp + iva;
            l.APLineaOrden = 1;
            l.Save();
            // The customer note keeps the supplier note's id and is saved.
            albaran.AlbaranclienteAlbProvFk = ap.AlbProveedorId;
            albaran.Save();
            return ap.AlbProveedorId.GetValueOrDefault();
        }

        /// <summary>True when a customer note was already made from the supplier note "serie/num/year" (kept in albaranCliente_AlbProv).</summary>
        public static bool ExisteAlbProvObra(string sAlbProv)
        {
            // True when at least one customer note carries exactly that text.
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_AlbProv = @p0", sAlbProv)) > 0;
        }

        /// <summary>1 when the database holds the procedure that loads a note by chapter categories, else 0.</summary>
        public static int ExisteProcedimientoAlbaranCategoria()
        {
            try
            {
                // Looks for a routine named CargarAlbaranDOCCategorias in the database; any error
                // during the query gives 0.
                return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM INFORMATION_SCHEMA.ROUTINES WHERE ROUTINE_NAME = @p0", "CargarAlbaranDOCCategorias")) > 0 ? 1 : 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// A quote made from the till's sale: its header with the customer's data, numbered in the
        /// customer quotes' series (the sale's when none is set), dated now, with the price list,
        /// its mode and the global discount the till had. Returns the quote's id, -1 when it could
        /// not be saved.
        /// </summary>
        public static int GeneraCabeceraPresupuestoTPV(AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cabecera, decimal dDescuento, int iModoTarifa, string sCodTarifa)
        {
            PresupuestoDS ds = new PresupuestoDS();
            PresupuestoDS.ERP_PRESUPUESTORow p = ds.ERP_PRESUPUESTO.NewERP_PRESUPUESTORow();
            // Columns are copied by matching names (see CopiaColumnas), then series, year, number,
            // date, tariff and discount are set on top.
            CopiaColumnas(cabecera, "albaranCliente_", p, "presupuesto_");
            string serie = string.IsNullOrEmpty(SeriesData.SERIEPRESUPCLI) ? cabecera.albaranCliente_Serie : SeriesData.SERIEPRESUPCLI;
            DateTime ahora = DateTime.Now;
            p.presupuesto_Serie = serie;
            p.presupuesto_Ejercicio = ahora.Year.ToString();
            // The quote number comes from PresupuestoCN.SiguienteNumPresupuesto for the current
            // year, the series and the company.
            p.presupuesto_Num = PresupuestoCN.SiguienteNumPresupuesto(p.presupuesto_Ejercicio, serie, EmpresaData.Empresa, ahora);
            p.presupuesto_Fecha = ahora;
            p["presupuesto_codTarifa"] = sCodTarifa;
            p["presupuesto_modoTarifa"] = iModoTarifa;
            p["presupuesto_desGlobal"] = dDescuento;
            // The work flag is set to false only when the quote table has that column.
            if (p.Table.Columns.Contains("presupuesto_obra")) p["presupuesto_obra"] = false;
            ds.ERP_PRESUPUESTO.AddERP_PRESUPUESTORow(p);
            PresupuestoCN.ActualizarDatos(ds, false);
            // Success is read from the row after saving: Unchanged with an id above 0 gives the
            // id, anything else -1.
            return p.RowState == DataRowState.Unchanged && p.presupuesto_Id > 0 ? p.presupuesto_Id : -1;
        }

        /// <summary>
        /// A customer order made from the till's sale: the header with the customer's data,
        /// numbered in the customer orders' series (the sale's when none is set), and one line per
        /// sale line given, for the quantity given (what the stock could not serve), priced as on
        /// the till. Returns the order's id, -1 when it could not be saved.
        /// </summary>
        public static int GeneraPedidoTPV(AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cabecera, Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, decimal> lineas, decimal dDescuento, int iModoTarifa, string sCodTarifa)
        {
            PedClienteDS ds = new PedClienteDS();
            PedClienteDS.ERP_PEDIDO_CLIENTERow p = ds.ERP_PEDIDO_CLIENTE.NewERP_PEDIDO_CLIENTERow();
            CopiaColumnas(cabecera, "albaranCliente_", p, "pedidoCliente_");
            string serie = string.IsNullOrEmpty(SeriesData.SERIEPEDIDOCLI) ? cabecera.albaranCliente_Serie : SeriesData.SERIEPEDIDOCLI;
            DateTime ahora = DateTime.Now;
            p.pedidoCliente_Serie = serie;
            p.pedidoCliente_Ejercicio = ahora.Year.ToString();
            // The order number comes from the counter for customer orders, in the chosen series
            // and the current year.
            p.pedidoCliente_Num = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.PedidoCliente, p.pedidoCliente_Ejercicio, serie);
            p.pedidoCliente_Fecha = ahora;
            p.pedidoCliente_FCreacion = ahora;
            p.pedidoCliente_FMod = ahora;
            // Tariff, mode and discount are set only when the order table has those columns.
            if (p.Table.Columns.Contains("pedidoCliente_codTarifa")) p["pedidoCliente_codTarifa"] = sCodTarifa;
            if (p.Table.Columns.Contains("pedidoCliente_modoTarifa")) p["pedidoCliente_modoTarifa"] = iModoTarifa;
            if (p.Table.Columns.Contains("pedidoCliente_desGlobal")) p["pedidoCliente_desGlobal"] = dDescuento;
            ds.ERP_PEDIDO_CLIENTE.AddERP_PEDIDO_CLIENTERow(p);
            // Lines are numbered 1, 2, 3 in the dictionary's enumeration order.
            decimal orden = 0;
            foreach (KeyValuePair<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, decimal> l in lineas)
            {
                PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow n = ds.ERP_PEDIDO_CLIENTE_LINEAS.NewERP_PEDIDO_CLIENTE_LINEASRow();
                CopiaColumnas(l.Key, "AlbCliLinea_", n, "PedCliLinea_");
                // The line's order key is the header's id as it stands in the DataSet before
                // saving.
                n["PedCliLinea_pedido_fk"] = p.pedidoCliente_Id;
                // Quantity is the dictionary value, the amount the caller asks to order;
                // RecalculaLinea runs after the row is added, since the copied amounts belong to
                // the till line's quantity.
                n["PedCliLinea_Cantidad"] = l.Value;
                n["PedCliLinea_orden"] = ++orden;
                ds.ERP_PEDIDO_CLIENTE_LINEAS.AddERP_PEDIDO_CLIENTE_LINEASRow(n);
                n.RecalculaLinea(false, 0);
            }
            // Header and lines are saved together by PedClienteCN.ActualizarDatos; success is
            // judged as for the quote.
            PedClienteCN.ActualizarDatos(ds, true);
            return p.RowState == DataRowState.Unchanged && p.pedidoCliente_Id > 0 ? p.pedidoCliente_Id : -1;
        }

        /// <summary>
        /// A material charge to a job or a service call made from a till line: the customer's
        /// code, the job (idObra, 0 none) and the call (idParte, 0 none), the article, its
        /// description, quantity, price and cost, the line's warehouse, dated now, to be invoiced.
        /// Returns the charge's id.
        /// </summary>
        public static int GenerarLineasCargoTpv(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, int idParte, int idObra, string sCajero)
        {
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cab = linea.ERP_ALBARAN_CLIENTERow;
            int cliente;
            // The customer code is parsed to a number; a missing header or a code that is not
            // numeric leaves 0.
            int.TryParse(cab == null ? "" : cab.albaranCliente_CodCliente, out cliente);
            ErpObrCargosMateriales c = new ErpObrCargosMateriales();
            c.AddNew();
            c.Cliente = cliente;
            // Job and service call are set only when non-zero; the call id goes to both ParteAviso
            // and ParteId.
            if (idObra != 0) c.Obra = idObra;
            if (idParte != 0) { c.ParteAviso = idParte; c.ParteId = idParte; }
            c.CodigoArt = linea.AlbCliLinea_CodArticulo;
            c.Descripcion = linea.IsNull("AlbCliLinea_prodDescripcion") ? "" : linea.AlbCliLinea_prodDescripcion;
            c.Comentario = "TPV " + sCajero;
            c.Cantidad = linea.AlbCliLinea_Cantidad;
            // A null price or cost becomes 0, a line without warehouse takes the user's, and the
            // comment records 'TPV' with the till user.
            c.Precio = linea.IsNull("AlbCliLinea_Precio") ? 0 : linea.AlbCliLinea_Precio;
            c.PrecioCosto = linea.IsNull("AlbCliLinea_precioCosto") ? 0 : Convert.ToDecimal(linea["AlbCliLinea_precioCosto"]);
            c.Almacen = linea.IsNull("AlbCliLinea_CodAlmacen") ? UsuarioData.Almacen : linea.AlbCliLinea_CodAlmacen;
            c.Fecha = DateTime.Now;
            c.Facturar = true;
            c.Facturado = false;
            c.Save();
            return c.Id.GetValueOrDefault();
        }
            /// <summary>The till's tickets made in its sessions not yet counted (albaranCliente_detallecaja_fk names the session).</summary>
        public static void ObtenerTicketsSinArqueo(AlbaranClienteDS albaranes, int iCajaId)
        {
            // Sessions count as not yet counted when detalleCaja_arqueada is null or 0.
            ConsultaCN.Rellenar(albaranes.ERP_ALBARAN_CLIENTE, ConfigSQL.Empresa,
                "SELECT * FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_detallecaja_fk IN (SELECT detalleCaja_id FROM ERP_CAJA_DETALLE WHERE detalleCaja_caja_fk = @p0 AND ISNULL(detalleCaja_arqueada, 0) = 0) ORDER BY albaranCliente_Id",
                iCajaId);
        }
            /// <summary>
        /// Loads the serial numbers sold on the line, none ticked yet, for choosing those returned;
        /// with iSoloSinDevolver other than 0, only those no later return line took back.
        /// </summary>
        public static void cargarNumerosSerieDevolucionLineaEST(AlbaranClienteDS albaran, int iIdLinea, int iSoloSinDevolver)
        {
            // Each serial row comes with lineaSerie_seleccionada fixed at false, so the user
            // starts with nothing ticked.
            string sql = "SELECT lineaSerie_id, lineaSerie_linea_fk, lineaSerie_numSerie, CAST(0 AS bit) AS lineaSerie_seleccionada FROM ERP_ALB_CLI_LINEA_SERIES WHERE lineaSerie_linea_fk = @p0";
            // Serials left out are those on lines recorded in
            // ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCION as returns of this line (id_linea_orginal
            // equal to it).
            if (iSoloSinDevolver != 0)
                sql += " AND lineaSerie_numSerie NOT IN (SELECT s.lineaSerie_numSerie FROM ERP_ALB_CLI_LINEA_SERIES s JOIN ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCION d ON d.id_linea_devolucion = s.lineaSerie_linea_fk WHERE d.id_linea_orginal = @p0)";
            ConsultaCN.Rellenar(albaran.ERP_ALB_CLI_LINEA_SERIES, ConfigSQL.Empresa, sql + " ORDER BY lineaSerie_numSerie", iIdLinea);
        }

        /// <summary>
        /// Loads for printing the note "number/series/year" and its lines: vista 1 only its chapter
        /// lines, 2 every line in chapter order, 0 every line in its order.
        /// </summary>
        public static void CargarAlbaranDOC(AlbaranClienteDS albaran, string sDocumento, int vista)
        {
            // sDocumento is 'number/series/year': '15/A/' followed by the year gives number 15 and
            // series A. The header is loaded by that id, then the lines.
            string[] partes = sDocumento.Split('/');
            int id = Dev_Id_albaran(partes[1], int.Parse(partes[0]), partes[2]);
            CargarAlbaran(albaran, id);
            string sql = "SELECT * FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_albaran_fk = @p0";
            // vista 1 keeps chapter lines only and, like vista 2, sorts by chapter order, then
            // order and id; vista 0 sorts by order and id.
            if (vista == 1) sql += " AND AlbcliLinea_es_capitulo = 1";
            sql += vista == 0 ? " ORDER BY AlbCliLinea_orden, AlbCliLinea_Id" : " ORDER BY AlbcliLinea_Orden_Capitulo, AlbCliLinea_orden, AlbCliLinea_Id";
            ConsultaCN.Rellenar(albaran.ERP_ALBARAN_CLIENTE_LINEAS, ConfigSQL.Empresa, sql, id);
        }

        /// <summary>The same load through the categories' layout (see CargarAlbaranDOC).</summary>
        public static void CargarAlbaranDOCCategorias(AlbaranClienteDS albaran, string sDocumento, int vista)
        {
            CargarAlbaranDOC(albaran, sDocumento, vista);
        }

        /// <summary>Loads the delivery notes dated between the two dates (both included).</summary>
        public static void ObtenerAlbClientesRangofechas(AlbaranClienteDS albaranes, DateTime desde, DateTime hasta)
        {
            // From the start of desde up to, but not including, the day after hasta, so a note at
            // 18:00 on hasta is included.
            ConsultaCN.Rellenar(albaranes.ERP_ALBARAN_CLIENTE, ConfigSQL.Empresa,
                SelectAlbaranes + " WHERE albaranCliente_Fecha >= @p0 AND albaranCliente_Fecha < @p1 ORDER BY albaranCliente_Fecha, albaranCliente_Num", desde.Date, hasta.Date.AddDays(1));
        }

        /// <summary>
        /// A customer delivery note made from a supplier note of a work: for the work's customer
        /// (obra_codCliente of the work AlbProveedor_numObra), today, in the company's note series,
        /// with the supplier note's lines (product, description, quantity, warehouse, price and
        /// VAT), keeping "series/number/year" of the supplier note in albaranCliente_albProv. Not
        /// saved: the caller saves it.
        /// </summary>
        public static AlbaranClienteDS GeneraDatosAlbaranProv(int iIdAlbProv)
        {
            AlbaranClienteDS ds = new AlbaranClienteDS();
            ErpAlbaranProveedor ap = new ErpAlbaranProveedor();
            // A supplier note that does not load gives an empty DataSet; a work whose customer is
            // not found raises an exception.
            if (!ap.LoadByPrimaryKey(iIdAlbProv))
                return ds;
            ErpObras obra = new ErpObras();
            obra.LoadByPrimaryKey(ap.AlbProveedorNumObra.GetValueOrDefault());
            ErpCliente cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo == (obra.ObraCodCliente ?? ""));
            if (!cliente.Query.Load())
                throw new Exception("La obra del albarán de proveedor no tiene cliente");
            DateTime hoy = DateTime.Today;
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow a = ds.ERP_ALBARAN_CLIENTE.NewERP_ALBARAN_CLIENTERow();
            // Pon is given each header column by name; the series comes from
            // SeriesData.SERIEALBCLI and the period is the month number.
            Pon(a, "albaranCliente_Serie", SeriesData.SERIEALBCLI);
            Pon(a, "albaranCliente_Ejercicio", hoy.Year.ToString());
            Pon(a, "albaranCliente_Periodo", hoy.Month.ToString());
            Pon(a, "albaranCliente_Fecha", hoy);
            Pon(a, "albaranCliente_Activo", true);
            Pon(a, "albaranCliente_cancelado", false);
            Pon(a, "albaranCliente_CodCliente", cliente.ClienteCodigo);
            Pon(a, "albaranCliente_clinombre", cliente.ClienteNombre);
            Pon(a, "albaranCliente_clirazonSocial", cliente.ClienteRazonSocial);
            Pon(a, "albaranCliente_cliidentificacionFiscal", cliente.ClienteIdentificacionFiscal);
            Pon(a, "albaranCliente_cliaplicaRE", false);
            Pon(a, "albaranCliente_numObra", ap.AlbProveedorNumObra);
            Pon(a, "albaranCliente_ejercicioObra", obra.ObraEjercicio);
            // The supplier note's 'serie/num/ejercicio' is the text ExisteAlbProvObra searches
            // for.
            Pon(a, "albaranCliente_albProv", ap.AlbProveedorSerie + "/" + ap.AlbProveedorNum.GetValueOrDefault() + "/" + ap.AlbProveedorEjercicio);
            Pon(a, "albaranCliente_statusFacturado", 0);
            ds.ERP_ALBARAN_CLIENTE.AddERP_ALBARAN_CLIENTERow(a);
            decimal baseImp = 0, iva = 0;
            int orden = 1;
            ErpAlbProvLineasCollection lineas = new ErpAlbProvLineasCollection();
            lineas.Query.Where(lineas.Query.APLineaAlbProveedorFk == iIdAlbProv);
            lineas.Query.OrderBy(lineas.Query.APLineaId.Ascending);
            lineas.Query.Load();
            foreach (ErpAlbProvLineas lp in lineas)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow l = ds.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                // Each line's VAT is total × rate / 100 rounded to 2 decimals: total 80.00 at 21
                // gives 16.80 and 96.80 with VAT. The header base and VAT are the sums of these.
                decimal total = lp.APLineaTotal.GetValueOrDefault(), cuota = Math.Round(total * lp.APLineaPorcIVA.GetValueOrDefault() / 100, 2, MidpointRounding.AwayFromZero);
                // The line's note key is the header's id as it stands in the unsaved DataSet.
                Pon(l, "AlbCliLinea_albaran_fk", a.albaranCliente_Id);
                Pon(l, "AlbCliLinea_CodArticulo", lp.APLineaCodArticulo);
                Pon(l, "AlbCliLinea_prodDescripcion", lp.APLineaArticuloDescripcion);
                Pon(l, "AlbCliLinea_Cantidad", lp.APLineaCantidad.GetValueOrDefault());
                Pon(l, "AlbCliLinea_Precio", lp.APLineaPrecio.GetValueOrDefault());
                Pon(l, "AlbCliLinea_PorcDto", lp.APLineaPorcDto.GetValueOrDefault());
                Pon(l, "AlbCliLinea_DctoLineal", lp.APLineaDctoLineal.GetValueOrDefault());
                Pon(l, "AlbCliLinea_PorcIVA", lp.APLineaPorcIVA.GetValueOrDefault());
                Pon(l, "AlbCliLinea_Total", total);
                Pon(l, "AlbCliLinea_CuotaIvaTotal", cuota);
                Pon(l, "AlbCliLinea_TotalIva", total + cuota);
                Pon(l, "AlbCliLinea_CodAlmacen", lp.APLineaCodAlmacen);
                Pon(l, "AlbCliLinea_AlmacenNombre", lp.APLineaAlmacenNombre);
                Pon(l, "AlbCliLinea_LoteProducto", lp.APLineaLoteProducto ?? "");
                // Lines are numbered 1, 2, 3 in the order of the supplier lines' ids.
                Pon(l, "AlbCliLinea_orden", orden++);
                ds.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(l);
                baseImp += total;
                iva += cuota;
            }
            Pon(a, "albaranCliente_BaseImp", baseImp);
            Pon(a, "albaranCliente_IVA", iva);
            // No surcharge; amount, to collect and pending all equal base plus VAT.
            Pon(a, "albaranCliente_RE", 0m);
            Pon(a, "albaranCliente_Importe", baseImp + iva);
            Pon(a, "albaranCliente_TotalCobrar", baseImp + iva);
            Pon(a, "albaranCliente_Pendiente", baseImp + iva);
            return ds;
        }

        /// <summary>
        /// Works out again the note's VAT summary from its lines (bases, rates and amounts per rate,
        /// see Actualiza_Info_Iva_Cabecera_solo_bases) and its total with the surcharge, and saves it.
        /// </summary>
        public static void Actualiza_Info_Iva_Cabecera(int iIdAlbaran, bool bTpv)
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            if (!a.LoadByPrimaryKey(iIdAlbaran)) return;
            // The summary is rebuilt first so the amount below adds the new base, VAT and
            // surcharge.
            Actualiza_Info_Iva_Cabecera_solo_bases(a, bTpv);
            a.AlbaranClienteImporte = a.AlbaranClienteBaseImp.GetValueOrDefault() + a.AlbaranClienteIVA.GetValueOrDefault() + a.AlbaranClienteRE.GetValueOrDefault();
            a.Save();
        }

        /// <summary>
        /// Completes the saved note after its prices were taken again from the tariffs: each
        /// line's VAT amount and total with VAT from its total and rate (chapter lines aside),
        /// then the note's VAT summary and total (Actualiza_Info_Iva_Cabecera).
        /// </summary>
        public static void Rellena_Nuevos_Datos_Desde_Tarifas(int iIdAlbaran)
        {
            // Updates every non-chapter line of the note in one statement: VAT = round(total ×
            // rate / 100, 2) and total with VAT = round(total × (1 + rate / 100), 2), nulls as 0;
            // total 90.00 at 21 gives 18.90 and 108.90. The header follows and reads these values.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_ALBARAN_CLIENTE_LINEAS SET AlbCliLinea_CuotaIvaTotal = ROUND(ISNULL(AlbCliLinea_Total, 0) * ISNULL(AlbCliLinea_PorcIVA, 0) / 100, 2), " +
                "AlbCliLinea_TotalIva = ROUND(ISNULL(AlbCliLinea_Total, 0) * (1 + ISNULL(AlbCliLinea_PorcIVA, 0) / 100), 2) " +
                "WHERE AlbCliLinea_albaran_fk = @p0 AND ISNULL(AlbcliLinea_es_capitulo, 0) = 0", iIdAlbaran);
            Actualiza_Info_Iva_Cabecera(iIdAlbaran, false);
        }

        /// <summary>
        /// Completes a line just saved from the line form: its average cost, withholding
        /// (percentage and amount), warehouse name, rental units, parcel, its place in the chapter
        /// tree (parent idPadre, position dOrden) and its VAT amounts; the note is renumbered with
        /// the line at that position, its chapters' totals and its VAT summary worked out again.
        /// Returns the line's id.
        /// </summary>
        public static int Rellena_Nuevos_Datos_Linea_Albaran_Nueva(int iIdLinea, int iIdAlbaran, string sCodArticulo, decimal dCostoMedio, decimal dPorcRet, decimal dImpRet,
            string sCodAlmacen, decimal dUnidadesAlquiler, int idPadre, decimal dOrden, int iBulto)
        {
            // A line id of 0 or less writes nothing and returns -1.
            if (iIdLinea <= 0) return -1;
            // One UPDATE stores the completed values; the total with VAT is reduced by the
            // withheld amount (total 100.00 at 21 with 15.00 withheld gives 106.00), and a
            // negative parent id is stored as 0, the root.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_ALBARAN_CLIENTE_LINEAS SET AlbCliLinea_CostoMedio = @p1, AlbCliLinea_PorcentRet = @p2, AlbCliLinea_ImpRetencion = @p3, " +
                "AlbCliLinea_AlmacenNombre = (SELECT almacen_nombre FROM ERP_ALMACEN WHERE almacen_codigo = @p4), AlbcliLinea_Undes_Alquiler = @p5, " +
                "AlbcliLinea_id_padre = @p6, AlbcliLinea_Orden_Capitulo = @p7, albclilinea_bulto = @p8, " +
                "AlbCliLinea_CuotaIvaTotal = ROUND(ISNULL(AlbCliLinea_Total, 0) * ISNULL(AlbCliLinea_PorcIVA, 0) / 100, 2), " +
                "AlbCliLinea_TotalIva = ROUND(ISNULL(AlbCliLinea_Total, 0) * (1 + ISNULL(AlbCliLinea_PorcIVA, 0) / 100), 2) - @p3 WHERE AlbCliLinea_Id = @p0",
                iIdLinea, dCostoMedio, dPorcRet, dImpRet, sCodAlmacen ?? "", dUnidadesAlquiler, Math.Max(0, idPadre), dOrden, iBulto);
            // The line's place in the chapter tree is recalculated from this line, then the
            // header's VAT summary.
            CapitulosCN.Recalcula_Orden_Nodo(1, iIdLinea);
            Actualiza_Info_Iva_Cabecera(iIdAlbaran, false);
            return iIdLinea;
        }

        /// <summary>Completes the lines pasted into the note as those priced again from the tariffs are (see Rellena_Nuevos_Datos_Desde_Tarifas).</summary>
        public static void Rellena_Nuevos_Datos_Desde_Portapapeles(int iIdAlbaran)
        {
            Rellena_Nuevos_Datos_Desde_Tarifas(iIdAlbaran);
        }

        /// <summary>Completes the pasted lines after their prices were taken again from the tariffs.</summary>
        public static void Rellena_Nuevos_Datos_Portapapeles_Desde_Tarifas(int iIdAlbaran)
        {
            Rellena_Nuevos_Datos_Desde_Tarifas(iIdAlbaran);
        }

        /// <summary>
        /// Lines just added to the saved note (not yet placed: no chapter order) are placed one
        /// after another from position dPrimero, under the chapter idPadre when it is above 0;
        /// the note is then renumbered, its chapters' totals and its VAT worked out again.
        /// </summary>
        private static void ColocaNuevasLineas(int iIdAlbaran, decimal dPrimero, int idPadre)
        {
            // New lines are those with no chapter order (null or 0), other than the chapter line
            // itself, taken in id order.
            DataTable nuevas = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT AlbCliLinea_Id FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_albaran_fk = @p0 AND ISNULL(AlbcliLinea_Orden_Capitulo, 0) = 0 AND AlbCliLinea_Id <> @p1 ORDER BY AlbCliLinea_Id", iIdAlbaran, idPadre);
            decimal pos = dPrimero;
            foreach (DataRow r in nuevas.Rows)
            {
                // Positions run from dPrimero up by one: three new lines from 4 take 4, 5 and 6.
                // Under a chapter above 0 each also takes it as parent; otherwise only the
                // position changes.
                if (idPadre > 0)
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_ALBARAN_CLIENTE_LINEAS SET AlbcliLinea_Orden_Capitulo = @p0, AlbcliLinea_id_padre = @p1 WHERE AlbCliLinea_Id = @p2", pos, idPadre, r[0]);
                else
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_ALBARAN_CLIENTE_LINEAS SET AlbcliLinea_Orden_Capitulo = @p0 WHERE AlbCliLinea_Id = @p1", pos, r[0]);
                pos++;
            }
            // Then the note's chapter orders, the parent chapter's totals when there is one, and
            // last each line's VAT and the header are recalculated.
            CapitulosCN.Recalcula_Capitulos_Orden(1, iIdAlbaran);
            if (idPadre > 0) CapitulosCN.Recalcula_Capitulos_Padre(1, iIdAlbaran, idPadre);
            Rellena_Nuevos_Datos_Desde_Tarifas(iIdAlbaran);
        }

        /// <summary>
        /// Lines pasted from the customer's history: placed after position dOrden (under the
        /// chapter heading idCabecera when it is above 0) and completed.
        /// </summary>
        public static void Rellena_Nuevos_Datos_Desde_Historial(int iIdAlbaran, decimal dOrden, int idCabecera)
        {
            // Lines from the history start right after dOrden: dOrden 3 places them from 4.
            ColocaNuevasLineas(iIdAlbaran, dOrden + 1, idCabecera);
        }

        /// <summary>The lines of a package added under its heading idCabecera, from position dPrimero, completed.</summary>
        public static void Rellena_Nuevos_Datos_Desde_Paquete(int iIdAlbaran, decimal dPrimero, int idCabecera)
        {
            ColocaNuevasLineas(iIdAlbaran, dPrimero, idCabecera);
        }

        /// <summary>The machining lines added to the note, placed at the root from position dPrimero, completed.</summary>
        public static void Rellena_Nuevos_Datos_Desde_Mecanizado(int iIdAlbaran, decimal dPrimero)
        {
            // -1 as the chapter places lines at the root, and no line has id -1, so none is kept
            // out of the new ones.
            ColocaNuevasLineas(iIdAlbaran, dPrimero, -1);
        }

        /// <summary>
        /// Adds the VAT to the note's lines: each line (chapters aside) that carries no VAT takes
        /// its article's sale rate (producto_porcIvaVenta), unless the customer is VAT-exempt.
        /// The caller works the totals out again afterwards.
        /// </summary>
        public static void anadeIVAalbaran(AlbaranClienteDS albaran, int iDependiente)
        {
            // Nothing to do without a header row or when the customer is VAT-exempt.
            if (albaran.ERP_ALBARAN_CLIENTE.Count == 0) return;
            if (ClienteCN.Cliente_Exento_Iva(albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente)) return;
            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow l in albaran.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                if (l.RowState == DataRowState.Deleted) continue;
                if (l["AlbcliLinea_es_capitulo"] != DBNull.Value && Convert.ToBoolean(l["AlbcliLinea_es_capitulo"])) continue;
                // Deleted rows, chapter rows and lines already carrying a non-zero rate are left
                // as they are; only a rate of 0 or null is filled.
                if (l["AlbCliLinea_PorcIVA"] != DBNull.Value && Convert.ToDecimal(l["AlbCliLinea_PorcIVA"]) != 0) continue;
                object iva = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT producto_porcIvaVenta FROM ERP_PRODUCTO WHERE producto_codigo = @p0", l.AlbCliLinea_CodArticulo);
                // An article with no stored rate, or not found, leaves its line unchanged.
                if (iva == null || iva == DBNull.Value) continue;
                l.AlbCliLinea_PorcIVA = Convert.ToDecimal(iva);
            }
        }

        /// <summary>The note takes the operation type of its customer.</summary>
        public static void Actualiza_Tipo_Operacion_desde_cliente(int iIdAlbaran)
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            if (!a.LoadByPrimaryKey(iIdAlbaran)) return;
            ErpCliente c = new ErpCliente();
            c.Query.Where(c.Query.ClienteCodigo == a.AlbaranClienteCodCliente);
            if (!c.Query.Load()) return;
            // A customer with no operation type gives the note 0; a missing note or customer
            // leaves it untouched.
            a.AlbaranclienteTipoOpera = c.ClienteTipoOpera.GetValueOrDefault();
            a.Save();
        }

        /// <summary>After a note was made from orders: the order lines it serves get their served and pending quantities again.</summary>
        public static void Actualiza_lineas_albaran_generado(int iIdAlbaran)
        {
            // Recounts served and pending for every order line the note's lines point at.
            RestableceServido(obtener_lineas_de_pedidos(iIdAlbaran));
        }

        /// <summary>The notes of the series and year dated between desde and hasta, by number (the numbering gaps lie between them).</summary>
        public static void ObtenerAlbaranesHuecos(AlbaranClienteDS albaranes, DateTime desde, DateTime hasta, string ejercicio, string serie)
        {
            // Same date window as ObtenerAlbClientesRangofechas, restricted to the series and year
            // and sorted by number, so consecutive rows show where numbers are missing.
            ConsultaCN.Rellenar(albaranes.ERP_ALBARAN_CLIENTE, ConfigSQL.Empresa,
                SelectAlbaranes + " WHERE albaranCliente_Serie = @p0 AND albaranCliente_Ejercicio = @p1 AND albaranCliente_Fecha >= @p2 AND albaranCliente_Fecha < @p3 ORDER BY albaranCliente_Num",
                serie, ejercicio, desde.Date, hasta.Date.AddDays(1));
        }
            /// <summary>The dry cleaner's hangers, numbered from 1 (empresa_perchero of the company; 0 when unset).</summary>
        public static int numero_perchero()
        {
            object o = ConsultaCN.Escalar(ConfigSQL.Comun, "SELECT empresa_perchero FROM ERP_EMPRESAS WHERE empresa_id = @p0", EmpresaData.Empresa);
            // A company not found gives 0.
            return o == null ? 0 : Convert.ToInt32(o);
        }

        /// <summary>Days from taking a garment in to its pickup (empresa_dias_recogida of the company; 0 when unset).</summary>
        public static int dias_recogida()
        {
            object o = ConsultaCN.Escalar(ConfigSQL.Comun, "SELECT empresa_dias_recogida FROM ERP_EMPRESAS WHERE empresa_id = @p0", EmpresaData.Empresa);
            return o == null ? 0 : Convert.ToInt32(o);
        }
            /// <summary>
        /// The bakery's delivery notes from a route's load proposal: one note per customer of the
        /// route that has products in the proposal (ERP_PROPUESTA_CARGA_DETALLE_CARGA of its row),
        /// dated fecha, in the series given or, with bSerieCliente, the customer's own series when
        /// it has one; each product at the customer's price, the note totalled and numbered.
        /// </summary>
        public static void Generar_Albaran_desde_panaderia(string sSerie, int iPropuesta, int iDependiente, DateTime dtFecha, int iUsuario, bool bSerieCliente)
        {
            ErpPropuestaCargaDetalleRutaCollection clientes = new ErpPropuestaCargaDetalleRutaCollection();
            clientes.Query.Where(clientes.Query.IdCabeceraFk == iPropuesta);
            clientes.Query.OrderBy(clientes.Query.Orden.Ascending);
            // Customers of the proposal are taken in route order; a proposal with none does
            // nothing.
            if (!clientes.Query.Load()) return;
            foreach (ErpPropuestaCargaDetalleRuta c in clientes)
            {
                ErpPropuestaCargaDetalleCargaCollection carga = new ErpPropuestaCargaDetalleCargaCollection();
                // Only load rows with quantity above 0 count; a customer with none gets no note.
                carga.Query.Where(carga.Query.IdDetPropuesta == c.Id.GetValueOrDefault() & carga.Query.Cantidad > 0);
                if (!carga.Query.Load()) continue;
                string codCliente = c.CodCliente.GetValueOrDefault().ToString();
                string serie = sSerie;
                // With bSerieCliente the customer's default series replaces sSerie when it is not
                // blank.
                if (bSerieCliente)
                {
                    object s = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT cliente_seriepordefecto FROM ERP_CLIENTE WHERE cliente_codigo = @p0", codCliente);
                    if (s != null && s.ToString().Trim() != "") serie = s.ToString().Trim();
                }
                AlbaranClienteDS ds = new AlbaranClienteDS();
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cab = ds.ERP_ALBARAN_CLIENTE.NewERP_ALBARAN_CLIENTERow();
                cab.albaranCliente_Serie = serie;
                cab.albaranCliente_Ejercicio = dtFecha.Year.ToString();
                cab.albaranCliente_Fecha = dtFecha;
                cab.albaranCliente_CodCliente = codCliente;
                cab["albaranCliente_cajeroAlta"] = iDependiente.ToString();
                // Customer data fill the header through ClienteCN.InsertarDatosClienteAlbaran
                // before the header joins its table and before any line is added.
                ClienteCN.InsertarDatosClienteAlbaran(codCliente, cab);
                ds.ERP_ALBARAN_CLIENTE.AddERP_ALBARAN_CLIENTERow(cab);
                foreach (ErpPropuestaCargaDetalleCarga l in carga)
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = ds.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                    // Each line points at the header's id as it stands in the unsaved DataSet,
                    // takes the user's warehouse and the proposal quantity; product data and the
                    // customer's price then come from ProductoCN.InsertaDatosEnAlbaranClienteTPV.
                    linea["AlbCliLinea_albaran_fk"] = cab.albaranCliente_Id;
                    linea.AlbCliLinea_CodAlmacen = UsuarioData.Almacen;
                    linea.AlbCliLinea_Cantidad = l.Cantidad.GetValueOrDefault();
                    linea.AlbCliLinea_DctoLineal = 0;
                    ds.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(linea);
                    ProductoCN.InsertaDatosEnAlbaranClienteTPV(l.CodArticulo, linea, codCliente, "", TarifasCN.ModoTarifa.NORMAL, true);
                }
                decimal baseImp, iva, re;
                // Totals come from the rounded VAT breakdown, with the surcharge only when the
                // header's flag is set and not null (IsNull is checked first since the typed
                // getter cannot read DBNull); amount, to collect and pending all equal base + VAT
                // + surcharge.
                ObtenerDesgloseIva(ds.ERP_ALBARAN_CLIENTE_LINEAS, !cab.IsNull("albaranCliente_cliaplicaRE") && cab.albaranCliente_cliaplicaRE, out baseImp, out iva, out re, true);
                cab.albaranCliente_BaseImp = baseImp;
                cab.albaranCliente_IVA = iva;
                cab.albaranCliente_Importe = cab.albaranCliente_totalCobrar = baseImp + iva + re;
                cab.albaranCliente_Pendiente = cab.albaranCliente_Importe;
                cab["albaranCliente_userAlta"] = iUsuario.ToString();
                // The DataSet is handed to ActualizarDatos with the agent; no number was given to
                // the header here, and one note is made per customer.
                ActualizarDatos(ds, iDependiente);
            }
        }
    
        /// <summary>The customer's sales of the fiscal year: the total of its delivery notes.</summary>
        public static decimal ObtenerTotalVentasEjercicioCliente(int iCodCliente, string sEjercicio)
        {
            // The customer code is compared as text, so the int is turned to a string; a customer
            // with no notes gives 0.
            object v = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT SUM(albaranCliente_Importe) FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_CodCliente = @p0 AND albaranCliente_Ejercicio = @p1", iCodCliente.ToString(), sEjercicio);
            return v == null || v == DBNull.Value ? 0 : Convert.ToDecimal(v);
        }

        /// <summary>The part of the customer's sales of the fiscal year still to invoice (notes not invoiced).</summary>
        public static decimal ObtenerTotalVentasEjercicioClienteNoFacturado(int iCodCliente, string sEjercicio)
        {
            // Notes whose invoiced status is null or 0 count as not invoiced.
            object v = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT SUM(albaranCliente_Importe) FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_CodCliente = @p0 AND albaranCliente_Ejercicio = @p1 AND ISNULL(albaranCliente_statusFacturado, 0) = 0", iCodCliente.ToString(), sEjercicio);
            return v == null || v == DBNull.Value ? 0 : Convert.ToDecimal(v);
        }
    
        /// <summary>
        /// How the company reckons a line's profit (as the job-charge forms do): on the line's cost
        /// or on the average cost (ERP_EMPRESAS.empresa_benef_costo_linea, 1 the line's cost), and as
        /// a markup on cost or a margin on the sale price (EmpresaData.TIPOGANACIA, true markup).
        /// </summary>
        private static void ModoBeneficio(out bool sobreCostoLinea, out bool recargoSobreCoste)
        {
            // The setting is read from the common company table; a value that is not an int
            // (missing or another type) counts as the line's cost, as does 1, and any other int
            // chooses the average cost.
            object valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_benef_costo_linea", "empresa_id=" + EmpresaData.Empresa.ToString());
            sobreCostoLinea = !(valor is int) || (int)valor == 1;
            recargoSobreCoste = EmpresaData.TIPOGANACIA;
        }

        /// <summary>The sale total that gives the profit percentage over the cost; correcto false when it cannot (no cost, or a 100 % margin).</summary>
        internal static decimal TotalSobreBeneficio(decimal costoLinea, decimal costoMedio, decimal beneficio, out bool correcto)
        {
            bool sobreCostoLinea, recargo;
            ModoBeneficio(out sobreCostoLinea, out recargo);
            // Example with cost 80.00 and 25: as a markup the total is 80 × 1.25 = 100.00; as a
            // margin it is −80 / (0.25 − 1) = 106.67, since a 25 % margin means cost / 0.75.
            decimal costo = sobreCostoLinea ? costoLinea : costoMedio;
            decimal porcentaje = beneficio / 100;
            // No cost, or a 100 % margin (which would divide by zero), gives 0 with correcto
            // false.
            correcto = costo != 0 && (recargo || porcentaje != 1);
            if (!correcto) return 0;
            decimal total = recargo ? costo * (1 + porcentaje) : -costo / (porcentaje - 1);
            return Math.Round(total, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
        }

        /// <summary>The profit percentage of a sale total over the cost (0 when there is no cost or no total).</summary>
        internal static decimal BeneficioDeTotal(decimal total, decimal costoLinea, decimal costoMedio)
        {
            bool sobreCostoLinea, recargo;
            ModoBeneficio(out sobreCostoLinea, out recargo);
            decimal costo = sobreCostoLinea ? costoLinea : costoMedio;
            // No cost gives 0, and so does a zero total when margins are used, since the formula
            // divides by it.
            if (costo == 0 || (!recargo && total == 0)) return 0;
            // Inverse of TotalSobreBeneficio: total 100.00 on cost 80.00 gives 25.00 as a markup
            // and 20.00 as a margin, rounded to 2 decimals.
            decimal beneficio = recargo ? (total / costo - 1) * 100 : (1 - costo / total) * 100;
            return Math.Round(beneficio, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>The line total that gives the profit percentage (cambio false when it cannot be worked out).</summary>
        public static decimal calcular_total_venta_sobre_beneficio(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, decimal precio_compra_medio, decimal beneficio, out bool cambio)
        {
            // The line's own quantity is used.
            return calcular_total_venta_sobre_beneficio_retal(linea, precio_compra_medio, beneficio, out cambio, linea.AlbCliLinea_Cantidad);
        }

        /// <summary>As calcular_total_venta_sobre_beneficio for a remnant or rental line, whose quantity is given (units times rental units).</summary>
        public static decimal calcular_total_venta_sobre_beneficio_retal(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, decimal precio_compra_medio, decimal beneficio, out bool cambio, decimal cantidad)
        {
            // Chapter lines (article EmpresaData.CODIGOCAPITULO) are not priced by profit: 0 comes
            // back with cambio false.
            if (linea.AlbCliLinea_CodArticulo == EmpresaData.CODIGOCAPITULO) { cambio = false; return 0; }
            decimal costo = linea.IsNull("AlbCliLinea_precioCosto") ? 0 : linea.AlbCliLinea_precioCosto;
            // Unit costs are multiplied by the quantity to give line costs: cost 8.00, average
            // 7.50 and 10 units give 80.00 and 75.00.
            return TotalSobreBeneficio(costo * cantidad, precio_compra_medio * cantidad, beneficio, out cambio);
        }

        /// <summary>The line's profit percentage over its cost.</summary>
        public static decimal calcular_porcentaje_beneficio_linea(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, decimal precio_compra_medio)
        {
            return calcular_porcentaje_beneficio_linea_retal(linea, precio_compra_medio, linea.AlbCliLinea_Cantidad);
        }

        /// <summary>As calcular_porcentaje_beneficio_linea for a remnant or rental line, whose quantity is given.</summary>
        public static decimal calcular_porcentaje_beneficio_linea_retal(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, decimal precio_compra_medio, decimal cantidad)
        {
            // A null cost or total counts as 0, which gives a 0 percentage.
            decimal costo = linea.IsNull("AlbCliLinea_precioCosto") ? 0 : linea.AlbCliLinea_precioCosto;
            decimal total = linea.IsNull("AlbCliLinea_Total") ? 0 : linea.AlbCliLinea_Total;
            return BeneficioDeTotal(total, costo * cantidad, precio_compra_medio * cantidad);
        }

        /// <summary>The stored line's profit percentage over its cost (0 when it does not exist).</summary>
        public static decimal Obterner_porcentaje_beneficio_linea(int iIdLinea)
        {
            ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
            // Uses the stored unit costs times the stored quantity, against the stored total.
            if (!l.LoadByPrimaryKey(iIdLinea)) return 0;
            decimal cantidad = l.AlbCliLineaCantidad.GetValueOrDefault();
            return BeneficioDeTotal(l.AlbCliLineaTotal.GetValueOrDefault(), l.AlbCliLineaPrecioCosto.GetValueOrDefault() * cantidad, l.AlbCliLineaCostoMedio.GetValueOrDefault() * cantidad);
        }

        /// <summary>
        /// A new delivery note (not yet saved) of a whole saved quote: the quote's customer,
        /// payment and address data in the header (each presupuesto_ column to its albaranCliente_
        /// twin) with the quote's series, number and year as its origin, in the series and on the
        /// date of datos ("Serie", "Fecha" (today when empty), "Dependiente" the agent; numbered on
        /// save), and each quote line as a note line. The quote line's id goes in
        /// AlbCliLinea_ProdCaracteristica2Nombre ("presupuesto-id") until
        /// actualiza_nuevos_datos_lineas_pre ties the saved lines to it.
        /// </summary>
        public static AlbaranClienteDS GeneraDatosAlbaran(int iIdPresupuesto, Dictionary<string, string> datos)
        {
            PresupuestoDS presupuesto = new PresupuestoDS();
            // Quote header and lines are loaded; with no header an empty DataSet comes back,
            // holding no note header row.
            PresupuestoCN.CargarPresupuesto(presupuesto, iIdPresupuesto);
            PresupuestoCN.CargarLineasPresupuesto(presupuesto, iIdPresupuesto);
            AlbaranClienteDS albaran = new AlbaranClienteDS();
            if (presupuesto.ERP_PRESUPUESTO.Count == 0) return albaran;
            DataRow p = presupuesto.ERP_PRESUPUESTO[0];
            DateTime fecha;
            string valor;
            int n;
            // Fecha in datos sets the date when it parses; otherwise, or with no datos, today.
            if (datos == null || !datos.TryGetValue("Fecha", out valor) || !DateTime.TryParse(valor, out fecha)) fecha = DateTime.Today;

            // propias, with both prefixes, is handed to Copia for the header; series, date, year,
            // period, status and the quote's reference are then set here.
            string[] propias = { "Id", "Num", "RowVersion", "Fecha", "Ejercicio", "Periodo", "Serie", "falta", "fmodifica", "userAlta", "userMod",
                "BaseImp", "IVA", "RE", "Importe", "estado", "obra", "numobra", "ejercicioobra" };
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cabecera = albaran.ERP_ALBARAN_CLIENTE.NewERP_ALBARAN_CLIENTERow();
            Copia(p, "presupuesto_", cabecera, "albaranCliente_", propias);
            // An empty or missing Serie falls back to SeriesData.SERIEALBCLI.
            cabecera.albaranCliente_Serie = datos != null && datos.TryGetValue("Serie", out valor) && !string.IsNullOrEmpty(valor) ? valor : SeriesData.SERIEALBCLI;
            cabecera.albaranCliente_Fecha = fecha;
            cabecera.albaranCliente_Ejercicio = fecha.Year.ToString();
            Pon(cabecera, "albaranCliente_Periodo", Funciones.CapturarPeriodo(fecha));
            Pon(cabecera, "albaranCliente_statusFacturado", 0);
            Pon(cabecera, "albaranCliente_Activo", true);
            Pon(cabecera, "albaranCliente_traspasado", false);
            Pon(cabecera, "albaranCliente_numPresup", p["presupuesto_Num"]);
            Pon(cabecera, "albaranCliente_seriePresup", p["presupuesto_Serie"]);
            Pon(cabecera, "albaranCliente_ejercicioPresup", p["presupuesto_Ejercicio"]);
            // Work number and year are carried over only when the quote has a non-zero work
            // number.
            if (p.Table.Columns.Contains("presupuesto_numobra") && p["presupuesto_numobra"] != DBNull.Value && Convert.ToInt32(p["presupuesto_numobra"]) != 0)
            {
                Pon(cabecera, "albaranCliente_numObra", p["presupuesto_numobra"]);
                if (p.Table.Columns.Contains("presupuesto_ejercicioobra")) Pon(cabecera, "albaranCliente_ejercicioObra", p["presupuesto_ejercicioobra"]);
            }
            // The agent is set only when Dependiente parses as a number other than -1.
            if (datos != null && datos.TryGetValue("Dependiente", out valor) && int.TryParse(valor, out n) && n != -1)
                Pon(cabecera, "albaranCliente_Agente_fk", n);
            albaran.ERP_ALBARAN_CLIENTE.AddERP_ALBARAN_CLIENTERow(cabecera);

            foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow l in presupuesto.ERP_PRESUPUESTO_LINEAS)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = albaran.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                // Each quote line is copied by name (PresLinea_ to AlbCliLinea_), leaving out the
                // keys and the characteristic name, which serves as a mark below.
                Copia(l, "PresLinea_", linea, "AlbCliLinea_", new[] { "Id", "albaran_fk", "presupuesto_fk", "movimiento_fk", "ProdCaracteristica2Nombre" });
                linea.AlbCliLinea_albaran_fk = cabecera.albaranCliente_Id;
                Pon(linea, "AlbCliLinea_precioCosto", l["preslinea_costo"]);
                // The mark 'presupuesto-' plus the quote line's id ('presupuesto-502') is what
                // actualiza_nuevos_datos_lineas_pre joins on after saving, so it must survive the
                // save.
                Pon(linea, "AlbCliLinea_ProdCaracteristica2Nombre", "presupuesto-" + l.PresLinea_Id);
                albaran.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(linea);
            }
            // Header totals come from the copied lines.
            TotalesDesdeLineas(albaran);
            return albaran;
        }

        /// <summary>
        /// The header totals of a note not yet saved from its lines (those not deleted): base,
        /// VAT, no surcharge, amount, to collect and pending.
        /// </summary>
        internal static void TotalesDesdeLineas(AlbaranClienteDS albaran)
        {
            decimal baseImp = 0, iva = 0;
            // Select() with no filter returns the rows that are not deleted. Example: totals
            // 100.00 and 50.00 with VAT 21.00 and 10.50 give base 150.00, VAT 31.50 and amount
            // 181.50. The header must be the table's first row.
            foreach (DataRow l in albaran.ERP_ALBARAN_CLIENTE_LINEAS.Select())
            {
                if (l["AlbCliLinea_Total"] != DBNull.Value) baseImp += Convert.ToDecimal(l["AlbCliLinea_Total"]);
                if (l["AlbCliLinea_CuotaIvaTotal"] != DBNull.Value) iva += Convert.ToDecimal(l["AlbCliLinea_CuotaIvaTotal"]);
            }
            DataRow c = albaran.ERP_ALBARAN_CLIENTE[0];
            Pon(c, "albaranCliente_BaseImp", baseImp);
            Pon(c, "albaranCliente_IVA", iva);
            Pon(c, "albaranCliente_RE", 0m);
            Pon(c, "albaranCliente_Importe", baseImp + iva);
            Pon(c, "albaranCliente_totalCobrar", baseImp + iva);
            Pon(c, "albaranCliente_Pendiente", baseImp + iva);
        }

        /// <summary>
        /// After the note made from the quote is saved: the header data its DataSet does not carry
        /// (title, reference, tender, delivery date, tariff, global discount, department,
        /// delegation and address prefixes) taken from the quote, and the quote tied to the note
        /// (ERP_PRESUP_ALBARAN_CLIENTE).
        /// </summary>
        public static void actualiza_nuevos_datos_Cabecera_albaran_desde_presupuesto(int iIdPresupuesto, int iIdAlbaran)
        {
            // One UPDATE joined to the quote copies the listed header fields onto the note;
            // nothing changes when either id is not found.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_ALBARAN_CLIENTE SET albarancliente_titulo = p.presupuesto_titulo, albarancliente_referencia = p.presupuesto_referencia, " +
                "albarancliente_licitacion = p.presupuesto_licitacion, albarancliente_fentrega = p.presupuesto_fprev_entrega, " +
                "albaranCliente_codTarifa = p.presupuesto_codTarifa, albarancliente_modoTarifa = p.presupuesto_modoTarifa, " +
                "albaranCliente_PorcDto = p.presupuesto_desGlobal, albarancliente_id_departamento = p.presupuesto_id_departamento, " +
                "albaranCliente_IdDelegacion = p.presupuesto_IdDelegacion, albarancliente_porc_garantia = p.presupuesto_porc_garantia, " +
                "albarancliente_prefijo_env = p.presupuesto_prefijo_env, albarancliente_prefijo_fac = p.presupuesto_prefijo_fac " +
                "FROM ERP_PRESUPUESTO p WHERE albaranCliente_Id = @p1 AND p.presupuesto_Id = @p0", iIdPresupuesto, iIdAlbaran);
            // The quote–note link is inserted only when absent, so calling again adds no
            // duplicate.
            if (Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_PRESUP_ALBARAN_CLIENTE WHERE albaranCliente_fk = @p0 AND presupCliente_fk = @p1", iIdAlbaran, iIdPresupuesto)) == 0)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_PRESUP_ALBARAN_CLIENTE (albaranCliente_fk, presupCliente_fk) VALUES (@p0, @p1)", iIdAlbaran, iIdPresupuesto);
        }

        /// <summary>
        /// After the note made from the quote (GeneraDatosAlbaran) is saved: each of its lines
        /// still marked with its quote line gets the line data the DataSet does not carry (long
        /// description, chapter order and flag, parent line as the note's own line, cost,
        /// supplier and web references, nested discounts, rental units, pieces and measures) and
        /// its characteristic name back, and loses the mark. Returns each note line's id to its
        /// quote line's id.
        /// </summary>
        public static Dictionary<int, int> actualiza_nuevos_datos_lineas_pre(int iIdPresupuesto)
        {
            Dictionary<int, int> lineas = new Dictionary<int, int>();
            // Pairs each note line with its quote line through the mark left by
            // GeneraDatosAlbaran; the query runs once, before any mark is removed.
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa,
                "SELECT a.AlbCliLinea_Id, p.PresLinea_Id FROM ERP_ALBARAN_CLIENTE_LINEAS a INNER JOIN ERP_PRESUPUESTO_LINEAS p ON a.AlbCliLinea_ProdCaracteristica2Nombre = 'presupuesto-' + CAST(p.PresLinea_Id AS nvarchar(20)) " +
                "WHERE p.PresLinea_presupuesto_fk = @p0", iIdPresupuesto);
            // nota maps back from quote line to note line so parent links can be translated.
            Dictionary<int, int> nota = new Dictionary<int, int>();
            foreach (DataRow r in t.Rows)
            {
                lineas[Convert.ToInt32(r[0])] = Convert.ToInt32(r[1]);
                nota[Convert.ToInt32(r[1])] = Convert.ToInt32(r[0]);
            }
            foreach (KeyValuePair<int, int> l in lineas)
            {
                // Copies the listed line fields from the quote line; writing back the quote's
                // characteristic name also removes the mark, so a second call finds no lines.
                ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                    "UPDATE ERP_ALBARAN_CLIENTE_LINEAS SET AlbCliLinea_Desc_Larga = p.PresLinea_Desc_Larga, AlbCliLinea_RefProveedor = p.PresLinea_RefProveedor, " +
                    "ALbCliLinea_ReferenciaWeb = p.PresLinea_ReferenciaWeb, AlbCliLinea_CostoMedio = p.PresLinea_CostoMedio, AlbCliLinea_DescAnidados = p.PresLinea_DescAnidados, " +
                    "AlbcliLinea_Undes_Alquiler = p.PresLinea_Undes_Alquiler, AlbcliLinea_Orden_Capitulo = p.PresLinea_Orden_Capitulo, AlbcliLinea_es_capitulo = p.Preslinea_es_capitulo, " +
                    "AlbcliLinea_tasa = p.Preslinea_tasa, AlbcliLinea_parte_id = p.Preslinea_parte_id, Albclilinea_unidades_piezas = p.Preslinea_unidades_piezas, " +
                    "Albclilinea_medida1 = p.Preslinea_medida1, Albclilinea_medida2 = p.Preslinea_medida2, Albclilinea_medida3 = p.Preslinea_medida3, Albclilinea_libre = p.Preslinea_libre, " +
                    "AlbCliLinea_ProdCaracteristica2Nombre = p.PresLinea_ProdCaracteristica2Nombre " +
                    "FROM ERP_PRESUPUESTO_LINEAS p WHERE AlbCliLinea_Id = @p0 AND p.PresLinea_Id = @p1", l.Key, l.Value);
                object padre = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT Preslinea_id_padre FROM ERP_PRESUPUESTO_LINEAS WHERE PresLinea_Id = @p0", l.Value);
                int idPadre = padre == null || padre == DBNull.Value ? 0 : Convert.ToInt32(padre);
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_ALBARAN_CLIENTE_LINEAS SET AlbcliLinea_id_padre = @p1 WHERE AlbCliLinea_Id = @p0",
                    l.Key, nota.ContainsKey(idPadre) ? nota[idPadre] : idPadre);
            }
            return lineas;
        }

        /// <summary>
        /// The order lines the note's lines serve get no quantity received waiting to be served
        /// (PedCliLinea_Recibido 0), once the note is kept or undone.
        /// </summary>
        public static void reinicia_linea_pedido(int iIdAlbaran)
        {
            // Received is set to 0 for each order line that any of the note's lines points at;
            // lines with no order line match nothing.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_PEDIDO_CLIENTE_LINEAS SET PedCliLinea_Recibido = 0 WHERE PedCliLinea_Id IN (SELECT AlbCliLinea_PedidoLinea_Id FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_albaran_fk = @p0)",
                iIdAlbaran);
        }
    }
}
