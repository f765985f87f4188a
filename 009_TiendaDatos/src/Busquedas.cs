/*
 * Builds parameterized SELECTs for the document lists and the profit report, and loads them into
 * the typed data sets. Each list class holds filter properties. Its loader creates a Busqueda on
 * the company connection and adds conditions with Y, or the shared year, date and amount trio with
 * Comunes. It ends with Cargar, which appends ORDER BY, clears the target table and fills it. Text
 * is appended in call order, so Agrupar must follow the last condition and Cargar must come last.
 * The invoice lists turn delivery-note rows into one row per invoice with correlated subqueries,
 * and BeneficioDS groups line totals into sale, cost and profit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace TiendaDatos
{
    /// <summary>
    /// A document search as the lists' CargarBusqueda build it (AlbaranClienteDS, PedClienteDS):
    /// a SELECT, its conditions joined by WHERE and AND with their values as parameters, loaded
    /// into one table of the DataSet.
    /// </summary>
    internal class Busqueda
    {
        readonly SqlDatabase db;
        readonly SqlCommand cmd;
        /// <summary>
        /// This stays true until the first condition, so the first Y writes WHERE and every later
        /// one writes AND.
        /// </summary>
        bool where = true;
        int n;

        public Busqueda(string conexion, string select)
        {
            // The connection and command belong to this one search; nothing reaches the database
            // until Cargar.
            db = new SqlDatabase(conexion);
            cmd = (SqlCommand)db.DbProviderFactory.CreateCommand();
            // The select must carry no WHERE, GROUP BY or ORDER BY of its own, because Y, Agrupar
            // and Cargar append those.
            cmd.CommandText = select;
        }

        /// <summary>Adds a condition; each {0}, {1}… in it takes the next value as a parameter.</summary>
        public void Y(string condicion, params object[] valores)
        {
            // The names array is object[] so that it can be handed to string.Format as its
            // argument list.
            var nombres = new object[valores.Length];
            for (int i = 0; i < valores.Length; i++)
            {
                // Example: with two parameters already used, Y("x >= {0} AND y <= {1}", a, c) adds
                // @p2 and @p3 and appends "x >= @p2 AND y <= @p3".
                nombres[i] = "@p" + (n++);
                // The SQL type follows the runtime type of each value. Strings and every other
                // type, null included, go as NVarChar.
                db.AddInParameter(cmd, (string)nombres[i], valores[i] is DateTime ? SqlDbType.DateTime : valores[i] is decimal ? SqlDbType.Decimal
                    : valores[i] is int ? SqlDbType.Int : valores[i] is bool ? SqlDbType.Bit : SqlDbType.NVarChar, valores[i]);
            }
            // Only the placeholders become parameter names. The condition text itself, column
            // names included, goes into the SQL as it is.
            cmd.CommandText += (where ? " WHERE " : " AND ") + string.Format(condicion, nombres);
            where = false;
        }

        /// <summary>The year, date and amount filters that every document list offers.</summary>
        public void Comunes(string ejercicio, string fecha, string importe, bool porEjercicio, string ejerDesde, string ejerHasta,
            bool porFechas, DateTime desde, DateTime hasta, bool porImportes, decimal importeDesde, decimal importeHasta)
        {
            // Both year bounds are added together. The ejercicio column is read only here, so
            // callers that pass porEjercicio false may pass null for it.
            if (porEjercicio)
            {
                // An empty year bound falls back to the current year rather than dropping the
                // condition.
                Y(ejercicio + " >= {0}", ejerDesde == "" ? DateTime.Now.Year.ToString() : ejerDesde);
                Y(ejercicio + " <= {0}", ejerHasta == "" ? DateTime.Now.Year.ToString() : ejerHasta);
            }
            if (porFechas)
            {
                // MinValue means no bound, so either date can be set on its own.
                if (desde != DateTime.MinValue)
                    Y(fecha + " >= {0}", desde.Date);
                if (hasta != DateTime.MinValue)
                    Y(fecha + " < {0}", hasta.Date.AddDays(1));
            }
            if (porImportes)
            {
                // Zero leaves a bound off, so a range cannot start or end at exactly zero.
                if (importeDesde != decimal.Zero)
                    Y(importe + " >= {0}", importeDesde);
                if (importeHasta != decimal.Zero)
                    Y(importe + " <= {0}", importeHasta);
            }
        }

        /// <summary>Leaves out the documents of the series marked not visible.</summary>
        public void SinSeriesOcultas(string serie)
        {
            // Documents whose series is null are left out as well, because NOT IN on a null value
            // is never true.
            Y(serie + " NOT IN (SELECT serie_codigo FROM ERP_SERIES WHERE serie_visible <> 'S')");
        }

        public void Agrupar(string columnas)
        {
            // This is appended straight to the text, so it must follow every Y and come before the
            // ORDER BY that Cargar adds.
            cmd.CommandText += " GROUP BY " + columnas;
        }

        public void Cargar(DataSet ds, DataTable tabla, string orden)
        {
            // A Busqueda is loaded once; a second Cargar would append a second ORDER BY.
            cmd.CommandText += " ORDER BY " + orden;
            // Clearing first makes the load replace the table's rows instead of adding to them.
            tabla.Clear();
            db.LoadDataSet(cmd, ds, tabla.TableName);
        }
    }

    public partial class AlbaranProvDS
    {
        public string ejerDesde { get; set; } = DateTime.Today.Year.ToString();
        public string ejerHasta { get; set; } = DateTime.Today.Year.ToString();
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public decimal ImporteDesde { get; set; }
        public decimal ImporteHasta { get; set; }
        public string CodigoProv { get; set; } = "";
        public bool FiltraEjercicio { get; set; } = true;
        public bool FiltroFechas { get; set; }
        public bool FiltraImportes { get; set; }
        public bool FiltroProveed { get; set; }
        public bool FiltroUsuario { get; set; }
        public bool FiltroFacturados { get; set; }
        public bool FiltroNoFacturados { get; set; }
        public bool FiltroPagados { get; set; }
        public bool FiltroImPagados { get; set; }
        public bool FiltrarSeriesOcultas { get; set; }

        /// <summary>Loads ERP_ALBARAN_PROVEEDOR with the supplier delivery notes that the filters set.</summary>
        public void CargarBusqueda()
        {
            var b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT * FROM ERP_ALBARAN_PROVEEDOR");
            b.Comunes("AlbProveedor_Ejercicio", "AlbProveedor_Fecha", "AlbProveedor_Importe", FiltraEjercicio, ejerDesde, ejerHasta,
                FiltroFechas, FechaDesde, FechaHasta, FiltraImportes, ImporteDesde, ImporteHasta);
            // The code filter needs both the flag and a non-empty code; either one alone leaves it
            // off.
            if (FiltroProveed && CodigoProv != "")
                b.Y("AlbProveedor_CodProveedor = {0}", CodigoProv);
            if (FiltroFacturados)
                b.Y("AlbProveedor_statusFacturado = 1");
            // ISNULL counts a null status as "not invoiced". With both invoiced flags set, the two
            // conditions contradict and nothing loads.
            if (FiltroNoFacturados)
                b.Y("ISNULL(AlbProveedor_statusFacturado, 0) <> 1");
            if (FiltroPagados)
                b.Y("AlbProveedor_pagado = 1");
            // As above, a null paid mark counts as unpaid, and setting both paid flags loads
            // nothing.
            if (FiltroImPagados)
                b.Y("ISNULL(AlbProveedor_pagado, 0) = 0");
            if (FiltrarSeriesOcultas)
                b.SinSeriesOcultas("AlbProveedor_Serie");
            // The latest note comes first.
            b.Cargar(this, ERP_ALBARAN_PROVEEDOR, "AlbProveedor_Fecha DESC");
        }
    }

    public partial class PedProveedorDS
    {
        public string ejerDesde { get; set; } = DateTime.Today.Year.ToString();
        public string ejerHasta { get; set; } = DateTime.Today.Year.ToString();
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public decimal ImporteDesde { get; set; }
        public decimal ImporteHasta { get; set; }
        public string CodigoProveedor { get; set; } = "";
        public bool FiltraEjercicio { get; set; } = true;
        public bool FiltroFechas { get; set; }
        public bool FiltraImportes { get; set; }
        public bool FiltroProveedor { get; set; }

        /// <summary>Loads ERP_PEDIDO_PROVEEDOR with the supplier orders that the filters set.</summary>
        public void CargarBusqueda()
        {
            var b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT * FROM ERP_PEDIDO_PROVEEDOR");
            b.Comunes("PedProveedor_Ejercicio", "PedProveedor_Fecha", "PedProveedor_Importe", FiltraEjercicio, ejerDesde, ejerHasta,
                FiltroFechas, FechaDesde, FechaHasta, FiltraImportes, ImporteDesde, ImporteHasta);
            if (FiltroProveedor && CodigoProveedor != "")
                b.Y("PedProveedor_CodProveedor = {0}", CodigoProveedor);
            b.Cargar(this, ERP_PEDIDO_PROVEEDOR, "PedProveedor_Fecha DESC");
        }

        /// <summary>The supplier's orders, whatever the other filters say (the list opened from the supplier's card).</summary>
        public void CargarBusqueda(string proveedor)
        {
            var b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT * FROM ERP_PEDIDO_PROVEEDOR");
            // Trim removes padding around the code. The year, date and amount flags are not
            // applied here.
            b.Y("PedProveedor_CodProveedor = {0}", proveedor.Trim());
            b.Cargar(this, ERP_PEDIDO_PROVEEDOR, "PedProveedor_Fecha DESC");
        }
    }
}

namespace TiendaDatos
{
    public partial class FacturaDS
    {
        public string ejerDesde { get; set; } = DateTime.Today.Year.ToString();
        public string ejerHasta { get; set; } = DateTime.Today.Year.ToString();
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public decimal ImporteDesde { get; set; }
        public decimal ImporteHasta { get; set; }
        public string CodigoCliente { get; set; } = "";
        public string CodigoClienteFin { get; set; } = "";
        public int NumFactura { get; set; }
        public string _sFiltroPorSeries = "";
        public bool FiltraEjercicio { get; set; } = true;
        public bool FiltroFechas { get; set; }
        public bool FiltraImportes { get; set; }
        public bool FiltroCliente { get; set; }
        public bool FiltroNumero { get; set; }
        public bool FiltrarPorSeries { get; set; }
        public bool FiltrarSeriesOcultas { get; set; }
        public bool FiltroContabilidad { get; set; }

        /// <summary>Loads ERP_FACTURA_CLIENTE, one row an invoice: the header of its first delivery note with the amounts of all of them.</summary>
        public void CargarBusqueda()
        {
            Buscar(false);
        }

        /// <summary>As CargarBusqueda, keeping only the invoices not yet passed to the accounts.</summary>
        public void CargarBusquedaContabilidad()
        {
            Buscar(true);
        }

        public partial class ERP_FACTURA_CLIENTERow
        {
            /// <summary>Whether the invoice's customer carries the equivalence surcharge.</summary>
            public bool aplicaRE { get { return !this.IsNull("albaranCliente_cliaplicaRE") && (bool)this["albaranCliente_cliaplicaRE"]; } }
        }

        /// <summary>
        /// Both invoice loaders come here. The flag only adds the accounting condition on top of
        /// the shared filters.
        /// </summary>
        void Buscar(bool contabilidad)
        {
            // Correlated condition that picks the delivery notes b belonging to the same invoice
            // as row a: same invoice series, number and year.
            const string misma = " FROM ERP_ALBARAN_CLIENTE b WHERE b.albaranCliente_serieFactura = a.albaranCliente_serieFactura AND b.albaranCliente_numeroFactura = a.albaranCliente_numeroFactura AND b.albaranCliente_facturaEjercicio = a.albaranCliente_facturaEjercicio";
            string columnas = "";
            // The SELECT follows the typed table's columns. The three amount columns become sums
            // over the invoice's notes. The other albaranCliente_ columns and Ceconta_Contab are
            // read from a, and any other column is left out of the query.
            foreach (DataColumn c in ERP_FACTURA_CLIENTE.Columns)
                if (c.ColumnName == "albaranCliente_Importe" || c.ColumnName == "albaranCliente_totalCobrar" || c.ColumnName == "albaranCliente_importeRetencion")
                    columnas += "(SELECT SUM(b." + c.ColumnName + ")" + misma + ") AS " + c.ColumnName + ", ";
                else if (c.ColumnName.StartsWith("albaranCliente_") || c.ColumnName == "Ceconta_Contab")
                    columnas += "a." + c.ColumnName + ", ";
            // TrimEnd removes the last ", " left by the loop.
            var b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT " + columnas.TrimEnd(',', ' ') + " FROM ERP_ALBARAN_CLIENTE a");
            // Only the note with the lowest id of each invoice passes, giving one row per invoice.
            // For example, notes 7 (100) and 9 (50) on one invoice give one row, taken from note
            // 7, with Importe 150.
            b.Y("a.albaranCliente_statusFacturado = 1 AND a.albaranCliente_Id = (SELECT MIN(b.albaranCliente_Id)" + misma + ")");
            Filtros(b, "a.");
            // Either the argument or FiltroContabilidad keeps only invoices whose accounting mark
            // is null or 0.
            if (contabilidad || FiltroContabilidad)
                b.Y("ISNULL(a.Ceconta_Contab, 0) = 0");
            b.Cargar(this, ERP_FACTURA_CLIENTE, "a.albaranCliente_FechaFactura DESC, a.albaranCliente_numeroFactura DESC");
        }

        /// <summary>Loads ERP_VISTA_FACTURAS from the view of the invoiced delivery notes, with the same filters.</summary>
        public void CargarBusquedaVista()
        {
            var b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT * FROM ERP_VISTA_FACTURAS");
            // The view's columns are used unqualified, hence the empty prefix.
            Filtros(b, "");
            b.Cargar(this, ERP_VISTA_FACTURAS, "albaranCliente_FechaFactura DESC, albaranCliente_numeroFactura DESC");
        }

        void Filtros(Busqueda b, string t)
        {
            // Amounts are passed as off here, because they are filtered further down rather than
            // on one note's amount.
            b.Comunes(t + "albaranCliente_facturaEjercicio", t + "albaranCliente_FechaFactura", t + "albaranCliente_Importe", FiltraEjercicio, ejerDesde, ejerHasta,
                FiltroFechas, FechaDesde, FechaHasta, false, 0, 0);
            if (FiltroCliente && CodigoCliente != "")
            {
                // With an end code, the customer filter becomes a range with both ends included;
                // without one it is an exact match.
                if (CodigoClienteFin != "")
                    b.Y(t + "albaranCliente_CodCliente >= {0} AND " + t + "albaranCliente_CodCliente <= {1}", CodigoCliente, CodigoClienteFin);
                else
                    b.Y(t + "albaranCliente_CodCliente = {0}", CodigoCliente);
            }
            // NumFactura goes in as an Int parameter, and it matches that number in every series
            // unless the series filter is also set.
            if (FiltroNumero)
                b.Y(t + "albaranCliente_numeroFactura = {0}", NumFactura);
            if (FiltrarPorSeries && _sFiltroPorSeries != "")
                b.Y(t + "albaranCliente_serieFactura = {0}", _sFiltroPorSeries);
            // The prefix is applied to the series column too, so the same call works on the joined
            // table and on the view.
            if (FiltrarSeriesOcultas)
                b.SinSeriesOcultas(t + "albaranCliente_serieFactura");
            if (FiltraImportes)
            {
                // With the prefix "a.", this subquery adds up the amounts of every note on the
                // row's invoice, so ImporteDesde and ImporteHasta test the invoice total.
                string total = "(SELECT SUM(c.albaranCliente_Importe) FROM ERP_ALBARAN_CLIENTE c WHERE c.albaranCliente_serieFactura = " + t + "albaranCliente_serieFactura AND c.albaranCliente_numeroFactura = " + t + "albaranCliente_numeroFactura AND c.albaranCliente_facturaEjercicio = " + t + "albaranCliente_facturaEjercicio)";
                if (ImporteDesde != decimal.Zero)
                    b.Y(total + " >= {0}", ImporteDesde);
                if (ImporteHasta != decimal.Zero)
                    b.Y(total + " <= {0}", ImporteHasta);
            }
        }
    }

    public partial class FacturaProveedorDS
    {
        public string ejerDesde { get; set; } = DateTime.Today.Year.ToString();
        public string ejerHasta { get; set; } = DateTime.Today.Year.ToString();
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public decimal ImporteDesde { get; set; }
        public decimal ImporteHasta { get; set; }
        public string CodigoProveedor { get; set; } = "";
        public bool FiltraEjercicio { get; set; } = true;
        public bool FiltroFechas { get; set; }
        public bool FiltraImportes { get; set; }
        public bool FiltroProveedor { get; set; }
        public bool FiltrarSeriesOcultas { get; set; }

        public partial class ERP_FACTURA_PROVEEDORRow
        {
            /// <summary>The mark the invoice lists keep on the invoices the user picks.</summary>
            public bool facturaseleccionada { get; set; }
        }

        /// <summary>Loads ERP_FACTURA_PROVEEDOR, one row a supplier invoice: the header of its first delivery note with the amounts of all of them.</summary>
        public void CargarBusqueda()
        {
            // A supplier invoice is identified by supplier code, the supplier's invoice number and
            // the year. The pattern matches FacturaDS, with base, VAT and amount summed.
            const string misma = " FROM ERP_ALBARAN_PROVEEDOR b WHERE b.AlbProveedor_CodProveedor = a.AlbProveedor_CodProveedor AND b.AlbProveedor_FactProveedor = a.AlbProveedor_FactProveedor AND b.AlbProveedor_Ejercicio = a.AlbProveedor_Ejercicio";
            string columnas = "";
            foreach (DataColumn c in ERP_FACTURA_PROVEEDOR.Columns)
                if (c.ColumnName == "AlbProveedor_Importe" || c.ColumnName == "AlbProveedor_BaseImp" || c.ColumnName == "AlbProveedor_IVA")
                    columnas += "(SELECT SUM(b." + c.ColumnName + ")" + misma + ") AS " + c.ColumnName + ", ";
                else if (c.ColumnName.StartsWith("AlbProveedor_"))
                    columnas += "a." + c.ColumnName + ", ";
            var b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT " + columnas.TrimEnd(',', ' ') + " FROM ERP_ALBARAN_PROVEEDOR a");
            b.Y("a.AlbProveedor_statusFacturado = 1 AND a.AlbProveedor_Id = (SELECT MIN(b.AlbProveedor_Id)" + misma + ")");
            // The amount bounds are compared with this sum over the invoice's notes, and the date
            // bounds with the invoice date rather than the note date.
            b.Comunes("a.AlbProveedor_Ejercicio", "a.AlbProveedor_FechaFactura", "(SELECT SUM(b.AlbProveedor_Importe)" + misma + ")", FiltraEjercicio, ejerDesde, ejerHasta,
                FiltroFechas, FechaDesde, FechaHasta, FiltraImportes, ImporteDesde, ImporteHasta);
            if (FiltroProveedor && CodigoProveedor != "")
                b.Y("a.AlbProveedor_CodProveedor = {0}", CodigoProveedor);
            if (FiltrarSeriesOcultas)
                b.SinSeriesOcultas("a.AlbProveedor_Serie");
            b.Cargar(this, ERP_FACTURA_PROVEEDOR, "a.AlbProveedor_FechaFactura DESC");
        }
    }
}

namespace TiendaDatos
{
    public partial class MovAlmacenDS
    {
        public string Almacen { get; set; } = "";
        public string EjercicioDesde { get; set; } = DateTime.Today.Year.ToString();
        public string EjercicioHasta { get; set; } = DateTime.Today.Year.ToString();
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public decimal ImporteDesde { get; set; }
        public decimal ImporteHasta { get; set; }
        public string Traspaso { get; set; } = "";
        public bool _buscaalmacenes;
        public bool _buscaejer;
        public bool _buscafecha;
        public bool _buscaimporte;
        public bool _buscaper;
        public bool _buscatraspaso;

        /// <summary>Loads ERP_MOVIMIENTO with the warehouse movements that the filters set.</summary>
        public void CargarBusqueda() { CargarBusqueda(null); }

        /// <summary>
        /// The same, only movements of the kind given: transfers (document TRASPASO…), entries or
        /// exits; returns this data set.
        /// </summary>
        public System.Data.DataSet CargarBusqueda(TiendaComun.Enumerados.TipoCargaMovimientosAlm tipo)
        {
            // The cast makes the call bind to the private nullable overload instead of to this
            // method. CargarBusqueda() reaches that same overload with null, which adds no
            // condition on the kind.
            CargarBusqueda((TiendaComun.Enumerados.TipoCargaMovimientosAlm?)tipo);
            return this;
        }

        void CargarBusqueda(TiendaComun.Enumerados.TipoCargaMovimientosAlm? tipo)
        {
            var b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT * FROM ERP_MOVIMIENTO");
            // Transfers are matched by a document text starting with TRASPASO, and entries or
            // exits by which date is set.
            if (tipo == TiendaComun.Enumerados.TipoCargaMovimientosAlm.Traspaso)
                b.Y("movimiento_documento LIKE {0}", "TRASPASO%");
            else if (tipo == TiendaComun.Enumerados.TipoCargaMovimientosAlm.Entrada)
                b.Y("movimiento_fechaEntrada IS NOT NULL");
            else if (tipo == TiendaComun.Enumerados.TipoCargaMovimientosAlm.Salida)
                b.Y("movimiento_fechaSalida IS NOT NULL");
            // A movement's date and amount are its entry values when present, otherwise its exit
            // values. The _busca flags start false, so no filter applies until a caller sets one.
            b.Comunes("movimiento_ejercicio", "ISNULL(movimiento_fechaEntrada, movimiento_fechaSalida)", "ISNULL(movimiento_importeEntrada, movimiento_importeSalida)",
                _buscaejer, EjercicioDesde, EjercicioHasta, _buscafecha, FechaDesde, FechaHasta, _buscaimporte, ImporteDesde, ImporteHasta);
            if (_buscaalmacenes && Almacen != "")
                b.Y("movimiento_codAlmacen = {0}", Almacen);
            if (_buscatraspaso && Traspaso != "")
                b.Y("movimiento_documento = {0}", Traspaso);
            b.Cargar(this, ERP_MOVIMIENTO, "movimiento_id DESC");
        }
    }

    public partial class PedidosInternosDS
    {
        /// <summary>
        /// "%" used as a LIKE pattern matches any warehouse code that is not null.
        /// </summary>
        public string AlmacenOrigen { get; set; } = "%";
        public string AlmacenDestino { get; set; } = "%";
        public TiendaComun.Enumerados.EstadoPedInterno EstadoPedido { get; set; } = TiendaComun.Enumerados.EstadoPedInterno.Pendiente;
        public DateTime FechaEnviado { get; set; }
        public DateTime FechaRecepcionado { get; set; }
        public bool SoloEnStock { get; set; }

        /// <summary>
        /// Loads ERP_PEDIDOS_INTERNOS with the internal orders between the warehouses AlmacenOrigen and
        /// AlmacenDestino (patterns) in the state EstadoPedido; sent and received orders from the day
        /// FechaEnviado or FechaRecepcionado on; with SoloEnStock only products the origin holds in stock.
        /// </summary>
        public void CargarBusqueda()
        {
            var b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT * FROM ERP_PEDIDOS_INTERNOS");
            b.Y("interno_alm_origen LIKE {0}", AlmacenOrigen);
            b.Y("interno_alm_destino LIKE {0}", AlmacenDestino);
            // The state is compared as its enum number.
            b.Y("interno_estado = {0}", (int)EstadoPedido);
            // The sent and received day bounds apply only while EstadoPedido is that same state,
            // and MinValue leaves them off.
            if (EstadoPedido == TiendaComun.Enumerados.EstadoPedInterno.Enviado && FechaEnviado != DateTime.MinValue)
                b.Y("interno_fecha_envio >= {0}", FechaEnviado.Date);
            if (EstadoPedido == TiendaComun.Enumerados.EstadoPedInterno.Recibido && FechaRecepcionado != DateTime.MinValue)
                b.Y("interno_fecha_recepcion >= {0}", FechaRecepcionado.Date);
            // An order is kept only if the origin warehouse has a stock row for the product with
            // real stock above zero.
            if (SoloEnStock)
                b.Y("EXISTS (SELECT * FROM ERP_ACUMULADO WHERE acumulado_CodProducto = interno_codProducto AND acumulado_codAlmacen = interno_alm_origen AND acumulado_stockReal > 0)");
            b.Cargar(this, ERP_PEDIDOS_INTERNOS, "interno_fecha");
        }
    }

    public partial class TareaDS
    {
        public string ClienteCod { get; set; } = "";
        public bool FiltraCliente { get; set; }

        /// <summary>Loads ERP_TAREA with the tasks of the customer codigoCliente.</summary>
        public void CargaTareasCliente(string codigoCliente)
        {
            // Stores the code and sets the flag before loading. The query itself filters on the
            // argument only.
            ClienteCod = codigoCliente;
            FiltraCliente = true;
            var b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT * FROM ERP_TAREA");
            b.Y("tarea_cliente_fk = {0}", codigoCliente);
            b.Cargar(this, ERP_TAREA, "tarea_FechaAlta DESC");
        }
    }

    public partial class ContratosDS
    {
        public string CodigoCliente { get; set; } = "";
        public bool FiltroCliente { get; set; }
    }

    public partial class OportunidadDS
    {
        public string ClienteCod { get; set; } = "";
    }
}

namespace TiendaDatos
{
    /// <summary>
    /// The profit report: per delivery note (CargaInforme) or per invoice (GenerarInformeFacturacion)
    /// the sale without VAT, its cost (cost price times quantity of the lines) and the profit, in the
    /// table Beneficio.
    /// </summary>
    public partial class BeneficioDS
    {
        public string CodigoCliente { get; set; } = "";
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public bool FiltraPeriodo { get; set; }
        public bool FiltroCliente { get; set; }
        public bool FiltroFechas { get; set; }

        /// <summary>
        /// Joins each line to its note so the note's columns can be filtered and grouped.
        /// </summary>
        const string Lineas = " FROM ERP_ALBARAN_CLIENTE_LINEAS l INNER JOIN ERP_ALBARAN_CLIENTE a ON a.albaranCliente_Id = l.AlbCliLinea_albaran_fk";
        /// <summary>
        /// A null cost price counts as 0. For example, a line with total 120, quantity 2 and cost
        /// price 40 gives Venta 120, Costo 80 and Beneficio 40.
        /// </summary>
        const string Importes = "SUM(l.AlbCliLinea_Total) AS Venta, SUM(ISNULL(l.AlbCliLinea_precioCosto, 0) * l.AlbCliLinea_Cantidad) AS Costo, SUM(l.AlbCliLinea_Total - ISNULL(l.AlbCliLinea_precioCosto, 0) * l.AlbCliLinea_Cantidad) AS Beneficio";

        /// <summary>The delivery notes of the current year.</summary>
        public void CargaInforme() { Albaranes(null, null, null); }

        public void CargaInforme(DateTime desde, DateTime hasta) { Albaranes(desde, hasta, null); }

        public void CargaInforme(DateTime desde, DateTime hasta, string cliente) { Albaranes(desde, hasta, cliente); }

        public void CargaInforme(string cliente) { Albaranes(null, null, cliente); }

        void Albaranes(DateTime? desde, DateTime? hasta, string cliente)
        {
            var b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT a.albaranCliente_Id, a.albaranCliente_Serie, a.albaranCliente_Num, a.albaranCliente_Fecha, a.albaranCliente_CodCliente, a.albaranCliente_clinombre, " + Importes + Lineas);
            // Without dates, the note year must equal the current year, passed as text. With
            // dates, Comunes applies both bounds and MinValue leaves one off. The overloads that
            // pass desde always pass hasta as well.
            if (desde == null)
                b.Y("a.albaranCliente_Ejercicio = {0}", DateTime.Today.Year.ToString());
            else
                b.Comunes(null, "a.albaranCliente_Fecha", null, false, "", "", true, desde.Value, hasta.Value, false, 0, 0);
            // A null customer adds no condition; any other code, even an empty one, must match
            // exactly.
            if (cliente != null)
                b.Y("a.albaranCliente_CodCliente = {0}", cliente);
            Cargar(b, "a.albaranCliente_Id, a.albaranCliente_Serie, a.albaranCliente_Num, a.albaranCliente_Fecha, a.albaranCliente_CodCliente, a.albaranCliente_clinombre", "a.albaranCliente_Fecha");
        }

        /// <summary>The invoices of the current year (FiltraPeriodo) or between FechaDesde and FechaHasta, of CodigoCliente with FiltroCliente.</summary>
        public void GenerarInformeFacturacion()
        {
            // The invoice date is taken as MAX because it is not a grouping column.
            var b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT a.albaranCliente_serieFactura, a.albaranCliente_numeroFactura, a.albaranCliente_facturaEjercicio, MAX(a.albaranCliente_FechaFactura) AS albaranCliente_FechaFactura, a.albaranCliente_CodCliente, " + Importes + Lineas);
            b.Y("a.albaranCliente_statusFacturado = 1");
            // FiltraPeriodo and FiltroFechas combine: with both on, only current-year invoices
            // inside the date range are kept.
            if (FiltraPeriodo)
                b.Y("a.albaranCliente_facturaEjercicio = {0}", DateTime.Today.Year.ToString());
            b.Comunes(null, "a.albaranCliente_FechaFactura", null, false, "", "", FiltroFechas, FechaDesde, FechaHasta, false, 0, 0);
            if (FiltroCliente && CodigoCliente != "")
                b.Y("a.albaranCliente_CodCliente = {0}", CodigoCliente);
            Cargar(b, "a.albaranCliente_serieFactura, a.albaranCliente_numeroFactura, a.albaranCliente_facturaEjercicio, a.albaranCliente_CodCliente", "a.albaranCliente_serieFactura, a.albaranCliente_numeroFactura");
        }

        void Cargar(Busqueda b, string grupo, string orden)
        {
            // Beneficio is not a typed table. It is added untyped once, and its columns come from
            // the query.
            if (!Tables.Contains("Beneficio"))
                Tables.Add("Beneficio");
            // GROUP BY must be appended before Cargar adds ORDER BY.
            b.Agrupar(grupo);
            b.Cargar(this, Tables["Beneficio"], orden);
        }
    }
}
