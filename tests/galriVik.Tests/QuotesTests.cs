/*
 * Exercises quote workflows against the database the shared Ventas fixture connects to: a saved
 * quote turned into a delivery note, a quote line certified and the certification undone, and a
 * basket line edited through its form. Each test builds and saves its own rows through the
 * business classes (PresupuestoCN, AlbaranClienteCN). It then reads them back through fresh
 * EntitySpaces entities, so every assertion checks what reached the database. The steps run in a
 * fixed order: the quote is saved before anything uses its ids, and a delivery note is saved
 * before the calls that complete it from the quote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    // Ventas > Presupuestos, "Generar albarán": the quote card turns a saved quote into a delivery
    // note (GeneraDatosAlbaran, saved, then completed from the quote), as frmDatosPresup does.
    public class QuotesTests : IClassFixture<Ventas>
    {
        /// <summary>
        /// xUnit builds one Ventas per test class and passes it in here. The body is empty because
        /// the fixture's constructor, which logs in and sets the connection, is all these tests
        /// need from it.
        /// </summary>
        public QuotesTests(Ventas v) { }

        [Fact]
        public void Quote_becomes_a_delivery_note_with_its_lines()
        {
            string ejercicio = Funciones.WorkYear;
            PresupuestoDS ds = new PresupuestoDS();
            PresupuestoDS.ERP_PRESUPUESTORow c = ds.ERP_PRESUPUESTO.NewERP_PRESUPUESTORow();
            c["presupuesto_Ejercicio"] = ejercicio;
            c["presupuesto_Serie"] = "A";
            c["presupuesto_Fecha"] = DateTime.Today;
            // Each call hands out a number and moves the series counter on, as the numbering test
            // in SalesTests shows, so the quote gets a fresh number on every run.
            c["presupuesto_Num"] = PresupuestoCN.SiguienteNumPresupuesto(ejercicio, "A", EmpresaData.Empresa, DateTime.Today);
            c["presupuesto_CodCliente"] = "1";
            c["presupuesto_clirazonSocial"] = "CLIENTE PRESUPUESTO A ALBARAN";
            ds.ERP_PRESUPUESTO.AddERP_PRESUPUESTORow(c);
            PresupuestoDS.ERP_PRESUPUESTO_LINEASRow l = ds.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
            l["PresLinea_presupuesto_fk"] = c.presupuesto_Id;
            l["PresLinea_CodArticulo"] = "0001";
            l["preslinea_prodDescripcion"] = "LINEA DEL PRESUPUESTO";
            l["PresLinea_Cantidad"] = 3m;
            l["PresLinea_Precio"] = 5m;
            // The total is typed, not computed: 3 × 5 = 15. It is the figure the delivery note's
            // amount to collect is checked against below.
            l["PresLinea_Total"] = 15m;
            ds.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(l);
            PresupuestoCN.ActualizarDatos(ds, false);
            int idPresupuesto = ds.ERP_PRESUPUESTO[0].presupuesto_Id;
            int idLineaPresupuesto = ds.ERP_PRESUPUESTO_LINEAS[0].PresLinea_Id;
            // The long description is not in the quote DataSet's save; the line form stores it apart.
            ErpPresupuestoLineas lp = new ErpPresupuestoLineas();
            lp.LoadByPrimaryKey(idLineaPresupuesto);
            lp.PresLineaDescLarga = "DESCRIPCION LARGA";
            lp.Save();

            Dictionary<string, string> datos = new Dictionary<string, string> { { "Serie", "A" }, { "Dependiente", "1" }, { "Fecha", "" }, { "Acuenta", "0" } };
            // GeneraDatosAlbaran returns the delivery note as a DataSet. Its amount to collect is
            // already 15, the quote line's total, before the note is saved.
            AlbaranClienteDS alb = AlbaranClienteCN.GeneraDatosAlbaran(idPresupuesto, datos);
            Assert.Equal(15m, alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar);
            // This save gives the note the id read next. The two completion calls take that id, so
            // they must follow this save.
            AlbaranClienteCN.ActualizarDatos(alb, 1);
            int idAlbaran = alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
            AlbaranClienteCN.actualiza_nuevos_datos_Cabecera_albaran_desde_presupuesto(idPresupuesto, idAlbaran);
            // The returned map is keyed by delivery-note line id, and each value is the quote line
            // id the note line came from. The assertions look the note's single line up in it.
            Dictionary<int, int> lineas = AlbaranClienteCN.actualiza_nuevos_datos_lineas_pre(idPresupuesto);

            ErpAlbaranCliente nota = new ErpAlbaranCliente();
            Assert.True(nota.LoadByPrimaryKey(idAlbaran));
            Assert.Equal("CLIENTE PRESUPUESTO A ALBARAN", nota.AlbaranClienteClirazonSocial);
            Assert.Equal(c.presupuesto_Num, nota.AlbaranClienteNumPresup);
            ErpAlbaranClienteLineasCollection col = new ErpAlbaranClienteLineasCollection();
            col.Query.Where(col.Query.AlbCliLineaAlbaranFk == idAlbaran);
            Assert.True(col.Query.Load());
            // Single fails the test if the note ended up with more or fewer than one line.
            ErpAlbaranClienteLineas linea = col.Cast<ErpAlbaranClienteLineas>().Single();
            Assert.Equal("0001", linea.AlbCliLineaCodArticulo);
            Assert.Equal(3m, linea.AlbCliLineaCantidad);
            Assert.Equal("DESCRIPCION LARGA", linea.AlbCliLineaDescLarga);
            Assert.Equal(idLineaPresupuesto, lineas[linea.AlbCliLineaId.Value]);
            Assert.True(string.IsNullOrEmpty(linea.AlbCliLineaProdCaracteristica2Nombre));
        }

        // Presupuestos > Certificaciones: the amount selected on a quote line is certified in a
        // delivery note, the line's executed amount grows by it, and deleting the note undoes it.
        [Fact]
        public void Certification_of_a_quote_line_is_made_and_undone()
        {
            string ejercicio = Funciones.WorkYear;
            PresupuestoDS ds = new PresupuestoDS();
            PresupuestoDS.ERP_PRESUPUESTORow c = ds.ERP_PRESUPUESTO.NewERP_PRESUPUESTORow();
            c["presupuesto_Ejercicio"] = ejercicio;
            c["presupuesto_Serie"] = "A";
            c["presupuesto_Fecha"] = DateTime.Today;
            c["presupuesto_Num"] = PresupuestoCN.SiguienteNumPresupuesto(ejercicio, "A", EmpresaData.Empresa, DateTime.Today);
            c["presupuesto_CodCliente"] = "1";
            ds.ERP_PRESUPUESTO.AddERP_PRESUPUESTORow(c);
            PresupuestoDS.ERP_PRESUPUESTO_LINEASRow l = ds.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
            l["PresLinea_presupuesto_fk"] = c.presupuesto_Id;
            l["PresLinea_CodArticulo"] = "0001";
            l["PresLinea_Cantidad"] = 3m;
            l["PresLinea_Precio"] = 5m;
            l["PresLinea_Total"] = 15m;
            ds.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(l);
            PresupuestoCN.ActualizarDatos(ds, false);
            int idPresupuesto = ds.ERP_PRESUPUESTO[0].presupuesto_Id;

            ErpPresupuestoLineasCollection lineas = new ErpPresupuestoLineasCollection();
            lineas.Query.Where(lineas.Query.PresLineaPresupuestoFk == idPresupuesto);
            lineas.Query.Load();
            // The amount to certify is set only in memory, on the loaded collection, and is not
            // saved first. That same collection is handed to every certification call below.
            lineas[0].PreslineaEjecutadoSeleccion = 6m;
            Dictionary<string, string> datos = new Dictionary<string, string> { { "Serie", "A" }, { "Fpago", "" }, { "Dependiente", "1" }, { "Fecha", "" },
                { "Estado", "" }, { "Comentario", "" }, { "Agrupado", "0" }, { "PorUnidades", "0" }, { "Acuenta", "0" } };
            // Starts null and is filled through ref by GeneraCertificacion, then passed on to
            // Rellena_Lineas_Certificaciones. The calls therefore have to run in this order.
            Dictionary<int, int> lineasAlbaran = null;
            int idAlbaran = PresupuestoCN.GeneraCertificacion(idPresupuesto, datos, lineas, ref lineasAlbaran, 1);
            PresupuestoCN.Rellena_Lineas_Certificaciones(idAlbaran, lineas, lineasAlbaran);
            // After this call the reloaded line shows the executed amount at 6 and the selection
            // back at 0.
            PresupuestoCN.Rellena_Datos_Presupuesto_De_Certificacion(idPresupuesto, idAlbaran, datos["Estado"], lineas, 1);

            ErpAlbaranCliente nota = new ErpAlbaranCliente();
            Assert.True(nota.LoadByPrimaryKey(idAlbaran));
            Assert.True(nota.AlbaranclienteCertificacion.GetValueOrDefault());
            ErpPresupuestoLineas lp = new ErpPresupuestoLineas();
            lp.LoadByPrimaryKey(lineas[0].PresLineaId.Value);
            Assert.Equal(6m, lp.PreslineaEjecutado.GetValueOrDefault());
            Assert.Equal(0m, lp.PreslineaEjecutadoSeleccion.GetValueOrDefault());

            // The undo takes only the note id. A fresh entity is loaded after it, so the check
            // reads the database again rather than reusing the values of the earlier load.
            PresupuestoCN.Deshacer_Certificaciones(idAlbaran);
            lp = new ErpPresupuestoLineas();
            lp.LoadByPrimaryKey(lineas[0].PresLineaId.Value);
            Assert.Equal(0m, lp.PreslineaEjecutado.GetValueOrDefault());
        }

        // Existencias > Gestión de Almacén > Cesta de Presupuestos: the basket lists the line put
        // in it, and the quantity changed in the grid is saved (guarda_todo, after the question).
        [Fact]
        public void Quote_basket_lists_its_line_and_saves_the_changed_quantity()
        {
            ErpCestaPresupuesto cesta = new ErpCestaPresupuesto();
            cesta.AddNew();
            cesta.CestaAlm = "01";
            cesta.CestaCantidad = 2;
            cesta.CestaGenerado = false;
            cesta.CestaProdFk = 1;
            cesta.CestaFecha = DateTime.Now;
            cesta.CestaDescripcion = "LINEA DE CESTA";
            cesta.Save();
            // The form's collection and save method are not public, so they are reached by
            // reflection. Renaming either one in the form breaks this test only when it runs.
            const System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            using (galriVik.Presupuestos.FrmCestaPresupuesto f = new galriVik.Presupuestos.FrmCestaPresupuesto())
            {
                f.Show();
                ErpVistaCestaPresupuestoCollection lineas = (ErpVistaCestaPresupuestoCollection)f.GetType().GetField("erpVistaCestaPresupuestoCollection1", x).GetValue(f);
                // The view's ProductoDescripcion is expected to carry the basket line's own
                // description. Single fails if the line appears twice or not at all.
                ErpVistaCestaPresupuesto linea = lineas.Cast<ErpVistaCestaPresupuesto>().Single(l => l.CestaId == cesta.CestaId);
                Assert.Equal("LINEA DE CESTA", linea.ProductoDescripcion);
                linea.CestaCantidad = 5;
                // Calling guarda_todo directly skips the question the form asks before saving.
                f.GetType().GetMethod("guarda_todo", x).Invoke(f, null);
            }
            // The entity is reloaded from the database, so the 5 checked is the saved value, not
            // the one set on the view row.
            cesta.LoadByPrimaryKey(cesta.CestaId.Value);
            Assert.Equal(5m, cesta.CestaCantidad.Value);
        }
    }
}
