/*
 * Integration tests drive the purchases flow against a live company database: supplier orders,
 * their statuses, receiving notes, stock entries, supplier invoices and several purchases forms.
 * The Compras fixture writes static configuration (connection strings, company, year and the
 * default EntitySpaces connection) that the business classes read when they load and save. Each
 * test builds rows in a typed DataSet or entity, saves them through the business layer, then
 * reloads them into a fresh object so the assertions check stored data, not the in-memory copy.
 * Form tests open the real WinForms forms and reach their private fields and handlers by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using Xunit;

namespace galriVik.Tests
{
    /// <summary>The company's data on the SQL Server stand-in, connected as the start leaves it (ConfigSQL, EntitySpaces "SQL", company 1).</summary>
    public class Compras : TiendaComun.Tests.SqlStandIn
    {
        /// <summary>
        /// xUnit builds this fixture once for the PurchasesTests class. Everything set here is
        /// static, so the configuration stays in force for every test in that class.
        /// </summary>
        public Compras()
        {
            // Servidor and Empresa come from the base class, and their concatenation forms each
            // connection string. The shared database and the company database get separate
            // strings.
            ConfigSQL.Comun = Servidor + "ERP_COMUN";
            // This assignment has to come before the connection element below, which copies
            // ConfigSQL.Empresa as its connection string.
            ConfigSQL.Empresa = Servidor + Empresa;
            EmpresaData.Empresa = 1;
            UsuarioData.Ejercicio = "2026";
            // Registers an EntitySpaces connection so that entity classes such as
            // ErpFacturasProveedor and ErpFamilia load and save against the company database.
            esConnectionElement conexion = new esConnectionElement();
            conexion.Name = "SQL";
            conexion.ConnectionString = ConfigSQL.Empresa;
            conexion.Provider = "EntitySpaces.SqlClientProvider";
            conexion.ProviderClass = "DataProvider";
            conexion.SqlAccessType = esSqlAccessType.DynamicSQL;
            conexion.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(conexion);
            // Making "SQL" the default lets entities and collections that name no connection use
            // the one just added.
            esConfigSettings.ConnectionInfo.Default = "SQL";
        }
    }

    // Purchases: supplier orders, their statuses, and delivery notes entering stock.
    public class PurchasesTests : IClassFixture<Compras>
    {
        /// <summary>
        /// Takes the fixture only so xUnit creates it; the instance itself is not kept.
        /// </summary>
        public PurchasesTests(Compras c) { }

        [Fact]
        public void A_new_supplier_order_is_numbered_saved_with_its_lines_and_totalled()
        {
            PedProveedorDS ds = new PedProveedorDS();
            // The new header row gets its PedProveedor_Id from the DataSet before saving, and
            // Linea links both lines to it through that value.
            PedProveedorDS.ERP_PEDIDO_PROVEEDORRow r = ds.ERP_PEDIDO_PROVEEDOR.NewERP_PEDIDO_PROVEEDORRow();
            r.PedProveedor_Serie = "P";
            r.PedProveedor_Ejercicio = "2026";
            r.PedProveedor_Fecha = new DateTime(2026, 3, 2);
            r.PedProveedor_CodProveedor = "1";
            ds.ERP_PEDIDO_PROVEEDOR.AddERP_PEDIDO_PROVEEDORRow(r);
            // Line amounts: 4 × 10 = 40 at 21% gives IVA 8.4, and 1 × 50 = 50 at 10% gives IVA 5.
            // That yields the 90 base and 13.4 IVA asserted below.
            Linea(ds, r.PedProveedor_Id, 4, 10m, 21m);
            Linea(ds, r.PedProveedor_Id, 1, 50m, 10m);

            // Saves header and lines together. The asserts that follow show the order comes back
            // with a positive id and a number.
            PedidoProveedorCN.ActualizarDatos(ds, true);

            int id = r.PedProveedor_Id;
            Assert.True(id > 0);
            // Reading into a fresh DataSet makes the checks see what was stored, not the rows
            // still held in ds.
            PedProveedorDS leido = new PedProveedorDS();
            PedidoProveedorCN.CargarPedido(leido, id);
            PedidoProveedorCN.CargarLineasPedido(leido, id);
            Assert.True(leido.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Num > 0);
            // The next number for series P in 2026 is this order's number plus one, so saving
            // consumed the latest number of the series.
            Assert.Equal(leido.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Num + 1, PedidoProveedorCN.SiguienteNumPedido("2026", "P", 1));
            Assert.Equal(2, leido.ERP_PED_PROV_LINEAS.Count);
            decimal baseImponible = 0, iva = 0;
            // The breakdown is built from the reloaded lines, with one row per IVA rate. The two
            // rates, 21% and 10%, give the two rows asserted.
            var desglose = PedidoProveedorCN.ObtenerDesgloseIva(leido.ERP_PED_PROV_LINEAS, ref baseImponible, ref iva, true);
            Assert.Equal(90m, baseImponible);
            Assert.Equal(13.4m, iva);
            Assert.Equal(2, desglose.Tables[0].Rows.Count);
            // Linea sets PdteRecibir equal to the quantity, so nothing has been received yet and
            // this check must return false.
            Assert.False(PedidoProveedorCN.tiene_algo_recibido(id));
            // The supplier's order list (frmListPedProveedor opened from the supplier) shows it.
            PedProveedorDS lista = new PedProveedorDS();
            // Loads the list filtered by supplier code "1", the supplier set on the header above.
            lista.CargarBusqueda("1");
            Assert.Contains(lista.ERP_PEDIDO_PROVEEDOR, p => p.PedProveedor_Id == id);
        }

        // Pedidos > order card > Nueva Línea cancelled: the card reloads the order's lines, which
        // drops the blank line it had added, so saving the order stores no empty line.
        [Fact]
        public void A_cancelled_new_line_of_a_supplier_order_is_not_saved()
        {
            PedProveedorDS ds = new PedProveedorDS();
            PedProveedorDS.ERP_PEDIDO_PROVEEDORRow r = ds.ERP_PEDIDO_PROVEEDOR.NewERP_PEDIDO_PROVEEDORRow();
            r.PedProveedor_Serie = "P";
            r.PedProveedor_Ejercicio = "2026";
            r.PedProveedor_Fecha = new DateTime(2026, 3, 3);
            r.PedProveedor_CodProveedor = "1";
            ds.ERP_PEDIDO_PROVEEDOR.AddERP_PEDIDO_PROVEEDORRow(r);
            Linea(ds, r.PedProveedor_Id, 2, 10m, 21m);
            PedidoProveedorCN.ActualizarDatos(ds, true);
            // The blank line is added after the first save. It carries only the order link and the
            // warehouse, with no article or quantity.
            PedProveedorDS.ERP_PED_PROV_LINEASRow nueva = ds.ERP_PED_PROV_LINEAS.NewERP_PED_PROV_LINEASRow();
            nueva.PPLinea_PEDProveedor_fk = r.PedProveedor_Id;
            nueva.PPLinea_CodAlmacen = "01";
            ds.ERP_PED_PROV_LINEAS.AddERP_PED_PROV_LINEASRow(nueva);

            // Reloading the order's lines into the same DataSet is what drops the unsaved blank
            // row. Without this call, the second save would try to store it.
            PedidoProveedorCN.CargarLineasPedido(ds, r.PedProveedor_Id);
            PedidoProveedorCN.ActualizarDatos(ds, true);

            PedProveedorDS leido = new PedProveedorDS();
            PedidoProveedorCN.CargarLineasPedido(leido, r.PedProveedor_Id);
            // Single() fails if the blank line was stored, so exactly one line with article 0001
            // must be left.
            Assert.Equal("0001", leido.ERP_PED_PROV_LINEAS.Single().PPLinea_CodArticulo);
        }

        /// <summary>
        /// Adds a line for article 0001 in warehouse 01, with the whole quantity pending to
        /// receive. RecalculaLinea runs before the row is added so its derived amounts are filled
        /// in when it joins the table.
        /// </summary>
        static void Linea(PedProveedorDS ds, int idPedido, decimal cantidad, decimal precio, decimal iva)
        {
            PedProveedorDS.ERP_PED_PROV_LINEASRow l = ds.ERP_PED_PROV_LINEAS.NewERP_PED_PROV_LINEASRow();
            l.PPLinea_PEDProveedor_fk = idPedido;
            l.PPLinea_CodArticulo = "0001";
            l.PPLinea_CodAlmacen = "01";
            l.PPLinea_Cantidad = cantidad;
            // Pending starts at the full quantity. The receiving test relies on this to list both
            // lines and then see them drop to zero.
            l.PPLinea_PdteRecibir = cantidad;
            l.PPLinea_Precio = precio;
            l.PPLinea_PorcIVA = iva;
            l.RecalculaLinea();
            ds.ERP_PED_PROV_LINEAS.AddERP_PED_PROV_LINEASRow(l);
        }

        [Fact]
        public void Supplier_order_statuses_name_the_cancelled_one()
        {
            EstadoPedProveedorDS estados = new EstadoPedProveedorDS();
            EstPedProvCN.CargarEstados(estados);
            // The statuses table is expected to hold exactly three rows.
            Assert.Equal(3, estados.ERP_ESTADO_PEDIDOS_PROVEEDOR.Count);
            int cancelado = EstPedProvCN.Obtener_estado_cancelado();
            Assert.Equal("Cancelado", EstPedProvCN.EstadoToString(cancelado));
            Assert.True(EstPedProvCN.es_cancelado(cancelado.ToString()));
            Assert.False(EstPedProvCN.es_cancelado(EstPedProvCN.CargarEstadoFinalId().ToString()));
            // An empty code is not treated as cancelled.
            Assert.False(EstPedProvCN.es_cancelado(""));
            // The order card keeps state 1 for "Recepcionar pedido completo" and falls back to 2.
            Assert.Equal(1, EstPedProvCN.CargarEstadoFinalId());
            // The PENDIENTE enum value maps to the status named "Pendiente".
            Assert.Equal("Pendiente", EstPedProvCN.EstadoToString((int)PedidoProveedorEstado.PENDIENTE));
        }

        // Compras / Gastos and the purchases tables: each item opens its form the way the main
        // window's item click does (the Description's type, made with no arguments).
        [Theory]
        [InlineData(" galriVik.AlbaranProveedor.frmListadoAlbProv")]
        [InlineData("galriVik.PedProveedor.frmListPedProveedor")]
        [InlineData("galriVik.FacturasProv.frmListadoFacturasProveedor")]
        [InlineData("galriVik.FacturasProv.Vencimientos.frmListaVencimientosRecibidas")]
        [InlineData("galriVik.PedProveedor.frmListaEstadoPedProv")]
        [InlineData("galriVik.FacturasProv.Familias.FrmListadoFamiliaNew")]
        [InlineData("galriVik.AlbaranProveedor.FrmMercanciaServir")]
        public void Purchases_menu_items_name_a_form_the_main_window_can_open(string descripcion)
        {
            // Resolves the name in the assembly that holds MainNuevoSGI. A null result means that
            // name cannot open any form there.
            Type tipo = typeof(galriVik.MainNuevoSGI).Assembly.GetType(descripcion);
            Assert.NotNull(tipo);
            Assert.True(typeof(System.Windows.Forms.Form).IsAssignableFrom(tipo));
            Assert.NotNull(tipo.GetConstructor(Type.EmptyTypes));
        }

        // Pedidos > order > Generar Albarán: the receiving note lists what the order has pending
        // and makes a note of the order's supplier with those lines; the order has nothing left.
        [Fact]
        public void Receiving_an_order_makes_a_delivery_note_with_its_pending_lines()
        {
            PedProveedorDS ds = new PedProveedorDS();
            PedProveedorDS.ERP_PEDIDO_PROVEEDORRow r = ds.ERP_PEDIDO_PROVEEDOR.NewERP_PEDIDO_PROVEEDORRow();
            r.PedProveedor_Serie = "P";
            r.PedProveedor_Ejercicio = "2026";
            r.PedProveedor_Fecha = new DateTime(2026, 6, 1);
            r.PedProveedor_CodProveedor = "1";
            r.PedProveedor_provnombre = "Proveedor general";
            r.PedProveedor_provrazonSocial = "Proveedor general S.A.";
            ds.ERP_PEDIDO_PROVEEDOR.AddERP_PEDIDO_PROVEEDORRow(r);
            // Line amounts: 3 × 10 = 30 and 2 × 5 = 10, which give the note's base of 40 asserted
            // below.
            Linea(ds, r.PedProveedor_Id, 3, 10m, 21m);
            Linea(ds, r.PedProveedor_Id, 2, 5m, 21m);
            PedidoProveedorCN.ActualizarDatos(ds, true);
            int id = r.PedProveedor_Id;

            int albaran;
            // The form receives the order ids and their series as parallel lists, one entry per
            // order.
            using (galriVik.PedProveedor.frmGenAlbPedProveedor f = new galriVik.PedProveedor.frmGenAlbPedProveedor(new List<int> { id }, new List<string> { "P" }, false))
            {
                // The date goes in as short-date text, so it is parsed in the current culture.
                f.datos = new Dictionary<string, string> { { "Fecha", new DateTime(2026, 6, 3).ToShortDateString() }, { "Serie", "" }, { "Numero", "" } };
                // Show triggers the form's loading, which fills dgLineas; before this the grid
                // would not hold the pending lines.
                f.Show();
                // Two grid rows show that each pending line of the order is offered for receiving.
                Assert.Equal(2, ((System.Windows.Forms.DataGridView)f.Controls.Find("dgLineas", true)[0]).Rows.Count);
                // The test expects the Generar handler to return 1 and leave the new note's id in
                // id_albaran.
                Assert.Equal(1, Usuario.Pulsa(f, "btnGenerar_Click"));
                albaran = f.id_albaran;
            }
            AlbaranProvDS nota = new AlbaranProvDS();
            AlbaranProveedorCN.CargarAlbaran(nota, albaran);
            AlbaranProveedorCN.CargarLineasAlbaran(nota, albaran);
            Assert.Equal("1", nota.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_CodProveedor);
            // Quantities are compared in order, so the note keeps the order's line sequence, 3
            // then 2.
            Assert.Equal(new[] { 3m, 2m }, nota.ERP_ALB_PROV_LINEAS.Select(l => l.APLinea_Cantidad).ToArray());
            Assert.Equal(40m, nota.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_BaseImp);
            // Albaranes > Modificar: the note's card opens with the order's lines.
            using (galriVik.AlbaranProveedor.frmDatosAlbProv ficha = new galriVik.AlbaranProveedor.frmDatosAlbProv(nota.ERP_ALBARAN_PROVEEDOR[0]))
            {
                AlbaranProvDS mostrado = (AlbaranProvDS)typeof(galriVik.AlbaranProveedor.frmDatosAlbProv).GetField("albaranProvDS", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(ficha);
                Assert.Equal(2, mostrado.ERP_ALB_PROV_LINEAS.Count);
            }
            PedProveedorDS pedido = new PedProveedorDS();
            PedidoProveedorCN.CargarLineasPedido(pedido, id);
            // After receiving, every line of the order has zero pending.
            Assert.All(pedido.ERP_PED_PROV_LINEAS, l => Assert.Equal(0m, l.PPLinea_PdteRecibir));
        }

        [Fact]
        public void A_saved_supplier_delivery_note_enters_its_lines_into_stock()
        {
            AlmacenClass almacen = new AlmacenClass();
            // Stock is read before the note is saved, so the test holds whatever stock the
            // database already had. PERIODO_99 is the period passed both times.
            decimal antes = almacen.getStock("01", "2026", Funciones.PERIODO_99, "0001").dStockReal;

            // One line of 5 units at 5, total 25, at 21%.
            AlbaranProvDS ds = Albaran(new DateTime(2026, 4, 6), 5, 5m, 21m);
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow c = ds.ERP_ALBARAN_PROVEEDOR[0];

            AlbaranProvDS leido = new AlbaranProvDS();
            AlbaranProveedorCN.CargarAlbaran(leido, c.AlbProveedor_Id);
            AlbaranProveedorCN.CargarLineasAlbaran(leido, c.AlbProveedor_Id);
            Assert.True(leido.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Num > 0);
            Assert.Equal(1, leido.ERP_ALB_PROV_LINEAS.Count);
            // A positive movement key on the line shows that saving booked a stock movement for
            // it.
            Assert.True(leido.ERP_ALB_PROV_LINEAS[0].APLinea_Movimiento_fk > 0);
            Assert.Equal(antes + 5, almacen.getStock("01", "2026", Funciones.PERIODO_99, "0001").dStockReal);
            // The delivery-note list (frmListadoAlbProv) finds it among the year's notes.
            AlbaranProvDS lista = new AlbaranProvDS();
            // Both year bounds are set to 2026, so the search covers only that year's notes.
            lista.ejerDesde = lista.ejerHasta = "2026";
            lista.CargarBusqueda();
            Assert.Contains(lista.ERP_ALBARAN_PROVEEDOR, a => a.AlbProveedor_Id == c.AlbProveedor_Id);

            // Saving again books nothing twice.
            AlbaranProveedorCN.ActualizarDatos(leido, true);
            Assert.Equal(antes + 5, almacen.getStock("01", "2026", Funciones.PERIODO_99, "0001").dStockReal);
        }

        // A delivery note of supplier 1 for product 0001 in warehouse 01, one line per quantity given, saved.
        static AlbaranProvDS Albaran(DateTime fecha, decimal cantidad, decimal precio, params decimal[] ivas)
        {
            AlbaranProvDS ds = new AlbaranProvDS();
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow c = ds.ERP_ALBARAN_PROVEEDOR.NewERP_ALBARAN_PROVEEDORRow();
            c.AlbProveedor_Serie = "P";
            c.AlbProveedor_Ejercicio = fecha.Year.ToString();
            // The period is the date's month padded to two digits, so 4 April gives "04".
            c.AlbProveedor_periodo = fecha.Month.ToString("00");
            c.AlbProveedor_Fecha = fecha;
            c.AlbProveedor_CodProveedor = "1";
            ds.ERP_ALBARAN_PROVEEDOR.AddERP_ALBARAN_PROVEEDORRow(c);
            // With rates 21 and 10, two lines of equal quantity and price are made, differing only
            // in IVA.
            foreach (decimal iva in ivas)
            {
                AlbaranProvDS.ERP_ALB_PROV_LINEASRow l = ds.ERP_ALB_PROV_LINEAS.NewERP_ALB_PROV_LINEASRow();
                l.APLinea_AlbProveedor_fk = c.AlbProveedor_Id;
                l.APLinea_CodArticulo = "0001";
                l.APLinea_CodAlmacen = "01";
                l.APLinea_Cantidad = cantidad;
                l.APLinea_Precio = precio;
                l.APLinea_PorcIVA = iva;
                // The line total is computed here as quantity × price, e.g. 2 × 50 = 100.
                l.APLinea_Total = cantidad * precio;
                ds.ERP_ALB_PROV_LINEAS.AddERP_ALB_PROV_LINEASRow(l);
            }
            AlbaranProveedorCN.ActualizarDatos(ds, true);
            return ds;
        }

        [Fact]
        public void Delivery_notes_are_invoiced_under_the_next_register_of_the_series()
        {
            // The next register of series FP in 2026 is read before invoicing, so the invoice must
            // take exactly this value.
            int registro = FacturasProveedorCN.devuelve_siguiente_en_centro("FP", 2026);
            // Note a has two lines of 2 × 50 = 100, one at 21% and one at 10%. Note b has one line
            // of 1 × 20 = 20 at 21%.
            AlbaranProvDS a = Albaran(new DateTime(2026, 5, 4), 2, 50m, 21m, 10m);
            AlbaranProvDS b = Albaran(new DateTime(2026, 5, 5), 1, 20m, 21m);
            List<int> ids = new List<int> { a.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id, b.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id };

            // The series is fixed to FP, and the number is left empty.
            Dictionary<string, string> datos = new Dictionary<string, string> { { "Serie", "FP" }, { "Numero", "" } };
            // Both notes go into one invoice, and the call returns the new invoice's id.
            int id = FacturasProveedorCN.CreaFacturaDeAlbaranes(ids, datos, false);

            ErpFacturasProveedor f = new ErpFacturasProveedor();
            Assert.True(f.LoadByPrimaryKey(id));
            Assert.Equal(registro, f.Registro.Value);
            Assert.Equal(registro + 1, FacturasProveedorCN.devuelve_siguiente_en_centro("FP", 2026));
            Assert.Equal("1", f.Proveedor);
            // Amounts per rate: 21% on 120 gives 25.2 and 10% on 100 gives 10. The total is 120 +
            // 25.2 + 100 + 10 = 255.2.
            Assert.Equal(120m, f.Base1.Value);   // 21%: 100 + 20
            Assert.Equal(25.2m, f.ImpIva1.Value);
            Assert.Equal(100m, f.Base2.Value);   // 10%
            Assert.Equal(10m, f.ImpIva2.Value);
            Assert.Equal(255.2m, f.Total.Value);
            ErpAlbaranProveedor albaran = new ErpAlbaranProveedor();
            albaran.LoadByPrimaryKey(ids[1]);
            // Each invoiced note stores the invoice reference as series/register/year and is
            // flagged as invoiced.
            Assert.Equal("FP/" + registro + "/2026", albaran.AlbProveedorFactProveedor);
            Assert.Equal(1, albaran.AlbProveedorStatusFacturado.Value);
            // Its notes carry no contract; unlinking the invoice leaves them to invoice again.
            Assert.True(FacturasProveedorCN.CompruebaContratoFactura("FP", registro, 2026, -1));
            Assert.False(FacturasProveedorCN.CompruebaContratoFactura("FP", registro, 2026, 5));
            FacturasProveedorCN.EliminaEnlaceFactura("FP", registro, 2026);
            // A fresh entity is loaded because the earlier one still holds the reference it read
            // before unlinking.
            albaran = new ErpAlbaranProveedor();
            albaran.LoadByPrimaryKey(ids[1]);
            Assert.Null(albaran.AlbProveedorFactProveedor);
        }
    }

    // The purchases forms, on the company the program's start leaves loaded.
    public class PurchaseFormsTests : IClassFixture<Ventas>
    {
        /// <summary>
        /// The constructor only makes xUnit create the Ventas fixture, whose setup these forms rely
        /// on.
        /// </summary>
        public PurchaseFormsTests(Ventas v) { }

        // Compras / Gastos > Vencimientos Recibidos > Nuevo: the supplier, due date and amount typed
        // are saved as a new due item of that supplier, with the supplier's name.
        [Fact]
        public void New_received_due_item_typed_in_its_form_is_saved()
        {
            // The forms keep their editors and data in non-public instance fields, so every lookup
            // below uses these flags.
            const System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            DateTime vence = new DateTime(2026, 7, 15);
            using (galriVik.FacturasProv.Vencimientos.frmNuevoVenciRecibidas f = new galriVik.FacturasProv.Vencimientos.frmNuevoVenciRecibidas())
            {
                // Showing the form runs its loading before the editors are filled.
                f.Show();
                Type t = f.GetType();
                DevExpress.XtraEditors.BaseEdit proveedor = (DevExpress.XtraEditors.BaseEdit)t.GetField("edtprov", x).GetValue(f);
                proveedor.Text = "1";
                // DoValidate runs the editor's validation as leaving the field would. For the
                // supplier, the saved due item later carries that supplier's name.
                Assert.True(proveedor.DoValidate());
                DevExpress.XtraEditors.BaseEdit fecha = (DevExpress.XtraEditors.BaseEdit)t.GetField("dateEdit1", x).GetValue(f);
                fecha.EditValue = vence;
                Assert.True(fecha.DoValidate());
                Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit importe = (Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)t.GetField("BI1", x).GetValue(f);
                importe.Value = 150m;
                // Setting Value alone does not reach the bound data, so each binding is written
                // back before the save handler runs.
                foreach (System.Windows.Forms.Binding b in importe.DataBindings) b.WriteValue();
                // Invoking btnelimina_Click is what stores the item, as the query after the form
                // closes shows.
                t.GetMethod("btnelimina_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            VencimientoRecibidasCollection vencimientos = new VencimientoRecibidasCollection();
            // The filter on supplier and due date must match exactly one item for Single() below.
            vencimientos.Query.Where(vencimientos.Query.Proveedor == "1" & vencimientos.Query.Fecha == vence);
            Assert.True(vencimientos.Query.Load());
            VencimientoRecibidas v = vencimientos.Cast<VencimientoRecibidas>().Single();
            Assert.Equal(150m, v.Importe.Value);
            // The stored name equals what ProveedorToString returns for supplier "1".
            Assert.Equal(ProveedorCN.ProveedorToString("1"), v.RazonSocial);
            // Vencimientos Recibidos (frmListaVencimientosRecibidas) lists it.
            using (galriVik.FacturasProv.Vencimientos.frmListaVencimientosRecibidas lista = new galriVik.FacturasProv.Vencimientos.frmListaVencimientosRecibidas())
            {
                lista.Show();
                // The list form keeps its rows in the private vRecibidasCol, and the new item is
                // looked up there by NumVto and amount.
                VencimientoRecibidasCollection filas = (VencimientoRecibidasCollection)lista.GetType().GetField("vRecibidasCol", x).GetValue(lista);
                Assert.Contains(filas.Cast<VencimientoRecibidas>(), r => r.NumVto == v.NumVto && r.Importe == 150m);
            }
        }

        // Tablas Auxiliares > Productos > Familias: the tree lists every family, and the Filtrar
        // text (by name) keeps only the families whose name holds it.
        [Fact]
        public void Families_list_shows_every_family_and_filters_by_name()
        {
            // Adds a family first so the list is known to contain at least one specific code.
            ErpFamilia otra = new ErpFamilia();
            otra.AddNew();
            otra.FamiliaCodigo = "FER";
            otra.FamiliaNombre = "Ferretería";
            otra.Save();
            const System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            using (galriVik.FacturasProv.Familias.FrmListadoFamiliaNew f = new galriVik.FacturasProv.Familias.FrmListadoFamiliaNew())
            {
                f.Show();
                Type t = f.GetType();
                ErpFamiliaCollection familias = (ErpFamiliaCollection)t.GetField("erpFamiliaCollection1", x).GetValue(f);
                ErpFamiliaCollection todas = new ErpFamiliaCollection();
                todas.LoadAll();
                // Comparing with a LoadAll of the table shows the unfiltered form loads every
                // family.
                Assert.Equal(todas.Count, familias.Count);
                Assert.Contains(familias.Cast<ErpFamilia>(), g => g.FamiliaCodigo == "FER");
                ((System.Windows.Forms.ToolStripComboBox)t.GetField("comboboxtipo", x).GetValue(f)).SelectedIndex = 0;
                // Setting the private filter text and rerunning the Load handler applies the
                // filter without typing. "rret" matches "Ferretería", and Single() requires it to
                // be the only match.
                t.GetField("filtro", x).SetValue(f, "rret");
                t.GetMethod("FrmListadoFamiliaNew_Load", x).Invoke(f, new object[] { f, EventArgs.Empty });
                Assert.Equal("FER", familias.Cast<ErpFamilia>().Single().FamiliaCodigo);
            }
        }

        // Existencias > Servir Mercancía Pendiente Con Stock Disponible (FrmMercanciaServir): an
        // order with 4 units pending at 10 is listed, with 40 still to serve stored on it.
        [Fact]
        public void Goods_pending_to_serve_list_the_order_with_its_amount_to_serve()
        {
            ErpPedidoCliente pedido = new ErpPedidoCliente();
            pedido.AddNew();
            pedido.PedidoClienteSerie = "A";
            // The order uses the current work year and today's date. Its state key is 1 and it has
            // a fixed number, 870.
            pedido.PedidoClienteEjercicio = Funciones.WorkYear;
            pedido.PedidoClienteNum = 870;
            pedido.PedidoClienteFecha = DateTime.Today;
            pedido.PedidoClienteCodCliente = "1";
            pedido.PedidoClienteEstadoFk = 1;
            pedido.Save();
            ErpPedidoClienteLineas linea = new ErpPedidoClienteLineas();
            linea.AddNew();
            linea.PedCliLineaPedidoFk = pedido.PedidoClienteId;
            linea.PedCliLineaCodArticulo = "0001";
            linea.PedCliLineaCodAlmacen = "01";
            linea.PedCliLineaCantidad = 4;
            // The line has 4 units pending and a total of 40, the amount the form is expected to
            // store as still to serve.
            linea.PedCliLineaPdteRecibir = 4;
            linea.PedCliLineaTotal = 40;
            linea.Save();
            const System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            using (galriVik.AlbaranProveedor.FrmMercanciaServir f = new galriVik.AlbaranProveedor.FrmMercanciaServir())
            {
                f.Show();
                // The form's private pedClienteDS holds the orders it lists, and the new order
                // must be among them.
                PedClienteDS ds = (PedClienteDS)f.GetType().GetField("pedClienteDS", x).GetValue(f);
                Assert.Contains(ds.ERP_PEDIDO_CLIENTE.Cast<PedClienteDS.ERP_PEDIDO_CLIENTERow>(), r => r.pedidoCliente_Id == pedido.PedidoClienteId);
            }
            // Reloading picks up the amount the form wrote to the order. The entity loaded before
            // the form opened would not show it.
            pedido.LoadByPrimaryKey(pedido.PedidoClienteId.Value);
            Assert.Equal(40m, pedido.PedidoclienteImpservir.Value);
        }
    }
}
