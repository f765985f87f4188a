using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    public partial class AlbaranClienteCN
    {
        /// <summary>
        /// The number the next customer delivery note of that series and fiscal year gets: the
        /// counter of delivery notes moves on, skipping any number a note already has.
        /// </summary>
        public static int SiguienteNumAlbaran(string sEjercicio, string sSerie, int iEmpresaId, DateTime dtFecha)
        {
            int numero = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.AlbaranCliente, sEjercicio, sSerie);
            while (ErpContadorCollection.ExisteNumeroDocumento(BusinessObjects.Enumerados.TipoContador.AlbaranCliente, sSerie, sEjercicio, numero))
                numero = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.AlbaranCliente, sEjercicio, sSerie);
            return numero;
        }

        /// <summary>The delegation the note is for, 0 when none (or no such note).</summary>
        public static int Devuelve_delegacion_albaran(int iIdAlbaran)
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            return a.LoadByPrimaryKey(iIdAlbaran) ? a.AlbaranClienteIdDelegacion.GetValueOrDefault() : 0;
        }

        /// <summary>
        /// True when the note's payment terms are paid in instalments (at least one), so its
        /// invoice needs due dates; a payment method already given (other than "-1") means the
        /// note is settled at once.
        /// </summary>
        public static bool Debe_Generar_Vencimientos(string sCondicionPago, string sFormaPagoCobro)
        {
            int id;
            if (!int.TryParse((sCondicionPago ?? "").Trim(), out id)) return false;
            if (!string.IsNullOrEmpty(sFormaPagoCobro) && sFormaPagoCobro.Trim() != "-1") return false;
            ErpVistaCondicionPlazo c = new ErpVistaCondicionPlazo();
            c.Query.Where(c.Query.CondicionId == id);
            return c.Query.Load() && c.CondicionNumeroplazos.GetValueOrDefault() > 0;
        }

        /// <summary>Deletes the measurements recorded for a delivery-note line (kind 0).</summary>
        public static void elimina_datos_medida(int iIdLinea)
        {
            ErpLineadocMedidaCollection col = new ErpLineadocMedidaCollection();
            col.Query.Where(col.Query.LineamedidaLineadoc == iIdLinea & col.Query.LineamedidaTipo == 0);
            if (!col.Query.Load()) return;
            col.MarkAllAsDeleted();
            col.Save();
        }

        /// <summary>Deletes the return links of a line, as returned line or as the return itself.</summary>
        public static void elimina_devoluciones(int iIdLinea)
        {
            ErpAlbaranClienteLineasDevolucionCollection col = new ErpAlbaranClienteLineasDevolucionCollection();
            col.Query.Where(col.Query.IdLineaDevolucion == iIdLinea | col.Query.IdLineaOrginal == iIdLinea);
            if (!col.Query.Load()) return;
            col.MarkAllAsDeleted();
            col.Save();
        }

        /// <summary>
        /// Applies a discount percentage (text; empty means none) to every line of the note that
        /// is not a chapter, and works out again each line's VAT and total. Without VAT
        /// (bSinIva) the lines carry 0 %.
        /// </summary>
        public static void recalcula_lineas_descuento(int iIdAlbaran, string sDescuento, bool bSinIva)
        {
            decimal dto;
            if (!decimal.TryParse((sDescuento ?? "").Trim(), out dto)) dto = 0;
            int dec = EmpresaData.DECIMALES;
            ErpAlbaranClienteLineasCollection lineas = new ErpAlbaranClienteLineasCollection();
            lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk == iIdAlbaran);
            if (!lineas.Query.Load()) return;
            foreach (ErpAlbaranClienteLineas l in lineas)
            {
                if (l.AlbcliLineaEsCapitulo.GetValueOrDefault()) continue;
                if (bSinIva) l.AlbCliLineaPorcIVA = 0;
                decimal iva = l.AlbCliLineaPorcIVA.GetValueOrDefault();
                decimal precio = l.AlbCliLineaPrecio.GetValueOrDefault();
                decimal cantidad = l.AlbCliLineaCantidad.GetValueOrDefault();
                decimal neto = precio - precio * dto / 100;
                l.AlbCliLineaPorcDto = dto;
                l.AlbCliLineaDescAnidados = dto.ToString("n2");
                l.AlbCliLineaPrecioIva = Math.Round(precio + precio * iva / 100, dec, MidpointRounding.AwayFromZero);
                l.AlbCliLineaCuotaIva = Math.Round(neto * iva / 100, dec, MidpointRounding.AwayFromZero);
                l.AlbCliLineaCuotaIvaTotal = Math.Round(l.AlbCliLineaCuotaIva.GetValueOrDefault() * cantidad, dec, MidpointRounding.AwayFromZero);
                l.AlbCliLineaTotal = Math.Round(neto * cantidad, dec, MidpointRounding.AwayFromZero);
            }
            lineas.Save();
        }

        /// <summary>
        /// Works out the note's totals from its lines (chapter lines left out, as they only add
        /// up the lines below them): one base and VAT amount per VAT rate (up to five, highest rate
        /// first), the equivalence surcharge when the customer pays it, the withholding, the total
        /// and what is to be collected. The note is saved.
        /// </summary>
        public static void RecalcularAlbaranServicios(int iIdAlbaran, bool bAplicaRE)
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            if (!a.LoadByPrimaryKey(iIdAlbaran)) return;
            int dec = EmpresaData.DECIMALES;
            // Highest rate first, as the invoice orders its slots (FacturasCN.Ordena_Arrays_Iva).
            Comparer<decimal> mayorPrimero = Comparer<decimal>.Create((x, y) => y.CompareTo(x));
            SortedDictionary<decimal, decimal> bases = new SortedDictionary<decimal, decimal>(mayorPrimero);
            SortedDictionary<decimal, decimal> cuotas = new SortedDictionary<decimal, decimal>();
            decimal retencion = 0, baseRetencion = 0;
            ErpAlbaranClienteLineasCollection lineas = new ErpAlbaranClienteLineasCollection();
            lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk == iIdAlbaran);
            if (lineas.Query.Load())
                foreach (ErpAlbaranClienteLineas l in lineas)
                {
                    if (l.AlbcliLineaEsCapitulo.GetValueOrDefault()) continue;
                    decimal iva = l.AlbCliLineaPorcIVA.GetValueOrDefault();
                    if (!bases.ContainsKey(iva)) { bases[iva] = 0; cuotas[iva] = 0; }
                    bases[iva] += l.AlbCliLineaTotal.GetValueOrDefault();
                    cuotas[iva] += l.AlbCliLineaCuotaIvaTotal.GetValueOrDefault();
                    if (l.AlbCliLineaImpRetencion.GetValueOrDefault() != 0)
                    {
                        retencion += l.AlbCliLineaImpRetencion.GetValueOrDefault();
                        baseRetencion += l.AlbCliLineaTotal.GetValueOrDefault();
                    }
                }

            decimal baseImp = 0, cuotaIva = 0, recargo = 0;
            decimal?[] b = new decimal?[5], p = new decimal?[5], c = new decimal?[5];
            int n = 0;
            foreach (KeyValuePair<decimal, decimal> kv in bases)
            {
                decimal bi = Math.Round(kv.Value, dec, MidpointRounding.AwayFromZero);
                decimal ci = Math.Round(cuotas[kv.Key], dec, MidpointRounding.AwayFromZero);
                baseImp += bi;
                cuotaIva += ci;
                if (bAplicaRE)
                    recargo += Math.Round(bi * TipoIvaCN.ObtenerPorcentajeRE(kv.Key) / 100, dec, MidpointRounding.AwayFromZero);
                if (n < 5) { b[n] = bi; p[n] = kv.Key; c[n] = ci; }
                n++;
            }
            a.AlbaranClienteBase1 = b[0]; a.AlbaranClientePorcIva1 = p[0]; a.AlbaranClienteImpIva1 = c[0];
            a.AlbaranClienteBase2 = b[1]; a.AlbaranClientePorcIva2 = p[1]; a.AlbaranClienteImpIva2 = c[1];
            a.AlbaranClienteBase3 = b[2]; a.AlbaranClientePorcIva3 = p[2]; a.AlbaranClienteImpIva3 = c[2];
            a.AlbaranClienteBase4 = b[3]; a.AlbaranClientePorcIva4 = p[3]; a.AlbaranClienteImpIva4 = c[3];
            a.AlbaranclienteBase5 = b[4]; a.AlbaranClientePorcIva5 = p[4]; a.AlbaranClienteImpIva5 = c[4];
            a.AlbaranClienteBaseImp = baseImp;
            a.AlbaranClienteIVA = cuotaIva;
            a.AlbaranClienteBaseRetencion = baseRetencion;
            a.AlbaranClienteImporteRetencion = Math.Round(retencion, dec, MidpointRounding.AwayFromZero);
            a.AlbaranClienteImporte = baseImp + cuotaIva + recargo;
            a.AlbaranClienteTotalCobrar = a.AlbaranClienteImporte - a.AlbaranClienteImporteRetencion;
            a.AlbaranclienteTotalLiquido = a.AlbaranClienteTotalCobrar;
            a.Save();
        }
        // The header of a delivery note for a customer's services: in the service's series (else
        // the customer's default one), dated fecha, made by coddep, for the department, job
        // (cod_obra, "0" for none) and delegation given, with the service's payment terms.
        private static ErpAlbaranCliente CabeceraAlbaranServicios(ErpServicios servicio, DateTime fecha, string coddep, int departamento, string cod_obra)
        {
            ErpCliente cliente = new ErpCliente();
            if (!cliente.LoadByPrimaryKey(servicio.ClienteFk.GetValueOrDefault()))
                throw new Exception("No existe el cliente del servicio " + servicio.Id);
            ErpAlbaranCliente al = new ErpAlbaranCliente();
            al.AddNew();
            al.AlbaranClienteSerie = !string.IsNullOrEmpty(servicio.SerieFk) ? servicio.SerieFk : cliente.ClienteSeriepordefecto;
            al.AlbaranClienteEjercicio = fecha.Year.ToString();
            al.AlbaranClienteNum = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.AlbaranCliente, al.AlbaranClienteEjercicio, al.AlbaranClienteSerie);
            al.AlbaranClienteFecha = fecha;
            al.AlbaranClientePeriodo = Funciones.CapturarPeriodo(fecha);
            al.AlbaranClienteActivo = true;
            al.AlbaranClienteCodCliente = cliente.ClienteCodigo;
            al.AlbaranClienteClinombre = cliente.ClienteNombre;
            al.AlbaranClienteClirazonSocial = cliente.ClienteRazonSocial;
            al.AlbaranClienteCliidentificacionFiscal = cliente.ClienteIdentificacionFiscal;
            al.AlbaranClienteCliaplicaRE = cliente.ClienteAplicaRe.GetValueOrDefault();
            if (servicio.FormaPagoFacFk.HasValue) al.AlbaranClienteClicondicionPagoFk = servicio.FormaPagoFacFk.Value.ToString();
            if (servicio.DelegaFk.HasValue) al.AlbaranClienteIdDelegacion = servicio.DelegaFk;
            if (departamento != -1) al.AlbaranclienteIdDepartamento = departamento;
            int obra;
            if (int.TryParse(cod_obra, out obra) && obra != 0) al.AlbaranClienteNumObra = obra;
            al.AlbaranClienteStatusFacturado = 0;
            al.AlbaranClienteFalta = DateTime.Now;
            al.AlbaranClienteFmodifica = DateTime.Now;
            al.AlbaranClienteUserAlta = EmpresaData.Usuario;
            al.AlbaranClienteUserMod = EmpresaData.Usuario;
            al.AlbaranClienteCajeroAlta = coddep;
            al.Save();
            return al;
        }

        /// <summary>
        /// One delivery note for the service due dates given (ERP_VENCIMIENTOS_SERVICIOS ids, all of
        /// one customer, as the callers group them): the header from the first one's service, the
        /// lines of each due date (GenerarLineasAlbaranServicio), each due date marked with the note,
        /// and the note's totals. Returns the note's id, or -1 when there are no due dates.
        /// </summary>
        public static int GenerarAlbaranServicios(List<int> vencimientos, string fecha, string coddep, int departamento, string cod_obra)
        {
            if (vencimientos == null || vencimientos.Count == 0) return -1;
            ErpVencimientosServicios primero = new ErpVencimientosServicios();
            ErpServicios servicio = new ErpServicios();
            if (!primero.LoadByPrimaryKey(vencimientos[0]) || !servicio.LoadByPrimaryKey(primero.ServicioCltFk.GetValueOrDefault())) return -1;
            ErpAlbaranCliente al = CabeceraAlbaranServicios(servicio, DateTime.Parse(fecha), coddep, departamento, cod_obra);
            int id = al.AlbaranClienteId.GetValueOrDefault();
            int orden = 0;
            foreach (int idvencimiento in vencimientos)
            {
                orden += 10;
                GenerarLineasAlbaranServicio(idvencimiento, id, orden);
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_VENCIMIENTOS_SERVICIOS SET albaran_fk = @p0 WHERE id = @p1", id, idvencimiento);
            }
            RecalcularAlbaranServicios(id, al.AlbaranClienteCliaplicaRE.GetValueOrDefault());
            return id;
        }

        /// <summary>
        /// Invoices the service due dates given at once: their delivery note (GenerarAlbaranServicios)
        /// is invoiced in its series on that date (FacturasCN.FacturarAlbaranCliente), the due dates
        /// are marked invoiced and the note's commissions go to iDependiente. id_factura and the
        /// result are the new invoice's id (ERP_FACTURAS_EMITIDAS), -1 when nothing was invoiced.
        /// </summary>
        public static int GenerarAlbaranFacturaServicios(List<int> vencimientos, string fecha, string coddep, int departamento, string cod_obra, ref int id_factura, int iDependiente)
        {
            int id = GenerarAlbaranServicios(vencimientos, fecha, coddep, departamento, cod_obra);
            if (id == -1) return -1;
            Actualiza_Comisiones_Dependiente(id, iDependiente);
            ErpAlbaranCliente al = new ErpAlbaranCliente();
            al.LoadByPrimaryKey(id);
            DateTime dtFecha = DateTime.Parse(fecha);
            int numFactura = 0;
            string cliente = "";
            FacturasCN.FacturarAlbaranCliente(ref numFactura, dtFecha, al.AlbaranClienteSerie, ref cliente, al.AlbaranClienteClicondicionPagoFk, -1, new List<int> { id });
            foreach (int idvencimiento in vencimientos)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_VENCIMIENTOS_SERVICIOS SET facturado = 1 WHERE id = @p0", idvencimiento);
            object idfac = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT Id_Factura FROM ERP_FACTURAS_EMITIDAS WHERE Serie_Factura = @p0 AND Numero_Factura = @p1 AND Ejercicio_Factura = @p2", al.AlbaranClienteSerie, numFactura, dtFecha.Year);
            id_factura = idfac == null ? -1 : Convert.ToInt32(idfac);
            return id_factura;
        }

        /// <summary>
        /// A proforma (a quote, ERP_PRESUPUESTO) for the service due dates given, of one customer as the
        /// caller groups them: the header by PresupuestoCN.GeneraCabecera in the service's series (else
        /// the customer's default one), dated fecha, for the dependant code and department given; a
        /// line per due date with its service's article, quantity, price and discount; each due date
        /// keeping its proforma and line (pre_fk, linea_pre_fk); the totals and the proforma's
        /// receivables (VencimientosEmitidas). resultado and the result are its id, -1 when there are
        /// no due dates. cod_obra is taken as given.
        /// </summary>
        public static int GenerarProformaServicios(List<int> vencimientos, string fecha, string coddep, int departamento, string cod_obra, ref int resultado)
        {
            if (vencimientos == null || vencimientos.Count == 0) return -1;
            ErpVencimientosServicios primero = new ErpVencimientosServicios();
            ErpServicios servicio = new ErpServicios();
            ErpCliente cliente = new ErpCliente();
            if (!primero.LoadByPrimaryKey(vencimientos[0]) || !servicio.LoadByPrimaryKey(primero.ServicioCltFk.GetValueOrDefault())
                || !cliente.LoadByPrimaryKey(servicio.ClienteFk.GetValueOrDefault())) return -1;
            Dictionary<string, string> datos = new Dictionary<string, string>();
            datos["Cliente"] = cliente.ClienteCodigo;
            datos["Serie"] = !string.IsNullOrEmpty(servicio.SerieFk) ? servicio.SerieFk : cliente.ClienteSeriepordefecto;
            datos["Fecha"] = fecha;
            datos["Dependiente"] = coddep;
            datos["Departamento"] = departamento.ToString();
            int pre = PresupuestoCN.GeneraCabecera(datos);
            int dec = EmpresaData.DECIMALES;
            int orden = 0;
            foreach (int idvencimiento in vencimientos)
            {
                ErpVencimientosServicios v = new ErpVencimientosServicios();
                ErpServicios s = new ErpServicios();
                ErpMaestroServicios m = new ErpMaestroServicios();
                ErpProducto producto = new ErpProducto();
                if (!v.LoadByPrimaryKey(idvencimiento) || !s.LoadByPrimaryKey(v.ServicioCltFk.GetValueOrDefault())) continue;
                if (m.LoadByPrimaryKey(s.ServicioFk.GetValueOrDefault())) producto.LoadByPrimaryKey(m.ProductoFk.GetValueOrDefault());
                decimal cantidad = v.Cantidad ?? 1, precio = v.Precio.GetValueOrDefault(), dto = v.Descuento.GetValueOrDefault();
                decimal iva = producto.ProductoPorcIvaVenta.GetValueOrDefault();
                decimal neto = Math.Round(cantidad * precio * (1 - dto / 100), dec, MidpointRounding.AwayFromZero);
                orden++;
                ErpPresupuestoLineas l = new ErpPresupuestoLineas();
                l.AddNew();
                l.PresLineaPresupuestoFk = pre;
                l.PresLineaCodArticulo = producto.ProductoCodigo;
                l.PreslineaProdDescripcion = !string.IsNullOrEmpty(s.Descripcion) ? s.Descripcion : (!string.IsNullOrEmpty(v.DesServicio) ? v.DesServicio : producto.ProductoDescripcion);
                l.PresLineaTipoProducto = producto.ProductoCodTipo;
                l.PresLineaCantidad = cantidad;
                l.PresLineaPrecio = precio;
                l.PresLineaPorcDto = dto;
                l.PresLineaPorcIVA = iva;
                l.PresLineaPrecioIva = Math.Round(precio + precio * iva / 100, dec, MidpointRounding.AwayFromZero);
                l.PresLineaTotal = neto;
                l.PresLineaCuotaIva = Math.Round(neto * iva / 100, dec, MidpointRounding.AwayFromZero);
                l.PresLineaCuotaIvaTotal = l.PresLineaCuotaIva;
                l.PresLineaTotalIva = neto + l.PresLineaCuotaIva;
                l.PresLineaOrden = orden;
                l.Save();
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_VENCIMIENTOS_SERVICIOS SET pre_fk = @p0, linea_pre_fk = @p1 WHERE id = @p2", pre, l.PresLineaId.GetValueOrDefault(), idvencimiento);
            }
            PresupuestoCN.RecalcularPresupuesto(pre);
            VencimientosEmitidas(pre);
            resultado = pre;
            return pre;
        }

        /// <summary>The delivery note of the revisions' due dates (GenerarAlbaranServicios), made by the employee iDependiente.</summary>
        public static int GenerarAlbaranServiciosIntegral(List<int> vencimientos, string fecha, string coddep, int iDependiente)
        {
            int id = GenerarAlbaranServicios(vencimientos, fecha, coddep, -1, "0");
            if (id != -1) Actualiza_Comisiones_Dependiente(id, iDependiente);
            return id;
        }

        /// <summary>
        /// One delivery note for the new contract services given (ERP_SERVICIOS ids, grouped by the
        /// caller): a line per service (GenerarLineaAlbaranServicioContrato) at its invoicing price and
        /// discount, each service keeping its note and line (AlbaranContratoFk, AlbaranLineaContratoFk).
        /// Returns the note's id, or -1 when there are no services.
        /// </summary>
        public static int GenerarAlbaranContratos(List<int> servicios, string fecha, string coddep, int iDependiente)
        {
            if (servicios == null || servicios.Count == 0) return -1;
            ErpServicios primero = new ErpServicios();
            if (!primero.LoadByPrimaryKey(servicios[0])) return -1;
            ErpAlbaranCliente al = CabeceraAlbaranServicios(primero, DateTime.Parse(fecha), coddep, -1, "0");
            int id = al.AlbaranClienteId.GetValueOrDefault();
            decimal orden = 0;
            foreach (int idservicio in servicios)
            {
                ErpServicios servicio = new ErpServicios();
                if (!servicio.LoadByPrimaryKey(idservicio)) continue;
                orden += 10;
                ListBox descuentos = new ListBox();
                descuentos.Items.Add(al.AlbaranClientePorcDto.GetValueOrDefault().ToString("n2"));
                int linea = GenerarLineaAlbaranServicioContrato(idservicio, id, orden, servicio.PrecioFac ?? servicio.Precio ?? 0, servicio.Descuento.GetValueOrDefault(), descuentos);
                servicio.AlbaranContratoFk = id;
                servicio.AlbaranLineaContratoFk = linea;
                servicio.Save();
            }
            RecalcularAlbaranServicios(id, al.AlbaranClienteCliaplicaRE.GetValueOrDefault());
            Actualiza_Comisiones_Dependiente(id, iDependiente);
            return id;
        }

            /// <summary>
        /// Adds the line of a contract service (ERP_SERVICIOS) to the delivery note at the order
        /// given: the service's product, its description (or the service's own), one unit at the
        /// price given, the discounts of the list plus dDescuento, and VAT when the series shows it
        /// and the customer is not exempt. Returns the new line's id.
        /// </summary>
        public static int GenerarLineaAlbaranServicioContrato(int iIdServicio, int iIdAlbaran, decimal dOrden, decimal dPrecio, decimal dDescuento, ListBox descuentos)
        {
            ErpServicios servicio = new ErpServicios();
            servicio.LoadByPrimaryKey(iIdServicio);
            ErpMaestroServicios maestro = new ErpMaestroServicios();
            maestro.LoadByPrimaryKey(servicio.ServicioFk.GetValueOrDefault());
            ErpProducto producto = new ErpProducto();
            producto.LoadByPrimaryKey(maestro.ProductoFk.GetValueOrDefault());
            ErpAlbaranCliente albaran = new ErpAlbaranCliente();
            albaran.LoadByPrimaryKey(iIdAlbaran);
            ErpSeries serie = new ErpSeries();
            serie.LoadByPrimaryKey(albaran.AlbaranClienteSerie);
            decimal iva = serie.SerieVisible == "S" && !ClienteCN.Cliente_o_Delegacion_Sin_Iva(ClienteCN.devuelve_id_cliente(albaran.AlbaranClienteCodCliente), albaran.AlbaranClienteIdDelegacion.GetValueOrDefault())
                ? producto.ProductoPorcIvaVenta.GetValueOrDefault() : 0;

            ListBox lista = new ListBox();
            foreach (object d in descuentos.Items) lista.Items.Add(d);
            if (dDescuento != 0) lista.Items.Add(dDescuento.ToString("n2"));
            int dec = EmpresaData.DECIMALES;
            ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
            l.AddNew();
            l.AlbCliLineaAlbaranFk = iIdAlbaran;
            l.AlbCliLineaCodArticulo = producto.ProductoCodigo;
            l.AlbCliLineaProdDescripcion = string.IsNullOrEmpty(servicio.Descripcion) ? producto.ProductoDescripcion : servicio.Descripcion;
            l.AlbCliLineaTipoProducto = producto.ProductoCodTipo;
            l.AlbCliLineaCodAlmacen = UsuarioData.Almacen;
            l.AlbCliLineaCantidad = 1;
            l.AlbCliLineaPrecio = dPrecio;
            l.AlbCliLineaPorcDto = CargoObraCN.calcula_descuento_final(lista);
            l.AlbCliLineaDescAnidados = CargoObraCN.obtener_descuentos_anidados(lista);
            decimal neto = dPrecio - dPrecio * l.AlbCliLineaPorcDto.GetValueOrDefault() / 100;
            l.AlbCliLineaPorcIVA = iva;
            l.AlbCliLineaPrecioIva = Math.Round(dPrecio + dPrecio * iva / 100, dec, MidpointRounding.AwayFromZero);
            l.AlbCliLineaCuotaIva = Math.Round(neto * iva / 100, dec, MidpointRounding.AwayFromZero);
            l.AlbCliLineaCuotaIvaTotal = l.AlbCliLineaCuotaIva;
            l.AlbCliLineaTotal = Math.Round(neto, dec, MidpointRounding.AwayFromZero);
            l.AlbCliLineaOrden = dOrden;
            l.AlbcliLineaOrdenCapitulo = dOrden;
            l.AlbcliLineaEsCapitulo = false;
            l.Seleccionado = false;
            l.Save();
            return l.AlbCliLineaId.GetValueOrDefault();
        }
    }
}
