using System;
using System.Collections.Generic;
using System.Data;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// Contracted services (ERP_SERVICIOS) and their states.
    /// </summary>
    public static class ServiciosCN
    {
        /// <summary>The state (ERP_ESTADO_SERVICIOS) with that id; an empty one when it does not exist.</summary>
        public static ErpEstadoServicios Devuelve_estado_Servicios(int id_estado)
        {
            ErpEstadoServicios estado = new ErpEstadoServicios();
            estado.LoadByPrimaryKey(id_estado);
            return estado;
        }

        // The service's manufacturing date, last re-stamping, next due date and its type's
        // lifetime (caducidad) and re-stamping interval (retimbrado), in years.
        private static DataRow Vida(int id_servicio)
        {
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa,
                "SELECT s.fecha_fabricacion, s.fecha_ultimo_retimbrado, s.fecha_vencimiento, t.caducidad, t.retimbrado FROM ERP_SERVICIOS s " +
                "INNER JOIN ERP_MAESTRO_SERVICIOS m ON m.id = s.servicio_fk INNER JOIN ERP_TIPO_SERVICIOS t ON t.id = m.tipo_servicio_fk WHERE s.id = @p0", id_servicio);
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        // True when desde plus anos years falls on or before hasta.
        private static bool Cumplido(object desde, object anos, object hasta)
        {
            if (desde == DBNull.Value || anos == DBNull.Value || hasta == DBNull.Value || Convert.ToInt32(anos) <= 0) return false;
            return Convert.ToDateTime(desde).AddYears(Convert.ToInt32(anos)) <= Convert.ToDateTime(hasta);
        }

        /// <summary>True when the item's lifetime ends by its next due date: a new one is due.</summary>
        public static bool toca_nuevo(int id_servicio)
        {
            DataRow r = Vida(id_servicio);
            return r != null && Cumplido(r["fecha_fabricacion"], r["caducidad"], r["fecha_vencimiento"]);
        }

        /// <summary>True when the re-stamping interval, from the last one or from manufacture, ends by the next due date.</summary>
        public static bool toca_retimbrado(int id_servicio)
        {
            DataRow r = Vida(id_servicio);
            return r != null && Cumplido(r["fecha_ultimo_retimbrado"] == DBNull.Value ? r["fecha_fabricacion"] : r["fecha_ultimo_retimbrado"], r["retimbrado"], r["fecha_vencimiento"]);
        }

        // The type (ERP_TIPO_SERVICIOS) of the service's master, for a service being edited.
        private static ErpTipoServicios Tipo(ErpServicios servicio)
        {
            ErpMaestroServicios maestro = new ErpMaestroServicios();
            ErpTipoServicios tipo = new ErpTipoServicios();
            if (maestro.LoadByPrimaryKey(servicio.ServicioFk.GetValueOrDefault()))
                tipo.LoadByPrimaryKey(maestro.TipoServicioFk.GetValueOrDefault());
            return tipo;
        }

        /// <summary>
        /// For a service being edited (its values as typed): true when the item's lifetime, from its
        /// manufacturing date, ends by that date.
        /// </summary>
        public static bool toca_nuevo(ErpServicios servicio, DateTime fecha)
        {
            return Cumplido((object)servicio.FechaFabricacion ?? DBNull.Value, (object)Tipo(servicio).Caducidad ?? DBNull.Value, fecha);
        }

        /// <summary>
        /// For a service being edited: true when the re-stamping interval, from the last one or from
        /// manufacture, ends by its next due date.
        /// </summary>
        public static bool toca_retimbrado(ErpServicios servicio)
        {
            DateTime? desde = servicio.FechaUltimoRetimbrado ?? servicio.FechaFabricacion;
            return Cumplido((object)desde ?? DBNull.Value, (object)Tipo(servicio).Retimbrado ?? DBNull.Value, (object)servicio.FechaVencimiento ?? DBNull.Value);
        }

        /// <summary>True when the item's lifetime has already ended today.</summary>
        public static bool es_caducado(int id_servicio)
        {
            DataRow r = Vida(id_servicio);
            return r != null && Cumplido(r["fecha_fabricacion"], r["caducidad"], DateTime.Today);
        }

        /// <summary>Removes the due dates of the service still pending (not invoiced, on no delivery note).</summary>
        public static void Eliminar_vencimientos_nulos(int id_servicio)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_VENCIMIENTOS_SERVICIOS WHERE servicioClt_fk = @p0 AND (facturado IS NULL OR facturado = 0) AND albaran_fk IS NULL", id_servicio);
        }

        /// <summary>True when services were made from that material charge of a job.</summary>
        public static bool servicios_asociados_al_cargo(ErpObrCargosMateriales cargo)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_SERVICIOS WHERE id_cargo = @p0", cargo.Id.GetValueOrDefault())) > 0;
        }

        /// <summary>Removes the services made from that charge, with their due dates.</summary>
        public static void Elimina_Servicios_del_Cargo(ErpObrCargosMateriales cargo)
        {
            List<int> ids = new List<int>();
            foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT id FROM ERP_SERVICIOS WHERE id_cargo = @p0", cargo.Id.GetValueOrDefault()).Rows)
                ids.Add(Convert.ToInt32(r[0]));
            Elimina_Servicios(ids);
        }

        /// <summary>Removes those services with their due dates.</summary>
        public static void Elimina_Servicios(List<int> servicios)
        {
            foreach (int id in servicios)
            {
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_VENCIMIENTOS_SERVICIOS WHERE servicioClt_fk = @p0", id);
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_VENCIMIENTOS_SERVICIOS_AUX WHERE servicioClt_fk = @p0", id);
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_SERVICIOS WHERE id = @p0", id);
            }
        }

        /// <summary>
        /// True when the item was discarded on its two due dates before this one ("descartado al
        /// menos 2 veces seguidas"): the next discard may be a total one.
        /// </summary>
        public static bool es_maximo_descarte(int id_vencimiento)
        {
            DataTable ven = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT servicioClt_fk, fecha_vencimiento FROM ERP_VENCIMIENTOS_SERVICIOS WHERE id = @p0", id_vencimiento);
            if (ven.Rows.Count == 0 || ven.Rows[0][0] == DBNull.Value || ven.Rows[0][1] == DBNull.Value) return false;
            DataTable previos = ConsultaCN.Tabla(ConfigSQL.Empresa,
                "SELECT TOP 2 descartado FROM ERP_VENCIMIENTOS_SERVICIOS WHERE servicioClt_fk = @p0 AND fecha_vencimiento < @p1 AND id <> @p2 ORDER BY fecha_vencimiento DESC",
                ven.Rows[0][0], ven.Rows[0][1], id_vencimiento);
            if (previos.Rows.Count < 2) return false;
            foreach (DataRow r in previos.Rows)
                if (r[0] == DBNull.Value || !Convert.ToBoolean(r[0])) return false;
            return true;
        }

        // The service master (ERP_MAESTRO_SERVICIOS) of the charged article, or null when it has none.
        private static ErpMaestroServicios Maestro(string cod_art)
        {
            object id = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT m.id FROM ERP_MAESTRO_SERVICIOS m INNER JOIN ERP_PRODUCTO p ON p.producto_id = m.producto_fk WHERE p.producto_codigo = @p0", cod_art);
            ErpMaestroServicios maestro = new ErpMaestroServicios();
            return id != null && maestro.LoadByPrimaryKey(Convert.ToInt32(id)) ? maestro : null;
        }

        /// <summary>
        /// The job's material charges that still have to become services: articles with a service
        /// master, charged (quantity above 0) and with no service made from them yet (id_cargo).
        /// correcto is false, with the reason in mensaje, when the job has no customer or a charge
        /// of a serial-numbered article lacks a serial per unit.
        /// </summary>
        public static List<int> comprueba_servicios(ErpObras obra, out bool correcto, out string mensaje)
        {
            List<int> cargos = new List<int>();
            correcto = true;
            mensaje = "";
            if (string.IsNullOrWhiteSpace(obra.ObraCodCliente))
            {
                correcto = false;
                mensaje = "La obra no tiene cliente.";
                return cargos;
            }
            ErpObrCargosMaterialesCollection materiales = new ErpObrCargosMaterialesCollection();
            materiales.Query.Where(materiales.Query.Obra == obra.ObraId.GetValueOrDefault() & materiales.Query.Cantidad > 0);
            materiales.Query.Load();
            foreach (ErpObrCargosMateriales cargo in materiales)
            {
                if (Maestro(cargo.CodigoArt) == null) continue;
                if (ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_SERVICIOS WHERE id_cargo = @p0", cargo.Id.GetValueOrDefault()) is object n && Convert.ToInt32(n) > 0) continue;
                if (ProductoCN.producto_con_numero_de_serie(cargo.CodigoArt)
                    && Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_CARGO_SERIE WHERE cargo_fk = @p0", cargo.Id.GetValueOrDefault()) ?? 0) < cargo.Cantidad.GetValueOrDefault())
                {
                    correcto = false;
                    mensaje = "El cargo del artículo " + cargo.CodigoArt + " no tiene un número de serie por unidad.";
                    return new List<int>();
                }
                cargos.Add(cargo.Id.GetValueOrDefault());
            }
            return cargos;
        }

        /// <summary>
        /// Makes the services (ERP_SERVICIOS) of a job's material charge: one per serial number given
        /// (ERP_PRODUCTO_SERIE ids, with its number and manufacturing date), or one for the whole
        /// quantity when there are none; for the job's customer, job and part, at the master's price,
        /// dated today, in the state the contract type sets. False, with the reason in mensaje, when
        /// the article has no service master or the job no customer. servicios gets the new ids.
        /// especial (the job's special-service flag) is taken as given.
        /// </summary>
        public static bool genera_servicios_desde_cargo(ErpObrCargosMateriales cargo, int tipo_contrato, bool especial, List<int> series, out string mensaje, out List<int> servicios)
        {
            servicios = new List<int>();
            mensaje = "";
            ErpMaestroServicios maestro = Maestro(cargo.CodigoArt);
            if (maestro == null)
            {
                mensaje = "El artículo " + cargo.CodigoArt + " no tiene un servicio asociado.";
                return false;
            }
            ErpObras obra = new ErpObras();
            obra.LoadByPrimaryKey(cargo.Obra.GetValueOrDefault());
            object cliente = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT cliente_id FROM ERP_CLIENTE WHERE cliente_codigo = @p0", obra.ObraCodCliente);
            if (cliente == null)
            {
                mensaje = "La obra no tiene cliente.";
                return false;
            }
            ErpTipoContrato tipo = new ErpTipoContrato();
            tipo.LoadByPrimaryKey(tipo_contrato);
            List<int?> unidades = new List<int?>();
            foreach (int s in series) unidades.Add(s);
            if (unidades.Count == 0) unidades.Add(null);
            ErpServiciosCollection nuevos = new ErpServiciosCollection();
            foreach (int? id_serie in unidades)
            {
                ErpServicios servicio = nuevos.AddNew();
                servicio.ServicioFk = maestro.Id;
                servicio.ClienteFk = Convert.ToInt32(cliente);
                servicio.Cantidad = id_serie == null ? cargo.Cantidad : 1;
                servicio.Precio = maestro.Precio;
                servicio.PrecioFac = maestro.Precio;
                servicio.Descripcion = cargo.Descripcion;
                servicio.FechaAlta = DateTime.Today;
                servicio.FechaContrato = DateTime.Today;
                servicio.EstadoServiciosFk = tipo.TipoContratoEstadoserFk;
                servicio.ObraFk = cargo.Obra;
                servicio.FaseFk = cargo.Fase;
                servicio.IdCargo = cargo.Id;
                servicio.Baja = false;
                ErpProductoSerie serie = new ErpProductoSerie();
                if (id_serie != null && serie.LoadByPrimaryKey(id_serie.Value))
                {
                    servicio.NumSerie = serie.ProdSerieNumSerie;
                    servicio.FechaFabricacion = serie.ProdSerieFechaFabricacion;
                }
            }
            nuevos.Save();
            foreach (ErpServicios servicio in nuevos)
                servicios.Add(servicio.Id.GetValueOrDefault());
            return true;
        }

        /// <summary>
        /// Makes the contract (one ERP_SERVICIOS) of a sold delivery-note line: the service
        /// master whose code is datos["modelo"], for the note's customer, the line's quantity,
        /// price, discount and description, contracted on datos["fecha"], tied to the line and
        /// its note. idServicio gets its id. False,
        /// with the reason in mensaje, when the master or the customer is not found.
        /// </summary>
        public static bool genera_servicios_desde_albaran(ErpAlbaranClienteLineas linea, Dictionary<string, string> datos, ref string mensaje, ref int idServicio)
        {
            ErpMaestroServicios maestro = new ErpMaestroServicios();
            maestro.Query.Where(maestro.Query.Codigo == datos["modelo"]);
            if (!maestro.Query.Load())
            {
                mensaje = "No existe el servicio " + datos["modelo"] + ".";
                return false;
            }
            ErpAlbaranCliente albaran = new ErpAlbaranCliente();
            albaran.LoadByPrimaryKey(linea.AlbCliLineaAlbaranFk.GetValueOrDefault());
            object cliente = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT cliente_id FROM ERP_CLIENTE WHERE cliente_codigo = @p0", albaran.AlbaranClienteCodCliente);
            if (cliente == null)
            {
                mensaje = "El albarán no tiene cliente.";
                return false;
            }
            DateTime fecha;
            if (!DateTime.TryParse(datos["fecha"], out fecha)) fecha = DateTime.Today;
            ErpServicios servicio = new ErpServicios();
            servicio.AddNew();
            servicio.ServicioFk = maestro.Id;
            servicio.ClienteFk = Convert.ToInt32(cliente);
            servicio.Cantidad = linea.AlbCliLineaCantidad;
            servicio.Precio = linea.AlbCliLineaPrecio;
            servicio.PrecioFac = linea.AlbCliLineaPrecio;
            servicio.Descuento = linea.AlbCliLineaPorcDto;
            servicio.Descripcion = linea.AlbCliLineaProdDescripcion;
            servicio.FechaAlta = DateTime.Today;
            servicio.FechaContrato = fecha;
            servicio.AlbaranLineaContratoFk = linea.AlbCliLineaId;
            servicio.AlbaranContratoFk = linea.AlbCliLineaAlbaranFk;
            servicio.Baja = false;
            servicio.Save();
            idServicio = servicio.Id.GetValueOrDefault();
            return true;
        }

        /// <summary>genera_servicios_desde_cargo without the new services' ids.</summary>
        public static bool genera_servicios_desde_cargo(ErpObrCargosMateriales cargo, int tipo_contrato, bool especial, List<int> series, out string mensaje)
        {
            List<int> servicios;
            return genera_servicios_desde_cargo(cargo, tipo_contrato, especial, series, out mensaje, out servicios);
        }
    
        /// <summary>
        /// Writes the instalments of the contract (ERP_SERVICIOS) as pending rows of the current user
        /// in ERP_VENCIMIENTOS_SERVICIOS_AUX, which FrmVencimientosAuxRenova shows and turns into real
        /// due dates: from the contract date, its billing period (ERP_PERIODO) and its invoicing
        /// payment condition (ERP_CONDICION_PLAZO), as the contract forms' generar_vencimientos lays
        /// them out. estado_revision (the last revision's result) goes to each row's notes. On an
        /// extinguisher install each row is a revision, and a new unit or a re-stamping when due.
        /// </summary>
        public static void generar_vencimientos_aux(int id_servicio, string estado_revision)
        {
            ErpServicios servicio = new ErpServicios();
            ErpPeriodo periodo = new ErpPeriodo();
            if (!servicio.LoadByPrimaryKey(id_servicio) || !periodo.LoadByPrimaryKey(servicio.PeriodoFk.GetValueOrDefault())) return;
            DataTable cond = ConsultaCN.Tabla(ConfigSQL.Comun, "SELECT condicion_numeroplazos, condicion_DiasPrimerPlazo, condicion_DiasEntrePlazo FROM ERP_CONDICION_PLAZO WHERE condicion_id = @p0", servicio.FormaPagoFacFk.GetValueOrDefault());
            if (cond.Rows.Count == 0 || cond.Rows[0][0] == DBNull.Value || Convert.ToInt32(cond.Rows[0][0]) == 0) return;
            int plazos = Convert.ToInt32(cond.Rows[0][0]);
            int mesesprimercobro = (cond.Rows[0][1] == DBNull.Value ? 0 : Convert.ToInt32(cond.Rows[0][1])) / 30;
            int mesesentrecobro = (cond.Rows[0][2] == DBNull.Value ? 0 : Convert.ToInt32(cond.Rows[0][2])) / 30;
            int meses = periodo.Dias.GetValueOrDefault() / 30;
            decimal periodomeses = (decimal)meses / plazos;
            int periododias = periodo.Dias.GetValueOrDefault() / plazos;

            DateTime fechai = servicio.FechaContrato.GetValueOrDefault(DateTime.Today);
            DateTime fechaterminocuota = fechai.AddMonths(mesesprimercobro);
            DateTime fechaperiodoi = fechai;
            ErpVencimientosServiciosAuxCollection coll = new ErpVencimientosServiciosAuxCollection();
            for (int cuota = 1; cuota <= plazos; cuota++)
            {
                if (cuota > 1)
                {
                    fechaterminocuota = fechaterminocuota.AddMonths(mesesentrecobro);
                    fechaperiodoi = periodomeses == Math.Truncate(periodomeses) ? fechaperiodoi.AddMonths((int)periodomeses) : fechaperiodoi.AddDays(periododias);
                }
                ErpVencimientosServiciosAux item = coll.AddNew();
                item.ServicioCltFk = id_servicio;
                item.FechaLibramiento = fechai;
                item.FechaVencimiento = fechaterminocuota;
                item.PeriodoInicial = fechaperiodoi;
                item.PeriodoFinal = periodomeses == Math.Truncate(periodomeses) ? fechaperiodoi.AddMonths((int)periodomeses).AddDays(-1) : fechaperiodoi.AddDays(periododias - 1);
                item.NumCuota = cuota;
                item.IdUsuario = UsuarioData.Id_Usuario;
                item.Observaciones = estado_revision;
                if (KeyData.Soy_Extintor)
                {
                    item.Revision = true;
                    item.Nuevo = toca_nuevo(servicio, fechaterminocuota);
                    item.Retimbrado = toca_retimbrado(servicio);
                }
            }
            coll.Save();
        }

        /// <summary>
        /// Prints the service's label on the till's ticket printer: customer, service, serial number,
        /// the revision date and the next due date.
        /// </summary>
        public static void imprimir_etiqueta_servicio(int id_servicio)
        {
            ErpServicios servicio = new ErpServicios();
            if (servicio.LoadByPrimaryKey(id_servicio))
                Etiqueta(servicio, DateTime.Today, servicio.FechaVencimiento);
        }

        /// <summary>The label of the service a due date belongs to, for the revision done on it.</summary>
        public static void imprimir_etiqueta_servicio(ErpVencimientosServicios vencimiento)
        {
            ErpServicios servicio = new ErpServicios();
            if (servicio.LoadByPrimaryKey(vencimiento.ServicioCltFk.GetValueOrDefault()))
                Etiqueta(servicio, DateTime.Today, vencimiento.PeriodoFinal.HasValue ? vencimiento.PeriodoFinal.Value.AddDays(1) : servicio.FechaVencimiento);
        }

        /// <summary>The label of each service.</summary>
        public static void imprimir_etiqueta_servicios(ErpServiciosCollection servicios)
        {
            foreach (ErpServicios servicio in servicios)
                Etiqueta(servicio, DateTime.Today, servicio.FechaVencimiento);
        }

        private static void Etiqueta(ErpServicios servicio, DateTime revision, DateTime? proxima)
        {
            object cliente = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT cliente_razonsocial FROM ERP_CLIENTE WHERE cliente_id = @p0", servicio.ClienteFk.GetValueOrDefault());
            object maestro = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT descripcion FROM ERP_MAESTRO_SERVICIOS WHERE id = @p0", servicio.ServicioFk.GetValueOrDefault());
            Ticket.Ticket t = new Ticket.Ticket();
            t.FontName = TickectData.tipoletramonospace;
            t.AddHeaderLine(Convert.ToString(maestro ?? "").Trim());
            if (cliente != null) t.AddSubHeaderLine(Convert.ToString(cliente).Trim());
            if (!string.IsNullOrEmpty(servicio.Descripcion)) t.AddSubHeaderLine(servicio.Descripcion.Trim());
            if (!string.IsNullOrEmpty(servicio.NumSerie)) t.AddSubHeaderLine("Nº Serie: " + servicio.NumSerie.Trim());
            t.AddSubHeaderLine("Revisión: " + revision.ToShortDateString());
            if (proxima.HasValue) t.AddSubHeaderLine("Próxima: " + proxima.Value.ToShortDateString());
            if (!string.IsNullOrEmpty(servicio.NumSerie)) t.AddCodBarrasLine(servicio.NumSerie.Trim());
            t.pr_imprimedirecto(CajaCN.devuelve_codigo_caja(UsuarioData.Caja));
        }

        /// <summary>
        /// Makes the pickup work order (ERP_PARTE_TRABAJO_EXTINTORES, type 0) of the revisions given
        /// (due date ids of one customer, job and phase, as the caller groups them): dated on the first
        /// working day of the month chosen (mes, 0 January ... 11 December; today when that day has
        /// passed), for the employee linked to the first service's salesman, with one pending pickup
        /// line per due date. resultado is 1 when the order got an employee, else 0.
        /// </summary>
        public static void genera_Partes_Trabajo(List<int> vencimientos, ref int resultado, int mes)
        {
            resultado = 0;
            if (vencimientos == null || vencimientos.Count == 0) return;
            ErpVencimientosServicios primero = new ErpVencimientosServicios();
            if (!primero.LoadByPrimaryKey(vencimientos[0])) return;
            ErpServicios servicio = new ErpServicios();
            servicio.LoadByPrimaryKey(primero.ServicioCltFk.GetValueOrDefault());

            DateTime fecha = new DateTime(DateTime.Today.Year, mes + 1, 1);
            while (!Funciones.Dia_laborable(fecha.DayOfWeek)) fecha = fecha.AddDays(1);
            if (fecha < DateTime.Today) fecha = DateTime.Today;

            ErpParteTrabajoExtintores parte = new ErpParteTrabajoExtintores();
            parte.AddNew();
            parte.ParteTrabajoFecha = fecha;
            parte.ParteTrabajoTipo = 0;
            parte.ParteTrabajoFinalizado = 0;
            parte.ParteTrabajoCliente = primero.CltFk;
            parte.ParteTrabajoObra = primero.ObraFk;
            parte.ParteTrabajoApartado = primero.FaseFk;
            object empleado = servicio.DependienteFk.HasValue
                ? ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT TOP 1 Id FROM ERP_OBR_MAESTRO_EMPLEADOS WHERE dependiente_fk = @p0", servicio.DependienteFk.Value)
                : null;
            if (empleado != null)
            {
                parte.ParteTrabajoEmp = Convert.ToInt32(empleado);
                resultado = 1;
            }
            parte.Save();

            foreach (int id in vencimientos)
            {
                ErpVencimientosServicios vencimiento = new ErpVencimientosServicios();
                if (!vencimiento.LoadByPrimaryKey(id)) continue;
                ErpParteDetalleRecogida linea = new ErpParteDetalleRecogida();
                linea.AddNew();
                linea.IdContrato = vencimiento.ServicioCltFk;
                linea.VencimientoFk = id;
                linea.ParteFk = parte.ParteTrabajoId.GetValueOrDefault();
                linea.Tipo = 0;
                linea.Estado = 0;
                linea.Save();
            }
        }

        /// <summary>
        /// Sets the state of a work order's pickup line (ERP_PARTE_DETALLE_RECOGIDA): 0 pending,
        /// 1 discarded, 2 done; a stock movement id above 0 is recorded on the line with it.
        /// </summary>
        public static void genera_movimientos_recogida(int id_mov, int estado, int id_mov_almacen)
        {
            if (id_mov_almacen > 0)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PARTE_DETALLE_RECOGIDA SET estado = @p0, id_mov_almacen = @p1 WHERE id_mov = @p2", estado, id_mov_almacen, id_mov);
            else
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PARTE_DETALLE_RECOGIDA SET estado = @p0 WHERE id_mov = @p1", estado, id_mov);
        }

        /// <summary>
        /// Sets the state of a work order's delivery line (ERP_PARTE_DETALLE_ENTREGA): 0 pending,
        /// 1 discarded, 2 done. A delivery marked done settles the extinguisher movement it
        /// waited on (resuelve_movimientos_extintores).
        /// </summary>
        public static void genera_movimientos_entrega(int id_mov, int estado)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PARTE_DETALLE_ENTREGA SET estado = @p0 WHERE id_mov = @p1", estado, id_mov);
            ErpParteDetalleEntrega det = new ErpParteDetalleEntrega();
            if (estado == 2 && det.LoadByPrimaryKey(id_mov) && det.MovExtintor.HasValue)
                resuelve_movimientos_extintores(det.MovExtintor.Value);
        }

        /// <summary>
        /// Settles an extinguisher movement (ERP_MOVIMIENTOS_EXTINTORES) that waited on a work order's
        /// pickup or delivery: it stops being pending.
        /// </summary>
        public static void resuelve_movimientos_extintores(int id_movimiento)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_MOVIMIENTOS_EXTINTORES SET Pendiente = 0 WHERE id = @p0", id_movimiento);
        }
    }
}
