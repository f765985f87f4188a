using System;
using System.Reflection;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    /// <summary>The company database as the till's forms read it: the company's decimals and id set.</summary>
    public class CajaFormularios : Finanzas
    {
        public CajaFormularios()
        {
            EmpresaData.DECIMALES = 2;
            DBHelperBusiness.empresa_id = EmpresaData.Empresa;
        }
    }

    public class TillMoreTests : IClassFixture<CajaFormularios>
    {
        readonly CajaFormularios db;
        public TillMoreTests(CajaFormularios c) { db = c; }

        static object Campo(object f, string nombre)
        {
            return f.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f);
        }

        // Empleados > Anticipos (frmGenMovimiento): a payment out of the till with its reason, the
        // row built as the form's load and save build it (open session, type 4, negative amount),
        // stored by the call its save makes.
        [Fact]
        public void An_advance_paid_from_the_till_is_stored_with_its_reason()
        {
            CajaDS.ERP_CAJA_DETTellaTow sesion = CajaCN.ObtenerDetalleCajaActual("1", 1);
            MovCajaDS ds = new MovCajaDS();
            MovCajaDS.ERP_MOVIMIENTO_CAJARow m = ds.ERP_MOVIMIENTO_CAJA.NewERP_MOVIMIENTO_CAJARow();
            m.movCaja_caja_fk = 1;
            m.movCaja_CodCajero = "1";
            m.movCaja_arqueo = false;
            m.movCaja_detalleCaja_fk = sesion.detalleCaja_id;
            m.movCaja_ejercicio = DateTime.Now.Year.ToString();
            m.movCaja_fCreacion = DateTime.Now;
            m.movCaja_Fecha = m.movCaja_fCreacion.ToShortDateString();
            m.movCaja_hora = m.movCaja_fCreacion.ToShortTimeString();
            m.movCaja_tipo = 4;
            m.movCaja_Doc = "";
            m.movCaja_TipoDoc = 1;
            m.movCaja_fpago_fk = FormasPagoCN.FormaPagoEfectivo();
            m.movCaja_observacion = "ANTICIPO NOMINA MARZO";
            m.movCaja_cantidad = decimal.Parse("150") * (-1);
            ds.ERP_MOVIMIENTO_CAJA.AddERP_MOVIMIENTO_CAJARow(m);

            MovimientoCajaCN.ActualizarDatos(ds);

            ErpMovimientoCaja guardado = new ErpMovimientoCaja();
            Assert.True(guardado.LoadByPrimaryKey(m.movCaja_id));
            Assert.Equal("ANTICIPO NOMINA MARZO", guardado.MovCajaObservacion);
            Assert.Equal(-150m, guardado.MovCajaCantidad.GetValueOrDefault());
            Assert.Equal(sesion.detalleCaja_id, guardado.MovCajaDetalleCajaFk.GetValueOrDefault());
        }

        // Gestión de Servicios > Movimientos de Extintores and > Movimientos de Extintores
        // Pendientes: each list's load shows the seeded movement of its kind, and only it.
        [Fact]
        public void The_extinguisher_lists_show_the_done_and_the_pending_movement()
        {
            galriVik.Servicios.FrmMovimientoExtintores hechos = new galriVik.Servicios.FrmMovimientoExtintores();
            galriVik.Servicios.FrmMovimientosExtintoresPendientes pendientes = new galriVik.Servicios.FrmMovimientosExtintoresPendientes();
            try
            {
                hechos.Show();
                pendientes.Show();
                System.Windows.Forms.Application.DoEvents();

                ErpMovimientosExtintoresCollection lista = (ErpMovimientosExtintoresCollection)Campo(hechos, "erpMovimientosExtintoresCollection1");
                DevExpress.XtraGrid.Views.Grid.GridView rejilla = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(hechos, "gridView1");
                Assert.Equal(1, rejilla.DataRowCount);
                Assert.Equal("Retirado a revisión", Convert.ToString(lista[0].Comentarios));
                Assert.Equal("EXT-0001", Convert.ToString(lista[0].GetColumn("Numserie")));

                lista = (ErpMovimientosExtintoresCollection)Campo(pendientes, "erpMovimientosExtintoresCollection1");
                rejilla = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(pendientes, "gridView1");
                Assert.Equal(1, rejilla.DataRowCount);
                Assert.Equal("Pendiente de devolver", Convert.ToString(lista[0].Comentarios));
            }
            finally
            {
                hechos.Dispose();
                pendientes.Dispose();
            }
        }

        // Compras > Facturas > new supplier invoice (frmNuevaFacturaProveedor): a new invoice of
        // series A (as the search creates it) with its supplier, number and amounts is saved by
        // the form's own save (guardar_todo), with no message on the way.
        [Fact]
        public void A_new_supplier_invoice_is_saved_by_its_card()
        {
            galriVik.FacturasProv.frmNuevaFacturaProveedor f = new galriVik.FacturasProv.frmNuevaFacturaProveedor();
            try
            {
                f.Show();
                ErpFacturasProveedorCollection facturas = (ErpFacturasProveedorCollection)Campo(f, "erpFacturasProveedorCollection1");
                ErpFacturasProveedor fac = facturas.AddNew();
                fac.Registro = FacturasProveedorCN.devuelve_siguiente_en_centro("A", 2026);
                fac.Ejercicio = 2026;
                fac.Centro = "A";
                fac.Fecha = fac.FechaRegistro = fac.FechaSistema = new DateTime(2026, 3, 2);
                fac.Proveedor = "1";
                fac.Concepto = "FP-2026-77";
                fac.Base1 = 100;
                fac.Iva1 = 21;
                fac.ImpIva1 = 21;
                fac.Total = fac.TotalCobrar = 121;
                ((System.Windows.Forms.BindingSource)Campo(f, "bindingSource1")).ResetBindings(false);

                Assert.Equal(0, Usuario.Pulsa(f, "guardar_todo"));

                Assert.True(fac.IdFactura.GetValueOrDefault() > 0);
                Assert.Equal(121m, Convert.ToDecimal(db.Valor("SELECT Total FROM ERP_FACTURAS_PROVEEDOR WHERE Concepto = @p0 AND Proveedor = @p1", "FP-2026-77", "1")));
            }
            finally { f.Dispose(); }
        }
    }
}
