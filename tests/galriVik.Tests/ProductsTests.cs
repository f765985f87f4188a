/*
 * Exercises the product, price list, zone, colour, format, material request, characteristic and
 * package jobs against a shared database fixture, in two ways: by calling the business classes
 * directly, or by showing a form and invoking its private handlers and fields through reflection.
 * Each test saves data through the same call its form uses and then reads it back through a
 * separate query or a fresh collection. That proves the row reached the database, not only the
 * in-memory set. Some tests also seed rows with raw SQL through the fixture's Valor, or repoint
 * customer '1' at a price list or group.
 */
using System;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    /// <summary>Jobs of the products and price lists area (product card, price lists and their groups), through the calls their forms make.</summary>
    public class ProductsTests : IClassFixture<Finanzas>
    {
        /// <summary>
        /// Shared fixture, used only to run raw SQL through Valor for rows or links that no form
        /// call here creates.
        /// </summary>
        private readonly Finanzas db;
        public ProductsTests(Finanzas f) { db = f; }

        /// <summary>
        /// Builds a one-row product set with a price of 10 before tax, 12.1 after tax (10 × 1.21),
        /// and a cost of 8. The margin test derives its expected numbers from this price and cost.
        /// </summary>
        private static ProductosDS Nuevo(string codigo, string descripcion)
        {
            ProductosDS ds = new ProductosDS();
            ProductosDS.ERP_PRODUCTORow row = ds.ERP_PRODUCTO.NewERP_PRODUCTORow();
            row.producto_codigo = codigo;
            row.producto_descripcion = descripcion;
            row.producto_precioVenta1SinIva = 10m;
            row.producto_precioVenta1 = 12.1m;
            row.producto_PrecioCompraSinIva = 8m;
            ds.ERP_PRODUCTO.AddERP_PRODUCTORow(row);
            return ds;
        }

        [Fact]
        public void ANewProductIsSavedAndARepeatedCodeIsRefused()
        {
            // Saving the set inserts the product, so the code lookup below must find it with its
            // description.
            ProductoCN.ActualizarDatos(Nuevo("PT-100", "Tornillo de prueba"));
            string descripcion;
            Assert.True(ProductoCN.ExisteCodigo("PT-100", out descripcion));
            Assert.Equal("Tornillo de prueba", descripcion);

            // A second product set with the same code must be refused with ErrorAccionDatos rather
            // than overwrite the first product's description.
            Assert.Throws<ErrorAccionDatos>(() => ProductoCN.ActualizarDatos(Nuevo("PT-100", "Otro")));
            Assert.False(ProductoCN.ExisteCodigo("PT-101", out descripcion));
            // An unknown code still fills the out parameter, with an empty string rather than
            // null.
            Assert.Equal("", descripcion);
        }

        [Fact]
        public void ABarcodeInUseNamesItsProductAndWhereItIsUsed()
        {
            // The product carries its main barcode and supplier reference on its own row. A third
            // code goes into the extra-barcodes table so that all three lookup kinds can be
            // checked.
            ProductosDS ds = Nuevo("PT-200", "Con código de barras");
            ds.ERP_PRODUCTO[0].producto_codigoBarras = "8412345678905";
            ds.ERP_PRODUCTO[0].producto_refproveedor = "REF-PT-200";
            ProductoCN.ActualizarDatos(ds);
            db.Valor("INSERT INTO ERP_PRODUCTO_CODBARRAS (prod_codbarra_codproducto, prod_codbarra_codigo) VALUES ('PT-200', '8499999999994')");

            int tipo = -1;
            // Existe_Articulo returns the product code and reports through tipo where the match
            // was found: 1 for the main barcode, 2 for the supplier reference, 3 for the
            // extra-barcodes table.
            Assert.Equal("PT-200", ProductoCN.Existe_Articulo("8412345678905", ref tipo));
            Assert.Equal(1, tipo);
            Assert.Equal("PT-200", ProductoCN.Existe_Articulo("REF-PT-200", ref tipo));
            Assert.Equal(2, tipo);
            Assert.Equal("PT-200", ProductoCN.Existe_Articulo("8499999999994", ref tipo));
            Assert.Equal(3, tipo);

            // Deleting the product's extra barcodes removes only the table rows. After that the
            // third code matches nothing, so the call returns an empty string and leaves tipo at
            // its previous -1.
            ProductoCN.Borra_Codigos_Barras_miltiples_articulo("PT-200");
            tipo = -1;
            Assert.Equal("", ProductoCN.Existe_Articulo("8499999999994", ref tipo));
            Assert.Equal(-1, tipo);
        }

        [Fact]
        public void WithoutARuleTheMarginFollowsThePriceOverTheLastCost()
        {
            ProductoCN.ActualizarDatos(Nuevo("PT-300", "Margen por defecto"));
            int id = ProductoCN.Devuelve_CodigoId("PT-300");
            // TIPOGANACIA is static state shared by every test, so its value is kept here and
            // restored in finally, even if an assertion fails.
            bool sobreCoste = EmpresaData.TIPOGANACIA;
            try
            {
                EmpresaData.TIPOGANACIA = true;
                // With the margin taken over cost, price 10 and last cost 8 give (10 − 8) / 8 ×
                // 100 = 25.
                ProductoCN.Actualiza_Regla_Por_Defecto_Margen_A_Ultimo_Costo(id, 1);
                ErpProducto p = new ErpProducto();
                p.LoadByPrimaryKey(id);
                Assert.Equal(25m, p.ProductoMargenVenta1.GetValueOrDefault());

                // Reversing the rule: a margin of 50 over a cost of 8 should give 8 × 1.5 = 12 as
                // the price before tax. The product is reloaded so the value comes from the
                // database, not from this object.
                p.ProductoMargenVenta1 = 50m;
                p.Save();
                ProductoCN.Actualiza_Regla_Por_Defecto_Precio_A_Margen_Ultimo_Costo(id, 1);
                p = new ErpProducto();
                p.LoadByPrimaryKey(id);
                Assert.Equal(12m, p.ProductoPrecioVenta1SinIva.GetValueOrDefault());
            }
            finally
            {
                EmpresaData.TIPOGANACIA = sobreCoste;
            }
        }
            [Fact]
        public void ANewPriceListIsSavedWithItsLines()
        {
            TarifaPreciosDS ds = new TarifaPreciosDS();
            TarifaPreciosDS.ERP_TARIFASRow tarifa = ds.ERP_TARIFAS.NewERP_TARIFASRow();
            // The code is set through the column indexer, not a typed property. It is the key
            // ExisteTarifa and CargarTarifa look the list up by.
            tarifa["tarifa_codigo"] = "TP1";
            tarifa.tarifa_nombre = "Tarifa de prueba";
            ds.ERP_TARIFAS.AddERP_TARIFASRow(tarifa);
            foreach (string familia in new[] { "01", "02" })
            {
                TarifaPreciosDS.ERP_TARIFAS_DETTellaTow linea = ds.ERP_TARIFAS_DETALLE.NewERP_TARIFAS_DETTellaTow();
                // Each line points at the header through the header row's in-memory id before
                // anything is saved. ActualizarDatos must keep that link when it writes both
                // tables.
                linea.tarifadet_Tarifa_fk = tarifa.tarifa_id;
                linea.tarifadet_CodFamIni = familia;
                linea.tarifadet_Precio = "P1";
                linea.tarifadet_Operacion = "%";
                linea.tarifadet_Valor = 10m;
                ds.ERP_TARIFAS_DETALLE.AddERP_TARIFAS_DETTellaTow(linea);
            }
            TarifaPreciosCN.ActualizarDatos(ds);

            string nombre;
            // ExisteTarifa finds the list by its code. Its lines are then loaded separately, by
            // the header's id as read back.
            Assert.True(TarifaPreciosCN.ExisteTarifa("TP1", out nombre));
            TarifaPreciosDS leida = new TarifaPreciosDS();
            TarifaPreciosCN.CargarTarifa(leida, "TP1");
            TarifaPreciosCN.CargaDetalleTarifa(leida, leida.ERP_TARIFAS[0].tarifa_id);
            Assert.Equal(2, leida.ERP_TARIFAS_DETALLE.Count);
            // The lines come back in the order they were added, so the second one carries family
            // "02".
            Assert.Equal("02", leida.ERP_TARIFAS_DETALLE[1].tarifadet_CodFamIni);
        }
            [Fact]
        public void ABreakdownIsFoundByItsLineAndTheKindOfDocument()
        {
            db.Valor("INSERT INTO ERP_MOVIMIENTOS_COMPONENTES (movimientos_componentes_linea_alb, movimientos_componentes_tipo, movimientos_componentes_codarticulo, movimientos_componentes_cantidad) VALUES (9101, 0, '0001', 2)");
            db.Valor("INSERT INTO ERP_MOVIMIENTOS_COMPONENTES (movimientos_componentes_linea_alb, movimientos_componentes_tipo, movimientos_componentes_codarticulo, movimientos_componentes_cantidad) VALUES (9101, 2, '0001', 5)");
            db.Valor("INSERT INTO ERP_MOVIMIENTOS_COMPONENTES (movimientos_componentes_linea_alb, movimientos_componentes_tipo, movimientos_componentes_codarticulo, movimientos_componentes_cantidad) VALUES (9101, 3, '0001', 7)");

            Assert.Equal(2m, Assert.Single(ProductoCN.devuelve_movimientos_desglose(9101)).MovimientosComponentesCantidad);
            Assert.Equal(5m, Assert.Single(ProductoCN.devuelve_movimientos_desglose_presupuesto(9101)).MovimientosComponentesCantidad);
            Assert.Equal(7m, Assert.Single(ProductoCN.devuelve_movimientos_desglose_pedido(9101)).MovimientosComponentesCantidad);
            Assert.Empty(ProductoCN.devuelve_movimientos_desglose(9102));
        }
            [Fact]
        public void AGroupOfPriceListsIsSavedAndCannotGoWhileACustomerUsesIt()
        {
            TarifasGruposDS ds = new TarifasGruposDS();
            TarifasGruposDS.ERP_TARIFAS_GRUPOSRow grupo = ds.ERP_TARIFAS_GRUPOS.NewERP_TARIFAS_GRUPOSRow();
            grupo.tarifa_grupo_nombre = "Mayoristas";
            // The group's price list field holds the list code as a string.
            grupo.tarifa_grupo_tarifa_fk = "TP1";
            ds.ERP_TARIFAS_GRUPOS.AddERP_TARIFAS_GRUPOSRow(grupo);
            TarifasGruposCN.ActualizarDatos(ds);

            TarifasGruposDS leidos = new TarifasGruposDS();
            // The filter matches a piece of the name, so "Mayor" must return exactly the one group
            // saved above. Its generated id is taken from that row.
            TarifasGruposCN.ObtenerGruposFiltro(leidos, "Mayor");
            int id = Assert.Single(leidos.ERP_TARIFAS_GRUPOS).tarifa_grupo_id;
            string nombre = "";
            Assert.True(TarifasGruposCN.ExisteGrupoTarifas(id, ref nombre));
            Assert.Equal("Mayoristas", nombre);
            // id + 1000 is assumed to be free. The nombre passed by ref is not checked in that
            // case.
            Assert.False(TarifasGruposCN.ExisteGrupoTarifas(id + 1000, ref nombre));

            // The group can be deleted only while no customer points at it. Before customer '1' is
            // linked the check is false; after the raw update it is true. The update stores the id
            // as text.
            Assert.False(ClienteCN.ExisteGrupoTarifas(id));
            db.Valor("UPDATE ERP_CLIENTE SET cliente_GrupoTarifa_fk = '" + id + "' WHERE cliente_codigo = '1'");
            Assert.True(ClienteCN.ExisteGrupoTarifas(id));
        }
            [Fact]
        public void APriceListShowsItsCustomersAndCannotGoWhileOneBuysAtIt()
        {
            Assert.False(ClienteCN.ExisteTarifa("TP9"));
            // Customer '1' is linked to TP9 with raw SQL, because the check only looks for a
            // customer referencing the code. TP9 does not need to exist as a price list.
            db.Valor("UPDATE ERP_CLIENTE SET cliente_Tarifa_fk = 'TP9' WHERE cliente_codigo = '1'");
            Assert.True(ClienteCN.ExisteTarifa("TP9"));
            ClienteDS asociados = new ClienteDS();
            // The associated query must return customer '1' alone. The non-associated query must
            // leave it out, even though other customers may appear.
            ClienteCN.ObtenerClientesTarifaAsoc(asociados, "TP9");
            Assert.Equal("1", Assert.Single(asociados.ERP_CLIENTE).cliente_codigo);
            ClienteDS resto = new ClienteDS();
            ClienteCN.ObtenerClientesNoTarifaAsoc(resto, "TP9");
            Assert.DoesNotContain(resto.ERP_CLIENTE, c => c.cliente_codigo == "1");
        }

        // Tablas Auxiliares > Ventas > Tarifas de venta por zona: a zone saved with its price list is found by its
        // code and by a piece of its name, as the card and the list look it up.
        [Fact]
        public void AZoneOfPriceListsIsSavedAndFoundByCodeAndName()
        {
            TarifasZonaDS ds = new TarifasZonaDS();
            TarifasZonaDS.ERP_TARIFAS_ZONASRow zona = ds.ERP_TARIFAS_ZONAS.NewERP_TARIFAS_ZONASRow();
            zona.tarifa_zona_codigo = "ZN";
            zona.tarifa_zona_nombre = "Zona norte";
            // The zone's price list link is written through the indexer as the string "1" and read
            // back below through the indexer in the same form.
            zona["tarifa_zona_tarifa_fk"] = "1";
            ds.ERP_TARIFAS_ZONAS.AddERP_TARIFAS_ZONASRow(zona);
            TarifasZonasCN.ActualizarDatos(ds);

            string nombre;
            // The lookup by code fills the zone's name. An unknown code such as "ZS" returns
            // false.
            Assert.True(TarifasZonasCN.ExisteZonasTarifasCodigo("ZN", out nombre));
            Assert.Equal("Zona norte", nombre);
            Assert.False(TarifasZonasCN.ExisteZonasTarifasCodigo("ZS", out nombre));
            TarifasZonaDS leidas = new TarifasZonaDS();
            // The list's filter finds the zone by a piece of its name, "norte", and the saved
            // price list link comes back with it.
            TarifasZonasCN.ObtenerZonasFiltro(leidas, "norte");
            Assert.Equal("1", Assert.Single(leidas.ERP_TARIFAS_ZONAS)["tarifa_zona_tarifa_fk"]);
        }

        // Tablas Auxiliares > Productos > Colores: a colour typed in the form's grid reaches its row and is
        // saved (the form is shown, never a message box: its save is the collection's Save).
        [Fact]
        public void AColourTypedInTheGridIsSaved()
        {
            // Every form test reaches the form's private handlers and controls through these
            // flags, because they are not public members.
            System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            galriVik.Productos.frmColoresProducto f = new galriVik.Productos.frmColoresProducto();
            try
            {
                // The form is shown before the click so that the grid and its bound collection
                // exist when the handler runs.
                f.Show();
                f.GetType().GetMethod("bNuevo_Click", x).Invoke(f, new object[] { null, EventArgs.Empty });
                System.Windows.Forms.DataGridView grid = (System.Windows.Forms.DataGridView)f.GetType().GetField("dgDatos", x).GetValue(f);
                // The new-row handler leaves the new colour as the grid's last row. Column 1 is
                // where the name is typed.
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[1];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Azul marino";
                // EndEdit pushes the typed text into the bound row. Without it, the collection
                // would still hold the empty name when Save runs.
                grid.EndEdit();
                ErpProductoColorCollection colores = (ErpProductoColorCollection)f.GetType().GetField("erpProductoColorCollection1", x).GetValue(f);
                colores.Save();
            }
            finally { f.Dispose(); }

            // A fresh collection reads the table again, so the assertion sees what reached the
            // database.
            ErpProductoColorCollection leidos = new ErpProductoColorCollection();
            leidos.LoadAll();
            Assert.Single(leidos, c => c.ProductocolorNombre == "Azul marino");
        }
    }

    // Tablas Auxiliares > Productos > Formatos de Venta: a format typed in the grid (code and description) is
    // saved by Guardar and listed again (the form is shown, never a message box: its code is not empty).
    public class SaleFormatsTests : IClassFixture<Ventas>
    {
        /// <summary>
        /// The fixture is taken only so the shared setup runs; the test does not keep it.
        /// </summary>
        public SaleFormatsTests(Ventas v) { }

        [Fact]
        public void A_format_typed_in_the_grid_is_saved_by_Guardar()
        {
            System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            galriVik.Productos.frmFormatos f = new galriVik.Productos.frmFormatos();
            try
            {
                f.Show();
                f.GetType().GetMethod("bNuevo_Click", x).Invoke(f, new object[] { null, EventArgs.Empty });
                System.Windows.Forms.DataGridView grid = (System.Windows.Forms.DataGridView)f.GetType().GetField("dgDatos", x).GetValue(f);
                // Column 0 takes the format code and column 1 the description. Both are committed
                // with EndEdit before Guardar, because Guardar saves only what the rows already
                // hold.
                foreach (int col in new[] { 0, 1 })
                {
                    grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[col];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = col == 0 ? "CJ12" : "Caja de 12";
                    grid.EndEdit();
                }
                f.GetType().GetMethod("bGuardar_Click", x).Invoke(f, new object[] { null, EventArgs.Empty });
            }
            finally { f.Dispose(); }

            // The format is looked for by code and description together in a fresh load.
            ErpFormatoProductoCollection leidos = new ErpFormatoProductoCollection();
            leidos.LoadAll();
            Assert.Single(leidos, c => c.FormatoCodigo == "CJ12" && c.FormatoDescripcion == "Caja de 12");
        }
    }

    // Existencias > Solicitud de Material: an article typed with its units and asked of another warehouse
    // (Añadir, Aceptar) is kept in the user's draft of material requests.
    public class MaterialRequestTests : IClassFixture<Ventas>
    {
        public MaterialRequestTests(Ventas v) { }

        [Fact]
        public void An_article_asked_of_another_warehouse_is_kept_in_the_users_draft()
        {
            // A second warehouse is created so the request can be addressed to one other than the
            // user's own.
            ErpAlmacen sur = new ErpAlmacen();
            sur.AddNew();
            sur.AlmacenCodigo = "S2";
            sur.AlmacenNombre = "Almacen sur";
            sur.Save();
            System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // The form is built for user 7, and the draft lines are read back filtered by that
            // same user id.
            galriVik.Productos.frmCestaTemporalSolicitudMaterial f = new galriVik.Productos.frmCestaTemporalSolicitudMaterial(7);
            try
            {
                f.Show();
                // The add button runs before the fields are filled, to open a line for the
                // article, units and warehouse typed next.
                f.GetType().GetMethod("Btnadd_Click", x).Invoke(f, new object[] { null, EventArgs.Empty });
                ((System.Windows.Forms.Control)f.GetType().GetField("edtcodarti", x).GetValue(f)).Text = "0001";
                ((System.Windows.Forms.NumericUpDown)f.GetType().GetField("edtcant", x).GetValue(f)).Value = 3;
                System.Windows.Forms.ComboBox almacen = (System.Windows.Forms.ComboBox)f.GetType().GetField("cmbalmacen", x).GetValue(f);
                // The warehouse is picked by the text its combo item shows, with the code in
                // parentheses.
                almacen.SelectedIndex = almacen.FindString("( S2 )");
                // Aceptar writes the line into the temporary request table.
                f.GetType().GetMethod("btnaceptar_Click", x).Invoke(f, new object[] { null, EventArgs.Empty });
            }
            finally { f.Dispose(); }

            TmpSolicitudesMaterialCollection borrador = new TmpSolicitudesMaterialCollection();
            borrador.Query.Where(borrador.Query.IdUsuario == 7);
            borrador.Query.Load();
            // Exactly one draft line for user 7, carrying article 0001, 3 units and warehouse S2.
            TmpSolicitudesMaterial linea = Assert.Single(borrador);
            Assert.Equal("0001", linea.CodArticulo);
            Assert.Equal(3m, linea.Cantidad);
            Assert.Equal("S2", linea.Almacen);
        }
    }

    // Tablas Auxiliares > Características: a characteristic typed with its id and name (the add button) is saved
    // (the form is shown, never a message box).
    public class CharacteristicsTests : IClassFixture<Ventas>
    {
        public CharacteristicsTests(Ventas v) { }

        [Fact]
        public void A_characteristic_typed_with_its_id_and_name_is_saved()
        {
            System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            galriVik.Productos.frmcaracteristicas f = new galriVik.Productos.frmcaracteristicas();
            try
            {
                // Both fields are typed before the add button, because it saves the characteristic
                // under the id typed in the id field.
                f.Show();
                ((System.Windows.Forms.Control)f.GetType().GetField("edtid", x).GetValue(f)).Text = "5";
                ((System.Windows.Forms.Control)f.GetType().GetField("edtnombre", x).GetValue(f)).Text = "Talla";
                f.GetType().GetMethod("btnAnadir_Click", x).Invoke(f, new object[] { null, EventArgs.Empty });
            }
            finally { f.Dispose(); }

            ErpCaracteristicas leida = new ErpCaracteristicas();
            // Loading by key 5 proves the characteristic was stored under the typed id, not under
            // a generated one.
            Assert.True(leida.LoadByPrimaryKey(5));
            Assert.Equal("Talla", leida.Nombre);
        }
    }

    // Existencias > Gestión de Almacén > Gestión de Paquetes, F10 Nuevo: a package typed with its lot and
    // location is saved (F3 Guardar) under a new code, closed, and listed.
    public class PackagesTests : IClassFixture<Ventas>
    {
        public PackagesTests(Ventas v) { }

        [Fact]
        public void A_new_package_typed_in_its_card_is_saved_and_listed()
        {
            System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            galriVik.Paquetes.FrmNuevoPaquete f = new galriVik.Paquetes.FrmNuevoPaquete();
            int id;
            try
            {
                f.Show();
                ((System.Windows.Forms.Control)f.GetType().GetField("textEdit1", x).GetValue(f)).Text = "L-77";
                ((System.Windows.Forms.Control)f.GetType().GetField("textEdit2", x).GetValue(f)).Text = "A3";
                // Guardar stores the package and sets id_p to its new code. id_p is read before
                // Dispose.
                f.GetType().GetMethod("bGuardar_Click", x).Invoke(f, new object[] { null, EventArgs.Empty });
                id = f.id_p;
            }
            finally { f.Dispose(); }

            // A positive id shows the save produced a code. The package view must then list it
            // with its lot and location, and with state 0.
            Assert.True(id > 0);
            ErpVistaPaquetesCollection lista = new ErpVistaPaquetesCollection();
            lista.LoadAll();
            ErpVistaPaquetes paquete = Assert.Single(lista, p => p.IdPaquete == id);
            Assert.Equal("L-77", paquete.LotePaquete);
            Assert.Equal("A3", paquete.DescripcionPaquete);
            Assert.Equal(0, paquete.Estado);
        }
    }

    // Existencias > Productos: a product saved from its card is listed by the list's filter
    // (frmFiltroProductos' dictionary for the user's warehouse) with the product's own columns.
    public class ProductListTests : IClassFixture<Ventas>
    {
        public ProductListTests(Ventas v) { }

        [Fact]
        public void A_new_product_is_listed_in_the_warehouse_of_the_user_even_without_stock()
        {
            ProductosDS ds = new ProductosDS();
            ProductosDS.ERP_PRODUCTORow row = ds.ERP_PRODUCTO.NewERP_PRODUCTORow();
            // Only code, description and sale price are set. This product has no stock rows, which
            // the test relies on.
            row.producto_codigo = "PL-300";
            row.producto_descripcion = "Arandela listada";
            row.producto_precioVenta1 = 3.5m;
            ds.ERP_PRODUCTO.AddERP_PRODUCTORow(row);
            ProductoCN.ActualizarDatos(ds);

            // The list form's filter dictionary is built for the user's warehouse. The test only
            // overwrites the "Descripcion" entry with the product code.
            galriVik.Productos.frmFiltroProductos filtro = new galriVik.Productos.frmFiltroProductos(false);
            filtro.diccionario_filtro["Descripcion"] = "PL-300";
            VistaProductosConStockCollection lista = new VistaProductosConStockCollection();
            // CustomCargarProductos returns true when the load succeeds. Exactly one row must
            // match the new product.
            Assert.True(lista.CustomCargarProductos(filtro.diccionario_filtro));
            VistaProductosConStock p = Assert.Single(lista);
            Assert.Equal("Arandela listada", p.ProductoDescripcion);
            // Even without stock, the row is reported under the user's warehouse from UsuarioData.
            Assert.Equal(UsuarioData.Almacen, p.AcumuladoCodAlmacen);
        }
    }
}
