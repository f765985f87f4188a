using System;
using System.Collections.Generic;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    // Manufacturing (frmEjecutarOrdenProduccion, frmtransformacion): finishing an order books the lot
    // it makes with its stock entry, and the lots chosen for a material go out with its stock exit.
    public class ProductionTests : IClassFixture<Caja>
    {
        readonly Caja caja;
        public ProductionTests(Caja c) { caja = c; }

        [Fact]
        public void Finished_order_books_its_lot_in_and_the_materials_lots_out_up_to_the_quantity_used()
        {
            DateTime caducidad = DateTime.Today.AddMonths(6);
            Lotes.Inserta_Lote_desde_fabricacion(9101, "FAB-001", 5m, DateTime.Today, caducidad, "", 0);
            Assert.Equal(5m, Convert.ToDecimal(caja.Valor("SELECT LineaLote_Cantidad FROM ERP_ALB_PROV_LINEA_LOTES WHERE LineaLote_IdMovimiento = 9101 AND LineaLote_NumLote = 'FAB-001'")));

            Lotes a = new Lotes(); a.N_Lote = "MP-A"; a.Cantidad = 2;
            Lotes b = new Lotes(); b.N_Lote = "MP-B"; b.Cantidad = 4;
            Lotes sobra = new Lotes(); sobra.N_Lote = "MP-C"; sobra.Cantidad = 7;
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
            int id = orden.IdOrden.GetValueOrDefault();
            Assert.NotEqual(0, id);
            BusinessObjects.ErpDetalleProcesos paso = new BusinessObjects.ErpDetalleProcesos();
            paso.AddNew();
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
            BusinessObjects.ErpPiezasRegularizacion reg = OrdenCN.entrada_automatica(7001, 1, 1, "01", "0001", 2500, 3);

            Assert.Equal(3, Convert.ToInt32(caja.Valor("SELECT cantidad FROM ERP_PIEZAS_COMPRAS WHERE id_entrada = " + reg.ComprasFk)));
            Assert.Equal(2500, Convert.ToInt32(caja.Valor("SELECT medida FROM ERP_PIEZAS_REGULARIZACION WHERE linea_doc_fk = 7001 AND tipoc_doc = 1")));
            Assert.Equal("Producto de ejemplo", reg.NombreArt);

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
            typeof(galriVik.Fabricacion.frmPropuestaFabricacion).GetMethod("GeneraFasesDeEscandallo", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { orden, receta.EscandalloId.Value });

            BusinessObjects.ErpOrdenProduccionMaterialCollection materiales = new BusinessObjects.ErpOrdenProduccionMaterialCollection();
            materiales.Query.Where(materiales.Query.OrdenmaterialOrdenid == orden.OrdenId);
            Assert.True(materiales.Query.Load());
            Assert.Equal("0001", materiales[0].OrdenmaterialCodigoproducto);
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
            orden.OrdenAlmacendestino = "01";
            orden.Save();
            typeof(galriVik.Fabricacion.frmPropuestaFabricacion).GetMethod("GeneraFasesDeEscandallo", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { orden, receta.EscandalloId.Value });

            using (galriVik.Fabricacion.frmEjecutarOrdenProduccion f = new galriVik.Fabricacion.frmEjecutarOrdenProduccion(orden.OrdenId.Value))
            {
                f.Show();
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
            typeof(galriVik.Fabricacion.frmPropuestaFabricacion).GetMethod("GeneraFasesDeEscandallo", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { orden, receta });
            // Started: the phase and the clocking of operator 1 as the time control accepts them.
            BusinessObjects.ErpOrdenProduccionFase fase = orden.ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid[0];
            fase.OrdenfaseIniciada = true;
            fase.OrdenfaseFechainicio = DateTime.Now;
            BusinessObjects.ErpOrdenProduccionPicado picado = fase.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.AddNew();
            picado.OrdenpicadoHorainicio = DateTime.Now;
            picado.OrdenpicadoOrdenfaseid = fase.OrdenfaseId;
            picado.OrdenpicadoOrdenid = orden.OrdenId;
            picado.OrdenpicadoCodigooperador = 1;
            picado.OrdenpicadoHoras = 0;
            orden.Save();
            Assert.Equal(6m, Convert.ToDecimal(caja.Valor("SELECT ordenmaterial_cantidadprevista FROM ERP_ORDEN_PRODUCCION_MATERIAL WHERE ordenmaterial_ordenid = " + orden.OrdenId + " AND ordenmaterial_codigoproducto = '0002'")));

            galriVik.Fabricacion.frmEjecutarOrdenProduccion f = new galriVik.Fabricacion.frmEjecutarOrdenProduccion(orden.OrdenId.Value);
            try
            {
                f.Show();
                f.GetType().GetMethod("finalizar_proceso", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, null);
            }
            finally { f.Dispose(); }

            string orden_id = orden.OrdenId.ToString();
            Assert.Equal(3m, Convert.ToDecimal(caja.Valor("SELECT m.movimiento_unidadEntrada FROM ERP_MOVIMIENTO m JOIN ERP_ORDEN_PRODUCCION o ON o.orden_movimientostock = m.movimiento_id WHERE m.movimiento_codigoProducto = '0001' AND o.orden_id = " + orden_id)));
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
            diploma.TextoEnriquecido = true;
            diploma.Save();

            galriVik.Plantillas.frmPlantillasMails f = new galriVik.Plantillas.frmPlantillasMails();
            try
            {
                f.Show();
                System.Windows.Forms.ListBox lista = (System.Windows.Forms.ListBox)f.Controls.Find("lista", true)[0];
                Assert.Single(lista.Items);
                Assert.Equal("Aviso de envío", ((BusinessObjects.ErpPlantillasMail)lista.Items[0]).Descripcion);
                lista.SelectedIndex = 0;
                ((System.Windows.Forms.CheckBox)f.Controls.Find("chkAplicaApp", true)[0]).Checked = true;
            }
            finally { f.Dispose(); }
            Assert.True(Convert.ToBoolean(caja.Valor("SELECT Aplica_app FROM ERP_PLANTILLAS_MAIL WHERE Id_Plantilla = " + correo.IdPlantilla)));
        }
    }
}
