using System;
using System.Collections.Generic;
using System.Data;
using BusinessObjects;
using EntitySpaces.Core;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// The customers (ERP_CLIENTE), known on screen by their code: their data, the copy of it
    /// that each document keeps, cash customers and series, bank accounts and credit risk.
    /// </summary>
    public static partial class ClienteCN
    {
        private static ErpCliente PorCodigo(string sCodCliente)
        {
            ErpCliente c = new ErpCliente();
            c.Query.Where(c.Query.ClienteCodigo == (sCodCliente ?? "").Trim());
            return c.Query.Load() ? c : null;
        }

        public static bool ExisteCodigo(string sCodCliente)
        {
            return PorCodigo(sCodCliente) != null;
        }

        /// <summary>Whether the customer exists, and its business name (see ClienteToString).</summary>
        public static bool ExisteCodigo(string sCodCliente, out string sDescripcion)
        {
            sDescripcion = ClienteToString(sCodCliente);
            return ExisteCodigo(sCodCliente);
        }

        /// <summary>How many customers have the agent as one of their three agents.</summary>
        public static int ExisteAgente(int iIdAgente)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM ERP_CLIENTE WHERE cliente_agente1_fk = @p0 OR cliente_agente2_fk = @p0 OR cliente_agente3_fk = @p0", iIdAgente));
        }

        /// <summary>Business name of the customer (its name when it has none); "" when unknown.</summary>
        public static string ClienteToString(string sCodCliente)
        {
            ErpCliente c = PorCodigo(sCodCliente);
            if (c == null) return "";
            return string.IsNullOrEmpty(c.ClienteRazonSocial) ? c.ClienteNombre : c.ClienteRazonSocial;
        }

        /// <summary>Id of the customer with that code, or -1.</summary>
        public static int devuelve_id_cliente(string sCodCliente)
        {
            ErpCliente c = PorCodigo(sCodCliente);
            return c == null ? -1 : c.ClienteId.GetValueOrDefault();
        }

        public static ErpCliente Devuelve_Cliente_x_id(int iClienteId)
        {
            ErpCliente c = new ErpCliente();
            c.LoadByPrimaryKey(iClienteId);
            return c;
        }

        /// <summary>The customer whose (numeric) code is given, or null.</summary>
        public static ErpCliente Devuelve_Cliente_x_codigo(int iCodCliente)
        {
            return PorCodigo(iCodCliente.ToString());
        }

        /// <summary>A code is accepted when no other customer uses it.</summary>
        public static bool CodigoCorrecto(int iClienteId, string sCodNuevo)
        {
            ErpCliente c = PorCodigo(sCodNuevo);
            return c == null || c.ClienteId.GetValueOrDefault() == iClienteId;
        }

        /// <summary>How many other customers have the same tax id.</summary>
        public static int ExisteNIF(string sNif, string sCodCliente)
        {
            if (string.IsNullOrEmpty(sNif) || sNif.Trim() == "") return 0;
            ErpClienteCollection col = new ErpClienteCollection();
            col.Query.Where(col.Query.ClienteIdentificacionFiscal == sNif.Trim() & col.Query.ClienteCodigo != (sCodCliente ?? "").Trim());
            return col.Query.Load() ? col.Count : 0;
        }

        /// <summary>
        /// True when the customer's own record, or that of the delegation the document is for,
        /// is VAT-exempt. A delegation id of 0 means the customer itself.
        /// </summary>
        public static bool Cliente_o_Delegacion_Sin_Iva(int iClienteId, int iDelegacionId)
        {
            ErpCliente c = new ErpCliente();
            if (c.LoadByPrimaryKey(iClienteId) && c.ClienteSinIva.GetValueOrDefault()) return true;
            if (iDelegacionId <= 0) return false;
            ErpDelegaciones d = new ErpDelegaciones();
            return d.LoadByPrimaryKey(iDelegacionId) && d.ExentaIva.GetValueOrDefault();
        }

        public static bool Cliente_Exento_Iva(string sCodCliente)
        {
            ErpCliente c = PorCodigo(sCodCliente);
            return c != null && c.ClienteSinIva.GetValueOrDefault();
        }

        public static bool Es_Cliente_Sujeto_a_Retenciones(string sCodCliente)
        {
            ErpCliente c = PorCodigo(sCodCliente);
            return c != null && c.ClienteSujetoRetencion.GetValueOrDefault();
        }

        /// <summary>True when the customer wants its documents sent zipped.</summary>
        public static bool Es_Cliente_zip(string sCodCliente)
        {
            ErpCliente c = PorCodigo(sCodCliente);
            return c != null && c.ClienteAdjuntarZip.GetValueOrDefault();
        }

        public static bool ClienteActivo(string sCodCliente)
        {
            ErpCliente c = PorCodigo(sCodCliente);
            return c != null && c.ClienteActivo.GetValueOrDefault(true);
        }

        /// <summary>True when sales (delivery notes) to the customer are blocked.</summary>
        public static bool BloqueoVentas(string sCodCliente)
        {
            ErpCliente c = PorCodigo(sCodCliente);
            return c != null && c.ClienteBloqueoAlbaran.GetValueOrDefault();
        }

        /// <summary>The customer's payment terms id, or -1.</summary>
        public static int ClienteCondicionPago(string sCodCliente)
        {
            ErpCliente c = PorCodigo(sCodCliente);
            return c == null || c.ClienteCondicionPagoFk == null ? -1 : c.ClienteCondicionPagoFk.Value;
        }

        public static decimal Obtener_Descuento_global(string sCodCliente)
        {
            ErpCliente c = PorCodigo(sCodCliente);
            return c == null ? 0 : c.ClienteDescuento.GetValueOrDefault();
        }

        /// <summary>The customer's default series, or "".</summary>
        public static string SeriePorDefecto(string sCodCliente)
        {
            ErpCliente c = PorCodigo(sCodCliente);
            return c == null || c.ClienteSeriepordefecto == null ? "" : c.ClienteSeriepordefecto.Trim();
        }

        /// <summary>
        /// A cash (counter) customer: flagged as such, or named as the cash customer of a till
        /// or of the company.
        /// </summary>
        public static bool Es_Contado(string sCodCliente)
        {
            string cod = (sCodCliente ?? "").Trim();
            if (cod == "") return false;
            ErpCliente c = PorCodigo(cod);
            if (c != null && c.ClienteContado.GetValueOrDefault()) return true;
            ErpCajaCollection cajas = new ErpCajaCollection();
            cajas.Query.Where(cajas.Query.CajaCodclientecontado == cod);
            if (cajas.Query.Load()) return true;
            object o = ConsultaCN.Escalar(ConfigSQL.Comun, "SELECT empresa_clienteContado FROM ERP_EMPRESAS WHERE empresa_id = @p0", EmpresaData.Empresa);
            return o != null && o.ToString().Trim() == cod;
        }

        /// <summary>
        /// A customer flagged as a cash customer, whatever till or company names it: the test the till
        /// and company forms make before naming it their cash customer.
        /// </summary>
        public static bool Es_Contado_sin_caja(string sCodCliente)
        {
            ErpCliente c = PorCodigo((sCodCliente ?? "").Trim());
            return c != null && c.ClienteContado.GetValueOrDefault();
        }

        private static ErpSeries Serie(string sSerie)
        {
            ErpSeries s = new ErpSeries();
            return s.LoadByPrimaryKey((sSerie ?? "").Trim()) ? s : null;
        }

        public static bool Es_Serie_Contado(string sSerie)
        {
            ErpSeries s = Serie(sSerie);
            return s != null && s.SerieContado.GetValueOrDefault();
        }

        /// <summary>A cash series, before any till is given it.</summary>
        public static bool Es_Serie_Contado_sin_caja(string sSerie)
        {
            return Es_Serie_Contado(sSerie);
        }

        public static bool Es_Serie_Rectificada(string sSerie)
        {
            ErpSeries s = Serie(sSerie);
            return s != null && s.SerieRectificativa.GetValueOrDefault();
        }

        /// <summary>The cash series of the till, or "".</summary>
        public static string Serie_Contado(int iCajaId)
        {
            ErpCaja caja = new ErpCaja();
            return caja.LoadByPrimaryKey(iCajaId) && caja.CajaSerie != null ? caja.CajaSerie.Trim() : "";
        }

        /// <summary>Accounting account the till uses for its cash customers, or "".</summary>
        public static string CuentaContableContado(int iCajaId)
        {
            ErpCaja caja = new ErpCaja();
            return caja.LoadByPrimaryKey(iCajaId) && caja.CajaCodigoContable != null ? caja.CajaCodigoContable.Trim() : "";
        }

        /// <summary>True when a till uses the account for its cash customers.</summary>
        public static bool es_cuenta_contable_contado(string sCuenta)
        {
            ErpCajaCollection cajas = new ErpCajaCollection();
            cajas.Query.Where(cajas.Query.CajaCodigoContable == (sCuenta ?? "").Trim());
            return cajas.Query.Load();
        }

        /// <summary>Adds the amount (negative to take it off) to what the customer owes.</summary>
        public static void ActualizarPendienteCliente(string sCodCliente, decimal dImporte)
        {
            ErpCliente c = PorCodigo(sCodCliente);
            if (c == null) return;
            c.ClienteSaldo = c.ClienteSaldo.GetValueOrDefault() + dImporte;
            c.Save();
        }

        /// <summary>
        /// Whether the new amount takes the customer past its credit limit. dMaximo is the limit,
        /// dExceso what the limit would be passed by, dPorcentaje the part of the limit already
        /// used, bRiesgoActivo whether the customer has a limit at all (none means no risk).
        /// </summary>
        public static bool SuperaRiesgo(int iClienteId, out decimal dMaximo, out decimal dExceso, out decimal dPorcentaje, out bool bRiesgoActivo, decimal dImporteNuevo)
        {
            dMaximo = 0; dExceso = 0; dPorcentaje = 0; bRiesgoActivo = false;
            ErpCliente c = new ErpCliente();
            if (!c.LoadByPrimaryKey(iClienteId)) return false;
            dMaximo = c.ClienteCredito.GetValueOrDefault();
            bRiesgoActivo = dMaximo > 0;
            if (!bRiesgoActivo) return false;
            decimal actual = c.ClienteSaldo.GetValueOrDefault();
            dPorcentaje = Math.Round(actual * 100 / dMaximo, 2, MidpointRounding.AwayFromZero);
            dExceso = actual + dImporteNuevo - dMaximo;
            return dExceso > 0;
        }

        /// <summary>Id of the customer's default bank account, or -1.</summary>
        public static int devuelve_banco_defecto_cliente(string sCodCliente)
        {
            return BancoDefecto(sCodCliente, false);
        }

        /// <summary>Id of the customer's default bank account for services, or -1.</summary>
        public static int devuelve_banco_defecto_cliente_servicio(string sCodCliente)
        {
            return BancoDefecto(sCodCliente, true);
        }

        private static int BancoDefecto(string sCodCliente, bool servicio)
        {
            ErpCliente c = PorCodigo(sCodCliente);
            if (c == null) return -1;
            ErpClienteBanco b = new ErpClienteBanco();
            if (servicio)
                b.Query.Where(b.Query.BancoClienteClienteFk == c.ClienteId.GetValueOrDefault() & b.Query.BancoClienteDefectoSv == true);
            else
                b.Query.Where(b.Query.BancoClienteClienteFk == c.ClienteId.GetValueOrDefault() & b.Query.BancoClienteDefecto == true);
            return b.Query.Load() ? b.BancoClienteId.GetValueOrDefault() : -1;
        }

        // Customer data each document copies: its column "<prefijo>cli" + suffix takes the
        // customer's "cliente_" + suffix; the phone comes from cliente_telefono1.
        private static readonly string[] Sufijos = {
            "grupo_fk", "nombre", "razonSocial", "tipoIdentificacion_fk", "identificacionFiscal", "tipoCalleEnv", "calleEnv",
            "localidadEnv", "provEnvio", "paisEnvio", "calleFact", "localidadFact", "provinciaFact", "paisFact", "codPostalEnvio",
            "codPostalFact", "tipoCalleFact", "oLocalidadEnv", "oLocalidadFact", "grupoIva", "condicionPago_fk", "aplicaRE" };

        private static void CopiaDatos(ErpCliente c, string prefijo, bool condicionTexto, Action<string, object> asigna)
        {
            foreach (string s in Sufijos)
            {
                object v = c.GetColumn(s == "aplicaRE" ? "cliente_aplicaRe" : "cliente_" + s);
                if (s == "condicionPago_fk" && condicionTexto && v != null) v = v.ToString();
                asigna(prefijo + "cli" + s, v);
            }
            asigna(prefijo + "clitelefono", c.ClienteTelefono1);
        }

        /// <summary>Copies the customer's data into a delivery note (or till ticket).</summary>
        public static void InsertarDatosClienteAlbaran(string sCodCliente, esErpAlbaranCliente albaran)
        {
            ErpCliente c = PorCodigo(sCodCliente);
            if (c == null) return;
            albaran.AlbaranClienteCodCliente = c.ClienteCodigo;
            CopiaDatos(c, "albaranCliente_", true, (col, v) => albaran.SetColumn(col, v));
        }

        /// <summary>Copies the customer's data into a typed document row (note, invoice, order, quote).</summary>
        public static void InsertarDatosClienteAlbaran(string sCodCliente, DataRow fila)
        {
            InsertarDatos(sCodCliente, fila);
        }

        public static void InsertarDatosClientePedido(string sCodCliente, DataRow fila)
        {
            InsertarDatos(sCodCliente, fila);
        }

        public static void InsertarDatosClientePresupuesto(string sCodCliente, DataRow fila)
        {
            InsertarDatos(sCodCliente, fila);
        }

        /// <summary>Copies the customer's data into a contract (ERP_CONTRATO_CLIENTE row).</summary>
        public static void InsertarDatosClienteContrato(string sCodCliente, DataRow fila)
        {
            InsertarDatos(sCodCliente, fila);
        }

        public static void InsertarDatosClientePedido(string sCodCliente, esErpPedidoCliente pedido)
        {
            ErpCliente c = PorCodigo(sCodCliente);
            if (c == null) return;
            pedido.PedidoClienteCodCliente = c.ClienteCodigo;
            CopiaDatos(c, "pedidoCliente_", false, (col, v) => pedido.SetColumn(col, v));
        }

        public static void InsertarDatosClientePresupuesto(string sCodCliente, esErpPresupuesto presupuesto)
        {
            ErpCliente c = PorCodigo(sCodCliente);
            if (c == null) return;
            presupuesto.PresupuestoCodCliente = c.ClienteCodigo;
            CopiaDatos(c, "presupuesto_", true, (col, v) => presupuesto.SetColumn(col, v));
        }

        /// <summary>
        /// The document's prefix is taken from its "…_CodCliente" column; only the columns the
        /// row has are written.
        /// </summary>
        private static void InsertarDatos(string sCodCliente, DataRow fila)
        {
            ErpCliente c = PorCodigo(sCodCliente);
            if (c == null) return;
            string prefijo = null;
            foreach (DataColumn col in fila.Table.Columns)
                if (col.ColumnName.EndsWith("_CodCliente", StringComparison.OrdinalIgnoreCase))
                {
                    prefijo = col.ColumnName.Substring(0, col.ColumnName.Length - "CodCliente".Length);
                    fila[col] = c.ClienteCodigo;
                    break;
                }
            if (prefijo == null) return;
            CopiaDatos(c, prefijo, false, (nombre, v) =>
            {
                if (fila.Table.Columns.Contains(nombre)) fila[nombre] = v ?? DBNull.Value;
            });
        }

        /// <summary>
        /// Writes the delegation on the note: its id, and its address as delivery address.
        /// </summary>
        public static void InsertarDatosClienteAlbaranDelga(int iDelegacionId, esErpAlbaranCliente albaran)
        {
            ErpDelegaciones d = new ErpDelegaciones();
            if (!d.LoadByPrimaryKey(iDelegacionId)) return;
            albaran.AlbaranClienteIdDelegacion = iDelegacionId;
            albaran.AlbaranClienteClicalleEnv = d.Direccion;
            albaran.AlbaranClienteClicodPostalEnvio = d.CodigoPostal;
            albaran.AlbaranClienteClilocalidadEnv = d.CodLocalidad;
            albaran.AlbaranClienteClioLocalidadEnv = d.Poblacion;
            albaran.AlbaranClienteCliprovEnvio = d.CodProvincia;
            if (d.Pais.HasValue) albaran.AlbaranClienteClipaisEnvio = d.Pais;
        }

        private static string[] Cuenta(int iBancoClienteId)
        {
            ErpClienteBanco b = new ErpClienteBanco();
            if (!b.LoadByPrimaryKey(iBancoClienteId)) return null;
            return new string[] { b.BancoclienteCodigo, b.BancoClienteOficina, b.BancoClienteDC, b.BancoClienteCuenta };
        }

        /// <summary>Writes the customer's bank account (by its id) on the note.</summary>
        public static void InsertarDatosBancariosClienteAlbaran(int iBancoClienteId, esErpAlbaranCliente albaran)
        {
            string[] b = Cuenta(iBancoClienteId);
            if (b == null) return;
            albaran.AlbaranClienteClibancoCodigo = b[0];
            albaran.AlbaranClienteClibancoOficina = b[1];
            albaran.AlbaranClienteClibancoDC = b[2];
            albaran.AlbaranClienteClibancoCuenta = b[3];
        }

        /// <summary>Writes the customer's bank account on a typed document row (note, invoice, quote).</summary>
        public static void InsertarDatosBancariosClienteAlbaran(int iBancoClienteId, DataRow fila)
        {
            string[] b = Cuenta(iBancoClienteId);
            if (b == null) return;
            string[] sufijos = { "clibancoCodigo", "clibancoOficina", "clibancoDC", "clibancoCuenta" };
            foreach (DataColumn col in fila.Table.Columns)
                for (int i = 0; i < sufijos.Length; i++)
                    if (col.ColumnName.EndsWith("_" + sufijos[i], StringComparison.OrdinalIgnoreCase))
                        fila[col] = (object)b[i] ?? DBNull.Value;
        }

        public static void InsertarDatosBancariosClientePresupuesto(int iBancoClienteId, DataRow fila)
        {
            InsertarDatosBancariosClienteAlbaran(iBancoClienteId, fila);
        }
            /// <summary>True when some customer belongs to the group of price lists (it cannot be deleted then).</summary>
        public static bool ExisteGrupoTarifas(int idGrupoTarifa)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_CLIENTE WHERE cliente_GrupoTarifa_fk = @p0", idGrupoTarifa.ToString())) > 0;
        }
            /// <summary>True when some customer buys at the price list (it cannot be deleted then).</summary>
        public static bool ExisteTarifa(string sCodTarifa)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_CLIENTE WHERE cliente_Tarifa_fk = @p0", (sCodTarifa ?? "").Trim())) > 0;
        }

        /// <summary>The customers that buy at the price list.</summary>
        public static void ObtenerClientesTarifaAsoc(TiendaDatos.ClienteDS clientes, string sCodTarifa)
        {
            ConsultaCN.Rellenar(clientes.ERP_CLIENTE, ConfigSQL.Empresa, "SELECT * FROM ERP_CLIENTE WHERE cliente_Tarifa_fk = @p0 ORDER BY cliente_codigo", (sCodTarifa ?? "").Trim());
        }

        /// <summary>The customers that do not buy at the price list (another one, or none).</summary>
        public static void ObtenerClientesNoTarifaAsoc(TiendaDatos.ClienteDS clientes, string sCodTarifa)
        {
            ConsultaCN.Rellenar(clientes.ERP_CLIENTE, ConfigSQL.Empresa, "SELECT * FROM ERP_CLIENTE WHERE cliente_Tarifa_fk IS NULL OR cliente_Tarifa_fk <> @p0 ORDER BY cliente_codigo", (sCodTarifa ?? "").Trim());
        }

        /// <summary>
        /// Counts the customer's delivery notes, invoices, quotes and orders; true when there is any
        /// (the customer card refuses to delete such a customer).
        /// </summary>
        public static bool Hay_Documentos_del_Cliente(int iCodCliente, ref int albaranes, ref int facturas, ref int presupuestos, ref int pedidos)
        {
            string codigo = iCodCliente.ToString();
            ErpAlbaranClienteCollection alb = new ErpAlbaranClienteCollection();
            alb.Query.Where(alb.Query.AlbaranClienteCodCliente == codigo);
            albaranes = alb.Query.Load() ? alb.Count : 0;
            ErpFacturasEmitidasCollection fac = new ErpFacturasEmitidasCollection();
            fac.Query.Where(fac.Query.CodCliente == iCodCliente);
            facturas = fac.Query.Load() ? fac.Count : 0;
            ErpPresupuestoCollection pre = new ErpPresupuestoCollection();
            pre.Query.Where(pre.Query.PresupuestoCodCliente == codigo);
            presupuestos = pre.Query.Load() ? pre.Count : 0;
            ErpPedidoClienteCollection ped = new ErpPedidoClienteCollection();
            ped.Query.Where(ped.Query.PedidoClienteCodCliente == codigo);
            pedidos = ped.Query.Load() ? ped.Count : 0;
            return albaranes + facturas + presupuestos + pedidos > 0;
        }

        /// <summary>
        /// Creates the CRM contact (CRM_CLIENTE) of the customer with its name, tax id, phones, e-mail
        /// and billing address, linked to it by its code. 0 when created, 1 when the CRM already holds
        /// a contact with that code, null when the customer does not exist or cannot be saved.
        /// </summary>
        public static int? Crear_Cliente_en_CRM(int iClienteId)
        {
            ErpCliente c = new ErpCliente();
            if (!c.LoadByPrimaryKey(iClienteId)) return null;
            CrmCliente existe = new CrmCliente();
            existe.Query.Where(existe.Query.ClienteGestionCodigo == c.ClienteCodigo);
            if (existe.Query.Load()) return 1;
            try
            {
                CrmCliente crm = new CrmCliente();
                crm.Nombre = string.IsNullOrEmpty(c.ClienteRazonSocial) ? c.ClienteNombre : c.ClienteRazonSocial;
                crm.Dni = c.ClienteIdentificacionFiscal;
                crm.Telefono = c.ClienteTelefono1;
                crm.Movil = c.ClienteMovil;
                crm.Email = c.ClienteEmail;
                crm.Domicilio = c.ClienteCalleFact;
                crm.Poblacion = c.ClienteLocalidadFact;
                crm.Provincia = c.ClienteProvinciaFact;
                crm.CodigoPostal = c.ClienteCodPostalFact;
                crm.ClienteGestionCodigo = c.ClienteCodigo;
                crm.FechaAlta = DateTime.Now;
                crm.Activo = true;
                crm.Save();
                return 0;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
