using System.Collections.Generic;
using BusinessObjects;
using System.Data;
using System;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.PedClienteDSTableAdapters;

namespace TiendaNegocio
{
    /// <summary>Customer orders (ERP_PEDIDO_CLIENTE and their lines).</summary>
    public static class PedClienteCN
    {
        /// <summary>
        /// Loads the order with that id; bLimpiar empties the table first (as a TableAdapter's
        /// ClearBeforeFill), otherwise the order is added to the rows already there.
        /// </summary>
        public static void CargarPedido(PedClienteDS pedido, int iIdPedido, bool bLimpiar)
        {
            if (bLimpiar) pedido.ERP_PEDIDO_CLIENTE.Clear();
            ConsultaCN.Rellenar(pedido.ERP_PEDIDO_CLIENTE, ConfigSQL.Empresa, "SELECT * FROM ERP_PEDIDO_CLIENTE WHERE pedidoCliente_Id = @p0", iIdPedido);
        }

        /// <summary>Loads the order's lines; bLimpiar empties the lines' table first.</summary>
        public static void CargarLineasPedido(PedClienteDS pedido, int iIdPedido, bool bLimpiar)
        {
            if (bLimpiar) pedido.ERP_PEDIDO_CLIENTE_LINEAS.Clear();
            ConsultaCN.Rellenar(pedido.ERP_PEDIDO_CLIENTE_LINEAS, ConfigSQL.Empresa, "SELECT * FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedCliLinea_pedido_fk = @p0 ORDER BY PedCliLinea_Id", iIdPedido);
        }

        /// <summary>Saves the orders and their lines (bLineas: the lines too).</summary>
        public static void ActualizarDatos(PedClienteDS pedido, bool bLineas)
        {
            try
            {
                PedidoClienteDA cabeceras = new PedidoClienteDA();
                LineaPedClienteDA lineas = new LineaPedClienteDA();
                if (bLineas)
                    ConsultaCN.GuardarDocumento(pedido.ERP_PEDIDO_CLIENTE, "pedidoCliente_Id", pedido.ERP_PEDIDO_CLIENTE_LINEAS, "PedCliLinea_pedido_fk",
                        filas => cabeceras.Update(filas), filas => lineas.Update(filas));
                else
                    cabeceras.Update(pedido.ERP_PEDIDO_CLIENTE);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        /// <summary>The name of the street type with that code ("" when none).</summary>
        public static string ObtenerNombreCalle(int iTipoCalle)
        {
            return TipoCalleCN.TipoCalleToString(iTipoCalle);
        }

        /// <summary>True when an order numbered numero and dated fecha would break the date order of its series and year.</summary>
        public static bool noConcuerda(int numero, string serie, string ejercicio, DateTime fecha)
        {
            object antes = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT TOP 1 pedidoCliente_Fecha FROM ERP_PEDIDO_CLIENTE WHERE pedidoCliente_Serie = @p0 AND pedidoCliente_Ejercicio = @p1 AND pedidoCliente_Num < @p2 ORDER BY pedidoCliente_Num DESC", serie, ejercicio, numero);
            object despues = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT TOP 1 pedidoCliente_Fecha FROM ERP_PEDIDO_CLIENTE WHERE pedidoCliente_Serie = @p0 AND pedidoCliente_Ejercicio = @p1 AND pedidoCliente_Num > @p2 ORDER BY pedidoCliente_Num", serie, ejercicio, numero);
            return (antes != null && Convert.ToDateTime(antes).Date > fecha.Date) || (despues != null && Convert.ToDateTime(despues).Date < fecha.Date);
        }

        /// <summary>When the order (about to be deleted) holds the last number given in its series and year, the counter steps back to the one before.</summary>
        public static void RestableceContador(ErpPedidoCliente pedido)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_CONTADOR SET contdocum_numero = contdocum_numero - 1 WHERE contdocum_tipo = @p0 AND contdocum_serie = @p1 AND contdocum_ejercicio = @p2 AND contdocum_numero = @p3",
                (int)BusinessObjects.Enumerados.TipoContador.PedidoCliente, pedido.PedidoClienteSerie, pedido.PedidoClienteEjercicio.ToString(), pedido.PedidoClienteNum.GetValueOrDefault());
        }

        /// <summary>The order's basket is removed: its lines (ERP_PEDIDO_CLIENTE_LINEAS), before the callers delete the order row.</summary>
        public static void Elimina_Cesta(int idPedido)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedCliLinea_pedido_fk = @p0", idPedido);
        }

        /// <summary>The delegation the order is for, 0 when none (or no such order).</summary>
        public static int Devuelve_delegacion_pedido(int iIdPedido)
        {
            ErpPedidoCliente p = new ErpPedidoCliente();
            return p.LoadByPrimaryKey(iIdPedido) ? p.PedidoClienteIdDelegacion.GetValueOrDefault() : 0;
        }

        /// <summary>True when delivery notes were made from the order.</summary>
        public static bool ExisteAlbAsoc(PedClienteDS.ERP_PEDIDO_CLIENTERow pedido)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_PEDIDO_ALBARAN_CLIENTe WHERE pedCliente_fk = @p0", pedido.pedidoCliente_Id)) > 0;
        }

        /// <summary>True when some line of the order was already served (delivered) in part or whole.</summary>
        public static bool tiene_algo_recibido(int iIdPedido)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedCliLinea_pedido_fk = @p0 AND ISNULL(PedCliLinea_Recibido, 0) <> 0", iIdPedido)) > 0;
        }

        /// <summary>The id of the order with that series, number and year, -1 when none.</summary>
        public static int devuelve_id_Pedido_Cliente(string sSerie, int iNumero, string sEjercicio)
        {
            object id = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT pedidoCliente_Id FROM ERP_PEDIDO_CLIENTE WHERE pedidoCliente_Serie = @p0 AND pedidoCliente_Num = @p1 AND pedidoCliente_Ejercicio = @p2", sSerie, iNumero, sEjercicio);
            return id == null ? -1 : Convert.ToInt32(id);
        }

        /// <summary>The VAT breakdown of the order's lines (as the delivery notes'), and its base and VAT.</summary>
        public static DataSet ObtenerDesgloseIva(PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASDataTable lineas, out decimal baseImponible, out decimal cuotaIva, bool bRedondea)
        {
            decimal re;
            return AlbaranClienteCN.Desglose(AlbaranClienteCN.LineasTabla(lineas, "PedCliLinea_", ""), false, bRedondea, out baseImponible, out cuotaIva, out re);
        }

        public static DataSet ObtenerDesgloseIva(PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASDataTable lineas, bool bRedondea)
        {
            decimal b, i;
            return ObtenerDesgloseIva(lineas, out b, out i, bRedondea);
        }

        /// <summary>The customer's orders, as the orders' list shows them (the DataSet's search by customer).</summary>
        public static void ObtenerPedidosCliente(PedClienteDS pedido, string sCodCliente)
        {
            pedido.CargarBusqueda(sCodCliente);
        }

        /// <summary>
        /// Nothing more is to be served of the order's lines (the caller then gives the order the
        /// cancelled status). The table keeps no record of the assistant who cancels.
        /// </summary>
        public static void cancelar_pedido(int iIdPedido, int iDependiente)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PEDIDO_CLIENTE_LINEAS SET PedCliLinea_PdteRecibir = 0 WHERE PedCliLinea_pedido_fk = @p0", iIdPedido);
        }

        /// <summary>The works (obra) the order is for, -1 when none.</summary>
        public static int obtener_obra(int iIdPedido)
        {
            ErpPedidoCliente p = new ErpPedidoCliente();
            return p.LoadByPrimaryKey(iIdPedido) && p.PedidoClienteObraFk.HasValue ? p.PedidoClienteObraFk.Value : -1;
        }
            /// <summary>What was collected in cash at the till on the order (movCaja_id_ped names it).</summary>
        public static decimal cobros_pedido_efectivo(int iIdPedido)
        {
            object suma = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT SUM(movCaja_cantidad) FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_id_ped = @p0 AND movCaja_fpago_fk = @p1",
                iIdPedido, FormasPagoCN.FormaPagoEfectivo());
            return suma == null ? 0 : Convert.ToDecimal(suma);
        }


        /// <summary>
        /// What is left to serve of an order line measured in pieces: its pieces less those its
        /// delivery-note lines took ("unidades"), and its measures ("medida1" … "medida3").
        /// </summary>
        public static Dictionary<string, decimal> RestoServir(int iIdLinea)
        {
            Dictionary<string, decimal> resto = new Dictionary<string, decimal>();
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa,
                "SELECT pedCliLinea_unidades_pieza, pedCliLinea_medida1, pedCliLinea_medida2, pedCliLinea_medida3, " +
                "(SELECT ISNULL(SUM(Albclilinea_unidades_piezas), 0) FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_PedidoLinea_Id = @p0) FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedCliLinea_Id = @p0", iIdLinea);
            if (t.Rows.Count == 0) return resto;
            DataRow r = t.Rows[0];
            Func<int, decimal> d = i => r[i] == DBNull.Value ? 0 : Convert.ToDecimal(r[i]);
            resto.Add("unidades", d(0) - d(4));
            resto.Add("medida1", d(1));
            resto.Add("medida2", d(2));
            resto.Add("medida3", d(3));
            return resto;
        }

        /// <summary>
        /// Completes a saved order line from the line form: its cost and average cost, tariff,
        /// rental units and warehouse name, the VAT amounts of the line, then the order's base,
        /// VAT and total from its lines. bSoloLinea leaves the order's totals as they are.
        /// </summary>
        public static void Rellena_Nuevos_Datos_Linea_PedidoCli(int iIdLinea, int iIdPedido, string sCodArticulo, string sCodAlmacen, decimal dCosto, decimal dCostoMedio,
            string sTarifa, decimal dUnidadesAlquiler, bool bSoloLinea)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_PEDIDO_CLIENTE_LINEAS SET PedCliLinea_Costo = @p1, PedCliLinea_CostoMedio = @p2, pedCliLinea_codTarifa = @p3, pedCliLinea_Undes_Alquiler = @p4, " +
                "PedCliLinea_AlmacenNombre = (SELECT almacen_nombre FROM ERP_ALMACEN WHERE almacen_codigo = @p5), " +
                "PedCliLinea_CuotaIvaTotal = ROUND(ISNULL(PedCliLinea_Total, 0) * ISNULL(PedCliLinea_PorcIVA, 0) / 100, 2), " +
                "PedCliLinea_TotalIva = ROUND(ISNULL(PedCliLinea_Total, 0) * (1 + ISNULL(PedCliLinea_PorcIVA, 0) / 100), 2) WHERE PedCliLinea_Id = @p0",
                iIdLinea, dCosto, dCostoMedio, sTarifa ?? "", dUnidadesAlquiler, sCodAlmacen ?? "");
            if (bSoloLinea) return;
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_PEDIDO_CLIENTE SET " +
                "pedidoCliente_BaseImp = (SELECT ISNULL(SUM(PedCliLinea_Total), 0) FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedCliLinea_pedido_fk = @p0), " +
                "pedidoCliente_IVA = (SELECT ISNULL(SUM(PedCliLinea_CuotaIvaTotal), 0) FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedCliLinea_pedido_fk = @p0), " +
                "pedidoCliente_Importe = (SELECT ISNULL(SUM(PedCliLinea_TotalIva), 0) FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedCliLinea_pedido_fk = @p0) WHERE pedidoCliente_Id = @p0", iIdPedido);
        }

        /// <summary>The same completion for a line just added (see Rellena_Nuevos_Datos_Linea_PedidoCli); returns the line's id.</summary>
        public static int Rellena_Nuevos_Datos_Linea_PedidoCli_Nueva(int iIdLinea, int iIdPedido, string sCodArticulo, string sCodAlmacen, decimal dCosto, decimal dCostoMedio,
            string sTarifa, decimal dUnidadesAlquiler, bool bSoloLinea)
        {
            Rellena_Nuevos_Datos_Linea_PedidoCli(iIdLinea, iIdPedido, sCodArticulo, sCodAlmacen, dCosto, dCostoMedio, sTarifa, dUnidadesAlquiler, bSoloLinea);
            return iIdLinea;
        }
    
        /// <summary>
        /// After a delivery document serves part of an order line (its pending quantity already
        /// stored): the reservations of the line's article in its warehouse are shared out again
        /// over the pending order lines.
        /// </summary>
        public static void actualizar_linea_pedido(int iIdPedido, int iIdLinea, decimal dPendiente)
        {
            ErpPedidoClienteLineas linea = new ErpPedidoClienteLineas();
            if (!linea.LoadByPrimaryKey(iIdLinea) || linea.PedCliLineaPedidoFk.GetValueOrDefault() != iIdPedido) return;
            AlmacenCN.Generar_Reservado_pedido(linea.PedCliLineaCodAlmacen, linea.PedCliLineaCodArticulo);
        }

        /// <summary>
        /// A customer order of series sSerie and date made from the quote: the quote's customer
        /// and terms in the header, in state iEstado, numbered iNumero (0: the series' next
        /// number), linked to the quote; a line for each of its article lines (chapters aside),
        /// all pending to serve, with the quote line's cost; then the order's totals. Returns the
        /// new order's id.
        /// </summary>
        public static int Generar_Pedido_Cliente_desde_Presupuesto(int iIdPresupuesto, string sSerie, DateTime fecha, int iEstado, int iNumero)
        {
            string ejercicio = fecha.Year.ToString();
            if (iNumero == 0) iNumero = ContadorCN.SiguienteContador(TiendaComun.Enumerados.TipoContador.PedidoCliente, sSerie, ejercicio);
            int id = Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "INSERT INTO ERP_PEDIDO_CLIENTE (pedidoCliente_Num, pedidoCliente_Serie, pedidoCliente_Fecha, pedidoCliente_Ejercicio, pedidoCliente_Periodo, pedidoCliente_FCreacion, pedidoCliente_Activo, " +
                "pedidoCliente_estado_fk, pedidoCliente_estado_desc, pedidoCliente_presupuesto_fk, pedidoCliente_userAlta, pedidoCliente_CodCliente, pedidoCliente_cligrupo_fk, pedidoCliente_clinombre, pedidoCliente_clirazonSocial, pedidoCliente_clitipoIdentificacion_fk, pedidoCliente_cliidentificacionFiscal, pedidoCliente_clitipoCalleEnv, pedidoCliente_clicalleEnv, pedidoCliente_clilocalidadEnv, pedidoCliente_cliprovEnvio, pedidoCliente_clipaisEnvio, pedidoCliente_clicalleFact, pedidoCliente_clilocalidadFact, pedidoCliente_cliprovinciaFact, pedidoCliente_clipaisFact, pedidoCliente_clicodPostalEnvio, pedidoCliente_clicodPostalFact, pedidoCliente_clitelefono, pedidoCliente_clitipoCalleFact, pedidoCliente_clioLocalidadEnv, pedidoCliente_clioLocalidadFact, pedidoCliente_cligrupoIva, pedidoCliente_clicondicionPago_fk, pedidoCliente_clibancoCodigo, pedidoCliente_clibancoOficina, pedidoCliente_clibancoDC, pedidoCliente_clibancoCuenta, pedidoCliente_observacion, pedidoCliente_notaInterna, pedidoCliente_cliaplicaRE, pedidoCliente_CodDep, pedidoCliente_NombreDep, pedidoCliente_IdDelegacion, pedidoCliente_codTarifa, pedidoCliente_modoTarifa, pedidoCliente_desGlobal, pedidoCliente_fprev_recogida, pedidoCliente_fprev_entrega, pedidoCliente_id_departamento) " +
                "SELECT @p1, @p2, @p3, @p4, @p5, GETDATE(), 1, @p6, (SELECT estcli_desc FROM ERP_ESTADO_PEDIDOS_CLIENTE WHERE estcli_id = @p6), presupuesto_Id, presupuesto_userAlta, presupuesto_CodCliente, presupuesto_cligrupo_fk, presupuesto_clinombre, presupuesto_clirazonSocial, presupuesto_clitipoIdentificacion_fk, presupuesto_cliidentificacionFiscal, presupuesto_clitipoCalleEnv, presupuesto_clicalleEnv, presupuesto_clilocalidadEnv, presupuesto_cliprovEnvio, presupuesto_clipaisEnvio, presupuesto_clicalleFact, presupuesto_clilocalidadFact, presupuesto_cliprovinciaFact, presupuesto_clipaisFact, presupuesto_clicodPostalEnvio, presupuesto_clicodPostalFact, presupuesto_clitelefono, presupuesto_clitipoCalleFact, presupuesto_clioLocalidadEnv, presupuesto_clioLocalidadFact, presupuesto_cligrupoIva, presupuesto_clicondicionPago_fk, presupuesto_clibancoCodigo, presupuesto_clibancoOficina, presupuesto_clibancoDC, presupuesto_clibancoCuenta, presupuesto_observacion, presupuesto_notaInterna, presupuesto_cliaplicaRE, presupuesto_CodDep, presupuesto_NombreDep, presupuesto_IdDelegacion, presupuesto_codTarifa, presupuesto_modoTarifa, presupuesto_desGlobal, presupuesto_fprev_recogida, presupuesto_fprev_entrega, presupuesto_id_departamento " +
                "FROM ERP_PRESUPUESTO WHERE presupuesto_Id = @p0; SELECT SCOPE_IDENTITY()",
                iIdPresupuesto, iNumero, sSerie, fecha, ejercicio, fecha.Month.ToString("00"), iEstado));
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "INSERT INTO ERP_PEDIDO_CLIENTE_LINEAS (PedCliLinea_pedido_fk, PedCliLinea_PdteRecibir, PedCliLinea_Recibido, PedCliLinea_Costo, PedCliLinea_CodArticulo, PedCliLinea_Atributo1, PedCliLinea_Atributo2, PedCliLinea_Caracteristica1, PedCliLinea_LoteProducto, PedCliLinea_Precio, PedCliLinea_Cantidad, PedCliLinea_PorcDto, PedCliLinea_PorcIVA, PedCliLinea_Total, PedCliLinea_FechaCaducidad, PedCliLinea_DctoLineal, PedCliLinea_Prodatributo1Nombre, PedCliLinea_Prodatributo2Nombre, PedCliLinea_ProdCaracteristica1Nombre, PedCliLinea_ProdcodFamilia, PedCliLinea_ProdFamiliaDescripcion, PedCliLinea_CodAlmacen, PedCliLinea_AlmacenNombre, PedCliLinea_Prodcaduca, PedCliLinea_Prodlote, PedCliLinea_ProdtallaColor, PedCliLinea_orden, PedCliLinea_prodDescripcion, PedCliLinea_CuotaIva, PedCliLinea_CuotaIvaTotal, PedCliLinea_PrecioIva, PedCliLinea_TotalIva, PedCliLinea_RefProveedor, PedCliLinea_Desc_Larga, PedCliLinea_ReferenciaWeb, PedCliLinea_CostoMedio, PedCliLinea_DescAnidados) " +
                "SELECT @p1, PresLinea_Cantidad, 0, preslinea_costo, PresLinea_CodArticulo, PresLinea_Atributo1, PresLinea_Atributo2, PresLinea_Caracteristica1, PresLinea_LoteProducto, PresLinea_Precio, PresLinea_Cantidad, PresLinea_PorcDto, PresLinea_PorcIVA, PresLinea_Total, PresLinea_FechaCaducidad, PresLinea_DctoLineal, PresLinea_Prodatributo1Nombre, PresLinea_Prodatributo2Nombre, PresLinea_ProdCaracteristica1Nombre, PresLinea_ProdcodFamilia, PresLinea_ProdFamiliaDescripcion, PresLinea_CodAlmacen, PresLinea_AlmacenNombre, PresLinea_Prodcaduca, PresLinea_Prodlote, PresLinea_ProdtallaColor, PresLinea_orden, PresLinea_prodDescripcion, PresLinea_CuotaIva, PresLinea_CuotaIvaTotal, PresLinea_PrecioIva, PresLinea_TotalIva, PresLinea_RefProveedor, PresLinea_Desc_Larga, PresLinea_ReferenciaWeb, PresLinea_CostoMedio, PresLinea_DescAnidados FROM ERP_PRESUPUESTO_LINEAS " +
                "WHERE PresLinea_presupuesto_fk = @p0 AND ISNULL(Preslinea_es_capitulo, 0) = 0 AND PresLinea_CodArticulo <> @p2 ORDER BY PresLinea_orden",
                iIdPresupuesto, id, EmpresaData.CODIGOCAPITULO);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_PRESUP_PEDIDO_CLIENTE (presupuesto_fk, pedido_fk) VALUES (@p0, @p1)", iIdPresupuesto, id);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_PEDIDO_CLIENTE SET " +
                "pedidoCliente_BaseImp = (SELECT ISNULL(SUM(PedCliLinea_Total), 0) FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedCliLinea_pedido_fk = @p0), " +
                "pedidoCliente_IVA = (SELECT ISNULL(SUM(PedCliLinea_CuotaIvaTotal), 0) FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedCliLinea_pedido_fk = @p0), " +
                "pedidoCliente_Importe = (SELECT ISNULL(SUM(PedCliLinea_TotalIva), 0) FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedCliLinea_pedido_fk = @p0) WHERE pedidoCliente_Id = @p0", id);
            return id;
        }

        /// <summary>
        /// A rental booking as a customer order of series sSerie dated today, in the default order
        /// state: the customer's data in the header (cliente_ columns to their pedidoCliente_
        /// twins), the assistant iDependiente, delivery on dtInicio and pickup on dtFin
        /// (pedidoCliente_fprev_entrega / _fprev_recogida); one line of the product from the
        /// user's warehouse, one unit rented dDias units (pedCliLinea_Undes_Alquiler) at dPrecio,
        /// pending to serve; then the order's totals. Returns the new order's id, -1 when the
        /// customer or the product does not exist.
        /// </summary>
        public static int GeneraPedidoAlquiler(string sSerie, int iDependiente, string sCodCliente, string sCodProducto, decimal dDias, decimal dPrecio, DateTime dtInicio, DateTime dtFin)
        {
            if (Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_CLIENTE WHERE cliente_codigo = @p0", sCodCliente)) == 0
                || Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_PRODUCTO WHERE producto_codigo = @p0", sCodProducto)) == 0)
                return -1;
            DateTime fecha = DateTime.Today;
            string ejercicio = fecha.Year.ToString();
            int numero = ContadorCN.SiguienteContador(TiendaComun.Enumerados.TipoContador.PedidoCliente, sSerie, ejercicio);
            int estado = EstadoPedClienteCN.Obtener_estado_defecto();
            int id = Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "INSERT INTO ERP_PEDIDO_CLIENTE (pedidoCliente_Num, pedidoCliente_Serie, pedidoCliente_Fecha, pedidoCliente_Ejercicio, pedidoCliente_Periodo, pedidoCliente_FCreacion, pedidoCliente_Activo, " +
                "pedidoCliente_estado_fk, pedidoCliente_estado_desc, pedidoCliente_userAlta, pedidoCliente_CodDep, pedidoCliente_NombreDep, pedidoCliente_fprev_entrega, pedidoCliente_fprev_recogida, " +
                "pedidoCliente_CodCliente, pedidoCliente_cligrupo_fk, pedidoCliente_clinombre, pedidoCliente_clirazonSocial, pedidoCliente_clitipoIdentificacion_fk, pedidoCliente_cliidentificacionFiscal, pedidoCliente_clitipoCalleEnv, pedidoCliente_clicalleEnv, pedidoCliente_clilocalidadEnv, pedidoCliente_cliprovEnvio, pedidoCliente_clipaisEnvio, pedidoCliente_clicalleFact, pedidoCliente_clilocalidadFact, pedidoCliente_cliprovinciaFact, pedidoCliente_clipaisFact, pedidoCliente_clicodPostalEnvio, pedidoCliente_clicodPostalFact, pedidoCliente_clitelefono, pedidoCliente_clitipoCalleFact, pedidoCliente_clioLocalidadEnv, pedidoCliente_clioLocalidadFact, pedidoCliente_cligrupoIva, pedidoCliente_clicondicionPago_fk, pedidoCliente_cliaplicaRE, pedidoCliente_codTarifa, pedidoCliente_desGlobal, pedidoCliente_BaseImp, pedidoCliente_IVA, pedidoCliente_Importe) " +
                "SELECT @p1, @p2, @p3, @p4, @p5, GETDATE(), 1, @p6, @p12, @p7, @p8, @p9, @p10, @p11, " +
                "cliente_codigo, cliente_grupo_fk, cliente_nombre, cliente_razonSocial, cliente_tipoIdentificacion_fk, cliente_identificacionFiscal, cliente_tipoCalleEnv, cliente_calleEnv, cliente_localidadEnv, cliente_provEnvio, cliente_paisEnvio, cliente_calleFact, cliente_localidadFact, cliente_provinciaFact, cliente_paisFact, cliente_codPostalEnvio, cliente_codPostalFact, cliente_telefono1, cliente_tipoCalleFact, cliente_oLocalidadEnv, cliente_oLocalidadFact, cliente_grupoIva, cliente_condicionPago_fk, cliente_aplicaRe, cliente_Tarifa_fk, cliente_descuento, 0, 0, 0 " +
                "FROM ERP_CLIENTE WHERE cliente_codigo = @p0; SELECT SCOPE_IDENTITY()",
                sCodCliente, numero, sSerie, fecha, ejercicio, fecha.Month.ToString("00"), estado, EmpresaData.Usuario, iDependiente,
                DependientesCN.Dependiente_toString(iDependiente.ToString()), dtInicio, dtFin, EstadoPedClienteCN.EstadoToString(estado)));
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "INSERT INTO ERP_PEDIDO_CLIENTE_LINEAS (PedCliLinea_pedido_fk, PedCliLinea_CodArticulo, PedCliLinea_prodDescripcion, PedCliLinea_ProdcodFamilia, PedCliLinea_Prodcaduca, PedCliLinea_Prodlote, PedCliLinea_ProdtallaColor, PedCliLinea_prodNumSerie, " +
                "PedCliLinea_CodAlmacen, PedCliLinea_AlmacenNombre, PedCliLinea_Costo, PedCliLinea_PorcIVA, PedCliLinea_Cantidad, PedCliLinea_PdteRecibir, PedCliLinea_Recibido, pedCliLinea_servido, PedCliLinea_PorcDto, PedCliLinea_DctoLineal, PedCliLinea_Precio, PedCliLinea_PrecioIva, PedCliLinea_orden) " +
                "SELECT @p1, producto_codigo, producto_descripcion, producto_familia_fk, producto_caduca, producto_lote, producto_tallaColor, producto_controlaSerie, @p2, @p3, producto_PrecioCompra, producto_porcIvaVenta, 1, 1, 0, 0, 0, 0, @p4, @p4, 1 " +
                "FROM ERP_PRODUCTO WHERE producto_codigo = @p0",
                sCodProducto, id, UsuarioData.Almacen, AlmacenCN.AlmacenToString(UsuarioData.Almacen), dPrecio);

            PedClienteDS pedido = new PedClienteDS();
            CargarPedido(pedido, id, true);
            CargarLineasPedido(pedido, id, true);
            decimal baseImp = 0, iva = 0, importe = 0;
            foreach (PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow l in pedido.ERP_PEDIDO_CLIENTE_LINEAS)
            {
                l.RecalculaLinea(true, dDias);
                baseImp += l.PedCliLinea_Total;
                importe += l.PedCliLinea_TotalIva;
            }
            iva = importe - baseImp;
            PedClienteDS.ERP_PEDIDO_CLIENTERow cabecera = pedido.ERP_PEDIDO_CLIENTE[0];
            cabecera.pedidoCliente_BaseImp = baseImp;
            cabecera.pedidoCliente_IVA = iva;
            cabecera.pedidoCliente_Importe = importe;
            ActualizarDatos(pedido, true);
            return id;
        }
    }
}
