using System;
using System.Collections.Generic;
using System.Data;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    public partial class CargoObraCN
    {
        // The five kinds of job charges, with the key that selects them in datosAlbaran.
        private static readonly string[][] TablasCargos = {
            new[] { "Materiales", "ERP_OBR_CARGOS_MATERIALES" },
            new[] { "ManoObra", "ERP_OBR_CARGOS_MANO_OBRA" },
            new[] { "Maquinaria", "ERP_OBR_CARGOS_MAQUINARIA" },
            new[] { "Gastos", "ERP_OBR_CARGOS_GASTOS" },
            new[] { "Tercero", "ERP_OBR_CARGOS_TERCERO" } };

        private static string Dato(Dictionary<string, string> datos, string clave)
        {
            string v;
            return datos != null && datos.TryGetValue(clave, out v) ? v : null;
        }

        /// <summary>
        /// The charges still to be invoiced (Facturar set, Facturado not) of the kinds selected in
        /// datosAlbaran, for a job or a work report, within the dates unless TodasFechas is "1".
        /// fase: -2 the section in datosAlbaran["Apartado"] ("-1" there: any), -3 any section,
        /// -1 charges without a section, otherwise that section.
        /// </summary>
        private static List<DataRow> CargosPendientes(string campo, int id, Dictionary<string, string> datos, int fase)
        {
            List<DataRow> res = new List<DataRow>();
            foreach (string[] t in TablasCargos)
            {
                if (Dato(datos, t[0]) != "1") continue;
                string sql = "SELECT * FROM " + t[1] + " WHERE " + campo + " = @p0 AND Facturar = 1 AND (Facturado IS NULL OR Facturado = 0)";
                List<object> valores = new List<object> { id };
                if (fase == -2 && Dato(datos, "Apartado") != null && Dato(datos, "Apartado") != "-1")
                {
                    sql += " AND Fase = @p" + valores.Count; valores.Add(Dato(datos, "Apartado"));
                }
                else if (fase == -1)
                    sql += " AND (Fase IS NULL OR Fase <= 0)";
                else if (fase >= 0)
                {
                    sql += " AND Fase = @p" + valores.Count; valores.Add(fase);
                }
                if (Dato(datos, "TodasFechas") == "0" && Dato(datos, "Fecha_ini") != null && Dato(datos, "Fecha_fin") != null)
                {
                    sql += " AND Fecha >= @p" + valores.Count; valores.Add(Convert.ToDateTime(Dato(datos, "Fecha_ini")));
                    sql += " AND Fecha < @p" + valores.Count; valores.Add(Convert.ToDateTime(Dato(datos, "Fecha_fin")));
                }
                foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, sql, valores.ToArray()).Rows) res.Add(r);
            }
            return res;
        }

        /// <summary>True when the job has charges of the selected kinds still to be invoiced.</summary>
        public static bool ExisteNoFacturados(int id_obra, Dictionary<string, string> datosAlbaran)
        {
            return CargosPendientes("Obra", id_obra, datosAlbaran, -2).Count > 0;
        }

        /// <summary>As ExisteNoFacturados, for one section of the job (-1: the charges without a section).</summary>
        public static bool ExisteNoFacturadosApartado(int id_obra, Dictionary<string, string> datosAlbaran, int id_apartado)
        {
            return CargosPendientes("Obra", id_obra, datosAlbaran, id_apartado).Count > 0;
        }

        /// <summary>
        /// What the work report's pending charges of the selected kinds come to (quantity times
        /// price), added to dImporte.
        /// </summary>
        public static decimal importe_a_albaranerarParte(int id_parte, Dictionary<string, string> datosAlbaran, decimal dImporte)
        {
            decimal total = dImporte;
            foreach (DataRow r in CargosPendientes("parte_id", id_parte, datosAlbaran, -3))
                total += (r["Cantidad"] == DBNull.Value ? 0 : Convert.ToDecimal(r["Cantidad"])) * (r["Precio"] == DBNull.Value ? 0 : Convert.ToDecimal(r["Precio"]));
            return Math.Round(total, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Adds a chapter line with the text at the root of the delivery note, after the last one,
        /// and returns its id.
        /// </summary>
        public static int GenerarLineaAlbaranCapitulo(string sTexto, int id_albaran)
        {
            decimal orden = CapitulosCN.Obtener_Siguiente_Orden(1, 0, id_albaran);
            ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
            l.AddNew();
            l.AlbCliLineaAlbaranFk = id_albaran;
            l.AlbCliLineaCodArticulo = EmpresaData.CODIGOCAPITULO;
            l.AlbCliLineaProdDescripcion = sTexto;
            l.AlbCliLineaCantidad = 0;
            l.AlbCliLineaPrecio = 0;
            l.AlbCliLineaTotal = 0;
            l.AlbcliLineaEsCapitulo = true;
            l.Seleccionado = false;
            l.AlbcliLineaOrdenCapitulo = orden;
            l.AlbCliLineaOrden = orden;
            l.Save();
            return l.AlbCliLineaId.GetValueOrDefault();
        }

        /// <summary>
        /// Adds a text line (no amount) naming the work report: its number, date and the problem
        /// it describes.
        /// </summary>
        public static void GenerarLineaDescriptivaParte(int id_parte, int id_albaran)
        {
            ErpPartesAviso parte = new ErpPartesAviso();
            if (!parte.LoadByPrimaryKey(id_parte)) return;
            decimal orden = CapitulosCN.Obtener_Siguiente_Orden(1, 0, id_albaran);
            ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
            l.AddNew();
            l.AlbCliLineaAlbaranFk = id_albaran;
            l.AlbCliLineaCodArticulo = EmpresaData.CODIGOVARIOS;
            l.AlbCliLineaProdDescripcion = "Parte Número: " + id_parte + ". Fecha: " + parte.ParteFechaalta.GetValueOrDefault().ToShortDateString()
                + (string.IsNullOrEmpty(parte.ParteProblema) ? "" : ". " + parte.ParteProblema);
            l.AlbCliLineaCantidad = 0;
            l.AlbCliLineaPrecio = 0;
            l.AlbCliLineaTotal = 0;
            l.AlbcliLineaEsCapitulo = false;
            l.Seleccionado = false;
            l.AlbcliLineaOrdenCapitulo = orden;
            l.AlbCliLineaOrden = orden;
            l.AlbcliLineaParteId = id_parte;
            l.Save();
        }

        /// <summary>
        /// Price of a material for the job's invoice by price kind (the TiposPrecioMvto number of
        /// the job): 11 the customer's price list, which also gives the line discount; any other
        /// kind through ProductoCN.Devuelve_Tipo_Precio.
        /// </summary>
        public static decimal ObtenerPrecioMaterial(int tipo, string codigoArt, string almacen, string cliente, out decimal descuento, ErpAlbaranClienteLineas linea)
        {
            descuento = 0;
            if (tipo == (int)TiendaComun.Enumerados.TiposPrecioMvto.TarifaCliente)
            {
                string tarifa = ""; decimal precio = 0, d1 = 0, d2 = 0, d3 = 0;
                TarifaPreciosCN.DamePrecio(cliente, codigoArt, ref tarifa, ref precio, ref d1, ref d2, ref d3, almacen);
                descuento = d1;
                return precio;
            }
            return ProductoCN.Devuelve_Tipo_Precio(codigoArt, almacen, (TiendaComun.Enumerados.TiposPrecioMvto)tipo);
        }

        /// <summary>Price rate tipo (0 to 9) of the employee's hour, from the employees' master.</summary>
        public static decimal ObtenerPrecioManoObra(int tipo, int codEmpleado)
        {
            ErpObrMaestroEmpleados e = new ErpObrMaestroEmpleados();
            e.Query.Where(e.Query.Codigo == codEmpleado);
            if (!e.Query.Load() || tipo < 0 || tipo > 9) return 0;
            object v = e.GetColumn("Valor_" + tipo);
            return v == null || v == DBNull.Value ? 0 : Convert.ToDecimal(v);
        }

        /// <summary>Price rate tipo (0 to 2) of the machine, from the machinery master.</summary>
        public static decimal ObtenerPrecioMaquinaria(int tipo, int codMaquina)
        {
            ErpObrMaestroMaquinaria m = new ErpObrMaestroMaquinaria();
            m.Query.Where(m.Query.Codigo == codMaquina);
            if (!m.Query.Load() || tipo < 0 || tipo > 2) return 0;
            object v = m.GetColumn("Valor_" + tipo);
            return v == null || v == DBNull.Value ? 0 : Convert.ToDecimal(v);
        }

        /// <summary>Price of the expense, from the expenses' master.</summary>
        public static decimal ObtenerPrecioGasto(int codGasto)
        {
            ErpObrMaestroGastos g = new ErpObrMaestroGastos();
            g.Query.Where(g.Query.Codigo == codGasto);
            return g.Query.Load() ? g.Total.GetValueOrDefault() : 0;
        }

        /// <summary>Price rate tipo (0 to 2) of the subcontractor (distribuidor).</summary>
        public static decimal ObtenerPrecioTercero(int tipo, int codDistribuidor)
        {
            ErpDistribuidores d = new ErpDistribuidores();
            d.Query.Where(d.Query.DistribuidorCodigo == codDistribuidor);
            if (!d.Query.Load() || tipo < 0 || tipo > 2) return 0;
            object v = d.GetColumn("Valor_" + tipo);
            return v == null || v == DBNull.Value ? 0 : Convert.ToDecimal(v);
        }

        /// <summary>
        /// Price of one grouped line made of several charges: what they come to divided by their
        /// total quantity (0 when it is 0).
        /// </summary>
        private static decimal PrecioMedioCargos(string tabla, List<int> cargos)
        {
            decimal cantidad = 0, importe = 0;
            foreach (int id in cargos)
                foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT Cantidad, Precio FROM " + tabla + " WHERE Id = @p0", id).Rows)
                {
                    decimal c = r[0] == DBNull.Value ? 0 : Convert.ToDecimal(r[0]);
                    cantidad += c;
                    importe += c * (r[1] == DBNull.Value ? 0 : Convert.ToDecimal(r[1]));
                }
            return cantidad == 0 ? 0 : importe / cantidad;
        }

        public static decimal obtener_precio_cargos_materiales(List<int> cargos) { return PrecioMedioCargos("ERP_OBR_CARGOS_MATERIALES", cargos); }

        // codigoInterno only tells which line the grouped charges go to (the internal code or
        // the configured article); the price is the charges' own either way.
        public static decimal obtener_precio_cargos_maquinaria(List<int> cargos, bool codigoInterno) { return PrecioMedioCargos("ERP_OBR_CARGOS_MAQUINARIA", cargos); }
        public static decimal obtener_precio_cargos_mano_obra(List<int> cargos, bool codigoInterno) { return PrecioMedioCargos("ERP_OBR_CARGOS_MANO_OBRA", cargos); }
        public static decimal obtener_precio_cargos_gastos(List<int> cargos, bool codigoInterno) { return PrecioMedioCargos("ERP_OBR_CARGOS_GASTOS", cargos); }
        public static decimal obtener_precio_cargos_tercero(List<int> cargos, bool codigoInterno) { return PrecioMedioCargos("ERP_OBR_CARGOS_TERCERO", cargos); }
            /// <summary>
        /// Header of the delivery note for a work report, as GeneraCabeceraAlbaranParteSinEnlace
        /// makes it, and linked to the report.
        /// </summary>
        public static int GeneraCabeceraAlbaranParte(int id_parte, Dictionary<string, string> datosAlbaran)
        {
            int id_albaran = GeneraCabeceraAlbaranParteSinEnlace(id_parte, datosAlbaran);
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            if (a.LoadByPrimaryKey(id_albaran))
            {
                a.AlbaranclienteParteAvisoFk = id_parte;
                a.Save();
            }
            return id_albaran;
        }

        /// <summary>
        /// Header of the delivery note for a job: the job's customer and its data, the job's
        /// number and year, the date, series, payment terms and salesperson of datosAlbaran, and
        /// the work report (id_parte, -1 none) it comes from. Returns the new note's id.
        /// </summary>
        public static int GeneraCabeceraAlbaranObras(int id_obra, Dictionary<string, string> datosAlbaran, int id_parte)
        {
            ErpObras obra = new ErpObras();
            obra.LoadByPrimaryKey(id_obra);
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            a.AddNew();
            a.AlbaranClienteStatusFacturado = 0;
            a.AlbaranClienteActivo = true;
            a.AlbaranClienteTraspasado = false;
            ClienteCN.InsertarDatosClienteAlbaran(obra.ObraCodCliente, a);
            ErpCliente c = new ErpCliente();
            c.Query.Where(c.Query.ClienteCodigo == obra.ObraCodCliente);
            if (c.Query.Load())
            {
                a.AlbaranClienteCliaplicaRE = c.ClienteAplicaRe;
                int banco = ClienteCN.devuelve_banco_defecto_cliente(c.ClienteCodigo);
                if (banco != -1) ClienteCN.InsertarDatosBancariosClienteAlbaran(banco, a);
            }
            if ((Dato(datosAlbaran, "Dependiente") ?? "").Trim() != "") a.AlbaranClienteAgenteFk = int.Parse(datosAlbaran["Dependiente"].Trim());
            if (Dato(datosAlbaran, "Fpago") != null) a.AlbaranClienteClicondicionPagoFk = datosAlbaran["Fpago"];
            a.AlbaranClienteNumObra = obra.ObraCodigo;
            a.AlbaranClienteEjercicioObra = obra.ObraEjercicio;
            if (id_parte != -1) a.AlbaranclienteParteAvisoFk = id_parte;
            a.AlbaranClienteBaseImp = 0;
            a.AlbaranClienteObservacion = "";
            a.AlbaranClienteFecha = Dato(datosAlbaran, "Fecha") != null ? Convert.ToDateTime(datosAlbaran["Fecha"]) : DateTime.Today;
            a.AlbaranClientePeriodo = TiendaComun.Funciones.CapturarPeriodo(a.AlbaranClienteFecha.Value);
            a.AlbaranClienteEjercicio = a.AlbaranClienteFecha.Value.Year.ToString();
            a.AlbaranClienteSerie = datosAlbaran["Serie"];
            a.AlbaranClienteUserAlta = EmpresaData.Usuario;
            a.AlbaranClienteUserMod = EmpresaData.Usuario;
            a.AlbaranClienteTipoVenta = Convert.ToInt32(TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Albaran);
            a.AlbaranClienteNum = AlbaranClienteCN.SiguienteNumAlbaran(a.AlbaranClienteEjercicio, a.AlbaranClienteSerie, EmpresaData.Empresa, a.AlbaranClienteFecha.Value);
            a.Save();
            return a.AlbaranClienteId.GetValueOrDefault();
        }

        /// <summary>
        /// One delivery note for several work reports (the lists' "albaranear" of a selection):
        /// its header from the first report, then for each report a chapter line "Parte Número"
        /// and a line per pending charge of the kinds datosAlbaran selects (volverFacturar also
        /// takes charges already invoiced), priced as it asks; the note's chapters, totals and
        /// commissions are then recalculated as AlbaranearParte does. -1 when no report is given.
        /// </summary>
        public static int AlbaranearPartes(List<int> ids_partes, bool volverFacturar, Dictionary<string, string> datosAlbaran, int usuario)
        {
            if (ids_partes == null || ids_partes.Count == 0) return -1;
            int id_albaran = GeneraCabeceraAlbaranParte(ids_partes[0], datosAlbaran);
            TipoCargo[] tipos = { TipoCargo.Material, TipoCargo.ManoObra, TipoCargo.Maquinaria, TipoCargo.Gasto, TipoCargo.Tercero };
            string[] precios = { "PrecioMaterial", "PrecioManoObra", "PrecioMaquinaria", "PrecioGasto", "PrecioTercero" };
            foreach (int id_parte in ids_partes)
            {
                ErpPartesAviso parte = new ErpPartesAviso();
                if (!parte.LoadByPrimaryKey(id_parte)) continue;
                int cap_id = GenerarLineaAlbaranCapitulo("Parte Número: " + id_parte + ". Fecha: " + parte.ParteFechaalta.GetValueOrDefault().ToShortDateString(), id_albaran);
                for (int k = 0; k < TablasCargos.Length; k++)
                {
                    if (Dato(datosAlbaran, TablasCargos[k][0]) != "1") continue;
                    string sql = "SELECT Id FROM " + TablasCargos[k][1] + " WHERE parte_id = @p0 AND Facturar = 1"
                        + (volverFacturar ? "" : " AND (Facturado IS NULL OR Facturado = 0)") + " ORDER BY Fecha, Id";
                    foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, sql, id_parte).Rows)
                        GenerarLineasAlbaranObra(Convert.ToInt32(r[0]), tipos[k], id_albaran, Dato(datosAlbaran, "DesCargo"), Dato(datosAlbaran, precios[k]), Decimal.Zero, cap_id);
                }
            }
            ErpAlbaranCliente albaran = new ErpAlbaranCliente();
            albaran.LoadByPrimaryKey(id_albaran);
            CapitulosCN.Recalcula_Capitulos(1, id_albaran, -1, false);
            AlbaranClienteCN.RecalcularAlbaranServicios(id_albaran, albaran.AlbaranClienteCliaplicaRE.GetValueOrDefault());
            AlbaranClienteCN.Actualiza_Comisiones_Dependiente(id_albaran, usuario);
            AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(id_albaran);
            return id_albaran;
        }

        /// <summary>
        /// One delivery-note line per pending charge of the section (-1: the charges without a
        /// section) and of the kinds selected, under the chapter line id_capitulo, priced as
        /// datosAlbaran asks for each kind. volverFacturar also takes charges already invoiced.
        /// </summary>
        public static void generaLineasDeCapitulo(int id_obra, int id_apartado, int id_albaran, bool volverFacturar, Dictionary<string, string> datosAlbaran, int id_capitulo)
        {
            TipoCargo[] tipos = { TipoCargo.Material, TipoCargo.ManoObra, TipoCargo.Maquinaria, TipoCargo.Gasto, TipoCargo.Tercero };
            string[] precios = { "PrecioMaterial", "PrecioManoObra", "PrecioMaquinaria", "PrecioGasto", "PrecioTercero" };
            for (int k = 0; k < TablasCargos.Length; k++)
            {
                if (Dato(datosAlbaran, TablasCargos[k][0]) != "1") continue;
                string sql = "SELECT Id FROM " + TablasCargos[k][1] + " WHERE Obra = @p0 AND Facturar = 1"
                    + (volverFacturar ? "" : " AND (Facturado IS NULL OR Facturado = 0)")
                    + (id_apartado == -1 ? " AND (Fase IS NULL OR Fase <= 0)" : " AND Fase = @p1")
                    + " ORDER BY Fecha, Id";
                foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, sql, id_obra, id_apartado).Rows)
                    GenerarLineasAlbaranObra(Convert.ToInt32(r[0]), tipos[k], id_albaran, datosAlbaran["DesCargo"], datosAlbaran[precios[k]], Decimal.Zero, id_capitulo);
            }
        }
    }
}
