/*
 * Exercises manufacturing and auxiliary-table code against the database of the Caja fixture. Its
 * Valor method runs a SQL statement and returns the single value, which each test uses to check
 * the rows written. Most tests create their rows through EntitySpaces entities, open the form that
 * uses them with Show so its load runs, and reach private fields, handlers and static helpers by
 * reflection. Several then dispose the form before reading the tables back. Lots go through the
 * static Lotes methods, work orders and piece regularizations through OrdenCN, and production
 * orders through the phases that GeneraFasesDeEscandallo builds from a recipe.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    // Manufacturing (frmEjecutarOrdenProduccion, frmtransformacion): finishing an order books the lot
    // it makes with its stock entry, and the lots chosen for a material go out with its stock exit.
    public class ProductionTests : IClassFixture<Caja>
    {
        /// <summary>
        /// The fixture instance shared by all tests of the class, kept to run the checking queries.
        /// </summary>
        readonly Caja caja;
        public ProductionTests(Caja c) { caja = c; }

        [Fact]
        public void Finished_order_books_its_lot_in_and_the_materials_lots_out_up_to_the_quantity_used()
        {
            DateTime caducidad = DateTime.Today.AddMonths(6);
            // The lot made by the order is booked against movement 9101 in
            // ERP_ALB_PROV_LINEA_LOTES, the entry-side lot lines, with its full quantity of 5.
            Lotes.Inserta_Lote_desde_fabricacion(9101, "FAB-001", 5m, DateTime.Today, caducidad, "", 0);
            Assert.Equal(5m, Convert.ToDecimal(caja.Valor("SELECT LineaLote_Cantidad FROM ERP_ALB_PROV_LINEA_LOTES WHERE LineaLote_IdMovimiento = 9101 AND LineaLote_NumLote = 'FAB-001'")));

            Lotes a = new Lotes(); a.N_Lote = "MP-A"; a.Cantidad = 2;
            Lotes b = new Lotes(); b.N_Lote = "MP-B"; b.Cantidad = 4;
            Lotes sobra = new Lotes(); sobra.N_Lote = "MP-C"; sobra.Cantidad = 7;
            // Three units are taken from lots offered in the order A, B, C. A gives its 2 and B
            // the 1 still needed, and C gets no row at all. Each exit goes into
            // ERP_ALB_CLI_LINEA_LOTES against movement 9102.
            Lotes.Salida_Lotes_desde_fabricacion(9102, "0001", 3m, DateTime.Today, new List<Lotes> { a, b, sobra });
            Assert.Equal(2m, Convert.ToDecimal(caja.Valor("SELECT LineaLote_Cantidad FROM ERP_ALB_CLI_LINEA_LOTES WHERE LineaLote_IdMovimiento = 9102 AND LineaLote_NumLote = 'MP-A'")));
            Assert.Equal(1m, Convert.ToDecimal(caja.Valor("SELECT LineaLote_Cantidad FROM ERP_ALB_CLI_LINEA_LOTES WHERE LineaLote_IdMovimiento = 9102 AND LineaLote_NumLote = 'MP-B'")));
            Assert.Equal(0, Convert.ToInt32(caja.Valor("SELECT COUNT(*) FROM ERP_ALB_CLI_LINEA_LOTES WHERE LineaLote_IdMovimiento = 9102 AND LineaLote_NumLote = 'MP-C'")));
        }
        // The piece form's "Eliminar Orden de Trabajo": the work order goes with its process steps.
        [Fact]
        public void Deleting_a_work_order_removes_its_process_steps()
        {
            BusinessObjects.ErpOrdenTrabajo orden = new BusinessObjects.ErpOrdenTrabajo();
            orden.AddNew();
            orden.Fecha = DateTime.Today;
            orden.Estado = (int)OrdenCN.estado_orden.Pendiente;
            orden.Save();
            // A saved order must come back with a non-zero id, or the deletion below would be
            // checked against nothing.
            int id = orden.IdOrden.GetValueOrDefault();
            Assert.NotEqual(0, id);
            BusinessObjects.ErpDetalleProcesos paso = new BusinessObjects.ErpDetalleProcesos();
            paso.AddNew();
            // The process step is tied to the order only through OrdenFk, and Elimina_Orden must
            // remove it along with the order.
            paso.OrdenFk = id;
            paso.Descripcion = "Corte";
            paso.Save();

            OrdenCN.Elimina_Orden(id);
            Assert.Equal(0, Convert.ToInt32(caja.Valor("SELECT COUNT(*) FROM ERP_ORDEN_TRABAJO WHERE id_orden = " + id)));
            Assert.Equal(0, Convert.ToInt32(caja.Valor("SELECT COUNT(*) FROM ERP_DETALLE_PROCESOS WHERE orden_fk = " + id)));
        }
            // The piece forms' automatic entry: pieces missing from the warehouse enter it for the
        // document line, and cancelling the registration takes them out again.
        [Fact]
        public void Missing_pieces_enter_stock_for_the_line_and_cancelling_removes_them()
        {
            // Of the arguments to entrada_automatica, the test checks these: 7001 becomes the
            // regularization's linea_doc_fk, 2500 its medida, and 3 the quantity of the purchase
            // entry the returned regularization points to through ComprasFk.
            BusinessObjects.ErpPiezasRegularizacion reg = OrdenCN.entrada_automatica(7001, 1, 1, "01", "0001", 2500, 3);

            Assert.Equal(3, Convert.ToInt32(caja.Valor("SELECT cantidad FROM ERP_PIEZAS_COMPRAS WHERE id_entrada = " + reg.ComprasFk)));
            Assert.Equal(2500, Convert.ToInt32(caja.Valor("SELECT medida FROM ERP_PIEZAS_REGULARIZACION WHERE linea_doc_fk = 7001 AND tipoc_doc = 1")));
            // The returned regularization carries the name of product 0001 as the seed stores it.
            Assert.Equal("Producto de ejemplo", reg.NombreArt);

            // Cancelling the regularization removes both the purchase entry and the regularization
            // row, as the two counts of 0 check.
            OrdenCN.elimina_regularizaciones(new List<BusinessObjects.ErpPiezasRegularizacion> { reg });

            Assert.Equal(0, Convert.ToInt32(caja.Valor("SELECT COUNT(*) FROM ERP_PIEZAS_COMPRAS WHERE id_entrada = " + reg.ComprasFk)));
            Assert.Equal(0, Convert.ToInt32(caja.Valor("SELECT COUNT(*) FROM ERP_PIEZAS_REGULARIZACION WHERE linea_doc_fk = 7001")));
        }
    
        // Producción > Producción > Ctrl+ Nuevo: the order saved for a product follows its recipe:
        // its components become the order's materials for the quantity ordered.
        [Fact]
        public void New_order_for_a_product_takes_its_recipe_components_as_materials()
        {
            BusinessObjects.ErpEscandallo receta = new BusinessObjects.ErpEscandallo();
            receta.AddNew();
            receta.EscandalloDescripcion = "Receta de prueba";
            receta.EscandalloCodigoProducto = "0001";
            receta.EscandalloActivo = true;
            // The recipe yields one unit and its component line asks for 2, so each unit ordered
            // needs 2 of the component.
            receta.EscandalloUnidadesproducidas = 1;
            receta.Save();
            BusinessObjects.ErpEscandalloLineas linea = new BusinessObjects.ErpEscandalloLineas();
            linea.AddNew();
            linea.EscandallolineaEscandalloFk = receta.EscandalloId;
            linea.EscandallolineaTipolinea = "COMPONENTE";
            linea.EscandallolineaCodigo = "0001";
            linea.EscandallolineaNombre = "Componente de prueba";
            linea.EscandallolineaCantidad = 2;
            linea.Save();

            BusinessObjects.ErpOrdenProduccion orden = new BusinessObjects.ErpOrdenProduccion();
            orden.AddNew();
            orden.OrdenCodigoproducto = "0001";
            orden.OrdenCantidad = 3;
            orden.OrdenCantidadreal = 3;
            orden.OrdenFecha = DateTime.Today;
            orden.OrdenEstado = "PENDIENTE";
            orden.OrdenFinalizada = false;
            orden.OrdenIniciada = false;
            orden.OrdenEscandalloid = receta.EscandalloId;
            orden.Save();
            // GeneraFasesDeEscandallo is the private static helper the production proposal form
            // runs after saving an order. It builds the order's phases and materials from the
            // recipe given by id.
            typeof(galriVik.Fabricacion.frmPropuestaFabricacion).GetMethod("GeneraFasesDeEscandallo", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { orden, receta.EscandalloId.Value });

            BusinessObjects.ErpOrdenProduccionMaterialCollection materiales = new BusinessObjects.ErpOrdenProduccionMaterialCollection();
            materiales.Query.Where(materiales.Query.OrdenmaterialOrdenid == orden.OrdenId);
            Assert.True(materiales.Query.Load());
            Assert.Equal("0001", materiales[0].OrdenmaterialCodigoproducto);
            // The order is for 3 units and the recipe needs 2 per unit, so the planned quantity is
            // 3 × 2 = 6.
            Assert.Equal(6m, materiales[0].OrdenmaterialCantidadprevista);
        }
        // Producción > Producción > a new order for the recipe's product, executed
        // (frmEjecutarOrdenProduccion): the form opens on it and its process grid hands back the
        // order's processes, not the order.
        [Fact]
        public void Executing_an_order_opens_on_its_processes()
        {
            BusinessObjects.ErpEscandallo receta = new BusinessObjects.ErpEscandallo();
            receta.AddNew();
            receta.EscandalloDescripcion = "Receta a ejecutar";
            receta.EscandalloCodigoProducto = "0001";
            receta.EscandalloActivo = true;
            receta.EscandalloUnidadesproducidas = 1;
            receta.Save();
            BusinessObjects.ErpEscandalloLineas fase = new BusinessObjects.ErpEscandalloLineas();
            fase.AddNew();
            fase.EscandallolineaEscandalloFk = receta.EscandalloId;
            // The FASE line gives the order a phase, so the execution form has processes to show.
            fase.EscandallolineaTipolinea = "FASE";
            fase.EscandallolineaCodigo = "F1";
            fase.EscandallolineaNombre = "Montaje";
            fase.Save();
            BusinessObjects.ErpEscandalloLineas linea = new BusinessObjects.ErpEscandalloLineas();
            linea.AddNew();
            linea.EscandallolineaEscandalloFk = receta.EscandalloId;
            linea.EscandallolineaTipolinea = "COMPONENTE";
            linea.EscandallolineaCodigo = "0001";
            linea.EscandallolineaNombre = "Componente a ejecutar";
            linea.EscandallolineaCantidad = 1;
            linea.Save();
            BusinessObjects.ErpOrdenProduccion orden = new BusinessObjects.ErpOrdenProduccion();
            orden.AddNew();
            orden.OrdenCodigoproducto = "0001";
            orden.OrdenCantidad = 2;
            orden.OrdenCantidadreal = 2;
            orden.OrdenFecha = DateTime.Today;
            orden.OrdenEstado = "PENDIENTE";
            orden.OrdenFinalizada = false;
            orden.OrdenIniciada = false;
            orden.OrdenEscandalloid = receta.EscandalloId;
            // A destination warehouse is set because this order is opened in the execution form.
            orden.OrdenAlmacendestino = "01";
            orden.Save();
            typeof(galriVik.Fabricacion.frmPropuestaFabricacion).GetMethod("GeneraFasesDeEscandallo", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { orden, receta.EscandalloId.Value });

            using (galriVik.Fabricacion.frmEjecutarOrdenProduccion f = new galriVik.Fabricacion.frmEjecutarOrdenProduccion(orden.OrdenId.Value))
            {
                f.Show();
                // The process grid is the private gridView1 field. Each row it holds must be a
                // process entity, not the production order itself.
                DevExpress.XtraGrid.Views.Grid.GridView procesos = (DevExpress.XtraGrid.Views.Grid.GridView)f.GetType().GetField("gridView1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
                for (int i = 0; i < procesos.RowCount; i++)
                    Assert.IsType<BusinessObjects.ErpOrdenProduccionProceso>(procesos.GetRow(i));
            }
        }
            // Producción > Producción > Ctrl+ Nuevo, an order for the sample product by its seeded recipe (phase
        // Montaje, process Ensamblado, two of the component a unit), started, then its process finished
        // (frmEjecutarOrdenProduccion.finalizar_proceso, once its question is accepted): the component
        // leaves the warehouse, the product enters it and the order is finished.
        [Fact]
        public void Finished_order_books_the_product_in_and_its_components_out()
        {
            // The seeded recipe is found by its description; its id is the only column read.
            int receta = Convert.ToInt32(caja.Valor("SELECT escandallo_id FROM ERP_ESCANDALLO WHERE escandallo_descripcion = 'Escandallo de ejemplo'"));
            BusinessObjects.ErpOrdenProduccion orden = new BusinessObjects.ErpOrdenProduccion();
            orden.AddNew();
            orden.OrdenCodigoproducto = "0001";
            orden.OrdenDescripcionproducto = "Producto de ejemplo";
            orden.OrdenCantidad = 3;
            orden.OrdenCantidadreal = 3;
            orden.OrdenFecha = DateTime.Today;
            orden.OrdenLote = "L-PRUEBA";
            orden.OrdenAlmacendestino = "01";
            orden.OrdenEscandalloid = receta;
            orden.OrdenProduccionpropia = true;
            orden.OrdenEstado = "PENDIENTE";
            orden.OrdenFinalizada = false;
            orden.OrdenIniciada = false;
            orden.OrdenCosteproduccion = 0;
            orden.Save();
            // The phases, processes and materials are generated from the seeded recipe exactly as
            // for a new order in the proposal form.
            typeof(galriVik.Fabricacion.frmPropuestaFabricacion).GetMethod("GeneraFasesDeEscandallo", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { orden, receta });
            // Started: the phase and the clocking of operator 1 as the time control accepts them.
            BusinessObjects.ErpOrdenProduccionFase fase = orden.ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid[0];
            fase.OrdenfaseIniciada = true;
            fase.OrdenfaseFechainicio = DateTime.Now;
            // The clocking row is added through the phase's child collection, so saving the order
            // below also writes the phase changes and this row.
            BusinessObjects.ErpOrdenProduccionPicado picado = fase.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.AddNew();
            picado.OrdenpicadoHorainicio = DateTime.Now;
            picado.OrdenpicadoOrdenfaseid = fase.OrdenfaseId;
            picado.OrdenpicadoOrdenid = orden.OrdenId;
            picado.OrdenpicadoCodigooperador = 1;
            picado.OrdenpicadoHoras = 0;
            orden.Save();
            // Before finishing, the seeded recipe's two units of component 0002 per product give a
            // planned 3 × 2 = 6.
            Assert.Equal(6m, Convert.ToDecimal(caja.Valor("SELECT ordenmaterial_cantidadprevista FROM ERP_ORDEN_PRODUCCION_MATERIAL WHERE ordenmaterial_ordenid = " + orden.OrdenId + " AND ordenmaterial_codigoproducto = '0002'")));

            galriVik.Fabricacion.frmEjecutarOrdenProduccion f = new galriVik.Fabricacion.frmEjecutarOrdenProduccion(orden.OrdenId.Value);
            try
            {
                f.Show();
                // finalizar_proceso is the private method the form runs to finish the current
                // process; it takes no arguments.
                f.GetType().GetMethod("finalizar_proceso", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, null);
            }
            finally { f.Dispose(); }

            string orden_id = orden.OrdenId.ToString();
            // The entry of 3 units of 0001 is found through the order's orden_movimientostock, so
            // it must be the movement this order produced.
            Assert.Equal(3m, Convert.ToDecimal(caja.Valor("SELECT m.movimiento_unidadEntrada FROM ERP_MOVIMIENTO m JOIN ERP_ORDEN_PRODUCCION o ON o.orden_movimientostock = m.movimiento_id WHERE m.movimiento_codigoProducto = '0001' AND o.orden_id = " + orden_id)));
            // The exit of 6 units of 0002 is found through the material row's
            // ordenmaterial_movimientostock, so it must be the movement booked for this order's
            // material.
            Assert.Equal(6m, Convert.ToDecimal(caja.Valor("SELECT m.movimiento_unidadSalida FROM ERP_MOVIMIENTO m JOIN ERP_ORDEN_PRODUCCION_MATERIAL om ON om.ordenmaterial_movimientostock = m.movimiento_id WHERE m.movimiento_codigoProducto = '0002' AND om.ordenmaterial_ordenid = " + orden_id)));
            Assert.Equal("FINALIZADA", Convert.ToString(caja.Valor("SELECT orden_estado FROM ERP_ORDEN_PRODUCCION WHERE orden_id = " + orden.OrdenId)));
        }
            // Aplicación > Configuración > Administración Plantillas Mail (frmPlantillasMails): the list holds the
        // mail templates, not the rich-text print ones, and ticking "la aplicación la usa" saves the flag.
        [Fact]
        public void Mail_templates_list_their_own_and_save_the_application_flag()
        {
            BusinessObjects.ErpPlantillasMail correo = new BusinessObjects.ErpPlantillasMail();
            correo.AddNew();
            correo.Descripcion = "Aviso de envío";
            correo.Plantilla = "<p>Su pedido ha salido</p>";
            correo.TextoEnriquecido = false;
            correo.Save();
            BusinessObjects.ErpPlantillasMail diploma = new BusinessObjects.ErpPlantillasMail();
            diploma.AddNew();
            diploma.Descripcion = "Diploma";
            // This template is marked as rich text, so the mail list must leave it out.
            diploma.TextoEnriquecido = true;
            diploma.Save();

            galriVik.Plantillas.frmPlantillasMails f = new galriVik.Plantillas.frmPlantillasMails();
            try
            {
                f.Show();
                // The list and check box are found by control name among all nested controls, not
                // through private fields.
                System.Windows.Forms.ListBox lista = (System.Windows.Forms.ListBox)f.Controls.Find("lista", true)[0];
                List<string> nombres = new List<string>();
                // The list items are the template entities themselves, so their descriptions are
                // read directly.
                foreach (BusinessObjects.ErpPlantillasMail p in lista.Items) nombres.Add(p.Descripcion);
                Assert.DoesNotContain("Diploma", nombres);
                // Selecting the template by its position in the list makes it the one the check
                // box acts on.
                lista.SelectedIndex = nombres.IndexOf("Aviso de envío");
                ((System.Windows.Forms.CheckBox)f.Controls.Find("chkAplicaApp", true)[0]).Checked = true;
            }
            finally { f.Dispose(); }
            // No save is pressed. Ticking the box alone must write Aplica_app for the selected
            // template, which is read back after the form is disposed.
            Assert.True(Convert.ToBoolean(caja.Valor("SELECT Aplica_app FROM ERP_PLANTILLAS_MAIL WHERE Id_Plantilla = " + correo.IdPlantilla)));
        }
    
        /// <summary>
        /// Binding flags for the private instance fields and handlers that the tests below reach by
        /// reflection.
        /// </summary>
        const System.Reflection.BindingFlags Privado = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;

        // Tablas Auxiliares > Gestión de Puertos: Nuevo adds a row to the grid, the code and name typed
        // in it are saved by Guardar.
        [Fact]
        public void New_port_typed_in_the_grid_is_saved()
        {
            galriVik.Buques.FrmPuertos f = new galriVik.Buques.FrmPuertos();
            try
            {
                f.Show();
                System.Windows.Forms.ToolStrip barra = null;
                // The toolbar is found among the form's direct controls; if there is more than
                // one, the last one found is used.
                foreach (System.Windows.Forms.Control c in f.Controls) if (c is System.Windows.Forms.ToolStrip) barra = (System.Windows.Forms.ToolStrip)c;
                System.Windows.Forms.DataGridView rejilla = (System.Windows.Forms.DataGridView)f.GetType().GetField("rejilla", Privado).GetValue(f);
                // The first toolbar button adds the row, which becomes the grid's last row, and
                // the second saves the grid.
                barra.Items[0].PerformClick();
                System.Windows.Forms.DataGridViewRow fila = rejilla.Rows[rejilla.Rows.Count - 1];
                fila.Cells["Codigo"].Value = 9101;
                fila.Cells["Nombre"].Value = "Puerto de Vigo";
                barra.Items[1].PerformClick();
            }
            finally { f.Dispose(); }
            Assert.Equal("Puerto de Vigo", Convert.ToString(caja.Valor("SELECT nombre FROM ERP_PUERTOS WHERE codigo = 9101")));
        }

        // Tablas Auxiliares > Productos > Calendarios: a calendar is listed, and its card's calculation
        // saves each week's harvest week (sowing week plus whole weeks of growth, wrapped at 53) and
        // the average growth days.
        [Fact]
        public void Growth_calendar_is_listed_and_its_calculation_saves_harvest_weeks_and_default_days()
        {
            BusinessObjects.ErpCalendarioCrecimiento cal = new BusinessObjects.ErpCalendarioCrecimiento();
            cal.AddNew();
            cal.CalendariocrecimientoCodigo = "TOM";
            cal.CalendariocrecimientoDescripcion = "Tomate";
            cal.CalendariocrecimientoActivo = true;
            cal.Save();
            // Two lines are saved: week 10 with 35 growth days, and week 50 with 28.
            foreach (int[] l in new[] { new[] { 10, 35 }, new[] { 50, 28 } })
            {
                BusinessObjects.ErpCalendarioCrecimientoLineas linea = new BusinessObjects.ErpCalendarioCrecimientoLineas();
                linea.AddNew();
                linea.CalendariocrecimientolineaCalendarioFk = "TOM";
                linea.CalendariocrecimientolineaSemana = l[0];
                linea.CalendariocrecimientolineaDias = l[1];
                linea.Save();
            }
            galriVik.Fabricacion.frmListaCalendario lista = new galriVik.Fabricacion.frmListaCalendario();
            try
            {
                lista.Show();
                // The list's binding source holds the calendar entities, and the new code TOM must
                // be among them.
                Assert.Contains("TOM", ((System.Collections.IEnumerable)((System.Windows.Forms.BindingSource)lista.GetType().GetField("bindingSource1", Privado).GetValue(lista)).DataSource)
                    .Cast<BusinessObjects.ErpCalendarioCrecimiento>().Select(c => c.CalendariocrecimientoCodigo));
            }
            finally { lista.Dispose(); }
            galriVik.Fabricacion.frmCalendarioProduccion f = new galriVik.Fabricacion.frmCalendarioProduccion("TOM");
            try
            {
                f.Show();
                // toolStripButton1_Click is the card's calculation command, run directly.
                f.GetType().GetMethod("toolStripButton1_Click", Privado).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            finally { f.Dispose(); }
            // Week 10 plus 35 days, 5 whole weeks, gives harvest week 15.
            Assert.Equal(15, Convert.ToInt32(caja.Valor("SELECT calendariocrecimientolinea_semanarecogida FROM ERP_CALENDARIO_CRECIMIENTO_LINEAS WHERE calendariocrecimientolinea_calendario_fk = 'TOM' AND calendariocrecimientolinea_semana = 10")));
            // Week 50 plus 28 days, 4 whole weeks, gives 54, which wraps past 53 to week 1.
            Assert.Equal(1, Convert.ToInt32(caja.Valor("SELECT calendariocrecimientolinea_semanarecogida FROM ERP_CALENDARIO_CRECIMIENTO_LINEAS WHERE calendariocrecimientolinea_calendario_fk = 'TOM' AND calendariocrecimientolinea_semana = 50")));
            // The average of 35 and 28 days is 31.5; the expected default of 31 means the half is
            // dropped.
            Assert.Equal(31, Convert.ToInt32(caja.Valor("SELECT calendariocrecimiento_diasdefecto FROM ERP_CALENDARIO_CRECIMIENTO WHERE calendariocrecimiento_codigo = 'TOM'")));
        }

        // Tablas Auxiliares > Productos > Embalajes: a new packaging (the navigator's add) typed with its
        // code, name and sizes is saved.
        [Fact]
        public void New_packaging_typed_in_its_form_is_saved()
        {
            galriVik.Fabricacion.frmEmbalajes f = new galriVik.Fabricacion.frmEmbalajes();
            try
            {
                f.Show();
                ((System.Windows.Forms.BindingSource)f.GetType().GetField("erpEmbalajeCollectionBindingSource", Privado).GetValue(f)).AddNew();
                foreach (string[] c in new[] { new[] { "embalajeCodigoTextBox", "940" }, new[] { "embalajeNombreTextBox", "Caja de 40" }, new[] { "embalajeAnchoTextBox", "40" } })
                {
                    System.Windows.Forms.TextBox caja_texto = (System.Windows.Forms.TextBox)f.GetType().GetField(c[0], Privado).GetValue(f);
                    caja_texto.Text = c[1];
                    // Setting Text from code does not validate the box, so the value is pushed
                    // into the bound entity explicitly before saving.
                    caja_texto.DataBindings[0].WriteValue();
                }
                // The navigator's save handler writes the new packaging, which is then read back
                // by its code, 940.
                f.GetType().GetMethod("erpEmbalajeCollectionBindingNavigatorSaveItem_Click", Privado).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            finally { f.Dispose(); }
            Assert.Equal("Caja de 40", Convert.ToString(caja.Valor("SELECT embalaje_nombre FROM ERP_EMBALAJE WHERE embalaje_codigo = 940")));
            Assert.Equal(40m, Convert.ToDecimal(caja.Valor("SELECT embalaje_ancho FROM ERP_EMBALAJE WHERE embalaje_codigo = 940")));
        }

        // Tablas Auxiliares > Administración de Normas ISO > Nuevo: the norm typed in its card is saved
        // and the list shows it.
        [Fact]
        public void New_iso_norm_typed_in_its_card_is_listed()
        {
            galriVik.NormasISO.FrmNormasISO f = new galriVik.NormasISO.FrmNormasISO();
            try
            {
                f.Show();
                ((System.Windows.Forms.TextBox)f.GetType().GetField("txtCodigo", Privado).GetValue(f)).Text = "ISO9001";
                ((System.Windows.Forms.TextBox)f.GetType().GetField("txtNombre", Privado).GetValue(f)).Text = "Gestión de la calidad";
                // The codes are typed straight into the text boxes and the save handler is run
                // without validating them.
                f.GetType().GetMethod("bGuardar_Click", Privado).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            finally { f.Dispose(); }
            galriVik.NormasISO.frmListaNormasISO lista = new galriVik.NormasISO.frmListaNormasISO();
            try
            {
                lista.Show();
                BusinessObjects.ErpReglasCalidadCollection reglas = (BusinessObjects.ErpReglasCalidadCollection)lista.GetType().GetField("erpReglasCalidadCollection1", Privado).GetValue(lista);
                // The list's collection must hold a norm with code ISO9001 whose name is the one
                // typed.
                Assert.Contains("Gestión de la calidad", reglas.Cast<BusinessObjects.ErpReglasCalidad>().Where(r => r.ReglaCodigo == "ISO9001").Select(r => r.ReglaNombre));
            }
            finally { lista.Dispose(); }
        }

        // Existencias > ... > Entradas y Salidas de Armas > Nueva: the entry typed for a new firearm (serial,
        // make) is saved under the year's next entry number, and the list shows the firearm.
        [Fact]
        public void New_firearm_entry_typed_in_its_card_is_listed()
        {
            galriVik.Armas.frmDatosArma f = new galriVik.Armas.frmDatosArma("@_NEW_ARMA_@");
            try
            {
                f.Show();
                // The entry button is pressed before the fields are typed, which sets the card up
                // for an entry.
                f.GetType().GetMethod("btnentrada_Click", Privado).Invoke(f, new object[] { f, EventArgs.Empty });
                foreach (string[] c in new[] { new[] { "edtnumserie", "SN-9101" }, new[] { "textEdit4", "Beretta" } })
                {
                    DevExpress.XtraEditors.BaseEdit campo = (DevExpress.XtraEditors.BaseEdit)f.GetType().GetField(c[0], Privado).GetValue(f);
                    campo.Text = c[1];
                    // Each field must pass its own validation before the card is accepted.
                    Assert.True(campo.DoValidate());
                }
                f.GetType().GetMethod("btnacepta_Click", Privado).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            finally { f.Dispose(); }
            Assert.Equal("Beretta", Convert.ToString(caja.Valor("SELECT Marca FROM ERP_ARMAS WHERE Num_Serie = 'SN-9101'")));
            // The entry is saved under the current year as its Ejercicio.
            Assert.Equal(DateTime.Now.Year, Convert.ToInt32(caja.Valor("SELECT Ejercicio FROM ERP_ARMAS WHERE Num_Serie = 'SN-9101'")));
            galriVik.Armas.frmListadoArmas lista = new galriVik.Armas.frmListadoArmas();
            try
            {
                lista.Show();
                BusinessObjects.ErpArmasCollection armas = (BusinessObjects.ErpArmasCollection)lista.GetType().GetField("erpArmasCollection1", Privado).GetValue(lista);
                Assert.Contains("SN-9101", armas.Cast<BusinessObjects.ErpArmas>().Select(a => a.NumSerie));
            }
            finally { lista.Dispose(); }
        }

        // Existencias > Gestión de Almacén > Control de Lotes / Series > Vida de un Lote / Serie: the lot number
        // typed finds its entry, and the search lists the entry and the exit that took from it, by date;
        // the lot's stock is what is left.
        [Fact]
        public void Life_of_a_lot_lists_its_entry_and_its_exit()
        {
            BusinessObjects.ErpMovimiento entrada = new BusinessObjects.ErpMovimiento();
            entrada.AddNew();
            entrada.MovimientoCodigoProducto = "0001";
            entrada.MovimientoCodAlmacen = "01";
            entrada.MovimientoEjercicio = DateTime.Today.Year.ToString();
            entrada.MovimientoUnidadEntrada = 10;
            entrada.MovimientoFechaEntrada = DateTime.Today.AddDays(-3);
            // The entry movement is of type "1", 10 units received three days ago, and its lot
            // below gets the full 10.
            entrada.MovimientoTipo = 0;
            entrada.MovimientoEstadoFk = 0;
            entrada.MovimientoTipoMovimiento = "1";
            entrada.MovimientoDocumento = "5/A";
            entrada.Save();
            Lotes.Inserta_Lote_desde_fabricacion(entrada.MovimientoId.Value, "VL-9101", 10m, DateTime.Today.AddDays(-3), DateTime.Today.AddMonths(6), "", 0);
            BusinessObjects.ErpMovimiento salida = new BusinessObjects.ErpMovimiento();
            salida.AddNew();
            salida.MovimientoCodigoProducto = "0001";
            salida.MovimientoCodAlmacen = "01";
            salida.MovimientoEjercicio = DateTime.Today.Year.ToString();
            salida.MovimientoUnidadSalida = 4;
            salida.MovimientoFechaSalida = DateTime.Today;
            salida.MovimientoTipo = 0;
            salida.MovimientoEstadoFk = 1;
            // The exit movement is of type "2", 4 units going out today, linked to the lot only by
            // the row inserted below.
            salida.MovimientoTipoMovimiento = "2";
            salida.MovimientoDocumento = "7/A";
            salida.Save();
            // The lot's entry line id is read so the exit line can point back at the entry it
            // takes from.
            object id_entrada = caja.Valor("SELECT LineaLoteId FROM ERP_ALB_PROV_LINEA_LOTES WHERE LineaLote_NumLote = 'VL-9101'");
            // The exit lot line is written with plain SQL, with LineaLote_IdLinea 0, recording
            // that 4 units of the lot went out with the exit movement.
            caja.Valor("INSERT INTO ERP_ALB_CLI_LINEA_LOTES (LineaLote_IdLinea, LineaLote_NumLote, LineaLote_Cantidad, LineaLote_IdMovimiento, LineaLote_IdEntrada) VALUES (0, 'VL-9101', 4, " + salida.MovimientoId + ", " + id_entrada + ")");

            galriVik.Fabricacion.frmVidadeLote f = new galriVik.Fabricacion.frmVidadeLote();
            try
            {
                f.Show();
                ((System.Windows.Forms.TextBox)f.GetType().GetField("edtlote", Privado).GetValue(f)).Text = "VL-9101";
                // Typing the lot number and running the search handler fills the form's private
                // life-of-lot collection.
                f.GetType().GetMethod("button1_Click", Privado).Invoke(f, new object[] { f, EventArgs.Empty });
                BusinessObjects.ErpVistaVidaLoteCollection vida = (BusinessObjects.ErpVistaVidaLoteCollection)f.GetType().GetField("erpVistaVidaLoteCollection1", Privado).GetValue(f);
                // The rows come back ordered by date, so the older entry ("1", 10) comes before
                // the exit ("2", 4).
                Assert.Equal(new[] { "1", "2" }, vida.Cast<BusinessObjects.ErpVistaVidaLote>().Select(v => v.TMovi).ToArray());
                Assert.Equal(new[] { 10m, 4m }, vida.Cast<BusinessObjects.ErpVistaVidaLote>().Select(v => v.CantLote.Value).ToArray());
            }
            finally { f.Dispose(); }
            // The lot stock view gives what is left: 10 in minus 4 out is 6.
            Assert.Equal(6m, Convert.ToDecimal(caja.Valor("SELECT Cantidad FROM ERP_VISTA_STOCK_LOTES WHERE NumLote = 'VL-9101'")));
        }
    }
}
