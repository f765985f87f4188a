using TiendaDatos;
using System.Data;
using System;
using System.Collections.Generic;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>Customer quotes (ERP_PRESUPUESTO) as delivery notes and invoices use them.</summary>
    public static partial class PresupuestoCN
    {
        /// <summary>
        /// Undoes the certification a delivery note made of its quote (when the note is deleted):
        /// each quote line it certified goes back to the quantity executed before it, and the
        /// note's certification lines are removed.
        /// </summary>
        public static void Deshacer_Certificaciones(int iIdAlbaran)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_PRESUPUESTO_LINEAS SET Preslinea_ejecutado = (SELECT MIN(c.certificacion_linea_ejecutado_anterior) FROM ERP_CERTIFICACIONES_LINEAS c WHERE c.certificacion_linea_preslinea_fk = ERP_PRESUPUESTO_LINEAS.PresLinea_Id AND c.certificacion_linea_alb_fk = @p0), " +
                "Preslinea_cantidad_ejecutada = (SELECT MIN(c.certifiacion_linea_cantidad_anterior) FROM ERP_CERTIFICACIONES_LINEAS c WHERE c.certificacion_linea_preslinea_fk = ERP_PRESUPUESTO_LINEAS.PresLinea_Id AND c.certificacion_linea_alb_fk = @p0) " +
                "WHERE PresLinea_Id IN (SELECT certificacion_linea_preslinea_fk FROM ERP_CERTIFICACIONES_LINEAS WHERE certificacion_linea_alb_fk = @p0)", iIdAlbaran);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_CERTIFICACIONES_LINEAS WHERE certificacion_linea_alb_fk = @p0", iIdAlbaran);
        }

        /// <summary>
        /// Undoes the on-account payments of quotes tied to a delivery note (when the note is
        /// deleted): an advance the note stands for is removed, and advances deducted on the
        /// note's lines are free again.
        /// </summary>
        public static void Deshacer_Acuentas(int iIdAlbaran)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_ACUENTAS_PRESUPUESTO WHERE acuenta_albaran_fk = @p0", iIdAlbaran);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_ACUENTAS_PRESUPUESTO SET acuenta_linea_alb_asig = NULL WHERE acuenta_linea_alb_asig IN (SELECT AlbCliLinea_Id FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_albaran_fk = @p0)", iIdAlbaran);
        }

        /// <summary>
        /// The number the next quote of that series and fiscal year gets: the quotes' counter
        /// moves on, skipping any number a quote already has.
        /// </summary>
        /// <summary>
        /// The customer orders made from a quote (pedidoCliente_presupuesto_fk). For the first one,
        /// its document reference (serie/número/ejercicio), id and customer code are handed back;
        /// with none, ped_id is left as it came (-1 for the callers).
        /// </summary>
        public static ErpPedidoClienteCollection es_presupuesto_pasado_ped_cliente(int idPresupuesto, ref string docuref, ref int ped_id, ref string cod_cli)
        {
            ErpPedidoClienteCollection pedidos = new ErpPedidoClienteCollection();
            pedidos.Query.Where(pedidos.Query.PedidoClientePresupuestoFk.Equal(idPresupuesto));
            if (pedidos.Query.Load() && pedidos.Count > 0)
            {
                docuref = pedidos[0].PedidoClienteSerie + "/" + pedidos[0].PedidoClienteNum + "/" + pedidos[0].PedidoClienteEjercicio;
                ped_id = pedidos[0].PedidoClienteId.GetValueOrDefault();
                cod_cli = pedidos[0].PedidoClienteCodCliente;
            }
            return pedidos;
        }

        /// <summary>
        /// Header of a new quote from the data the import dialog gathers (datos: Cliente code,
        /// Serie, Fecha, Dependiente code, Estado code, Departamento id, "-1" or "" for none): the
        /// customer's data, the next number of the series and year, zero totals. Returns its id.
        /// </summary>
        public static int GeneraCabecera(Dictionary<string, string> datos)
        {
            string valor;
            int n;
            ErpPresupuesto p = new ErpPresupuesto();
            p.AddNew();
            ClienteCN.InsertarDatosClientePresupuesto(datos["Cliente"], p);
            p.PresupuestoFecha = datos.TryGetValue("Fecha", out valor) && DateTime.TryParse(valor, out DateTime f) ? f : DateTime.Today;
            p.PresupuestoEjercicio = p.PresupuestoFecha.Value.Year.ToString();
            p.PresupuestoPeriodo = Funciones.CapturarPeriodo(p.PresupuestoFecha.Value);
            p.PresupuestoSerie = datos["Serie"];
            if (datos.TryGetValue("Dependiente", out valor) && int.TryParse(valor, out n) && n != -1) p.PresupuestoCodDep = n;
            if (datos.TryGetValue("Estado", out valor) && int.TryParse(valor, out n) && n != -1) p.PresupuestoEstado = n;
            if (datos.TryGetValue("Departamento", out valor) && int.TryParse(valor, out n) && n != -1) p.PresupuestoIdDepartamento = n;
            p.PresupuestoBaseImp = 0;
            p.PresupuestoIVA = 0;
            p.PresupuestoImporte = 0;
            p.PresupuestoFalta = DateTime.Now;
            p.PresupuestoUserAlta = EmpresaData.Usuario;
            p.PresupuestoUserMod = EmpresaData.Usuario;
            p.PresupuestoNum = SiguienteNumPresupuesto(p.PresupuestoEjercicio, p.PresupuestoSerie, EmpresaData.Empresa, p.PresupuestoFecha.Value);
            p.Save();
            return p.PresupuestoId.GetValueOrDefault();
        }

        public static int SiguienteNumPresupuesto(string sEjercicio, string sSerie, int iEmpresaId, DateTime dtFecha)
        {
            int numero = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.Presupuesto, sEjercicio, sSerie);
            while (ErpContadorCollection.ExisteNumeroDocumento(BusinessObjects.Enumerados.TipoContador.Presupuesto, sSerie, sEjercicio, numero))
                numero = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.Presupuesto, sEjercicio, sSerie);
            return numero;
        }

        /// <summary>
        /// Adds to the delivery note one line "varios" with the text and amount given, under the
        /// chapter line iCapitulo (-1 or 0 for none), VAT at the rate of that article.
        /// Returns the new line's id.
        /// </summary>
        public static int GenerarLineaDeTotal(int idAlbaran, string sTexto, decimal dImporte, int iCapitulo)
        {
            ErpAlbaranCliente albaran = new ErpAlbaranCliente();
            albaran.LoadByPrimaryKey(idAlbaran);
            ErpProducto producto = new ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo == EmpresaData.CODIGOVARIOS);
            producto.Query.Load();
            ErpSeries serie = new ErpSeries();
            serie.LoadByPrimaryKey(albaran.AlbaranClienteSerie);
            ErpCliente cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
            cliente.Query.Load();
            // VAT as in the job lines: a visible series and a customer who is not VAT-exempt.
            decimal iva = (serie.SerieVisible == "S" && !ClienteCN.Cliente_o_Delegacion_Sin_Iva(cliente.ClienteId ?? 0, albaran.AlbaranClienteIdDelegacion ?? 0))
                ? producto.ProductoPorcIvaVenta.GetValueOrDefault() : 0;

            decimal orden = CapitulosCN.Obtener_Siguiente_Orden(1, iCapitulo, idAlbaran);
            ErpAlbaranClienteLineas linea = new ErpAlbaranClienteLineas();
            linea.AddNew();
            linea.AlbCliLineaAlbaranFk = idAlbaran;
            linea.AlbCliLineaCodArticulo = EmpresaData.CODIGOVARIOS;
            linea.AlbCliLineaProdDescripcion = sTexto;
            linea.AlbCliLineaCantidad = 1;
            linea.AlbCliLineaPrecio = dImporte;
            linea.AlbCliLineaPorcDto = 0;
            linea.AlbCliLineaPorcIVA = iva;
            int dec = EmpresaData.DECIMALES;
            linea.AlbCliLineaPrecioIva = Math.Round(dImporte + dImporte * iva / 100, dec, MidpointRounding.AwayFromZero);
            linea.AlbCliLineaCuotaIva = Math.Round(dImporte * iva / 100, dec, MidpointRounding.AwayFromZero);
            linea.AlbCliLineaCuotaIvaTotal = linea.AlbCliLineaCuotaIva;
            linea.AlbCliLineaTotal = Math.Round(dImporte, dec, MidpointRounding.AwayFromZero);
            linea.AlbcliLineaEsCapitulo = false;
            linea.Seleccionado = false;
            linea.AlbcliLineaOrdenCapitulo = orden;
            linea.AlbCliLineaOrden = orden;
            if (iCapitulo > 0)
                linea.AlbcliLineaIdPadre = iCapitulo;
            linea.Save();
            return linea.AlbCliLineaId.GetValueOrDefault();
        }

        /// <summary>
        /// The quotes behind the invoice's delivery notes that are not closed yet get the first
        /// sub-state marked as concluded, and the invoice date as their end date.
        /// </summary>
        public static void presupuestos_concluidos(int idFactura)
        {
            ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
            if (!factura.LoadByPrimaryKey(idFactura)) return;
            ErpSubEstadosPresupuestos concluido = new ErpSubEstadosPresupuestos();
            concluido.Query.es.Top = 1;
            concluido.Query.Where(concluido.Query.SubestadoConcluido == true);
            if (!concluido.Query.Load()) return;

            List<int> hechos = new List<int>();
            ErpAlbaranClienteCollection albaranes = new ErpAlbaranClienteCollection();
            albaranes.Query.Where(albaranes.Query.AlbaranClienteFacturaFk == idFactura);
            if (!albaranes.Query.Load()) return;
            foreach (ErpAlbaranCliente a in albaranes)
            {
                if (a.AlbaranClienteNumPresup.GetValueOrDefault() == 0) continue;
                ErpPresupuesto p = new ErpPresupuesto();
                p.Query.Where(p.Query.PresupuestoSerie == a.AlbaranClienteSeriePresup & p.Query.PresupuestoEjercicio == a.AlbaranClienteEjercicioPresup & p.Query.PresupuestoNum == a.AlbaranClienteNumPresup);
                if (!p.Query.Load() || p.PresupuestoFechafinalizacion.HasValue || hechos.Contains(p.PresupuestoId.GetValueOrDefault())) continue;
                p.PresupuestoSubestado = concluido.SubestadoId;
                if (concluido.SubestadoEstadoFk.HasValue)
                    p.PresupuestoEstado = concluido.SubestadoEstadoFk;
                p.PresupuestoFechafinalizacion = factura.FechaFactura;
                p.Save();
                hechos.Add(p.PresupuestoId.GetValueOrDefault());
            }
        }

        /// <summary>When the quote (about to be deleted) holds the last number given in its series and year, the counter steps back to the one before.</summary>
        public static void RestableceContador(ErpPresupuesto presupuesto)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_CONTADOR SET contdocum_numero = contdocum_numero - 1 WHERE contdocum_tipo = @p0 AND contdocum_serie = @p1 AND contdocum_ejercicio = @p2 AND contdocum_numero = @p3",
                (int)BusinessObjects.Enumerados.TipoContador.Presupuesto, presupuesto.PresupuestoSerie, presupuesto.PresupuestoEjercicio, presupuesto.PresupuestoNum.GetValueOrDefault());
        }

        /// <summary>How many quotes are in that status (0: the status may be deleted).</summary>
        public static int ExisteEstado(int iEstado)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_PRESUPUESTO WHERE presupuesto_estado = @p0", iEstado));
        }

        /// <summary>The delegation the quote is for, 0 when none (or no such quote).</summary>
        public static int Devuelve_delegacion_presupuesto(int iIdPresupuesto)
        {
            ErpPresupuesto p = new ErpPresupuesto();
            return p.LoadByPrimaryKey(iIdPresupuesto) ? p.PresupuestoIdDelegacion.GetValueOrDefault() : 0;
        }

        /// <summary>
        /// Invoices a proforma (the quote id): its delivery note made from it
        /// (Generar_Albaran_Cliente_desde_Proforma, with the date and dependant of parametros) and
        /// invoiced on that date in the note's series under the next number. Returns the invoice's
        /// id (-1 when the quote does not exist); contabilizar tells whether the invoice still has
        /// to be posted to the accounts.
        /// </summary>
        public static int FacturarProforma(int iIdPresupuesto, Dictionary<string, string> parametros, ref bool contabilizar, int iDependiente)
        {
            ErpPresupuesto p = new ErpPresupuesto();
            if (!p.LoadByPrimaryKey(iIdPresupuesto)) return -1;
            Dictionary<int, int> lineas = new Dictionary<int, int>();
            ErpAlbaranCliente albaran = AlbaranClienteCN.Generar_Albaran_Cliente_desde_Proforma(p, parametros, ref lineas);
            DateTime fecha = Convert.ToDateTime(parametros["Fecha"]);
            int numero = 0;
            string referencia = "";
            FacturasCN.FacturarAlbaranCliente(ref numero, fecha, albaran.AlbaranClienteSerie, ref referencia, albaran.AlbaranClienteFactCondPagoFk, -1, new int[] { albaran.AlbaranClienteId.GetValueOrDefault() });
            ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
            factura.Query.Where(factura.Query.SerieFactura == albaran.AlbaranClienteSerie & factura.Query.NumeroFactura == numero & factura.Query.EjercicioFactura == fecha.Year);
            if (!factura.Query.Load()) return -1;
            contabilizar = !factura.CecontaContab.GetValueOrDefault();
            return factura.IdFactura.GetValueOrDefault(-1);
        }

        /// <summary>
        /// Invoices a proforma as FacturarProforma does, for the quote form, which then lets the
        /// user go over the lines of each note of the invoice: lineas gets each note line's id to
        /// its quote line's id, and generar_vencimientos tells whether the invoice's payment terms
        /// make due dates and something is left to collect. Returns the invoice's id, -1 when
        /// none was made.
        /// </summary>
        public static int FacturarProformaNoAutomatica(int iIdPresupuesto, Dictionary<string, string> parametros, ref bool generar_vencimientos, ref Dictionary<int, int> lineas, int iDependiente)
        {
            ErpPresupuesto p = new ErpPresupuesto();
            if (!p.LoadByPrimaryKey(iIdPresupuesto)) return -1;
            if (lineas == null) lineas = new Dictionary<int, int>();
            ErpAlbaranCliente albaran = AlbaranClienteCN.Generar_Albaran_Cliente_desde_Proforma(p, parametros, ref lineas);
            DateTime fecha = Convert.ToDateTime(parametros["Fecha"]);
            int numero = 0;
            string referencia = "";
            FacturasCN.FacturarAlbaranCliente(ref numero, fecha, albaran.AlbaranClienteSerie, ref referencia, albaran.AlbaranClienteFactCondPagoFk, -1, new int[] { albaran.AlbaranClienteId.GetValueOrDefault() });
            ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
            factura.Query.Where(factura.Query.SerieFactura == albaran.AlbaranClienteSerie & factura.Query.NumeroFactura == numero & factura.Query.EjercicioFactura == fecha.Year);
            if (!factura.Query.Load()) return -1;
            generar_vencimientos = AlbaranClienteCN.Debe_Generar_Vencimientos(albaran.AlbaranClienteFactCondPagoFk, "-1") &&
                factura.TotalCobrar.GetValueOrDefault() - factura.Cobrado.GetValueOrDefault() != 0;
            return factura.IdFactura.GetValueOrDefault(-1);
        }

        /// <summary>
        /// Makes and saves the delivery note of a certification of the quote: the quote's header
        /// (AlbaranClienteCN.GeneraDatosAlbaran, with datos' series, date, agent, payment terms
        /// "Fpago" and remark "Comentario") and, of the quote lines (lineas, with the user's
        /// selection), each one with something to certify, in the quantity that certifies it: the
        /// selected units ("PorUnidades" "1"), or the line's quantity in the share of its total the
        /// selected amount is; the last certification takes what each line has left. The
        /// chapters of those lines come along. The note is marked as a certification (and as the
        /// last one when it closes the quote). lineasAlbaran gets each note line's id to its quote
        /// line's id. Returns the note's id, -1 when nothing was certified.
        /// </summary>
        public static int GeneraCertificacion(int iIdPresupuesto, Dictionary<string, string> datos, ErpPresupuestoLineasCollection lineas, ref Dictionary<int, int> lineasAlbaran, int iDependiente)
        {
            lineasAlbaran = new Dictionary<int, int>();
            string valor;
            bool porUnidades = datos.TryGetValue("PorUnidades", out valor) && valor == "1";
            bool ultima = es_ultima_certificacion(lineas);
            Dictionary<int, decimal> cantidades = new Dictionary<int, decimal>();
            Dictionary<int, int> padres = new Dictionary<int, int>();
            foreach (ErpPresupuestoLineas l in lineas)
            {
                padres[l.PresLineaId.GetValueOrDefault()] = l.PreslineaIdPadre.GetValueOrDefault();
                if (l.PreslineaEsCapitulo.GetValueOrDefault()) continue;
                decimal total = l.PresLineaTotal.GetValueOrDefault(), cantidad = l.PresLineaCantidad.GetValueOrDefault();
                decimal certificada;
                if (porUnidades && !ultima)
                    certificada = l.PreslineaCantidadEjecutadaSeleccion.GetValueOrDefault();
                else
                {
                    decimal importe = ultima ? total - l.PreslineaEjecutado.GetValueOrDefault() : l.PreslineaEjecutadoSeleccion.GetValueOrDefault();
                    certificada = total == 0 ? 0 : Math.Round(cantidad * importe / total, 6, MidpointRounding.AwayFromZero);
                }
                if (certificada != 0) cantidades[l.PresLineaId.GetValueOrDefault()] = certificada;
            }
            if (cantidades.Count == 0) return -1;
            List<int> capitulos = new List<int>();
            foreach (int id in cantidades.Keys)
                for (int padre = padres[id]; padre > 0 && padres.ContainsKey(padre) && !capitulos.Contains(padre); padre = padres[padre])
                    capitulos.Add(padre);

            AlbaranClienteDS albaran = AlbaranClienteCN.GeneraDatosAlbaran(iIdPresupuesto, datos);
            if (albaran.ERP_ALBARAN_CLIENTE.Count == 0) return -1;
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cabecera = albaran.ERP_ALBARAN_CLIENTE[0];
            if (datos.TryGetValue("Fpago", out valor) && valor.Trim() != "")
            {
                cabecera["albaranCliente_clicondicionPago_fk"] = valor;
                cabecera["albaranCliente_factCondPago_fk"] = valor;
            }
            if (datos.TryGetValue("Comentario", out valor) && valor.Trim() != "")
                cabecera["albaranCliente_observacion"] = valor;
            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea in albaran.ERP_ALBARAN_CLIENTE_LINEAS.Select())
            {
                int idLinea = int.Parse(linea.AlbCliLinea_ProdCaracteristica2Nombre.Substring("presupuesto-".Length));
                if (cantidades.ContainsKey(idLinea))
                {
                    linea.AlbCliLinea_Cantidad = cantidades[idLinea];
                    linea.RecalculaLinea();
                }
                else if (!capitulos.Contains(idLinea))
                    linea.Delete();
            }
            AlbaranClienteCN.TotalesDesdeLineas(albaran);
            AlbaranClienteCN.ActualizarDatos(albaran, iDependiente);
            int idAlbaran = cabecera.albaranCliente_Id;
            AlbaranClienteCN.actualiza_nuevos_datos_Cabecera_albaran_desde_presupuesto(iIdPresupuesto, idAlbaran);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_ALBARAN_CLIENTE SET albarancliente_certificacion = 1, albarancliente_ult_cert = @p1 WHERE albaranCliente_Id = @p0", idAlbaran, ultima);
            lineasAlbaran = AlbaranClienteCN.actualiza_nuevos_datos_lineas_pre(iIdPresupuesto);
            AlbaranClienteCN.Actualiza_Info_Iva_Cabecera(idAlbaran, false);
            return idAlbaran;
        }

        /// <summary>
        /// Records what the certification's note (iIdAlbaran) certified of each quote line
        /// (lineasAlbaran: note line id to quote line id): the note line's amount and quantity,
        /// the share of the quote line's total, and what the quote line had executed before, for
        /// Deshacer_Certificaciones to go back to.
        /// </summary>
        public static void Rellena_Lineas_Certificaciones(int iIdAlbaran, ErpPresupuestoLineasCollection lineas, Dictionary<int, int> lineasAlbaran)
        {
            if (iIdAlbaran == -1 || lineasAlbaran == null) return;
            foreach (KeyValuePair<int, int> par in lineasAlbaran)
            {
                ErpPresupuestoLineas l = lineas.FindByPrimaryKey(par.Value);
                if (l == null || l.PreslineaEsCapitulo.GetValueOrDefault()) continue;
                ErpAlbaranClienteLineas al = new ErpAlbaranClienteLineas();
                if (!al.LoadByPrimaryKey(par.Key)) continue;
                decimal total = l.PresLineaTotal.GetValueOrDefault();
                decimal importe = al.AlbCliLineaTotal.GetValueOrDefault();
                ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                    "INSERT INTO ERP_CERTIFICACIONES_LINEAS (certificacion_linea_alb_fk, certificacion_linea_preslinea_fk, certificacion_linea_ejecutado, certificacion_linea_porcentaje, " +
                    "certificacion_linea_cantidad, certificacion_linea_alblinea_fk, certificacion_linea_ejecutado_anterior, certificacion_linea_porcentaje_anterior, certifiacion_linea_cantidad_anterior) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                    iIdAlbaran, par.Value, importe, total == 0 ? 0 : Math.Round(importe * 100 / total, 2), al.AlbCliLineaCantidad.GetValueOrDefault(), par.Key,
                    l.PreslineaEjecutado.GetValueOrDefault(), total == 0 ? 0 : Math.Round(l.PreslineaEjecutado.GetValueOrDefault() * 100 / total, 6), l.PreslineaCantidadEjecutada.GetValueOrDefault());
            }
        }

        /// <summary>
        /// After the certification's note (iIdAlbaran): each quote line adds what the note
        /// certified of it (ERP_CERTIFICACIONES_LINEAS) to its executed amount and quantity and
        /// loses the user's selection; the quote takes the state sEstado (a state code) and its
        /// total executed.
        /// </summary>
        public static void Rellena_Datos_Presupuesto_De_Certificacion(int iIdPresupuesto, int iIdAlbaran, string sEstado, ErpPresupuestoLineasCollection lineas, int iDependiente)
        {
            if (iIdAlbaran == -1) return;
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa,
                "SELECT certificacion_linea_preslinea_fk, SUM(certificacion_linea_ejecutado), SUM(certificacion_linea_cantidad) FROM ERP_CERTIFICACIONES_LINEAS WHERE certificacion_linea_alb_fk = @p0 GROUP BY certificacion_linea_preslinea_fk", iIdAlbaran);
            foreach (DataRow r in t.Rows)
            {
                ErpPresupuestoLineas l = lineas.FindByPrimaryKey(Convert.ToInt32(r[0]));
                if (l == null) continue;
                l.PreslineaEjecutado = l.PreslineaEjecutado.GetValueOrDefault() + (r[1] == DBNull.Value ? 0 : Convert.ToDecimal(r[1]));
                l.PreslineaCantidadEjecutada = l.PreslineaCantidadEjecutada.GetValueOrDefault() + (r[2] == DBNull.Value ? 0 : Convert.ToDecimal(r[2]));
            }
            foreach (ErpPresupuestoLineas l in lineas)
            {
                l.PreslineaEjecutadoSeleccion = 0;
                l.PreslineaCantidadEjecutadaSeleccion = 0;
                l.PreslineaPorcSeleccion = 0;
                l.Seleccionado = false;
            }
            lineas.Save();
            int estado;
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_PRESUPUESTO SET presupuesto_certificacion = 1, presupuesto_estado = CASE WHEN @p1 < 0 THEN presupuesto_estado ELSE @p1 END, " +
                "presupuesto_total_ejecutado = (SELECT ISNULL(SUM(Preslinea_ejecutado), 0) FROM ERP_PRESUPUESTO_LINEAS WHERE PresLinea_presupuesto_fk = @p0 AND ISNULL(Preslinea_es_capitulo, 0) = 0) " +
                "WHERE presupuesto_Id = @p0", iIdPresupuesto, int.TryParse((sEstado ?? "").Trim(), out estado) ? estado : -1);
        }

        /// <summary>
        /// Before a quote becomes an order: each line served from a virtual warehouse (the key,
        /// whose stock is another company's, the database named in almacen_emp_virtual) is tied
        /// to a local article standing for that company's article (PreslineaVirtualCodProd): the
        /// one coded warehouse + "_" + that code, as the line form looks it up, made from the
        /// other company's article (description, type, family, VAT, cost and sale prices) when it
        /// does not exist yet. The line takes that article.
        /// </summary>
        public static void Crea_enlaces_virtuales(Dictionary<string, List<ErpPresupuestoLineas>> almacenes, int iIdPresupuesto)
        {
            const string columnas = "producto_descripcion, producto_codTipo, producto_familia_fk, producto_porcIvaVenta, producto_codIvaVenta, producto_porcIvaCompra, producto_codIvaCompra, " +
                "producto_PrecioCompra, producto_PrecioCompraSinIva, producto_precioVenta1, producto_precioVenta1SinIva, producto_precioVenta2, producto_precioVenta2SinIva, producto_precioVenta3, producto_precioVenta3SinIva";
            foreach (KeyValuePair<string, List<ErpPresupuestoLineas>> almacen in almacenes)
            {
                object empresa = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT almacen_emp_virtual FROM ERP_ALMACEN WHERE almacen_codigo = @p0", almacen.Key);
                if (empresa == null || empresa == DBNull.Value || empresa.ToString().Trim() == "") continue;
                string origen = "[" + empresa.ToString().Trim().Replace("]", "]]") + "].dbo.ERP_PRODUCTO";
                foreach (ErpPresupuestoLineas linea in almacen.Value)
                {
                    if (linea.PresLineaPresupuestoFk.GetValueOrDefault() != iIdPresupuesto || string.IsNullOrEmpty(linea.PreslineaVirtualCodProd)) continue;
                    string codigo = almacen.Key.Trim() + "_" + linea.PreslineaVirtualCodProd.Trim();
                    if (Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_PRODUCTO WHERE producto_codigo = @p0", codigo)) == 0)
                        ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                            "INSERT INTO ERP_PRODUCTO (producto_codigo, producto_fCreacion, producto_userAlta, " + columnas + ") SELECT @p0, @p1, @p2, " + columnas + " FROM " + origen + " WHERE producto_codigo = @p3",
                            codigo, DateTime.Now, EmpresaData.Usuario, linea.PreslineaVirtualCodProd.Trim());
                    if (linea.PresLineaCodArticulo == codigo) continue;
                    linea.PresLineaCodArticulo = codigo;
                    linea.Save();
                }
            }
        }

        /// <summary>The quote's reference (serie/número/ejercicio), "" when it does not exist.</summary>
        public static string DEvuelve_datos_presup(int iIdPresupuesto)
        {
            ErpPresupuesto p = new ErpPresupuesto();
            if (!p.LoadByPrimaryKey(iIdPresupuesto)) return "";
            return p.PresupuestoSerie + "/" + p.PresupuestoNum + "/" + p.PresupuestoEjercicio;
        }

        /// <summary>The line's row version as stored now, to tell whether someone else changed it meanwhile.</summary>
        public static byte[] Devuelve_Rowversion_linea(int iIdLinea)
        {
            return ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT Preslinea_Rowversion FROM ERP_PRESUPUESTO_LINEAS WHERE PresLinea_Id = @p0", iIdLinea) as byte[];
        }

        /// <summary>The VAT breakdown of the quote's lines (as the delivery notes'), and its base and VAT.</summary>
        public static DesGloseDS ObtenerDesgloseIva(PresupuestoDS.ERP_PRESUPUESTO_LINEASDataTable lineas, ref decimal baseImponible, ref decimal cuotaIva, bool bRedondea)
        {
            decimal re;
            DesGloseDS ds = new DesGloseDS();
            DataSet d = AlbaranClienteCN.Desglose(AlbaranClienteCN.LineasTabla(lineas, "PresLinea_", "Preslinea_es_capitulo"), false, bRedondea, out baseImponible, out cuotaIva, out re);
            DataTable t = d.Tables[0];
            d.Tables.Remove(t);
            ds.Tables.Add(t);
            return ds;
        }

        public static DesGloseDS ObtenerDesgloseIva(PresupuestoDS.ERP_PRESUPUESTO_LINEASDataTable lineas, bool bRedondea)
        {
            decimal b = 0, i = 0;
            return ObtenerDesgloseIva(lineas, ref b, ref i, bRedondea);
        }
    
        /// <summary>
        /// Whether this certification closes the quote: every line (chapters aside) has, with what
        /// is already executed and what is selected now, its whole amount executed.
        /// </summary>
        public static bool es_ultima_certificacion(ErpPresupuestoLineasCollection lineas)
        {
            foreach (ErpPresupuestoLineas l in lineas)
            {
                if (l.PreslineaEsCapitulo.GetValueOrDefault()) continue;
                if (l.PreslineaEjecutado.GetValueOrDefault() + l.PreslineaEjecutadoSeleccion.GetValueOrDefault() < l.PresLineaTotal.GetValueOrDefault()) return false;
            }
            return true;
        }

        /// <summary>
        /// The amounts of a certification of the quote as an unsaved delivery-note header: the base
        /// is the selected amount of each line (chapters aside), or with bPorUnidades the selected
        /// units at the line's net unit price; the last certification takes what each line has
        /// left. VAT at each line's rate; TotalCobrar is base plus VAT.
        /// </summary>
        public static ErpAlbaranCliente Importe_Certificacion(int iIdPresupuesto, ErpPresupuestoLineasCollection lineas, bool bPorUnidades, bool bUltima)
        {
            int dec = EmpresaData.DECIMALES;
            decimal baseImp = 0, iva = 0;
            foreach (ErpPresupuestoLineas l in lineas)
            {
                if (l.PresLineaPresupuestoFk.GetValueOrDefault() != iIdPresupuesto || l.PreslineaEsCapitulo.GetValueOrDefault()) continue;
                decimal total = l.PresLineaTotal.GetValueOrDefault();
                decimal importe;
                if (bUltima)
                    importe = total - l.PreslineaEjecutado.GetValueOrDefault();
                else if (bPorUnidades && l.PresLineaCantidad.GetValueOrDefault() != 0)
                    importe = Math.Round(l.PreslineaCantidadEjecutadaSeleccion.GetValueOrDefault() * total / l.PresLineaCantidad.Value, dec, MidpointRounding.AwayFromZero);
                else
                    importe = l.PreslineaEjecutadoSeleccion.GetValueOrDefault();
                baseImp += importe;
                iva += Math.Round(importe * l.PresLineaPorcIVA.GetValueOrDefault() / 100, dec, MidpointRounding.AwayFromZero);
            }
            ErpAlbaranCliente albaran = new ErpAlbaranCliente();
            albaran.AlbaranClienteBaseImp = baseImp;
            albaran.AlbaranClienteIVA = iva;
            albaran.AlbaranClienteImporte = baseImp + iva;
            albaran.AlbaranClienteTotalCobrar = baseImp + iva;
            return albaran;
        }

        /// <summary>Deletes the breakdown components of the quote's lines (kind 2 of ERP_MOVIMIENTOS_COMPONENTES).</summary>
        public static void Elimina_desglose(int iIdPresupuesto)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "DELETE FROM ERP_MOVIMIENTOS_COMPONENTES WHERE movimientos_componentes_tipo = 2 AND movimientos_componentes_linea_alb IN " +
                "(SELECT PresLinea_Id FROM ERP_PRESUPUESTO_LINEAS WHERE PresLinea_presupuesto_fk = @p0)", iIdPresupuesto);
        }

        /// <summary>
        /// An advance invoice cannot be made on the quote when it holds back a guarantee or its
        /// customer pays the equivalence surcharge (or the quote does not exist).
        /// </summary>
        public static bool No_aplica_acuenta(int iIdPresupuesto)
        {
            ErpPresupuesto p = new ErpPresupuesto();
            if (!p.LoadByPrimaryKey(iIdPresupuesto)) return true;
            return p.PresupuestoPorcGarantia.GetValueOrDefault() > 0 || p.PresupuestoCliaplicaRE.GetValueOrDefault();
        }

        /// <summary>
        /// The header of the delivery note of an advance on the quote (datos: Serie, Fecha,
        /// Dependiente): the quote's customer data and payment condition, the next number of the
        /// series and year, marked as an advance invoice's note. Returns its id.
        /// </summary>
        public static int CreaCabeceraAlbaranAcuenta(int iIdPresupuesto, Dictionary<string, string> datos)
        {
            ErpPresupuesto p = new ErpPresupuesto();
            p.LoadByPrimaryKey(iIdPresupuesto);
            ErpCliente cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo == p.PresupuestoCodCliente);
            cliente.Query.Load();
            DateTime fecha = DateTime.Parse(datos["Fecha"]);
            ErpAlbaranCliente al = new ErpAlbaranCliente();
            al.AddNew();
            al.AlbaranClienteSerie = datos["Serie"];
            al.AlbaranClienteEjercicio = fecha.Year.ToString();
            al.AlbaranClienteNum = AlbaranClienteCN.SiguienteNumAlbaran(al.AlbaranClienteEjercicio, al.AlbaranClienteSerie, EmpresaData.Empresa, fecha);
            al.AlbaranClienteFecha = fecha;
            al.AlbaranClienteActivo = true;
            al.AlbaranClienteNumPresup = p.PresupuestoNum;
            al.AlbaranClienteSeriePresup = p.PresupuestoSerie;
            al.AlbaranClienteEjercicioPresup = p.PresupuestoEjercicio;
            al.AlbaranclienteIdDepartamento = p.PresupuestoIdDepartamento;
            al.AlbaranclienteFacturaAcuenta = true;
            al.AlbaranClienteCodCliente = p.PresupuestoCodCliente;
            al.AlbaranClienteClinombre = p.PresupuestoClinombre;
            al.AlbaranClienteClirazonSocial = cliente.ClienteRazonSocial;
            al.AlbaranClienteCliidentificacionFiscal = p.PresupuestoCliidentificacionFiscal;
            al.AlbaranClienteClicalleFact = p.PresupuestoClicalleFact;
            al.AlbaranClienteClicodPostalFact = p.PresupuestoClicodPostalFact;
            al.AlbaranClienteClilocalidadFact = p.PresupuestoClilocalidadFact;
            al.AlbaranClienteCliprovinciaFact = p.PresupuestoCliprovinciaFact;
            al.AlbaranClienteClipaisFact = p.PresupuestoClipaisFact;
            al.AlbaranClienteCligrupoFk = p.PresupuestoCligrupoFk;
            al.AlbaranClienteCligrupoIva = p.PresupuestoCligrupoIva;
            al.AlbaranClienteClicondicionPagoFk = p.PresupuestoClicondicionPagoFk;
            al.AlbaranClienteFactCondPagoFk = p.PresupuestoClicondicionPagoFk;
            al.AlbaranClienteCliaplicaRE = false;
            if (datos["Dependiente"].Trim() != "") al.AlbaranClienteAgenteFk = int.Parse(datos["Dependiente"].Trim());
            al.AlbaranClienteCajeroAlta = datos["Dependiente"].Trim();
            al.AlbaranClienteBaseImp = 0;
            al.AlbaranClienteIVA = 0;
            al.AlbaranClienteRE = 0;
            al.AlbaranClienteImporte = 0;
            al.AlbaranClienteTotalCobrar = 0;
            al.AlbaranClienteStatusFacturado = 0;
            al.AlbaranClienteFalta = DateTime.Now;
            al.AlbaranClienteFmodifica = DateTime.Now;
            al.AlbaranClienteUserAlta = EmpresaData.Usuario;
            al.AlbaranClienteUserMod = EmpresaData.Usuario;
            al.Save();
            return al.AlbaranClienteId.GetValueOrDefault();
        }

        /// <summary>
        /// The advance's line on its delivery note: the text, the amount without VAT and the VAT
        /// rate given; the advance is recorded on the quote (ERP_ACUENTAS_PRESUPUESTO) under the note.
        /// </summary>
        public static void GenerarLineaAcuenta(int idAlbaran, string sComentario, decimal dImporte, decimal dIva)
        {
            ErpAlbaranCliente albaran = new ErpAlbaranCliente();
            albaran.LoadByPrimaryKey(idAlbaran);
            int dec = EmpresaData.DECIMALES;
            ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
            l.AddNew();
            l.AlbCliLineaAlbaranFk = idAlbaran;
            l.AlbCliLineaCodArticulo = EmpresaData.CODIGOVARIOS;
            l.AlbCliLineaProdDescripcion = sComentario;
            l.AlbCliLineaCantidad = 1;
            l.AlbCliLineaPrecio = dImporte;
            l.AlbCliLineaPorcDto = 0;
            l.AlbCliLineaPorcIVA = dIva;
            l.AlbCliLineaCuotaIva = Math.Round(dImporte * dIva / 100, dec, MidpointRounding.AwayFromZero);
            l.AlbCliLineaCuotaIvaTotal = l.AlbCliLineaCuotaIva;
            l.AlbCliLineaPrecioIva = dImporte + l.AlbCliLineaCuotaIva;
            l.AlbCliLineaTotal = Math.Round(dImporte, dec, MidpointRounding.AwayFromZero);
            l.AlbCliLineaTotalIva = l.AlbCliLineaPrecioIva;
            l.AlbcliLineaEsCapitulo = false;
            l.AlbCliLineaOrden = 1;
            l.Save();
            ErpPresupuesto p = new ErpPresupuesto();
            p.Query.Where(p.Query.PresupuestoSerie == albaran.AlbaranClienteSeriePresup & p.Query.PresupuestoNum == albaran.AlbaranClienteNumPresup & p.Query.PresupuestoEjercicio == albaran.AlbaranClienteEjercicioPresup);
            if (!p.Query.Load()) return;
            ErpAcuentasPresupuesto a = new ErpAcuentasPresupuesto();
            a.AddNew();
            a.AcuentaFecha = albaran.AlbaranClienteFecha;
            a.AcuentaPresupuestoFk = p.PresupuestoId;
            a.AcuentaImporte = dImporte;
            a.AcuentaIva = dIva;
            a.AcuentaComentario = sComentario;
            a.AcuentaAlbaranFk = idAlbaran;
            a.Save();
        }
    
        /// <summary>The hours of work the quote's lines hold (Preslinea_horas_tarea, chapters aside).</summary>
        public static decimal Total_Horas_Presupuesto(int iIdPresupuesto)
        {
            object v = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT SUM(Preslinea_horas_tarea) FROM ERP_PRESUPUESTO_LINEAS WHERE PresLinea_presupuesto_fk = @p0 AND ISNULL(Preslinea_es_capitulo, 0) = 0", iIdPresupuesto);
            return v == null || v == DBNull.Value ? 0 : Convert.ToDecimal(v);
        }

        /// <summary>The quote's hours increased by the percentage given.</summary>
        public static decimal Total_Horas_Presupuesto_Incremento(int iIdPresupuesto, decimal dPorcentaje)
        {
            return Math.Round(Total_Horas_Presupuesto(iIdPresupuesto) * (1 + dPorcentaje / 100), 2, MidpointRounding.AwayFromZero);
        }


        /// <summary>
        /// Total sale of a breakdown component that gives the margin porcentaje over its cost (cost
        /// times quantity), as the company reckons margins (TIPOGANACIA: over cost, else over sale);
        /// comparar_costo is false, and nothing is to change, when the component has no cost or the
        /// margin over sale is 100.
        /// </summary>
        public static decimal calcular_total_venta_sobre_beneficio(ErpMovimientosComponentes mov, decimal porcentaje, out bool comparar_costo)
        {
            decimal costo = mov.MovimientosComponentesCosto.GetValueOrDefault() * mov.MovimientosComponentesCantidad.GetValueOrDefault();
            comparar_costo = costo != 0 && (EmpresaData.TIPOGANACIA || porcentaje != 100);
            if (!comparar_costo) return 0;
            return EmpresaData.TIPOGANACIA ? costo * (1m + porcentaje / 100m) : costo / (1m - porcentaje / 100m);
        }

        /// <summary>The quote line total that gives the profit percentage (cambio false when it cannot be worked out).</summary>
        public static decimal calcular_total_venta_sobre_beneficio(PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea, decimal precio_compra_medio, decimal beneficio, out bool cambio)
        {
            return calcular_total_venta_sobre_beneficio_retal(linea, precio_compra_medio, beneficio, out cambio, linea.PresLinea_Cantidad);
        }

        /// <summary>As calcular_total_venta_sobre_beneficio for a remnant or rental line, whose quantity is given (units times rental units).</summary>
        public static decimal calcular_total_venta_sobre_beneficio_retal(PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea, decimal precio_compra_medio, decimal beneficio, out bool cambio, decimal cantidad)
        {
            if (linea.PresLinea_CodArticulo == EmpresaData.CODIGOCAPITULO) { cambio = false; return 0; }
            decimal costo = linea.IsNull("preslinea_costo") ? 0 : linea.preslinea_costo;
            return AlbaranClienteCN.TotalSobreBeneficio(costo * cantidad, precio_compra_medio * cantidad, beneficio, out cambio);
        }

        /// <summary>The quote line's profit percentage over its cost.</summary>
        public static decimal calcular_porcentaje_beneficio_linea(PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea, decimal precio_compra_medio)
        {
            return calcular_porcentaje_beneficio_linea_Retal(linea, precio_compra_medio, linea.PresLinea_Cantidad);
        }

        /// <summary>As calcular_porcentaje_beneficio_linea for a remnant or rental line, whose quantity is given.</summary>
        public static decimal calcular_porcentaje_beneficio_linea_Retal(PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea, decimal precio_compra_medio, decimal cantidad)
        {
            decimal costo = linea.IsNull("preslinea_costo") ? 0 : linea.preslinea_costo;
            decimal total = linea.IsNull("PresLinea_Total") ? 0 : linea.PresLinea_Total;
            return AlbaranClienteCN.BeneficioDeTotal(total, costo * cantidad, precio_compra_medio * cantidad);
        }

        /// <summary>The stored quote line's profit percentage over its cost (0 when it does not exist).</summary>
        public static decimal Obterner_porcentaje_beneficio_linea(int iIdLinea)
        {
            ErpPresupuestoLineas l = new ErpPresupuestoLineas();
            if (!l.LoadByPrimaryKey(iIdLinea)) return 0;
            decimal cantidad = l.PresLineaCantidad.GetValueOrDefault();
            return AlbaranClienteCN.BeneficioDeTotal(l.PresLineaTotal.GetValueOrDefault(), l.PreslineaCosto.GetValueOrDefault() * cantidad, l.PresLineaCostoMedio.GetValueOrDefault() * cantidad);
        }

        /// <summary>
        /// Completes a quote line just saved from the line form: its average cost, rental units,
        /// chapter (parent and position), the product code in the virtual warehouse's company,
        /// the serial, the long description and the warehouse's name; then the line's and the
        /// quote's VAT and totals (see Rellena_Nuevos_Datos_Desde_Tarifas).
        /// </summary>
        public static void Rellena_Nuevos_Datos_Linea_Presupuesto(int iIdLinea, int iIdPresupuesto, string sCodArticulo, decimal dCostoMedio, string sCodAlmacen, decimal dUnidadesAlquiler,
            int iIdPadre, decimal dOrdenCapitulo, string sCodArtEmpresaOrigen, int iSerie, string sDesAmpliada)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_PRESUPUESTO_LINEAS SET PresLinea_CostoMedio = @p1, PresLinea_Undes_Alquiler = @p2, Preslinea_id_padre = @p3, PresLinea_Orden_Capitulo = @p4, " +
                "Preslinea_virtual_codProd = NULLIF(@p5, ''), Preslinea_ProdSerie = CASE WHEN @p6 > 0 THEN @p6 ELSE Preslinea_ProdSerie END, PresLinea_Desc_Larga = @p7, " +
                "PresLinea_AlmacenNombre = (SELECT almacen_nombre FROM ERP_ALMACEN WHERE almacen_codigo = @p8) WHERE PresLinea_Id = @p0",
                iIdLinea, dCostoMedio, dUnidadesAlquiler, iIdPadre, dOrdenCapitulo, sCodArtEmpresaOrigen ?? "", iSerie, sDesAmpliada ?? "", sCodAlmacen ?? "");
            Rellena_Nuevos_Datos_Desde_Tarifas(iIdPresupuesto);
        }

        /// <summary>The same completion for a line just added (see Rellena_Nuevos_Datos_Linea_Presupuesto); returns the line's id.</summary>
        public static int Rellena_Nuevos_Datos_Linea_Presupuesto_Nueva(int iIdLinea, int iIdPresupuesto, string sCodArticulo, decimal dCostoMedio, string sCodAlmacen, decimal dUnidadesAlquiler,
            int iIdPadre, decimal dOrdenCapitulo, string sCodArtEmpresaOrigen, int iSerie, string sDesAmpliada)
        {
            Rellena_Nuevos_Datos_Linea_Presupuesto(iIdLinea, iIdPresupuesto, sCodArticulo, dCostoMedio, sCodAlmacen, dUnidadesAlquiler, iIdPadre, dOrdenCapitulo, sCodArtEmpresaOrigen, iSerie, sDesAmpliada);
            return iIdLinea;
        }

        /// <summary>
        /// Puts an energy surcharge line taken out of the quote (CapitulosCN.Elimina_Orden_Linea_Energetica_Presupuesto)
        /// back at the root of the quote at position dOrden, which then moves on one. Returns the
        /// new line's id, -1 when it could not be written.
        /// </summary>
        private static int Recargo_Electrico(ErpPresupuestoLineas original, ref decimal dOrden)
        {
            try
            {
                ErpPresupuestoLineasCollection col = new ErpPresupuestoLineasCollection();
                ErpPresupuestoLineas linea = col.AddNew();
                for (int i = 0; i < original.es.Meta.Columns.Count; i++)
                {
                    string columna = original.es.Meta.Columns[i].Name;
                    if (!original.es.Meta.Columns[i].IsInPrimaryKey && columna.IndexOf("rowversion", StringComparison.OrdinalIgnoreCase) < 0)
                        linea.SetColumn(columna, original.GetColumn(columna));
                }
                linea.PreslineaIdPadre = 0;
                linea.PresLineaOrdenCapitulo = dOrden;
                col.Save();
                dOrden++;
                return linea.PresLineaId.GetValueOrDefault(-1);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>The fixed energy surcharge line back at position dOrden (see Recargo_Electrico).</summary>
        public static int Recargo_Electrico_Fijo(ErpPresupuestoLineas linea, ref decimal dOrden)
        {
            return Recargo_Electrico(linea, ref dOrden);
        }

        /// <summary>The sheet's energy surcharge line back at position dOrden (see Recargo_Electrico).</summary>
        public static int Recargo_Electrico_Hoja(ErpPresupuestoLineas linea, ref decimal dOrden)
        {
            return Recargo_Electrico(linea, ref dOrden);
        }

        /// <summary>Deletes the measurements recorded for a quote line (kind 2).</summary>
        public static void elimina_datos_medida(int iIdLinea)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_LINEADOC_MEDIDA WHERE lineamedida_lineadoc = @p0 AND lineamedida_tipo = 2", iIdLinea);
        }

        /// <summary>
        /// Stores the measures of a quote line: its measure details (ERP_LINEADOC_MEDIDA, kind 2,
        /// detail → multiple → quantity) replace those it had, the remnant it was cut from
        /// (idRetal, -1 none) and, when given, its cutting measures (unidades, medida1-3, libre).
        /// </summary>
        public static void rellena_datos_medida(int iIdLinea, int idRetal, Dictionary<int, Dictionary<int, decimal>> medidas, Dictionary<string, decimal> medidasCorte)
        {
            elimina_datos_medida(iIdLinea);
            if (medidas != null)
                foreach (KeyValuePair<int, Dictionary<int, decimal>> det in medidas)
                    foreach (KeyValuePair<int, decimal> m in det.Value)
                        ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                            "INSERT INTO ERP_LINEADOC_MEDIDA (lineamedida_detallemedidafk, lineamedida_lineadoc, lineamedida_cantidad, lineamedida_multiplo, lineamedida_tipo) VALUES (@p0, @p1, @p2, @p3, 2)",
                            det.Key, iIdLinea, m.Value, m.Key);
            if (idRetal != -1)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PRESUPUESTO_LINEAS SET Preslinea_retal = @p1 WHERE PresLinea_Id = @p0", iIdLinea, idRetal);
            if (medidasCorte != null)
            {
                Func<string, decimal> v = k => medidasCorte.ContainsKey(k) ? medidasCorte[k] : 0;
                ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                    "UPDATE ERP_PRESUPUESTO_LINEAS SET Preslinea_unidades_piezas = @p1, Preslinea_medida1 = @p2, Preslinea_medida2 = @p3, Preslinea_medida3 = @p4, Preslinea_libre = @p5 WHERE PresLinea_Id = @p0",
                    iIdLinea, v("unidades"), v("medida1"), v("medida2"), v("medida3"), v("libre"));
            }
        }

            /// <summary>
        /// A payment on account of the quote taken off the delivery note: a line under the chapter
        /// idCapitulo (root when -1) of quantity 1 and the payment's amount (acuenta_importe, with
        /// the VAT rate acuenta_iva included) negative; returns the line's id.
        /// </summary>
        public static int GenerarLineaAcuentaAsignado(int idAlbaran, ErpAcuentasPresupuesto acuenta, int idCapitulo)
        {
            decimal porcIva = acuenta.AcuentaIva.GetValueOrDefault();
            decimal importe = -acuenta.AcuentaImporte.GetValueOrDefault();
            decimal neto = Math.Round(importe / (1 + porcIva / 100), 2, MidpointRounding.AwayFromZero);
            int padre = Math.Max(0, idCapitulo);
            decimal orden = CapitulosCN.Obtener_Siguiente_Orden(1, padre, idAlbaran);
            string descripcion = "Entrega a cuenta " + (acuenta.AcuentaFecha.HasValue ? acuenta.AcuentaFecha.Value.ToShortDateString() : "") +
                (string.IsNullOrEmpty(acuenta.AcuentaComentario) ? "" : " " + acuenta.AcuentaComentario);
            object id = ConsultaCN.Escalar(ConfigSQL.Empresa,
                "INSERT INTO ERP_ALBARAN_CLIENTE_LINEAS (AlbCliLinea_albaran_fk, AlbCliLinea_CodArticulo, AlbCliLinea_prodDescripcion, AlbCliLinea_Cantidad, AlbCliLinea_Precio, AlbCliLinea_PrecioIva, " +
                "AlbCliLinea_Total, AlbCliLinea_TotalIva, AlbCliLinea_CuotaIvaTotal, AlbCliLinea_PorcIVA, AlbcliLinea_es_capitulo, AlbcliLinea_id_padre, AlbcliLinea_Orden_Capitulo, AlbCliLinea_orden) " +
                "VALUES (@p0, '', @p1, 1, @p2, @p3, @p2, @p3, @p4, @p5, 0, @p6, @p7, @p7); SELECT CAST(SCOPE_IDENTITY() AS int)",
                idAlbaran, descripcion, neto, importe, importe - neto, porcIva, padre, orden);
            return id == null || id == DBNull.Value ? -1 : Convert.ToInt32(id);
        }
    }
}
