/*
 * Sets up the shared session and checks the sales documents. Ventas, the fixture every test class
 * in these files takes, logs the seeded admin user in and loads that user's company. It fills the
 * static context (company, user, year, decimals) and registers the company's connection string as
 * the default EntitySpaces connection. SalesTests saves delivery notes, quotes and orders through
 * the business classes and finds them again through the list searches. It also checks numbering,
 * statuses, VAT totals and a few forms driven by reflection. Nota and Linea build test rows; only
 * Nota saves.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    /// <summary>The start up to the main window: the seeded user logs in and its company is loaded and
    /// connected (MainNuevoSGI_Load, CargaEmpresa), as the sales forms find it.</summary>
    public class Ventas : Arranque
    {
        /// <summary>
        /// Order matters here. The login result gives the user id, and UsuarioData.Empresa is read
        /// only after CargaUsuario has run. The company load and the connection name both use it.
        /// The first row of the login result is read as is, so the seeded admin user has to log in.
        /// </summary>
        public Ventas()
        {
            UsuarioDS usuario = UsuarioCN.ValidarUsuario("admin", "admin", Ruta);
            UsuarioData.CargaUsuario(Ruta, usuario.ERP_USUARIO[0].usuario_id.ToString());
            EmpresaDS empresa = new EmpresaDS();
            EmpresaCN.CargarEmpresa(empresa, UsuarioData.Empresa);
            // The company connection string is Servidor followed by Empresa. ReportsTests copies
            // it into EmpresaData.CadenaConexion before it generates a dashboard.
            ConfigSQL.Empresa = Servidor + Empresa;
            EmpresaData.Usuario = "admin";
            EmpresaData.Empresa = empresa.ERP_EMPRESAS[0].empresa_id;
            // Two decimals, the precision in which the VAT test states its 2.10 and 12.10.
            EmpresaData.DECIMALES = 2;
            // The current year becomes the working year, and the tests read it back. Documents
            // therefore land in this year's series unless a test names its own year.
            Funciones.WorkYear = DateTime.Today.Year.ToString();
            UsuarioData.Ejercicio = Funciones.WorkYear;
            // An EntitySpaces connection named after the user's company, using the SQL client
            // provider with dynamic SQL. Once it is added and its name is made the default, the
            // entities in these tests load and save without naming a connection.
            esConnectionElement conexion = new esConnectionElement();
            conexion.Name = UsuarioData.Empresa;
            conexion.ConnectionString = ConfigSQL.Empresa;
            conexion.Provider = "EntitySpaces.SqlClientProvider";
            conexion.ProviderClass = "DataProvider";
            conexion.SqlAccessType = esSqlAccessType.DynamicSQL;
            conexion.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(conexion);
            esConfigSettings.ConnectionInfo.Default = UsuarioData.Empresa;
        }
    }

    // Ventas > Albaranes / Presupuestos / Pedidos: a new document typed in its card (header, then a
    // line) is saved as the card saves it, and the list form's search finds it again.
    public class SalesTests : IClassFixture<Ventas>
    {
        /// <summary>
        /// The parameter only makes xUnit build the shared Ventas fixture before these tests.
        /// </summary>
        public SalesTests(Ventas v) { }

        /// <summary>
        /// Read on each use, so it follows whatever the fixture put in Funciones.WorkYear.
        /// </summary>
        static string Ejercicio { get { return Funciones.WorkYear; } }

        [Fact]
        public void New_delivery_note_with_a_line_is_saved_and_listed_again()
        {
            AlbaranClienteDS ds = new AlbaranClienteDS();
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow c = ds.ERP_ALBARAN_CLIENTE.NewERP_ALBARAN_CLIENTERow();
            c["albaranCliente_traspasado"] = false;
            c["albaranCliente_Ejercicio"] = Ejercicio;
            c["albaranCliente_Serie"] = "A";
            c["albaranCliente_Fecha"] = DateTime.Today;
            c["albaranCliente_Periodo"] = DateTime.Today.Month.ToString("00");
            c["albaranCliente_CodCliente"] = "1";
            c["albaranCliente_clirazonSocial"] = "CLIENTE DE PRUEBA ALBARAN";
            ds.ERP_ALBARAN_CLIENTE.AddERP_ALBARAN_CLIENTERow(c);
            // The header is saved alone first. The save fills in the new id and a number, which
            // was never set on the row.
            AlbaranClienteCN.ActualizarDatos(ds, 1);
            int id = ds.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
            Assert.True(id > 0);
            Assert.True(ds.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num > 0);

            AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow l = ds.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
            l["AlbCliLinea_albaran_fk"] = id;
            l["AlbCliLinea_CodArticulo"] = "0001";
            l["AlbCliLinea_prodDescripcion"] = "ARTICULO TECLEADO";
            l["AlbCliLinea_Cantidad"] = 2m;
            l["AlbCliLinea_Precio"] = 10m;
            l["AlbCliLinea_Total"] = 20m;
            ds.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(l);
            // The line was added to the same DataSet with the header's real id, and this second
            // ActualizarDatos saves it.
            AlbaranClienteCN.ActualizarDatos(ds, 1);

            AlbaranClienteDS lista = new AlbaranClienteDS();
            // CargarBusqueda fills the rows the list searches. The note is looked for there by id
            // and customer name, and its lines are then loaded separately by id.
            lista.CargarBusqueda();
            Assert.Contains(lista.ERP_ALBARAN_CLIENTE.Cast<AlbaranClienteDS.ERP_ALBARAN_CLIENTERow>(), r => r.albaranCliente_Id == id && (string)r["albaranCliente_clirazonSocial"] == "CLIENTE DE PRUEBA ALBARAN");
            AlbaranClienteDS ficha = new AlbaranClienteDS();
            AlbaranClienteCN.CargarLineasAlbaran(ficha, id);
            Assert.Equal(1, ficha.ERP_ALBARAN_CLIENTE_LINEAS.Count);
            Assert.Equal(20m, ficha.ERP_ALBARAN_CLIENTE_LINEAS[0].AlbCliLinea_Total);
        }

        [Fact]
        public void New_quote_with_a_line_is_saved_and_listed_again()
        {
            PresupuestoDS ds = new PresupuestoDS();
            PresupuestoDS.ERP_PRESUPUESTORow c = ds.ERP_PRESUPUESTO.NewERP_PRESUPUESTORow();
            c["presupuesto_Ejercicio"] = Ejercicio;
            c["presupuesto_Serie"] = "A";
            c["presupuesto_Fecha"] = DateTime.Today;
            // Unlike the delivery note, the quote gets its number before the save, taken from the
            // series counter.
            c["presupuesto_Num"] = PresupuestoCN.SiguienteNumPresupuesto(Ejercicio, "A", EmpresaData.Empresa, DateTime.Today);
            c["presupuesto_CodCliente"] = "1";
            c["presupuesto_clirazonSocial"] = "CLIENTE DE PRUEBA PRESUPUESTO";
            ds.ERP_PRESUPUESTO.AddERP_PRESUPUESTORow(c);
            PresupuestoDS.ERP_PRESUPUESTO_LINEASRow l = ds.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
            l["PresLinea_presupuesto_fk"] = c.presupuesto_Id;
            l["PresLinea_CodArticulo"] = "0001";
            l["PresLinea_Cantidad"] = 3m;
            l["PresLinea_Precio"] = 5m;
            l["PresLinea_Total"] = 15m;
            ds.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(l);
            PresupuestoCN.ActualizarDatos(ds, false);
            int id = ds.ERP_PRESUPUESTO[0].presupuesto_Id;
            Assert.True(id > 0);

            PresupuestoDS lista = new PresupuestoDS();
            lista.CargarBusqueda();
            Assert.Contains(lista.ERP_PRESUPUESTO.Cast<PresupuestoDS.ERP_PRESUPUESTORow>(), r => r.presupuesto_Id == id && r.presupuesto_clirazonSocial == "CLIENTE DE PRUEBA PRESUPUESTO");
            PresupuestoDS ficha = new PresupuestoDS();
            PresupuestoCN.CargarLineasPresupuesto(ficha, id);
            Assert.Equal(1, ficha.ERP_PRESUPUESTO_LINEAS.Count);
            Assert.Equal(15m, ficha.ERP_PRESUPUESTO_LINEAS[0].PresLinea_Total);
        }

        [Fact]
        public void New_customer_order_with_a_line_is_saved_and_listed_again()
        {
            PedClienteDS ds = new PedClienteDS();
            PedClienteDS.ERP_PEDIDO_CLIENTERow c = ds.ERP_PEDIDO_CLIENTE.NewERP_PEDIDO_CLIENTERow();
            c["pedidoCliente_Ejercicio"] = Ejercicio;
            c["pedidoCliente_Serie"] = "A";
            c["pedidoCliente_Fecha"] = DateTime.Today;
            // Orders take their number straight from the counter table for the PedidoCliente kind,
            // for this year and series A.
            c["pedidoCliente_Num"] = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.PedidoCliente, Ejercicio, "A");
            c["pedidoCliente_CodCliente"] = "1";
            c["pedidoCliente_estado_fk"] = EstadoPedClienteCN.Obtener_estado_defecto();
            c["pedidoCliente_clirazonSocial"] = "CLIENTE DE PRUEBA PEDIDO";
            ds.ERP_PEDIDO_CLIENTE.AddERP_PEDIDO_CLIENTERow(c);
            PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow l = ds.ERP_PEDIDO_CLIENTE_LINEAS.NewERP_PEDIDO_CLIENTE_LINEASRow();
            l["PedCliLinea_pedido_fk"] = c.pedidoCliente_Id;
            l["PedCliLinea_CodArticulo"] = "0001";
            l["PedCliLinea_prodDescripcion"] = "ARTICULO PEDIDO";
            l["PedCliLinea_Cantidad"] = 4m;
            l["PedCliLinea_Precio"] = 2.5m;
            // 4 × 2.5 = 10, typed by hand and checked again after the reload.
            l["PedCliLinea_Total"] = 10m;
            ds.ERP_PEDIDO_CLIENTE_LINEAS.AddERP_PEDIDO_CLIENTE_LINEASRow(l);
            PedClienteCN.ActualizarDatos(ds, true);
            int id = ds.ERP_PEDIDO_CLIENTE[0].pedidoCliente_Id;
            Assert.True(id > 0);

            PedClienteDS lista = new PedClienteDS();
            lista.CargarBusqueda();
            Assert.Contains(lista.ERP_PEDIDO_CLIENTE.Cast<PedClienteDS.ERP_PEDIDO_CLIENTERow>(), r => r.pedidoCliente_Id == id && r.pedidoCliente_clirazonSocial == "CLIENTE DE PRUEBA PEDIDO");
            PedClienteDS ficha = new PedClienteDS();
            PedClienteCN.CargarLineasPedido(ficha, id, true);
            Assert.Equal(1, ficha.ERP_PEDIDO_CLIENTE_LINEAS.Count);
            Assert.Equal(10m, ficha.ERP_PEDIDO_CLIENTE_LINEAS[0].PedCliLinea_Total);
        }

        // Ventas > Pedidos > a saved order's "Generar Albarán" (Clientes.frmGenAlbPedido): what is to be
        // served of its lines becomes a new delivery note, tied to the order lines, listed under Albaranes.
        [Fact]
        public void Order_served_to_a_delivery_note_is_listed_with_its_line()
        {
            PedClienteDS ds = new PedClienteDS();
            PedClienteDS.ERP_PEDIDO_CLIENTERow c = ds.ERP_PEDIDO_CLIENTE.NewERP_PEDIDO_CLIENTERow();
            c["pedidoCliente_Ejercicio"] = Ejercicio;
            c["pedidoCliente_Serie"] = "A";
            c["pedidoCliente_Fecha"] = DateTime.Today;
            c["pedidoCliente_Num"] = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.PedidoCliente, Ejercicio, "A");
            c["pedidoCliente_CodCliente"] = "1";
            c["pedidoCliente_clirazonSocial"] = "CLIENTE PEDIDO SERVIDO";
            ds.ERP_PEDIDO_CLIENTE.AddERP_PEDIDO_CLIENTERow(c);
            PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow l = ds.ERP_PEDIDO_CLIENTE_LINEAS.NewERP_PEDIDO_CLIENTE_LINEASRow();
            l["PedCliLinea_pedido_fk"] = c.pedidoCliente_Id;
            l["PedCliLinea_CodArticulo"] = "0001";
            l["PedCliLinea_Cantidad"] = 4m;
            // Ordered and pending 4, received 3. The note line is expected at 3, the figure in
            // PedCliLinea_Recibido, not the ordered or pending 4.
            l["PedCliLinea_PdteRecibir"] = 4m;
            l["PedCliLinea_Recibido"] = 3m;
            l["PedCliLinea_Precio"] = 10m;
            l["PedCliLinea_Total"] = 40m;
            ds.ERP_PEDIDO_CLIENTE_LINEAS.AddERP_PEDIDO_CLIENTE_LINEASRow(l);
            PedClienteCN.ActualizarDatos(ds, true);
            int idPedido = ds.ERP_PEDIDO_CLIENTE[0].pedidoCliente_Id;

            // Passed by ref to the generator together with the list of order ids, here only the
            // one just saved.
            System.Collections.Generic.Dictionary<int, int> lineas = new System.Collections.Generic.Dictionary<int, int>();
            // Fecha is today formatted by DateTime.ToString, so its text follows the current
            // culture.
            System.Collections.Generic.Dictionary<string, string> datos = new System.Collections.Generic.Dictionary<string, string> { { "Serie", "A" }, { "Fecha", DateTime.Today.ToString() } };
            AlbaranClienteDS alb = AlbaranClienteCN.GeneraDatosAlbaranPedido(new System.Collections.Generic.List<int> { idPedido }, datos, ref lineas, null, 1);
            // This save gives the note the id read next.
            AlbaranClienteCN.ActualizarDatos(alb, 1);
            int id = alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;

            AlbaranClienteDS lista = new AlbaranClienteDS();
            lista.CargarBusqueda();
            Assert.Contains(lista.ERP_ALBARAN_CLIENTE.Cast<AlbaranClienteDS.ERP_ALBARAN_CLIENTERow>(), r => r.albaranCliente_Id == id && (string)r["albaranCliente_clirazonSocial"] == "CLIENTE PEDIDO SERVIDO");
            AlbaranClienteDS ficha = new AlbaranClienteDS();
            AlbaranClienteCN.CargarLineasAlbaran(ficha, id);
            Assert.Equal(1, ficha.ERP_ALBARAN_CLIENTE_LINEAS.Count);
            Assert.Equal("0001", ficha.ERP_ALBARAN_CLIENTE_LINEAS[0].AlbCliLinea_CodArticulo);
            Assert.Equal(3m, ficha.ERP_ALBARAN_CLIENTE_LINEAS[0].AlbCliLinea_Cantidad);
            // The note line keeps the id of the order line it was served from.
            Assert.Equal(ds.ERP_PEDIDO_CLIENTE_LINEAS[0].PedCliLinea_Id, Convert.ToInt32(ficha.ERP_ALBARAN_CLIENTE_LINEAS[0]["AlbCliLinea_PedidoLinea_Id"]));
        }

        // Ventas > Presupuestos > F10: the card saves a new quote with no number typed; the first
        // save gives it the next number of its series and year, and the next quote the one after.
        [Fact]
        public void New_quote_saved_without_a_number_takes_the_next_of_its_series()
        {
            PresupuestoDS ds = new PresupuestoDS();
            PresupuestoDS.ERP_PRESUPUESTORow c = ds.ERP_PRESUPUESTO.NewERP_PRESUPUESTORow();
            // Year 2042 and series Q appear in no other test here, so other tests' numbers do not
            // move this counter.
            c["presupuesto_Ejercicio"] = "2042";
            c["presupuesto_Serie"] = "Q";
            c["presupuesto_Fecha"] = new DateTime(2042, 5, 1);
            c["presupuesto_CodCliente"] = "1";
            ds.ERP_PRESUPUESTO.AddERP_PRESUPUESTORow(c);
            PresupuestoCN.ActualizarDatos(ds, false);
            // No number was put on the row; the save filled it in.
            int primero = ds.ERP_PRESUPUESTO[0].presupuesto_Num;
            Assert.True(primero > 0);
            // The next number asked for is one above the number the save just used.
            Assert.Equal(primero + 1, PresupuestoCN.SiguienteNumPresupuesto("2042", "Q", EmpresaData.Empresa, new DateTime(2042, 5, 1)));
        }

        // Tablas Auxiliares > Documentos > Estados de presupuestos (frmListaEstadoPresup / frmEstadoPresup).
        [Fact]
        public void New_quote_status_is_saved_and_its_kind_guards_the_quote_card()
        {
            EstadoPresupuestoDS estados = new EstadoPresupuestoDS();
            EstadoPresupuestoCN.cargarTodos(estados);
            // Counted before the insert, so the check below compares against this run's starting
            // count.
            int antes = estados.ERP_ESTADO_PRESUPUESTO.Count;
            DataRow nuevo = estados.ERP_ESTADO_PRESUPUESTO.NewRow();
            nuevo["estado_pres_descripcion"] = "ENVIADO AL CLIENTE";
            nuevo["estado_pres_aceptado"] = false;
            nuevo["estado_pres_enviado"] = true;
            estados.ERP_ESTADO_PRESUPUESTO.Rows.Add(nuevo);
            // guradarEstados saves the added row. The statuses are then reloaded into a fresh
            // DataSet.
            EstadoPresupuestoCN.guradarEstados(estados);

            EstadoPresupuestoDS lista = new EstadoPresupuestoDS();
            EstadoPresupuestoCN.cargarTodos(lista);
            Assert.Equal(antes + 1, lista.ERP_ESTADO_PRESUPUESTO.Count);
            // DataTable.Select takes a filter expression, and the first match is used.
            DataRow guardado = lista.ERP_ESTADO_PRESUPUESTO.Select("estado_pres_descripcion = 'ENVIADO AL CLIENTE'")[0];
            int id = Convert.ToInt32(guardado["estado_pres_id"]);
            string descripcion;
            // ExisteCodigo looks the status up by its id given as text and returns its description
            // through the out parameter.
            Assert.True(EstadoPresupuestoCN.ExisteCodigo(id.ToString(), out descripcion));
            Assert.Equal("ENVIADO AL CLIENTE", descripcion);
            Assert.False(EstadoPresupuestoCN.ExisteCodigo("999999", out descripcion));
            // A sent status is of that kind only; the seeded accepted one is the only accepted one.
            Assert.Equal(id, EstadoPresupuestoCN.DameEnviado(id));
            Assert.Equal(-1, EstadoPresupuestoCN.DameFinalizado(id));
            int aceptado = EstadoPresupuestoCN.DameAceptado();
            Assert.NotEqual(-1, aceptado);
            // Read together with the next assertion, ExisteAceptado(id) is true when an accepted
            // status other than id exists. It is true for the new status and false for the seeded
            // accepted one.
            Assert.True(EstadoPresupuestoCN.ExisteAceptado(id));
            Assert.False(EstadoPresupuestoCN.ExisteAceptado(aceptado));
            // No quote is in the new status, so it may be deleted.
            Assert.Equal(0, PresupuestoCN.ExisteEstado(id));
        }

        // The card's totals: one row per VAT rate; chapter lines only repeat the lines below them.
        [Fact]
        public void Delivery_note_VAT_breakdown_adds_its_lines_by_rate_leaving_chapters_out()
        {
            AlbaranClienteDS ds = new AlbaranClienteDS();
            // Two lines at 21 %. Their quantity × price is 100 and 60, and their totals are 100
            // and 50, so the second line's total is below its quantity × price.
            Linea(ds, 21m, 2m, 50m, 100m, false);
            Linea(ds, 21m, 1m, 60m, 50m, false);
            Linea(ds, 10m, 1m, 40m, 40m, false);
            // A chapter line at 0 %, whose 190 is the sum of the other totals, 150 + 40. Counting
            // it would double the base.
            Linea(ds, 0m, 1m, 190m, 190m, true);
            decimal b, iva, re;
            // The breakdown comes back as a DataSet whose first table holds one row per rate. The
            // overall totals come out through the out parameters.
            DataTable t = AlbaranClienteCN.ObtenerDesgloseIva(ds.ERP_ALBARAN_CLIENTE_LINEAS, false, out b, out iva, out re, true).Tables[0];
            // Only 21 and 10 remain, because the chapter's 0 % gives no row.
            Assert.Equal(2, t.Rows.Count);
            // Rows.Find needs a primary key on the table, so the rate is that key.
            DataRow r21 = t.Rows.Find(21m);
            // bruto matches quantity × price: 2 × 50 + 1 × 60 = 160.
            Assert.Equal(160m, (decimal)r21["bruto"]);
            // The base adds the line totals: 100 + 50 = 150.
            Assert.Equal(150m, (decimal)r21["base_imponible"]);
            // 150 × 21 % = 31.5.
            Assert.Equal(31.5m, (decimal)r21["cuota_iva"]);
            // The base over all rates is 150 + 40 = 190, without the chapter.
            Assert.Equal(190m, b);
            // 31.5 + 40 × 10 % = 31.5 + 4 = 35.5.
            Assert.Equal(35.5m, iva);
            Assert.Equal(0m, re);
        }

        // A line of 10 at 21 % saved from the line card: the card's completion stores its VAT 2.10
        // and the note's header VAT and amount 2.10 and 12.10, as its amount to collect.
        [Fact]
        public void Saved_delivery_note_line_stores_the_VAT_cents_on_line_and_note()
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            a.AddNew();
            a.AlbaranClienteSerie = "A";
            a.AlbaranClienteEjercicio = Ejercicio;
            a.AlbaranClienteNum = 950;
            a.AlbaranClienteFecha = DateTime.Today;
            a.AlbaranClientePeriodo = DateTime.Today.Month.ToString("00");
            a.AlbaranClienteCodCliente = "1";
            // The note is saved through its entity with a number typed by hand, not one taken from
            // the counter.
            a.Save();
            ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
            l.AddNew();
            l.AlbCliLineaAlbaranFk = a.AlbaranClienteId;
            l.AlbCliLineaCodArticulo = "0001";
            l.AlbCliLineaCantidad = 1;
            l.AlbCliLineaPrecio = 10;
            l.AlbCliLineaTotal = 10;
            l.AlbCliLineaPorcIVA = 21;
            // Only the total and the rate are on the line; the VAT amounts are left to the
            // completion call.
            l.Save();
            // Takes the ids of the two saved entities. Its results are read by reloading both
            // entities before the checks.
            AlbaranClienteCN.Rellena_Nuevos_Datos_Linea_Albaran_Nueva(l.AlbCliLineaId.Value, a.AlbaranClienteId.Value, "0001", 0, 0, 0, "01", 0, -1, 1, 0);
            l.LoadByPrimaryKey(l.AlbCliLineaId.Value);
            a.LoadByPrimaryKey(a.AlbaranClienteId.Value);
            Assert.Equal(2.10m, l.AlbCliLineaCuotaIvaTotal.Value);
            Assert.Equal(12.10m, l.AlbCliLineaTotalIva.Value);
            Assert.Equal(2.10m, a.AlbaranClienteIVA.Value);
            Assert.Equal(12.10m, a.AlbaranClienteImporte.Value);
        }

        // Deleting the last quote of a series gives its number back; a number in use is skipped.
        [Fact]
        public void Quote_numbers_move_on_and_step_back_when_the_last_quote_goes()
        {
            string ejercicio = "2040";
            // Each call moves the counter for year 2040, series B on by one, so two calls give
            // consecutive numbers.
            int primero = PresupuestoCN.SiguienteNumPresupuesto(ejercicio, "B", EmpresaData.Empresa, new DateTime(2040, 3, 1));
            int segundo = PresupuestoCN.SiguienteNumPresupuesto(ejercicio, "B", EmpresaData.Empresa, new DateTime(2040, 3, 1));
            Assert.Equal(primero + 1, segundo);
            // An unsaved entity holding just the series, year and last number handed out stands
            // for the quote that goes.
            ErpPresupuesto ultimo = new ErpPresupuesto();
            ultimo.PresupuestoSerie = "B";
            ultimo.PresupuestoEjercicio = ejercicio;
            ultimo.PresupuestoNum = segundo;
            PresupuestoCN.RestableceContador(ultimo);
            // After the reset, the same number is handed out again.
            Assert.Equal(segundo, PresupuestoCN.SiguienteNumPresupuesto(ejercicio, "B", EmpresaData.Empresa, new DateTime(2040, 3, 1)));
        }

        // A number forced on a delivery note must keep the series' notes in date order.
        [Fact]
        public void Forced_delivery_note_number_must_keep_the_date_order()
        {
            string ejercicio = "2041";
            // Two notes of series A: number 10 on 10 February and number 20 on 20 February.
            Nota(ejercicio, 10, new DateTime(2041, 2, 10));
            Nota(ejercicio, 20, new DateTime(2041, 2, 20));
            // Number 15 dated 15 February sits between them in both number and date, so it fits
            // and noConcuerda is false.
            Assert.False(AlbaranClienteCN.noConcuerda(15, "A", ejercicio, new DateTime(2041, 2, 15)));
            // Dated after note 20 yet numbered below it.
            Assert.True(AlbaranClienteCN.noConcuerda(15, "A", ejercicio, new DateTime(2041, 2, 25)));
            // Dated before note 10 yet numbered above it.
            Assert.True(AlbaranClienteCN.noConcuerda(15, "A", ejercicio, new DateTime(2041, 2, 5)));
            // Number 20 is taken in 2041, series A, and 15 is not. The year is passed as a number
            // here.
            Assert.True(AlbaranClienteCN.Existe_albaran_forzado(20, 2041, "A"));
            Assert.False(AlbaranClienteCN.Existe_albaran_forzado(15, 2041, "A"));
        }

        // Ventas > Albaranes: the list opens (frmListadoAlbaranes, general load) and its grid shows
        // every delivery note of the year, the one just saved among them.
        [Fact]
        public void Delivery_note_list_opened_from_the_menu_shows_the_saved_notes()
        {
            // A note numbered 900 in the working year gives the grid a known row to look for.
            Nota(Ejercicio, 900, DateTime.Today);
            const BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
            using (galriVik.AlbaranCliente.frmListadoAlbaranes f = new galriVik.AlbaranCliente.frmListadoAlbaranes(TiendaComun.Enumerados.CargaAlbaranesClientes.general))
            {
                f.Show();
                Application.DoEvents();
                // ctrListado is the list control inside the form and gridView1 is its grid view.
                // Both are private, so they are reached by reflection.
                object lista = f.GetType().GetField("ctrListado", x).GetValue(f);
                DevExpress.XtraGrid.Views.Grid.GridView vista = (DevExpress.XtraGrid.Views.Grid.GridView)lista.GetType().GetField("gridView1", x).GetValue(lista);
                ErpAlbaranClienteCollection notas = new ErpAlbaranClienteCollection();
                notas.Query.Where(notas.Query.AlbaranClienteEjercicio == Ejercicio);
                notas.Query.Load();
                Assert.True(notas.Count > 0);
                // The grid has to hold exactly as many rows as the year has notes in the database.
                // The general load is therefore expected to show all of them and nothing else.
                Assert.Equal(notas.Count, vista.RowCount);
                bool hallada = false;
                // Scans every grid row for number 900; finding it more than once still passes.
                for (int i = 0; i < vista.RowCount; i++)
                    if (Convert.ToInt32(vista.GetRowCellValue(i, "albaranCliente_Num")) == 900) hallada = true;
                Assert.True(hallada);
            }
        }


        // Ventas > Albaranes > a note's new line: the product code typed in the line card fills the
        // line from the product (description, price, VAT, kind), through the call the card makes on
        // leaving the code (frmDatosLineaAlbaran; the card itself opens dialogs, so it is not made here).
        [Fact]
        public void Product_typed_in_a_new_delivery_note_line_fills_the_line()
        {
            AlbaranClienteDS ds = new AlbaranClienteDS();
            AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = ds.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
            // The line belongs to no saved note (foreign key 0) and holds only its warehouse and
            // product code. The product call fills in the rest.
            linea.AlbCliLinea_albaran_fk = 0;
            linea.AlbCliLinea_CodAlmacen = "01";
            linea.AlbCliLinea_CodArticulo = "0001";
            ds.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(linea);
            // Fills the row from the seeded product 0001 for customer 1 and warehouse 01. The
            // expected description, 21 %, price 10 and kind P are that product's.
            ProductoCN.InsertaDatosEnAlbaranCliente(linea.AlbCliLinea_CodArticulo, linea, "", "1", "01", TarifasCN.ModoTarifa.Ambas);
            Assert.Equal("Producto de ejemplo", linea.AlbCliLinea_prodDescripcion);
            Assert.Equal(21m, linea.AlbCliLinea_PorcIVA);
            Assert.Equal(10m, linea.AlbCliLinea_Precio);
            Assert.Equal("P", linea.AlbCliLinea_tipoProducto);
        }

        // Ventas > Presupuestos > a quote's new line: the product code typed in the line card fills
        // the line from the product, through the call the card makes (frmDatosLineaPresup).
        [Fact]
        public void Product_typed_in_a_new_quote_line_fills_the_line()
        {
            PresupuestoDS ds = new PresupuestoDS();
            PresupuestoDS.ERP_PRESUPUESTORow c = ds.ERP_PRESUPUESTO.NewERP_PRESUPUESTORow();
            c["presupuesto_Ejercicio"] = Ejercicio;
            c["presupuesto_Serie"] = "A";
            c["presupuesto_Fecha"] = DateTime.Today;
            c["presupuesto_CodCliente"] = "1";
            ds.ERP_PRESUPUESTO.AddERP_PRESUPUESTORow(c);
            PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea = ds.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
            linea.PresLinea_presupuesto_fk = c.presupuesto_Id;
            linea.PresLinea_CodAlmacen = "01";
            linea.PresLinea_Modulo = false;
            linea.PresLinea_CodArticulo = "0001";
            ds.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(linea);
            // The same fill for a quote line. This call also takes a "%%" argument that the
            // delivery-note call does not.
            ProductoCN.InsertaDatosEnPresupuesto(linea.PresLinea_CodArticulo, linea, "", "1", "%%", "01", TarifasCN.ModoTarifa.Ambas);
            Assert.Equal("Producto de ejemplo", linea["preslinea_prodDescripcion"]);
            Assert.Equal(21m, linea.PresLinea_PorcIVA);
            Assert.Equal(10m, linea.PresLinea_Precio);
        }

        // Tablas Auxiliares > Documentos > Estados Pedido Cliente > Nueva Entrada: the name typed is
        // saved as a new order status (not the default one) when accepted.
        [Fact]
        public void New_customer_order_status_typed_in_its_form_is_saved()
        {
            const BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
            using (galriVik.PedCliente.FrmEstadosPedidoCliente f = new galriVik.PedCliente.FrmEstadosPedidoCliente())
            {
                f.Show();
                Type t = f.GetType();
                // Opens a new entry as the form's button does. Only the name is typed; no code is
                // given.
                t.GetMethod("btnentrada_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
                DevExpress.XtraEditors.BaseEdit nombre = (DevExpress.XtraEditors.BaseEdit)t.GetField("editnombre", x).GetValue(f);
                nombre.Text = "En preparación";
                // DoValidate runs the editor's validation and returns whether the value was
                // accepted.
                Assert.True(nombre.DoValidate());
                t.GetMethod("btnacepta_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            ErpVistaPedidosCliente estado = new ErpVistaPedidosCliente();
            estado.Query.Where(estado.Query.EstcliDesc == "En preparación");
            Assert.True(estado.Query.Load());
            Assert.True(estado.EstcliId > 0);
            // The new status is not made the default.
            Assert.False(estado.EstcliDefecto.GetValueOrDefault());
        }

        /// <summary>
        /// Saves a delivery note of series A for customer 1 straight through the entity, with the
        /// number and date given. The period is the date's month as two digits, so a February date
        /// gives "02".
        /// </summary>
        private static void Nota(string ejercicio, int numero, DateTime fecha)
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            a.AddNew();
            a.AlbaranClienteSerie = "A";
            a.AlbaranClienteEjercicio = ejercicio;
            a.AlbaranClienteNum = numero;
            a.AlbaranClienteFecha = fecha;
            a.AlbaranClientePeriodo = fecha.Month.ToString("00");
            a.AlbaranClienteCodCliente = "1";
            a.Save();
        }

        /// <summary>
        /// Adds a line to the lines table in memory only, with no header and no save. It carries
        /// just the rate, quantity, price, total and chapter flag the breakdown reads.
        /// </summary>
        private static void Linea(AlbaranClienteDS ds, decimal iva, decimal cantidad, decimal precio, decimal total, bool capitulo)
        {
            DataRow l = ds.ERP_ALBARAN_CLIENTE_LINEAS.NewRow();
            l["AlbCliLinea_PorcIVA"] = iva;
            l["AlbCliLinea_Cantidad"] = cantidad;
            l["AlbCliLinea_Precio"] = precio;
            l["AlbCliLinea_Total"] = total;
            l["AlbcliLinea_es_capitulo"] = capitulo;
            ds.ERP_ALBARAN_CLIENTE_LINEAS.Rows.Add(l);
        }

    }
}
