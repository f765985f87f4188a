/*
 * Checks the stock area end to end against the company database: most tests call the business
 * layer (AlmacenCN, AlmacenClass, Lotes, AcumuladoCN) as its forms do, and the smaller classes at
 * the end show a form and invoke its private handlers by reflection. Seed rows the business layer
 * has no call for are written as plain SQL through Valor, with Pedido and Reservado built on it
 * for customer orders. Tests that need exact totals create their own product or warehouse code, so
 * entries made by other tests to product 0001 in warehouse 01 do not skew their numbers.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using TiendaComun;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using Xunit;

namespace galriVik.Tests
{
    /// <summary>Jobs of the warehouses and stock area (entries, exits, transfers, reservations, lots, movements query), through the calls their forms make.</summary>
    public class StockTests : IClassFixture<Finanzas>
    {
        /// <summary>
        /// The fixture parameter is unused; taking it makes xUnit build the shared fixture once
        /// before this class's tests.
        /// </summary>
        public StockTests(Finanzas f) { }

        [Fact]
        public void AWarehouseEntryBooksTheUnitsAndItsSerialNumbers()
        {
            AlmacenClass almacen = new AlmacenClass();
            string ejercicio = DateTime.Now.Year.ToString();
            // Stock of 0001 in warehouse 01 is shared with other tests, so the check below
            // compares against the stock found here rather than a fixed number.
            decimal antes = almacen.getStock("01", ejercicio, "0001").dStockReal;
            int idMov;
            // Books 2 units of 0001 into warehouse 01 with one serial number per unit; it returns
            // the document text and passes back the new movement id through idMov.
            string documento = AlmacenCN.GenerarEntradaAlmacen(0, "0001", "01", "", "", "", "", "", "Entrada de prueba", 2m,
                new string[] { "NS-A1", "NS-A2" }, TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio, DateTime.MinValue, "5", DateTime.Now,
                out idMov, AlmacenClass.enuOrigenMovimiento.enuEntrada, "ENTRADA");
            Assert.NotEqual("", documento);
            Assert.True(idMov > 0);
            // Real stock must grow by exactly the 2 units entered: for example 10 before gives 12
            // after.
            Assert.Equal(antes + 2m, almacen.getStock("01", ejercicio, "0001").dStockReal);
            Assert.True(ProductoCN.existe_serie("NS-A2", "0001"));
            // NS-A3 was never entered, so the lookup finds nothing.
            Assert.False(ProductoCN.existe_serie("NS-A3", ""));
        }

        // Tablas Auxiliares > Almacenes: the card refuses a code in use and saves a new warehouse, which the list shows.
        [Fact]
        public void ANewWarehouseIsSavedAndListedAndItsCodeCannotRepeat()
        {
            // '01' already exists, so CodigoCorrecto refuses it, while 'AN2' is still free; both
            // calls pass -1 as the first argument.
            Assert.False(AlmacenCN.CodigoCorrecto(-1, "01"));
            Assert.True(AlmacenCN.CodigoCorrecto(-1, "AN2"));
            TiendaDatos.AlmacenDS ds = new TiendaDatos.AlmacenDS();
            TiendaDatos.AlmacenDS.ERP_ALMACENRow row = ds.ERP_ALMACEN.NewERP_ALMACENRow();
            row.almacen_codigo = "AN2";
            row.almacen_nombre = "Almacen norte";
            ds.ERP_ALMACEN.AddERP_ALMACENRow(row);
            // ActualizarDatos writes the added row to the database; the list below is loaded into
            // a new dataset so it reflects what was saved.
            AlmacenCN.ActualizarDatos(ds);

            TiendaDatos.AlmacenDS lista = new TiendaDatos.AlmacenDS();
            AlmacenCN.ObtenerTodosAlmacenes(lista);
            Assert.Contains(lista.ERP_ALMACEN.Cast<TiendaDatos.AlmacenDS.ERP_ALMACENRow>(), a => a.almacen_codigo == "AN2" && a.almacen_nombre == "Almacen norte");
            // Once AN2 is saved, the same check that accepted it above now refuses it.
            Assert.False(AlmacenCN.CodigoCorrecto(-1, "AN2"));
        }

        // Existencias > Consulta de Entradas/Salidas/Traspasos: an entry is listed among the entries of its warehouse, not among the exits.
        [Fact]
        public void AnEntryIsListedAmongTheEntriesOfItsWarehouse()
        {
            int idMov;
            // Three units with no serial numbers (null array), giving a movement id to look for in
            // the query.
            AlmacenCN.GenerarEntradaAlmacen(0, "0001", "01", "", "", "", "", "", "Entrada listada", 3m, null,
                TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio, DateTime.MinValue, "1", DateTime.Now, out idMov, AlmacenClass.enuOrigenMovimiento.enuEntrada, "ENTRADA");
            // Almacen limits the search to warehouse 01, with the _buscaalmacenes flag set on the
            // dataset as well.
            TiendaDatos.MovAlmacenDS mov = new TiendaDatos.MovAlmacenDS { Almacen = "01", _buscaalmacenes = true };
            mov.CargarBusqueda(TiendaComun.Enumerados.TipoCargaMovimientosAlm.Entrada);
            Assert.Contains(mov.ERP_MOVIMIENTO.Cast<System.Data.DataRow>(), m => (int)m["movimiento_id"] == idMov);
            // The same dataset is loaded again for exits; the assertion after it only passes
            // because this reload replaces the entry rows instead of adding to them.
            mov.CargarBusqueda(TiendaComun.Enumerados.TipoCargaMovimientosAlm.Salida);
            Assert.DoesNotContain(mov.ERP_MOVIMIENTO.Cast<System.Data.DataRow>(), m => (int)m["movimiento_id"] == idMov);
        }

        [Fact]
        public void StockIsReservedForTheOldestPendingOrdersFirst()
        {
            string ejercicio = DateTime.Now.Year.ToString();
            // A new product RES-1 keeps the reservation arithmetic free of stock and orders
            // belonging to other tests.
            Valor("INSERT INTO ERP_PRODUCTO (producto_codigo, producto_descripcion, producto_codTipo) VALUES ('RES-1', 'Reservable', 'P')");
            int idMov;
            AlmacenCN.GenerarEntradaAlmacen(0, "RES-1", "01", "", "", "", "", "", "", 5m, null,
                TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio, DateTime.MinValue, "1", DateTime.Now, out idMov, AlmacenClass.enuOrigenMovimiento.enuEntrada, "ENTRADA");
            // With 5 units in stock, the older order asks for 4 and the newer for 3, so the 7
            // ordered exceed the stock by 2.
            int viejo = Pedido(new DateTime(2020, 1, 1), 4m);
            int nuevo = Pedido(new DateTime(2020, 2, 1), 3m);

            // Spreads warehouse 01's stock of RES-1 over its pending order lines, oldest first.
            AlmacenCN.Generar_Reservado_pedido("01", "RES-1");

            // Worked through: the older order takes 4 of the 5 units, the newer gets the remaining
            // 1 of its 3.
            Assert.Equal(4m, Reservado(viejo));
            Assert.Equal(1m, Reservado(nuevo));
            // The warehouse panel totals the reservations (4 + 1 = 5) and the quantities ordered
            // (4 + 3 = 7).
            Assert.Equal(5m, Convert.ToDecimal(Valor("SELECT Cant_Reservada FROM ERP_PANEL_ALMACEN WHERE Cod_Articulo = 'RES-1' AND Almacen = '01'")));
            Assert.Equal(7m, Convert.ToDecimal(Valor("SELECT Cant_Pedida FROM ERP_PANEL_ALMACEN WHERE Cod_Articulo = 'RES-1' AND Almacen = '01'")));
        }

        [Fact]
        public void TheLotsOfAnEntryAreTheLastInTheWarehouse()
        {
            int idMov;
            // Entry of 6 units whose movement id the lots are attached to next.
            AlmacenCN.GenerarEntradaAlmacen(0, "0001", "01", "", "", "", "", "", "", 6m, null,
                TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio, DateTime.MinValue, "5", DateTime.Now, out idMov, AlmacenClass.enuOrigenMovimiento.enuEntrada, "ENTRADA");
            // A single lot carries all 6 units of the entry, with its expiry, location A1 and one
            // box.
            Lotes.Inserta_Lotes_Entrada_Almacen(idMov, new System.Collections.Generic.List<Lotes> {
                new Lotes { N_Lote = "L-2031", Cantidad = 6m, F_Caducidad = new DateTime(2031, 6, 30), ubica = "A1", cajas = 1 } }, DateTime.Now);

            // Asked for 2 units of 0001 in warehouse 01, the result names the lot of the latest
            // entry and carries the 2 units asked for, not the 6 entered.
            BusinessObjects.ErpVistaStockLotes ultima = Lotes.Lotes_Obtener_Ultima_entrada_Almacen("0001", "01", 2m);
            Assert.NotNull(ultima.IDEntrada);
            Assert.Equal("L-2031", ultima.NumLote);
            Assert.Equal(2m, ultima.Cantidad);
            // For a warehouse with no entries the call still returns an object, with a null
            // IDEntrada, so callers test that field rather than the result itself.
            Assert.Null(Lotes.Lotes_Obtener_Ultima_entrada_Almacen("0001", "ZZ", 2m).IDEntrada);
        }

        [Fact]
        public void TheMovementsOfAProductAreListedByDirection()
        {
            // A new product MOV-1 ensures the movement query returns only the two movements made
            // here.
            Valor("INSERT INTO ERP_PRODUCTO (producto_codigo, producto_descripcion, producto_codTipo) VALUES ('MOV-1', 'Con movimientos', 'P')");
            AlmacenClass almacen = new AlmacenClass();
            int entrada = 0, salida = 0;
            // Books 8 units of MOV-1 into warehouse 01 in exercise 2033, period 05; the movement
            // id comes back through the ref argument.
            almacen.CrearEntradaReal(EmpresaData.Empresa, "MOV-1", "01", 8m, 2m, "", "2033", "05", new DateTime(2033, 5, 2),
                AlmacenClass.enuOrigenMovimiento.enuEntrada, "", "", DateTime.MinValue, "", "", " ", "", "", "", "", "", ref entrada);
            // Takes 3 units out a week after the entry, in the same exercise and period.
            almacen.CrearSalidaReal(EmpresaData.Empresa, "MOV-1", "01", 3m, 4m, "2033", "05", new DateTime(2033, 5, 9), "", "",
                AlmacenClass.enuOrigenMovimiento.enuSalida, DateTime.MinValue, "", "", " ", "", "", "", "", "", ref salida);

            System.Collections.Hashtable todos = new System.Collections.Hashtable();
            // The key 'prodcto' is spelled as movimientosAlmacen reads it; with only the product
            // given, both directions are returned.
            todos["prodcto"] = "MOV-1";
            System.Data.DataView v = almacen.movimientosAlmacen(todos);
            Assert.Equal(2, v.Count);
            // The entry comes first in the returned view and shows its 8 units in the entry
            // column.
            Assert.Equal(8m, Convert.ToDecimal(v[0]["movimiento_unidadEntrada"]));

            System.Collections.Hashtable salidas = new System.Collections.Hashtable();
            salidas["prodcto"] = "MOV-1";
            // 'out' limits the query to exits, and the date window starts after the entry's day
            // and contains the exit's, so only the 3-unit exit remains.
            salidas["out"] = true;
            salidas["fechaI"] = new DateTime(2033, 5, 5);
            salidas["fechaF"] = new DateTime(2033, 5, 31);
            v = almacen.movimientosAlmacen(salidas);
            Assert.Equal(3m, Convert.ToDecimal(Assert.Single(v.Cast<System.Data.DataRowView>())["movimiento_unidadSalida"]));
        }

        [Fact]
        public void ATransferTakesTheUnitsFromOneWarehouseToTheOther()
        {
            // A new warehouse T2 and product TRA-1 make both stock figures start from zero.
            Valor("INSERT INTO ERP_ALMACEN (almacen_codigo, almacen_nombre) VALUES ('T2', 'Almacén de traspasos')");
            Valor("INSERT INTO ERP_PRODUCTO (producto_codigo, producto_descripcion, producto_codTipo) VALUES ('TRA-1', 'Traspasable', 'P')");
            AlmacenClass almacen = new AlmacenClass();
            string ejercicio = DateTime.Now.Year.ToString();
            int idMov;
            AlmacenCN.GenerarEntradaAlmacen(0, "TRA-1", "01", "", "", "", "", "", "", 5m, null,
                TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio, DateTime.MinValue, "1", DateTime.Now, out idMov, AlmacenClass.enuOrigenMovimiento.enuEntrada, "ENTRADA");

            // Moves 2 of the 5 units entered from warehouse 01 to T2 and returns the document
            // text.
            string documento = AlmacenCN.GenerarMovimientoInternoAlmacen(0, "TRA-1", "01", "T2", " ", "", "", "", "", "Traspaso de prueba", 2m, null,
                TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio, DateTime.MinValue, DateTime.Now);
            Assert.NotEqual("", documento);
            // Worked through: 5 entered minus 2 moved leaves 3 in 01, and T2 holds the 2 moved in.
            Assert.Equal(3m, almacen.getStock("01", ejercicio, "TRA-1").dStockReal);
            Assert.Equal(2m, almacen.getStock("T2", ejercicio, "TRA-1").dStockReal);

            // The warehouse's totals, as the stock control of a warehouse reads them.
            TiendaDatos.AcumuladoDS acumulado = new TiendaDatos.AcumuladoDS();
            // PERIODO_99 is the period code passed for the totals the stock control reads; T2 must
            // have exactly one accumulated row for TRA-1, holding the 2 units.
            AcumuladoCN.obtenerAcumuladoProdAlmacen(acumulado, "TRA-1", ejercicio, TiendaComun.Funciones.PERIODO_99, "T2");
            Assert.Equal(2m, Assert.Single(acumulado.ERP_ACUMULADO).acumulado_stockReal);
            TiendaDatos.AcumuladoDS delAlmacen = new TiendaDatos.AcumuladoDS();
            // The warehouse-wide totals for T2 must list TRA-1 among its products.
            AcumuladoCN.obtenerAcumuladoAlmacen(delAlmacen, "T2", ejercicio, TiendaComun.Funciones.PERIODO_99);
            Assert.Contains(delAlmacen.ERP_ACUMULADO, a => a.acumulado_CodProducto == "TRA-1");
        }

        // Existencias > Clasificación de Almacén > Gestión (F3 Crear Clasificación): the products sold in the
        // warehouse in the period are ranked by sales, each in the class whose share of the sales it falls in.
        [Fact]
        public void TheProductsSoldInThePeriodAreRankedIntoTheClassesBySales()
        {
            // Two classes: A with volume 80 and order 1, B with volume 20 and order 2.
            Valor("INSERT INTO ERP_CLASIFICACION_ALMACEN (clas_alm_codigo, clas_alm_descripcion, clas_alm_volumen, clas_alm_orden) VALUES ('A', 'Alta', 80, 1)");
            Valor("INSERT INTO ERP_CLASIFICACION_ALMACEN (clas_alm_codigo, clas_alm_descripcion, clas_alm_volumen, clas_alm_orden) VALUES ('B', 'Baja', 20, 2)");
            Valor("INSERT INTO ERP_PRODUCTO (producto_codigo, producto_descripcion, producto_codTipo) VALUES ('ABC-2', 'Poco vendido', 'P')");
            // One delivery note dated inside the classification's period; its id is read back as
            // the highest id just after.
            Valor("INSERT INTO ERP_ALBARAN_CLIENTE (albaranCliente_Fecha, albaranCliente_Periodo) VALUES ('2033-03-10', '3')");
            int albaran = Convert.ToInt32(Valor("SELECT MAX(albaranCliente_Id) FROM ERP_ALBARAN_CLIENTE"));
            // Sales lines in warehouse 01: 9 units of 0001 worth 900 and 1 unit of ABC-2 worth
            // 100, so 0001 carries 90% of the 1000 in sales and ABC-2 the other 10%.
            Valor("INSERT INTO ERP_ALBARAN_CLIENTE_LINEAS (AlbCliLinea_albaran_fk, AlbCliLinea_CodArticulo, AlbCliLinea_CodAlmacen, AlbCliLinea_Cantidad, AlbCliLinea_Total) VALUES (" + albaran + ", '0001', '01', 9, 900)");
            Valor("INSERT INTO ERP_ALBARAN_CLIENTE_LINEAS (AlbCliLinea_albaran_fk, AlbCliLinea_CodArticulo, AlbCliLinea_CodAlmacen, AlbCliLinea_Cantidad, AlbCliLinea_Total) VALUES (" + albaran + ", 'ABC-2', '01', 1, 100)");
            BusinessObjects.ErpMaestroAbc abc = new BusinessObjects.ErpMaestroAbc();
            abc.AddNew();
            abc.PeriodoInicialAbc = new DateTime(2033, 3, 1);
            abc.PeriodoFinalAbc = new DateTime(2033, 3, 31);
            abc.AlmacenAbc = "01";
            abc.TipoCostoAbc = 0;
            // The master record fixes the period, warehouse 01 and cost type 0; its generated id
            // ties the detail rows to it.
            abc.Save();

            // GeneraClasificacion returns true once it has written the detail rows for this
            // master.
            Assert.True(AlmacenCN.GeneraClasificacion(abc));
            BusinessObjects.ErpDetalleAbcCollection detalle = new BusinessObjects.ErpDetalleAbcCollection();
            detalle.Query.Where(detalle.Query.AbcMaestroFk == abc.IdMaestroAbc.Value);
            detalle.Query.OrderBy(detalle.Query.AbcVentas.Descending);
            detalle.Query.Load();
            // Details ordered by sales, with each class id turned back into its code: the 90%
            // product lands in A and the 10% one in B.
            Assert.Equal(new[] { "A", "B" }, detalle.Select(d => Convert.ToString(Valor("SELECT clas_alm_codigo FROM ERP_CLASIFICACION_ALMACEN WHERE clas_alm_id = " + d.AbcClasificacion))).ToArray());
            // The top product's share is 900 of 1000, that is 90.
            Assert.Equal(90m, detalle.First().AbcPorcVenta);
        }

        // Existencias > Gestión de Movimientos de Almacén > Mis Peticiones / Gestión de Peticiones: a warehouse
        // request is listed for the assistant who asked for it, with its movement type and warehouse names, and
        // left out of the open ones once finished (state 3).
        [Fact]
        public void AWarehouseRequestIsListedForItsRequesterUntilFinished()
        {
            BusinessObjects.ErpPeticionAlmacen peticion = new BusinessObjects.ErpPeticionAlmacen();
            peticion.AddNew();
            peticion.PeticionDependienteFk = 1;
            // The request needs a movement type, here the one coded 'TRA', which the list shows by
            // name as 'Traspaso'.
            peticion.PeticionTipoMovFk = Convert.ToInt32(Valor("SELECT tipo_regularizacion_id FROM ERP_TIPO_REGULARIZACION WHERE tipo_regularizacion_codigo = 'TRA'"));
            peticion.PeticionAlmOrigen = "01";
            peticion.PeticionFechaDependiente = DateTime.Now;
            peticion.PeticionEstado = 0;
            peticion.Save();
            System.Collections.Generic.List<int> ninguno = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<string> sinAlmacenes = new System.Collections.Generic.List<string>();

            BusinessObjects.ErpPeticionAlmacenCollection mias = new BusinessObjects.ErpPeticionAlmacenCollection();
            // Assistant 1, no filter ids, no warehouse names and today's dates; the call returns
            // true and the request is among the rows.
            Assert.True(mias.CustomCargarPeticiones(1, 1, ninguno, sinAlmacenes, true, 0, DateTime.Today, DateTime.Today));
            BusinessObjects.ErpPeticionAlmacen leida = Assert.Single(mias, m => m.PeticionId == peticion.PeticionId);
            Assert.Equal("Traspaso", leida.GetColumn("Tipomovimiento"));
            // The list joins the type's and warehouse 01's names onto each request as extra
            // columns read with GetColumn.
            Assert.Equal("Almacén central", leida.GetColumn("Almacennombre"));
            // The same query with 2 in place of the requester's 1 returns false.
            Assert.False(new BusinessObjects.ErpPeticionAlmacenCollection().CustomCargarPeticiones(1, 2, ninguno, sinAlmacenes, true, 0, DateTime.Today, DateTime.Today));

            peticion.PeticionEstado = 3;
            peticion.Save();
            BusinessObjects.ErpPeticionAlmacenCollection abiertas = new BusinessObjects.ErpPeticionAlmacenCollection();
            // With the request now in state 3, the same query for assistant 1 no longer includes
            // it.
            abiertas.CustomCargarPeticiones(1, 1, ninguno, sinAlmacenes, true, 0, DateTime.Today, DateTime.Today);
            Assert.DoesNotContain(abiertas, m => m.PeticionId == peticion.PeticionId);
        }

        /// <summary>
        /// Inserts one customer order on the given day with one RES-1 line in warehouse 01 whose
        /// quantity is all still pending, and returns the line's id.
        /// </summary>
        private static int Pedido(DateTime fecha, decimal cantidad)
        {
            // The yyyyMMdd form is read as the same date by SQL Server whatever its language
            // setting.
            Valor("INSERT INTO ERP_PEDIDO_CLIENTE (pedidoCliente_Fecha) VALUES ('" + fecha.ToString("yyyyMMdd") + "')");
            int pedido = Convert.ToInt32(Valor("SELECT MAX(pedidoCliente_Id) FROM ERP_PEDIDO_CLIENTE"));
            // Invariant culture writes the decimal with a point, as SQL expects, instead of the
            // comma a Spanish culture would produce.
            string c = cantidad.ToString(System.Globalization.CultureInfo.InvariantCulture);
            Valor("INSERT INTO ERP_PEDIDO_CLIENTE_LINEAS (PedCliLinea_pedido_fk, PedCliLinea_CodArticulo, PedCliLinea_CodAlmacen, PedCliLinea_Cantidad, PedCliLinea_PdteRecibir) VALUES (" + pedido + ", 'RES-1', '01', " + c + ", " + c + ")");
            // The highest line id is the one just inserted, since tests run one after another.
            return Convert.ToInt32(Valor("SELECT MAX(PedCliLinea_Id) FROM ERP_PEDIDO_CLIENTE_LINEAS"));
        }

        private static decimal Reservado(int linea)
        {
            // Reads the quantity reserved on one order line, as written by
            // Generar_Reservado_pedido.
            return Convert.ToDecimal(Valor("SELECT pedClilinea_cantidad_reservada FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedCliLinea_Id = " + linea));
        }

        private static object Valor(string sql)
        {
            using (SqlConnection cn = new SqlConnection(ConfigSQL.Empresa))
            {
                cn.Open();
                return new SqlCommand(sql, cn).ExecuteScalar();
            }
        }
    }

    // Existencias > Inventarios: a new stock count (Nuevo, its name typed, Guardar) is saved for the user's
    // warehouse with today's date, not yet generated; a product typed with its counted units (Añadir) is saved
    // as a line with the stock it had and the difference. The form is shown, never a message box.
    public class StockCountTests : IClassFixture<Ventas>
    {
        public StockCountTests(Ventas v) { }

        [Fact]
        public void A_new_count_is_saved_for_the_users_warehouse()
        {
            System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // The inventory reads the stock at the count's date through this connection string, so
            // it has to be set before the form is built.
            EmpresaData.CadenaConexion = ConfigSQL.Empresa; // as the login sets it (MainNuevoSGI), for the stock at the count's date
            galriVik.Almacenes.frminventario f = new galriVik.Almacenes.frminventario();
            string codigo;
            try
            {
                f.Show();
                // Handlers are called directly with a null sender and empty arguments, the way
                // their clicks would run them.
                f.GetType().GetMethod("bNuevo_Click", x).Invoke(f, new object[] { null, EventArgs.Empty });
                ((System.Windows.Forms.TextBox)f.GetType().GetField("edtnombre", x).GetValue(f)).Text = "Recuento anual";
                // Processes pending window messages so the typed name has been taken up by the
                // form before Guardar runs.
                System.Windows.Forms.Application.DoEvents();
                f.GetType().GetMethod("bGuardar_Click", x).Invoke(f, new object[] { null, EventArgs.Empty });
                // After Guardar the code box holds the saved count's key, used below both as
                // primary key and, converted to int, as the lines' foreign key.
                codigo = ((System.Windows.Forms.TextBox)f.GetType().GetField("txtInventarioCodigo", x).GetValue(f)).Text.Trim();
                System.Windows.Forms.Control producto = (System.Windows.Forms.Control)f.GetType().GetField("txtCodigoProducto", x).GetValue(f);
                producto.Text = "0001";
                // The validation handler is called by hand with the product box as sender, since
                // setting Text alone does not raise Validating.
                f.GetType().GetMethod("txtCodigoProducto_Validating", x).Invoke(f, new object[] { producto, new System.ComponentModel.CancelEventArgs() });
                ((System.Windows.Forms.Control)f.GetType().GetField("txtCantidad", x).GetValue(f)).Text = "7";
                f.GetType().GetMethod("btnAnadir_Click", x).Invoke(f, new object[] { null, EventArgs.Empty });
            }
            finally { f.Dispose(); }

            BusinessObjects.ErpInventario inv = new BusinessObjects.ErpInventario();
            Assert.True(inv.LoadByPrimaryKey(codigo));
            Assert.Equal(UsuarioData.Almacen.ToString(), inv.InventarioCodAlmacenFk);
            Assert.Equal("Recuento anual", inv.InventarioNombre);
            Assert.Equal(DateTime.Today, inv.InventarioFechaHora.Value.Date);
            Assert.False(inv.InventarioGenerado.Value);
            BusinessObjects.ErpInventarioLineasCollection lineas = new BusinessObjects.ErpInventarioLineasCollection();
            lineas.Query.Where(lineas.Query.InventarioLineasInventarioFk == Convert.ToInt32(codigo));
            lineas.Query.Load();
            BusinessObjects.ErpInventarioLineas linea = Assert.Single(lineas);
            Assert.Equal("0001", linea.InventarioLineasCodigo);
            // The difference is the counted 7 minus the stock the line recorded: with 10 in stock
            // it would be -3.
            Assert.Equal(7m - linea.InventarioLineasStock, linea.InventarioLineasDiferencia);
        }
    }

    // Existencias > Clasificación de Almacén > Configuración: a new class typed in the form (Nueva, code and
    // description, Guardar the class) is saved with the months of the sample and the warehouse (F3 Guardar).
    public class StockClassesTests : IClassFixture<Ventas>
    {
        public StockClassesTests(Ventas v) { }

        [Fact]
        public void A_class_typed_in_the_form_is_saved_with_the_sample_and_warehouse()
        {
            System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            galriVik.Almacenes.FrmClasificacionAlmacen f = new galriVik.Almacenes.FrmClasificacionAlmacen();
            bool guardado;
            try
            {
                f.Show();
                // Sets the text of any of the form's private controls by field name.
                Action<string, string> escribe = (campo, texto) => ((System.Windows.Forms.Control)f.GetType().GetField(campo, x).GetValue(f)).Text = texto;
                f.GetType().GetMethod("botonNuevaNota_Click", x).Invoke(f, new object[] { null, EventArgs.Empty });
                escribe("edtcod", "A");
                escribe("nomtarea", "Alta rotacion");
                escribe("textEdit1", "15");
                ((System.Windows.Forms.Control)f.GetType().GetField("textEdit1", x).GetValue(f)).Focus(); // the code typed, the user goes on to the days
                f.GetType().GetMethod("botonAceptarNota_Click", x).Invoke(f, new object[] { null, EventArgs.Empty });
                escribe("ultraMaskedEdit3", "6");
                escribe("tCodAlmacen", "01");
                // guarda_todo returns true when the class, the sample months from ultraMaskedEdit3
                // and warehouse 01 were saved.
                guardado = (bool)f.GetType().GetMethod("guarda_todo", x).Invoke(f, null);
            }
            finally { f.Dispose(); }

            Assert.True(guardado);
            BusinessObjects.ErpClasificacionAlmacenCollection clases = new BusinessObjects.ErpClasificacionAlmacenCollection();
            clases.LoadAll();
            // Single over every row means the table holds exactly the one class typed here.
            BusinessObjects.ErpClasificacionAlmacen clase = Assert.Single(clases);
            Assert.Equal("Alta rotacion", clase.ClasAlmDescripcion);
            // The 15 typed in textEdit1 is stored as the days between orders.
            Assert.Equal(15, clase.ClasDiasEntrePedido);
        }
    }

    // Existencias > Control de Lotes / Series > Buscar movimientos por número de serie: a piece of a serial
    // number finds the entry that brought it in (the form is shown; it is found, so no message box).
    public class SerialNumberMovementsTests : IClassFixture<Ventas>
    {
        public SerialNumberMovementsTests(Ventas v) { }

        [Fact]
        public void A_piece_of_a_serial_number_finds_the_entry_that_brought_it()
        {
            int idMov;
            // Enters two numbered pieces, NSQ-71 and NSQ-72, for the search below to choose
            // between.
            AlmacenCN.GenerarEntradaAlmacen(0, "0001", "01", "", "", "", "", "", "Con series", 2m, new string[] { "NSQ-71", "NSQ-72" },
                TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio, DateTime.MinValue, "5", DateTime.Now, out idMov, AlmacenClass.enuOrigenMovimiento.enuEntrada, "ENTRADA");
            System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            galriVik.Productos.frmConsultaNumser f = new galriVik.Productos.frmConsultaNumser();
            try
            {
                f.Show();
                ((System.Windows.Forms.ToolStripTextBox)f.GetType().GetField("tNumSerie", x).GetValue(f)).Text = "SQ-72";
                f.GetType().GetMethod("Buscar", x).Invoke(f, null);
                // The grid's data source is the DataTable the search built, with columns named as
                // the user sees them.
                System.Data.DataTable filas = (System.Data.DataTable)((System.Windows.Forms.DataGridView)f.GetType().GetField("dgvMovimientos", x).GetValue(f)).DataSource;
                System.Data.DataRow fila = Assert.Single(filas.Rows.Cast<System.Data.DataRow>());
                Assert.Equal("NSQ-72", fila["Nº serie"]);
                // The row shows the movement's 2 units entered, not the single piece searched for.
                Assert.Equal(2m, Convert.ToDecimal(fila["Entrada"]));
            }
            finally { f.Dispose(); }
        }
    }

    // Tablas Auxiliares > Tipos de Movimientos de Almacén: the form lists the movement types a warehouse
    // request chooses among (one entry, exit and transfer kind), not the count's own adjustments.
    public class MovementTypesTests : IClassFixture<Ventas>
    {
        public MovementTypesTests(Ventas v) { }

        [Fact]
        public void The_movement_types_form_lists_an_entry_an_exit_and_a_transfer()
        {
            System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            galriVik.Almacenes.FrmTiposRegularizacion f = new galriVik.Almacenes.FrmTiposRegularizacion();
            try
            {
                f.Show();
                BusinessObjects.ErpTipoRegularizacionCollection tipos = (BusinessObjects.ErpTipoRegularizacionCollection)f.GetType().GetField("erpTipoRegularizacionCollection1", x).GetValue(f);
                // ENT, SAL and TRA must carry three different movement values that together are 0,
                // 1 and 2; a missing value is counted as 0 by GetValueOrDefault.
                Assert.Equal(new[] { 0, 1, 2 }, tipos.Where(t => t.TipoRegularizacionCodigo == "ENT" || t.TipoRegularizacionCodigo == "SAL" || t.TipoRegularizacionCodigo == "TRA")
                    .Select(t => t.TipoRegularizacionMov.GetValueOrDefault()).OrderBy(m => m).ToArray());
            }
            finally { f.Dispose(); }
        }
    }
}
