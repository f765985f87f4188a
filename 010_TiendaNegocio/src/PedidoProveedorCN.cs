using System.Collections.Generic;
using System;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.PedProveedorDSTableAdapters;

namespace TiendaNegocio
{
    /// <summary>Supplier orders (ERP_PEDIDO_PROVEEDOR and their lines).</summary>
    public static class PedidoProveedorCN
    {
        public static void CargarPedido(PedProveedorDS pedido, int iIdPedido)
        {
            ConsultaCN.Rellenar(pedido.ERP_PEDIDO_PROVEEDOR, ConfigSQL.Empresa, "SELECT * FROM ERP_PEDIDO_PROVEEDOR WHERE PedProveedor_Id = @p0", iIdPedido);
        }

        public static void CargarLineasPedido(PedProveedorDS pedido, int iIdPedido)
        {
            pedido.ERP_PED_PROV_LINEAS.Clear();
            ConsultaCN.Rellenar(pedido.ERP_PED_PROV_LINEAS, ConfigSQL.Empresa, "SELECT * FROM ERP_PED_PROV_LINEAS WHERE PPLinea_PEDProveedor_fk = @p0 ORDER BY PPLinea_Id", iIdPedido);
        }

        /// <summary>The number the next supplier order of that series and year gets, skipping numbers taken.</summary>
        public static int SiguienteNumPedido(string sEjercicio, string sSerie, int iEmpresaId)
        {
            int numero = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.PedidoProveedor, sEjercicio, sSerie);
            while (ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT PedProveedor_Id FROM ERP_PEDIDO_PROVEEDOR WHERE PedProveedor_Serie = @p0 AND PedProveedor_Ejercicio = @p1 AND PedProveedor_Num = @p2", sSerie, sEjercicio, numero) != null)
                numero = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.PedidoProveedor, sEjercicio, sSerie);
            return numero;
        }

        /// <summary>True when some line of the order has been received in part or whole.</summary>
        public static bool tiene_algo_recibido(int iIdPedido)
        {
            return ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT PPLinea_Id FROM ERP_PED_PROV_LINEAS WHERE PPLinea_PEDProveedor_fk = @p0 AND PPLinea_PdteRecibir < PPLinea_Cantidad", iIdPedido) != null;
        }

        public static DataSet ObtenerDesgloseIva(PedProveedorDS.ERP_PED_PROV_LINEASDataTable lineas)
        {
            decimal baseImponible = 0, cuotaIva = 0;
            return ObtenerDesgloseIva(lineas, ref baseImponible, ref cuotaIva, true);
        }

        /// <summary>
        /// The VAT breakdown of the lines (one row per VAT rate: base, VAT and total), and the
        /// order's base and VAT. bRedondea rounds each rate's amounts to the purchase decimals.
        /// </summary>
        public static DataSet ObtenerDesgloseIva(PedProveedorDS.ERP_PED_PROV_LINEASDataTable lineas, ref decimal baseImponible, ref decimal cuotaIva, bool bRedondea = true)
        {
            DataTable t = new DataTable("Desglose");
            t.Columns.Add("porcentaje_iva", typeof(decimal));
            t.Columns.Add("base_imponible", typeof(decimal));
            t.Columns.Add("cuota_iva", typeof(decimal));
            t.Columns.Add("total", typeof(decimal));
            t.PrimaryKey = new DataColumn[] { t.Columns[0] };
            baseImponible = 0;
            cuotaIva = 0;
            foreach (PedProveedorDS.ERP_PED_PROV_LINEASRow l in lineas)
            {
                if (l.RowState == DataRowState.Deleted) continue;
                decimal porc = l["PPLinea_PorcIVA"] == DBNull.Value ? 0 : l.PPLinea_PorcIVA;
                decimal b = l["PPLinea_Total"] == DBNull.Value ? 0 : Convert.ToDecimal(l["PPLinea_Total"]);
                decimal c = l["PPLinea_CuotaIvaTotal"] == DBNull.Value ? 0 : l.PPLinea_CuotaIvaTotal;
                DataRow r = t.Rows.Find(porc);
                if (r == null) r = t.Rows.Add(porc, 0m, 0m, 0m);
                r[1] = (decimal)r[1] + b;
                r[2] = (decimal)r[2] + c;
            }
            foreach (DataRow r in t.Rows)
            {
                if (bRedondea)
                {
                    r[1] = Math.Round((decimal)r[1], EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                    r[2] = Math.Round((decimal)r[2], EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                }
                r[3] = (decimal)r[1] + (decimal)r[2];
                baseImponible += (decimal)r[1];
                cuotaIva += (decimal)r[2];
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>Saves the orders and, with bLineas, their lines; a new order without a number takes the next one of its series and year.</summary>
        public static void ActualizarDatos(PedProveedorDS pedido, bool bLineas)
        {
            try
            {
                foreach (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow r in pedido.ERP_PEDIDO_PROVEEDOR)
                    if (r.RowState == DataRowState.Added && (r["PedProveedor_Num"] == DBNull.Value || r.PedProveedor_Num <= 0))
                        r.PedProveedor_Num = SiguienteNumPedido(r.PedProveedor_Ejercicio, r.PedProveedor_Serie, EmpresaData.Empresa);
                PedidoProveedorDA cabeceras = new PedidoProveedorDA();
                LineaPedProveedorDA lineas = new LineaPedProveedorDA();
                if (bLineas)
                    ConsultaCN.GuardarDocumento(pedido.ERP_PEDIDO_PROVEEDOR, "PedProveedor_Id", pedido.ERP_PED_PROV_LINEAS, "PPLinea_PEDProveedor_fk",
                        filas => cabeceras.Update(filas), filas => lineas.Update(filas));
                else
                    cabeceras.Update(pedido.ERP_PEDIDO_PROVEEDOR);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        /// <summary>
        /// True when an order numbered numero and dated fecha would break the date order of its
        /// series and year: the order numbered just below is later, or the one just above is earlier.
        /// </summary>
        public static bool noConcuerda(int numero, string serie, string ejercicio, DateTime fecha)
        {
            object antes = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT TOP 1 PedProveedor_Fecha FROM ERP_PEDIDO_PROVEEDOR WHERE PedProveedor_Serie = @p0 AND PedProveedor_Ejercicio = @p1 AND PedProveedor_Num < @p2 ORDER BY PedProveedor_Num DESC", serie, ejercicio, numero);
            object despues = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT TOP 1 PedProveedor_Fecha FROM ERP_PEDIDO_PROVEEDOR WHERE PedProveedor_Serie = @p0 AND PedProveedor_Ejercicio = @p1 AND PedProveedor_Num > @p2 ORDER BY PedProveedor_Num", serie, ejercicio, numero);
            return (antes != null && Convert.ToDateTime(antes).Date > fecha.Date) || (despues != null && Convert.ToDateTime(despues).Date < fecha.Date);
        }

        /// <summary>When the order (about to be deleted) holds the last number given in its series and year, the counter steps back to the one before.</summary>
        public static void RestableceContador(ErpPedidoProveedor pedido)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_CONTADOR SET contdocum_numero = contdocum_numero - 1 WHERE contdocum_tipo = @p0 AND contdocum_serie = @p1 AND contdocum_ejercicio = @p2 AND contdocum_numero = @p3",
                (int)BusinessObjects.Enumerados.TipoContador.PedidoProveedor, pedido.PedProveedorSerie, pedido.PedProveedorEjercicio, pedido.PedProveedorNum.GetValueOrDefault());
        }

        /// <summary>The order's header row, loaded on its own (null when there is none).</summary>
        public static PedProveedorDS.ERP_PEDIDO_PROVEEDORRow devuelve_pedido_prov(int iIdPedido)
        {
            PedProveedorDS pedido = new PedProveedorDS();
            CargarPedido(pedido, iIdPedido);
            return pedido.ERP_PEDIDO_PROVEEDOR.Count > 0 ? pedido.ERP_PEDIDO_PROVEEDOR[0] : null;
        }

        /// <summary>True when a delivery-note line was received against a line of the order.</summary>
        public static bool ExisteAlbAsoc(PedProveedorDS.ERP_PEDIDO_PROVEEDORRow pedido)
        {
            return ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT a.APLinea_Id FROM ERP_ALB_PROV_LINEAS a INNER JOIN ERP_PED_PROV_LINEAS p ON a.APLinea_PedidoLinea_id = p.PPLinea_Id WHERE p.PPLinea_PEDProveedor_fk = @p0", pedido.PedProveedor_Id) != null;
        }

        /// <summary>How many orders are in that status.</summary>
        public static int ExisteEstado(int iIdEstado)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_PEDIDO_PROVEEDOR WHERE PedProveedor_estado_fk = @p0", iIdEstado));
        }

        public static byte[] Devuelve_Rowversion_linea(int iIdLinea)
        {
            return ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT PPLinea_RowVersion FROM ERP_PED_PROV_LINEAS WHERE PPLinea_Id = @p0", iIdLinea) as byte[];
        }

        /// <summary>Nothing more is expected of the line: its pending quantity becomes 0.</summary>
        public static void cancelar_linea_pedido(int iIdLinea)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PED_PROV_LINEAS SET PPLinea_PdteRecibir = 0 WHERE PPLinea_Id = @p0", iIdLinea);
        }

        /// <summary>The order takes the cancelled status and nothing more is expected of its lines.</summary>
        public static void cancelar_pedido(int iIdPedido)
        {
            int estado = EstPedProvCN.Obtener_estado_cancelado();
            if (estado != -1)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PEDIDO_PROVEEDOR SET PedProveedor_estado_fk = @p0, PedProveedor_estado_desc = @p1 WHERE PedProveedor_Id = @p2", estado, EstPedProvCN.EstadoToString(estado), iIdPedido);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PED_PROV_LINEAS SET PPLinea_PdteRecibir = 0 WHERE PPLinea_PEDProveedor_fk = @p0", iIdPedido);
        }

        /// <summary>The chained discounts of the list as one percentage, as for customer documents.</summary>
        public static decimal calcula_descuento_final(ListBox descuentos)
        {
            return CargoObraCN.calcula_descuento_final(descuentos);
        }

        /// <summary>
        /// What is left to receive of an order line measured in pieces: its pieces less those its
        /// supplier-note lines took ("unidades"), and its measures ("medida1" … "medida3").
        /// </summary>
        public static Dictionary<string, decimal> RestoServir(int iIdLinea)
        {
            Dictionary<string, decimal> resto = new Dictionary<string, decimal>();
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa,
                "SELECT PPLinea_unidades_piezas, PPLinea_medida1, PPLinea_medida2, PPLinea_medida3, " +
                "(SELECT ISNULL(SUM(APLinea_unidades_piezas), 0) FROM ERP_ALB_PROV_LINEAS WHERE APLinea_PedidoLinea_id = @p0) FROM ERP_PED_PROV_LINEAS WHERE PPLinea_Id = @p0", iIdLinea);
            if (t.Rows.Count == 0) return resto;
            DataRow r = t.Rows[0];
            Func<int, decimal> d = i => r[i] == DBNull.Value ? 0 : Convert.ToDecimal(r[i]);
            resto.Add("unidades", d(0) - d(4));
            resto.Add("medida1", d(1));
            resto.Add("medida2", d(2));
            resto.Add("medida3", d(3));
            return resto;
        }

        /// <summary>Clears the partial-receipt quantities of the order's lines, so a new partial receipt starts from nothing.</summary>
        public static void Poner_a_cero_Cantidad_Recepcion_Parcial(int iIdPedido)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PED_PROV_LINEAS SET PPLinea_RecepParcial = 0 WHERE PPLinea_PEDProveedor_fk = @p0", iIdPedido);
        }

        /// <summary>
        /// A new supplier order saved from the order data the dialogs give: for the supplier
        /// datos["Proveedor"], in series datos["Serie"] (the company's when empty) with its next
        /// number, dated datos["Fecha"] (today when empty) and expected on datos["FPrevista"], with
        /// its state, work, section and department when datos gives them (-1: none).
        /// </summary>
        private static ErpPedidoProveedor NuevoPedido(Dictionary<string, string> datos)
        {
            Func<string, string> dato = k => { string v; return datos != null && datos.TryGetValue(k, out v) && v != null ? v.Trim() : ""; };
            Func<string, int?> entero = k => { int n; return int.TryParse(dato(k), out n) && n != -1 ? n : (int?)null; };
            DateTime fecha;
            if (!DateTime.TryParse(dato("Fecha"), out fecha)) fecha = DateTime.Today;
            string serie = dato("Serie") != "" ? dato("Serie") : SeriesData.SERIEPEDIDOPROV;
            ErpProveedor prov = new ErpProveedor();
            prov.Query.Where(prov.Query.ProveedorCodigo == dato("Proveedor"));
            if (!prov.Query.Load())
                throw new Exception("No existe el proveedor " + dato("Proveedor"));
            ErpPedidoProveedor ped = new ErpPedidoProveedor();
            ped.AddNew();
            ped.PedProveedorSerie = serie;
            ped.PedProveedorEjercicio = fecha.Year.ToString();
            ped.PedProveedorNum = SiguienteNumPedido(ped.PedProveedorEjercicio, serie, EmpresaData.Empresa);
            ped.PedProveedorFecha = fecha;
            ped.PedProveedorFCreacion = DateTime.Now;
            ped.PedProveedorFechaMod = DateTime.Now;
            ped.PedProveedorActivo = 1;
            ped.PedProveedorCodProveedor = prov.ProveedorCodigo;
            ped.PedProveedorProvnombre = prov.ProveedorNombre;
            ped.PedProveedorProvrazonSocial = prov.ProveedorRazonSocial;
            ped.PedProveedorUserAlta = EmpresaData.Usuario;
            ped.PedProveedorUserMod = EmpresaData.Usuario;
            DateTime prevista;
            if (DateTime.TryParse(dato("FPrevista"), out prevista)) ped.PedProveedorFechaEntrada = prevista;
            if (entero("Estado").HasValue) ped.PedProveedorEstadoFk = entero("Estado");
            if (entero("Obra").HasValue) ped.PedProveedorIdObra = entero("Obra");
            if (entero("Apartado").HasValue) ped.PedProveedorIdApartado = entero("Apartado");
            if (entero("Departamento").HasValue) ped.PedProveedorIdDepartamento = entero("Departamento");
            ped.Save();
            return ped;
        }

        /// <summary>
        /// A supplier order for the customer order lines given: for the supplier datos["Proveedor"],
        /// in series datos["Serie"] (the company's when empty) with its next number, dated
        /// datos["Fecha"] (today when empty) and expected on datos["FPrevista"], with its state,
        /// work, section and department when datos gives them (-1: none); a line per customer
        /// line with its product, description and quantity, in warehouse datos["Almacen"] (the
        /// line's own with -1), at the product's purchase price and VAT, all pending to receive.
        /// Returns the new order's id.
        /// </summary>
        public static int GeneraPedidoProveedorDesdePedClienteMultiple(List<int> lineasPedidoCliente, Dictionary<string, string> datos)
        {
            Func<string, string> dato = k => { string v; return datos != null && datos.TryGetValue(k, out v) && v != null ? v.Trim() : ""; };
            ErpPedidoProveedor ped = NuevoPedido(datos);
            decimal baseImp = 0, iva = 0;
            int orden = 1;
            foreach (int idLinea in lineasPedidoCliente)
            {
                ErpPedidoClienteLineas lc = new ErpPedidoClienteLineas();
                if (!lc.LoadByPrimaryKey(idLinea)) continue;
                ErpProducto p = new ErpProducto();
                p.Query.Where(p.Query.ProductoCodigo == lc.PedCliLineaCodArticulo);
                p.Query.Load();
                decimal cantidad = lc.PedCliLineaCantidad.GetValueOrDefault();
                decimal precio = p.ProductoPrecioCompra.GetValueOrDefault();
                decimal porcIva = p.ProductoPorcIvaCompra.GetValueOrDefault();
                decimal total = Math.Round(cantidad * precio, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                decimal cuota = Math.Round(total * porcIva / 100, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                ErpPedProvLineas l = new ErpPedProvLineas();
                l.AddNew();
                l.PPLineaPEDProveedorFk = ped.PedProveedorId;
                l.PPLineaCodArticulo = lc.PedCliLineaCodArticulo;
                l.PPLineaArticuloDescripcion = lc.PedCliLineaProdDescripcion;
                l.PPLineaCodAlmacen = dato("Almacen") != "" && dato("Almacen") != "-1" ? dato("Almacen") : lc.PedCliLineaCodAlmacen;
                l.PPLineaCantidad = cantidad;
                l.PPLineaPdteRecibir = cantidad;
                l.PPLineaRecibido = 0;
                l.PPLineaPrecio = precio;
                l.PPLineaPorcDto = 0;
                l.PPLineaDctoLineal = 0;
                l.PPLineaPorcIVA = porcIva;
                l.PPLineaTotal = total;
                l.PPLineaCuotaIvaTotal = cuota;
                l.PPLineaTotalIva = total + cuota;
                l.PPLineaOrden = orden++;
                l.PPLineaProdcaduca = p.ProductoCaduca.GetValueOrDefault();
                l.PPLineaProdlote = p.ProductoLote.GetValueOrDefault();
                l.PPLineaProdtallaColor = p.ProductoTallaColor.GetValueOrDefault();
                l.PPLineaProdNumSerie = p.ProductoControlaSerie.GetValueOrDefault();
                l.Save();
                baseImp += total;
                iva += cuota;
            }
            ped.PedProveedorBaseImp = baseImp;
            ped.PedProveedorIVA = iva;
            ped.PedProveedorImporte = baseImp + iva;
            ped.Save();
            return ped.PedProveedorId.GetValueOrDefault();
        }

        /// <summary>
        /// A copy of supplier-order lines (their ids) in a new order whose header comes from datos
        /// (as in GeneraPedidoProveedorDesdePedClienteMultiple): each line as it was, all pending to
        /// receive; the new order's totals from its lines. Returns the new order's id.
        /// </summary>
        public static int GeneraPedidoDuplicado(List<int> lineasOrigen, Dictionary<string, string> datos)
        {
            ErpPedidoProveedor ped = NuevoPedido(datos);
            int orden = 1;
            foreach (int idLinea in lineasOrigen)
            {
                ErpPedProvLineas l = new ErpPedProvLineas();
                if (!l.LoadByPrimaryKey(idLinea)) continue;
                l.MarkAllColumnsAsDirty(DataRowState.Added);
                l.PPLineaPEDProveedorFk = ped.PedProveedorId;
                l.PPLineaPdteRecibir = l.PPLineaCantidad;
                l.PPLineaRecibido = 0;
                l.PPLineaOrden = orden++;
                l.Save();
            }
            CompletaLineas(ped.PedProveedorId.GetValueOrDefault(), false);
            return ped.PedProveedorId.GetValueOrDefault();
        }

        /// <summary>
        /// A supplier order from the order generator's lines of one supplier (header from datos, as
        /// in GeneraPedidoProveedorDesdePedClienteMultiple): a line per article with the units to
        /// order (Pedir) in its warehouse at the purchase price found (PrecioUC) less the total
        /// discount (DtoTotal), at the product's purchase VAT, all pending to receive. Returns the
        /// new order's id.
        /// </summary>
        public static int GeneraPedidoProveedorDesdeGenerador(List<ErpGeneraPedidos> lineas, Dictionary<string, string> datos)
        {
            ErpPedidoProveedor ped = NuevoPedido(datos);
            int orden = 1;
            foreach (ErpGeneraPedidos g in lineas)
            {
                if (g.Pedir.GetValueOrDefault() <= 0) continue;
                ErpProducto p = new ErpProducto();
                p.Query.Where(p.Query.ProductoCodigo == g.Codigo);
                p.Query.Load();
                decimal cantidad = g.Pedir.Value;
                decimal precio = g.PrecioUC.GetValueOrDefault();
                decimal dto = g.DtoTotal.GetValueOrDefault();
                ErpPedProvLineas l = new ErpPedProvLineas();
                l.AddNew();
                l.PPLineaPEDProveedorFk = ped.PedProveedorId;
                l.PPLineaCodArticulo = g.Codigo;
                l.PPLineaArticuloDescripcion = g.ProductoDescripcion ?? p.ProductoDescripcion;
                l.PPLineaCodAlmacen = g.Almacen;
                l.PPLineaCantidad = cantidad;
                l.PPLineaPdteRecibir = cantidad;
                l.PPLineaRecibido = 0;
                l.PPLineaPrecio = precio;
                l.PPLineaPorcDto = dto;
                l.PPLineaDctoLineal = 0;
                l.PPLineaPorcIVA = p.ProductoPorcIvaCompra.GetValueOrDefault();
                l.PPLineaTotal = Math.Round(cantidad * precio * (1 - dto / 100), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                l.PPLineaOrden = orden++;
                l.Save();
            }
            CompletaLineas(ped.PedProveedorId.GetValueOrDefault(), false);
            return ped.PedProveedorId.GetValueOrDefault();
        }

        /// <summary>
        /// The same supplier order from lines of the quotes' shopping basket (ERP_VISTA_CESTA_PRESUPUESTO)
        /// of one supplier: the basket quantity of each article in its warehouse at the
        /// product's purchase price.
        /// </summary>
        public static int GeneraPedidoProveedorDesdeGenerador(List<ErpVistaCestaPresupuesto> lineas, Dictionary<string, string> datos)
        {
            List<ErpGeneraPedidos> generador = new List<ErpGeneraPedidos>();
            foreach (ErpVistaCestaPresupuesto c in lineas)
            {
                ErpGeneraPedidos g = new ErpGeneraPedidos();
                g.Codigo = c.ProductoCodigo;
                g.ProductoDescripcion = c.ProductoDescripcion;
                g.Almacen = c.CestaAlm;
                g.Pedir = c.CestaCantidad;
                g.PrecioUC = c.ProductoPrecioCompraSinIva;
                g.DtoTotal = 0;
                generador.Add(g);
            }
            return GeneraPedidoProveedorDesdeGenerador(generador, datos);
        }

        /// A supplier order from the lines imported from a spreadsheet (header from datos, as in
        /// GeneraPedidoProveedorDesdePedClienteMultiple): a line per imported line with its product,
        /// description, quantity, price, VAT and destination, in warehouse datos["Almacen"], its three
        /// discounts taken one after another as one percentage and its discount in euros as the
        /// linear discount (a unit's), all pending to receive. Returns the new order's id.
        /// </summary>
        public static int GeneraPedidoProveedorDesdeImportador(ErpVistaLineaPedidoImportarCollection lineas, Dictionary<string, string> datos)
        {
            ErpPedidoProveedor ped = NuevoPedido(datos);
            string almacen;
            if (datos == null || !datos.TryGetValue("Almacen", out almacen) || almacen == "-1") almacen = null;
            int orden = 1;
            foreach (ErpVistaLineaPedidoImportar i in lineas)
            {
                ErpProducto p = new ErpProducto();
                p.Query.Where(p.Query.ProductoCodigo == i.Codigo);
                p.Query.Load();
                decimal cantidad = i.Cantidad.GetValueOrDefault();
                decimal precio = i.Precio.GetValueOrDefault();
                decimal dto = 100 - 100 * (1 - i.Dto1.GetValueOrDefault() / 100) * (1 - i.Dto2.GetValueOrDefault() / 100) * (1 - i.Dto3.GetValueOrDefault() / 100);
                decimal dtoLineal = i.DtoEuros.GetValueOrDefault();
                ErpPedProvLineas l = new ErpPedProvLineas();
                l.AddNew();
                l.PPLineaPEDProveedorFk = ped.PedProveedorId;
                l.PPLineaCodArticulo = i.Codigo;
                l.PPLineaArticuloDescripcion = i.Descripcion ?? p.ProductoDescripcion;
                l.PPLineaCodAlmacen = almacen;
                l.PPLineaDestinoArt = i.Destino;
                l.PPLineaCantidad = cantidad;
                l.PPLineaPdteRecibir = cantidad;
                l.PPLineaRecibido = 0;
                l.PPLineaPrecio = precio;
                l.PPLineaPorcDto = dto;
                l.PPLineaDctoLineal = dtoLineal;
                l.PPLineaPorcIVA = i.Iva.HasValue ? i.Iva.Value : p.ProductoPorcIvaCompra.GetValueOrDefault();
                l.PPLineaTotal = Math.Round(cantidad * (precio * (1 - dto / 100) - dtoLineal), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                l.PPLineaOrden = orden++;
                l.PPLineaProdcaduca = p.ProductoCaduca.GetValueOrDefault();
                l.PPLineaProdlote = p.ProductoLote.GetValueOrDefault();
                l.PPLineaProdtallaColor = p.ProductoTallaColor.GetValueOrDefault();
                l.PPLineaProdNumSerie = p.ProductoControlaSerie.GetValueOrDefault();
                l.Save();
            }
            CompletaLineas(ped.PedProveedorId.GetValueOrDefault(), false);
            return ped.PedProveedorId.GetValueOrDefault();
        }

        /// <summary>
        /// Completes the saved lines of the order (only those pasted, marked "porta-", when
        /// soloPortapapeles) from their products: family, the VAT amounts and total with VAT; then
        /// the order's base, VAT and total from its lines.
        /// </summary>
        private static void CompletaLineas(int iIdPedido, bool soloPortapapeles)
        {
            string filtro = soloPortapapeles ? " AND PPLinea_ProdCaracteristica2Nombre LIKE 'porta-%'" : "";
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_PED_PROV_LINEAS SET " +
                "PPLinea_ProdcodFamilia = (SELECT producto_familia_fk FROM ERP_PRODUCTO WHERE producto_codigo = PPLinea_CodArticulo), " +
                "PPLinea_CuotaIvaTotal = ROUND(ISNULL(PPLinea_Total, 0) * ISNULL(PPLinea_PorcIVA, 0) / 100, 2), " +
                "PPLinea_TotalIva = ROUND(ISNULL(PPLinea_Total, 0) * (1 + ISNULL(PPLinea_PorcIVA, 0) / 100), 2) " +
                "WHERE PPLinea_PEDProveedor_fk = @p0" + filtro, iIdPedido);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_PEDIDO_PROVEEDOR SET " +
                "PedProveedor_BaseImp = (SELECT ISNULL(SUM(PPLinea_Total), 0) FROM ERP_PED_PROV_LINEAS WHERE PPLinea_PEDProveedor_fk = @p0), " +
                "PedProveedor_IVA = (SELECT ISNULL(SUM(PPLinea_CuotaIvaTotal), 0) FROM ERP_PED_PROV_LINEAS WHERE PPLinea_PEDProveedor_fk = @p0), " +
                "PedProveedor_Importe = (SELECT ISNULL(SUM(PPLinea_TotalIva), 0) FROM ERP_PED_PROV_LINEAS WHERE PPLinea_PEDProveedor_fk = @p0) " +
                "WHERE PedProveedor_Id = @p0", iIdPedido);
        }

        /// <summary>Completes every line after the order's prices and discounts were worked out again.</summary>
        public static void Rellena_Nuevos_Datos_Desde_Tarifas(int iIdPedido) { CompletaLineas(iIdPedido, false); }

        /// <summary>Completes the lines pasted into the order.</summary>
        public static void Rellena_Nuevos_Datos_Desde_Portapapeles(int iIdPedido) { CompletaLineas(iIdPedido, true); }

        /// <summary>Completes the pasted lines after their prices were taken again from the tariffs.</summary>
        public static void Rellena_Nuevos_Datos_Portapapeles_Desde_Tarifas(int iIdPedido) { CompletaLineas(iIdPedido, true); }

        /// <summary>The cut measures of the line: pieces and its three measures ("unidades", "medida1" … "medida3").</summary>
        public static void Rellena_Nuevos_Datos_Medidas(int iIdLinea, Dictionary<string, decimal> medidas)
        {
            if (medidas == null || medidas.Count == 0) return;
            Func<string, object> m = k => medidas.ContainsKey(k) ? (object)medidas[k] : null;
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_PED_PROV_LINEAS SET PPLinea_unidades_piezas = @p1, PPLinea_medida1 = @p2, PPLinea_medida2 = @p3, PPLinea_medida3 = @p4 WHERE PPLinea_Id = @p0",
                iIdLinea, m("unidades"), m("medida1"), m("medida2"), m("medida3"));
        }

    }
}
