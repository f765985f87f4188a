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
    }
}
