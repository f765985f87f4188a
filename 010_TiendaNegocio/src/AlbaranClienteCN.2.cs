/*
 * Turns one service due record into customer delivery-note lines, loading its client service,
 * master service and service type, and the target delivery note. A single pass over four fixed
 * cases acts on the due record's Revision, Recarga, Retimbrado and Nuevo/Bueno flags. Each line
 * built here posts a warehouse exit through AlmacenCN.GenerarSalidaAlmacen, computes VAT and
 * withholding, and is saved with that movement id. The contract branch of the last case hands its
 * work to GenerarLineaAlbaranServicioContrato instead. A discount list, the running order number
 * and the last saved line id are shared across the cases. After the pass, the last saved line is
 * reloaded to get income and expense departments, and its id is returned, or -1 when no case
 * produced a line.
 */
using System;
using System.Data;
using System.Security.Principal;

using System.Collections.Generic;
using System.Linq;

using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Transactions;
using TiendaNegocioAlmacen;
using TiendaComun;
using System.Windows.Forms;
using System.Drawing.Printing;

using static TiendaNegocio.CargoObraCN;

namespace TiendaNegocio
{
    public partial class AlbaranClienteCN
    {
        #region Crear Linea albarán Servicio
        /// <summary>
        /// idvencimiento is the due-record key, alb the delivery-note key, and orden the order
        /// number for the first line created; orden is an int passed by value, so the caller's
        /// variable does not advance. Returns the id held in iddelinea after the department step.
        /// The due record must have ServicioCltFk, its service a ServicioFk and the master service
        /// a TipoServicioFk, because each is read with .Value, and a null nullable throws
        /// InvalidOperationException before any line is written.
        /// </summary>
        public static Int32 GenerarLineasAlbaranServicioIntegral(Int32 idvencimiento, Int32 alb, int orden)
        {
            // Header discount of the delivery note; it stays 0 when the note cannot be loaded, and
            // even then it is written into the discount list as a zero entry.
            decimal porcDObj = default(decimal);
            // Becomes true only in the non-contract branch of the Nuevo/Bueno case, when a
            // serial-controlled product gets the contract reference as its lot; it then makes that
            // branch write a serial-number row for the saved line.
            bool contratoIntegral = false;
            // -1 means no line has been saved yet. Each case that saves a line overwrites it, so
            // after the loop it holds only the last line's id; the department step and the return
            // value both depend on that.
            int iddelinea = -1;

            // The loads must run in this order because each one takes its key from the entity
            // loaded just before it: due record, client service, master service, service type.
            ErpVencimientosServicios v = new ErpVencimientosServicios();
            v.LoadByPrimaryKey(idvencimiento);
            ErpServicios s = new ErpServicios();
            s.LoadByPrimaryKey(v.ServicioCltFk.Value);
            ErpMaestroServicios ms = new ErpMaestroServicios();
            ms.LoadByPrimaryKey(s.ServicioFk.Value);
            ErpTipoServicios t = new ErpTipoServicios();
            t.LoadByPrimaryKey(ms.TipoServicioFk.Value);
            ErpAlbaranCliente albaran = new ErpAlbaranCliente();
            // LoadByPrimaryKey returns whether the row was found; only then is the header discount
            // read. The same albaran object is checked again after the loop to decide whether a
            // header department exists.
            if (albaran.LoadByPrimaryKey(alb))
                porcDObj = albaran.AlbaranClientePorcDto.GetValueOrDefault();


            // A Windows Forms ListBox serves only as an ordered list of discount strings, which is
            // handed to calcula_descuento_final and obtener_descuentos_anidados. It is never
            // cleared after this point, so each case that appends the due-record discount adds to
            // what earlier cases left. With a 10 header discount, a 5 due-record discount, and
            // Revision and Recarga both set, the Revision line sees "10.00","5.00" and the Recarga
            // line sees "10.00","5.00","5.00". The "n2" format follows the current culture, so the
            // separator may be a comma.
            ListBox lb = new ListBox();
            lb.Items.Clear();
            lb.Items.Add(porcDObj.ToString("n2"));
            // Unit sale price before VAT, shared by all cases. The Revision, Recarga and
            // Retimbrado cases force it to 0; only the Nuevo/Bueno case computes a real value from
            // it.
            decimal Precio = 0;
            // One product entity is reused for every case. The first three cases call QueryReset
            // before loading so that the previous case's product does not remain in it.
            ErpProducto p = new ErpProducto();
            // The iterations always run 1 to 4 in the same order. As a result, the lines that are
            // created get consecutive order numbers in the sequence Revision, Recarga, Retimbrado,
            // then contract.
            for (int i = 1; i < 5; i++)
            {

                // Each case runs only when its flag on the due record is true; GetValueOrDefault
                // turns a null flag into false, so a case with a null flag creates nothing.
                switch (i)
                {
                    #region revisión
                    case 1:
                        // Revision case. It builds a zero-priced line for the revision product,
                        // posts its warehouse exit and saves it.
                        if (v.Revision.GetValueOrDefault())
                        {
                            #region albaran
                            p.QueryReset();

                            // Service type 0 uses the master service's main product, and any other
                            // type uses its dedicated revision product. Either key is read with
                            // .Value, so the chosen key must not be null.
                            if (t.Tipo == 0)
                            {
                                p.LoadByPrimaryKey(ms.ProductoFk.Value);
                            }
                            else
                            {
                                p.LoadByPrimaryKey(ms.ProductoRevisionFk.Value);
                            }

                            #region linea de albaran de cliente
                            // AddNew starts a new row held in memory. Nothing reaches the database
                            // until Save further down, so every field set before that point
                            // belongs to this one line.
                            ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
                            l.AddNew();
                            // Links the new line to the delivery note it is being added to.
                            l.AlbCliLineaAlbaranFk = alb;

                            #region almacen
                            ErpAlmacen alm = new ErpAlmacen();
                            alm.Query.Where(alm.Query.AlmacenPredeterminado == true);
                            alm.Query.Load();

                            // The warehouse name and code on the line both come from the current
                            // user's warehouse, UsuarioData.Almacen. The stock exit below is
                            // posted against the same warehouse.
                            l.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);
                            #endregion

                            // The cost price is the product's first-entry price. For product type
                            // "Z", in any case, the average cost copies that value; otherwise the
                            // average cost is looked up separately. ToUpper throws if the product
                            // has no type code.
                            l.AlbCliLineaPrecioCosto = ProductoCN.Devuelve_Tipo_Precio(p.ProductoCodigo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioPrimeraEntrada, "");
                            if (p.ProductoCodTipo.ToUpper() != "Z")
                                l.AlbCliLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(p.ProductoCodigo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.CostoMedio, "");
                            else
                                l.AlbCliLineaCostoMedio = l.AlbCliLineaPrecioCosto;
                            l.AlbCliLineaTipoProducto = p.ProductoCodTipo;
                            l.AlbCliLineaDescLarga = p.ProductoDescLarga;
                            l.AlbCliLineaRefProveedor = p.ProductoRefproveedor;
                            l.ALbCliLineaReferenciaWeb = p.ProductoReferenciaweb;
                            // The order and the chapter order get the same value, and the counter
                            // is then incremented. Starting from 5 with Revision and Retimbrado
                            // set, the two lines get 5 and 6, and Recarga, if also set, would take
                            // 6 and push Retimbrado to 7.
                            l.AlbCliLineaOrden = orden;
                            l.AlbcliLineaOrdenCapitulo = orden;
                            l.AlbcliLineaEsCapitulo = false;
                            l.Seleccionado = false;
                            orden++;
                            l.AlbCliLineaProdtallaColor = false;

                            // The article code and warehouse code set here are read back as
                            // arguments for the price lookups and the warehouse exit below.
                            l.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
                            l.AlbCliLineaCodArticulo = p.ProductoCodigo;

                            #region Cálculo del movimiento
                            string serie = "";
                            String Mes;
                            String Anyo;
                            String numeroAlbaran = "";
                            string entidad = "ERP_ALBARAN_CLIENTE";
                            string nombreEntidad = "";
                            String nota = "";
                            DateTime ahora = DateTime.Now;
                            ErpAlbaranCliente fc = new ErpAlbaranCliente();
                            // The delivery note is reloaded to build the movement's text fields.
                            // The entity name is "CLIENTE: " plus the company name, and the number
                            // is number/series, so number 120 in series "A" gives "120/A". The
                            // series is also passed separately.
                            fc.LoadByPrimaryKey(alb);
                            serie = fc.AlbaranClienteSerie;
                            nombreEntidad = "CLIENTE: " + fc.AlbaranClienteClirazonSocial;
                            numeroAlbaran = fc.AlbaranClienteNum.ToString() + "/" + fc.AlbaranClienteSerie;
                            if (fc.AlbaranClienteNotaInterna != null) nota = fc.AlbaranClienteNotaInterna;
                            ahora = DateTime.Now;
                            Mes = ahora.Month.ToString();
                            Anyo = ahora.Year.ToString();
                            // v.Descuento is a nullable decimal, and a lifted comparison of null
                            // with 0 counts as not equal. So a null discount still appends "0.00",
                            // and only an explicit 0 is skipped.
                            if (v.Descuento != 0)
                                lb.Items.Add(v.Descuento.GetValueOrDefault().ToString("n2"));
                            // The line's final discount percentage and its nested-discount text
                            // both come from the whole accumulated list, the header discount
                            // first.
                            l.AlbCliLineaPorcDto = calcula_descuento_final(lb);
                            l.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lb);
                            // Revision lines are priced at 0. Every amount derived from Precio
                            // below, from the VAT quota to the totals and the withholding,
                            // therefore works out to 0 whatever the VAT or withholding rate is.
                            Precio = 0;
                            string cliente = "";
                            String Precio1 = Precio.ToString();//Se salvan los precios en el movimiento en el del moviento
                            // The movement gets the sale price Precio as text ("0" here) and the
                            // product's average price as cost. The other price and cost slots go
                            // empty.
                            String Coste1 = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(l.AlbCliLineaCodArticulo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioMedio, ""));
                            string Precio2 = "";
                            string Coste2 = "";
                            string Precio3 = "";

                            // A one-element array whose only entry stays null, so no lot or serial
                            // number is attached to this exit.
                            String[] lote = new String[1];
                            String precioAux = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(l.AlbCliLineaCodArticulo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioUltimaEntrada, "")));
                            // The price type for the movement is always CostoMedio; the value
                            // created by the constructor is overwritten straight away.
                            TiendaComun.Enumerados.TiposPrecioMvto tipo = new TiendaComun.Enumerados.TiposPrecioMvto();
                            tipo = TiendaComun.Enumerados.TiposPrecioMvto.CostoMedio;
                            int id;

                            // Posts a warehouse exit of v.Cantidad units against the user's
                            // warehouse, tagged as coming from a customer delivery note, and
                            // returns the new movement's id through id. It has to run before the
                            // line is saved, because that id is stored on the line.
                            // v.Cantidad.Value throws when the quantity is null.
                            AlmacenCN.GenerarSalidaAlmacen(l.AlbCliLineaCodArticulo,
                                                             UsuarioData.Almacen, "",
                                                             Precio1,
                                                             Coste1,
                                                             Precio2,
                                                             Coste2,
                                                             Precio3,
                                                             v.Cantidad.Value,
                                                             lote,
                                                             tipo,
                                                             DateTime.MinValue,
                                                             DateTime.Now,
                                                             out id,
                                                             TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.AlbaranCliente,
                                                             nombreEntidad,
                                                             "ERP_ALBARAN_CLIENTE",
                                                             numeroAlbaran,
                                                             serie, Precio);
                            #endregion

                            l.AlbCliLineaProdtallaColor = false;
                            l.AlbCliLineaProdDescripcion = p.ProductoDescripcion;
                            l.AlbCliLineaProdcaduca = false;
                            l.AlbCliLineaProdlote = false;
                            //PAra calcular la parte del porcentaje de Iva

                            #region para CalcularIva
                            ErpAlbaranCliente amd = new ErpAlbaranCliente();
                            // The delivery note is loaded again to get its series and client code.
                            // These decide whether VAT is charged.
                            amd.LoadByPrimaryKey(alb);
                            ErpSeries s1 = new ErpSeries();
                            s1.LoadByPrimaryKey(amd.AlbaranClienteSerie);
                            //Para comprobar si el cliente no tiene IVA
                            ErpCliente c = new ErpCliente();
                            // The client is found by the code stored on the delivery note. If no
                            // client matches, ClienteId is null and 0 is passed on as the client
                            // id.
                            c.Query.Where(c.Query.ClienteCodigo == amd.AlbaranClienteCodCliente);
                            c.Query.Load();
                            int idcliente = c.ClienteId.GetValueOrDefault();

                            // True when either the client or the delivery note's delegation is
                            // flagged as not paying VAT. A missing delegation is passed as 0.
                            bool CltOdelegNoIVA = ClienteCN.Cliente_o_Delegacion_Sin_Iva(idcliente, amd.AlbaranClienteIdDelegacion.GetValueOrDefault());

                            // VAT is charged only when the series is marked visible ("S") and
                            // neither the client nor the delegation is exempt. Every other
                            // combination takes the zero-VAT branch.
                            if (s1.SerieVisible == "S" && !CltOdelegNoIVA)
                            {

                                l.AlbCliLineaCantidad = v.Cantidad.Value;
                                // The VAT rate comes from the product's sale VAT percentage and is
                                // read with .Value, so a product without a rate throws here.
                                l.AlbCliLineaPorcIVA = p.ProductoPorcIvaVenta.Value;
                                l.AlbCliLineaPrecio = 0;
                                // Price with VAT = price × rate/100 + price, rounded to the
                                // company's EmpresaData.DECIMALES places with halves away from
                                // zero. A price of 100 at 21 gives 121. The line price here is 0,
                                // so the result is 0.
                                l.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(((l.AlbCliLineaPrecio.GetValueOrDefault()) * (p.ProductoPorcIvaVenta.Value / 100)) + (l.AlbCliLineaPrecio.GetValueOrDefault())), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                // The unit VAT quota is based on Precio, and the total quota
                                // multiplies that already-rounded unit quota by the quantity. At 2
                                // decimals, 10.05 at 21% gives a unit quota of 2.11, and 3 units
                                // give 6.33 rather than 6.3315.
                                l.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(Precio * (p.ProductoPorcIvaVenta.Value / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                l.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(l.AlbCliLineaCuotaIva.Value * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                l.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(Precio * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);


                                #region retencion
                                // The withholding rate comes from the master service's retention
                                // entry. The client checked for withholding is the service's own
                                // client, which is not the same lookup as the one used for VAT
                                // above.
                                ErpRetencion r = new ErpRetencion();
                                r.LoadByPrimaryKey(ms.RetencionFk.Value);
                                ErpCliente c1 = new ErpCliente();
                                c1.LoadByPrimaryKey(s.ClienteFk.Value);

                                // The company-level withholding flag is read from the shared
                                // ERP_EMPRESAS table for the current company. The filter text is
                                // built by concatenating the company id.
                                Object msgRet = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));

                                bool sstoRetEmpresa;
                                // An unboxing cast. A null, a database null or any non-boolean
                                // value throws, and the catch turns that into false, so
                                // withholding applies only when the field really holds true.
                                try
                                {
                                    sstoRetEmpresa = (bool)msgRet;
                                }
                                catch
                                {
                                    sstoRetEmpresa = false;
                                }

                                // Withholding applies only when the client and the company are
                                // both flagged. Amount = Precio × rate/100 × quantity. The line
                                // total with VAT is then total + VAT quota − withholding, rounded
                                // to a fixed 2 decimals rather than EmpresaData.DECIMALES. With
                                // Precio 90, 2 units, 21% VAT and a 15 rate: 180 + 37.80 − 27 =
                                // 190.80.
                                if (c1.ClienteSujetoRetencion.GetValueOrDefault() && sstoRetEmpresa)
                                {
                                    l.AlbCliLineaPorcentRet = r.Tipo.Value;
                                    l.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((Precio * (r.Tipo.Value / 100)) * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((l.AlbCliLineaTotal.Value + l.AlbCliLineaCuotaIvaTotal.Value) - l.AlbCliLineaImpRetencion.Value), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    l.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                    l.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                    // Without withholding, the total with VAT is simply the total
                                    // plus the total VAT quota. Both were set just above, so the
                                    // nullable sum is never null.
                                    l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(l.AlbCliLineaTotal + l.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                                }
                                #endregion
                            }
                            else
                            {
                                // Zero-VAT branch. The VAT rate, VAT quotas and price with VAT are
                                // all 0 or equal to the bare price, and the total is still Precio
                                // × quantity.
                                l.AlbCliLineaCantidad = v.Cantidad.Value;
                                l.AlbCliLineaPorcIVA = Convert.ToDecimal(0);
                                l.AlbCliLineaPrecio = 0;
                                l.AlbCliLineaPrecioIva = l.AlbCliLineaPrecio.GetValueOrDefault();
                                l.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                                l.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                                l.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(Precio * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                // Only a series marked "N" skips withholding. Any other value,
                                // including a visible series whose client or delegation is
                                // VAT-exempt, still goes through the withholding check.
                                if (s1.SerieVisible == "N")
                                {
                                    l.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                    l.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                    l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(l.AlbCliLineaTotal + l.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    #region retencion
                                    ErpRetencion r = new ErpRetencion();
                                    r.LoadByPrimaryKey(ms.RetencionFk.Value);
                                    ErpCliente c1 = new ErpCliente();
                                    c1.LoadByPrimaryKey(s.ClienteFk.Value);

                                    Object msgRet = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));

                                    bool sstoRetEmpresa;
                                    try
                                    {
                                        sstoRetEmpresa = (bool)msgRet;
                                    }
                                    catch
                                    {
                                        sstoRetEmpresa = false;
                                    }

                                    if (c1.ClienteSujetoRetencion.GetValueOrDefault() && sstoRetEmpresa)
                                    {
                                        l.AlbCliLineaPorcentRet = r.Tipo.Value;
                                        l.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((Precio * (r.Tipo.Value / 100)) * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((l.AlbCliLineaTotal.Value + l.AlbCliLineaCuotaIvaTotal.Value) - l.AlbCliLineaImpRetencion.Value), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        l.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                        l.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                        l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(l.AlbCliLineaTotal + l.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                                    }
                                    #endregion
                                }
                            }
                            #endregion

                            // The margin is stored as 0. The family code is copied from the
                            // product, and the family name is filled only when the product has a
                            // family; Top = 1 keeps the first matching family row.
                            l.AlbCliLineaMargen = 0;
                            l.AlbCliLineaProdcodFamilia = p.ProductoFamiliaFk;
                            ErpFamilia f = new ErpFamilia();
                            if (p.ProductoFamiliaFk != null)
                            {
                                f.Query.es.Top = 1;
                                f.Query.Where(f.Query.FamiliaCodigo == p.ProductoFamiliaFk);
                                f.Query.Load();
                                l.AlbCliLineaProdFamiliaDescripcion = f.FamiliaNombre;
                            }
                            l.AlbCliLineaProdNumSerie = false;
                            // Links the line to the warehouse exit posted above; the department
                            // step after the loop checks this link.
                            l.AlbCliLineaMovimientoFk = id;

                            // Save writes the line and fills AlbCliLineaId, which is read with
                            // .Value right after. That id replaces any id saved earlier in the
                            // pass.
                            l.Save();
                            iddelinea = l.AlbCliLineaId.Value;
                            #endregion

                            #endregion
                        }
                        break;
                        #endregion

                    #region recarga
                    case 2:
                        // Recarga case. It mirrors the Revision case step by step, with a zero
                        // price, a warehouse exit, the same VAT and withholding rules, and one
                        // saved line.
                        if (v.Recarga.GetValueOrDefault())
                        {
                            #region albaran
                            p.QueryReset();
                            // Unlike the Revision case, the product never depends on the service
                            // type: it is always the master service's recharge product, read with
                            // .Value.
                            p.LoadByPrimaryKey(ms.ProductoRecargaFk.Value);

                            #region linea de albaran de cliente
                            ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
                            l.AddNew();
                            l.AlbCliLineaAlbaranFk = alb;

                            #region almacen
                            ErpAlmacen alm = new ErpAlmacen();
                            alm.Query.Where(alm.Query.AlmacenPredeterminado == true);
                            alm.Query.Load();

                            l.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);
                            #endregion

                            l.AlbCliLineaPrecioCosto = ProductoCN.Devuelve_Tipo_Precio(p.ProductoCodigo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioPrimeraEntrada, "");
                            if (p.ProductoCodTipo.ToUpper() != "Z")
                                l.AlbCliLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(p.ProductoCodigo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.CostoMedio, "");
                            else
                                l.AlbCliLineaCostoMedio = l.AlbCliLineaPrecioCosto;
                            l.AlbCliLineaTipoProducto = p.ProductoCodTipo;
                            l.AlbCliLineaDescLarga = p.ProductoDescLarga;
                            l.AlbCliLineaRefProveedor = p.ProductoRefproveedor;
                            l.ALbCliLineaReferenciaWeb = p.ProductoReferenciaweb;
                            // The order continues from wherever the previous case left it, so a
                            // Recarga line follows the Revision line when both flags are set.
                            l.AlbCliLineaOrden = orden;
                            l.AlbcliLineaOrdenCapitulo = orden;
                            l.AlbcliLineaEsCapitulo = false;
                            l.Seleccionado = false;
                            orden++;
                            l.AlbCliLineaProdtallaColor = false;

                            l.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
                            l.AlbCliLineaCodArticulo = p.ProductoCodigo;

                            #region movimiento
                            string serie = "";
                            String Mes;
                            String Anyo;
                            String numeroAlbaran = "";
                            string entidad = "ERP_ALBARAN_CLIENTE";
                            string nombreEntidad = "";
                            String nota = "";
                            DateTime ahora = DateTime.Now;
                            ErpAlbaranCliente fc = new ErpAlbaranCliente();
                            fc.LoadByPrimaryKey(alb);
                            serie = fc.AlbaranClienteSerie;
                            nombreEntidad = "CLIENTE: " + fc.AlbaranClienteClirazonSocial;
                            // The same movement texts are rebuilt from a fresh load of the
                            // delivery note, in the "number/series" form.
                            numeroAlbaran = fc.AlbaranClienteNum.ToString() + "/" + fc.AlbaranClienteSerie;
                            if (fc.AlbaranClienteNotaInterna != null) nota = fc.AlbaranClienteNotaInterna;
                            ahora = DateTime.Now;
                            Mes = ahora.Month.ToString();
                            Anyo = ahora.Year.ToString();

                            // Appending here adds a second copy of the due-record discount when
                            // the Revision case has already run, because the list is shared and
                            // never cleared.
                            if (v.Descuento != 0)
                                lb.Items.Add(v.Descuento.GetValueOrDefault().ToString("n2"));
                            l.AlbCliLineaPorcDto = calcula_descuento_final(lb);
                            l.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lb);
                            // The price is forced to 0 again, so this line's quota, total and
                            // withholding all come out as 0.
                            Precio = 0;
                            string cliente = "";
                            String Precio1 = Precio.ToString();//Se salvan los precios en el movimiento en el del moviento
                            String Coste1 = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(l.AlbCliLineaCodArticulo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioMedio, ""));
                            string Precio2 = "";
                            string Coste2 = "";
                            string Precio3 = "";

                            String[] lote = new String[1];
                            String precioAux = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(l.AlbCliLineaCodArticulo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioUltimaEntrada, "")));
                            TiendaComun.Enumerados.TiposPrecioMvto tipo = new TiendaComun.Enumerados.TiposPrecioMvto();
                            tipo = TiendaComun.Enumerados.TiposPrecioMvto.CostoMedio;
                            int id;

                            // The warehouse exit is posted before the line is saved, for the same
                            // reason as in the Revision case: the saved line stores the movement
                            // id.
                            AlmacenCN.GenerarSalidaAlmacen(l.AlbCliLineaCodArticulo,
                                                             UsuarioData.Almacen, "",
                                                             Precio1,
                                                             Coste1,
                                                             Precio2,
                                                             Coste2,
                                                             Precio3,
                                                             v.Cantidad.Value,
                                                             lote,
                                                             tipo,
                                                             DateTime.MinValue,
                                                             DateTime.Now,
                                                             out id,
                                                             TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.AlbaranCliente,
                                                             nombreEntidad,
                                                             "ERP_ALBARAN_CLIENTE",
                                                             numeroAlbaran,
                                                             serie, Precio);
                            #endregion

                            l.AlbCliLineaProdtallaColor = false;
                            l.AlbCliLineaProdDescripcion = p.ProductoDescripcion;
                            l.AlbCliLineaProdcaduca = false;
                            l.AlbCliLineaProdlote = false;
                            //para calcular el IVA
                            #region para calcular IVA
                            ErpAlbaranCliente amd = new ErpAlbaranCliente();
                            amd.LoadByPrimaryKey(alb);
                            ErpSeries s1 = new ErpSeries();
                            s1.LoadByPrimaryKey(amd.AlbaranClienteSerie);

                            //Para comprobar si el cliente no tiene IVA
                            ErpCliente c = new ErpCliente();
                            c.Query.Where(c.Query.ClienteCodigo == amd.AlbaranClienteCodCliente);
                            c.Query.Load();
                            int idcliente = c.ClienteId.GetValueOrDefault();

                            bool CltOdelegNoIVA = ClienteCN.Cliente_o_Delegacion_Sin_Iva(idcliente, amd.AlbaranClienteIdDelegacion.GetValueOrDefault());

                            // Same VAT rule: series "S" and a non-exempt client or delegation.
                            // Each case reloads the delivery note, series and client rather than
                            // reusing earlier objects.
                            if (s1.SerieVisible == "S" && !CltOdelegNoIVA)
                            {

                                l.AlbCliLineaCantidad = v.Cantidad.Value;

                                l.AlbCliLineaPorcIVA = p.ProductoPorcIvaVenta.Value;
                                l.AlbCliLineaPrecio = 0;
                                // Price with VAT = price × (1 + rate/100), rounded to
                                // EmpresaData.DECIMALES; with the zero line price it is 0.
                                l.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(((l.AlbCliLineaPrecio.GetValueOrDefault()) * (p.ProductoPorcIvaVenta.Value / 100)) + (l.AlbCliLineaPrecio.GetValueOrDefault())), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                l.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(Precio * (p.ProductoPorcIvaVenta.Value / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                l.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(l.AlbCliLineaCuotaIva.Value * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                l.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(Precio * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                #region retencion
                                ErpRetencion r = new ErpRetencion();
                                r.LoadByPrimaryKey(ms.RetencionFk.Value);
                                ErpCliente c1 = new ErpCliente();
                                c1.LoadByPrimaryKey(s.ClienteFk.Value);
                                // The company withholding flag is read again for this line; a
                                // value that fails the cast counts as false.
                                Object msgRet = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                                bool sstoRetEmpresa;
                                try
                                {
                                    sstoRetEmpresa = (bool)msgRet;
                                }
                                catch
                                {
                                    sstoRetEmpresa = false;
                                }
                                if (c1.ClienteSujetoRetencion.GetValueOrDefault() && sstoRetEmpresa)
                                {
                                    l.AlbCliLineaPorcentRet = r.Tipo.Value;
                                    l.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((Precio * (r.Tipo.Value / 100)) * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((l.AlbCliLineaTotal.Value + l.AlbCliLineaCuotaIvaTotal.Value) - l.AlbCliLineaImpRetencion.Value), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    l.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                    l.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                    l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(l.AlbCliLineaTotal + l.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                                }
                                #endregion
                            }
                            else
                            {
                                l.AlbCliLineaCantidad = v.Cantidad.Value;

                                l.AlbCliLineaPorcIVA = Convert.ToDecimal(0);
                                l.AlbCliLineaPrecio = 0;
                                l.AlbCliLineaPrecioIva = l.AlbCliLineaPrecio.GetValueOrDefault();
                                l.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                                l.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                                l.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(Precio * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                // As before, only series "N" bypasses withholding in the zero-VAT
                                // branch.
                                if (s1.SerieVisible == "N")
                                {
                                    l.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                    l.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                    l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(l.AlbCliLineaTotal + l.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    #region retencion
                                    ErpRetencion r = new ErpRetencion();
                                    r.LoadByPrimaryKey(ms.RetencionFk.Value);
                                    ErpCliente c1 = new ErpCliente();
                                    c1.LoadByPrimaryKey(s.ClienteFk.Value);

                                    Object msgRet = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));

                                    bool sstoRetEmpresa;
                                    try
                                    {
                                        sstoRetEmpresa = (bool)msgRet;
                                    }
                                    catch
                                    {
                                        sstoRetEmpresa = false;
                                    }

                                    if (c1.ClienteSujetoRetencion.GetValueOrDefault() && sstoRetEmpresa)
                                    {
                                        l.AlbCliLineaPorcentRet = r.Tipo.Value;
                                        l.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((Precio * (r.Tipo.Value / 100)) * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((l.AlbCliLineaTotal.Value + l.AlbCliLineaCuotaIvaTotal.Value) - l.AlbCliLineaImpRetencion.Value), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        l.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                        l.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                        l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(l.AlbCliLineaTotal + l.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                                    }
                                    #endregion
                                }
                            }
                            #endregion

                            l.AlbCliLineaMargen = 0;
                            l.AlbCliLineaProdcodFamilia = p.ProductoFamiliaFk;
                            ErpFamilia f = new ErpFamilia();
                            if (p.ProductoFamiliaFk != null)
                            {
                                f.Query.es.Top = 1;
                                f.Query.Where(f.Query.FamiliaCodigo == p.ProductoFamiliaFk);
                                f.Query.Load();
                                l.AlbCliLineaProdFamiliaDescripcion = f.FamiliaNombre;
                            }
                            l.AlbCliLineaProdNumSerie = false;
                            l.AlbCliLineaMovimientoFk = id;

                            // Saving assigns this line's id, which becomes the id returned unless
                            // a later case saves another line.
                            l.Save();
                            iddelinea = l.AlbCliLineaId.Value;
                            #endregion

                            #endregion
                        }
                        break;
                        #endregion


                    #region reptimbrado
                    case 3:
                        // Retimbrado case. It follows the same steps as Recarga, but with the
                        // master service's retimbrado product.
                        if (v.Retimbrado.GetValueOrDefault())
                        {

                            #region albaran
                            p.QueryReset();
                            // The product key is read with .Value, so a master service without a
                            // retimbrado product throws before the line is added.
                            p.LoadByPrimaryKey(ms.ProductoRetimbradoFk.Value);

                            #region linea de albaran de cliente
                            ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
                            l.AddNew();
                            l.AlbCliLineaAlbaranFk = alb;

                            #region almacen
                            ErpAlmacen alm = new ErpAlmacen();
                            alm.Query.Where(alm.Query.AlmacenPredeterminado == true);
                            alm.Query.Load();



                            l.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);
                            #endregion

                            l.AlbCliLineaPrecioCosto = ProductoCN.Devuelve_Tipo_Precio(p.ProductoCodigo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioPrimeraEntrada, "");
                            if (p.ProductoCodTipo.ToUpper() != "Z")
                                l.AlbCliLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(p.ProductoCodigo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.CostoMedio, "");
                            else
                                l.AlbCliLineaCostoMedio = l.AlbCliLineaPrecioCosto;
                            l.AlbCliLineaTipoProducto = p.ProductoCodTipo;
                            l.AlbCliLineaDescLarga = p.ProductoDescLarga;
                            l.AlbCliLineaRefProveedor = p.ProductoRefproveedor;
                            l.ALbCliLineaReferenciaWeb = p.ProductoReferenciaweb;
                            // Order and chapter order get the current counter value, which then
                            // advances for the Nuevo/Bueno case.
                            l.AlbCliLineaOrden = orden;
                            l.AlbcliLineaOrdenCapitulo = orden;
                            l.AlbcliLineaEsCapitulo = false;
                            l.Seleccionado = false;
                            orden++;
                            l.AlbCliLineaProdtallaColor = false;

                            l.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
                            l.AlbCliLineaCodArticulo = p.ProductoCodigo;


                            #region Calcular el movimiento
                            string serie = "";
                            String Mes;
                            String Anyo;
                            String numeroAlbaran = "";
                            string entidad = "ERP_ALBARAN_CLIENTE";
                            string nombreEntidad = "";
                            String nota = "";
                            DateTime ahora = DateTime.Now;
                            ErpAlbaranCliente fc = new ErpAlbaranCliente();
                            fc.LoadByPrimaryKey(alb);
                            serie = fc.AlbaranClienteSerie;
                            nombreEntidad = "CLIENTE: " + fc.AlbaranClienteClirazonSocial;
                            numeroAlbaran = fc.AlbaranClienteNum.ToString() + "/" + fc.AlbaranClienteSerie;
                            if (fc.AlbaranClienteNotaInterna != null) nota = fc.AlbaranClienteNotaInterna;
                            ahora = DateTime.Now;
                            Mes = ahora.Month.ToString();
                            Anyo = ahora.Year.ToString();
                            // The discount is appended once more to the shared list. Once three
                            // flags are set, this line's list holds the header discount plus up to
                            // three copies of the due-record discount.
                            if (v.Descuento != 0)
                                lb.Items.Add(v.Descuento.GetValueOrDefault().ToString("n2"));
                            l.AlbCliLineaPorcDto = calcula_descuento_final(lb);
                            l.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lb);
                            Precio = 0;
                            string cliente = "";
                            String Precio1 = Precio.ToString();//Se salvan los precios en el movimiento en el del moviento
                            String Coste1 = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(l.AlbCliLineaCodArticulo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioMedio, ""));
                            string Precio2 = "";
                            string Coste2 = "";
                            string Precio3 = "";

                            String[] lote = new String[1];
                            String precioAux = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(l.AlbCliLineaCodArticulo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioUltimaEntrada, "")));
                            TiendaComun.Enumerados.TiposPrecioMvto tipo = new TiendaComun.Enumerados.TiposPrecioMvto();
                            tipo = TiendaComun.Enumerados.TiposPrecioMvto.CostoMedio;
                            int id;

                            // This exit also carries a zero sale price and a null lot entry.
                            AlmacenCN.GenerarSalidaAlmacen(l.AlbCliLineaCodArticulo,
                                                             UsuarioData.Almacen, "",
                                                             Precio1,
                                                             Coste1,
                                                             Precio2,
                                                             Coste2,
                                                             Precio3,
                                                             v.Cantidad.Value,
                                                             lote,
                                                             tipo,
                                                             DateTime.MinValue,
                                                             DateTime.Now,
                                                             out id,
                                                             TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.AlbaranCliente,
                                                             nombreEntidad,
                                                             "ERP_ALBARAN_CLIENTE",
                                                             numeroAlbaran,
                                                             serie, Precio);
                            #endregion

                            l.AlbCliLineaProdtallaColor = false;
                            l.AlbCliLineaProdDescripcion = p.ProductoDescripcion;
                            l.AlbCliLineaProdcaduca = false;
                            l.AlbCliLineaProdlote = false;
                            //para calcularel Iva
                            #region Para calcular IVA
                            ErpAlbaranCliente amd = new ErpAlbaranCliente();
                            amd.LoadByPrimaryKey(alb);
                            ErpSeries s1 = new ErpSeries();
                            s1.LoadByPrimaryKey(amd.AlbaranClienteSerie);

                            //Para comprobar si el cliente no tiene IVA
                            ErpCliente c = new ErpCliente();
                            c.Query.Where(c.Query.ClienteCodigo == amd.AlbaranClienteCodCliente);
                            c.Query.Load();
                            int idcliente = c.ClienteId.GetValueOrDefault();

                            bool CltOdelegNoIVA = ClienteCN.Cliente_o_Delegacion_Sin_Iva(idcliente, amd.AlbaranClienteIdDelegacion.GetValueOrDefault());


                            // Same VAT condition as the other cases, evaluated against the
                            // delivery note's series and client.
                            if (s1.SerieVisible == "S" && !CltOdelegNoIVA)
                            {

                                l.AlbCliLineaCantidad = v.Cantidad.Value;
                                l.AlbCliLineaPorcIVA = p.ProductoPorcIvaVenta.Value;
                                l.AlbCliLineaPrecio = 0;
                                l.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(((l.AlbCliLineaPrecio.GetValueOrDefault()) * (p.ProductoPorcIvaVenta.Value / 100)) + (l.AlbCliLineaPrecio.GetValueOrDefault())), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                l.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(Precio * (p.ProductoPorcIvaVenta.Value / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                l.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(l.AlbCliLineaCuotaIva.Value * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                l.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(Precio * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                #region retencion
                                ErpRetencion r = new ErpRetencion();
                                r.LoadByPrimaryKey(ms.RetencionFk.Value);
                                ErpCliente c1 = new ErpCliente();
                                c1.LoadByPrimaryKey(s.ClienteFk.Value);


                                Object msgRet = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));

                                bool sstoRetEmpresa;
                                try
                                {
                                    sstoRetEmpresa = (bool)msgRet;
                                }
                                catch
                                {
                                    sstoRetEmpresa = false;
                                }

                                if (c1.ClienteSujetoRetencion.GetValueOrDefault() && sstoRetEmpresa)
                                {
                                    l.AlbCliLineaPorcentRet = r.Tipo.Value;
                                    // The withholding amount uses the zero Precio, so it is 0 even
                                    // when withholding applies, and the total with VAT stays at 0.
                                    l.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((Precio * (r.Tipo.Value / 100)) * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((l.AlbCliLineaTotal.Value + l.AlbCliLineaCuotaIvaTotal.Value) - l.AlbCliLineaImpRetencion.Value), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    l.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                    l.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                    l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(l.AlbCliLineaTotal + l.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                                }
                                #endregion
                            }
                            else
                            {
                                l.AlbCliLineaCantidad = v.Cantidad.Value;

                                l.AlbCliLineaPorcIVA = Convert.ToDecimal(0);
                                l.AlbCliLineaPrecio = 0;
                                l.AlbCliLineaPrecioIva = l.AlbCliLineaPrecio.GetValueOrDefault();
                                l.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                                l.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                                l.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(Precio * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                if (s1.SerieVisible == "N")
                                {
                                    l.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                    l.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                    l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(l.AlbCliLineaTotal + l.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    #region retencion
                                    ErpRetencion r = new ErpRetencion();
                                    r.LoadByPrimaryKey(ms.RetencionFk.Value);
                                    ErpCliente c1 = new ErpCliente();
                                    c1.LoadByPrimaryKey(s.ClienteFk.Value);

                                    Object msgRet = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));

                                    bool sstoRetEmpresa;
                                    try
                                    {
                                        sstoRetEmpresa = (bool)msgRet;
                                    }
                                    catch
                                    {
                                        sstoRetEmpresa = false;
                                    }

                                    if (c1.ClienteSujetoRetencion.GetValueOrDefault() && sstoRetEmpresa)
                                    {
                                        l.AlbCliLineaPorcentRet = r.Tipo.Value;
                                        l.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((Precio * (r.Tipo.Value / 100)) * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((l.AlbCliLineaTotal.Value + l.AlbCliLineaCuotaIvaTotal.Value) - l.AlbCliLineaImpRetencion.Value), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        l.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                        l.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                        l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(l.AlbCliLineaTotal + l.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                                    }
                                    #endregion
                                }
                            }
                            #endregion

                            l.AlbCliLineaMargen = 0;
                            l.AlbCliLineaProdcodFamilia = p.ProductoFamiliaFk;
                            ErpFamilia f = new ErpFamilia();
                            if (p.ProductoFamiliaFk != null)
                            {
                                f.Query.es.Top = 1;
                                f.Query.Where(f.Query.FamiliaCodigo == p.ProductoFamiliaFk);
                                f.Query.Load();
                                l.AlbCliLineaProdFamiliaDescripcion = f.FamiliaNombre;
                            }
                            l.AlbCliLineaProdNumSerie = false;
                            l.AlbCliLineaMovimientoFk = id;

                            // Saves the retimbrado line and records its id as the latest one
                            // created.
                            l.Save();
                            iddelinea = l.AlbCliLineaId.Value;
                            #endregion

                            #endregion

                        }
                        break;
                        #endregion
                    #region Contrato
                    case 4:
                        // Contract case. It runs only when both Nuevo and Bueno are true on the
                        // due record; either being false or null skips it.
                        if (v.Nuevo.GetValueOrDefault() && v.Bueno.GetValueOrDefault())
                        {
                            // Service type 1 delegates line creation to
                            // GenerarLineaAlbaranServicioContrato. Every other type builds a
                            // priced line in place.
                            if (t.Tipo == 1)
                            {
                                #region reg
                                // The service and master service are loaded again from the same
                                // keys already used for s and ms, so they should match those rows.
                                ErpServicios reg = new ErpServicios();
                                reg.LoadByPrimaryKey(v.ServicioCltFk.Value);
                                ErpMaestroServicios mser = new ErpMaestroServicios();
                                mser.LoadByPrimaryKey(reg.ServicioFk.Value);
                                ErpProducto prod = new ErpProducto();
                                prod.LoadByPrimaryKey(mser.ProductoFk.Value);
                                // The price and discount come straight from the due record, and
                                // both are read with .Value, so a null price or discount throws
                                // here.
                                decimal preciosinIVA = v.Precio.Value;
                                decimal porcDlinea = v.Descuento.Value;

                                //Comprobar si es el mismo cliente
                                if (reg.PropietarioFk != null)
                                {
                                    // The client flagged ClienteYoMismo is looked up. When the
                                    // service's owner is that client, the price and the line
                                    // discount are both set to 0. ClienteId.Value throws if no
                                    // client carries the flag.
                                    ErpCliente one = new ErpCliente();
                                    one.Query.Where(one.Query.ClienteYoMismo == true);
                                    one.Query.Load();
                                    int idyomismo = one.ClienteId.Value;
                                    if (idyomismo == reg.PropietarioFk.GetValueOrDefault())
                                    {
                                        preciosinIVA = 0;
                                        porcDlinea = 0;
                                    }
                                }
                                //Hay que ver si se coge el precio del producto
                                iddelinea = GenerarLineaAlbaranServicioContrato(v.ServicioCltFk.Value, alb, orden, preciosinIVA, porcDlinea, lb);
                                orden++;
                            }
                            else
                            {
                                #region producto
                                // The product is the master service's main product.
                                // GetValueOrDefault turns a missing key into 0 instead of
                                // throwing, and p is not reset first in this branch.
                                p.LoadByPrimaryKey(ms.ProductoFk.GetValueOrDefault());
                                #region linea de albaran de cliente
                                ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
                                l.AddNew();
                                l.AlbCliLineaAlbaranFk = alb;

                                #region almacen
                                ErpAlmacen alm = new ErpAlmacen();
                                alm.Query.Where(alm.Query.AlmacenPredeterminado == true);
                                alm.Query.Load();

                                l.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);
                                #endregion

                                // The cost fields follow the same rule as in the other cases: the
                                // first-entry price as cost, and for type "Z" the average cost
                                // copies it.
                                l.AlbCliLineaPrecioCosto = ProductoCN.Devuelve_Tipo_Precio(p.ProductoCodigo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioPrimeraEntrada, "");
                                if (p.ProductoCodTipo.ToUpper() != "Z")
                                    l.AlbCliLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(p.ProductoCodigo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.CostoMedio, "");
                                else
                                    l.AlbCliLineaCostoMedio = l.AlbCliLineaPrecioCosto;
                                l.AlbCliLineaTipoProducto = p.ProductoCodTipo;
                                // This branch assigns the current order number without advancing
                                // it afterwards. As the last case, it leaves no later line in this
                                // pass depending on the counter.
                                l.AlbCliLineaOrden = orden;
                                l.AlbcliLineaOrdenCapitulo = orden;
                                l.AlbcliLineaEsCapitulo = false;
                                l.Seleccionado = false;
                                l.AlbCliLineaDescLarga = p.ProductoDescLarga;
                                l.AlbCliLineaRefProveedor = p.ProductoRefproveedor;
                                l.ALbCliLineaReferenciaWeb = p.ProductoReferenciaweb;
                                l.AlbCliLineaProdtallaColor = false;

                                l.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
                                l.AlbCliLineaCodArticulo = p.ProductoCodigo;

                                #region Movimiento
                                string serie = "";
                                String Mes;
                                String Anyo;
                                String numeroAlbaran = "";
                                string entidad = "ERP_ALBARAN_CLIENTE";
                                string nombreEntidad = "";
                                String nota = "";
                                DateTime ahora = DateTime.Now;
                                ErpAlbaranCliente fc = new ErpAlbaranCliente();
                                fc.LoadByPrimaryKey(alb);
                                serie = fc.AlbaranClienteSerie;
                                nombreEntidad = "CLIENTE: " + fc.AlbaranClienteClirazonSocial;
                                // The movement texts are built in the same way as in the other
                                // cases, from a fresh load of the delivery note.
                                numeroAlbaran = fc.AlbaranClienteNum.ToString() + "/" + fc.AlbaranClienteSerie;
                                if (fc.AlbaranClienteNotaInterna != null) nota = fc.AlbaranClienteNotaInterna;
                                ahora = DateTime.Now;
                                Mes = ahora.Month.ToString();
                                Anyo = ahora.Year.ToString();

                                // esmiyo marks a service owned by the ClienteYoMismo client; when
                                // it is set, the discount is left out and the price is zeroed
                                // further down.
                                bool esmiyo = false;
                                //Comprobar si es el mismo cliente
                                ErpServicios sv1 = new ErpServicios();
                                // The service is loaded with GetValueOrDefault, so a missing key
                                // loads key 0 instead of throwing, unlike the .Value reads
                                // elsewhere.
                                sv1.LoadByPrimaryKey(v.ServicioCltFk.GetValueOrDefault());
                                if (sv1.PropietarioFk != null)
                                {
                                    ErpCliente one = new ErpCliente();
                                    one.Query.Where(one.Query.ClienteYoMismo == true);
                                    one.Query.Load();
                                    int idyomismo = one.ClienteId.Value;
                                    if (idyomismo == sv1.PropietarioFk.GetValueOrDefault())
                                    {
                                        esmiyo = true;
                                    }
                                }

                                // The due-record discount is appended only for other owners; a
                                // null discount still counts as non-zero and appends "0.00".
                                if (v.Descuento != 0 && !esmiyo)
                                    lb.Items.Add(v.Descuento.GetValueOrDefault().ToString("n2"));
                                // The final discount is computed before the price, because every
                                // pricing branch below subtracts this percentage.
                                l.AlbCliLineaPorcDto = calcula_descuento_final(lb);
                                l.AlbCliLineaDescAnidados = obtener_descuentos_anidados(lb);

                                #region CalculoPrecio
                                // With Soy_Extintor set, types 2 and 4 (and any type when the
                                // service has PrecioArtRenova) take the product's first sale price
                                // without VAT, and also copy that list price into v.Precio. Other
                                // cases discount the due record's own price. A list price of 100
                                // with a 10 discount gives Precio = 100 − 100 × 10/100 = 90, and
                                // v.Precio = 100.
                                if ((t.Tipo == 2 || t.Tipo == 4) && TiendaComun.KeyData.Soy_Extintor)
                                {
                                    Precio = p.ProductoPrecioVenta1SinIva.GetValueOrDefault() - ((p.ProductoPrecioVenta1SinIva.GetValueOrDefault() * ((decimal)l.AlbCliLineaPorcDto.GetValueOrDefault() / (decimal)100)));
                                    v.Precio = p.ProductoPrecioVenta1SinIva.GetValueOrDefault();
                                }
                                else
                                    if (TiendaComun.KeyData.Soy_Extintor)
                                    {
                                        if (s.PrecioArtRenova.GetValueOrDefault())
                                        {
                                            Precio = p.ProductoPrecioVenta1SinIva.GetValueOrDefault() - ((p.ProductoPrecioVenta1SinIva.GetValueOrDefault() * ((decimal)l.AlbCliLineaPorcDto.GetValueOrDefault() / (decimal)100)));
                                            v.Precio = p.ProductoPrecioVenta1SinIva.GetValueOrDefault();
                                        }
                                        else
                                        {
                                            // This path discounts the due record's price, which
                                            // must not be null.
                                            Precio = v.Precio.Value - ((v.Precio.Value * ((decimal)l.AlbCliLineaPorcDto.GetValueOrDefault() / (decimal)100)));
                                        }
                                    }
                                    else
                                    {
                                        Precio = v.Precio.Value - ((v.Precio.Value * ((decimal)l.AlbCliLineaPorcDto.GetValueOrDefault() / (decimal)100)));
                                    }

                                //Comprobar si es el mismo cliente
                                if (esmiyo)
                                {
                                    Precio = 0;
                                    v.Precio = 0;
                                }
                                #endregion
                                string cliente = "";
                                // Unlike the other cases, the movement now records the real
                                // discounted sale price as text, for example "90".
                                String Precio1 = Precio.ToString();//Se salvan los precios en el movimiento en el del moviento
                                String Coste1 = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(l.AlbCliLineaCodArticulo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioMedio, ""));
                                string Precio2 = "";
                                string Coste2 = "";
                                string Precio3 = "";
                                String[] lote;
                                // A lot is passed only when the product is serial-controlled and
                                // the contract reference is not blank after trimming. In that case
                                // the trimmed reference becomes the serial, and the serial row is
                                // written after the save. Otherwise the lot entry stays null.
                                if (p.ProductoControlaSerie.GetValueOrDefault() && v.RefContrato != null && v.RefContrato.Trim() != "")
                                {
                                    lote = new String[1];
                                    lote[0] = v.RefContrato.Trim();
                                    contratoIntegral = true;
                                }
                                else
                                    lote = new String[1];
                                String precioAux = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(l.AlbCliLineaCodArticulo, UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioUltimaEntrada, "")));
                                TiendaComun.Enumerados.TiposPrecioMvto tipo = new TiendaComun.Enumerados.TiposPrecioMvto();
                                tipo = TiendaComun.Enumerados.TiposPrecioMvto.CostoMedio;
                                int id;

                                // The exit is posted with the discounted price and the optional
                                // contract serial, and the movement id it returns is stored on the
                                // line before saving.
                                AlmacenCN.GenerarSalidaAlmacen(l.AlbCliLineaCodArticulo,
                                                                 UsuarioData.Almacen, "",
                                                                 Precio1,
                                                                 Coste1,
                                                                 Precio2,
                                                                 Coste2,
                                                                 Precio3,
                                                                 v.Cantidad.Value,
                                                                 lote,
                                                                 tipo,
                                                                 DateTime.MinValue,
                                                                 DateTime.Now,
                                                                 out id,
                                                                 TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.AlbaranCliente,
                                                                 nombreEntidad,
                                                                 "ERP_ALBARAN_CLIENTE",
                                                                 numeroAlbaran,
                                                                 serie, Precio);
                                #endregion

                                l.AlbCliLineaProdDescripcion = p.ProductoDescripcion;
                                l.AlbCliLineaProdcaduca = false;
                                l.AlbCliLineaProdlote = false;
                                //Para calcular el Iva

                                ErpAlbaranCliente amd = new ErpAlbaranCliente();
                                // The VAT decision reloads the delivery note and its series. The
                                // client found by its code is kept in c2, separate from the c1
                                // used for withholding.
                                amd.LoadByPrimaryKey(alb);
                                ErpSeries s1 = new ErpSeries();
                                s1.LoadByPrimaryKey(amd.AlbaranClienteSerie);

                                //Para comprobar si el cliente no tiene IVA
                                ErpCliente c2 = new ErpCliente();
                                c2.Query.Where(c2.Query.ClienteCodigo == amd.AlbaranClienteCodCliente);
                                c2.Query.Load();
                                int idcliente = c2.ClienteId.GetValueOrDefault();

                                bool CltOdelegNoIVA = ClienteCN.Cliente_o_Delegacion_Sin_Iva(idcliente, amd.AlbaranClienteIdDelegacion.GetValueOrDefault());


                                if (s1.SerieVisible == "S" && !CltOdelegNoIVA)
                                {

                                    l.AlbCliLineaCantidad = v.Cantidad.Value;

                                    l.AlbCliLineaPorcIVA = p.ProductoPorcIvaVenta.Value;
                                    // The line price is the undiscounted list price from the due
                                    // record, while the quota and total use the discounted Precio.
                                    // With 100 and 90, 21% and 2 units: price with VAT 121, unit
                                    // quota 18.90, total quota 37.80, total 180.
                                    l.AlbCliLineaPrecio = v.Precio;
                                    l.AlbCliLineaPrecioIva = Math.Round(Convert.ToDecimal(((l.AlbCliLineaPrecio.GetValueOrDefault()) * (p.ProductoPorcIvaVenta.Value / 100)) + (l.AlbCliLineaPrecio.GetValueOrDefault())), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    l.AlbCliLineaCuotaIva = Math.Round(Convert.ToDecimal(Precio * (p.ProductoPorcIvaVenta.Value / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    l.AlbCliLineaCuotaIvaTotal = Math.Round(Convert.ToDecimal(l.AlbCliLineaCuotaIva.Value * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    l.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(Precio * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    #region retencion
                                    // The withholding rate and the withholding client come from
                                    // the master service and the service, as in the other cases.
                                    ErpRetencion r = new ErpRetencion();
                                    r.LoadByPrimaryKey(ms.RetencionFk.Value);
                                    ErpCliente c1 = new ErpCliente();
                                    c1.LoadByPrimaryKey(s.ClienteFk.Value);

                                    Object msgRet = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                                    bool sstoRetEmpresa;
                                    try
                                    {
                                        sstoRetEmpresa = (bool)msgRet;
                                    }
                                    catch
                                    {
                                        sstoRetEmpresa = false;
                                    }

                                    if (c1.ClienteSujetoRetencion.GetValueOrDefault() && sstoRetEmpresa)
                                    {
                                        l.AlbCliLineaPorcentRet = r.Tipo.Value;
                                        // With the figures above and a 15 rate: withholding = 90 ×
                                        // 0.15 × 2 = 27, and total with VAT = 180 + 37.80 − 27 =
                                        // 190.80, rounded to 2 decimals.
                                        l.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((Precio * (r.Tipo.Value / 100)) * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((l.AlbCliLineaTotal.Value + l.AlbCliLineaCuotaIvaTotal.Value) - l.AlbCliLineaImpRetencion.Value), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        l.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                        l.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                        l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(l.AlbCliLineaTotal + l.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                                    }
                                    #endregion
                                }
                                else
                                {
                                    l.AlbCliLineaCantidad = v.Cantidad.Value;

                                    l.AlbCliLineaPorcIVA = Convert.ToDecimal(0);
                                    // Zero-VAT branch. The line price is still the undiscounted
                                    // list price, the price with VAT equals it, and the total is
                                    // the discounted Precio × quantity.
                                    l.AlbCliLineaPrecio = v.Precio.Value;
                                    l.AlbCliLineaPrecioIva = l.AlbCliLineaPrecio.GetValueOrDefault();
                                    l.AlbCliLineaCuotaIva = Convert.ToDecimal(0);
                                    l.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(0);
                                    l.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(Precio * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    // A series marked "N" gets no withholding; any other series
                                    // reaching this branch, such as a visible series with an
                                    // exempt client, still checks withholding.
                                    if (s1.SerieVisible == "N")
                                    {
                                        l.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                        l.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                        l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(l.AlbCliLineaTotal + l.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        #region retencion
                                        ErpRetencion r = new ErpRetencion();
                                        r.LoadByPrimaryKey(ms.RetencionFk.Value);
                                        ErpCliente c1 = new ErpCliente();
                                        c1.LoadByPrimaryKey(s.ClienteFk.Value);
                                        Object msgRet = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(EmpresaData.Empresa));
                                        bool sstoRetEmpresa;
                                        try
                                        {
                                            sstoRetEmpresa = (bool)msgRet;
                                        }
                                        catch
                                        {
                                            sstoRetEmpresa = false;
                                        }

                                        if (c1.ClienteSujetoRetencion.GetValueOrDefault() && sstoRetEmpresa)
                                        {
                                            l.AlbCliLineaPorcentRet = r.Tipo.Value;
                                            l.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal((Precio * (r.Tipo.Value / 100)) * v.Cantidad.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal((l.AlbCliLineaTotal.Value + l.AlbCliLineaCuotaIvaTotal.Value) - l.AlbCliLineaImpRetencion.Value), 2, MidpointRounding.AwayFromZero);
                                        }
                                        else
                                        {
                                            l.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                                            l.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                                            l.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(l.AlbCliLineaTotal + l.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                                        }
                                        #endregion
                                    }
                                }
                                #endregion

                                // The family data is copied as in the other cases, but the serial
                                // flag follows the product's ProductoControlaSerie setting instead
                                // of being false.
                                l.AlbCliLineaMargen = 0;
                                l.AlbCliLineaProdcodFamilia = p.ProductoFamiliaFk;
                                ErpFamilia f = new ErpFamilia();
                                if (p.ProductoFamiliaFk != null)
                                {
                                    f.Query.es.Top = 1;
                                    f.Query.Where(f.Query.FamiliaCodigo == p.ProductoFamiliaFk);
                                    f.Query.Load();
                                    l.AlbCliLineaProdFamiliaDescripcion = f.FamiliaNombre;
                                }
                                l.AlbCliLineaProdNumSerie = p.ProductoControlaSerie.GetValueOrDefault();
                                l.AlbCliLineaMovimientoFk = id;
                                // The line must be saved first, because the serial row below needs
                                // the id that Save assigns.
                                l.Save();
                                if (contratoIntegral)
                                {
                                    // Stores the trimmed contract reference as the serial number
                                    // of the just-saved line, matching the lot passed to the
                                    // warehouse exit.
                                    ErpAlbCliLineaSeries lineaserie = new ErpAlbCliLineaSeries();
                                    lineaserie.AddNew();
                                    lineaserie.LineaSerieLineaFk = l.AlbCliLineaId.Value;
                                    lineaserie.LineaSerieNumSerie = v.RefContrato.Trim();
                                    lineaserie.Save();
                                }
                                // Records this line's id for the department step and as the return
                                // value.
                                iddelinea = l.AlbCliLineaId.Value;
                                #endregion
                            #endregion
                            }
                        }
                        break;
                        #endregion

                }

            }
            //Si el movimiento se ha creado satisfactoriamente hay que sacar los departamentos de contratos
            if (iddelinea != -1)
            {
                // Only the line whose id is in iddelinea, the last one saved in the pass or
                // returned by the contract method, is reloaded here and given departments. Earlier
                // lines from the same pass keep whatever department they were saved with.
                ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
                l.LoadByPrimaryKey(iddelinea);

                // The albaran loaded at the start decides the path: with a header department, that
                // department drives the lookups; without one, -1 is passed instead.
                if (albaran.AlbaranclienteIdDepartamento != null)
                {
                    //Se compara si el albarán tenía departamento.Si lo es insertar en campo,si no insertar nulo
                    int iddepActual = albaran.AlbaranclienteIdDepartamento.GetValueOrDefault();
                    // The income department is resolved from the header department, the line's
                    // article code and its VAT rate. A result of -1 stores null, so the line is
                    // never left pointing to a -1 department.
                    int iddepartamento = Departamentos.devuelve_departamento_compuesto_de_ingreso(iddepActual, l.AlbCliLineaCodArticulo, l.AlbCliLineaPorcIVA.GetValueOrDefault());
                    if (iddepartamento != -1)
                        l.AlbclilineaDepartamentoFk = iddepartamento;
                    else
                        l.AlbclilineaDepartamentoFk = null;

                    //Cuando tenga movimiento de franmacen asociado.Para la baja                   
                    if (l.AlbCliLineaMovimientoFk != null && l.AlbCliLineaMovimientoFk != -1)
                    {
                        int depGastoMov = Departamentos.devuelve_departamento_compuesto_de_gasto(iddepActual, l.AlbCliLineaCodArticulo, false, l.AlbCliLineaPorcIVA.GetValueOrDefault());
                        if (depGastoMov != -1)
                            l.AlbclilineaDepartamentoGastoFk = depGastoMov;
                        else
                            l.AlbclilineaDepartamentoGastoFk = null;
                    }
                }
                else//Si el albarán no tiene departamento asociado buscar en los de línea.Es posible que pertenezca un contrato
                {
                    // With no header department, -1 is passed as the starting department, so the
                    // result depends only on the article and VAT rate.
                    int iddepDefecto = -1;
                    int iddepartamento = Departamentos.devuelve_departamento_compuesto_de_ingreso(iddepDefecto, l.AlbCliLineaCodArticulo, l.AlbCliLineaPorcIVA.GetValueOrDefault());
                    if (iddepartamento != -1)
                        l.AlbclilineaDepartamentoFk = iddepartamento;
                    else
                        l.AlbclilineaDepartamentoFk = null;

                    //Cuando tenga movimiento de franmacen asociado.Para la baja                   
                    if (l.AlbCliLineaMovimientoFk != null && l.AlbCliLineaMovimientoFk != -1)
                    {
                        // The expense department also starts from -1 here and likewise applies
                        // only to lines with a linked movement.
                        int depGastoMov = Departamentos.devuelve_departamento_compuesto_de_gasto(iddepDefecto, l.AlbCliLineaCodArticulo, false, l.AlbCliLineaPorcIVA.GetValueOrDefault());
                        if (depGastoMov != -1)
                            l.AlbclilineaDepartamentoGastoFk = depGastoMov;
                        else
                            l.AlbclilineaDepartamentoGastoFk = null;
                    }
                }
                // A single save writes both department fields chosen above for the reloaded line.
                l.Save();
            }
            // Returns the last saved line's id, or -1 when none of the four cases saved a line.
            return iddelinea;
        }
        #endregion
    }
}
