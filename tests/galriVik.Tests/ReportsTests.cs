/*
 * Drives the report and dashboard forms as a user would: it shows them and calls their private
 * click handlers through Pulsa or reflection. It then checks what the forms saved in the database
 * or the file they wrote. The tests cover a new dashboard, a dashboard generated into charts, a
 * delivery-note report exported to PDF, the report generator stripping scripts from stored
 * layouts, and assigning a report to a form for a user. Application.DoEvents follows each Show so
 * that pending window messages are handled before any handler is called.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BusinessObjects;
using Xunit;

namespace galriVik.Tests
{
    // Jobs of the reports and dashboards menu, through the forms that do their work.
    public class ReportsTests : IClassFixture<Ventas>
    {
        /// <summary>
        /// Takes the Ventas fixture so the session and the connection are set up before these
        /// tests.
        /// </summary>
        public ReportsTests(Ventas v) { }

        /// <summary>
        /// Calls a private instance handler by name, with the form as sender and empty event args,
        /// as a click would. A misspelt name makes GetMethod return null, and the call then throws.
        /// </summary>
        static void Pulsa(Form f, string manejador)
        {
            f.GetType().GetMethod(manejador, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
        }

        // Informes > Cuadros de Mando > Configuración (frmConfCuadros): Nuevo, a description typed, Aceptar
        // saves the dashboard with the one chart per line the form presets.
        [Fact]
        public void New_dashboard_is_saved_with_its_description()
        {
            galriVik.Cuadros_de_Mando.frmConfCuadros f = new galriVik.Cuadros_de_Mando.frmConfCuadros();
            f.Show();
            Application.DoEvents();
            Pulsa(f, "bindingNavigatorAddNewItem_Click");
            ((TextBox)f.Controls.Find("edtdesc", true)[0]).Text = "Ventas mensuales";
            Pulsa(f, "btnacepta_Click");
            f.Close();

            ErpCuadrosMandosCabCollection cuadros = new ErpCuadrosMandosCabCollection();
            cuadros.Query.Where(cuadros.Query.Descripcion.Equal("Ventas mensuales"));
            cuadros.Query.Load();
            // Exactly one dashboard carries the description typed.
            Assert.Single(cuadros);
            // Nothing typed sets Formperlinea; it is 1 because the form presets one chart per
            // line.
            Assert.Equal(1, cuadros[0].Formperlinea);
        }
        // Informes > Cuadros de Mando > Generación (frmConfCuadros' Generar): each line of the dashboard becomes a
        // tab whose chart draws the rows of its query.
        [Fact]
        public void Generated_dashboard_shows_a_chart_of_its_query_per_line()
        {
            ErpCuadrosMandosCab cuadro = new ErpCuadrosMandosCab();
            cuadro.AddNew();
            cuadro.Descripcion = "Clientes";
            cuadro.Tipo = 0;
            cuadro.Save();
            MemoryStream formato = new MemoryStream();
            // The saved layout of an empty chart serves as the line's chart format.
            new DevExpress.XtraCharts.ChartControl().SaveToStream(formato);
            ErpCuadrosMandosDet linea = new ErpCuadrosMandosDet();
            linea.AddNew();
            linea.IdCabeceraFk = cuadro.Id;
            linea.Descripcion = "Clientes por código";
            // This is the line's query. The chart's rows are expected to include a customer named
            // "Clientes contado", so that row must be in the seeded data.
            linea.ConsultaSql = "SELECT cliente_codigo, cliente_nombre FROM ERP_CLIENTE";
            linea.Formato = formato.ToArray();
            linea.Orden = 1;
            linea.Save();
            // EmpresaData.CadenaConexion takes the company connection string built by the fixture.
            TiendaComun.EmpresaData.CadenaConexion = TiendaComun.ConfigSQL.Empresa;

            galriVik.Cuadros_de_Mando.frmGeneracionCuadro f = new galriVik.Cuadros_de_Mando.frmGeneracionCuadro(cuadro.Id.Value, cuadro.Descripcion, 0);
            try
            {
                f.Show();
                Application.DoEvents();
                // Each line's chart control is named "Formato_" followed by the detail line's id.
                // Find with true also searches nested controls.
                galriVik.Cuadros_de_Mando.ControlGrafico grafico = (galriVik.Cuadros_de_Mando.ControlGrafico)f.Controls.Find("Formato_" + linea.Id, true)[0];
                Application.DoEvents();
                // The chart sits in the private field graf of ControlGrafico. Its DataSource is
                // cast to the DataTable of the query's rows.
                DevExpress.XtraCharts.ChartControl chart = (DevExpress.XtraCharts.ChartControl)grafico.GetType().GetField("graf", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grafico);
                System.Data.DataTable filas = (System.Data.DataTable)chart.DataSource;
                Assert.Contains(filas.Rows.Cast<System.Data.DataRow>(), r => r["cliente_nombre"].Equals("Clientes contado"));
            }
            finally { f.Dispose(); }
        }

            // Ventas > Albaranes > Imprimir (frmDatosAlbaran.9: the delivery-note report over the note loaded
        // with its lines), past ImprimirInforme's evaluation check, which stays: the PDF option of
        // Opcion_Impresion builds the document and exports it; the file holds the note's line.
        [Fact]
        public void Delivery_note_exports_to_a_pdf_holding_its_lines()
        {
            ErpAlbaranCliente nota = new ErpAlbaranCliente();
            nota.AddNew();
            nota.AlbaranClienteSerie = "A";
            // The year is given as text, and the period is the month without padding, set straight
            // on the entity.
            nota.AlbaranClienteEjercicio = DateTime.Today.Year.ToString();
            nota.AlbaranClienteNum = 9301;
            nota.AlbaranClienteFecha = DateTime.Today;
            nota.AlbaranClientePeriodo = DateTime.Today.Month.ToString();
            nota.AlbaranClienteCodCliente = "1";
            nota.AlbaranClienteClirazonSocial = "Cliente contado";
            nota.Save();
            // The line is added through the note's own line collection, so it belongs to this
            // note, and it is saved through that collection.
            ErpAlbaranClienteLineas linea = nota.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
            linea.AlbCliLineaCodArticulo = "0001";
            linea.AlbCliLineaProdDescripcion = "Tornillo de prueba impreso";
            linea.AlbCliLineaCantidad = 3;
            linea.AlbCliLineaPrecio = 10;
            linea.AlbCliLineaTotal = 30;
            nota.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Save();

            ErpAlbaranClienteCollection acol = new ErpAlbaranClienteCollection();
            // Loads the note again through the loader the report uses, which returns true when it
            // found the note. cambiaCodigosPorTexto then runs on each loaded note before the
            // report is bound to them.
            Assert.True(acol.CustomCargaAlbaran_y_Delegaciones_por_id(nota.AlbaranClienteId.Value));
            foreach (var itme in acol) itme.cambiaCodigosPorTexto();
            var report = new galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado();
            report.lblpie.Value = "";
            report.DataSource = acol;
            // Uses a fixed name in the temp folder and deletes any existing file first, so a file
            // left by an earlier run cannot pass the checks.
            string pdf = Path.Combine(Path.GetTempPath(), "albaran9301.Pdf");
            if (File.Exists(pdf)) File.Delete(pdf);
            // Stops the report from raising its margins warning while the document is built.
            report.ShowPrintMarginsWarning = false;
            report.CreateDocument();
            report.ExportToPdf(pdf);

            // Code page 1252 maps each byte to one character, so the raw file can be searched for
            // the PDF header, the line's description and the note's number.
            string texto = Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(pdf));
            Assert.StartsWith("%PDF", texto);
            Assert.Contains("Tornillo de prueba impreso", texto);
            Assert.Contains("9301", texto);
        }
            // Informes > Generador Informes (MainNuevoSGI's item handler): every stored layout is loaded, its
        // scripts stripped and stored back; a layout that carries scripts is stored without them and
        // keeps its bands and fields.
        [Fact]
        public void Report_generator_item_stores_each_layout_without_its_scripts()
        {
            DevExpress.XtraReports.UI.XtraReport diseno = new DevExpress.XtraReports.UI.XtraReport();
            DevExpress.XtraReports.UI.DetailBand detalle = new DevExpress.XtraReports.UI.DetailBand { Name = "Detail" };
            detalle.Controls.Add(new DevExpress.XtraReports.UI.XRLabel { Name = "lblCodigo", DataBindings = { new DevExpress.XtraReports.UI.XRBinding("Text", null, "codigo", "{0}") } });
            diseno.Bands.Add(detalle);
            MemoryStream ms = new MemoryStream();
            diseno.SaveLayout(ms);
            // GetString keeps a leading byte order mark as the character U+FEFF, so it is trimmed
            // off before parsing.
            System.Xml.Linq.XElement xml = System.Xml.Linq.XElement.Parse(Encoding.UTF8.GetString(ms.ToArray()).TrimStart('\uFEFF'));
            // The scripts are added by hand: a ScriptsSource attribute on the root and a Scripts
            // element naming the handler.
            xml.SetAttributeValue("ScriptsSource", "private void Detail_BeforePrint() { }");
            xml.Add(new System.Xml.Linq.XElement("Scripts", new System.Xml.Linq.XElement("OnBeforePrint", "Detail_BeforePrint")));
            ErpFormatosImpresos formato = new ErpFormatosImpresos();
            formato.AddNew();
            formato.TipoFormato = "Generador";
            formato.NombreArchivo = "Listado con script";
            formato.Archivo = Encoding.UTF8.GetBytes(xml.ToString());
            formato.Save();

            // The main window is created without running its constructor, so none of its controls
            // are built. The handler called next must not need anything the constructor would have
            // set.
            galriVik.MainNuevoSGI principal = (galriVik.MainNuevoSGI)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(galriVik.MainNuevoSGI));
            // The half-built object is kept from being finalized, since its finalizer would run on
            // fields that were never set.
            GC.SuppressFinalize(principal);
            typeof(galriVik.MainNuevoSGI).GetMethod("barButtonItem17_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(principal, new object[] { null, null });

            ErpFormatosImpresos guardado = new ErpFormatosImpresos();
            Assert.True(guardado.LoadByPrimaryKey(formato.Id.Value));
            string texto = Encoding.UTF8.GetString(guardado.Archivo);
            // The attribute and the element are both gone, while the label lblCodigo is still in
            // the stored layout.
            Assert.DoesNotContain("ScriptsSource", texto);
            Assert.DoesNotContain("<Scripts", texto);
            Assert.Contains("lblCodigo", texto);
        }
            // Aplicación > Configuración > Asignación de informes a formularios por usuario (frmasignainformes):
        // a generated report of the root folder assigned to the product list of the selected user is saved.
        [Fact]
        public void Generated_report_is_assigned_to_a_form_for_the_user()
        {
            ErpFormatosImpresos formato = new ErpFormatosImpresos();
            formato.AddNew();
            formato.TipoFormato = "Generador";
            formato.NombreArchivo = "Listado de existencias";
            // -1 is the root folder. It is the same id the form's report list is loaded with
            // below.
            formato.IdCarpeta = -1;
            formato.Save();

            galriVik.Informes2.frmasignainformes f = new galriVik.Informes2.frmasignainformes();
            try
            {
                f.Show();
                Application.DoEvents();
                f.GetType().GetMethod("carga_lista_informes_BBDD", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { -1 });
                ((ListBox)f.Controls.Find("LFormularios", true)[0]).SelectedIndex = 0;
                // The first entry of LFormularios is selected. The assertions expect that entry to
                // be frmListadoProductos and the new report to be the one assigned.
                Pulsa(f, "button1_Click");
            }
            finally { f.Dispose(); }

            ErpConfiguracionInformesFormularioCollection asignados = new ErpConfiguracionInformesFormularioCollection();
            asignados.Query.Where(asignados.Query.IdInforme.Equal(formato.Id.Value));
            asignados.Query.Load();
            // Exactly one assignment row exists for this report.
            Assert.Single(asignados);
            Assert.Equal("frmListadoProductos", asignados[0].Formulario);
            Assert.Equal("Listado de existencias", asignados[0].NombreInforme);
        }
    }
}
