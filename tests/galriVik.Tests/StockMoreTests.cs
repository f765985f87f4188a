/*
 * Drives several warehouse forms the way a user would, without any click: each test seeds rows
 * through the business objects or through raw SQL in Valor, shows the form so that its load code
 * fills its lists, then reads the form's private fields or calls its private methods by reflection
 * and checks what they hold. Each form is disposed in a finally block, and anything the form saved
 * is read back afresh from the database instead of being taken from the form.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Reflection;
using TiendaComun;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    /// <summary>More Existencias menu jobs, through the methods their forms run (never a message box).</summary>
    public class StockMoreTests : IClassFixture<Ventas>
    {
        /// <summary>
        /// Selects non-public instance members, so that reflection reaches the forms' private
        /// fields (lists, combo boxes) and private methods (cargadatos, inserta_linea,
        /// guardar_todo).
        /// </summary>
        private const BindingFlags X = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// The fixture parameter is unused; taking it makes xUnit build the shared class fixture
        /// before the first test of this class runs.
        /// </summary>
        public StockMoreTests(Ventas v) { }

        // Existencias > Pedidos internos: an order the user's warehouse made to another is listed among the
        // pending orders made by it, and not among those it has to serve.
        [Fact]
        public void An_internal_order_is_listed_for_the_warehouse_that_made_it()
        {
            // The order goes from the user's warehouse to 'ZZ9' in the pending state; its comment
            // text 'A ZZ9' is the marker both assertions use to find it.
            Valor("INSERT INTO ERP_PEDIDOS_INTERNOS (interno_alm_origen, interno_alm_destino, interno_codProducto, interno_cantidad_pedida, interno_fecha, interno_estado, interno_comentario) VALUES ('"
                + UsuarioData.Almacen + "', 'ZZ9', '0001', 2, GETDATE(), " + (int)Enumerados.EstadoPedInterno.Pendiente + ", 'A ZZ9')");

            galriVik.PedInternos.frmListadoPedidos f = new galriVik.PedInternos.frmListadoPedidos("admin");
            try
            {
                // Showing the form runs its load code, and the first assertion relies on that
                // alone having filled the private pedidos dataset.
                f.Show();
                // Reads the field anew on each call, so the second assertion sees whatever dataset
                // the field holds after cargadatos runs, not the one read before it.
                Func<TiendaDatos.PedidosInternosDS> pedidos = () => (TiendaDatos.PedidosInternosDS)f.GetType().GetField("pedidos", X).GetValue(f);
                Assert.Contains(pedidos().ERP_PEDIDOS_INTERNOS, p => p.interno_comentario == "A ZZ9");
                ((System.Windows.Forms.ComboBox)f.GetType().GetField("cmbVista", X).GetValue(f)).SelectedIndex = 1;
                f.GetType().GetMethod("cargadatos", X).Invoke(f, null);
                Assert.DoesNotContain(pedidos().ERP_PEDIDOS_INTERNOS, p => p.interno_comentario == "A ZZ9");
            }
            finally { f.Dispose(); }
        }

        // Existencias > Gestión de Movimientos de Almacén > Gestión de Movimientos de Almacén: a finished request
        // (state 3) is listed with its document; an open one is not.
        [Fact]
        public void The_movements_list_shows_the_finished_requests_only()
        {
            // A request needs a movement type, so the id of the type coded 'TRA' is looked up once
            // and reused for both requests.
            int tipo = Convert.ToInt32(Valor("SELECT tipo_regularizacion_id FROM ERP_TIPO_REGULARIZACION WHERE tipo_regularizacion_codigo = 'TRA'"));
            // Creates and saves one request for assistant 1 from warehouse '01' in the given state
            // and returns the id the save assigned.
            Func<int, int> peticion = estado =>
            {
                BusinessObjects.ErpPeticionAlmacen p = new BusinessObjects.ErpPeticionAlmacen();
                p.AddNew();
                p.PeticionDependienteFk = 1;
                p.PeticionTipoMovFk = tipo;
                p.PeticionAlmOrigen = "01";
                p.PeticionFechaDependiente = DateTime.Now;
                p.PeticionFechaGenera = DateTime.Now;
                // Document number 7 with type TRA gives the expected Documento text 'TRA - 7 / '
                // followed by the current year.
                p.PeticionNumDoc = 7;
                p.PeticionEstado = estado;
                p.Save();
                return p.PeticionId.Value;
            };
            // State 3 is the finished request the list must show; state 0 is the open one it must
            // leave out.
            int terminada = peticion(3), abierta = peticion(0);

            galriVik.Almacenes.frmListaPeticionMadera f = new galriVik.Almacenes.frmListaPeticionMadera();
            try
            {
                f.Show();
                BusinessObjects.ErpPeticionAlmacenCollection lista = (BusinessObjects.ErpPeticionAlmacenCollection)f.GetType().GetField("erpPeticionAlmacenCollection1", X).GetValue(f);
                // Assert.Single with a predicate fails unless exactly one listed request has that
                // id, and hands back that row for the Documento check.
                BusinessObjects.ErpPeticionAlmacen fila = Assert.Single(lista, p => p.PeticionId == terminada);
                Assert.Equal("TRA - 7 / " + DateTime.Now.Year, fila.GetColumn("Documento"));
                Assert.DoesNotContain(lista, p => p.PeticionId == abierta);
            }
            finally { f.Dispose(); }
        }

        // Existencias > Gestión de Movimientos de Almacén > Movimientos de Piezas Automáticas: an automatic piece
        // movement is listed, a discarded one shown as discarded.
        [Fact]
        public void An_automatic_piece_movement_is_listed_with_its_discard()
        {
            BusinessObjects.ErpPiezasRegularizacion pieza = new BusinessObjects.ErpPiezasRegularizacion();
            pieza.AddNew();
            pieza.CodArt = "0001";
            pieza.CodAlm = "01";
            pieza.Medida = 250;
            pieza.Piezas = 3;
            pieza.Fecha = DateTime.Now;
            pieza.Regulada = true;
            // Both flags set: the row counts as regulated and discarded, which the list view must
            // report through its Descarte column.
            pieza.Descartada = true;
            pieza.Save();

            galriVik.Almacenes.frmListaRegularizacionMadera f = new galriVik.Almacenes.frmListaRegularizacionMadera();
            try
            {
                f.Show();
                BusinessObjects.ErpVistaPiezasRegularizacionCollection lista = (BusinessObjects.ErpVistaPiezasRegularizacionCollection)f.GetType().GetField("erpVistaPiezasRegularizacionCollection1", X).GetValue(f);
                // IdRegula is filled in by Save, so it identifies exactly the row this test wrote.
                BusinessObjects.ErpVistaPiezasRegularizacion fila = Assert.Single(lista, p => p.IdRegula == pieza.IdRegula);
                Assert.Equal(3, fila.Piezas);
                Assert.True(fila.Descarte);
            }
            finally { f.Dispose(); }
        }

        // Existencias > Gestión de Movimientos de Almacén > Nueva Petición / Mis Peticiones: a new request card
        // takes the user's warehouse and a product line, is saved, and opens again with its line.
        [Fact]
        public void A_new_request_is_saved_with_its_line_and_opens_again()
        {
            // Sets the current assistant the request card saves with; the reload below checks that
            // PeticionDependienteFk came out as this 1.
            mainSGI.DependActual = 1;
            int producto = Convert.ToInt32(Valor("SELECT producto_id FROM ERP_PRODUCTO WHERE producto_codigo = '0001'"));
            galriVik.Almacenes.FrmPeticion f = new galriVik.Almacenes.FrmPeticion();
            int id;
            try
            {
                f.Show();
                // Adds one line for the product with quantity 5, the value the reopened card is
                // later checked against.
                f.GetType().GetMethod("inserta_linea", X).Invoke(f, new object[] { producto, 5m, 0m });
                Assert.True((bool)f.GetType().GetMethod("guardar_todo", X).Invoke(f, null));
                // The id is read from the form's own request object before Dispose, since the form
                // holds the only reference to it.
                id = ((BusinessObjects.ErpPeticionAlmacen)f.GetType().GetField("peticion", X).GetValue(f)).PeticionId.Value;
            }
            finally { f.Dispose(); }

            BusinessObjects.ErpPeticionAlmacen guardada = new BusinessObjects.ErpPeticionAlmacen();
            // LoadByPrimaryKey returns false if no row has that id, so this proves the request
            // reached the database.
            Assert.True(guardada.LoadByPrimaryKey(id));
            Assert.Equal(UsuarioData.Almacen.ToString(), guardada.PeticionAlmOrigen);
            Assert.Equal(1, guardada.PeticionDependienteFk);
            // The constructor taking an id opens the saved request instead of a blank card.
            galriVik.Almacenes.FrmPeticion abierta = new galriVik.Almacenes.FrmPeticion(id);
            try
            {
                abierta.Show();
                BusinessObjects.ErpVistaPeticionesLineasCollection lineas = (BusinessObjects.ErpVistaPeticionesLineasCollection)abierta.GetType().GetField("erpVistaPeticionesLineasCollection1", X).GetValue(abierta);
                BusinessObjects.ErpVistaPeticionesLineas linea = Assert.Single(lineas);
                Assert.Equal(producto, linea.PeticionLineaProdFk);
                Assert.Equal(5m, linea.PeticionLineaCantidad);
            }
            finally { abierta.Dispose(); }
        }

        /// <summary>
        /// Runs one statement on a fresh connection to the company database and returns
        /// ExecuteScalar's result: the first column of the first row, or null for an INSERT, which
        /// returns no rows.
        /// </summary>
        private static object Valor(string sql)
        {
            using (SqlConnection cn = new SqlConnection(ConfigSQL.Empresa))
            {
                cn.Open();
                return new SqlCommand(sql, cn).ExecuteScalar();
            }
        }
    }
}
