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
    }
}
