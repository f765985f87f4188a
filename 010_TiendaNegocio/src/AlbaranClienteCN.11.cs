using System;
using System.Collections.Generic;
using System.Data;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.AlbaranClienteDSTableAdapters;

namespace TiendaNegocio
{
    public partial class AlbaranClienteCN
    {
        private const string SelectAlbaranes = "SELECT * FROM ERP_ALBARAN_CLIENTE";

        /// <summary>Loads the delivery note with that id (header only).</summary>
        public static void CargarAlbaran(AlbaranClienteDS albaran, int iIdAlbaran)
        {
            ConsultaCN.Rellenar(albaran.ERP_ALBARAN_CLIENTE, ConfigSQL.Empresa, SelectAlbaranes + " WHERE albaranCliente_Id = @p0", iIdAlbaran);
        }

        /// <summary>Loads the lines of the delivery note, in their order.</summary>
        public static void CargarLineasAlbaran(AlbaranClienteDS albaran, int iIdAlbaran)
        {
            ConsultaCN.Rellenar(albaran.ERP_ALBARAN_CLIENTE_LINEAS, ConfigSQL.Empresa, "SELECT * FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_albaran_fk = @p0 ORDER BY AlbCliLinea_orden, AlbCliLinea_Id", iIdAlbaran);
        }

        /// <summary>Loads the delivery notes invoiced under that invoice number, series and year.</summary>
        public static void ObtenerTodosAlbFactura(AlbaranClienteDS albaranes, int iNumFactura, string sSerieFactura, string sEjercicioFactura)
        {
            ConsultaCN.Rellenar(albaranes.ERP_ALBARAN_CLIENTE, ConfigSQL.Empresa,
                SelectAlbaranes + " WHERE albaranCliente_numeroFactura = @p0 AND albaranCliente_serieFactura = @p1 AND albaranCliente_facturaEjercicio = @p2 ORDER BY albaranCliente_Fecha, albaranCliente_Num",
                iNumFactura, sSerieFactura, sEjercicioFactura);
        }

        /// <summary>The delivery notes of a customer (every note when no code is given), newest first.</summary>
        public static void ObtenerAlbaranesPorCliente(AlbaranClienteDS albaranes, string sCodCliente)
        {
            ConsultaCN.Rellenar(albaranes.ERP_ALBARAN_CLIENTE, ConfigSQL.Empresa,
                SelectAlbaranes + " WHERE (@p0 = '' OR albaranCliente_CodCliente = @p0) ORDER BY albaranCliente_Fecha DESC, albaranCliente_Num DESC", sCodCliente ?? "");
        }

        /// <summary>The customer's delivery notes not fully paid (something left to collect), oldest first.</summary>
        public static void ObtenerAlbaranesNoPagados(AlbaranClienteDS albaranes, string sCodCliente)
        {
            ConsultaCN.Rellenar(albaranes.ERP_ALBARAN_CLIENTE, ConfigSQL.Empresa,
                SelectAlbaranes + " WHERE (@p0 = '' OR albaranCliente_CodCliente = @p0) AND ISNULL(albaranCliente_Pendiente, 0) <> 0 ORDER BY albaranCliente_Fecha, albaranCliente_Num", sCodCliente ?? "");
        }

        /// <summary>The customer's delivery notes with something already collected (a refund can be made on them), oldest first.</summary>
        public static void ObtenerAlbaranesAlgoCobrado(AlbaranClienteDS albaranes, string sCodCliente)
        {
            ConsultaCN.Rellenar(albaranes.ERP_ALBARAN_CLIENTE, ConfigSQL.Empresa,
                SelectAlbaranes + " WHERE (@p0 = '' OR albaranCliente_CodCliente = @p0) AND ISNULL(albaranCliente_totalCobrar, 0) <> ISNULL(albaranCliente_Pendiente, 0) ORDER BY albaranCliente_Fecha, albaranCliente_Num", sCodCliente ?? "");
        }

        /// <summary>How many delivery notes use the series, as their own series or as their invoice's (0: the series can be deleted).</summary>
        public static int ExisteSerie(string sSerie)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_Serie = @p0 OR albaranCliente_serieFactura = @p0", sSerie));
        }

        /// <summary>How many delivery notes carry the town code as their billing or delivery town (0: the town can be deleted).</summary>
        public static int ExisteLocalidad(string sCodLocalidad)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_clilocalidadFact = @p0 OR albaranCliente_clilocalidadEnv = @p0", sCodLocalidad));
        }

        /// <summary>
        /// A new delivery note (not saved) for one billing period of a customer contract: the
        /// contract's customer, payment and series data in the header (each contratoCliente_ column
        /// to its albaranCliente_ twin), dated today and numbered on save, and the contract's lines
        /// (each ContCliLinea_ column to its AlbCliLinea_ twin).
        /// </summary>
        public static AlbaranClienteDS GeneraDatosContrato(int iIdContrato)
        {
            ContratosDS contrato = new ContratosDS();
            ContratosCN.CargarContrato(contrato, iIdContrato);
            AlbaranClienteDS albaran = new AlbaranClienteDS();
            if (contrato.ERP_CONTRATO_CLIENTE.Count == 0) return albaran;

            string[] propias = { "Id", "Num", "RowVersion", "Fecha", "Ejercicio", "Periodo", "falta", "fmodifica", "statusFacturado",
                "serieFactura", "numeroFactura", "FechaFactura", "facturaEjercicio", "facturaPeriodo", "factura_fk", "arqueado", "traspasado", "Pendiente" };
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cabecera = albaran.ERP_ALBARAN_CLIENTE.NewERP_ALBARAN_CLIENTERow();
            Copia(contrato.ERP_CONTRATO_CLIENTE[0], "contratoCliente_", cabecera, "albaranCliente_", propias);
            cabecera.albaranCliente_Fecha = DateTime.Today;
            cabecera.albaranCliente_Ejercicio = DateTime.Today.Year.ToString();
            Pon(cabecera, "albaranCliente_Periodo", Funciones.CapturarPeriodo(DateTime.Today));
            Pon(cabecera, "albaranCliente_statusFacturado", 0);
            Pon(cabecera, "albaranCliente_Activo", true);
            albaran.ERP_ALBARAN_CLIENTE.AddERP_ALBARAN_CLIENTERow(cabecera);

            foreach (DataRow l in contrato.ERP_CONTRATO_CLIENTE_LINEAS.Rows)
            {
                DataRow linea = albaran.ERP_ALBARAN_CLIENTE_LINEAS.NewRow();
                Copia(l, "ContCliLinea_", linea, "AlbCliLinea_", new[] { "Id", "albaran_fk", "movimiento_fk" });
                linea["AlbCliLinea_albaran_fk"] = cabecera.albaranCliente_Id;
                albaran.ERP_ALBARAN_CLIENTE_LINEAS.Rows.Add(linea);
            }
            return albaran;
        }

        /// <summary>
        /// A new delivery note (not yet saved) serving customer orders: the first order's customer,
        /// payment and other data in the header (each pedidoCliente_ column to its albaranCliente_
        /// twin), in the series and on the date of datos ("Serie", "Fecha"; numbered on save), and
        /// for every order line with a quantity received (PedCliLinea_Recibido, set by the caller)
        /// a line with that quantity, tied to its order line (AlbCliLinea_PedidoLinea_Id).
        /// lineaPedido gets each note line's id to its order line's id. restoServir (the measures
        /// still to serve of measured lines) is not needed: the received quantity is served.
        /// </summary>
        public static AlbaranClienteDS GeneraDatosAlbaranPedido(List<int> idsPedidos, Dictionary<string, string> datos, ref Dictionary<int, int> lineaPedido,
            Dictionary<int, Dictionary<string, decimal>> restoServir, int iDependiente)
        {
            AlbaranClienteDS albaran = new AlbaranClienteDS();
            if (lineaPedido == null) lineaPedido = new Dictionary<int, int>();
            if (idsPedidos == null || idsPedidos.Count == 0) return albaran;
            DateTime fecha;
            string sFecha, sSerie;
            if (datos == null || !datos.TryGetValue("Fecha", out sFecha) || !DateTime.TryParse(sFecha, out fecha)) fecha = DateTime.Today;
            if (datos == null || !datos.TryGetValue("Serie", out sSerie) || string.IsNullOrEmpty(sSerie)) sSerie = SeriesData.SERIEALBCLI;

            string[] propias = { "Id", "Num", "RowVersion", "Fecha", "Ejercicio", "Periodo", "Serie", "falta", "fmodifica", "statusFacturado",
                "serieFactura", "numeroFactura", "FechaFactura", "facturaEjercicio", "facturaPeriodo", "factura_fk", "arqueado", "traspasado", "Pendiente",
                "BaseImp", "IVA", "RE", "Importe", "totalCobrar" };
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cabecera = null;
            decimal orden = 1;
            foreach (int idPedido in idsPedidos)
            {
                PedClienteDS pedido = new PedClienteDS();
                PedClienteCN.CargarPedido(pedido, idPedido, true);
                PedClienteCN.CargarLineasPedido(pedido, idPedido, false);
                if (pedido.ERP_PEDIDO_CLIENTE.Count == 0) continue;
                if (cabecera == null)
                {
                    cabecera = albaran.ERP_ALBARAN_CLIENTE.NewERP_ALBARAN_CLIENTERow();
                    Copia(pedido.ERP_PEDIDO_CLIENTE[0], "pedidoCliente_", cabecera, "albaranCliente_", propias);
                    cabecera.albaranCliente_Serie = sSerie;
                    cabecera.albaranCliente_Fecha = fecha;
                    cabecera.albaranCliente_Ejercicio = fecha.Year.ToString();
                    Pon(cabecera, "albaranCliente_Periodo", Funciones.CapturarPeriodo(fecha));
                    Pon(cabecera, "albaranCliente_statusFacturado", 0);
                    Pon(cabecera, "albaranCliente_Activo", true);
                    albaran.ERP_ALBARAN_CLIENTE.AddERP_ALBARAN_CLIENTERow(cabecera);
                }
                foreach (PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow l in pedido.ERP_PEDIDO_CLIENTE_LINEAS)
                {
                    decimal recibido = l.IsNull("PedCliLinea_Recibido") ? 0 : Convert.ToDecimal(l["PedCliLinea_Recibido"]);
                    if (recibido == 0) continue;
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = albaran.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                    Copia(l, "PedCliLinea_", linea, "AlbCliLinea_", new[] { "Id", "albaran_fk", "pedido_fk", "movimiento_fk", "Recibido", "PdteRecibir", "orden" });
                    linea.AlbCliLinea_albaran_fk = cabecera.albaranCliente_Id;
                    linea.AlbCliLinea_Cantidad = recibido;
                    Pon(linea, "AlbCliLinea_PedidoLinea_Id", l.PedCliLinea_Id);
                    Pon(linea, "AlbCliLinea_orden", orden++);
                    linea.RecalculaLinea();
                    albaran.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(linea);
                    lineaPedido[linea.AlbCliLinea_Id] = l.PedCliLinea_Id;
                }
            }
            return albaran;
        }

        /// <summary>
        /// Makes and saves the delivery note of a whole customer order (the queued job of the
        /// order daemon): everything still pending on the order is served, in the series sSerie
        /// (the job's extra parameter; the default note series when empty), dated today. The
        /// order's lines get their served quantities again. Returns the note's id, -1 when nothing
        /// was left to serve.
        /// </summary>
        public static int genera_albaran_desde_pedido(int iIdPedido, string sSerie, int iDependiente)
        {
            PedClienteDS pedido = new PedClienteDS();
            PedClienteCN.CargarPedido(pedido, iIdPedido, true);
            PedClienteCN.CargarLineasPedido(pedido, iIdPedido, false);
            if (pedido.ERP_PEDIDO_CLIENTE.Count == 0) return -1;
            foreach (PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow l in pedido.ERP_PEDIDO_CLIENTE_LINEAS)
                l["PedCliLinea_Recibido"] = l.IsNull("PedCliLinea_PdteRecibir") ? 0 : l["PedCliLinea_PdteRecibir"];
            PedClienteCN.ActualizarDatos(pedido, true);
            Dictionary<string, string> datos = new Dictionary<string, string>();
            datos["Serie"] = string.IsNullOrEmpty(sSerie) ? SeriesData.SERIEALBCLI : sSerie;
            datos["Fecha"] = DateTime.Today.ToString();
            datos["Dependiente"] = iDependiente.ToString();
            Dictionary<int, int> lineas = new Dictionary<int, int>();
            AlbaranClienteDS albaran = GeneraDatosAlbaranPedido(new List<int> { iIdPedido }, datos, ref lineas, null, iDependiente);
            if (albaran.ERP_ALBARAN_CLIENTE.Count == 0 || albaran.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0) return -1;
            ActualizarDatos(albaran, iDependiente);
            int id = albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_PEDIDO_ALBARAN_CLIENTe (pedCliente_fk, albCliente_fk) VALUES (@p0, @p1)", iIdPedido, id);
            Actualiza_Info_Iva_Cabecera(id, false);
            Actualiza_lineas_albaran_generado(id);
            return id;
        }

        /// <summary>Copies each column of origen named prefijo+X into destino's prefijoDestino+X (any case), but the ones left out.</summary>
        private static void Copia(DataRow origen, string prefijo, DataRow destino, string prefijoDestino, string[] fuera)
        {
            foreach (DataColumn c in origen.Table.Columns)
            {
                if (!c.ColumnName.StartsWith(prefijo, StringComparison.OrdinalIgnoreCase)) continue;
                string resto = c.ColumnName.Substring(prefijo.Length);
                if (Array.Exists(fuera, f => string.Equals(f, resto, StringComparison.OrdinalIgnoreCase))) continue;
                int i = destino.Table.Columns.IndexOf(prefijoDestino + resto);
                if (i < 0 || destino.Table.Columns[i].ReadOnly || origen[c] == DBNull.Value) continue;
                try { destino[i] = origen[c]; } catch (ArgumentException) { }
            }
        }

        private static void Pon(DataRow fila, string columna, object valor)
        {
            if (fila.Table.Columns.Contains(columna)) fila[columna] = valor ?? DBNull.Value;
        }

        /// <summary>
        /// Saves the delivery notes and their lines. A new note is stamped with its creation date,
        /// user and assistant (iDependiente) and, when it has no number yet, takes the next one of
        /// its series and year; a changed note gets its modification date and user. New lines of
        /// a new note are tied to it once it has its id.
        /// </summary>
        public static void ActualizarDatos(AlbaranClienteDS albaran, int iDependiente)
        {
            try
            {
                foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow r in albaran.ERP_ALBARAN_CLIENTE)
                {
                    if (r.RowState == DataRowState.Added)
                    {
                        Pon(r, "albaranCliente_falta", DateTime.Now);
                        Pon(r, "albaranCliente_userAlta", EmpresaData.Usuario);
                        if (r["albaranCliente_cajeroAlta"] == DBNull.Value) Pon(r, "albaranCliente_cajeroAlta", iDependiente.ToString());
                        if (r["albaranCliente_Num"] == DBNull.Value || r.albaranCliente_Num <= 0)
                            r.albaranCliente_Num = SiguienteNumAlbaran(r.albaranCliente_Ejercicio, r.albaranCliente_Serie, EmpresaData.Empresa, r.albaranCliente_Fecha);
                    }
                    else if (r.RowState == DataRowState.Modified)
                    {
                        Pon(r, "albaranCliente_fmodifica", DateTime.Now);
                        Pon(r, "albaranCliente_userMod", EmpresaData.Usuario);
                    }
                }

                ERP_ALBARAN_CLIENTE_LINEASTableAdapter lineas = new ERP_ALBARAN_CLIENTE_LINEASTableAdapter();
                DataRow[] borradas = albaran.ERP_ALBARAN_CLIENTE_LINEAS.Select("", "", DataViewRowState.Deleted);
                if (borradas.Length > 0) lineas.Update(borradas);

                // Header ids before saving, to tie new lines to their header afterwards.
                System.Collections.Generic.Dictionary<int, AlbaranClienteDS.ERP_ALBARAN_CLIENTERow> nuevas = new System.Collections.Generic.Dictionary<int, AlbaranClienteDS.ERP_ALBARAN_CLIENTERow>();
                foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow r in albaran.ERP_ALBARAN_CLIENTE)
                    if (r.RowState == DataRowState.Added) nuevas[r.albaranCliente_Id] = r;
                new AlbaranClienteDA().Update(albaran.ERP_ALBARAN_CLIENTE);

                foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow l in albaran.ERP_ALBARAN_CLIENTE_LINEAS)
                {
                    if (l.RowState != DataRowState.Added) continue;
                    int fk = l["AlbCliLinea_albaran_fk"] == DBNull.Value ? 0 : Convert.ToInt32(l["AlbCliLinea_albaran_fk"]);
                    if (nuevas.ContainsKey(fk))
                        l["AlbCliLinea_albaran_fk"] = nuevas[fk].albaranCliente_Id;
                    else if (fk <= 0 && albaran.ERP_ALBARAN_CLIENTE.Count == 1)
                        l["AlbCliLinea_albaran_fk"] = albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                }
                lineas.Update(albaran.ERP_ALBARAN_CLIENTE_LINEAS);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }
    }
}
